/*
 * Loads catalogue tables from the LoopDataSet table adapters into the form's dataset, picking
 * tables and the Interface query from the workspace flag and the central value, and shows or hides
 * the battery and loop-total result controls as one group.
 */
using System.Windows.Forms;
using Loop_Calculator.LoopDataSetTableAdapters;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Dispositivos is filled in both branches; the workspace branch adds SirenesConv, and only
        /// central 1 or 2 also fill Painel and Interface, so any other central value leaves those
        /// two tables unchanged.
        /// </summary>
        private void iniciarsistemafromprice()
        {
            if (!this.workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
            }
            else if (this.workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                this.sirenesConvTableAdapter.Fill(this.loopDataSet.SirenesConv);
                if (this.central == 1)
                {
                    this.painelTableAdapter.Fill(this.loopDataSet.Painel);
                    // Central 1 and 2 differ only in which Interface query fills the table.
                    this.interfaceTableAdapter.FillByInt(this.loopDataSet.Interface);
                }
                else if (this.central == 2)
                {
                    this.painelTableAdapter.Fill(this.loopDataSet.Painel);
                    this.interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
                }
            }
        }

        /// <summary>
        /// Toggles the same seven controls together so they never appear partly shown; a value
        /// other than SHOW or HIDE matches no case and changes nothing.
        /// </summary>
        private void panel_result_info(Main.state_t info_state)
        {
            switch (info_state)
            {
                case Main.state_t.SHOW:
                    this.lblcapbattotal.Show();
                    this.txtbattotal.Show();
                    this.lblbateria.Show();
                    this.txtbatneed.Show();
                    this.label1.Show();
                    this.grpBoxLacosTotal.Show();
                    this.lbltotalacos.Show();
                    break;
                case Main.state_t.HIDE:
                    this.lblcapbattotal.Hide();
                    this.txtbattotal.Hide();
                    this.lblbateria.Hide();
                    this.txtbatneed.Hide();
                    this.label1.Hide();
                    this.grpBoxLacosTotal.Hide();
                    this.lbltotalacos.Hide();
                    break;
            }
        }
    }
}
