/*
 * Removes one row from whichever grid the tabela field points at, once mensagem confirms, and
 * keeps the rest of the form in step with that removal. Deleting a system cascades. It empties the
 * sirens, interfaces and accessories binding sources. It removes that system's rows from both loop
 * sources when check_for_psu allows it, and subtracts the panel's loop count from numlacostotal.
 * It then clears every system, blanks the first row, or deletes the selected row. Deleting a loop
 * device either refreshes that loop through verdispositivos or, when the loop's view becomes
 * empty, resets the loop-info controls and removes the matching row from lacoBindingSource. The
 * method shares form-wide state with the rest of Main, such as siscol0linha, mainpanel, panelmain,
 * numlacostotal and the binding-source filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Deletes the selected row of the grid identified by tabela: 0 systems, 1 interfaces, 2
        /// sounders, 3 accessories, 4 to 16 loops 1 to 13. Each branch acts only when
        /// mensagem(Mensagens.REMOVE, ...) returns 0, and sets altera after any confirmed removal.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Systems are the only case that cascades into other binding sources. The child
            // removals below run while the grid's current row still points at the system, which
            // matters because its id is read from that row before the system row is cleared,
            // blanked or deleted.
            if (tabela == 0)
            {
                // A first row with an empty column 3 is the state left by removing the main panel
                // while other systems remain (the main-panel branch further down). Deleting it
                // again returns at once, with no prompt and no change.
                if (sistemaDataGridView.CurrentRow.Index == 0 && sistemaDataGridView[3, 0].Value.ToString() == "") return;
                // The prompt names the system by its column 3 text: a cell holding X gives the
                // suffix " X ?".
                mensage = mensagem(Mensagens.REMOVE, " " + sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // The grid row index is used directly as a position in
                    // loopDataSet.Sistema.Rows, so sys_row is the table row at the same position
                    // as the selected grid row. Its column 3 is compared with mainpanel and with
                    // the Painel table below.
                    sislinha = sistemaDataGridView.CurrentRow.Index;
                    DataRow sys_row = loopDataSet.Sistema.Rows[sislinha];
                    // MoveFirst followed by RemoveCurrent until Count is 0 empties every row the
                    // sirens source shows under its current filter. Rows hidden by that filter are
                    // not touched. Count, not position, ends the loop, so MoveNext only moves the
                    // cursor.
                    sirenesBindingSource.MoveFirst();
                    while (sirenesBindingSource.Count > 0)
                    {
                        sirenesBindingSource.RemoveCurrent();
                        sirenesBindingSource.MoveNext();
                    }
                    errorProvider1.SetError(lblsireneconv, "");
                    // The interface loop starts at the current position without MoveFirst. Because
                    // it runs until Count is 0, the whole filtered view is still emptied.
                    if (sistemaInterfaceBindingSource.Count > 0)
                    {
                        while (sistemaInterfaceBindingSource.Count > 0)
                        {
                            sistemaInterfaceBindingSource.RemoveCurrent();
                            sistemaInterfaceBindingSource.MoveNext();
                        }
                    }
                    // Accessories are emptied the same way, under whatever filter the accessories
                    // source currently has.
                    acessoriosBindingSource.MoveFirst();
                    while (acessoriosBindingSource.Count > 0)
                    {
                        acessoriosBindingSource.RemoveCurrent();
                        acessoriosBindingSource.MoveNext();
                    }
                    errorProvider1.SetError(lblacessorios, "");
                    // Loop rows are removed only when check_for_psu returns true for the system's
                    // column 3 value. Otherwise both loop sources keep this system's rows.
                    if (check_for_psu(sys_row[3].ToString()))
                    {
                        // Column 0 of the selected system row supplies the id for both filters.
                        // For id 2 the filter is "idsistema=2", so the removal loops see only that
                        // system's rows.
                        siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                        lacosBindingSource.RemoveFilter();
                        lacosBindingSource.Filter = "idsistema=" + siscol0linha;
                        lacosBindingSource.MoveFirst();
                        // Device rows in lacosBindingSource go first, then the rows of
                        // lacoBindingSource under the same id filter. Both filters stay set after
                        // this block.
                        while (lacosBindingSource.Count > 0)
                        {
                            lacosBindingSource.RemoveCurrent();
                            lacosBindingSource.MoveNext();
                        }
                        lacoBindingSource.RemoveFilter();
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha;
                        lacoBindingSource.MoveFirst();
                        while (lacoBindingSource.Count > 0)
                        {
                            lacoBindingSource.RemoveCurrent();
                            lacoBindingSource.MoveNext();
                        }
                    }

                    // The first Painel row whose column 1 equals the system's column 3 value
                    // supplies a count in column 2, which is subtracted from numlacostotal. break
                    // stops at that first match, and with no match the total is unchanged.
                    // Example: a total of 12 and a count of 4 give 8, shown as "08"; totals of 10
                    // or more are shown unpadded.
                    foreach (DataRow rr in loopDataSet.Painel.Rows)
                    {
                        if (rr[1].ToString() == sys_row[3].ToString())
                        {
                            numlacostotal -= Convert.ToInt16(rr[2]);
                            if (numlacostotal < 10) lbltotalacos.Text = "0" + numlacostotal.ToString();
                            else lbltotalacos.Text = numlacostotal.ToString();
                            break;
                        }
                    }

                    // The first condition covers removing the main panel when it is the only
                    // system. The second covers two listed systems with panelmain false. Either
                    // way, Sistema.Clear() removes every system row, including the other one in
                    // the two-row case.
                    if ((sys_row[3].ToString() == mainpanel && sistemaBindingSource.Count == 1) || (!panelmain && sistemaBindingSource.Count == 2))
                    {
                        // tabPage3 is removed only while three tabs show: always with central 1,
                        // and with central 2 only when a single system is listed. Any other
                        // central value leaves the tabs alone.
                        if (central == 1 && tabulador.TabCount == 3) tabulador.TabPages.Remove(tabPage3);
                        else if (central == 2 && tabulador.TabCount == 3)
                        {
                            if (sistemaBindingSource.Count == 1) tabulador.TabPages.Remove(tabPage3);
                        }

                        loopDataSet.Sistema.Clear();
                        intermain = panelmain = false;
                        mainterface = mainpanel = "";
                        // btnpainel_Click runs after mainpanel, mainterface, panelmain and
                        // intermain have been reset, so it acts on a form with no main panel
                        // recorded.
                        btnpainel_Click(sender, e);
                        errorProvider1.SetError(lblsireneconv, "");
                        errorProvider1.SetError(lblacessorios, "");
                    }
                    else if (sys_row[3].ToString() == mainpanel && sistemaBindingSource.Count > 1)
                    {
                        sistemaDataGridView[2, 0].Value = 0; sistemaDataGridView[3, 0].Value = ""; sistemaDataGridView[6, 0].Value = 0;
                        sistemaDataGridView[7, 0].Value = 24; sistemaDataGridView[8, 0].Value = 30; sys_row[10] = false;
                        sys_row[11] = false; sys_row[12] = false;
                        // Row 0 is painted red, given the localized SYSTEM_DATA_ERROR row error
                        // and made read-only. Its column 3 cell error is cleared, so only the
                        // row-level error shows.
                        sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle { BackColor = Color.Red };
                        sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);
                        sistemaDataGridView[3, 0].ErrorText = "";
                        sistemaDataGridView.Rows[0].ReadOnly = true;
                        errorProvider1.SetError(lblsireneconv, "");
                        errorProvider1.SetError(lblacessorios, "");
                        intermain = panelmain = false; mainterface = mainpanel = "";
                        btnpainel_Click(sender, e);
                        // The third tab is dropped here regardless of central, unlike the
                        // clear-all case above.
                        if (tabulador.TabCount == 3) tabulador.TabPages.Remove(tabPage3);
                    }
                    else if (sys_row[3].ToString() != mainpanel && sistemaBindingSource.Count >= 2) sys_row.Delete();

                    // altera is set for every confirmed system removal, whichever of the three
                    // cases applied.
                    altera = true;
                    if (sistemaBindingSource.Count > 0)
                    {
                        // With systems left, selection moves to cell [3,0]. The three child
                        // sources are then filtered to the literal id 1, as "idsistema=1", no
                        // matter which system was deleted, before versirenes runs.
                        sistemaDataGridView.CurrentRow.Selected = false;
                        sistemaDataGridView[3, 0].Selected = true;
                        sistemaInterfaceBindingSource.Filter = "idsistema=" + 1;
                        sirenesBindingSource.Filter = "idsistema=" + 1;
                        acessoriosBindingSource.Filter = "idsistema=" + 1;
                        versirenes();
                    }
                    else { insiscol = 0; if (tabulador.TabCount == 3) tabulador.TabPages.Remove(tabPage3); }
                    // verificar_limites runs once at the end of every confirmed system deletion,
                    // after the filters and the loop total above are settled.
                    verificar_limites();
                }
            }
            else if (tabela == 1)
            {
                // siscol0linha is taken from the selected system before the prompt, so it changes
                // even if the user cancels.
                siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                // The cell value is concatenated without ToString, so a null cell yields an empty
                // name in the prompt instead of an exception.
                mensage = mensagem(Mensagens.REMOVE, " " + sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value + " ?");
                if (mensage == 0)
                {
                    // Removing an interface cascades into no other source; only the flag and the
                    // limit check follow.
                    sistemaInterfaceBindingSource.RemoveCurrent();
                    altera = true;
                    verificar_limites();
                }
            }
            else if (tabela == 2)//sirenes
            {
                mensage = mensagem(Mensagens.REMOVE, " " + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // A siren removal calls versirenes before verificar_limites, the same order
                    // used after a system deletion that leaves rows behind.
                    sirenesBindingSource.RemoveCurrent();
                    altera = true;
                    versirenes();
                    verificar_limites();
                }
            }
            else if (tabela == 3)//acessorios
            {
                mensage = mensagem(Mensagens.REMOVE, " " + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // Accessories need no view refresh: the current row goes and the limit check
                    // follows.
                    acessoriosBindingSource.RemoveCurrent();
                    altera = true;
                    verificar_limites();
                }
            }
            else if (tabela == 4)//lacos 1
            {
                // Without a workspace, the system id used in the loop filter below is 0. With one,
                // it is column 0 of the selected system row.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                // Loop device rows are named in the prompt by column 4 of the loop grid.
                mensage = mensagem(Mensagens.REMOVE, " " + laco1dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    // The device row is removed first, and Count is then read from the same
                    // source, so the emptiness test sees the view after removal.
                    lacosBindingSource.RemoveCurrent();
                    // An empty view means the loop has no devices left. The loop-info controls
                    // return to fixed defaults, both panels are disabled, and one matching row is
                    // removed from lacoBindingSource.
                    if (lacosBindingSource.Count == 0)
                    {
                        // The section combo goes to index 4 when rdButtom1 is checked or to 5 when
                        // rdButtom2 is. With neither checked it keeps its index.
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        // The text from textos(136, lang) is written to both the comment box and
                        // backup, so the two hold the same default afterwards.
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        // numlaco comes from the selected tab, not from tabela. With id 2 and tab
                        // index 0 the filter is "idsistema=2 AND numlaco=1". Only the current row
                        // of that view is removed, and the filter is then dropped so
                        // lacoBindingSource shows every row again.
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // With devices left, verdispositivos receives the zero-based loop index,
                        // tabela minus 4. Column 2 of the last row is then selected at index Count
                        // - 1; with 5 devices left that is row 4.
                        verdispositivos(0);
                        laco1dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    // altera is set whether or not the loop became empty, but only after
                    // confirmation.
                    altera = true;
                }
            }
            else if (tabela == 5)//lacos 2
            {
                // tabela 5 is loop 2: the same steps as loop 1, using laco2dataGridView and loop
                // index 1.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco2dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        // As for loop 1, the removed lacoBindingSource row is the one for the
                        // selected tab's numlaco.
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(1);
                        laco2dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 6)//lacos 3
            {
                // tabela 6 is loop 3: same steps, using laco3dataGridView and loop index 2.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco3dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(2);
                        laco3dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 7)//lacos 4
            {
                // tabela 7 is loop 4: same steps, using laco4dataGridView and loop index 3.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco4dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(3);
                        laco4dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 8)//lacos 5
            {
                // tabela 8 is loop 5: same steps, using laco5dataGridView and loop index 4.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco5dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(4);
                        laco5dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 9)//lacos 6
            {
                // tabela 9 is loop 6: same steps, using laco6dataGridView and loop index 5.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco6dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(5);
                        laco6dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 10)//lacos 7
            {
                // tabela 10 is loop 7: same steps, using laco7dataGridView and loop index 6.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco7dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(6);
                        laco7dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 11)//lacos 8
            {
                // tabela 11 is loop 8: same steps, using laco8dataGridView and loop index 7.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco8dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(7);
                        laco8dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 12)//lacos 9
            {
                // tabela 12 is loop 9: same steps, using laco9dataGridView and loop index 8.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco9dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(8);
                        laco9dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 13)//lacos 10
            {
                // tabela 13 is loop 10: same steps, using laco10dataGridView and loop index 9.
                // Here backup is assigned before the panels are disabled.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco10dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        backup = txtcomentlaco.Text = textos(136, lang);
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(9);
                        laco10dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 14)//lacos 11
            {
                // tabela 14 is loop 11: same steps, using laco11dataGridView and loop index 10.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco11dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(10);
                        laco11dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 15)//lacos 12
            {
                // tabela 15 is loop 12: same steps, using laco12dataGridView and loop index 11.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco12dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        verdispositivos(11);
                        laco12dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
            else if (tabela == 16)//lacos 13
            {
                // tabela 16 is loop 13, the last case. Any tabela above 16 or below 0 matches no
                // branch, so the handler does nothing.
                if (!workspace) siscol0linha = 0; else { if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value); }
                mensage = mensagem(Mensagens.REMOVE, " " + laco13dataGridView.CurrentRow.Cells[4].Value.ToString() + " ?");
                if (mensage == 0)
                {
                    lacosBindingSource.RemoveCurrent();
                    if (lacosBindingSource.Count == 0)
                    {
                        if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                        lblcomp.Text = "2000";
                        txtcomentlaco.Clear();
                        pnlloopinfo.Enabled = panelres.Enabled = false;
                        backup = txtcomentlaco.Text = textos(136, lang);
                        txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                        txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                        txtmissloop.Text = "125";
                        imgright.Visible = true; imgwrong.Visible = false;
                        lacoBindingSource.Filter = "idsistema=" + siscol0linha + " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                        lacoBindingSource.RemoveCurrent();
                        lacoBindingSource.RemoveFilter();
                    }
                    else
                    {
                        // verdispositivos(12) is the highest loop index passed by this handler,
                        // matching loop 13.
                        verdispositivos(12);
                        laco13dataGridView[2, lacosBindingSource.Count - 1].Selected = true;
                    }
                    altera = true;
                }
            }
        }
    }
}
