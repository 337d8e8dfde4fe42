/*
 * Handles the per-loop grid events and the interface translation for the Main form. Pressing
 * Delete in loop grids 9 to 13 asks for confirmation and removes the current entry from
 * lacosBindingSource. If that empties the loop, the handler resets the loop panel and deletes the
 * loop's own record from lacoBindingSource; otherwise it calls verdispositivos with the grid's
 * zero-based index. A mouse press on any of the 13 grids stores that grid's code in tabela, and a
 * right click opens the shared context menu. traduzirvisual rewrites every visible caption through
 * textos, and the form-level fields altera, tabela, siscol0linha, mensage and backup carry state
 * between these handlers and the rest of the form.
 */
using System;
using System.Windows.Forms;

namespace Loop_Calculator {
    public partial class Main : Form {
        #region laco#dataGridView_KeyUp, laco#dataGridView_DataError

        /// <summary>
        /// Runs only for the Delete key and only while lacosBindingSource holds at least one row.
        /// The grid's own handling of the key is not cancelled here, so this handler only adds the
        /// confirmation, the removal and the reset.
        /// </summary>
        private void laco9dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    // siscol0linha becomes the system id used in the filter below: 0 outside
                    // workspace mode, otherwise the value in the first cell of the selected row of
                    // sistemaDataGridView, converted with Convert.ToInt32.
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // Cell 4 of the current row supplies the item name shown in the removal
                    // prompt. The returned code is stored in the shared mensage field, and only a
                    // result of 0 goes on to delete anything.
                    mensage = mensagem(Mensagens.REMOVE, $" {laco9dataGridView.CurrentRow.Cells[4].Value} ?");
                    if (mensage == 0) {
                        // Removes the row that lacosBindingSource treats as current, which is the
                        // row selected in this grid.
                        lacosBindingSource.RemoveCurrent();
                        // When the last device of the loop has been removed, the loop panel is put
                        // back to its fixed starting values.
                        if (lacosBindingSource.Count == 0) {
                            // The section combo box is set to index 4 or 5, depending on which
                            // radio button is checked. If neither is checked, its selection is
                            // left as it is.
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            // backup is given the same default text as the comment box, so later
                            // comparisons against backup see this text as unchanged.
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // Narrows lacoBindingSource to the loop record for this system and
                            // this tab. numlaco is one-based, so tab index 8 gives numlaco=9.
                            // Example: in workspace mode with system id 3, the filter reads
                            // "idsistema=3 AND numlaco=9".
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            // With the filter applied, the current item is the matching loop
                            // record, so RemoveCurrent deletes that record rather than whatever
                            // was current in the full list.
                            lacoBindingSource.RemoveCurrent();
                            // Restores the unfiltered view of lacoBindingSource. Leaving the
                            // filter in place would hide every other loop from any control bound
                            // to it.
                            lacoBindingSource.RemoveFilter();

                        }
                        else {
                            // The device check is passed 8, one less than the grid number, because
                            // it takes a zero-based loop index.
                            verdispositivos(8);
                            // Selects column 2 of the last remaining row, which assumes the grid
                            // rows line up with lacosBindingSource. Example: with 3 rows left, row
                            // 2 is selected.
                            laco9dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        // Marks the project as changed whether the loop was emptied or not.
                        // Cancelling the prompt leaves altera untouched.
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same Delete-key flow as the handler for grid 9. The confirmation text comes from this
        /// grid, and the zero-based index passed to verdispositivos is 9.
        /// </summary>
        private void laco10dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // Cell 4 of this grid's current row names the item in the prompt, and only a
                    // result of 0 removes it.
                    mensage = mensagem(Mensagens.REMOVE, $" {laco10dataGridView.CurrentRow.Cells[4].Value} ?");
                    if (mensage == 0) {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0) {
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // The same filter, remove and unfilter sequence deletes this system's
                            // loop record for the selected tab, then restores the full view.
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 10 maps to index 9, and the last remaining row is selected
                            // afterwards.
                            verdispositivos(9);
                            laco10dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same Delete-key flow for grid 11. It passes index 10 to verdispositivos when devices
        /// remain.
        /// </summary>
        private void laco11dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // Prompts with the name in cell 4 of the current row of grid 11.
                    mensage = mensagem(Mensagens.REMOVE, $" {laco11dataGridView.CurrentRow.Cells[4].Value} ?");
                    if (mensage == 0) {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0) {
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // Deletes the loop record matched by system id and the one-based tab
                            // number, then clears the filter.
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 11 maps to index 10 in the device check.
                            verdispositivos(10);
                            laco11dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }

                }
            }
        }

