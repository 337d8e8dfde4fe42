/*
 * Drives the main form's equipment list and the buttons for adding devices. Picking a list item
 * fills the detail boxes and the picture from the first matching dataset row, chosen by the
 * current botao value. A double click or Return inserts that item in a way that depends on the
 * selected tab and the workspace flag. Loop devices go into the selected loop's tab. System
 * equipment on tab 1 needs a panel (panelmain) and rows in sistemaBindingSource, and is followed
 * by verificar_limites. enable_loop_buttons switches the button set to loop devices and re-runs
 * the click handler of the last inserted type.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Resources;
using Loop_Calculator.LoopDataSetTableAdapters;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Método que habilita ou desabilita os botões da área de inclusão de equipamentos e módulos
        /// </summary>
        private void enable_loop_buttons() {
            // The five system-level buttons (panel, repeater, interface, siren, accessory) are
            // disabled. The next line enables the four loop-device buttons.
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
            btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = true;
            // A single EventArgs instance is passed to whichever click handler matches
            // last_inserted_device_type, invoked with this form as sender. Any value outside the
            // nine listed cases invokes no handler.
            EventArgs e = new EventArgs();

            switch (last_inserted_device_type) {
                case botao_t.PAINEL: btnpainel_Click(this, e); break;
                case botao_t.REPETIDOR: btnrepeater_Click(this, e); break;
                case botao_t.INTERFACE: btninterface_Click(this, e); break;
                case botao_t.SIRENES: btnsirene_Click(this, e); break;
                case botao_t.ACESSORIOS: btnacessories_Click(this, e); break;
                case botao_t.LOOPDETECTORS: btndetector_Click(this, e); break;
                case botao_t.LOOPCALLPOINT: btncallpoint_Click(this, e); break;
                case botao_t.LOOPSOUNDER: btnsounder_Click(this, e); break;         
                case botao_t.LOOPMODULES: btnmodule_Click(this, e); break;
                default: break;
            }

            // paneldevices is shown after the switch whatever type was replayed, including the
            // default case.
            paneldevices.Visible = true;
        }

        private void lstequipment_MouseHover(object sender, EventArgs e)
        {
            // With a workspace open and the first tab selected, the tooltip is cleared. In every
            // other state it shows text 112 in the current language.
            if (workspace && tabulador.SelectedIndex == 0)
                toolTip1.SetToolTip(lstequipment, "");
            else
                toolTip1.SetToolTip(lstequipment, textos(112, lang));
        }

        private void lstequipment_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Without a workspace, tab 0 inserts straight into the selected loop tab and then
            // redraws that loop's devices, whatever botao holds.
            if (tabulador.SelectedIndex == 0 && !workspace) {
                inserirdisplaco(tabLacos.SelectedIndex);
                verdispositivos(tabLacos.SelectedIndex);
            }
            else if (tabulador.SelectedIndex == 1 && workspace)
            {
                if (botao == 1)
                {
                    // A panel can be added only once. If panelmain is already set, message 26 is
                    // shown. If not, the panel is inserted only while exactly two tabs exist, and
                    // adding tabPage3 makes a third. With panelmain false and any other tab count,
                    // nothing happens.
                    if (panelmain)
                        message(26);
                    else if (!panelmain && tabulador.TabCount == 2)
                    {
                        tabulador.TabPages.Add(tabPage3);
                        inserirpainel();
                        verpainel();
                        verificar_limites();
                    }
                }
                else if (botao == 2)
                {
                    // The else-if test is the exact complement of the first one, so either message
                    // 0 is shown or the repeater is inserted. The same pattern is used for botao
                    // 3, 4 and 5.
                    if (sistemaBindingSource.Count == 0 || !panelmain)
                        message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inserirrepetidor();
                        verificar_limites();
                    }
                }
                else if (botao == 3)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain)
                        message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inseririnterface();
                        verinterface();
                        verificar_limites();
                    }
                }
                else if (botao == 4)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain)
                        message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inserirsirene();
                        versirenes();
                        verificar_limites();
                    }
                }
                else if (botao == 5)
                {
                    if (sistemaBindingSource.Count == 0 || !panelmain)
                        message(0);
                    else if (sistemaBindingSource.Count > 0 && panelmain)
                    {
                        inseriracessorio();
                        verificar_limites();
                    }
                }
            }
            else if (tabulador.SelectedIndex == 2 && workspace)
            {
                // Only botao 6 to 9 act here, and only if at least one loop tab exists. Other
                // values, or a tabLacos with no pages, leave the double click with no effect.
                if ((botao == 6 || botao == 7 || botao == 8 || botao == 9) && tabLacos.TabCount > 0)
                {
                    inserirdisplaco(tabLacos.SelectedIndex);
                    verdispositivos(tabLacos.SelectedIndex);
                }
            }
        }
        
        private void lstequipment_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key is handled, and it mirrors the double-click paths. Every other
            // key falls through with no effect.
            if (e.KeyCode == Keys.Return)
            {
                if (tabulador.SelectedIndex == 0 && !workspace)
                {
                    inserirdisplaco(tabLacos.SelectedIndex);
                    verdispositivos(tabLacos.SelectedIndex);
                }
                else if (tabulador.SelectedIndex == 1 && workspace)
                {
                    if (botao == 1)
                    {
                        // On this path the panel is inserted without testing panelmain. The third
                        // tab is added only when exactly two tabs exist.
                        if (tabulador.TabCount == 2)
                            tabulador.TabPages.Add(tabPage3);
                        inserirpainel();
                        verpainel();
                        verificar_limites();
                    }
                    else if (botao == 2)
                    {
                        // The third tab is added only once a panel is there, so message 0
                        // below leaves it out, as a double click does.
                        if (tabulador.TabCount == 2 && panelmain)
                            tabulador.TabPages.Add(tabPage3);

                        if (sistemaBindingSource.Count == 0)
                            message(0);
                        else if (sistemaBindingSource.Count > 0) 
                        {
                            // With rows in sistemaBindingSource but panelmain false, the repeater
                            // is not inserted and no message is shown.
                            if (panelmain)
                            {
                                inserirrepetidor();
                                verificar_limites();
                            }
                        }
                    }
                    else if (botao == 3)
                    {
                        // For botao 3 to 5, the Return path tests only the row count in
                        // sistemaBindingSource, not panelmain.
                        if (sistemaBindingSource.Count == 0)
                            message(0);
                        else if (sistemaBindingSource.Count > 0) 
                        {
                            inseririnterface();
                            verinterface();
                            verificar_limites();
                        }
                    }
                    else if (botao == 4)
                    {
                        if (sistemaBindingSource.Count == 0)
                            message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            inserirsirene();
                            versirenes();
                            verificar_limites();
                        }
                    }
                    else if (botao == 5)
                    {
                        if (sistemaBindingSource.Count == 0)
                            message(0);
                        else if (sistemaBindingSource.Count > 0)
                        {
                            inseriracessorio();
                            verificar_limites();
                        }
                    }
                }
                else if (tabulador.SelectedIndex == 2 && workspace)
                {
                    if ((botao == 6 || botao == 7 || botao == 8 || botao == 9) && tabLacos.TabCount > 0)
                    {
                        inserirdisplaco(tabLacos.SelectedIndex);
                        verdispositivos(tabLacos.SelectedIndex);
                    }
                }
            }
        }

        private void lstequipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An emptied list or selection leaves nothing to show.
            if (lstequipment.SelectedItem == null) return;
            // Each branch scans one table for the first row whose name column equals the selected
            // text, and the break stops at that first match. If no row matches, the text boxes and
            // the picture keep whatever they showed before.
            if (botao == 1)
            {
                foreach (DataRow r in this.loopDataSet.Painel.Rows)
                    if (r[1].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // Columns 3 and 4 of the matching Painel row fill txtiquisdispo and
                        // txtialarmdispo.
                        txtiquisdispo.Text = r[3].ToString();
                        txtialarmdispo.Text = r[4].ToString();
                        // Clearing first is required, because WinForms throws if a second binding
                        // targets the same Image property of picBoxprod. The new binding reads the
                        // row's foto column with formatting enabled.
                        this.picBoxprod.DataBindings.Clear();
                        this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                        break;
                    }
            }
            else if (botao == 2)
            {
                // botao 2 looks up the Painel table, using the same column positions as botao 1.
                foreach (DataRow r in this.loopDataSet.Painel.Rows)
                    if (r[1].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        txtiquisdispo.Text = r[3].ToString();
                        txtialarmdispo.Text = r[4].ToString();
                        this.picBoxprod.DataBindings.Clear();
                        this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                        break;
                    }
            }
            else if (botao == 3)
            {
                foreach (DataRow r in loopDataSet.Interface.Rows)
                    if (r[1].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // An Interface row supplies a single value, column 2, which is written to
                        // both text boxes.
                        txtiquisdispo.Text = txtialarmdispo.Text = r[2].ToString();
                        this.picBoxprod.DataBindings.Clear();
                        this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                        break;
                    }
            }
            else if (botao == 4)
            {
                // SirenesConv rows are matched on column 2 rather than column 1, and their values
                // sit in columns 4 and 5.
                foreach (DataRow r in loopDataSet.SirenesConv.Rows)
                    if (r[2].ToString() == lstequipment.SelectedItem.ToString())
                        {
                            txtiquisdispo.Text = r[4].ToString();
                            txtialarmdispo.Text = r[5].ToString();
                            this.picBoxprod.DataBindings.Clear();
                            this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                            break;
                        }
            }
            else if (botao == 5)
            {
                // botao 5 uses the Dispositivos table with the same column positions as the
                // loop-device branch below, but it leaves txtmaxdispo untouched.
                foreach (DataRow r in loopDataSet.Dispositivos.Rows)
                    if (r[2].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        txtiquisdispo.Text = r[4].ToString();
                        txtialarmdispo.Text = r[5].ToString();
                        this.picBoxprod.DataBindings.Clear();
                        this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                        break;
                    }
            }
            else if (botao == 6 || botao == 7 || botao == 8 || botao == 9)
            {
                // All four loop-device types share one lookup in Dispositivos, matched on column
                // 2.
                foreach (DataRow r in loopDataSet.Dispositivos.Rows)
                    if (r[2].ToString() == lstequipment.SelectedItem.ToString())
                    {
                        // ItemArray.GetValue(3) reads the same value as r[3], though each
                        // ItemArray access builds a new array. Column 3 fills txtmaxdispo, which
                        // only this branch sets.
                        this.txtmaxdispo.Text = r.ItemArray.GetValue(3).ToString();
                        txtiquisdispo.Text = r.ItemArray.GetValue(4).ToString();
                        txtialarmdispo.Text = r.ItemArray.GetValue(5).ToString();

                        this.picBoxprod.DataBindings.Clear();
                        this.picBoxprod.DataBindings.Add("Image", r, "foto", true);
                        break;
                    }
            }
        }
    }
}
