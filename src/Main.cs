/*
 * Switches the main form between a project workspace and a loop calculator mode, and drives the
 * side panel of equipment buttons in both. btnsystem_Click sets workspace to true and shows only
 * tabPage1. btnlacos_Click sets workspace to false, shows only tabPage3 and opens the detector
 * list. btnmenu_Click returns home, saving a changed project first when mensagem returns 0. The
 * nine equipment buttons follow one pattern: they check the mode, the selected tab and central,
 * record botao, highlight themselves in blue, fill lstequipment from loopDataSet and restack the
 * buttons so the list opens under the one pressed. disable_loop_buttons collapses the panel again.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Opens an empty project. All nine device buttons are disabled at this point, and the
        /// project fields are cleared after fileToolStripMenuItem1_Click has run.
        /// </summary>
        private void btnsystem_Click(object sender, EventArgs e)
        {
            // btnmenu_Click and every equipment button guard read this flag to tell project mode
            // from loop calculator mode.
            workspace = true;

            
            // The price and budget menu items exist only in project mode; btnlacos_Click hides
            // them again.
            editPriceToolStripMenuItem.Visible = true;
            budgetToolStripMenuItem.Visible = true;
            
            btnmenu.Visible = btnsystem.Visible = tabulador.Visible = pnlbotoes.Visible = true;
            sistemaDataGridView1.Visible = true;
            pnlstart.Visible = false;
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;

            manage_buttons(state_t.PROJECT_TAB);
            // The title is textos(108, lang), then ": ", then titulo. Loop mode sets it back to
            // titulo alone.
            this.Text = textos(108, lang) + ": " + titulo;
            // Only tabPage1 stays, so the selected index is 0. All nine equipment buttons return
            // early on index 0 while workspace is true.
            tabulador.TabPages.Clear();
            tabulador.TabPages.Add(tabPage1);
            refTextBox.Focus();

            // The date and text fields are reset after this call, so the project starts blank
            // whatever that handler leaves in them.
            fileToolStripMenuItem1_Click(sender, e);
            dataDateTimePicker.Value = DateTime.Today;
            refTextBox.Text = nomeTextBox.Text = localTextBox.Text = autorTextBox.Text = instTextBox.Text = obsTextBox.Text = "";
            // A new project counts as unchanged, so btnmenu_Click goes straight home unless
            // something edits it later.
            altera = false;
            sistemaDataGridView1.Visible = true;

            // All thirteen loop grids fill their width. Loop mode sets the same mode but not the
            // column width below.
            laco1dataGridView.AutoSizeColumnsMode = laco2dataGridView.AutoSizeColumnsMode = laco3dataGridView.AutoSizeColumnsMode =
            laco4dataGridView.AutoSizeColumnsMode = laco5dataGridView.AutoSizeColumnsMode = laco6dataGridView.AutoSizeColumnsMode =
            laco7dataGridView.AutoSizeColumnsMode = laco8dataGridView.AutoSizeColumnsMode = laco9dataGridView.AutoSizeColumnsMode =
            laco10dataGridView.AutoSizeColumnsMode = laco11dataGridView.AutoSizeColumnsMode = laco12dataGridView.AutoSizeColumnsMode =
            laco13dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Column index 4 of each of the thirteen grids is given a width of 160.
            laco1dataGridView.Columns[4].Width
            =
            laco2dataGridView.Columns[4].Width
            =
            laco3dataGridView.Columns[4].Width
            =
            laco4dataGridView.Columns[4].Width
            =
            laco5dataGridView.Columns[4].Width
            =
            laco6dataGridView.Columns[4].Width
            =
            laco7dataGridView.Columns[4].Width
            =
            laco8dataGridView.Columns[4].Width

            =
            laco9dataGridView.Columns[4].Width
            =
            laco10dataGridView.Columns[4].Width
            =
            laco11dataGridView.Columns[4].Width
            =
            laco12dataGridView.Columns[4].Width
            =
            laco13dataGridView.Columns[4].Width = 160;
        }

        /// <summary>
        /// Opens the loop calculator. Project data is not used here, and the four loop device
        /// buttons are the only ones enabled.
        /// </summary>
        private void btnlacos_Click(object sender, EventArgs e)
        {
            // With workspace false, the tab index checks in the equipment handlers no longer
            // apply, and the project buttons return at once.
            workspace = false;

            
            editPriceToolStripMenuItem.Visible = false;
            budgetToolStripMenuItem.Visible = false;
            
            btnmenu.Visible = btnsystem.Visible = tabulador.Visible = pnlbotoes.Visible = true;
            sistemaDataGridView1.Visible = false;
            pnlstart.Visible = false;

            this.Text = titulo;
            tabulador.TabPages.Clear();
            // tabPage3 becomes the only page. In this mode the loop buttons do not check which tab
            // is selected, so they still work.
            tabulador.TabPages.Add(tabPage3);
            // These two calls run before btndetector_Click, which reads loopDataSet.Dispositivos
            // through dispositivosBindingSource.
            iniciarvaloreszero();
            iniciarsistema(true);
            // Both guards in btndetector_Click pass when workspace is false, whatever central
            // holds, so the detector list opens as the default view.
            btndetector_Click(sender, e);
            paneldevices.Visible = true;

            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
            // Only the four loop device buttons are enabled. The five project buttons would return
            // early anyway, because they require workspace to be true.
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = true;
            manage_buttons(state_t.LOOP_TAB);
            // backup and txtcomentlaco receive the same text, textos(136, lang).
            backup = txtcomentlaco.Text = textos(136, lang);

            sistemaDataGridView1.Visible = false;

            laco1dataGridView.AutoSizeColumnsMode = laco2dataGridView.AutoSizeColumnsMode = laco3dataGridView.AutoSizeColumnsMode =
            laco4dataGridView.AutoSizeColumnsMode = laco5dataGridView.AutoSizeColumnsMode = laco6dataGridView.AutoSizeColumnsMode =
            laco7dataGridView.AutoSizeColumnsMode = laco8dataGridView.AutoSizeColumnsMode = laco9dataGridView.AutoSizeColumnsMode =
            laco10dataGridView.AutoSizeColumnsMode = laco11dataGridView.AutoSizeColumnsMode = laco12dataGridView.AutoSizeColumnsMode =
            laco13dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Goes back to the start screen by a different route in each mode. Only project mode
        /// checks for unsaved changes.
        /// </summary>
        private void btnmenu_Click(object sender, EventArgs e)
        {
            // Loop mode has nothing to save. It resets values and tables, collapses the panel,
            // shows pnlstart and returns without calling app_navigation.
            if (!workspace)
            {                
                iniciarvaloreszero();
                limpartabelas();
                btnmenu.Visible = tabulador.Visible = pnlbotoes.Visible = false;
                btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
                btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;
                pnlstart.Visible = true;                
                altera = false;
                return;
            }
            // Project mode: while altera is true, the answer from mensagem decides what happens.
            if (workspace)
            {
                if (altera)
                {
                    // A result of 0 saves and then goes home. A result of 1 goes home without
                    // saving. A result of 2 stays. Any other value does nothing.
                    mensage = mensagem(0, "");

                    if (mensage == 0)
                    {
                        // Saving requires panelmain. Without it, message(0) is shown and the form
                        // stays open with its changes.
                        if (!panelmain)
                        {
                            message(0);
                            return;
                        }

                        // A file name already in saveFileDialog1 is written again without asking.
                        // With no name, the dialog opens with filter textos(109, lang); cancelling
                        // it keeps the form as it is.
                        if (saveFileDialog1.FileName != "")
                        {
                            escrever();
                            app_navigation(state_t.HOME);
                        }

                        else if (saveFileDialog1.FileName == "")
                        {
                            saveFileDialog1.Filter = textos(109, lang);
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                app_navigation(state_t.HOME);

                            }
                        }
                        
                    }
                    else if (mensage == 1)
                        app_navigation(state_t.HOME);
                    else if (mensage == 2)
                        return;
                }
                else if (!altera)
                    app_navigation(state_t.HOME);
            }
        }

        /// <summary>
        /// The tooltip text is set again on every hover, using the current lang.
        /// </summary>
        private void btnmenu_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnmenu, textos(111, lang));
        }

        /// <summary>
        /// Lists panels for the selected family. A project button works only on tab 1 in project
        /// mode, because indexes 0 and 2 return.
        /// </summary>
        private void btnpainel_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2))
                return;

            if (!workspace)
                return;

            // A central value of 0 means no family has been chosen, so no list can be built.
            if (central == 0)
                return;

            // botao 1 to 5 stand for the project buttons and 6 to 9 for the loop buttons. The
            // max-devices label shows only for loop buttons.
            last_inserted_device_type = botao_t.PAINEL;
            botao = 1;
            lblmaxdispo.Visible = txtmaxdispo.Visible = false;
            btnpainel.ForeColor = Color.Blue;
            btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            // A central value of 1 runs FillByJuniorMain and 2 runs FillByJunoMain. Any other
            // non-zero value leaves the Painel table as it was.
            if (central == 1)
                painelTableAdapter.FillByJuniorMain(loopDataSet.Painel);
            else if (central == 2)
                painelTableAdapter.FillByJunoMain(loopDataSet.Painel);

            // Reads column 1 of whatever the fill above left in loopDataSet.Painel.
            colocarpainel();
        }

        /// <summary>
        /// Uses the same Painel table as btnpainel_Click but the repeater queries, so the table's
        /// contents depend on which of the two buttons ran last.
        /// </summary>
        private void btnrepeater_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2))
                return;

            if (!workspace)
                return;

            if (central == 0)
                return;

            last_inserted_device_type = botao_t.REPETIDOR;
            botao = 2;
            lblmaxdispo.Visible = txtmaxdispo.Visible = false;
            btnrepeater.ForeColor = Color.Blue;
            btnpainel.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            if (central == 1)
                painelTableAdapter.FillByJuniorRep(loopDataSet.Painel);
            else if (central == 2)
                painelTableAdapter.FillByJunoRep(loopDataSet.Painel);

            colocarrepetidor();
        }

        /// <summary>
        /// Lists interfaces. The query depends on central, panelmain and the row selected in
        /// sistemaDataGridView.
        /// </summary>
        private void btninterface_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2))
                return;

            if (!workspace)
                return;

            // At least one system row is needed, because the panelmain branch reads
            // sistemaDataGridView.CurrentRow.
            if (sistemaBindingSource.Count == 0)
                return;

            if (central != 0 && panelmain)
            {
                last_inserted_device_type = botao_t.INTERFACE;
                botao = 3;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btninterface.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

                // When cell 3 of the current row equals mainpanel, central 1 runs FillByInt and
                // central 2 runs FillByINTADV. Any other row runs FillByInt whatever central
                // holds; for example, central 2 with a non-main row gets FillByInt.
                if (central == 1 && (sistemaDataGridView.CurrentRow.Cells[3].Value.ToString()) == mainpanel)
                    interfaceTableAdapter.FillByInt(loopDataSet.Interface);
                else if (central == 2 && (sistemaDataGridView.CurrentRow.Cells[3].Value.ToString()) == mainpanel)
                    interfaceTableAdapter.FillByINTADV(loopDataSet.Interface);

                else if (sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() != mainpanel)
                    interfaceTableAdapter.FillByInt(loopDataSet.Interface);

                colocarinterface();
            }
            else if (central != 0 && !panelmain)
            {
                // Without panelmain, FillByInt runs without looking at the selected row.
                botao = 3;
                lblmaxdispo.Visible = txtmaxdispo.Visible = false;
                btninterface.ForeColor = Color.Blue;
                btnpainel.ForeColor = btnrepeater.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
                btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

                interfaceTableAdapter.FillByInt(loopDataSet.Interface);

                colocarinterface();
            }
        }

        /// <summary>
        /// Lists sirens. The panel must have a family and at least one system row.
        /// </summary>
        private void btnsirene_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2))
                return;

            if (!workspace)
                return;

            if (sistemaBindingSource.Count == 0)
                return;

            if (central == 0)
                return;

            last_inserted_device_type = botao_t.SIRENES;
            botao = 4;
            lblmaxdispo.Visible = txtmaxdispo.Visible = false;
            btnsirene.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            // Nothing is refilled here; the list comes from column 2 of SirenesConv as it is
            // already loaded.
            colocarsirene();
        }

        /// <summary>
        /// Lists accessories under the same conditions as sirens.
        /// </summary>
        private void btnacessories_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 2))
                return;

            if (!workspace)
                return;

            if (sistemaBindingSource.Count == 0)
                return;

            if (central == 0)
                return;

            last_inserted_device_type = botao_t.ACESSORIOS;
            botao = 5;
            lblmaxdispo.Visible = txtmaxdispo.Visible = false;
            btnacessories.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;

            // No table is refilled; the rows come from Dispositivos as already loaded.
            colocaracessorios();
        }

        /// <summary>
        /// Lists loop detectors. In project mode it returns on tabs 0 and 1, so it works from index
        /// 2 on; in loop mode it always proceeds.
        /// </summary>
        private void btndetector_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1))
                return;

            // central is checked only in project mode. Loop mode lists devices without a chosen
            // family.
            if (central == 0 && workspace)
                return;

            botao = 6;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = Color.Blue;
            last_inserted_device_type = botao_t.LOOPDETECTORS;
            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            // Column 1 of Dispositivos must hold exactly the text textos(93, lang) gives for the
            // current lang, or no row matches. grupo keeps this value after the click.
            grupo = textos(93, lang);
            lstequipment.Items.Clear();

            // Rows are read by position up to the binding source Count, so the source must list
            // the table's rows in the same order and number.
            for (int x = 0; x < dispositivosBindingSource.Count; x++)
            {
                DataRow row = loopDataSet.Dispositivos.Rows[x];

                if (row[1].ToString() == grupo)
                    lstequipment.Items.Add(row[2].ToString());
            }
            // The list height is 18 per item, capped at 198 with a scrollbar. For example, 5 items
            // give 90; 15 items give 270, which is capped to 198. An empty list gets height 0 and
            // no selection.
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;

                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            // The list opens under btndetector at y 20. The other three buttons follow at 20, 40
            // and 60 plus the list height; with 5 items they sit at 110, 130 and 150.
            btndetector.Location = new Point(0, 0);
            lstequipment.Location = new Point(2, 20);
            lstequipment.Size = new Size(158, lstlocal);
            btncallpoint.Location = new Point(0, 20 + lstlocal);
            btnsounder.Location = new Point(0, 40 + lstlocal);
            btnmodule.Location = new Point(0, 60 + lstlocal);
        }

        /// <summary>
        /// Same as btndetector_Click but for the group textos(94, lang), with the list opening
        /// under the second button.
        /// </summary>
        private void btncallpoint_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1))
                return;

            if (central == 0 && workspace)
                return;

            botao = 7;
            last_inserted_device_type = botao_t.LOOPCALLPOINT;
            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            grupo = textos(94, lang);
            btncallpoint.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
            lstequipment.Items.Clear();

            for (int x = 0; x < dispositivosBindingSource.Count; x++)
            {
                DataRow row = loopDataSet.Dispositivos.Rows[x];
                if (row[1].ToString() == grupo)
                {
                    lstequipment.Items.Add(row[2].ToString());
                }
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;

                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }
            // The list sits at y 40. With 3 items it is 54 high, so btnsounder moves to 94 and
            // btnmodule to 114.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            lstequipment.Location = new Point(2, 40);
            lstequipment.Size = new Size(158, lstlocal);
            btnsounder.Location = new Point(0, 40 + lstlocal);
            btnmodule.Location = new Point(0, 60 + lstlocal);
        }

        /// <summary>
        /// Same pattern for the group textos(95, lang), with the list under the third button.
        /// </summary>
        private void btnsounder_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1))
                return;

            if (central == 0 && workspace)
                return;

            botao = 8;
            last_inserted_device_type = botao_t.LOOPSOUNDER;
            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            btnsounder.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnmodule.ForeColor = SystemColors.ControlText;
            grupo = textos(95, lang);
            lstequipment.Items.Clear();

            for (int x = 0; x < dispositivosBindingSource.Count; x++)
            {
                DataRow row = loopDataSet.Dispositivos.Rows[x];
                if (row[1].ToString() == grupo)
                    lstequipment.Items.Add(row[2].ToString());
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;

                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // Only btnmodule sits below the list, at 60 plus the list height.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            btnsounder.Location = new Point(0, 40);
            lstequipment.Location = new Point(2, 60);
            lstequipment.Size = new Size(158, lstlocal);
            btnmodule.Location = new Point(0, 60 + lstlocal);
        }

        /// <summary>
        /// Same pattern for the group textos(96, lang), with one extra filter on the connection
        /// column.
        /// </summary>
        private void btnmodule_Click(object sender, EventArgs e)
        {
            if (workspace && (tabulador.SelectedIndex == 0 || tabulador.SelectedIndex == 1))
                return;

            if (central == 0 && workspace)
                return;

            botao = 9;
            lblmaxdispo.Visible = txtmaxdispo.Visible = true;
            last_inserted_device_type = botao_t.LOOPMODULES;
            grupo = textos(96, lang);
            btnmodule.ForeColor = Color.Blue;
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = SystemColors.ControlText;
            btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = SystemColors.ControlText;
            lstequipment.Items.Clear();

            for (int x = 0; x < dispositivosBindingSource.Count; x++)
            {
                DataRow row = loopDataSet.Dispositivos.Rows[x];
                // Column 10 must also equal device_connetion[1]. Accessories use
                // device_connetion[0] from the same column.
                if (row[1].ToString() == grupo && row[10].ToString() == device_connetion[1])
                {
                    lstequipment.Items.Add(row[2].ToString());
                }
            }
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;

                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // btnmodule is the last button, so all four buttons keep fixed places and the list
            // hangs below them at y 80.
            btndetector.Location = new Point(0, 0);
            btncallpoint.Location = new Point(0, 20);
            btnsounder.Location = new Point(0, 40);
            btnmodule.Location = new Point(0, 60);
            lstequipment.Location = new Point(2, 80);
            lstequipment.Size = new Size(158, lstlocal);
        }

        /// <summary>
        /// Reads the same column of Painel as colocarrepetidor; which rows it gets depends on the
        /// fill run before it.
        /// </summary>
        private void colocarpainel()
        {
            colocarequipamento(btnpainel, from DataRow row in loopDataSet.Painel.Rows select row[1].ToString());
        }

        private void colocarrepetidor()
        {
            colocarequipamento(btnrepeater, from DataRow row in loopDataSet.Painel.Rows select row[1].ToString());
        }

        private void colocarinterface()
        {
            colocarequipamento(btninterface, from DataRow row in loopDataSet.Interface.Rows select row[1].ToString());
        }

        private void colocarsirene()
        {
            // Sirens take their names from column 2 of SirenesConv, not column 1.
            colocarequipamento(btnsirene, from DataRow row in loopDataSet.SirenesConv.Rows select row[2].ToString());
        }

        /// <summary>
        /// Panel accessories are the Dispositivos rows connected to the panel, device_connetion[0].
        /// </summary>
        private void colocaracessorios()
        {
            colocarequipamento(btnacessories, from DataRow row in loopDataSet.Dispositivos.Rows
                                              where row[10].ToString() == device_connetion[0]
                                              select row[2].ToString());
        }

        /// <summary>
        /// Lists the names for the project equipment button botaolista, with the same list sizes
        /// as the loop device buttons: the five buttons sit 20 px apart, the list opens right below
        /// botaolista and the buttons after it move down by the list height.
        /// </summary>
        private void colocarequipamento(Button botaolista, IEnumerable<string> nomes)
        {
            // ToArray runs the query at this point, so the names reflect the table after any fill
            // the caller just made.
            lstequipment.Items.Clear();
            lstequipment.Items.AddRange(nomes.ToArray());
            // This uses the same height rule as the loop buttons: 18 per item, a cap of 198 with a
            // scrollbar, and 0 when empty.
            if (lstequipment.Items.Count > 0)
            {
                lstequipment.SelectedIndex = 0;
                btnlocal = lstequipment.Items.Count;
                lstlocal = 18 * btnlocal;
                lstequipment.ScrollAlwaysVisible = false;

                if (lstlocal > 198)
                {
                    lstlocal = 198;
                    lstequipment.ScrollAlwaysVisible = true;
                }
            }
            else
            {
                lstlocal = 0;
                lstequipment.ScrollAlwaysVisible = false;
            }

            // For btnsirene with 2 items: btnpainel 0, btnrepeater 20, btninterface 40, btnsirene
            // 60, list at 80 with height 36, btnacessories 116.
            int y = 0;
            foreach (Button b in new Button[] { btnpainel, btnrepeater, btninterface, btnsirene, btnacessories })
            {
                b.Location = new Point(0, y);
                y += 20;
                if (b == botaolista)
                {
                    lstequipment.Location = new Point(2, y);
                    lstequipment.Size = new Size(158, lstlocal);
                    y += lstlocal;
                }
            }
        }

        /// <summary>
        /// Collapses the device panel. All nine buttons are disabled and stacked 20 apart from y 0
        /// to 160, project buttons first, the list is given height 0 and paneldevices is hidden.
        /// </summary>
        private void disable_loop_buttons()
        {
            lstequipment.SelectedIndex = 0;
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;
            lstequipment.ScrollAlwaysVisible = false;
            // A list of height 0 takes no room at y 120, so it does not push any button down.
            lstequipment.Location = new Point(2, 120);
            lstequipment.Size = new Size(158, 0);
            btnpainel.Location = new Point(0, 0);
            btnrepeater.Location = new Point(0, 20);
            btninterface.Location = new Point(0, 40);
            btnsirene.Location = new Point(0, 60);
            btnacessories.Location = new Point(0, 80);
            btndetector.Location = new Point(0, 100);
            btncallpoint.Location = new Point(0, 120);
            btnsounder.Location = new Point(0, 140);
            btnmodule.Location = new Point(0, 160);
            paneldevices.Visible = false;
        }
    }
}
