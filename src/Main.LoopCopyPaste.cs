/*
 * Drives the loop tab of the main form. Clicking a system builds one tab per loop of its panel.
 * Choosing a tab filters the Lacos rows to that system and loop and shows the loop's Laco
 * settings. Buttons paste copied rows into an empty loop or clear a loop, and all three buttons
 * set their tooltips on hover. siscol0linha carries the chosen system id from the grid click to
 * the filters used by the tab, paste and clean handlers, so a system has to be chosen first. The
 * count of the filtered lacosBindingSource decides whether a loop is empty, which gates both paste
 * and clean. Loop numbers stored in the data are the tab index plus one, while verdispositivos
 * receives the zero-based tab index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        #region Metodos

        #region Butoes

        /// <summary>
        /// Pastes the rows held in lacoscopy and lacocopy into the loop on the selected tab of the
        /// current system, then shows that loop the way tabLacos_SelectedIndexChanged shows a
        /// loaded one. Every case of the switch does the same work and differs only in the loop
        /// number it writes and the index it passes to verdispositivos.
        /// </summary>
        private void btnpaste_Click(object sender, EventArgs e)
        {
            // Pasting only goes into a loop whose filtered Lacos view is empty. Otherwise message
            // 13 is shown and nothing changes. The else branch also needs tablaco set, so with an
            // empty loop and tablaco false the click does nothing at all.
            if (lacosBindingSource.Count > 0) message(13);
            else if (lacosBindingSource.Count == 0 && tablaco)
            {
                // With workspace set, the target system is reread from column 0 of the current row
                // of sistemaDataGridView, which must then have a current row. Otherwise the id
                // kept from the last click in sistemaDataGridView1 is used.
                if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                // Tabs are zero-based and loop numbers one-based: tab index 0 pastes as loop 1 and
                // index 12 as loop 13. An index above 12 matches no case, so nothing is pasted,
                // but the panels after the switch are still enabled.
                switch (tabLacos.SelectedIndex)
                {
                    case 0:
                        // Each copied row becomes a new Lacos row. Its first two columns are
                        // replaced by the target system id and loop number, and columns 2 to 7 are
                        // taken over unchanged, so the rows in lacoscopy need at least eight
                        // columns.
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            // NewRow only gives a row with the Lacos schema; the row joins the
                            // table, and the bound views, once Rows.Add runs.
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 1;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        // The Laco rows are rewritten the same way, with columns 2 to 10 copied.
                        // The pasted loop keeps the section, length and other settings of the
                        // copied one but gets this system id and loop number.
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 1;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        // Limits lacosBindingSource to the rows just added. numlaco is compared
                        // with a quoted value and idsistema with a bare number; with system 7 the
                        // filter reads numlaco='1' AND idsistema=7.
                        lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha;
                        // Takes the first Laco row of this system and loop, in table order, to
                        // fill the section combo and length label. If no such row exists, for
                        // example when lacocopy was empty, both controls keep their previous
                        // values.
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 1)
                            {
                                // The section is shown by selecting the combo item whose text
                                // equals the float's ToString under the current culture. The
                                // stored value must format exactly as one of the combo's items to
                                // be selected.
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                // Convert.ToInt16 throws OverflowException for a length above
                                // 32767 or below -32768.
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        // Enabling both panels puts the form in the same state
                        // tabLacos_SelectedIndexChanged gives a loop that has rows.
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        // altera is set to true after each change made by paste or clean.
                        altera = true;
                        // verdispositivos takes the zero-based tab index, not the loop number: 0
                        // here for loop 1.
                        verdispositivos(0);
                        break;
                    // Tab index 1: the same steps, writing loop number 2.
                    case 1:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 2;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 2;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        // With system 7 this reads numlaco='2' AND idsistema=7, so only the rows
                        // pasted for loop 2 stay in view.
                        lacosBindingSource.Filter = "numlaco='2' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 2)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        // Index 1 for loop 2, keeping the tab index and loop number one apart.
                        verdispositivos(1);
                        break;
                    // Tab index 2: the same steps, writing loop number 3.
                    case 2:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 3;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 3;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        // The loop number in the quoted literal must match the one written into
                        // column 1 above, or the view would not show the pasted rows.
                        lacosBindingSource.Filter = "numlaco='3' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 3)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(2);
                        break;
                    // Tab index 3: the same steps, writing loop number 4.
                    case 3:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 4;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 4;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }
                          
                        lacosBindingSource.Filter = "numlaco='4' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 4)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(3);
                        break;
                    // Tab index 4: the same steps, writing loop number 5.
                    case 4:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 5;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 5;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='5' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 5)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(4);
                        break;
                    // Tab index 5: the same steps, writing loop number 6.
                    case 5:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 6;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 6;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }


                        lacosBindingSource.Filter = "numlaco='6' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 6)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(5);
                        break;
                    // Tab index 6: the same steps, writing loop number 7.
                    case 6:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 7;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 7;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='7' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 7)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(6);
                        break;
                    // Tab index 7: the same steps, writing loop number 8.
                    case 7:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 8;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 8;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='8' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 8)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(7);
                        break;
                    // Tab index 8: the same steps, writing loop number 9.
                    case 8:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 9;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 9;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='9' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 9)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(8);
                        break;
                    // Tab index 9: the same steps, writing loop number 10.
                    case 9:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 10;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 10;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        // Two-digit loop numbers go into the quoted literal the same way, e.g.
                        // numlaco='10' AND idsistema=7.
                        lacosBindingSource.Filter = "numlaco='10' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 10)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(9);
                        break;
                    // Tab index 10: the same steps, writing loop number 11.
                    case 10:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 11;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 11;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='11' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 11)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(10);
                        break;
                    // Tab index 11: the same steps, writing loop number 12.
                    case 11:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 12;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 12;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }

                        lacosBindingSource.Filter = "numlaco='12' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 12)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        verdispositivos(11);
                        break;
                    // Tab index 12, the last tab colocarlacos can add: the same steps, writing
                    // loop number 13.
                    case 12:
                        foreach (DataRow k in lacoscopy.Rows)
                        {
                            DataRow row = loopDataSet.Lacos.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 13;
                            row[2] = k[2];
                            row[3] = k[3];
                            row[4] = k[4];
                            row[5] = k[5];
                            row[6] = k[6];
                            row[7] = k[7];
                            loopDataSet.Lacos.Rows.Add(row);
                        }
                        foreach (DataRow q in lacocopy.Rows)
                        {
                            DataRow row = loopDataSet.Laco.NewRow();
                            row[0] = siscol0linha;
                            row[1] = 13;
                            row[2] = q[2];
                            row[3] = q[3];
                            row[4] = q[4];
                            row[5] = q[5];
                            row[6] = q[6];
                            row[7] = q[7];
                            row[8] = q[8];
                            row[9] = q[9];
                            row[10] = q[10];
                            loopDataSet.Laco.Rows.Add(row);
                        }
                        
                        lacosBindingSource.Filter = "numlaco='13' AND idsistema=" + siscol0linha;
                        foreach (DataRow i in loopDataSet.Laco.Rows)
                        {
                            if (Convert.ToInt32(i[0]) == siscol0linha && Convert.ToInt16(i[1]) == 13)
                            {
                                cmbseccao.SelectedItem = Convert.ToSingle(i[2]).ToString();
                                lblcomp.Text = Convert.ToInt16(i[3]).ToString();
                                break;
                            }
                        }
                        pnlloopinfo.Enabled = panelres.Enabled = true;
                        altera = true;
                        // Index 12 for loop 13, the highest pair the switch handles.
                        verdispositivos(12);
                        break;
                }
                // Runs after every switch outcome, including a tab index that matched no case.
                pnlloopinfo.Enabled = panelres.Enabled = true;
            }
        }
        /// <summary>
        /// After the check below, removes every Lacos row in the filtered view and the Laco row of
        /// the selected loop. It then resets the controls to the defaults of an empty loop and
        /// refreshes through verdispositivos.
        /// </summary>
        private void btnclean_Click(object sender, EventArgs e)
        {
            // An empty loop has nothing to clear, so nothing happens and mensagem is not called.
            if (lacosBindingSource.Count == 0) { }
            else if (lacosBindingSource.Count > 0) 
            {
                // Only a return value of 0 from mensagem(2, "") goes on to delete; any other value
                // leaves the data and controls as they are.
                mensage = mensagem(2, "");
                if (mensage == 0)
                {
                    // Deletes through the binding source until the filtered view is empty. Each
                    // RemoveCurrent takes out the row at the current position, so the count drops
                    // by one per pass and the loop ends at 0.
                    lacosBindingSource.MoveFirst();
                    while (lacosBindingSource.Count > 0)
                    {
                        lacosBindingSource.RemoveCurrent();
                        lacosBindingSource.MoveNext();
                    }
                    // The Laco row is found by filtering lacoBindingSource to this system and
                    // loop. Unlike the Lacos filter, numlaco is written without quotes; with
                    // system 7 and tab index 2 the filter is idsistema=7 AND numlaco=3.
                    lacoBindingSource.Filter = "idsistema=" + siscol0linha;
                    lacoBindingSource.Filter += " AND numlaco=" + (tabLacos.SelectedIndex + 1);
                    // RemoveCurrent deletes only the row at the current position, so this relies
                    // on the filter leaving the loop's single Laco row as the current item.
                    lacoBindingSource.RemoveCurrent();
                    // Drops the filter so lacoBindingSource shows every Laco row again.
                    lacoBindingSource.RemoveFilter();
                    // Resets the section combo to item 4 or 5 depending on the checked radio
                    // button; with neither checked it keeps its value. The section and length
                    // defaults match the empty-loop branch of tabLacos_SelectedIndexChanged.
                    if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4;
                    else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                    lblcomp.Text = "2000";
                    // Disabling both panels returns the loop to the empty state, with the images
                    // set as for an empty loop.
                    pnlloopinfo.Enabled = panelres.Enabled = false;
                    imgright.Visible = true;
                    imgwrong.Visible = false;
                    altera = true;
                    // Zero-based tab index, as in the paste handler.
                    verdispositivos(tabLacos.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// The copy, paste and clean buttons fetch their tooltip text from textos on each hover, so
        /// the text follows the current value of lang.
        /// </summary>
        private void btncopy_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btncopy, textos(113, lang));
        }
        private void btnpaste_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnpaste, textos(114, lang));
        }
        private void btnclean_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnclean, textos(115, lang));
        }

        #endregion

        /// <summary>
        /// Rebuilds tabLacos with the first l loop tabs in order; for example, l = 3 shows tabLoop1
        /// to tabLoop3. Clearing first drops the tabs of the previously shown system, and the
        /// TabPage objects are reused rather than recreated. A value outside 1 to 13, such as the 0
        /// passed when no panel matches, leaves tabLacos with no tabs.
        /// </summary>
        private void colocarlacos(int l)
        { 
            tabLacos.TabPages.Clear();
            switch(l)
            {
                case 1: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1 }); 
                    break;
                case 2: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2 }); 
                    break;
                case 3: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3 }); 
                    break;
                case 4: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4 }); 
                    break;
                case 5: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5 }); 
                    break;
                case 6: 
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6 });
                    break;
                case 7:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7 });
                    break;
                case 8:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8 });
                    break;
                case 9:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9 });
                    break;
                case 10:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10 });
                    break;
                case 11:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11 });
                    break;
                case 12:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11, tabLoop12 });
                    break;
                case 13:
                    tabLacos.TabPages.AddRange(new TabPage[] { tabLoop1, tabLoop2, tabLoop3, tabLoop4, tabLoop5, tabLoop6, tabLoop7, tabLoop8, tabLoop9, tabLoop10, tabLoop11, tabLoop12, tabLoop13 });
                    break;
            }
        }

        /// <summary>
        /// Choosing a system on the loop tab shows its loop tabs, one per loop of its panel, and
        /// the loop on the selected tab.
        /// </summary>
        private void sistemaDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is -1 for a header cell, which has no system behind it.
            if (e.RowIndex < 0) return;

            // numlacos stays 0 unless check_for_psu accepts the name and a Painel row matches it,
            // and 0 makes colocarlacos clear every tab.
            int numlacos = 0;
            // Column 3 gives the name matched against Painel rows. Column 0 gives the id that
            // siscol0linha keeps for the filters of the tab, paste and clean handlers.
            string nome = sistemaDataGridView1[3, e.RowIndex].Value.ToString();
            siscol0linha = Convert.ToInt32(sistemaDataGridView1[0, e.RowIndex].Value);
            // sistemaDataGridView shares the binding source, so it moves to the same system.
            sistemaBindingSource.Position = e.RowIndex;
            if (check_for_psu(nome))
            {
                // The first Painel row whose column 1 equals the name gives the loop count from
                // its column 2; a row holding 4 there yields tabs 1 to 4.
                foreach (DataRow row in loopDataSet.Painel.Rows)
                {
                    if (row[1].ToString() == nome)
                    {
                        numlacos = Convert.ToInt16(row[2]);
                        break;
                    }
                }
            }
            colocarlacos(numlacos);
            // Called directly so the newly chosen system's loop is shown whether or not rebuilding
            // the tabs raised SelectedIndexChanged itself. With no tabs the handler returns at
            // once.
            tabLacos_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Shows the loop on the selected tab: its devices, section, length and results, or the
        /// defaults of an empty loop.
        /// </summary>
        private void tabLacos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when tabLacos has no tabs, as after colocarlacos(0).
            if (tabLacos.SelectedIndex < 0) return;

            // With tab index 2 and system 7 the filter is numlaco='3' AND idsistema=7. The count
            // of this filtered view alone decides whether the loop is shown as loaded or empty.
            lacosBindingSource.Filter = "numlaco='" + (tabLacos.SelectedIndex + 1) + "' AND idsistema=" + siscol0linha;
            if (lacosBindingSource.Count > 0)
            {
                // Section and length come from the first Laco row of this system and loop. If none
                // is found, the controls keep the values of the previously shown loop.
                foreach (DataRow laco_row in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(laco_row[0]) == siscol0linha && Convert.ToInt16(laco_row[1]) == tabLacos.SelectedIndex + 1)
                    {
                        cmbseccao.SelectedItem = Convert.ToSingle(laco_row[2]).ToString();
                        lblcomp.Text = Convert.ToInt16(laco_row[3]).ToString();
                        break;
                    }
                }
                pnlloopinfo.Enabled = panelres.Enabled = true;
                // Zero-based tab index again, one below the loop number used in the filter.
                verdispositivos(tabLacos.SelectedIndex);
            }
            else
            {
                // Empty-loop defaults: section item 4 or 5 by radio button, with neither checked
                // leaving the combo unchanged, and a length of 2000. btnclean_Click sets the same
                // two values.
                if (rdButtom1.Checked) cmbseccao.SelectedIndex = 4; else if (rdButtom2.Checked) cmbseccao.SelectedIndex = 5;
                lblcomp.Text = "2000";
                // The comment box is cleared and set to black, then the chained assignment writes
                // textos(136, lang) into both txtcomentlaco and backup.
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Black;
                pnlloopinfo.Enabled = panelres.Enabled = false;
                backup = txtcomentlaco.Text = textos(136, lang);
                // The group, total and per-loop counters are reset to 0, and txtmissloop to 125.
                txtgrupo4.Text = txtgrupo3.Text = txtgrupo2.Text = txtgrupo1.Text = "0";
                txttotins.Text = txtdisloop.Text = txtquisloop.Text = txtalarmloop.Text = "0";
                txtmissloop.Text = "125";
                // The images are set to the same pair btnclean_Click shows after clearing a loop.
                imgright.Visible = true; imgwrong.Visible = false;
            }
        }
        #endregion
    }
}
