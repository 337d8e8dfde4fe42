/*
 * Computes each loop's quiescent and alarm current, the longest cable its section allows for a
 * voltage of at most 5, and the system's battery need, and it drives the File menu's new, open and
 * save flow. calcularcorrentelaco sums device currents into the loop's Laco row and then calls
 * calculartensaolaco, which finds the length and hands over to colocarimagem. colocarimagem shows
 * the verdict from the shared cond flags and marks the Laco row. calcularbateria then totals the
 * Laco, Sistema, SistemaInterface, sounder and accessory figures. Per-loop arrays use a zero-based
 * index l, which Laco and Lacos rows match as loop number l + 1 under the system key siscol0linha.
 * File commands go through app_navigation, guarded by the altera flag.
 */
using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        //Defenir Variáveis

        //SIRENES
        private int maxvulcan;
        //----------------------------------------------------------------------------
        // Calculadora Vulcan
        private float quisloopt;
        /// <summary>
        /// Together with quisloopt above, these floats are the running sums and times used by
        /// calcularbateria, which zeroes them at the start of every call because it adds to them
        /// with +=.
        /// </summary>
        private float quistotal;
        private float alarmloopt;
        private float alarmtotal;
        private float timemanut;
        private float timealarme;
        private float bateriatotal;
        private float iquismpx;
        private float ialarmmpx;
        private float quistotalparc;
        private float alarmtotalparc;
        private float quissounderparc;
        private float alarmsounderparc;
        private float panelauxparc;
        private float quisintermain;
        private float quisinterep;
        private float quisinterface;
        //----------------------------------------------------------------------------
        private string backup;
        /// <summary>
        /// Holds the last answer returned by mensagem, which the New and Open handlers branch on.
        /// </summary>
        private int mensage;
        /// <summary>
        /// Base window title; NEW_PROJ and HOME rebuild this.Text from it.
        /// </summary>
        private string titulo;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private LoopDataSet loopDataSet;
        private System.Windows.Forms.TabControl tabulador;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtalarmtotal;
        private System.Windows.Forms.TextBox txtquistotal;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.ComboBox cmbseccao;
        private System.Windows.Forms.TextBox txtcomentlaco;
        private System.Windows.Forms.Button btnpainel;
        private System.Windows.Forms.Button btninterface;
        private System.Windows.Forms.Button btnsirene;
        private System.Windows.Forms.Button btndetector;
        private System.Windows.Forms.Button btncallpoint;
        private System.Windows.Forms.Button btnmodule;
        private System.Windows.Forms.Button btnsounder;
        private System.Windows.Forms.Panel pnlstart;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.TextBox txtbattotal;
        private System.Windows.Forms.Panel pnlbotoes;
        private System.Windows.Forms.PictureBox imgwrong;
        private System.Windows.Forms.PictureBox imgright;
        private System.Windows.Forms.RadioButton rdbjuno;
        private System.Windows.Forms.BindingSource lacosBindingSource;
        private System.Windows.Forms.BindingSource sistemaBindingSource;
        private System.Windows.Forms.DataGridView sistemaDataGridView;
        private System.Windows.Forms.BindingSource sirenesBindingSource;
        private System.Windows.Forms.DataGridView sirenesDataGridView;
        private System.Windows.Forms.Button btnmenu;
        private System.Windows.Forms.TextBox txtbatneed;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnacessories;
        private System.Windows.Forms.Button btnrepeater;
        private System.Windows.Forms.DataGridView acessoriosDataGridView;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.Label lblcomp;
        //Variáveis para os limites da central
        private System.Windows.Forms.ToolStripMenuItem editPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem budgetToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdButtom2;
        private System.Windows.Forms.RadioButton rdButtom1;

        #region colocarimagem
        //FUNÇÕES
        private void colocarimagem(int l)
        {
            // Each flagged block below overwrites the text and pictures set by the ones before it.
            // With several flags set, the last one in the order 2, 8, 3, 4, 0, 7, 1 decides what
            // shows. cond[2] and cond[8] are the only flags that leave imgright visible, so they
            // count as a pass when the row is marked below, even though their text is red.
            if (cond[2])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(116, lang);
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            if (cond[8])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(155, lang);
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            if (cond[3])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(117, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[4])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(124, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[0])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(119, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[7])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(177, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            if (cond[1])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Red;
                txtcomentlaco.Text = textos(120, lang);
                imgright.Visible = false;
                imgwrong.Visible = true;
            }
            // Only when none of the seven flags read here is set is the backup text restored in
            // black; cond[5] and cond[6] are not read by this method.
            if (!cond[0] && !cond[1] && !cond[2] && !cond[3] && !cond[4] && !cond[7] && !cond[8])
            {
                txtcomentlaco.Clear();
                txtcomentlaco.ForeColor = System.Drawing.Color.Black;
                txtcomentlaco.Text = backup;
                imgright.Visible = true;
                imgwrong.Visible = false;
            }
            // Each block above sets both pictures, so exactly one is visible by now. The picture,
            // not the text, decides how the loop's Laco row is marked: column 7 holds the fault
            // flag and column 10 holds the message.
            if (imgwrong.Visible)
            {
                // In a project, the key in column 0 of the system grid's current row replaces
                // siscol0linha first. Outside a project, the stored value is used as it is.
                if (workspace)
                    siscol0linha = System.Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                foreach (System.Data.DataRow o in loopDataSet.Laco.Rows)
                {
                    if (System.Convert.ToInt32(o[0]) == siscol0linha && System.Convert.ToInt16(o[1]) == (l + 1))
                    {
                        o[7] = true;
                        o[10] = txtcomentlaco.Text;
                    }
                }
            }
            else if (imgright.Visible)
            {
                // A passing loop has its flag cleared and its stored text emptied. This also
                // happens for cond[2] and cond[8], whose red warning stays on screen.
                if (workspace)
                    siscol0linha = System.Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
                foreach (System.Data.DataRow p in loopDataSet.Laco.Rows)
                {
                    if (System.Convert.ToInt32(p[0]) == siscol0linha && System.Convert.ToInt16(p[1]) == (l + 1))
                    {
                        p[7] = false;
                        p[10] = "";
                    }
                }
            }
        }
        #endregion
        #region verexcessos
        /// <summary>
        /// Only cond 2, 3, 4, 5 and 8 are reset here; cond 0 and 1 come from calcularcorrentelaco
        /// and cond 7 keeps its earlier value. Because the checks form one else-if chain, at most
        /// one flag is set per call, by the first check that matches. Example: vulcanb 0, vulcan
        /// 40, sirloop 70, disendloop 150 gives the terms 80, 30 and 40. Every check fails until
        /// the disendloop &gt; 0 &amp;&amp; sirloop &gt; 32 test, which sets cond[8].
        /// </summary>
        private void verexcessos(int l)
        {
            cond[2] = cond[3] = cond[4] = cond[5] = cond[8] = false;
            // A negative vulcanb matches neither branch and leaves maxvulcan at the value from the
            // previous call.
            if (vulcanb[l] > 0)
                maxvulcan = 64;
            else if (vulcanb[l] == 0)
                maxvulcan = 96;
            if ((disendloop[l] - sirloop[l]) > 125)         //Se dispositivos depois do ultimo sirene for maior que 125
                cond[3] = true;
            else if ((sirloop[l] - (vulcan[l] + vulcanb[l])) > 32)  //Se dispositivos entre sirenes for maior que 32 
                cond[4] = true;
            else if ((vulcan[l] + vulcanb[l]) > maxvulcan)          //Se dispositivos antes da 1ª sirene for maior que 64 ou 96
                cond[4] = true;
            else if ((disendloop[l] - sirloop[l]) + (sirloop[l] - (vulcan[l] + vulcanb[l])) > 125)
                cond[3] = true;
            else if ((sirloop[l] - (vulcan[l] + vulcanb[l])) + (vulcan[l] + vulcanb[l]) > maxvulcan)
                cond[4] = true;
            else if ((disendloop[l] - sirloop[l]) + (vulcan[l] + vulcanb[l]) > 93 + maxvulcan)
                cond[3] = true;
            else if ((disendloop[l] - sirloop[l]) == 0 && sirloop[l] > 32)   //Se totalndispossistivos for 0 e a soma das sirenes maio que 32
                cond[8] = true;
            else if (disendloop[l] > 0 && sirloop[l] > 32)              //Caso a soma das sirenes seja > 32 mas aparelhos > 0
                cond[8] = true;
            else if (disendloop[l] > 125 && sirloop[l] > 0)             //Caso aparelhos > 125 mas soma das sirenes > 0 
                cond[2] = true;
        }
        #endregion
        #region calculartensaolaco
        /// <summary>
        /// Finds the largest cable length for loop l whose total resistance times the alarm current
        /// stays at or below 5, stores it in the loop's Laco row, and then shows the verdict.
        /// </summary>
        private void calculartensaolaco(int l)
        {
            // Any exception, such as section text that does not parse as a number, ends in
            // message(17) and skips storing the length and calling colocarimagem.
            try
            {
                // With no loops, the length is set to 2000 without any voltage check, yet it is
                // still written to the Laco rows and passed to colocarimagem below.
                if (lacosBindingSource.Count == 0)              //Caso não exista laco
                {
                    length[l] = 2000;
                    lblcomp.Text = ("2000");
                }
                else if (lacosBindingSource.Count > 0)
                {
                    // secao is read again from the combo on each call, so the value replaced by
                    // the second list never carries over to the next call.
                    secao[l] = System.Convert.ToSingle(cmbseccao.SelectedItem);
                    if (rdButtom1.Checked)
                    {
                        // The matches compare float.ToString() text, which follows the current
                        // culture, so the comma forms need a culture with a comma decimal
                        // separator. A value matching no entry leaves length[l] at the last
                        // result, which becomes the starting point of the search.
                        if (secao[l].ToString() == "2,5") length[l] = 2000;
                        else if (secao[l].ToString() == "1,5") length[l] = 1200;
                        else if (secao[l].ToString() == "1") length[l] = 800;
                        else if (secao[l].ToString() == "0,8") length[l] = 600;
                        else if (secao[l].ToString() == "0,5") length[l] = 400;
                    }
                    else if (rdButtom2.Checked)
                    {
                        // For this list, the chosen entry is replaced by the cross-section figure
                        // used in the resistance formula, and a starting length is set.
                        if (secao[l].ToString() == "13")
                        {
                            secao[l] = (float)(2.63);
                            length[l] = 2000;
                        }
                        else if (secao[l].ToString() == "14")
                        {
                            secao[l] = (float)(2.08);
                            length[l] = 1575;
                        }
                        else if (secao[l].ToString() == "15")
                        {
                            secao[l] = (float)(1.65);
                            length[l] = 1250;
                        }
                        else if (secao[l].ToString() == "16")
                        {
                            secao[l] = (float)(1.31);
                            length[l] = 1000;
                        }
                        else if (secao[l].ToString() == "17")
                        {
                            secao[l] = (float)(1.04);
                            length[l] = 800;
                        }
                        else if (secao[l].ToString() == "18")
                        {
                            secao[l] = (float)(0.82);
                            length[l] = 600;
                        }
                    }
                    // The search steps down by 1 from the starting length and stops at the first
                    // length whose voltage is at most 5, so the result is the largest whole length
                    // within the limit. If no length qualifies, the loop ends with length 1, the
                    // last value assigned. Example: resistividade 0.0172, section 2.5, no devices
                    // or isolators and alarmloop 200 give 13.76 × 0.2 = 2.752 at 2000, so the
                    // search stops on its first pass.
                    for (float i = length[l]; i > 0; i--)
                    {
                        length[l] = i;
                        // Total resistance is the cable resistance plus 2·rescon for every device
                        // and 2 × 0.015 for every isolator. For example, resistividade 0.0172,
                        // 1000 m at 1.5 gives 11.47, before the device and isolator terms.
                        resoma[l] = resistividade * (i / secao[l]) + (2 * rescon) * distotalloop[l] + isolador2[l] * 2 * (float)(0.015);
                        // The alarm-current sum is divided by 1000 before multiplying, so
                        // alarmloop 200 allows a resistance of up to 25.
                        tensao[l] = resoma[l] * (alarmloop[l] / 1000);
                        if (tensao[l] <= 5)
                            break;
                    }
                    // label2 shows only the cable term for the final length, rounded to two
                    // decimals, without the device and isolator terms.
                    label2.Text = (Math.Round((resistividade * (length[l] / secao[l])), 2)).ToString();
                }
                lblcomp.Text = (length[l]).ToString();
                foreach (System.Data.DataRow laco in loopDataSet.Laco.Rows)
                {
                    if (System.Convert.ToInt32(laco[0]) == siscol0linha && System.Convert.ToInt16(laco[1]) == (l + 1))
                    {
                        // The length is stored as Int16 in column 3; the largest starting length,
                        // 2000, fits.
                        laco[3] = System.Convert.ToInt16(length[l]);
                    }
                }
                // colocarimagem runs last, so the verdict uses the cond flags as they stand at
                // this point, including those just set by calcularcorrentelaco.
                colocarimagem(l);
            }
            catch
            {
                message(17);
            }
        }
        #endregion
        #region calcularcorrentelaco
        /// <summary>
        /// Sums the quiescent and alarm currents of loop l from its devices (the Lacos rows hold
        /// unit currents), checks them against the loop limits, keeps them in the loop's Laco row
        /// and refreshes the loop results, the cable length and, in a project, the battery.
        /// </summary>
        private void calcularcorrentelaco(int l)
        {
            // Both sums are zeroed so that the device rows below rebuild them from scratch.
            quisloop[l] = alarmloop[l] = 0;
            foreach (System.Data.DataRow dispositivo in loopDataSet.Lacos.Rows)
            {
                if (System.Convert.ToInt32(dispositivo[0]) == siscol0linha && System.Convert.ToInt16(dispositivo[1]) == (l + 1))
                {
                    // Column 2 is the device count, multiplied by the unit current in column 5 for
                    // quiescent and column 6 for alarm.
                    quisloop[l] += System.Convert.ToInt16(dispositivo[2]) * System.Convert.ToSingle(dispositivo[5]);
                    alarmloop[l] += System.Convert.ToInt16(dispositivo[2]) * System.Convert.ToSingle(dispositivo[6]);
                }
            }
            // The flags are assigned, not only set, so a loop back within its limits clears them.
            cond[0] = quisloop[l] > loop_iquis_max;
            cond[1] = alarmloop[l] > loop_ialarm_max;
            foreach (System.Data.DataRow laco in loopDataSet.Laco.Rows)
            {
                if (System.Convert.ToInt32(laco[0]) == siscol0linha && System.Convert.ToInt16(laco[1]) == (l + 1))
                {
                    laco[8] = quisloop[l];
                    laco[9] = alarmloop[l];
                }
            }
            // This order matters: calculartensaolaco uses the alarmloop[l] just computed, and
            // calcularbateria sums the Laco columns 8 and 9 written above.
            actualizargrupolaco(l);
            calculartensaolaco(l);
            if (workspace && sistemaBindingSource.Count > 0)
                calcularbateria();
        }

        /// <summary>
        /// The section of a loop shown on the loop tab is kept in its Laco row and its cable length
        /// worked out again; refilling the list elsewhere changes nothing.
        /// </summary>
        private void cmbseccao_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabulador.SelectedTab != tabPage3 || tabLacos.SelectedIndex < 0 || cmbseccao.SelectedIndex < 0 || lacosBindingSource.Count == 0)
                return;
            // The section is stored only when it differs as a float, so picking the same value
            // again does not set altera; the length is still worked out again below.
            foreach (System.Data.DataRow q in loopDataSet.Laco.Rows)
            {
                if (System.Convert.ToInt32(q[0]) == siscol0linha && System.Convert.ToInt16(q[1]) == (tabLacos.SelectedIndex + 1)
                    && System.Convert.ToSingle(q[2]) != System.Convert.ToSingle(cmbseccao.SelectedItem))
                {
                    q[2] = cmbseccao.SelectedItem;
                    altera = true;
                }
            }
            calculartensaolaco(tabLacos.SelectedIndex);
        }

        /// <summary>
        /// CheckedChanged also fires for the button losing its check, so only the newly checked
        /// button rebuilds the list.
        /// </summary>
        private void rdButtom1_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdButtom1.Checked)
                return;
            cmbseccao.Items.Clear();
            cmbseccao.Items.AddRange(new object[] { "0,5", "0,8", "1", "1,5", "2,5" });
            seccao = 79;
            // Index 4 selects "2,5", the last and largest entry. Because Clear left no selection,
            // this raises SelectedIndexChanged, which runs the length calculation again when its
            // guard passes.
            cmbseccao.SelectedIndex = 4;
        }

        private void rdButtom2_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdButtom2.Checked)
                return;
            cmbseccao.Items.Clear();
            cmbseccao.Items.AddRange(new object[] { "18", "17", "16", "15", "14", "13" });
            seccao = 80;
            // Index 5 selects "13", which calculartensaolaco maps to 2.63 with a starting length
            // of 2000.
            cmbseccao.SelectedIndex = 5;
        }
        #endregion
        #region calcularbateria
        /// <summary>
        /// Totals the quiescent and alarm currents of the whole installation and picks a battery
        /// from baterias, then shows either those totals or the current row's own figures.
        /// </summary>
        private void calcularbateria()
        {
            // With no system rows, everything is shown as zero, the battery need is shown as "00",
            // and all error marks are cleared.
            if (sistemaBindingSource.Count == 0)             //Caso não exista painel
            {
                txtquistotal.Text = "0";
                txtalarmtotal.Text = "0";
                txtbattotal.Text = "0";
                txtbatneed.Text = "00";
                errorProvider1.SetError(txtalarmtotal, "");
                errorProvider1.SetError(sirenesDataGridView, "");
                errorProvider1.SetError(acessoriosDataGridView, "");
                errorProvider1.SetError(lbltotal, "");
                errorProvider2.SetError(lbltotal, "");
            }
            else if (sistemaBindingSource.Count > 0)        //Decidir tipo de bateria consoante o painel
            {
                timealarme = timemanut = panelauxparc = 0;
                alarmsounderparc = quissounderparc = alarmtotalparc = quistotalparc = 0;
                ialarmmpx = iquismpx = 0;
                quisinterface = quisinterep = quisintermain = 0;
                alarmloopt = quisloopt = 0;
                alarmtotal = 0;
                quistotal = 0;
                bateriatotal = 0;
                foreach (System.Data.DataRow sistema in loopDataSet.Sistema.Rows)
                {
                    // Only the Sistema row keyed 1 supplies the auxiliary current, the standby
                    // time and the alarm time, with column 8 divided by 60. If no row has key 1,
                    // both times stay 0 and the battery need comes out as 0.
                    if (System.Convert.ToInt16(sistema[0]) == 1)
                    {
                        panelauxparc = System.Convert.ToSingle(sistema[6]);
                        timemanut = System.Convert.ToSingle(sistema[7]);
                        timealarme = System.Convert.ToSingle((sistema[8]))/60;
                    }
                    // Every Sistema row adds its own currents, whichever system is selected.
                    quistotalparc += System.Convert.ToSingle(sistema[4]);
                    alarmtotalparc += System.Convert.ToSingle(sistema[5]);
                }
                foreach (System.Data.DataRow laco in loopDataSet.Laco.Rows)
                {
                    // Loop currents come only from the Laco rows of the selected system.
                    if (System.Convert.ToInt32(laco[0]) == siscol0linha)
                    {
                        quisloopt += System.Convert.ToSingle(laco[8]);
                        alarmloopt += System.Convert.ToSingle(laco[9]);
                    }
                }
                foreach (System.Data.DataRow sistema in loopDataSet.Sistema.Rows)
                {
                    foreach (System.Data.DataRow sistema_interface in loopDataSet.SistemaInterface.Rows)
                    {
                        // Each interface row counts once for every Sistema row with the same key,
                        // so duplicate system keys would count it twice. The split into main and
                        // other systems is summed back together below, so it does not change the
                        // totals.
                        if (siscol0linha == System.Convert.ToInt16(sistema[0]) && System.Convert.ToInt16(sistema[0]) == System.Convert.ToInt16(sistema_interface[0]))
                        {
                            quisintermain += (System.Convert.ToSingle(sistema_interface[3]) * System.Convert.ToSingle(sistema_interface[1]));
                        }
                        else if (siscol0linha != System.Convert.ToInt16(sistema[0]) && System.Convert.ToInt16(sistema[0]) == System.Convert.ToInt16(sistema_interface[0]))
                        {
                            quisinterep += (System.Convert.ToSingle(sistema_interface[3]) * System.Convert.ToSingle(sistema_interface[1]));
                        }
                    }
                }
                // The sounder and accessory sums are taken once, outside the loop over Sistema
                // rows.
                for (int o = 0; o < sirenesBindingSource.Count; o++)
                {
                    // Sounder figures are read straight from grid columns 3 and 4 of each row,
                    // with no quantity factor here.
                    quissounderparc += System.Convert.ToSingle(sirenesDataGridView[3, o].Value);
                    alarmsounderparc += System.Convert.ToSingle(sirenesDataGridView[4, o].Value);
                }
                foreach (System.Data.DataRow acessorio in loopDataSet.Acessorios.Rows)
                {
                    // Accessory currents in columns 3 and 4 are multiplied by the quantity in
                    // column 1.
                    iquismpx += System.Convert.ToSingle(acessorio[3]) * System.Convert.ToSingle(acessorio[1]);
                    ialarmmpx += System.Convert.ToSingle(acessorio[4]) * System.Convert.ToSingle(acessorio[1]);
                }
                quisinterface = quisintermain + quisinterep;
                quistotal += System.Convert.ToSingle(Math.Round((quisloopt + quistotalparc + quisinterface + quissounderparc + panelauxparc + iquismpx), 2));
                // The alarm total adds quisinterface, the same interface figure used for the
                // quiescent total, and the panel auxiliary current appears in both totals.
                alarmtotal += System.Convert.ToSingle(Math.Round((alarmloopt + alarmtotalparc + quisinterface + alarmsounderparc + panelauxparc + ialarmmpx), 2));
                // Example: quistotal 500, standby time 24, alarmtotal 1500 and column 8 value 30
                // (so timealarme 0.5) give (0.5 × 24 + 1.5 × 0.5) × 1.2 = 15.3.
                bateriatotal += System.Convert.ToSingle(Math.Round((((((quistotal) / 1000) * timemanut) + ((alarmtotal) / 1000) * timealarme) * 1.2), 2));
                // The scan takes the first of the 14 entries, in array order, that is at least
                // bateriatotal and writes it to column 9 of the system grid's current row.
                for (int j = 0; j < 14; j++)
                {
                    if (baterias[j] >= bateriatotal)
                    {
                        txtbatneed.Text = baterias[j].ToString();
                        sistemaDataGridView[9, sistemaDataGridView.CurrentRow.Index].Value = baterias[j];
                        // central 1 and 2 run the same threshold test; any other value leaves
                        // errorProvider2 untouched here.
                        switch (central)
                        {
                            case 1:
                                if (bateriatotal > system_vars.main_panel_bat_threshold)
                                {
                                    errorProvider2.SetIconPadding(lbltotal, 30);
                                    errorProvider2.SetError(lbltotal, textos(137, lang) + " " + textos(138, lang));
                                    // This method only ever sets the flag to true and never resets
                                    // it.
                                    system_vars.exceeded_en54 = true;
                                }
                                else
                                {
                                    errorProvider2.SetError(lbltotal, "");
                                }
                                break;
                            case 2:
                                if (bateriatotal > system_vars.main_panel_bat_threshold)
                                {
                                    errorProvider2.SetIconPadding(lbltotal, 30);
                                    errorProvider2.SetError(lbltotal, textos(137, lang) + " " + textos(138, lang));
                                    system_vars.exceeded_en54 = true;
                                }
                                else
                                {
                                    errorProvider2.SetError(lbltotal, "");
                                }
                                break;
                        }
                        break;
                    }
                }
                // Only the last entry is compared. When it is below the need, the need is shown as
                // 0 and the error carries just the first text.
                if (baterias[13] < bateriatotal)
                {
                    txtbatneed.Text = "0";
                    sistemaDataGridView[9, sistemaDataGridView.CurrentRow.Index].Value = 0;
                    errorProvider2.SetIconPadding(lbltotal, 30);
                    errorProvider2.SetError(lbltotal, textos(137, lang));
                }
                // The current row's key decides the display. Rows other than key 1 show their own
                // columns 4 and 5 and clear the error marks set above, while the column-9 cell
                // written by the scan keeps its value.
                if (System.Convert.ToInt16(sistemaDataGridView.CurrentRow.Cells[0].Value) == 1)     //Caso seja o painel resultado a mostrar
                {
                    panel_result_info(state_t.SHOW);
                    txtbattotal.Text = bateriatotal.ToString();
                    txtquistotal.Text = quistotal.ToString();
                    txtalarmtotal.Text = alarmtotal.ToString();
                }
                else
                {
                    panel_result_info(state_t.HIDE);
                    txtquistotal.Text = System.Convert.ToSingle(sistemaDataGridView.CurrentRow.Cells[4].Value).ToString();
                    txtalarmtotal.Text = System.Convert.ToSingle(sistemaDataGridView.CurrentRow.Cells[5].Value).ToString();
                    txtbattotal.Text = "0";
                    txtbatneed.Text = "00";
                    errorProvider1.SetError(txtalarmtotal, "");
                    errorProvider1.SetError(sirenesDataGridView, "");
                    errorProvider1.SetError(acessoriosDataGridView, "");
                    errorProvider1.SetError(lbltotal, "");
                    errorProvider2.SetError(lbltotal, "");
                }
            }
        }
        #endregion
        #region fileToolStripMenuItem1_Click
        /// <summary>
        /// Menu item visibility is rebuilt on each click. There are three states: outside a project
        /// everything is hidden; in a project with central set everything is shown; with central 0
        /// only Open is shown. The arguments are unused, so HOME calls this method with nulls.
        /// </summary>
        private void fileToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!workspace)
            {
                newToolStripMenuItem1.Visible = false;
                openToolStripMenuItem1.Visible = false;
                toolStripSeparator1.Visible = false;
                saveToolStripMenuItem1.Visible = false;
                saveAsToolStripMenuItem1.Visible = false;
                toolStripSeparator2.Visible = false;
                printPreviewToolStripMenuItem1.Visible = false;
                toolStripSeparator3.Visible = false;
            }
            else if (workspace && central != 0)
            {
                newToolStripMenuItem1.Visible = true;
                openToolStripMenuItem1.Visible = true;
                toolStripSeparator1.Visible = true;
                saveToolStripMenuItem1.Visible = true;
                saveAsToolStripMenuItem1.Visible = true;
                toolStripSeparator2.Visible = true;
                printPreviewToolStripMenuItem1.Visible = true;
                toolStripSeparator3.Visible = true;
            }
            else if (workspace && central == 0)
            {
                newToolStripMenuItem1.Visible = false;
                openToolStripMenuItem1.Visible = true;
                toolStripSeparator1.Visible = false;
                saveToolStripMenuItem1.Visible = false;
                saveAsToolStripMenuItem1.Visible = false;
                toolStripSeparator2.Visible = false;
                printPreviewToolStripMenuItem1.Visible = false;
                toolStripSeparator3.Visible = false;
            }
        }
        #endregion fileToolStripMenuItem1_Click

        /// <summary>
        /// Central dispatcher for reading, saving, cancelling, starting a new project and returning
        /// to the start panel.
        /// </summary>
        private void app_navigation(state_t input_var)
        {
            switch (input_var)
            {
                case state_t.READ_FILE:
                    // The file name is cleared so the dialog opens empty; cancelling the dialog
                    // changes nothing.
                    this.openFileDialog1.FileName = "";
                    this.openFileDialog1.Filter = (textos(109, lang));
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Values and tables are reset before ler runs, so loaded data does not mix
                        // with the previous project.
                        rdbjuno.Hide();
                        rdbjunior.Hide();
                        iniciarvaloreszero();
                        limpartabelas();
                        ler();
                    }
                    break;
                case state_t.SAVE_FILE: escrever(); break;
                // Buttons are restored for the current tab index, and altera is cleared, so
                // pending edits are no longer flagged as unsaved.
                case state_t.CANCEL:
                    if (tabulador.SelectedIndex == 0) { manage_buttons(state_t.PROJECT_TAB); }
                    else if (tabulador.SelectedIndex == 1) manage_buttons(state_t.SYSTEM_TAB);
                    else if (tabulador.SelectedIndex == 2) manage_buttons(state_t.LOOP_TAB);
                    altera = false;
                    break;
                case state_t.NEW_PROJ:
                    // central 0 makes the File menu offer only Open until central is set again.
                    central = 0;                       //Ficheiro novo
                    iniciarvaloreszero();
                    limpartabelas();
                    iniciarsistema(true);
                    tabulador.SelectedIndex = 0;
                    tabulador.TabPages.Remove(tabPage2);
                    tabulador.TabPages.Remove(tabPage3);
                    this.Text = textos(108, lang) + ": " + titulo;
                    // Clearing the file names makes the next Save go through Save As.
                    saveFileDialog1.FileName = openFileDialog1.FileName = "";
                    manage_buttons(state_t.PROJECT_TAB);
                    rdbjuno.Show();
                    rdbjunior.Show();
                    // Clearing the project fields above is not an edit.
                    altera = false;
                    break;
                case state_t.HOME:
                    iniciarvaloreszero();
                    limpartabelas();
                    central = 0;
                    btnmenu.Visible = tabulador.Visible = pnlbotoes.Visible = false;
                    btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = false;
                    btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;
                    pnlstart.Visible = true;
                    rdbjuno.Checked = false;
                    rdbjunior.Checked = false;
                    // workspace must be false before the call below so that the File menu takes
                    // its hide-everything branch.
                    workspace = false;
                    fileToolStripMenuItem1_Click(null, null);
                    editPriceToolStripMenuItem.Visible = false;
                    budgetToolStripMenuItem.Visible = false;
                    this.Text = titulo;
                    saveFileDialog1.FileName = openFileDialog1.FileName = "";
                    altera = false;
                    rdbjuno.Show();
                    rdbjunior.Show();
                    break;
            }
        }
        #region newToolStripMenuItem1_Click
        private void newToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With unsaved edits, the mensagem answer decides the path: 1 starts a new project
            // without saving, 2 cancels, and 0 saves first. Any other answer does nothing.
            if (altera)
            {
                mensage = mensagem(0, "");
                if (mensage == 1)
                {
                    app_navigation(state_t.NEW_PROJ);
                }
                else if (mensage == 2)
                {
                    app_navigation(state_t.CANCEL);
                }
                else if (mensage == 0)
                {
                    // When panelmain is false, only message(0) is shown; nothing is saved and no
                    // new project starts.
                    if (!panelmain)
                    {
                        message(0);
                    }
                    else if (saveFileDialog1.FileName != "")
                    {
                        app_navigation(state_t.SAVE_FILE);
                        app_navigation(state_t.NEW_PROJ);
                    }
                    else if (saveFileDialog1.FileName == "")
                    {
                        this.saveFileDialog1.Filter = (textos(109, lang));
                        // Cancelling the save dialog leaves the project open with altera still
                        // set.
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            app_navigation(state_t.SAVE_FILE);
                            app_navigation(state_t.NEW_PROJ);
                        }
                    }
                }
            }
            else if (!altera)
            {
                app_navigation(state_t.NEW_PROJ);
            }
        }
        #endregion newToolStripMenuItem1_Click
        #region openToolStripMenuItem1_Click
        /// <summary>
        /// Same choice as for a new project; with save-first, cancelling the save dialog opens no
        /// file. verificar_limites runs after every path, cancel included.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!altera)
            {
                app_navigation(state_t.READ_FILE);
            }
            else if (altera)
            {
                // Unlike New, answer 2 does not call CANCEL here, so altera stays set.
                mensage = mensagem(0, "");

                if (mensage == 1)
                {
                    app_navigation(state_t.READ_FILE);
                }
                else if (mensage == 0)
                {
                    if (!panelmain)
                        message(0);
                    else if (saveFileDialog1.FileName != "")
                    {
                        app_navigation(state_t.SAVE_FILE);
                        app_navigation(state_t.READ_FILE);
                        
                    }
                    else if (saveFileDialog1.FileName == "")
                    {
                        saveFileDialog1.FileName = "";
                        this.saveFileDialog1.Filter = (textos(109, lang));
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            app_navigation(state_t.SAVE_FILE);
                            app_navigation(state_t.READ_FILE);
                        }
                    }
                }
                else if (mensage == 2)           //Cancel
                {
                }
            }
            verificar_limites();
        }
        #endregion openToolStripMenuItem1_Click
        #region saveToolStripMenuItem1_Click
        /// <summary>
        /// Without a file name yet, Save falls through to Save As; when panelmain is false, nothing
        /// is written.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!panelmain)
                message(0);
            else if (saveFileDialog1.FileName != "")
            {
                escrever();
            }
            else if (saveFileDialog1.FileName == "")
            {
                saveAsToolStripMenuItem1_Click(sender, e);
            }
        }
        #endregion saveToolStripMenuItem1_Click
        #region saveAsToolStripMenuItem1_Click
        /// <summary>
        /// Save As shows the dialog on every call, even when a file name is already known, and
        /// writes only on OK.
        /// </summary>
        private void saveAsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!panelmain)
                message(0);
            else
            {
                this.saveFileDialog1.Filter = (textos(109, lang));
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    escrever();
            }
        }
        #endregion saveAsToolStripMenuItem1_Click
    }
}