        /// <summary>
        /// Same Delete-key flow for grid 12. It passes index 11 to verdispositivos when devices
        /// remain.
        /// </summary>
        private void laco12dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // Prompts with the name in cell 4 of the current row of grid 12.
                    mensage = mensagem(Mensagens.REMOVE, $" {laco12dataGridView.CurrentRow.Cells[4].Value} ?");
                    if (mensage == 0) {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0) {
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // Deletes the loop record matched by system id and the one-based tab
                            // number, then clears the filter.
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 12 maps to index 11 in the device check.
                            verdispositivos(11);
                            laco12dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }

                }
            }
        }

        /// <summary>
        /// Same Delete-key flow for grid 13. It passes index 12 to verdispositivos when devices
        /// remain.
        /// </summary>
        private void laco13dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // Prompts with the name in cell 4 of the current row of grid 13.
                    mensage = mensagem(Mensagens.REMOVE, $" {laco13dataGridView.CurrentRow.Cells[4].Value} ?");
                    if (mensage == 0) {
                        lacosBindingSource.RemoveCurrent();
                        if (lacosBindingSource.Count == 0) {
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // Deletes the loop record matched by system id and the one-based tab
                            // number, then clears the filter.
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 13 maps to index 12 in the device check.
                            verdispositivos(12);
                            laco13dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// While one of these empty DataError handlers is attached, DataGridView does not show its
        /// default error dialog for a bad cell value. Because e.ThrowException is left at false,
        /// the error is dropped and the cell keeps its previous value. The same holds for the
        /// twelve handlers that follow.
        /// </summary>
        private void laco1dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco2dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco3dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco4dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco5dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco6dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco7dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco8dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco9dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco10dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco11dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco12dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }

        private void laco13dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e) {
        }
        #endregion

        #region laco#dataGridView_MouseDown;

        /// <summary>
        /// Runs for any mouse button, but only when the grid has rows. tabela is set to the grid
        /// number plus 3, so grid 1 gives 4 and grid 13 gives 16, and the shared context menu can
        /// tell which grid it acts on.
        /// </summary>
        private void laco1dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco1dataGridView.Rows.Count > 0) {
                tabela = 4;
                if (e.Button == MouseButtons.Right) {
                    // The delete menu item is captioned with the translated remove prefix, the
                    // name in cell 4 of the current row, and " ?".
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco1dataGridView.CurrentRow.Cells[4].Value + " ?";
                    // MousePosition is in screen coordinates, which is what
                    // ContextMenuStrip.Show(Point) expects, so the menu opens at the pointer.
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 2 sets tabela to 5, and a right click opens the same menu captioned with this
        /// grid's current row.
        /// </summary>
        private void laco2dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco2dataGridView.Rows.Count > 0) {
                tabela = 5;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco2dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 3 sets tabela to 6.
        /// </summary>
        private void laco3dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco3dataGridView.Rows.Count > 0) {
                tabela = 6;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco3dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 4 sets tabela to 7.
        /// </summary>
        private void laco4dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco4dataGridView.Rows.Count > 0) {
                tabela = 7;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco4dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 5 sets tabela to 8.
        /// </summary>
        private void laco5dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco5dataGridView.Rows.Count > 0) {
                tabela = 8;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco5dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 6 sets tabela to 9.
        /// </summary>
        private void laco6dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco6dataGridView.Rows.Count > 0) {
                tabela = 9;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco6dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 7 sets tabela to 10.
        /// </summary>
        private void laco7dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco7dataGridView.Rows.Count > 0) {
                tabela = 10;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco7dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 8 sets tabela to 11.
        /// </summary>
        private void laco8dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco8dataGridView.Rows.Count > 0) {
                tabela = 11;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco8dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 9 sets tabela to 12.
        /// </summary>
        private void laco9dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco9dataGridView.Rows.Count > 0) {
                tabela = 12;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco9dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 10 sets tabela to 13.
        /// </summary>
        private void laco10dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco10dataGridView.Rows.Count > 0) {
                tabela = 13;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco10dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 11 sets tabela to 14.
        /// </summary>
        private void laco11dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco11dataGridView.Rows.Count > 0) {
                tabela = 14;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco11dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 12 sets tabela to 15.
        /// </summary>
        private void laco12dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco12dataGridView.Rows.Count > 0) {
                tabela = 15;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco12dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        /// <summary>
        /// Grid 13 sets tabela to 16, the highest code these handlers assign.
        /// </summary>
        private void laco13dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco13dataGridView.Rows.Count > 0) {
                tabela = 16;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco13dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);

                }
            }
        }
        #endregion

        #region linkLabel1_LinkClicked
        /// <summary>
        /// Opens Calculator modally, passing four texts in the current language. One of them is
        /// looked up with seccao as the text index, so it follows whatever section is selected.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var calc = new Calculator(textos(81, lang), textos(82, lang), textos(seccao, lang), textos(89, lang));
            // ShowDialog blocks this handler until the calculator window is closed.
            calc.ShowDialog();
        }
        #endregion

        #region traduzirvisual
        /// <summary>
        /// Altera os textos das classes segundo a lingua escolhida pelo cliente
        /// </summary>
        private void traduzirvisual(int idioma) {
            // Saves the unsaved-changes flag before any caption changes. It is restored on the
            // last line, so anything that sets altera while texts are rewritten does not survive
            // the call.
            altera1 = altera;
            // Parameter idioma is the language index given to textos, so the interface can be
            // translated into a language other than the one held in lang.
            fileToolStripMenuItem1.Text = textos(0, idioma);
            // Each caption is fetched with textos(index, idioma). The indexes are fixed per
            // control, so the text tables must keep the same positions in every language.
            newToolStripMenuItem1.Text = textos(1, idioma);
            openToolStripMenuItem1.Text = textos(2, idioma);
            saveToolStripMenuItem1.Text = textos(3, idioma);
            saveAsToolStripMenuItem1.Text = textos(4, idioma);
            printPreviewToolStripMenuItem1.Text = textos(5, idioma);
            exitToolStripMenuItem1.Text = textos(6, idioma);
            editToolStripMenuItem1.Text = textos(196, idioma);
            editPriceToolStripMenuItem.Text = textos(197, idioma);
            budgetToolStripMenuItem.Text = textos(180, idioma);
            langToolStripMenuItem1.Text = textos(7, idioma);
            portugueseToolStripMenuItem1.Text = textos(8, idioma);
            englishToolStripMenuItem1.Text = textos(9, idioma);
            germanToolStripMenuItem.Text = textos(10, idioma);
            norskToolStripMenuItem.Text = textos(11, idioma);
            suomiToolStripMenuItem.Text = textos(12, idioma);
            svenskaToolStripMenuItem.Text = textos(13, idioma);
            spanishlToolStripMenuItem.Text = textos(14, idioma);
            helpToolStripMenuItem1.Text = textos(25,idioma);
            contentsToolStripMenuItem1.Text = textos(26,idioma); 
            aboutToolStripMenuItem1.Text = textos(27, idioma);
            // The main toolbar buttons and their labels follow. Index 66 is shared by
            // btnacessories and lblacessorios, so both always show the same text.
            btnsystem.Text = textos(28, idioma);
            lblsystem.Text = textos(29, idioma);
            btnlacos.Text = textos(30, idioma);
            lblloop.Text = textos(31, idioma);
            btnpainel.Text = textos(33, idioma);
            btnrepeater.Text = textos(182, idioma);
            btninterface.Text = textos(34, idioma);
            btnsirene.Text = textos(35, idioma);
            btnacessories.Text = textos(66, idioma);
            btndetector.Text = textos(36, idioma);
            btncallpoint.Text = textos(37, idioma);
            btnsounder.Text = textos(38, idioma);
            btnmodule.Text = textos(39, idioma);
            lblmaxdispo.Text = textos(40, idioma);
            lbliquisdispo.Text = textos(41, idioma);
            lblialarmdispo.Text = textos(42, idioma);
            // Only three tab pages are renamed by this method, and the loop tabs are not among
            // them.
            tabPage1.Text = textos(43, idioma);
            tabPage2.Text = textos(44, idioma);
            tabPage3.Text = textos(45, idioma);
            lbldataproj.Text = textos(46, idioma);
            lbldatainfo.Text = textos(47, idioma);
            lblrefproject.Text = textos(48, idioma);
            lbldataproject.Text = textos(49, idioma);
            lblnameproject.Text = textos(50, idioma);
            lbllocalproject.Text = textos(51, idioma);
            lblautorproject.Text = textos(52, idioma);
            lblinstproject.Text = textos(53, idioma);
            lblobsproject.Text = textos(54, idioma);
            // The two radio buttons take indexes 128 and 127, in reverse order of their position
            // in the code.
            rdbjuno.Text =textos(128, idioma);
            rdbjunior.Text = textos(127, idioma);
            lblsispaineis.Text = textos(56, idioma);
            lblsisinterface.Text = textos(57, idioma);
            lblsireneconv.Text = textos(58, idioma);
            lblacessorios.Text = textos(66, idioma);
            grpBoxLacosTotal.Text = textos(59, idioma);
            lbltotal.Text = textos(60, idioma);
            lblsispaineis.Text = textos(61, idioma);
            // Column headers are set by fixed column position. Reordering or inserting columns in
            // the designer would shift which header receives which text.
            sistemaDataGridView.Columns[3].HeaderText = textos(62, idioma);
            sistemaDataGridView.Columns[6].HeaderText = textos(63, idioma);
            sistemaDataGridView.Columns[7].HeaderText = textos(64, idioma);
            sistemaDataGridView.Columns[8].HeaderText = textos(65, idioma);
            // Index 68 is shared by column 1 of the interface, siren and accessory grids, so all
            // three show the same header.
            sistemaInterfaceDataGridView.Columns[1].HeaderText = textos(68, idioma);
            sistemaInterfaceDataGridView.Columns[2].HeaderText = textos(67, idioma);
            sirenesDataGridView.Columns[1].HeaderText = textos(68, idioma);
            sirenesDataGridView.Columns[2].HeaderText = textos(69, idioma);
            acessoriosDataGridView.Columns[1].HeaderText = textos(68, idioma);
            acessoriosDataGridView.Columns[2].HeaderText = textos(69, idioma);
            lbliquistotal.Text = textos(70, idioma);
            lblialarmtotal.Text = textos(71, idioma);
            lblcapbattotal.Text = textos(72, idioma);
            lblbateria.Text = textos(73, idioma);
            lblsislacos.Text = textos(74, idioma);
            lblloopinfo.Text = textos(76, idioma);
            lblresultlaco.Text = textos(77, idioma);
            grpboxinfo.Text = textos(78, idioma);
            grpboxseccao.Text = textos(90, idioma);
            grpboxlength.Text = textos(82, idioma);
            grpboxres.Text = textos(85, idioma);
            linkLabel1.Text = textos(83, idioma);

            // The C# assignment chain evaluates textos(86, idioma) once and assigns it right to
            // left, so all 13 loop grids get an identical column 2 header.
            laco1dataGridView.Columns[2].HeaderText = 
            laco2dataGridView.Columns[2].HeaderText =
            laco3dataGridView.Columns[2].HeaderText =
            laco4dataGridView.Columns[2].HeaderText = 
            laco5dataGridView.Columns[2].HeaderText =
            laco6dataGridView.Columns[2].HeaderText =
            laco7dataGridView.Columns[2].HeaderText =
            laco8dataGridView.Columns[2].HeaderText =
            laco9dataGridView.Columns[2].HeaderText =
            laco10dataGridView.Columns[2].HeaderText =
            laco11dataGridView.Columns[2].HeaderText =
            laco12dataGridView.Columns[2].HeaderText =
            laco13dataGridView.Columns[2].HeaderText = textos(86, idioma);

            // Column 3 of all 13 loop grids shares textos index 87 through one chained assignment.
            laco1dataGridView.Columns[3].HeaderText =
            laco2dataGridView.Columns[3].HeaderText =
            laco3dataGridView.Columns[3].HeaderText =
            laco4dataGridView.Columns[3].HeaderText =
            laco5dataGridView.Columns[3].HeaderText =
            laco6dataGridView.Columns[3].HeaderText =
            laco7dataGridView.Columns[3].HeaderText =
            laco8dataGridView.Columns[3].HeaderText =
            laco9dataGridView.Columns[3].HeaderText =
            laco10dataGridView.Columns[3].HeaderText =
            laco11dataGridView.Columns[3].HeaderText =
            laco12dataGridView.Columns[3].HeaderText =
            laco13dataGridView.Columns[3].HeaderText = textos(87, idioma);

            // Column 4, the cell that the delete prompts and the context menu read the item name
            // from, is captioned from index 88 in every loop grid.
            laco1dataGridView.Columns[4].HeaderText =
            laco2dataGridView.Columns[4].HeaderText =
            laco3dataGridView.Columns[4].HeaderText =
            laco4dataGridView.Columns[4].HeaderText =
            laco5dataGridView.Columns[4].HeaderText = 
            laco6dataGridView.Columns[4].HeaderText =
            laco7dataGridView.Columns[4].HeaderText =
            laco8dataGridView.Columns[4].HeaderText =
            laco9dataGridView.Columns[4].HeaderText = 
            laco10dataGridView.Columns[4].HeaderText =
            laco11dataGridView.Columns[4].HeaderText =
            laco12dataGridView.Columns[4].HeaderText =
            laco13dataGridView.Columns[4].HeaderText = textos(88, idioma);

            // Column 7 of all 13 loop grids is captioned from index 172. Columns 5 and 6 are not
            // renamed here.
            laco1dataGridView.Columns[7].HeaderText =
            laco2dataGridView.Columns[7].HeaderText =
            laco3dataGridView.Columns[7].HeaderText =
            laco4dataGridView.Columns[7].HeaderText = 
            laco5dataGridView.Columns[7].HeaderText =
            laco6dataGridView.Columns[7].HeaderText =
            laco7dataGridView.Columns[7].HeaderText = 
            laco8dataGridView.Columns[7].HeaderText =
            laco9dataGridView.Columns[7].HeaderText =
            laco10dataGridView.Columns[7].HeaderText =
            laco11dataGridView.Columns[7].HeaderText =
            laco12dataGridView.Columns[7].HeaderText =
            laco13dataGridView.Columns[7].HeaderText = textos(172, idioma);

            // Captions for the loop panel's device group and its current group follow.
            grpboxdevices.Text = textos(92, idioma);
            lbldetector.Text = textos(93, idioma);
            lblbotoneira.Text = textos(94, idioma);
            lblsirene.Text = textos(95, idioma);
            lblmodulo.Text = textos(96, idioma);
            lbltotins.Text = textos(97, idioma);
            lblinsert.Text = textos(98, idioma);
            lbldisponi.Text = textos(99, idioma);
            grpboxcurrent.Text = textos(100, idioma);
            lblquisloop.Text = textos(101, idioma);
            lblalarmeloop.Text = textos(102, idioma);


            // locstring and traduzcoluna run after the direct assignments and before altera is
            // restored, so any change flag they raise is also discarded.
            locstring();
            traduzcoluna();
            // Puts back the flag saved on entry, so a language switch alone never marks the
            // project as modified.
            altera = altera1;
        }

        #endregion

    }
}
