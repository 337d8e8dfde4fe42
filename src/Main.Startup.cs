/*
 * Sets up the main window: the constructor takes a project path from the command line, and
 * Main_Load reads the saved settings from the Lang table, a value sheet, and the Config folder's
 * icon, title and picture. It then either opens that project through ler() or shows the start
 * panel for a new one. Choosing a panel family in rdbcentral_Click sets central, which
 * iniciarsistema uses to pick the panel and interface catalogues to load. State is shared through
 * fields: altera marks unsaved edits and makes Main_FormClosing offer a save, workspace gates tab
 * handling and that prompt, and iniciarvaloreszero zeroes the 13-entry per-loop arrays. Tab
 * changes go through manage_buttons, and the resolve_* methods rename catalogue entries for one
 * customer and write them back to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Loop_Calculator.LoopDataSetTableAdapters;
using System.Threading;
using System.Globalization;
using System.IO;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Nine flags; iniciarvaloreszero clears indices 0 to 6 when a project is reset.
        /// </summary>
        bool[] cond = new bool[9];
        /// <summary>
        /// Each of these per-loop arrays has 13 entries and iniciarvaloreszero zeroes them all;
        /// subgrupo has four entries, zeroed together with the txtgrupo1 to txtgrupo4 boxes being
        /// set to "0".
        /// </summary>
        int[] vulcan = new int[13], vulcanb = new int[13], isolador2 = new int[13], subgrupo = new int[4];
        int[] sirloop = new int[13], disendloop = new int[13], distotalloop = new int[13];
        /// <summary>
        /// Float per-loop values with 13 entries each, matching the integer arrays above.
        /// </summary>
        float[] length = new float[13], quisloop = new float[13], alarmloop = new float[13], alarmpwm = new float[13];
        /// <summary>
        /// baterias holds 14 values in ascending order; the two non-whole ones go through
        /// Convert.ToSingle because a double literal cannot be assigned to a float without a
        /// conversion.
        /// </summary>
        float[] secao = new float[13], tensao = new float[13], resoma = new float[13], baterias = { Convert.ToSingle(4.5), Convert.ToSingle(7.2), 9, 12, 18, 26, 38, 55, 65, 70, 100, 120, 150,200};
        float[] battot = new float[32];
        /// <summary>
        /// Set through Convert.ToSingle for the same reason: the literals are doubles.
        /// </summary>
        float resistividade = Convert.ToSingle(0.0172), rescon = Convert.ToSingle(0.01);
        float detconvquis = 0, detconvalarm = 0;

        /// <summary>
        /// A range record: an id, a min and max pair and a unit text.
        /// </summary>
        struct val
        {
            public short id;
            public double min;
            public double max;
            public string unit;
        };

        /// <summary>
        /// interface_ takes the value 2 by implicit numbering; central holds 0 until
        /// rdbcentral_Click or ler() sets it, and iniciarsistema loads no panel catalogue for 0.
        /// </summary>
        enum central_t
        {
            main_panel = 1,
            interface_
        };

        limites_t system_vars = new limites_t();

        bool remover_dispositivos = false;
        /// <summary>
        /// altera is set by dadosprojecto_TextChanged, cleared by iniciarvaloreszero and
        /// limpartabelas, and read by Main_FormClosing. entrada is true only when the program
        /// started with a path containing ".lcl".
        /// </summary>
        bool prtprev = false, altera = false, workspace = false, entrada = false;
        /// <summary>
        /// botao starts at 1 and is reset to 1 for a new project; tabulador_SelectedIndexChanged
        /// clicks the detector button only while it is below 6.
        /// </summary>
        int sislinha = 0, insiscol = 0, botao = 1;

        botao_t last_inserted_device_type = botao_t.NONE;

        string[] device_group = new string[5] {
            "Detectores",
            "Convencional",
            "Botoneiras",
            "Sirenes",
            "Modulos"
        };
        string[] device_connetion = new string[2] {
            "PAINEL",
            "LOOP"
        };

        int tabela = 0;
        string ficheiro_inicial = "";
        /// <summary>
        /// Filled in Main_Load from the A1:H210 range of the Plan1 sheet in Config\Config.ttl.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 0 means no panel family is chosen yet; Main_Load sets it to 0 at each start.
        /// </summary>
        int central = 0;
        /// <summary>
        /// panelmain enables the repeater, interface, siren and accessory buttons on the System
        /// tab, and a project without it cannot be written on close.
        /// </summary>
        bool panelmain = false, intermain = false, coluna = false;
        int siscol0linha = 0;
        bool combo2 = false, tablaco = false;
        int numlacostotal = 0;
        System.Data.DataTable lacoscopy = new System.Data.DataTable(), lacocopy = new System.Data.DataTable();
        StreamWriter SW;
        StreamReader SR;
        /// <summary>
        /// caminho is reused: first it holds the full path of the settings sheet, then the Config
        /// folder searched for the icon, title and picture.
        /// </summary>
        string caminho = "", moeda = "", currency = "", grupo = "", mainpanel = "", mainterface = "", painel = "";
        string filt, filtro, interint, qart, documentContents, stringToPrint;
        /// <summary>
        /// orca comes from column 2 of the Lang row and sets the check on the budget menu item.
        /// </summary>
        bool orca = false, altera1 = false;
        /// <summary>
        /// seccao is the text row of the cable section caption: 79 for mm², 80 for AWG.
        /// </summary>
        int conta = 0, linha = 0, seccao = 79, btnlocal = 0, lstlocal = 0, qtotal = 0;
        /// <summary>
        /// Loop current limits in mA; calcularcorrentelaco sets cond[0] and cond[1] against them.
        /// </summary>
        const float loop_iquis_max = 250, loop_ialarm_max = 500;

        public Main(string[] args)
        {
            // The designer controls must exist before set_customer_brand assigns images and fonts
            // to them.
            InitializeComponent();

            set_customer_brand();

            // The arguments are joined with a space between them, so a path the shell split at
            // spaces is joined back into a single string. The path is only accepted when it
            // contains ".lcl".
            if (args.Length > 0)
            {
                // Example: the arguments "My" and "Project.lcl" give "My Project.lcl"; a single
                // argument is taken as it is.
                foreach (string a in args)
                    ficheiro_inicial += (ficheiro_inicial == "" ? "" : " ") + a;

                if (ficheiro_inicial.Contains(".lcl"))
                {
                    // entrada makes Main_Load open this file through ler() instead of showing the
                    // start panel; the name is also kept in openFileDialog1 for a later save.
                    entrada = true;
                    openFileDialog1.FileName = ficheiro_inicial;
                }
            }
            else
                entrada = false;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            string s;
            // When the current culture uses a point as percent decimal separator, the thread
            // switches to Portuguese (Portugal), which writes decimals with a comma, matching
            // comma strings such as the "0,5" section items added in iniciarvaloreszero.
            if (CultureInfo.CurrentCulture.NumberFormat.PercentDecimalSeparator == ".")
            {
                CultureInfo culture = new CultureInfo("pt-PT");
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The first Lang row holds the saved settings: column 0 is the language index, column
            // 1 the currency text and column 2 the budget flag. No try block surrounds these
            // reads.
            langTableAdapter.Fill(loopDataSet.Lang);
            lang = Convert.ToInt16(loopDataSet.Lang.Rows[0].ItemArray[0]);
            moeda = loopDataSet.Lang.Rows[0].ItemArray[1].ToString();
            currency = moeda;
            orca = Convert.ToBoolean(loopDataSet.Lang.Rows[0].ItemArray[2]);
            if (orca) budgetToolStripMenuItem.Checked = true;

            // Exactly one language menu item is checked for lang 0 to 7; any other value leaves
            // every item as the designer set it.
            if (lang == 0)
            {
                portugueseToolStripMenuItem1.Checked = true;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 1)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = true;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 2)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = true;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 3)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = true;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 4)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = true;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 5)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = true;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 6)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = true;
                italianoToolStripMenuItem.Checked = false;
            }
            else if (lang == 7)
            {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = true;
            }

            try
            {
                //Abrir Excel com tabela de valores
                caminho = Application.StartupPath + "\\Config\\Config.ttl";
                // The Jet OLE DB provider with Excel 8.0 properties reads the .ttl file as a
                // workbook.
                OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;"
                + "Data Source=" + caminho + ";"
                + "Extended Properties=Excel 8.0;");

                OleDbDataAdapter da = new OleDbDataAdapter("Select * from [Plan1$A1:H210];", conn);

                // If the provider cannot open the sheet, the user is told to run the database
                // engine installer and the message loop is asked to end.
                try
                {
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                }
                catch
                {
                    MessageBox.Show("In order to run this program, please execute 'AccessDatabaseEngine.exe' attached file!", "Atention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Application.ExitThread();
                }

                // Path.Combine keeps the picture path valid for GDI+ where "\\" is no separator.
                caminho = Path.Combine(Application.StartupPath, "Config");
                // Each lookup takes files[0]: the window icon, the title from the first line of a
                // .txt file, and the picture from a .jpg. If a kind of file is missing, files[0]
                // throws and the outer catch shows message 29 and asks the message loop to end.
                String[] files = Directory.GetFiles(caminho, "*.ico");
                Icon ico = new Icon(files[0]);
                this.Icon = ico;
                files = Directory.GetFiles(caminho, "*.txt");
                SR = new StreamReader(files[0]);
                s = SR.ReadLine();
                SR.Close();
                this.Text = s;
                titulo = this.Text;

                files = Directory.GetFiles(caminho, "*.jpg");
                Bitmap b = new Bitmap(files[0]);
                pictureBox1.Image = b;
            }
            catch
            {
                message(29);
                Application.ExitThread();
            }

            // traduzirvisual applies the texts of the chosen language before the start panel is
            // shown.
            traduzirvisual(lang);
            altera = false;
            // Start state: project buttons and tabs hidden, start panel shown, no family chosen
            // and both family radios cleared.
            pnlbotoes.Visible = tabulador.Visible = false;
            pnlstart.Visible = true;
            fileToolStripMenuItem1_Click(sender, e);
            editPriceToolStripMenuItem.Visible = false;
            budgetToolStripMenuItem.Visible = false;
            central = 0;
            rdbjuno.Checked = false;
            rdbjunior.Checked = false;
            // With a command-line project, the system view is entered and the family radios hidden
            // before ler() reads the file, since ler() sets the family itself.
            if (entrada)
            {
                btnsystem_Click(sender, e);
                rdbjuno.Hide();
                rdbjunior.Hide();
                ler();
            }
            else if (!entrada)
            {
                // Clearing both dialog names means the first save of a new project opens a Save
                // dialog in Main_FormClosing.
                saveFileDialog1.FileName = openFileDialog1.FileName = "";
            }
            // A Report.doc left in the program folder is deleted at each start.
            if (File.Exists(Application.StartupPath + "\\Report.doc"))
            {
                File.Delete(Application.StartupPath + "\\Report.doc");
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With workspace false the message loop ends without any save prompt.
            if (!workspace)
            {
                Application.ExitThread();
            }
            else if (workspace)
            {
                if (altera)
                {
                    // mensagem(0, "") gives 0, 1 or 2: 2 keeps the form open, 1 ends without
                    // writing and 0 writes the project first.
                    mensage = mensagem(0, "");
                    if (mensage == 2)
                    {
                        e.Cancel = true;
                    }
                    else if (mensage == 1)
                    {
                        Application.ExitThread();
                    }
                    else if (mensage == 0)
                    {
                        // The write target is chosen in order: the last Save name, then the opened
                        // file's name copied into the Save dialog, then a new Save dialog.
                        // Example: a project opened from "a.lcl" and never saved as something else
                        // is written back to "a.lcl".
                        if (!panelmain)
                        {
                            message(0);
                            e.Cancel = true;
                        }
                        else if (saveFileDialog1.FileName != "")
                        {
                            escrever();
                            Application.Exit();
                        }
                        else if (openFileDialog1.FileName != "")
                        {
                            saveFileDialog1.FileName = openFileDialog1.FileName;

                            escrever();
                            Application.Exit();
                        }
                        else if (saveFileDialog1.FileName == "")
                        {
                            // A Save dialog that is dismissed cancels the close, so the edits stay
                            // open.
                            saveFileDialog1.FileName = "";
                            saveFileDialog1.Filter = textos(109, lang);
                            saveFileDialog1.DefaultExt = "lcl";
                            // If the Save dialog is dismissed, the close is cancelled and the
                            // project stays open.
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                Application.Exit();
                            }
                            else
                                e.Cancel = true;
                        }
                    }
                }
                else if (!altera)
                {
                    // With no unsaved edits the application ends without asking.
                    Application.Exit();
                }
            }
        }

        private void Main_Activated(object sender, EventArgs e)
        {
            // Works with Main_Deactivate: when prtprev is set, the row stored in linha is clicked
            // again at column 3 through sistemaDataGridView1_CellClick, re-running that row's
            // handling on the loop tab; prtprev is then cleared so this runs once per set.
            if (prtprev)
            {
                if (tabulador.SelectedIndex == (int)state_t.LOOP_TAB)
                {
                    sistemaDataGridView1_CellClick(sender, new DataGridViewCellEventArgs(3, linha));
                }
                prtprev = false;
            }
        }

        /// <summary>
        /// Stores the current loop row in linha while the loop tab is showing, for Main_Activated
        /// to click again.
        /// </summary>
        private void Main_Deactivate(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows; then no row is saved.
            if (tabulador.Visible && tabulador.SelectedIndex == (int)state_t.LOOP_TAB && sistemaDataGridView1.CurrentRow != null)
                linha = sistemaDataGridView1.CurrentRow.Index;
        }

        /// <summary>
        /// Resets the form to an empty project: counters, flags and totals go to zero, the per-loop
        /// arrays are zeroed, the section combo is refilled and the loop info and result panels are
        /// disabled.
        /// </summary>
        private void iniciarvaloreszero()
        {
            int i;

            this.tabela = this.qtotal = this.btnlocal = this.lstlocal = this.maxvulcan = this.numlacostotal = linha = 0;

            this.altera = this.panelmain = this.intermain = tablaco = prtprev = false;
            this.mainterface = this.mainpanel = "";

            this.quisinterface = this.quisintermain = this.quisinterep = this.panelauxparc = this.alarmsounderparc = this.iquismpx = this.ialarmmpx = this.quistotalparc = this.alarmtotalparc = this.quissounderparc = 0;

            this.insiscol = this.sislinha = this.siscol0linha = 0;
            botao = 1;
            combo2 = false;
            rdButtom1.Checked = true;
            cmbseccao.Items.Clear();
            this.cmbseccao.Items.Add("0,5");
            this.cmbseccao.Items.Add("0,8");
            this.cmbseccao.Items.Add("1");
            this.cmbseccao.Items.Add("1,5");
            this.cmbseccao.Items.Add("2,5");
            // Index 4 selects "2,5" from the five items just added, and seccao 79 picks the mm²
            // caption row to go with it.
            this.cmbseccao.SelectedIndex = 4;
            this.seccao = 79;
            this.txtcomentlaco.Text = "";
            this.txtgrupo1.Text = this.txtgrupo2.Text = this.txtgrupo3.Text = this.txtgrupo4.Text = "0";
            this.txtdisloop.Text = "0";
            this.txtmissloop.Text = "125";
            this.txttotins.Text = "0";
            this.txtquisloop.Text = "0";
            this.txtalarmloop.Text = "0";
            lblcomp.Text = "2000";
            imgright.Visible = true;
            imgwrong.Visible = false;
            lbltotalacos.Text = "00";
            // colocarlacos gets 13, the same count as the per-loop arrays zeroed below.
            colocarlacos(13);
            esconderbotoes();
            this.pnlloopinfo.Enabled = this.panelres.Enabled = false;
            this.subgrupo[0] = this.subgrupo[1] = this.subgrupo[2] = this.subgrupo[3] = 0;
            for (i = 0; i < 7; i++) cond[i] = false;
            for (i = 0; i < 13; i++)
            {
                this.vulcan[i] = vulcanb[i] = this.isolador2[i] = sirloop[i] = disendloop[i] = distotalloop[i] = 0;
            }
            for (i = 0; i < 13; i++)
            {
                length[i] = quisloop[i] = alarmloop[i] = secao[i] = tensao[i] = resoma[i] = 0.0f;
            }
            this.bateriatotal = this.alarmloopt = this.quistotal = this.alarmtotal = this.timemanut = this.timealarme = quisloopt = 0.0f;
            this.iquismpx = this.ialarmmpx = quistotalparc = alarmtotalparc = quissounderparc = panelauxparc = alarmsounderparc = quisintermain = quisinterep = quisinterface = 0.0f;
            // altera ends false, so a freshly reset project counts as unchanged when the form
            // closes.
            this.altera = false;
        }

        /// <summary>
        /// Each tab state shows one set of navigation controls: the equipment buttons on the System
        /// tab, the loop device buttons on the Loop tab and none on the Project and repeater loop
        /// tabs. lstequipment and paneldevices are shown on the System and Loop tabs only.
        /// </summary>
        void manage_buttons(state_t estado)
        {
            switch (estado)
            {
                case state_t.PROJECT_TAB: // project tab
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();

                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();

                    lstequipment.Hide();
                    paneldevices.Hide();
                break;

                case state_t.SYSTEM_TAB: //system tab
                    btnpainel.Show();
                    btnrepeater.Show();
                    btninterface.Show();
                    btnsirene.Show();
                    btnacessories.Show();

                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();

                    lstequipment.Show();
                    paneldevices.Show();

                    // Entering the System tab checks the limits again.
                    verificar_limites();
                break;

                case state_t.LOOP_TAB: // Loop tab
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();

                    btndetector.Show();
                    btncallpoint.Show();
                    btnsounder.Show();
                    btnmodule.Show();

                    lstequipment.Show();
                    paneldevices.Show();
                break;
                case state_t.REPEATER_LOOP_TAB:
                    btnpainel.Hide();
                    btnrepeater.Hide();
                    btninterface.Hide();
                    btnsirene.Hide();
                    btnacessories.Hide();

                    btndetector.Hide();
                    btncallpoint.Hide();
                    btnsounder.Hide();
                    btnmodule.Hide();

                    lstequipment.Hide();
                    paneldevices.Hide();
                    break;
            }
        }

        /// <summary>
        /// Each tab of a project shows its own buttons: on the system tab the panel button (and,
        /// once the main panel is in, the other equipment buttons) with its list; on the loop tab
        /// the loop device buttons and the loops of the selected system.
        /// </summary>
        private void tabulador_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab changes before a project is open are ignored.
            if (!workspace)
                return;

            if (tabulador.SelectedIndex == (int)state_t.PROJECT_TAB)
                manage_buttons(state_t.PROJECT_TAB);
            else if (tabulador.SelectedIndex == (int)state_t.SYSTEM_TAB)
            {
                manage_buttons(state_t.SYSTEM_TAB);
                btnpainel.Enabled = true;
                // With a main panel in the project the repeater list opens; without one only the
                // panel button works and its list opens.
                btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = panelmain;
                if (panelmain) btnrepeater_Click(sender, e); else btnpainel_Click(sender, e);
            }
            else if (tabulador.SelectedIndex == (int)state_t.LOOP_TAB)
            {
                enable_loop_buttons();
                manage_buttons(state_t.LOOP_TAB);
                // With botao at 6 or above no button is clicked here and the device list is left
                // as it was.
                if (botao < 6) btndetector_Click(sender, e);
                // The loops shown are those of the row selected on the system grid, passed to the
                // loop grid's click handler at column 3.
                if (sistemaDataGridView.CurrentRow != null)
                    sistemaDataGridView1_CellClick(sender, new DataGridViewCellEventArgs(3, sistemaDataGridView.CurrentRow.Index));
            }
        }

        /// <summary>
        /// A grid whose list gets rows while it has no current cell makes its first row current,
        /// as the code expects CurrentRow after an insert; Mono's DataGridView leaves it empty.
        /// </summary>
        private void grelhas_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Every bound grid of the form; the one whose DataSource is the list that raised the
            // event is the one handled.
            DataGridView[] grelhas = { sistemaDataGridView, sistemaDataGridView1, sistemaInterfaceDataGridView, sirenesDataGridView, acessoriosDataGridView,
                laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView, laco5dataGridView, laco6dataGridView, laco7dataGridView,
                laco8dataGridView, laco9dataGridView, laco10dataGridView, laco11dataGridView, laco12dataGridView, laco13dataGridView };

            foreach (DataGridView grelha in grelhas)
            {
                // Only a grid with rows and no current cell is changed; if none of its columns is
                // visible, no cell is made current.
                if (grelha.DataSource == sender && grelha.CurrentCell == null && grelha.Rows.Count > 0)
                {
                    foreach (DataGridViewColumn coluna in grelha.Columns)
                    {
                        if (coluna.Visible)
                        {
                            grelha.CurrentCell = grelha[coluna.Index, 0];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the navigation bar to its empty state: buttons disabled with the default text
        /// colour, totals shown as zero, the equipment list emptied, and every button moved back to
        /// its slot.
        /// </summary>
        void esconderbotoes()
        {
            btnpainel.ForeColor = btnrepeater.ForeColor = btninterface.ForeColor = btnsirene.ForeColor = btnacessories.ForeColor = btndetector.ForeColor = btncallpoint.ForeColor = btnsounder.ForeColor = btnmodule.ForeColor = System.Drawing.SystemColors.ControlText;
            btnpainel.Enabled = btnrepeater.Enabled = btninterface.Enabled = btnsirene.Enabled = btnacessories.Enabled = btndetector.Enabled = btncallpoint.Enabled = btnsounder.Enabled = btnmodule.Enabled = false;
            txtmaxdispo.Text = "";
            txtiquisdispo.Text = txtialarmdispo.Text = "0.0";
            txtquistotal.Text = txtalarmtotal.Text = "0";
            txtbatneed.Text = "00";
            lstequipment.Items.Clear();
            lstequipment.ScrollAlwaysVisible = false;

            //Naviagation bar by default
            lstequipment.Location = new Point(2, 180);
            lstequipment.Size = new Size(158, 234);
            // The nine buttons stack at 20-pixel steps from 0 to 160, so the list placed at 180
            // starts just below the last one.
            btnpainel.Location = new Point(0, 0);
            btnrepeater.Location = new Point(0, 20);  //vertical 20
            btninterface.Location = new Point(0, 40);
            btnsirene.Location = new Point(0, 60);
            btnacessories.Location = new Point(0, 80);

            btndetector.Location = new Point(0, 100);
            btncallpoint.Location = new Point(0, 120);
            btnsounder.Location = new Point(0, 140);
            btnmodule.Location = new Point(0, 160);

            paneldevices.Visible = false;
        }

        private void sistemaDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            verificar_limites();
        }

        private void limpartabelas()
        {
            // Pending edits are ended on each binding source before filters are removed and the
            // tables cleared, so no edit stays open on a row that is being removed.
            this.lacosBindingSource.EndEdit();
            this.lacoBindingSource.EndEdit();
            this.acessoriosBindingSource.EndEdit();
            this.sirenesBindingSource.EndEdit();
            this.sistemaInterfaceBindingSource.EndEdit();
            this.sistemaBindingSource.EndEdit();
            this.lacosBindingSource.RemoveFilter();
            this.lacoBindingSource.RemoveFilter();
            this.acessoriosBindingSource.RemoveFilter();
            this.sirenesBindingSource.RemoveFilter();
            this.sistemaInterfaceBindingSource.RemoveFilter();
            this.sistemaBindingSource.RemoveFilter();
            // The dataset tables are emptied with Sistema last, after the loop, siren, accessory
            // and interface tables.
            this.loopDataSet.Lacos.Clear();
            this.loopDataSet.Laco.Clear();
            this.loopDataSet.Acessorios.Clear();
            this.loopDataSet.Sirenes.Clear();
            this.loopDataSet.SistemaInterface.Clear();
            this.loopDataSet.Sistema.Clear();
            // An emptied project counts as unchanged, so closing does not offer to save it.
            this.altera = false;
        }

        /// <summary>
        /// The customer is fixed to QUANOMEX here. Every resolve_* method below has an empty switch
        /// branch for that customer, so no names change.
        /// </summary>
        private void mudar_nome_artigos()
        {
            customer_t customer = customer_t.QUANOMEX;

            resolve_panel_name(customer);
            resolve_interface_name(customer);
            resolve_device_name(customer);
            resolve_sirenes_conv_name(customer);
        }

        /// <summary>
        /// Renames panels whose name starts with to_change[j] when customers[j] is set, using the
        /// row of change_by given by the customer's enum value. Example: for JALVATIA, "OCTO+ 4"
        /// becomes "MAGNUM 25" followed by " 4". The changed table is written back to the database,
        /// so a rename is permanent.
        /// </summary>
        private void resolve_panel_name(customer_t customer_name)
        {
            
            // customers[j] switches on pair j: a name starting with to_change[j] gets
            // change_by[row, j] in place of that prefix. Example: "GEKKO 2" becomes "MAGNUM 10"
            // followed by " 2".
            bool[] customers = new bool[4] { false, false, false, false };
            string[] to_change = new string[4] { "GEKKO", "OCTO+", " ", " " };
            string[,] change_by = new string[7, 4] { { "", "", "", "" }, 
                                                     { "MAGNUM 10", "MAGNUM 25", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" } };

            // Only one case sets flags, turning on both panel prefixes; every other customer
            // leaves all four flags false and nothing is renamed.
            switch (customer_name)
            {
                case customer_t.SYNOREN: break;

                case customer_t.JALVATIA:
                    {
                        customers[0] = true;
                        customers[1] = true;      
                    }
                break;

                case customer_t.TORLANEX: break;

                case customer_t.BRAVIRO: break;

                case customer_t.QUANOMEX: break;

                case customer_t.MELVITRA: break;

                case customer_t.RENTETRO: break;


                default: break;
            }

            // Each row is renamed at most once, as the break stops at the first matching prefix.
            // Since StartsWith matched, IndexOf returns 0 and Remove drops exactly the prefix.
            for (ushort i = 0; i <= loopDataSet.Painel.Rows.Count - 1; i++)
            {
                for (ushort j = 0; j <= to_change.Length - 1; j++)
                {
                    if (customers[j])
                    {
                        if (loopDataSet.Painel.Rows[i][1].ToString().StartsWith(to_change[j]))
                        {
                            // The customer's enum value, converted with Convert.ToInt16, selects
                            // the row of change_by, so that value must be below 7.
                            loopDataSet.Painel.Rows[i][1] = change_by[Convert.ToInt16(customer_name), j] + loopDataSet.Painel.Rows[i][1].ToString().Remove(loopDataSet.Painel.Rows[i][1].ToString().IndexOf(to_change[j]), to_change[j].Length);
                            break;
                        }
                    }
                }
            }

            // Update sends the changed rows back through the table adapter, so renamed names stay
            // in the database.
            painelTableAdapter.Update(loopDataSet.Painel);
        }

        private void resolve_interface_name(customer_t customer_name)
        {
            bool[] customers = new bool[4] { false, false, false, false };
            string[] to_change = new string[4] { "", "", " ", " " };
            string[,] change_by = new string[7, 4] { { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" } };

            
            // No case sets a flag, so the loop below renames nothing and Update finds no changed
            // rows to write.
            switch (customer_name)
            {
                case customer_t.SYNOREN: break;

                case customer_t.JALVATIA: break;

                case customer_t.TORLANEX: break;

                case customer_t.BRAVIRO: break;

                case customer_t.QUANOMEX: break;

                case customer_t.MELVITRA: break;

                case customer_t.RENTETRO: break;


                default: break;
            }

            // Same rename loop as resolve_panel_name, on column 1 of the Interface table.
            for (ushort i = 0; i <= loopDataSet.Interface.Rows.Count - 1; i++)
            {
                for (ushort j = 0; j <= to_change.Length - 1; j++)
                {
                    if (customers[j])
                    {
                        if (loopDataSet.Interface.Rows[i][1].ToString().StartsWith(to_change[j]))
                        {
                            loopDataSet.Interface.Rows[i][1] = change_by[Convert.ToInt16(customer_name), j] + loopDataSet.Interface.Rows[i][1].ToString().Remove(loopDataSet.Interface.Rows[i][1].ToString().IndexOf(to_change[j]), to_change[j].Length);
                            break;
                        }
                    }
                }
            }

            interfaceTableAdapter.Update(loopDataSet.Interface);
        }

        /// <summary>
        /// Renames the device names in column 2 of Dispositivos. For JALVATIA, "VALKYRIE x" becomes
        /// "ELO VAL x". The check for "QUANOMEX" comes first, and a name starting with it is
        /// renamed to "ELO" instead.
        /// </summary>
        private void resolve_device_name(customer_t customer_name)
        {
            bool[] customers = new bool[4] { false, false, false, false };
            string[] to_change = new string[4] { "QUANOMEX", "VALKYRIE", " ", " " };
            string[,] change_by = new string[7, 4] { { "", "", "", "" }, 
                                                     { "ELO", "ELO VAL", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" } };

            switch (customer_name)
            {
                case customer_t.SYNOREN: break;

                case customer_t.JALVATIA:
                    {
                        customers[0] = true;
                        customers[1] = true;      
                    }
                break;

                case customer_t.TORLANEX: break;

                case customer_t.BRAVIRO: break;

                case customer_t.QUANOMEX: break;

                case customer_t.MELVITRA: break;

                case customer_t.RENTETRO: break;


                default: break;
            }

            // The name text is column 2 here, not column 1 as in the panel and interface tables;
            // the first matching prefix in to_change order wins.
            for (ushort i = 0; i <= loopDataSet.Dispositivos.Rows.Count - 1; i++)
            {
                for (ushort j = 0; j <= to_change.Length - 1; j++)
                {
                    if (customers[j])
                    {
                        if (loopDataSet.Dispositivos.Rows[i][2].ToString().StartsWith(to_change[j]))
                        {
                            loopDataSet.Dispositivos.Rows[i][2] = change_by[Convert.ToInt16(customer_name), j] + loopDataSet.Dispositivos.Rows[i][2].ToString().Remove(loopDataSet.Dispositivos.Rows[i][2].ToString().IndexOf(to_change[j]), to_change[j].Length);
                            break;
                        }
                    }
                }
            }

            dispositivosTableAdapter.Update(loopDataSet.Dispositivos);
        }

        private void resolve_sirenes_conv_name(customer_t customer_name)
        {
            bool[] customers = new bool[4] { false, false, false, false };
            string[] to_change = new string[4] { "VALKYRIE", "", " ", " " };
            string[,] change_by = new string[7, 4] { { "", "", "", "" }, 
                                                     { "ELO VAL", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" }, 
                                                     { "", "", "", "" } };

            // Only one case sets a flag, enabling the first prefix; the other customers rename
            // nothing.
            switch (customer_name)
            {
                case customer_t.SYNOREN: break;

                case customer_t.JALVATIA:
                    {
                        customers[0] = true;                        
                    }
                break;

                case customer_t.TORLANEX: break;

                case customer_t.BRAVIRO: break;

                case customer_t.QUANOMEX: break;

                case customer_t.MELVITRA: break;

                case customer_t.RENTETRO: break;


                default: break;
            }

            for (ushort i = 0; i <= loopDataSet.SirenesConv.Rows.Count - 1; i++)
            {
                // Unlike the other resolve_* loops, a flag that is false ends the inner loop, so
                // only the leading run of set flags is tried; with customers[0] alone set, just
                // the first prefix is checked.
                for (ushort j = 0; j <= to_change.Length - 1; j++)
                {
                    if (customers[j])
                    {
                        if (loopDataSet.SirenesConv.Rows[i][2].ToString().StartsWith(to_change[j]))
                        {
                            loopDataSet.SirenesConv.Rows[i][2] = change_by[Convert.ToInt16(customer_name), j] + loopDataSet.SirenesConv.Rows[i][2].ToString().Remove(loopDataSet.SirenesConv.Rows[i][2].ToString().IndexOf(to_change[j]), to_change[j].Length);
                            break;
                        }
                    }
                    else break;
                }
            }

            // Writes any renamed rows of SirenesConv back through its table adapter.
            sirenesConvTableAdapter.Update(loopDataSet.SirenesConv);
        }

        public void set_customer_brand()
        {
            // The same bundled bitmap is used as background for every header panel listed below.
            Bitmap brand = Loop_Calculator.Properties.Resources.quanomex;

            this.pnldadosprojecto.BackgroundImage = brand;
            this.pnlselectedpanel.BackgroundImage = brand;
            this.pnlsisacessorios.BackgroundImage = brand;
            this.pnlsissirenes.BackgroundImage = brand;
            this.pnlsisinterface.BackgroundImage = brand;
            this.pnlrespanel.BackgroundImage = brand;
            this.pnlsispaineis.BackgroundImage = brand;
            this.pnlloopinfotop.BackgroundImage = brand;
            this.panelrestop.BackgroundImage = brand;
            this.pnlsislacos.BackgroundImage = brand;
            panel1.BackgroundImage = brand;

            // The two loop captions get a bold 11-point Calibri in dim grey, and the other section
            // captions are given the same Font object and colour taken from lblloopinfo.
            this.lblloopinfo.Font = this.lblresultlaco.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsislacos.Font = this.lbltotal.Font = this.lblacessorios.Font = this.lblsireneconv.Font = this.lblsisinterface.Font = this.lblsispaineis.Font = this.lbldataproj.Font = this.lblselectedpanel.Font = this.lblloopinfo.Font;

            this.lblloopinfo.ForeColor = this.lblresultlaco.ForeColor = System.Drawing.Color.DimGray;
            this.lblsislacos.ForeColor = this.lbltotal.ForeColor = this.lblacessorios.ForeColor = this.lblsireneconv.ForeColor = this.lblsisinterface.ForeColor = this.lblsispaineis.ForeColor = this.lbldataproj.ForeColor = this.lblselectedpanel.ForeColor = this.lblloopinfo.ForeColor;

        }

        /// <summary>
        /// Loads the catalogues: without a workspace only Dispositivos; with one, also SirenesConv
        /// and the panel and interface lists filtered by central, 1 through the Junior and Int
        /// queries and 2 through the Juno and INTADV ones. Passing true also clears the project
        /// data fields and sets the date to today.
        /// </summary>
        private void iniciarsistema(bool a)
        {
            if ( !workspace)
            {
                // siscol0linha is reset here, insiscol only in the workspace branch.
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                this.siscol0linha = 0;               
            }
            else if (workspace)
            {
                this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
                this.sirenesConvTableAdapter.Fill(this.loopDataSet.SirenesConv);
                this.insiscol = this.siscol0linha = 0;


                // With central 0 neither branch runs, so the panel and interface tables keep what
                // they held before.
                if (central == (int)central_t.main_panel)
                {
                    this.painelTableAdapter.FillByJuniorMain(this.loopDataSet.Painel);
                    this.interfaceTableAdapter.FillByInt(this.loopDataSet.Interface);
                    // colocarpainel runs only when the Project tab is not selected.
                    if (tabulador.SelectedIndex != (int)state_t.PROJECT_TAB) colocarpainel();
                }
                else if (central == (int)central_t.interface_)
                {
                    this.painelTableAdapter.FillByJunoMain(this.loopDataSet.Painel);
                    this.interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
                    if (tabulador.SelectedIndex != (int)state_t.PROJECT_TAB) colocarpainel();
                }

                if (a)
                {
                    dataDateTimePicker.Value = DateTime.Today;
                    this.refTextBox.Text = this.nomeTextBox.Text = this.localTextBox.Text = this.autorTextBox.Text = this.instTextBox.Text = this.obsTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Choosing the panel family of a new project: Junior is central 1 and Juno central 2, as
        /// ler() maps them. Its catalogue is loaded and the System tab comes in.
        /// </summary>
        private void rdbcentral_Click(object sender, EventArgs e)
        {
            // rdbjuno checked gives interface_; any other click falls back to main_panel.
            central = rdbjuno.Checked ? (int)central_t.interface_ : (int)central_t.main_panel;
            iniciarsistema(false);
            // The System tab page is added only now, and the family radios are hidden so the
            // family cannot change for this project.
            tabulador.TabPages.Add(tabPage2);
            fileToolStripMenuItem1_Click(sender, e);
            rdbjunior.Hide();
            rdbjuno.Hide();
        }

        private void dadosprojecto_TextChanged(object sender, EventArgs e)
        {
            // Any edit of the project data fields marks the project as changed, so
            // Main_FormClosing offers to save it.
            altera = true;
        }
    }
}
