using System;
using System.Windows.Forms;

namespace Loop_Calculator {
    public partial class Main : Form {
        #region laco#dataGridView_KeyUp, laco#dataGridView_DataError

        /// <summary>
        /// On the Delete key, this removes the current device from loop 9 after the user confirms.
        /// If that empties the list, it also disables the loop panels, resets their fields to the
        /// start values below, and removes a record from lacoBindingSource.
        /// </summary>
        private void laco9dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                // The guard checks lacosBindingSource rather than this grid's rows. With an empty
                // source, Delete does nothing, not even the prompt.
                if (lacosBindingSource.Count > 0) {
                    // siscol0linha is 0 when not in workspace. Otherwise it is column 0 of the
                    // current row in sistemaDataGridView, read before the prompt.
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

                    // The prompt shows column 4 of this grid's current row followed by " ?".
                    mensage = mensagem(Mensagens.REMOVE, $" {laco9dataGridView.CurrentRow.Cells[4].Value} ?");
                    // The code takes a return value of 0 from mensagem as the user's confirmation.
                    // Any other value skips the delete and leaves altera unchanged.
                    if (mensage == 0) {
                        lacosBindingSource.RemoveCurrent();
                        // Count is read again after the removal, so this branch runs only when the
                        // device just deleted was the last one on the list.
                        if (lacosBindingSource.Count == 0) {
                            // If neither radio button is checked, cmbseccao keeps its current
                            // selection.
                            if (rdButtom1.Checked)
                                cmbseccao.SelectedIndex = 4;
                            else if (rdButtom2.Checked)
                                cmbseccao.SelectedIndex = 5;
                            // These are the start values for an empty loop. The loop panels are
                            // disabled below, so the values stay as set until the loop gets
                            // devices again.
                            lblcomp.Text = "2000";
                            txtcomentlaco.Clear();
                            pnlloopinfo.Enabled = panelres.Enabled = false;
                            // The assignment stores text 136 in backup as well as in the comment
                            // box.
                            txtcomentlaco.Text = backup = textos(136, lang);
                            txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                            txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                            txtmissloop.Text = "125";
                            imgright.Visible = true;
                            imgwrong.Visible = false;
                            // The numlaco value comes from the selected tab, not from which grid
                            // raised the event. Tab index 8 gives numlaco=8+1=9, so the record
                            // removed belongs to whichever tab is showing.
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            // This removes the row that is current in the filtered view of
                            // lacoBindingSource, which is a different source from the device list
                            // emptied above.
                            lacoBindingSource.RemoveCurrent();
                            // Clearing the filter returns lacoBindingSource to its full list for
                            // any other code that reads it afterwards.
                            lacoBindingSource.RemoveFilter();

                        }
                        else {
                            // The argument is the loop number minus one: loop 9 passes 8, and loop
                            // 13 passes 12.
                            verdispositivos(8);
                            // Count is at least 1 in this branch because the empty case is handled
                            // above, so Count - 1 is a valid index. Column 2 of the last row is
                            // selected.
                            laco9dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        // altera is set only after a confirmed delete, whether or not the loop was
                        // emptied.
                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// This is the Delete handler for loop 10, with the same steps and empty-loop reset as loop
        /// 9.
        /// </summary>
        private void laco10dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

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
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 10 passes 9, which is the loop number minus one.
                            verdispositivos(9);
                            laco10dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// This is the Delete handler for loop 11, with the same steps and empty-loop reset as loop
        /// 9.
        /// </summary>
        private void laco11dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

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
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 11 passes 10.
                            verdispositivos(10);
                            laco11dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }

                }
            }
        }

        /// <summary>
        /// This is the Delete handler for loop 12, with the same steps and empty-loop reset as loop
        /// 9.
        /// </summary>
        private void laco12dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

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
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 12 passes 11.
                            verdispositivos(11);
                            laco12dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }

                }
            }
        }

        /// <summary>
        /// This is the Delete handler for loop 13, with the same steps and empty-loop reset as loop
        /// 9.
        /// </summary>
        private void laco13dataGridView_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                if (lacosBindingSource.Count > 0) {
                    if ( !workspace )
                        siscol0linha = 0;
                    else if ( workspace )
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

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
                            lacoBindingSource.Filter = "idsistema=" + Convert.ToString(siscol0linha) + " AND numlaco=" + Convert.ToString(tabLacos.SelectedIndex + 1);
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.RemoveFilter();
                        }
                        else {
                            // Loop 13 passes 12, the highest value.
                            verdispositivos(12);
                            laco13dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                        }

                        altera = true;
                    }
                }
            }
        }

        /// <summary>
        /// Once attached to a grid's DataError event, even an empty handler stops DataGridView from
        /// showing its default error dialog. The same holds for the twelve handlers below.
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
        /// tabela is set on any mouse button, before the right-button check, so it records the grid
        /// pressed last. The value is the loop number plus 3, so loop 1 gives 4 and loop 13 gives
        /// 16. On an empty grid nothing is set, and tabela keeps its previous value.
        /// </summary>
        private void laco1dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco1dataGridView.Rows.Count > 0) {
                tabela = 4;
                if (e.Button == MouseButtons.Right) {
                    // The menu caption is text 125, then column 4 of the current row, then " ?".
                    // It is rebuilt on every right click, so it always names the row that is
                    // current at that moment.
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco1dataGridView.CurrentRow.Cells[4].Value + " ?";
                    // MousePosition is in screen coordinates, which is what
                    // ContextMenuStrip.Show(Point) expects.
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco2dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco2dataGridView.Rows.Count > 0) {
                // Loop 2 gives 5.
                tabela = 5;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco2dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco3dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco3dataGridView.Rows.Count > 0) {
                tabela = 6;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco3dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco4dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco4dataGridView.Rows.Count > 0) {
                tabela = 7;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco4dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco5dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco5dataGridView.Rows.Count > 0) {
                tabela = 8;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco5dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco6dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco6dataGridView.Rows.Count > 0) {
                tabela = 9;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco6dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco7dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco7dataGridView.Rows.Count > 0) {
                tabela = 10;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco7dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco8dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco8dataGridView.Rows.Count > 0) {
                tabela = 11;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco8dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco9dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco9dataGridView.Rows.Count > 0) {
                tabela = 12;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco9dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco10dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco10dataGridView.Rows.Count > 0) {
                tabela = 13;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco10dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco11dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco11dataGridView.Rows.Count > 0) {
                tabela = 14;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco11dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco12dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco12dataGridView.Rows.Count > 0) {
                tabela = 15;
                if (e.Button == MouseButtons.Right) {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + laco12dataGridView.CurrentRow.Cells[4].Value + " ?";
                    contextMenuStrip1.Show(MousePosition);
                }
            }
        }

        private void laco13dataGridView_MouseDown(object sender, MouseEventArgs e) {
            if (laco13dataGridView.Rows.Count > 0) {
                // Loop 13 gives 16, the highest value.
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
        /// The link opens the cable length dialog. Its captions are passed in the current language
        /// when the dialog is created.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // seccao is used here as a text index, so the third caption follows the section chosen
            // at the moment of the click.
            var calc = new Calculator(textos(81, lang), textos(82, lang), textos(seccao, lang), textos(89, lang));
            // ShowDialog is modal, so the main form takes no input until the dialog closes.
            calc.ShowDialog();
        }
        #endregion

        #region traduzirvisual
        /// <summary>
        /// Altera os textos das classes segundo a lingua escolhida pelo cliente
        /// </summary>
        private void traduzirvisual(int a) {
            // altera is saved before any text changes and restored as the last step, so whatever
            // the assignments below set it to, the change flag after translating equals the flag
            // before. Translating alone never leaves the project looking edited, and never clears
            // an existing edit.
            altera1 = altera;
            // Parameter a is the language index given to textos, so the interface can be
            // translated into a language other than the one held in lang.
            fileToolStripMenuItem1.Text = Convert.ToString(textos(0, a));
            newToolStripMenuItem1.Text = Convert.ToString(textos(1, a));
            openToolStripMenuItem1.Text = Convert.ToString(textos(2, a));
            saveToolStripMenuItem1.Text = Convert.ToString(textos(3, a));
            saveAsToolStripMenuItem1.Text = Convert.ToString(textos(4, a));
            printPreviewToolStripMenuItem1.Text = Convert.ToString(textos(5, a));
            exitToolStripMenuItem1.Text = Convert.ToString(textos(6, a));
            editToolStripMenuItem1.Text = Convert.ToString(textos(196, a));
            editPriceToolStripMenuItem.Text = Convert.ToString(textos(197, a));
            budgetToolStripMenuItem.Text = Convert.ToString(textos(180, a));
            langToolStripMenuItem1.Text = Convert.ToString(textos(7, a));
            portugueseToolStripMenuItem1.Text = Convert.ToString(textos(8, a));
            englishToolStripMenuItem1.Text = Convert.ToString(textos(9, a));
            germanToolStripMenuItem.Text = Convert.ToString(textos(10, a));
            norskToolStripMenuItem.Text = Convert.ToString(textos(11, a));
            suomiToolStripMenuItem.Text = Convert.ToString(textos(12, a));
            svenskaToolStripMenuItem.Text = Convert.ToString(textos(13, a));
            spanishlToolStripMenuItem.Text = Convert.ToString(textos(14, a));
            helpToolStripMenuItem1.Text = Convert.ToString(textos(25,a));
            contentsToolStripMenuItem1.Text = Convert.ToString(textos(26,a)); 
            aboutToolStripMenuItem1.Text = Convert.ToString(textos(27, a));
            btnsystem.Text = Convert.ToString(textos(28, a));
            lblsystem.Text = Convert.ToString(textos(29, a));
            btnlacos.Text = Convert.ToString(textos(30, a));
            lblloop.Text = Convert.ToString(textos(31, a));
            btnpainel.Text = Convert.ToString(textos(33, a));
            btnrepeater.Text = Convert.ToString(textos(182, a));
            btninterface.Text = Convert.ToString(textos(34, a));
            btnsirene.Text = Convert.ToString(textos(35, a));
            btnacessories.Text = Convert.ToString(textos(66, a));
            btndetector.Text = Convert.ToString(textos(36, a));
            btncallpoint.Text = Convert.ToString(textos(37, a));
            btnsounder.Text = Convert.ToString(textos(38, a));
            btnmodule.Text = Convert.ToString(textos(39, a));
            lblmaxdispo.Text = Convert.ToString(textos(40, a));
            lbliquisdispo.Text = Convert.ToString(textos(41, a));
            lblialarmdispo.Text = Convert.ToString(textos(42, a));
            tabPage1.Text = Convert.ToString(textos(43, a));
            tabPage2.Text = Convert.ToString(textos(44, a));
            tabPage3.Text = Convert.ToString(textos(45, a));
            lbldataproj.Text = Convert.ToString(textos(46, a));
            lbldatainfo.Text = Convert.ToString(textos(47, a));
            lblrefproject.Text = Convert.ToString(textos(48, a));
            lbldataproject.Text = Convert.ToString(textos(49, a));
            lblnameproject.Text = Convert.ToString(textos(50, a));
            lbllocalproject.Text = Convert.ToString(textos(51, a));
            lblautorproject.Text = Convert.ToString(textos(52, a));
            lblinstproject.Text = Convert.ToString(textos(53, a));
            lblobsproject.Text = Convert.ToString(textos(54, a));
            rdbjuno.Text =Convert.ToString(textos(128, a));
            rdbjunior.Text = Convert.ToString(textos(127, a));
            lblsispaineis.Text = Convert.ToString(textos(56, a));
            lblsisinterface.Text = Convert.ToString(textos(57, a));
            lblsireneconv.Text = Convert.ToString(textos(58, a));
            lblacessorios.Text = Convert.ToString(textos(66, a));
            grpBoxLacosTotal.Text = Convert.ToString(textos(59, a));
            lbltotal.Text = Convert.ToString(textos(60, a));
            lblsispaineis.Text = Convert.ToString(textos(61, a));
            // Headers are set by fixed column position. Reordering or inserting columns in these
            // grids moves each text onto a different column.
            sistemaDataGridView.Columns[3].HeaderText = Convert.ToString(textos(62, a));
            sistemaDataGridView.Columns[6].HeaderText = Convert.ToString(textos(63, a));
            sistemaDataGridView.Columns[7].HeaderText = Convert.ToString(textos(64, a));
            sistemaDataGridView.Columns[8].HeaderText = Convert.ToString(textos(65, a));
            // Text 68 is shared by column 1 of three grids, so changing it changes all three
            // headers.
            sistemaInterfaceDataGridView.Columns[1].HeaderText = Convert.ToString(textos(68, a));
            sistemaInterfaceDataGridView.Columns[2].HeaderText = Convert.ToString(textos(67, a));
            sirenesDataGridView.Columns[1].HeaderText = Convert.ToString(textos(68, a));
            sirenesDataGridView.Columns[2].HeaderText = Convert.ToString(textos(69, a));
            acessoriosDataGridView.Columns[1].HeaderText = Convert.ToString(textos(68, a));
            acessoriosDataGridView.Columns[2].HeaderText = Convert.ToString(textos(69, a));
            lbliquistotal.Text = Convert.ToString(textos(70, a));
            lblialarmtotal.Text = Convert.ToString(textos(71, a));
            lblcapbattotal.Text = Convert.ToString(textos(72, a));
            lblbateria.Text = Convert.ToString(textos(73, a));
            lblsislacos.Text = Convert.ToString(textos(74, a));
            lblloopinfo.Text = Convert.ToString(textos(76, a));
            lblresultlaco.Text = Convert.ToString(textos(77, a));
            grpboxinfo.Text = Convert.ToString(textos(78, a));
            grpboxseccao.Text = Convert.ToString(textos(90, a));
            grpboxlength.Text = Convert.ToString(textos(82, a));
            grpboxres.Text = Convert.ToString(textos(85, a));
            linkLabel1.Text = Convert.ToString(textos(83, a));

            // One text feeds column 2 of all thirteen loop grids. A new loop grid has to be added
            // to each of these four chains, or it keeps its untranslated headers.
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
            laco13dataGridView.Columns[2].HeaderText = Convert.ToString(textos(86, a));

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
            laco13dataGridView.Columns[3].HeaderText = Convert.ToString(textos(87, a));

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
            laco13dataGridView.Columns[4].HeaderText = Convert.ToString(textos(88, a));

            // Only columns 2, 3, 4 and 7 of the loop grids get headers here.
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
            laco13dataGridView.Columns[7].HeaderText = Convert.ToString(textos(172, a));

            grpboxdevices.Text = Convert.ToString(textos(92, a));
            lbldetector.Text = Convert.ToString(textos(93, a));
            lblbotoneira.Text = Convert.ToString(textos(94, a));
            lblsirene.Text = Convert.ToString(textos(95, a));
            lblmodulo.Text = Convert.ToString(textos(96, a));
            lbltotins.Text = Convert.ToString(textos(97, a));
            lblinsert.Text = Convert.ToString(textos(98, a));
            lbldisponi.Text = Convert.ToString(textos(99, a));
            grpboxcurrent.Text = Convert.ToString(textos(100, a));
            lblquisloop.Text = Convert.ToString(textos(101, a));
            lblalarmeloop.Text = Convert.ToString(textos(102, a));


            // These two calls run after the fixed assignments, so any text they set on the same
            // controls replaces the values above.
            locstring();
            traduzcoluna();
            altera = altera1;
        }

        #endregion

    }
}
