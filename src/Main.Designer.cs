using System;
using System.Data;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        private void sirenesDataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 )
            {
                if (e.RowIndex == -1)
                {
                }

                else if (sirenesBindingSource.Count != 0 && sirenesDataGridView[1, e.RowIndex].Value == DBNull.Value) sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) == 0) sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) < 0) sirenesDataGridView.CurrentRow.Cells[1].Value = Math.Abs(Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value));
                else if (sirenesBindingSource.Count != 0 && Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value) > 1000)
                {
                    sirenesDataGridView.CurrentRow.Cells[1].Value = 1;
                    sirenesDataGridView.Select();
                }
                else
                {
                    foreach (System.Data.DataRow sirenesLinha in loopDataSet.SirenesConv.Rows)
                    {
                        if (sirenesLinha[2].ToString() == sirenesDataGridView[2, e.RowIndex].Value.ToString())
                        {
                            int quantidade = Math.Abs(Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value));
                            sirenesDataGridView[3, e.RowIndex].Value = Math.Round(quantidade * Convert.ToSingle(sirenesLinha[4]), 2);

                            sirenesDataGridView[4, e.RowIndex].Value = Math.Round(quantidade * Convert.ToSingle(sirenesLinha[5]), 2);

                            break;
                        }
                    }
                }

                sirenesDataGridView.Select();

                altera = true;
            }
        }

        private void sirenesDataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        private void sirenesDataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {

                if (sirenesBindingSource.Count > 0)
                {
                    mensage = mensagem(Mensagens.REMOVE, " " + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");

                    if (mensage == 0)
                    {
                        sirenesBindingSource.RemoveCurrent();

                        altera = true;

                        versirenes();
                    }
                }
            }
        }

        private void sirenesDataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (sirenesDataGridView.Rows.Count > 0)
            {
                tabela = 2;

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void acessoriosDataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (e.RowIndex == -1)
                {
                }

                else if (acessoriosBindingSource.Count != 0 && acessoriosDataGridView[1, e.RowIndex].Value == DBNull.Value) acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) == 0) acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) < 0) acessoriosDataGridView.CurrentRow.Cells[1].Value = Math.Abs(Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value));
                else if (acessoriosBindingSource.Count != 0 && Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value) > 1000)
                {
                    acessoriosDataGridView.CurrentRow.Cells[1].Value = 1;
                    acessoriosDataGridView.Select();
                }

                else
                {
                    foreach (System.Data.DataRow acessoriosLinha in loopDataSet.Dispositivos.Rows)
                    {
                        if (acessoriosLinha[2].ToString() == acessoriosDataGridView[2, e.RowIndex].Value.ToString())
                        {
                            int quantidade = Math.Abs(Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value));
                            if (quantidade > Convert.ToInt16(acessoriosLinha[3]))
                            {
                                acessoriosDataGridView[1, e.RowIndex].Value = Convert.ToInt16(acessoriosLinha[3]);
                                acessoriosDataGridView[3, e.RowIndex].Value = Math.Round(Convert.ToSingle(acessoriosLinha[4]), 2);
                                acessoriosDataGridView[4, e.RowIndex].Value = Math.Round(Convert.ToSingle(acessoriosLinha[5]), 2);
                                break;
                            }

                            else if (!(quantidade > Convert.ToInt16(acessoriosLinha[3])))
                            {
                                acessoriosDataGridView[3, e.RowIndex].Value = Math.Round(Convert.ToSingle(acessoriosLinha[4]), 2);
                                acessoriosDataGridView[4, e.RowIndex].Value = Math.Round(Convert.ToSingle(acessoriosLinha[5]), 2);
                                break;
                            }
                        }
                    }
                }

                acessoriosDataGridView.Select();

                altera = true;
            }
        }
        private void acessoriosDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (acessoriosDataGridView[2, e.RowIndex].Value.ToString() == "J-NET-IP")
                {
                    acessoriosDataGridView.CurrentCell.ReadOnly = true;
                }
                else acessoriosDataGridView.CurrentCell.ReadOnly = false;
            }
        }

        private void acessoriosDataGridView_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {

        }

        private void acessoriosDataGridView_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (acessoriosBindingSource.Count > 0)
                {
                    mensage = mensagem(Mensagens.REMOVE, " " + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");

                    if (mensage == 0)
                    {
                        acessoriosBindingSource.RemoveCurrent();
                        altera = true;
                    }
                }
            }
        }

        private void acessoriosDataGridView_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (acessoriosDataGridView.Rows.Count > 0)
            {
                tabela = 3;

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    contextMenuStrip1.Show(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void btncopy_Click(object sender, EventArgs e)
        {
            if (workspace) siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);

            if (lacosBindingSource.Count > 0)
            {
                lacoscopy = loopDataSet.Lacos.Clone();
                lacocopy = loopDataSet.Laco.Clone();

                foreach (System.Data.DataRow lacosLinha in loopDataSet.Lacos.Rows)
                {
                    if (Convert.ToInt32(lacosLinha[0]) == siscol0linha && Convert.ToInt16(lacosLinha[1]) == tabLacos.SelectedIndex + 1) lacoscopy.ImportRow(lacosLinha);
                }

                foreach (System.Data.DataRow lacoLinha in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(lacoLinha[0]) == siscol0linha && Convert.ToInt16(lacoLinha[1]) == tabLacos.SelectedIndex + 1) lacocopy.ImportRow(lacoLinha);
                }
                tablaco = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.loopDataSet = new Loop_Calculator.LoopDataSet();
            this.sistemaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sistemaInterfaceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sirenesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.acessoriosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lacosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lacoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.langBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dispositivosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.langTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.LangTableAdapter();
            this.painelTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.PainelTableAdapter();
            this.interfaceTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.InterfaceTableAdapter();
            this.dispositivosTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.DispositivosTableAdapter();
            this.sirenesConvTableAdapter = new Loop_Calculator.LoopDataSetTableAdapters.SirenesConvTableAdapter();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.helpProcess = new System.Diagnostics.Process();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.portugueseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.norskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suomiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.svenskaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlstart = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnsystem = new System.Windows.Forms.Button();
            this.lblsystem = new System.Windows.Forms.Label();
            this.btnlacos = new System.Windows.Forms.Button();
            this.lblloop = new System.Windows.Forms.Label();
            this.btnmenu = new System.Windows.Forms.Button();
            this.pnlbotoes = new System.Windows.Forms.Panel();
            this.btnpainel = new System.Windows.Forms.Button();
            this.btnrepeater = new System.Windows.Forms.Button();
            this.btninterface = new System.Windows.Forms.Button();
            this.btnsirene = new System.Windows.Forms.Button();
            this.btnacessories = new System.Windows.Forms.Button();
            this.btndetector = new System.Windows.Forms.Button();
            this.btncallpoint = new System.Windows.Forms.Button();
            this.btnsounder = new System.Windows.Forms.Button();
            this.btnmodule = new System.Windows.Forms.Button();
            this.lstequipment = new System.Windows.Forms.ListBox();
            this.paneldevices = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picBoxprod = new System.Windows.Forms.PictureBox();
            this.lblmaxdispo = new System.Windows.Forms.Label();
            this.txtmaxdispo = new System.Windows.Forms.TextBox();
            this.lbliquisdispo = new System.Windows.Forms.Label();
            this.txtiquisdispo = new System.Windows.Forms.TextBox();
            this.lblialarmdispo = new System.Windows.Forms.Label();
            this.txtialarmdispo = new System.Windows.Forms.TextBox();
            this.tabulador = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnldadosprojecto = new System.Windows.Forms.Panel();
            this.lbldataproj = new System.Windows.Forms.Label();
            this.lbldatainfo = new System.Windows.Forms.Label();
            this.lblrefproject = new System.Windows.Forms.Label();
            this.refTextBox = new System.Windows.Forms.TextBox();
            this.lbldataproject = new System.Windows.Forms.Label();
            this.dataDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lblnameproject = new System.Windows.Forms.Label();
            this.nomeTextBox = new System.Windows.Forms.TextBox();
            this.lbllocalproject = new System.Windows.Forms.Label();
            this.localTextBox = new System.Windows.Forms.TextBox();
            this.lblautorproject = new System.Windows.Forms.Label();
            this.autorTextBox = new System.Windows.Forms.TextBox();
            this.lblinstproject = new System.Windows.Forms.Label();
            this.instTextBox = new System.Windows.Forms.TextBox();
            this.lblobsproject = new System.Windows.Forms.Label();
            this.obsTextBox = new System.Windows.Forms.TextBox();
            this.rdbjunior = new System.Windows.Forms.RadioButton();
            this.rdbjuno = new System.Windows.Forms.RadioButton();
            this.pnlsispaineis = new System.Windows.Forms.Panel();
            this.lblsispaineis = new System.Windows.Forms.Label();
            this.sistemaDataGridView = new System.Windows.Forms.DataGridView();
            this.idsistemaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numlacosDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.painelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iquisDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ialarmDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iauxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempomanutDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempoalarmeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bateriaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idpainelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlselectedpanel = new System.Windows.Forms.Panel();
            this.lblselectedpanel = new System.Windows.Forms.Label();
            this.pnlsisinterface = new System.Windows.Forms.Panel();
            this.lblsisinterface = new System.Windows.Forms.Label();
            this.sistemaInterfaceDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantidadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interfaceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.correnteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idinterfaceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlsissirenes = new System.Windows.Forms.Panel();
            this.lblsireneconv = new System.Windows.Forms.Label();
            this.sirenesDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modeloDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlsisacessorios = new System.Windows.Forms.Panel();
            this.lblacessorios = new System.Windows.Forms.Label();
            this.acessoriosDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iddispositivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlrespanel = new System.Windows.Forms.Panel();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lbliquistotal = new System.Windows.Forms.Label();
            this.txtquistotal = new System.Windows.Forms.TextBox();
            this.lblialarmtotal = new System.Windows.Forms.Label();
            this.txtalarmtotal = new System.Windows.Forms.TextBox();
            this.lblcapbattotal = new System.Windows.Forms.Label();
            this.txtbattotal = new System.Windows.Forms.TextBox();
            this.lblbateria = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbatneed = new System.Windows.Forms.TextBox();
            this.grpBoxLacosTotal = new System.Windows.Forms.GroupBox();
            this.lbltotalacos = new System.Windows.Forms.Label();
            this.pnlsislacos = new System.Windows.Forms.Panel();
            this.lblsislacos = new System.Windows.Forms.Label();
            this.sistemaDataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabLacos = new System.Windows.Forms.TabControl();
            this.tabLoop1 = new System.Windows.Forms.TabPage();
            this.laco1dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.numlacoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dispositivoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imagemDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop2 = new System.Windows.Forms.TabPage();
            this.laco2dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop3 = new System.Windows.Forms.TabPage();
            this.laco3dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop4 = new System.Windows.Forms.TabPage();
            this.laco4dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop5 = new System.Windows.Forms.TabPage();
            this.laco5dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop6 = new System.Windows.Forms.TabPage();
            this.laco6dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop7 = new System.Windows.Forms.TabPage();
            this.laco7dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop8 = new System.Windows.Forms.TabPage();
            this.laco8dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop9 = new System.Windows.Forms.TabPage();
            this.laco9dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop10 = new System.Windows.Forms.TabPage();
            this.laco10dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn9 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop11 = new System.Windows.Forms.TabPage();
            this.laco11dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn10 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop12 = new System.Windows.Forms.TabPage();
            this.laco12dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn11 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tabLoop13 = new System.Windows.Forms.TabPage();
            this.laco13dataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn12 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btncopy = new System.Windows.Forms.Button();
            this.btnpaste = new System.Windows.Forms.Button();
            this.btnclean = new System.Windows.Forms.Button();
            this.pnlloopinfotop = new System.Windows.Forms.Panel();
            this.lblloopinfo = new System.Windows.Forms.Label();
            this.pnlloopinfo = new System.Windows.Forms.Panel();
            this.grpboxinfo = new System.Windows.Forms.GroupBox();
            this.grpboxseccao = new System.Windows.Forms.GroupBox();
            this.rdButtom1 = new System.Windows.Forms.RadioButton();
            this.rdButtom2 = new System.Windows.Forms.RadioButton();
            this.cmbseccao = new System.Windows.Forms.ComboBox();
            this.grpboxlength = new System.Windows.Forms.GroupBox();
            this.lblcomp = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.grpboxres = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelrestop = new System.Windows.Forms.Panel();
            this.lblresultlaco = new System.Windows.Forms.Label();
            this.panelres = new System.Windows.Forms.Panel();
            this.grpboxdevices = new System.Windows.Forms.GroupBox();
            this.lbldetector = new System.Windows.Forms.Label();
            this.txtgrupo1 = new System.Windows.Forms.TextBox();
            this.lblbotoneira = new System.Windows.Forms.Label();
            this.txtgrupo2 = new System.Windows.Forms.TextBox();
            this.lblsirene = new System.Windows.Forms.Label();
            this.txtgrupo3 = new System.Windows.Forms.TextBox();
            this.lblmodulo = new System.Windows.Forms.Label();
            this.txtgrupo4 = new System.Windows.Forms.TextBox();
            this.lbltotins = new System.Windows.Forms.Label();
            this.txttotins = new System.Windows.Forms.TextBox();
            this.lblinsert = new System.Windows.Forms.Label();
            this.txtdisloop = new System.Windows.Forms.TextBox();
            this.lbldisponi = new System.Windows.Forms.Label();
            this.txtmissloop = new System.Windows.Forms.TextBox();
            this.grpboxcurrent = new System.Windows.Forms.GroupBox();
            this.lblquisloop = new System.Windows.Forms.Label();
            this.txtquisloop = new System.Windows.Forms.TextBox();
            this.lblalarmeloop = new System.Windows.Forms.Label();
            this.txtalarmloop = new System.Windows.Forms.TextBox();
            this.imgright = new System.Windows.Forms.PictureBox();
            this.imgwrong = new System.Windows.Forms.PictureBox();
            this.txtcomentlaco = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.loopDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlstart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlbotoes.SuspendLayout();
            this.paneldevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxprod)).BeginInit();
            this.tabulador.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnldadosprojecto.SuspendLayout();
            this.pnlsispaineis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView)).BeginInit();
            this.pnlselectedpanel.SuspendLayout();
            this.pnlsisinterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceDataGridView)).BeginInit();
            this.pnlsissirenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesDataGridView)).BeginInit();
            this.pnlsisacessorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosDataGridView)).BeginInit();
            this.pnlrespanel.SuspendLayout();
            this.grpBoxLacosTotal.SuspendLayout();
            this.pnlsislacos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView1)).BeginInit();
            this.tabLacos.SuspendLayout();
            this.tabLoop1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco1dataGridView)).BeginInit();
            this.tabLoop2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco2dataGridView)).BeginInit();
            this.tabLoop3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco3dataGridView)).BeginInit();
            this.tabLoop4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco4dataGridView)).BeginInit();
            this.tabLoop5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco5dataGridView)).BeginInit();
            this.tabLoop6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco6dataGridView)).BeginInit();
            this.tabLoop7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco7dataGridView)).BeginInit();
            this.tabLoop8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco8dataGridView)).BeginInit();
            this.tabLoop9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco9dataGridView)).BeginInit();
            this.tabLoop10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco10dataGridView)).BeginInit();
            this.tabLoop11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco11dataGridView)).BeginInit();
            this.tabLoop12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco12dataGridView)).BeginInit();
            this.tabLoop13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.laco13dataGridView)).BeginInit();
            this.pnlloopinfotop.SuspendLayout();
            this.pnlloopinfo.SuspendLayout();
            this.grpboxinfo.SuspendLayout();
            this.grpboxseccao.SuspendLayout();
            this.grpboxlength.SuspendLayout();
            this.grpboxres.SuspendLayout();
            this.panelrestop.SuspendLayout();
            this.panelres.SuspendLayout();
            this.grpboxdevices.SuspendLayout();
            this.grpboxcurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgwrong)).BeginInit();
            this.SuspendLayout();
            // 
            // loopDataSet
            // 
            this.loopDataSet.DataSetName = "LoopDataSet";
            // 
            // sistemaBindingSource
            // 
            this.sistemaBindingSource.DataMember = "Sistema";
            this.sistemaBindingSource.DataSource = this.loopDataSet;
            this.sistemaBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.grelhas_ListChanged);
            // 
            // sistemaInterfaceBindingSource
            // 
            this.sistemaInterfaceBindingSource.DataMember = "SistemaInterface";
            this.sistemaInterfaceBindingSource.DataSource = this.loopDataSet;
            this.sistemaInterfaceBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.grelhas_ListChanged);
            // 
            // sirenesBindingSource
            // 
            this.sirenesBindingSource.DataMember = "Sirenes";
            this.sirenesBindingSource.DataSource = this.loopDataSet;
            this.sirenesBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.grelhas_ListChanged);
            // 
            // acessoriosBindingSource
            // 
            this.acessoriosBindingSource.DataMember = "Acessorios";
            this.acessoriosBindingSource.DataSource = this.loopDataSet;
            this.acessoriosBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.grelhas_ListChanged);
            // 
            // lacosBindingSource
            // 
            this.lacosBindingSource.DataMember = "Lacos";
            this.lacosBindingSource.DataSource = this.loopDataSet;
            this.lacosBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.grelhas_ListChanged);
            // 
            // lacoBindingSource
            // 
            this.lacoBindingSource.DataMember = "Laco";
            this.lacoBindingSource.DataSource = this.loopDataSet;
            // 
            // langBindingSource
            // 
            this.langBindingSource.DataMember = "Lang";
            this.langBindingSource.DataSource = this.loopDataSet;
            // 
            // dispositivosBindingSource
            // 
            this.dispositivosBindingSource.DataMember = "Dispositivos";
            this.dispositivosBindingSource.DataSource = this.loopDataSet;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.editToolStripMenuItem1,
            this.langToolStripMenuItem1,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 5;
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.openToolStripMenuItem1,
            this.toolStripSeparator1,
            this.saveToolStripMenuItem1,
            this.saveAsToolStripMenuItem1,
            this.toolStripSeparator2,
            this.printPreviewToolStripMenuItem1,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Text = "File";
            this.fileToolStripMenuItem1.Click += new System.EventHandler(this.fileToolStripMenuItem1_Click);
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Text = "New";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.newToolStripMenuItem1_Click);
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Text = "Open";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.Text = "Save";
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.saveToolStripMenuItem1_Click);
            // 
            // saveAsToolStripMenuItem1
            // 
            this.saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
            this.saveAsToolStripMenuItem1.Text = "Save As";
            this.saveAsToolStripMenuItem1.Click += new System.EventHandler(this.saveAsToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // printPreviewToolStripMenuItem1
            // 
            this.printPreviewToolStripMenuItem1.Name = "printPreviewToolStripMenuItem1";
            this.printPreviewToolStripMenuItem1.Text = "Print Preview";
            this.printPreviewToolStripMenuItem1.Click += new System.EventHandler(this.printPreviewToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editPriceToolStripMenuItem,
            this.budgetToolStripMenuItem});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Text = "Edit";
            // 
            // editPriceToolStripMenuItem
            // 
            this.editPriceToolStripMenuItem.Name = "editPriceToolStripMenuItem";
            this.editPriceToolStripMenuItem.Text = "Edit Price";
            this.editPriceToolStripMenuItem.Visible = false;
            this.editPriceToolStripMenuItem.Click += new System.EventHandler(this.editPriceToolStripMenuItem_Click);
            // 
            // budgetToolStripMenuItem
            // 
            this.budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            this.budgetToolStripMenuItem.Text = "Budget";
            this.budgetToolStripMenuItem.Visible = false;
            this.budgetToolStripMenuItem.Click += new System.EventHandler(this.budgetToolStripMenuItem_Click);
            // 
            // langToolStripMenuItem1
            // 
            this.langToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portugueseToolStripMenuItem1,
            this.englishToolStripMenuItem1,
            this.germanToolStripMenuItem,
            this.norskToolStripMenuItem,
            this.suomiToolStripMenuItem,
            this.svenskaToolStripMenuItem,
            this.spanishlToolStripMenuItem,
            this.italianoToolStripMenuItem});
            this.langToolStripMenuItem1.Name = "langToolStripMenuItem1";
            this.langToolStripMenuItem1.Text = "Lang";
            // 
            // portugueseToolStripMenuItem1
            // 
            this.portugueseToolStripMenuItem1.Name = "portugueseToolStripMenuItem1";
            this.portugueseToolStripMenuItem1.Text = "Portuguese";
            this.portugueseToolStripMenuItem1.Click += new System.EventHandler(this.portugueseToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem1
            // 
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            this.englishToolStripMenuItem1.Text = "English";
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Text = "German";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // norskToolStripMenuItem
            // 
            this.norskToolStripMenuItem.Name = "norskToolStripMenuItem";
            this.norskToolStripMenuItem.Text = "Norsk";
            this.norskToolStripMenuItem.Click += new System.EventHandler(this.norskToolStripMenuItem_Click);
            // 
            // suomiToolStripMenuItem
            // 
            this.suomiToolStripMenuItem.Name = "suomiToolStripMenuItem";
            this.suomiToolStripMenuItem.Text = "Suomi";
            this.suomiToolStripMenuItem.Click += new System.EventHandler(this.suomiToolStripMenuItem_Click);
            // 
            // svenskaToolStripMenuItem
            // 
            this.svenskaToolStripMenuItem.Name = "svenskaToolStripMenuItem";
            this.svenskaToolStripMenuItem.Text = "Svenska";
            this.svenskaToolStripMenuItem.Click += new System.EventHandler(this.svenskaToolStripMenuItem_Click);
            // 
            // spanishlToolStripMenuItem
            // 
            this.spanishlToolStripMenuItem.Name = "spanishlToolStripMenuItem";
            this.spanishlToolStripMenuItem.Text = "Spanish";
            this.spanishlToolStripMenuItem.Click += new System.EventHandler(this.spanishlToolStripMenuItem_Click);
            // 
            // italianoToolStripMenuItem
            // 
            this.italianoToolStripMenuItem.Name = "italianoToolStripMenuItem";
            this.italianoToolStripMenuItem.Text = "Italiano";
            this.italianoToolStripMenuItem.Click += new System.EventHandler(this.italianoToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem1,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // contentsToolStripMenuItem1
            // 
            this.contentsToolStripMenuItem1.Name = "contentsToolStripMenuItem1";
            this.contentsToolStripMenuItem1.Text = "Contents";
            this.contentsToolStripMenuItem1.Click += new System.EventHandler(this.contentsToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // pnlstart
            // 
            this.pnlstart.Controls.Add(this.pictureBox1);
            this.pnlstart.Controls.Add(this.panel2);
            this.pnlstart.Location = new System.Drawing.Point(0, 24);
            this.pnlstart.Name = "pnlstart";
            this.pnlstart.Size = new System.Drawing.Size(1008, 688);
            this.pnlstart.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 664);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnsystem);
            this.panel2.Controls.Add(this.lblsystem);
            this.panel2.Controls.Add(this.btnlacos);
            this.panel2.Controls.Add(this.lblloop);
            this.panel2.Location = new System.Drawing.Point(624, 244);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(372, 200);
            this.panel2.TabIndex = 1;
            // 
            // btnsystem
            // 
            this.btnsystem.Location = new System.Drawing.Point(16, 16);
            this.btnsystem.Name = "btnsystem";
            this.btnsystem.Size = new System.Drawing.Size(340, 30);
            this.btnsystem.TabIndex = 0;
            this.btnsystem.Text = "btnsystem";
            this.btnsystem.UseVisualStyleBackColor = true;
            this.btnsystem.Click += new System.EventHandler(this.btnsystem_Click);
            // 
            // lblsystem
            // 
            this.lblsystem.AutoSize = true;
            this.lblsystem.Location = new System.Drawing.Point(148, 53);
            this.lblsystem.MaximumSize = new System.Drawing.Size(364, 0);
            this.lblsystem.Name = "lblsystem";
            this.lblsystem.TabIndex = 1;
            this.lblsystem.Text = "lblsystem";
            // 
            // btnlacos
            // 
            this.btnlacos.Location = new System.Drawing.Point(16, 88);
            this.btnlacos.Name = "btnlacos";
            this.btnlacos.Size = new System.Drawing.Size(340, 30);
            this.btnlacos.TabIndex = 2;
            this.btnlacos.Text = "btnlacos";
            this.btnlacos.UseVisualStyleBackColor = true;
            this.btnlacos.Click += new System.EventHandler(this.btnlacos_Click);
            // 
            // lblloop
            // 
            this.lblloop.AutoSize = true;
            this.lblloop.Location = new System.Drawing.Point(156, 130);
            this.lblloop.MaximumSize = new System.Drawing.Size(364, 0);
            this.lblloop.Name = "lblloop";
            this.lblloop.TabIndex = 3;
            this.lblloop.Text = "lblloop";
            // 
            // btnmenu
            // 
            this.btnmenu.Location = new System.Drawing.Point(4, 30);
            this.btnmenu.Name = "btnmenu";
            this.btnmenu.Size = new System.Drawing.Size(160, 26);
            this.btnmenu.TabIndex = 1;
            this.btnmenu.Text = "Menu";
            this.btnmenu.UseVisualStyleBackColor = true;
            this.btnmenu.Visible = false;
            this.btnmenu.Click += new System.EventHandler(this.btnmenu_Click);
            this.btnmenu.MouseHover += new System.EventHandler(this.btnmenu_MouseHover);
            // 
            // pnlbotoes
            // 
            this.pnlbotoes.Controls.Add(this.btnpainel);
            this.pnlbotoes.Controls.Add(this.btnrepeater);
            this.pnlbotoes.Controls.Add(this.btninterface);
            this.pnlbotoes.Controls.Add(this.btnsirene);
            this.pnlbotoes.Controls.Add(this.btnacessories);
            this.pnlbotoes.Controls.Add(this.btndetector);
            this.pnlbotoes.Controls.Add(this.btncallpoint);
            this.pnlbotoes.Controls.Add(this.btnsounder);
            this.pnlbotoes.Controls.Add(this.btnmodule);
            this.pnlbotoes.Controls.Add(this.lstequipment);
            this.pnlbotoes.Location = new System.Drawing.Point(4, 60);
            this.pnlbotoes.Name = "pnlbotoes";
            this.pnlbotoes.Size = new System.Drawing.Size(160, 416);
            this.pnlbotoes.TabIndex = 2;
            this.pnlbotoes.Visible = false;
            // 
            // btnpainel
            // 
            this.btnpainel.Location = new System.Drawing.Point(0, 0);
            this.btnpainel.Name = "btnpainel";
            this.btnpainel.Size = new System.Drawing.Size(160, 20);
            this.btnpainel.TabIndex = 0;
            this.btnpainel.Text = "btnpainel";
            this.btnpainel.UseVisualStyleBackColor = true;
            this.btnpainel.Click += new System.EventHandler(this.btnpainel_Click);
            // 
            // btnrepeater
            // 
            this.btnrepeater.Location = new System.Drawing.Point(0, 20);
            this.btnrepeater.Name = "btnrepeater";
            this.btnrepeater.Size = new System.Drawing.Size(160, 20);
            this.btnrepeater.TabIndex = 1;
            this.btnrepeater.Text = "btnrepeater";
            this.btnrepeater.UseVisualStyleBackColor = true;
            this.btnrepeater.Click += new System.EventHandler(this.btnrepeater_Click);
            // 
            // btninterface
            // 
            this.btninterface.Location = new System.Drawing.Point(0, 40);
            this.btninterface.Name = "btninterface";
            this.btninterface.Size = new System.Drawing.Size(160, 20);
            this.btninterface.TabIndex = 2;
            this.btninterface.Text = "btninterface";
            this.btninterface.UseVisualStyleBackColor = true;
            this.btninterface.Click += new System.EventHandler(this.btninterface_Click);
            // 
            // btnsirene
            // 
            this.btnsirene.Location = new System.Drawing.Point(0, 60);
            this.btnsirene.Name = "btnsirene";
            this.btnsirene.Size = new System.Drawing.Size(160, 20);
            this.btnsirene.TabIndex = 3;
            this.btnsirene.Text = "btnsirene";
            this.btnsirene.UseVisualStyleBackColor = true;
            this.btnsirene.Click += new System.EventHandler(this.btnsirene_Click);
            // 
            // btnacessories
            // 
            this.btnacessories.Location = new System.Drawing.Point(0, 80);
            this.btnacessories.Name = "btnacessories";
            this.btnacessories.Size = new System.Drawing.Size(160, 20);
            this.btnacessories.TabIndex = 4;
            this.btnacessories.Text = "btnacessories";
            this.btnacessories.UseVisualStyleBackColor = true;
            this.btnacessories.Click += new System.EventHandler(this.btnacessories_Click);
            // 
            // btndetector
            // 
            this.btndetector.Location = new System.Drawing.Point(0, 100);
            this.btndetector.Name = "btndetector";
            this.btndetector.Size = new System.Drawing.Size(160, 20);
            this.btndetector.TabIndex = 5;
            this.btndetector.Text = "btndetector";
            this.btndetector.UseVisualStyleBackColor = true;
            this.btndetector.Click += new System.EventHandler(this.btndetector_Click);
            // 
            // btncallpoint
            // 
            this.btncallpoint.Location = new System.Drawing.Point(0, 120);
            this.btncallpoint.Name = "btncallpoint";
            this.btncallpoint.Size = new System.Drawing.Size(160, 20);
            this.btncallpoint.TabIndex = 6;
            this.btncallpoint.Text = "btncallpoint";
            this.btncallpoint.UseVisualStyleBackColor = true;
            this.btncallpoint.Click += new System.EventHandler(this.btncallpoint_Click);
            // 
            // btnsounder
            // 
            this.btnsounder.Location = new System.Drawing.Point(0, 140);
            this.btnsounder.Name = "btnsounder";
            this.btnsounder.Size = new System.Drawing.Size(160, 20);
            this.btnsounder.TabIndex = 7;
            this.btnsounder.Text = "btnsounder";
            this.btnsounder.UseVisualStyleBackColor = true;
            this.btnsounder.Click += new System.EventHandler(this.btnsounder_Click);
            // 
            // btnmodule
            // 
            this.btnmodule.Location = new System.Drawing.Point(0, 160);
            this.btnmodule.Name = "btnmodule";
            this.btnmodule.Size = new System.Drawing.Size(160, 20);
            this.btnmodule.TabIndex = 8;
            this.btnmodule.Text = "btnmodule";
            this.btnmodule.UseVisualStyleBackColor = true;
            this.btnmodule.Click += new System.EventHandler(this.btnmodule_Click);
            // 
            // lstequipment
            // 
            this.lstequipment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstequipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstequipment.FormattingEnabled = true;
            this.lstequipment.IntegralHeight = false;
            this.lstequipment.Location = new System.Drawing.Point(2, 180);
            this.lstequipment.Name = "lstequipment";
            this.lstequipment.Size = new System.Drawing.Size(158, 234);
            this.lstequipment.TabIndex = 9;
            this.lstequipment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstequipment_KeyDown);
            this.lstequipment.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstequipment_MouseDoubleClick);
            this.lstequipment.MouseHover += new System.EventHandler(this.lstequipment_MouseHover);
            this.lstequipment.SelectedIndexChanged += new System.EventHandler(this.lstequipment_SelectedIndexChanged);
            // 
            // paneldevices
            // 
            this.paneldevices.Controls.Add(this.panel1);
            this.paneldevices.Controls.Add(this.picBoxprod);
            this.paneldevices.Controls.Add(this.lblmaxdispo);
            this.paneldevices.Controls.Add(this.txtmaxdispo);
            this.paneldevices.Controls.Add(this.lbliquisdispo);
            this.paneldevices.Controls.Add(this.txtiquisdispo);
            this.paneldevices.Controls.Add(this.lblialarmdispo);
            this.paneldevices.Controls.Add(this.txtialarmdispo);
            this.paneldevices.Location = new System.Drawing.Point(4, 480);
            this.paneldevices.Name = "paneldevices";
            this.paneldevices.Size = new System.Drawing.Size(160, 228);
            this.paneldevices.TabIndex = 3;
            this.paneldevices.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(160, 22);
            this.panel1.TabIndex = 0;
            // 
            // picBoxprod
            // 
            this.picBoxprod.Location = new System.Drawing.Point(2, 26);
            this.picBoxprod.Name = "picBoxprod";
            this.picBoxprod.Size = new System.Drawing.Size(156, 96);
            this.picBoxprod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxprod.TabIndex = 1;
            this.picBoxprod.TabStop = false;
            // 
            // lblmaxdispo
            // 
            this.lblmaxdispo.Location = new System.Drawing.Point(2, 126);
            this.lblmaxdispo.Name = "lblmaxdispo";
            this.lblmaxdispo.Size = new System.Drawing.Size(96, 28);
            this.lblmaxdispo.TabIndex = 2;
            this.lblmaxdispo.Text = "lblmaxdispo";
            this.lblmaxdispo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtmaxdispo
            // 
            this.txtmaxdispo.Location = new System.Drawing.Point(100, 130);
            this.txtmaxdispo.Name = "txtmaxdispo";
            this.txtmaxdispo.ReadOnly = true;
            this.txtmaxdispo.Size = new System.Drawing.Size(58, 20);
            this.txtmaxdispo.TabIndex = 3;
            // 
            // lbliquisdispo
            // 
            this.lbliquisdispo.Location = new System.Drawing.Point(2, 158);
            this.lbliquisdispo.Name = "lbliquisdispo";
            this.lbliquisdispo.Size = new System.Drawing.Size(96, 28);
            this.lbliquisdispo.TabIndex = 4;
            this.lbliquisdispo.Text = "lbliquisdispo";
            this.lbliquisdispo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtiquisdispo
            // 
            this.txtiquisdispo.Location = new System.Drawing.Point(100, 162);
            this.txtiquisdispo.Name = "txtiquisdispo";
            this.txtiquisdispo.ReadOnly = true;
            this.txtiquisdispo.Size = new System.Drawing.Size(58, 20);
            this.txtiquisdispo.TabIndex = 5;
            // 
            // lblialarmdispo
            // 
            this.lblialarmdispo.Location = new System.Drawing.Point(2, 190);
            this.lblialarmdispo.Name = "lblialarmdispo";
            this.lblialarmdispo.Size = new System.Drawing.Size(96, 28);
            this.lblialarmdispo.TabIndex = 6;
            this.lblialarmdispo.Text = "lblialarmdispo";
            this.lblialarmdispo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtialarmdispo
            // 
            this.txtialarmdispo.Location = new System.Drawing.Point(100, 194);
            this.txtialarmdispo.Name = "txtialarmdispo";
            this.txtialarmdispo.ReadOnly = true;
            this.txtialarmdispo.Size = new System.Drawing.Size(58, 20);
            this.txtialarmdispo.TabIndex = 7;
            // 
            // tabulador
            // 
            this.tabulador.Controls.Add(this.tabPage1);
            this.tabulador.Controls.Add(this.tabPage2);
            this.tabulador.Controls.Add(this.tabPage3);
            this.tabulador.Location = new System.Drawing.Point(170, 30);
            this.tabulador.Name = "tabulador";
            this.tabulador.SelectedIndex = 0;
            this.tabulador.Size = new System.Drawing.Size(834, 678);
            this.tabulador.TabIndex = 4;
            this.tabulador.Visible = false;
            this.tabulador.SelectedIndexChanged += new System.EventHandler(this.tabulador_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnldadosprojecto);
            this.tabPage1.Controls.Add(this.lbldatainfo);
            this.tabPage1.Controls.Add(this.lblrefproject);
            this.tabPage1.Controls.Add(this.refTextBox);
            this.tabPage1.Controls.Add(this.lbldataproject);
            this.tabPage1.Controls.Add(this.dataDateTimePicker);
            this.tabPage1.Controls.Add(this.lblnameproject);
            this.tabPage1.Controls.Add(this.nomeTextBox);
            this.tabPage1.Controls.Add(this.lbllocalproject);
            this.tabPage1.Controls.Add(this.localTextBox);
            this.tabPage1.Controls.Add(this.lblautorproject);
            this.tabPage1.Controls.Add(this.autorTextBox);
            this.tabPage1.Controls.Add(this.lblinstproject);
            this.tabPage1.Controls.Add(this.instTextBox);
            this.tabPage1.Controls.Add(this.lblobsproject);
            this.tabPage1.Controls.Add(this.obsTextBox);
            this.tabPage1.Controls.Add(this.rdbjunior);
            this.tabPage1.Controls.Add(this.rdbjuno);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(826, 652);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnldadosprojecto
            // 
            this.pnldadosprojecto.Controls.Add(this.lbldataproj);
            this.pnldadosprojecto.BackColor = System.Drawing.Color.Gainsboro;
            this.pnldadosprojecto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnldadosprojecto.Location = new System.Drawing.Point(6, 6);
            this.pnldadosprojecto.Name = "pnldadosprojecto";
            this.pnldadosprojecto.Size = new System.Drawing.Size(812, 22);
            this.pnldadosprojecto.TabIndex = 0;
            // 
            // lbldataproj
            // 
            this.lbldataproj.AutoSize = true;
            this.lbldataproj.Location = new System.Drawing.Point(370, 1);
            this.lbldataproj.Name = "lbldataproj";
            this.lbldataproj.TabIndex = 0;
            this.lbldataproj.Text = "lbldataproj";
            // 
            // lbldatainfo
            // 
            this.lbldatainfo.Location = new System.Drawing.Point(10, 36);
            this.lbldatainfo.Name = "lbldatainfo";
            this.lbldatainfo.Size = new System.Drawing.Size(800, 30);
            this.lbldatainfo.TabIndex = 1;
            this.lbldatainfo.Text = "lbldatainfo";
            // 
            // lblrefproject
            // 
            this.lblrefproject.AutoSize = true;
            this.lblrefproject.Location = new System.Drawing.Point(10, 77);
            this.lblrefproject.Name = "lblrefproject";
            this.lblrefproject.TabIndex = 2;
            this.lblrefproject.Text = "lblrefproject";
            // 
            // refTextBox
            // 
            this.refTextBox.Location = new System.Drawing.Point(190, 74);
            this.refTextBox.Name = "refTextBox";
            this.refTextBox.Size = new System.Drawing.Size(250, 20);
            this.refTextBox.TabIndex = 3;
            this.refTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lbldataproject
            // 
            this.lbldataproject.AutoSize = true;
            this.lbldataproject.Location = new System.Drawing.Point(10, 107);
            this.lbldataproject.Name = "lbldataproject";
            this.lbldataproject.TabIndex = 4;
            this.lbldataproject.Text = "lbldataproject";
            // 
            // dataDateTimePicker
            // 
            this.dataDateTimePicker.Location = new System.Drawing.Point(190, 104);
            this.dataDateTimePicker.Name = "dataDateTimePicker";
            this.dataDateTimePicker.Size = new System.Drawing.Size(250, 20);
            this.dataDateTimePicker.TabIndex = 5;
            this.dataDateTimePicker.ValueChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lblnameproject
            // 
            this.lblnameproject.AutoSize = true;
            this.lblnameproject.Location = new System.Drawing.Point(10, 137);
            this.lblnameproject.Name = "lblnameproject";
            this.lblnameproject.TabIndex = 6;
            this.lblnameproject.Text = "lblnameproject";
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.Location = new System.Drawing.Point(190, 134);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(610, 20);
            this.nomeTextBox.TabIndex = 7;
            this.nomeTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lbllocalproject
            // 
            this.lbllocalproject.AutoSize = true;
            this.lbllocalproject.Location = new System.Drawing.Point(10, 167);
            this.lbllocalproject.Name = "lbllocalproject";
            this.lbllocalproject.TabIndex = 8;
            this.lbllocalproject.Text = "lbllocalproject";
            // 
            // localTextBox
            // 
            this.localTextBox.Location = new System.Drawing.Point(190, 164);
            this.localTextBox.Name = "localTextBox";
            this.localTextBox.Size = new System.Drawing.Size(610, 20);
            this.localTextBox.TabIndex = 9;
            this.localTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lblautorproject
            // 
            this.lblautorproject.AutoSize = true;
            this.lblautorproject.Location = new System.Drawing.Point(10, 197);
            this.lblautorproject.Name = "lblautorproject";
            this.lblautorproject.TabIndex = 10;
            this.lblautorproject.Text = "lblautorproject";
            // 
            // autorTextBox
            // 
            this.autorTextBox.Location = new System.Drawing.Point(190, 194);
            this.autorTextBox.Name = "autorTextBox";
            this.autorTextBox.Size = new System.Drawing.Size(610, 20);
            this.autorTextBox.TabIndex = 11;
            this.autorTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lblinstproject
            // 
            this.lblinstproject.AutoSize = true;
            this.lblinstproject.Location = new System.Drawing.Point(10, 227);
            this.lblinstproject.Name = "lblinstproject";
            this.lblinstproject.TabIndex = 12;
            this.lblinstproject.Text = "lblinstproject";
            // 
            // instTextBox
            // 
            this.instTextBox.Location = new System.Drawing.Point(190, 224);
            this.instTextBox.Name = "instTextBox";
            this.instTextBox.Size = new System.Drawing.Size(610, 20);
            this.instTextBox.TabIndex = 13;
            this.instTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // lblobsproject
            // 
            this.lblobsproject.AutoSize = true;
            this.lblobsproject.Location = new System.Drawing.Point(10, 257);
            this.lblobsproject.Name = "lblobsproject";
            this.lblobsproject.TabIndex = 14;
            this.lblobsproject.Text = "lblobsproject";
            // 
            // obsTextBox
            // 
            this.obsTextBox.Location = new System.Drawing.Point(190, 254);
            this.obsTextBox.Multiline = true;
            this.obsTextBox.Name = "obsTextBox";
            this.obsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.obsTextBox.Size = new System.Drawing.Size(610, 160);
            this.obsTextBox.TabIndex = 15;
            this.obsTextBox.TextChanged += new System.EventHandler(this.dadosprojecto_TextChanged);
            // 
            // rdbjunior
            // 
            this.rdbjunior.AutoSize = true;
            this.rdbjunior.Location = new System.Drawing.Point(190, 430);
            this.rdbjunior.Name = "rdbjunior";
            this.rdbjunior.TabIndex = 16;
            this.rdbjunior.Text = "Junior";
            this.rdbjunior.UseVisualStyleBackColor = true;
            this.rdbjunior.Click += new System.EventHandler(this.rdbcentral_Click);
            // 
            // rdbjuno
            // 
            this.rdbjuno.AutoSize = true;
            this.rdbjuno.Location = new System.Drawing.Point(400, 430);
            this.rdbjuno.Name = "rdbjuno";
            this.rdbjuno.TabIndex = 17;
            this.rdbjuno.Text = "Juno";
            this.rdbjuno.UseVisualStyleBackColor = true;
            this.rdbjuno.Click += new System.EventHandler(this.rdbcentral_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlsispaineis);
            this.tabPage2.Controls.Add(this.sistemaDataGridView);
            this.tabPage2.Controls.Add(this.pnlselectedpanel);
            this.tabPage2.Controls.Add(this.pnlsisinterface);
            this.tabPage2.Controls.Add(this.sistemaInterfaceDataGridView);
            this.tabPage2.Controls.Add(this.pnlsissirenes);
            this.tabPage2.Controls.Add(this.sirenesDataGridView);
            this.tabPage2.Controls.Add(this.pnlsisacessorios);
            this.tabPage2.Controls.Add(this.acessoriosDataGridView);
            this.tabPage2.Controls.Add(this.pnlrespanel);
            this.tabPage2.Controls.Add(this.lbliquistotal);
            this.tabPage2.Controls.Add(this.txtquistotal);
            this.tabPage2.Controls.Add(this.lblialarmtotal);
            this.tabPage2.Controls.Add(this.txtalarmtotal);
            this.tabPage2.Controls.Add(this.lblcapbattotal);
            this.tabPage2.Controls.Add(this.txtbattotal);
            this.tabPage2.Controls.Add(this.lblbateria);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txtbatneed);
            this.tabPage2.Controls.Add(this.grpBoxLacosTotal);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(826, 652);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlsispaineis
            // 
            this.pnlsispaineis.Controls.Add(this.lblsispaineis);
            this.pnlsispaineis.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlsispaineis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlsispaineis.Location = new System.Drawing.Point(6, 6);
            this.pnlsispaineis.Name = "pnlsispaineis";
            this.pnlsispaineis.Size = new System.Drawing.Size(812, 22);
            this.pnlsispaineis.TabIndex = 0;
            // 
            // lblsispaineis
            // 
            this.lblsispaineis.AutoSize = true;
            this.lblsispaineis.Location = new System.Drawing.Point(370, 1);
            this.lblsispaineis.Name = "lblsispaineis";
            this.lblsispaineis.TabIndex = 0;
            this.lblsispaineis.Text = "lblsispaineis";
            // 
            // sistemaDataGridView
            // 
            this.sistemaDataGridView.AllowUserToAddRows = false;
            this.sistemaDataGridView.AllowUserToDeleteRows = false;
            this.sistemaDataGridView.AutoGenerateColumns = false;
            this.sistemaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idsistemaDataGridViewTextBoxColumn,
            this.ordemDataGridViewTextBoxColumn,
            this.numlacosDataGridViewTextBoxColumn,
            this.painelDataGridViewTextBoxColumn,
            this.iquisDataGridViewTextBoxColumn,
            this.ialarmDataGridViewTextBoxColumn,
            this.iauxDataGridViewTextBoxColumn,
            this.tempomanutDataGridViewTextBoxColumn,
            this.tempoalarmeDataGridViewTextBoxColumn,
            this.bateriaDataGridViewTextBoxColumn,
            this.idpainelDataGridViewTextBoxColumn});
            this.sistemaDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sistemaDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sistemaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sistemaDataGridView.DataSource = this.sistemaBindingSource;
            this.sistemaDataGridView.Location = new System.Drawing.Point(6, 30);
            this.sistemaDataGridView.Name = "sistemaDataGridView";
            this.sistemaDataGridView.Size = new System.Drawing.Size(812, 150);
            this.sistemaDataGridView.TabIndex = 1;
            this.sistemaDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sistemaDataGridView_CellClick);
            this.sistemaDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sistemaDataGridView_CellEnter);
            this.sistemaDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.sistemaDataGridView_CellValueChanged);
            this.sistemaDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.sistemaDataGridView_DataError);
            this.sistemaDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sistemaDataGridView_KeyUp);
            this.sistemaDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.sistemaDataGridView_MouseClick);
            this.sistemaDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sistemaDataGridView_MouseDown);
            // 
            // idsistemaDataGridViewTextBoxColumn
            // 
            this.idsistemaDataGridViewTextBoxColumn.DataPropertyName = "idsistema";
            this.idsistemaDataGridViewTextBoxColumn.HeaderText = "idsistema";
            this.idsistemaDataGridViewTextBoxColumn.Name = "idsistemaDataGridViewTextBoxColumn";
            this.idsistemaDataGridViewTextBoxColumn.ReadOnly = true;
            this.idsistemaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.idsistemaDataGridViewTextBoxColumn.Visible = false;
            // 
            // ordemDataGridViewTextBoxColumn
            // 
            this.ordemDataGridViewTextBoxColumn.DataPropertyName = "ordem";
            this.ordemDataGridViewTextBoxColumn.HeaderText = "ordem";
            this.ordemDataGridViewTextBoxColumn.Name = "ordemDataGridViewTextBoxColumn";
            this.ordemDataGridViewTextBoxColumn.ReadOnly = true;
            this.ordemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ordemDataGridViewTextBoxColumn.Visible = false;
            // 
            // numlacosDataGridViewTextBoxColumn
            // 
            this.numlacosDataGridViewTextBoxColumn.DataPropertyName = "numlacos";
            this.numlacosDataGridViewTextBoxColumn.FillWeight = 40F;
            this.numlacosDataGridViewTextBoxColumn.HeaderText = "Nº";
            this.numlacosDataGridViewTextBoxColumn.Name = "numlacosDataGridViewTextBoxColumn";
            this.numlacosDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // painelDataGridViewTextBoxColumn
            // 
            this.painelDataGridViewTextBoxColumn.DataPropertyName = "painel";
            this.painelDataGridViewTextBoxColumn.FillWeight = 150F;
            this.painelDataGridViewTextBoxColumn.HeaderText = "painel";
            this.painelDataGridViewTextBoxColumn.Name = "painelDataGridViewTextBoxColumn";
            this.painelDataGridViewTextBoxColumn.ReadOnly = true;
            this.painelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // iquisDataGridViewTextBoxColumn
            // 
            this.iquisDataGridViewTextBoxColumn.DataPropertyName = "iquis";
            this.iquisDataGridViewTextBoxColumn.FillWeight = 60F;
            this.iquisDataGridViewTextBoxColumn.HeaderText = "Iq (mA)";
            this.iquisDataGridViewTextBoxColumn.Name = "iquisDataGridViewTextBoxColumn";
            this.iquisDataGridViewTextBoxColumn.ReadOnly = true;
            this.iquisDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ialarmDataGridViewTextBoxColumn
            // 
            this.ialarmDataGridViewTextBoxColumn.DataPropertyName = "ialarm";
            this.ialarmDataGridViewTextBoxColumn.FillWeight = 60F;
            this.ialarmDataGridViewTextBoxColumn.HeaderText = "Ia (mA)";
            this.ialarmDataGridViewTextBoxColumn.Name = "ialarmDataGridViewTextBoxColumn";
            this.ialarmDataGridViewTextBoxColumn.ReadOnly = true;
            this.ialarmDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // iauxDataGridViewTextBoxColumn
            // 
            this.iauxDataGridViewTextBoxColumn.DataPropertyName = "iaux";
            this.iauxDataGridViewTextBoxColumn.FillWeight = 90F;
            this.iauxDataGridViewTextBoxColumn.HeaderText = "iaux";
            this.iauxDataGridViewTextBoxColumn.Name = "iauxDataGridViewTextBoxColumn";
            this.iauxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tempomanutDataGridViewTextBoxColumn
            // 
            this.tempomanutDataGridViewTextBoxColumn.DataPropertyName = "tempomanut";
            this.tempomanutDataGridViewTextBoxColumn.FillWeight = 90F;
            this.tempomanutDataGridViewTextBoxColumn.HeaderText = "tempomanut";
            this.tempomanutDataGridViewTextBoxColumn.Name = "tempomanutDataGridViewTextBoxColumn";
            this.tempomanutDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tempoalarmeDataGridViewTextBoxColumn
            // 
            this.tempoalarmeDataGridViewTextBoxColumn.DataPropertyName = "tempoalarme";
            this.tempoalarmeDataGridViewTextBoxColumn.FillWeight = 110F;
            this.tempoalarmeDataGridViewTextBoxColumn.HeaderText = "tempoalarme";
            this.tempoalarmeDataGridViewTextBoxColumn.Name = "tempoalarmeDataGridViewTextBoxColumn";
            this.tempoalarmeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bateriaDataGridViewTextBoxColumn
            // 
            this.bateriaDataGridViewTextBoxColumn.DataPropertyName = "bateria";
            this.bateriaDataGridViewTextBoxColumn.FillWeight = 50F;
            this.bateriaDataGridViewTextBoxColumn.HeaderText = "Ah";
            this.bateriaDataGridViewTextBoxColumn.Name = "bateriaDataGridViewTextBoxColumn";
            this.bateriaDataGridViewTextBoxColumn.ReadOnly = true;
            this.bateriaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // idpainelDataGridViewTextBoxColumn
            // 
            this.idpainelDataGridViewTextBoxColumn.DataPropertyName = "idpainel";
            this.idpainelDataGridViewTextBoxColumn.HeaderText = "idpainel";
            this.idpainelDataGridViewTextBoxColumn.Name = "idpainelDataGridViewTextBoxColumn";
            this.idpainelDataGridViewTextBoxColumn.ReadOnly = true;
            this.idpainelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.idpainelDataGridViewTextBoxColumn.Visible = false;
            // 
            // pnlselectedpanel
            // 
            this.pnlselectedpanel.Controls.Add(this.lblselectedpanel);
            this.pnlselectedpanel.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlselectedpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlselectedpanel.Location = new System.Drawing.Point(6, 186);
            this.pnlselectedpanel.Name = "pnlselectedpanel";
            this.pnlselectedpanel.Size = new System.Drawing.Size(812, 22);
            this.pnlselectedpanel.TabIndex = 2;
            // 
            // lblselectedpanel
            // 
            this.lblselectedpanel.AutoSize = true;
            this.lblselectedpanel.Location = new System.Drawing.Point(356, 1);
            this.lblselectedpanel.Name = "lblselectedpanel";
            this.lblselectedpanel.TabIndex = 0;
            this.lblselectedpanel.Text = "lblselectedpanel";
            // 
            // pnlsisinterface
            // 
            this.pnlsisinterface.Controls.Add(this.lblsisinterface);
            this.pnlsisinterface.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlsisinterface.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlsisinterface.Location = new System.Drawing.Point(6, 212);
            this.pnlsisinterface.Name = "pnlsisinterface";
            this.pnlsisinterface.Size = new System.Drawing.Size(496, 22);
            this.pnlsisinterface.TabIndex = 3;
            // 
            // lblsisinterface
            // 
            this.lblsisinterface.AutoSize = true;
            this.lblsisinterface.Location = new System.Drawing.Point(210, 1);
            this.lblsisinterface.Name = "lblsisinterface";
            this.lblsisinterface.TabIndex = 0;
            this.lblsisinterface.Text = "lblsisinterface";
            // 
            // sistemaInterfaceDataGridView
            // 
            this.sistemaInterfaceDataGridView.AllowUserToAddRows = false;
            this.sistemaInterfaceDataGridView.AllowUserToDeleteRows = false;
            this.sistemaInterfaceDataGridView.AutoGenerateColumns = false;
            this.sistemaInterfaceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.quantidadeDataGridViewTextBoxColumn,
            this.interfaceDataGridViewTextBoxColumn,
            this.correnteDataGridViewTextBoxColumn,
            this.idinterfaceDataGridViewTextBoxColumn});
            this.sistemaInterfaceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sistemaInterfaceDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sistemaInterfaceDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sistemaInterfaceDataGridView.DataSource = this.sistemaInterfaceBindingSource;
            this.sistemaInterfaceDataGridView.Location = new System.Drawing.Point(6, 236);
            this.sistemaInterfaceDataGridView.Name = "sistemaInterfaceDataGridView";
            this.sistemaInterfaceDataGridView.ReadOnly = true;
            this.sistemaInterfaceDataGridView.Size = new System.Drawing.Size(496, 114);
            this.sistemaInterfaceDataGridView.TabIndex = 4;
            this.sistemaInterfaceDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sistemaInterfaceDataGridView_KeyUp);
            this.sistemaInterfaceDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sistemaInterfaceDataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn1.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "quantidade";
            this.quantidadeDataGridViewTextBoxColumn.FillWeight = 65F;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "quantidade";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // interfaceDataGridViewTextBoxColumn
            // 
            this.interfaceDataGridViewTextBoxColumn.DataPropertyName = "interface";
            this.interfaceDataGridViewTextBoxColumn.FillWeight = 200F;
            this.interfaceDataGridViewTextBoxColumn.HeaderText = "interface";
            this.interfaceDataGridViewTextBoxColumn.Name = "interfaceDataGridViewTextBoxColumn";
            this.interfaceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // correnteDataGridViewTextBoxColumn
            // 
            this.correnteDataGridViewTextBoxColumn.DataPropertyName = "corrente";
            this.correnteDataGridViewTextBoxColumn.FillWeight = 70F;
            this.correnteDataGridViewTextBoxColumn.HeaderText = "I (mA)";
            this.correnteDataGridViewTextBoxColumn.Name = "correnteDataGridViewTextBoxColumn";
            this.correnteDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // idinterfaceDataGridViewTextBoxColumn
            // 
            this.idinterfaceDataGridViewTextBoxColumn.DataPropertyName = "idinterface";
            this.idinterfaceDataGridViewTextBoxColumn.HeaderText = "idinterface";
            this.idinterfaceDataGridViewTextBoxColumn.Name = "idinterfaceDataGridViewTextBoxColumn";
            this.idinterfaceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.idinterfaceDataGridViewTextBoxColumn.Visible = false;
            // 
            // pnlsissirenes
            // 
            this.pnlsissirenes.Controls.Add(this.lblsireneconv);
            this.pnlsissirenes.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlsissirenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlsissirenes.Location = new System.Drawing.Point(6, 356);
            this.pnlsissirenes.Name = "pnlsissirenes";
            this.pnlsissirenes.Size = new System.Drawing.Size(496, 22);
            this.pnlsissirenes.TabIndex = 5;
            // 
            // lblsireneconv
            // 
            this.lblsireneconv.AutoSize = true;
            this.lblsireneconv.Location = new System.Drawing.Point(210, 1);
            this.lblsireneconv.Name = "lblsireneconv";
            this.lblsireneconv.TabIndex = 0;
            this.lblsireneconv.Text = "lblsireneconv";
            // 
            // sirenesDataGridView
            // 
            this.sirenesDataGridView.AllowUserToAddRows = false;
            this.sirenesDataGridView.AllowUserToDeleteRows = false;
            this.sirenesDataGridView.AutoGenerateColumns = false;
            this.sirenesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.modeloDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.sirenesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sirenesDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sirenesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sirenesDataGridView.DataSource = this.sirenesBindingSource;
            this.sirenesDataGridView.Location = new System.Drawing.Point(6, 380);
            this.sirenesDataGridView.Name = "sirenesDataGridView";
            this.sirenesDataGridView.Size = new System.Drawing.Size(496, 114);
            this.sirenesDataGridView.TabIndex = 6;
            this.sirenesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.sirenesDataGridView_CellValueChanged);
            this.sirenesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.sirenesDataGridView_DataError);
            this.sirenesDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sirenesDataGridView_KeyUp);
            this.sirenesDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sirenesDataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn2.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn3.FillWeight = 65F;
            this.dataGridViewTextBoxColumn3.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "modelo";
            this.modeloDataGridViewTextBoxColumn.FillWeight = 200F;
            this.modeloDataGridViewTextBoxColumn.HeaderText = "modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeloDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn4.FillWeight = 70F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Iq (mA)";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn5.FillWeight = 70F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Ia (mA)";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlsisacessorios
            // 
            this.pnlsisacessorios.Controls.Add(this.lblacessorios);
            this.pnlsisacessorios.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlsisacessorios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlsisacessorios.Location = new System.Drawing.Point(6, 500);
            this.pnlsisacessorios.Name = "pnlsisacessorios";
            this.pnlsisacessorios.Size = new System.Drawing.Size(496, 22);
            this.pnlsisacessorios.TabIndex = 7;
            // 
            // lblacessorios
            // 
            this.lblacessorios.AutoSize = true;
            this.lblacessorios.Location = new System.Drawing.Point(210, 1);
            this.lblacessorios.Name = "lblacessorios";
            this.lblacessorios.TabIndex = 0;
            this.lblacessorios.Text = "lblacessorios";
            // 
            // acessoriosDataGridView
            // 
            this.acessoriosDataGridView.AllowUserToAddRows = false;
            this.acessoriosDataGridView.AllowUserToDeleteRows = false;
            this.acessoriosDataGridView.AutoGenerateColumns = false;
            this.acessoriosDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.iddispositivoDataGridViewTextBoxColumn});
            this.acessoriosDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.acessoriosDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.acessoriosDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.acessoriosDataGridView.DataSource = this.acessoriosBindingSource;
            this.acessoriosDataGridView.Location = new System.Drawing.Point(6, 524);
            this.acessoriosDataGridView.Name = "acessoriosDataGridView";
            this.acessoriosDataGridView.Size = new System.Drawing.Size(496, 114);
            this.acessoriosDataGridView.TabIndex = 8;
            this.acessoriosDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.acessoriosDataGridView_CellEnter);
            this.acessoriosDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.acessoriosDataGridView_CellValueChanged);
            this.acessoriosDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.acessoriosDataGridView_DataError);
            this.acessoriosDataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.acessoriosDataGridView_KeyUp);
            this.acessoriosDataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.acessoriosDataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn6.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn7.FillWeight = 65F;
            this.dataGridViewTextBoxColumn7.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "modelo";
            this.dataGridViewTextBoxColumn8.FillWeight = 200F;
            this.dataGridViewTextBoxColumn8.HeaderText = "modelo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn9.FillWeight = 70F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Iq (mA)";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn10.FillWeight = 70F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Ia (mA)";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // iddispositivoDataGridViewTextBoxColumn
            // 
            this.iddispositivoDataGridViewTextBoxColumn.DataPropertyName = "iddispositivo";
            this.iddispositivoDataGridViewTextBoxColumn.HeaderText = "iddispositivo";
            this.iddispositivoDataGridViewTextBoxColumn.Name = "iddispositivoDataGridViewTextBoxColumn";
            this.iddispositivoDataGridViewTextBoxColumn.ReadOnly = true;
            this.iddispositivoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.iddispositivoDataGridViewTextBoxColumn.Visible = false;
            // 
            // pnlrespanel
            // 
            this.pnlrespanel.Controls.Add(this.lbltotal);
            this.pnlrespanel.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlrespanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlrespanel.Location = new System.Drawing.Point(526, 212);
            this.pnlrespanel.Name = "pnlrespanel";
            this.pnlrespanel.Size = new System.Drawing.Size(292, 22);
            this.pnlrespanel.TabIndex = 9;
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Location = new System.Drawing.Point(116, 1);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.TabIndex = 0;
            this.lbltotal.Text = "lbltotal";
            // 
            // lbliquistotal
            // 
            this.lbliquistotal.Location = new System.Drawing.Point(530, 240);
            this.lbliquistotal.Name = "lbliquistotal";
            this.lbliquistotal.Size = new System.Drawing.Size(195, 28);
            this.lbliquistotal.TabIndex = 10;
            this.lbliquistotal.Text = "lbliquistotal";
            this.lbliquistotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtquistotal
            // 
            this.txtquistotal.Location = new System.Drawing.Point(730, 244);
            this.txtquistotal.Name = "txtquistotal";
            this.txtquistotal.ReadOnly = true;
            this.txtquistotal.Size = new System.Drawing.Size(60, 20);
            this.txtquistotal.TabIndex = 11;
            // 
            // lblialarmtotal
            // 
            this.lblialarmtotal.Location = new System.Drawing.Point(530, 272);
            this.lblialarmtotal.Name = "lblialarmtotal";
            this.lblialarmtotal.Size = new System.Drawing.Size(195, 28);
            this.lblialarmtotal.TabIndex = 12;
            this.lblialarmtotal.Text = "lblialarmtotal";
            this.lblialarmtotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtalarmtotal
            // 
            this.txtalarmtotal.Location = new System.Drawing.Point(730, 276);
            this.txtalarmtotal.Name = "txtalarmtotal";
            this.txtalarmtotal.ReadOnly = true;
            this.txtalarmtotal.Size = new System.Drawing.Size(60, 20);
            this.txtalarmtotal.TabIndex = 13;
            // 
            // lblcapbattotal
            // 
            this.lblcapbattotal.Location = new System.Drawing.Point(530, 304);
            this.lblcapbattotal.Name = "lblcapbattotal";
            this.lblcapbattotal.Size = new System.Drawing.Size(195, 28);
            this.lblcapbattotal.TabIndex = 14;
            this.lblcapbattotal.Text = "lblcapbattotal";
            this.lblcapbattotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtbattotal
            // 
            this.txtbattotal.Location = new System.Drawing.Point(730, 308);
            this.txtbattotal.Name = "txtbattotal";
            this.txtbattotal.ReadOnly = true;
            this.txtbattotal.Size = new System.Drawing.Size(60, 20);
            this.txtbattotal.TabIndex = 15;
            // 
            // lblbateria
            // 
            this.lblbateria.Location = new System.Drawing.Point(530, 336);
            this.lblbateria.Name = "lblbateria";
            this.lblbateria.Size = new System.Drawing.Size(150, 28);
            this.lblbateria.TabIndex = 16;
            this.lblbateria.Text = "lblbateria";
            this.lblbateria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(684, 343);
            this.label1.Name = "label1";
            this.label1.TabIndex = 17;
            this.label1.Text = "2x12V";
            // 
            // txtbatneed
            // 
            this.txtbatneed.Location = new System.Drawing.Point(730, 340);
            this.txtbatneed.Name = "txtbatneed";
            this.txtbatneed.ReadOnly = true;
            this.txtbatneed.Size = new System.Drawing.Size(60, 20);
            this.txtbatneed.TabIndex = 18;
            // 
            // grpBoxLacosTotal
            // 
            this.grpBoxLacosTotal.Controls.Add(this.lbltotalacos);
            this.grpBoxLacosTotal.Location = new System.Drawing.Point(530, 376);
            this.grpBoxLacosTotal.Name = "grpBoxLacosTotal";
            this.grpBoxLacosTotal.Size = new System.Drawing.Size(200, 70);
            this.grpBoxLacosTotal.TabIndex = 19;
            this.grpBoxLacosTotal.TabStop = false;
            this.grpBoxLacosTotal.Text = "grpBoxLacosTotal";
            // 
            // lbltotalacos
            // 
            this.lbltotalacos.AutoSize = true;
            this.lbltotalacos.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalacos.Location = new System.Drawing.Point(80, 24);
            this.lbltotalacos.Name = "lbltotalacos";
            this.lbltotalacos.TabIndex = 0;
            this.lbltotalacos.Text = "00";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlsislacos);
            this.tabPage3.Controls.Add(this.sistemaDataGridView1);
            this.tabPage3.Controls.Add(this.tabLacos);
            this.tabPage3.Controls.Add(this.btncopy);
            this.tabPage3.Controls.Add(this.btnpaste);
            this.tabPage3.Controls.Add(this.btnclean);
            this.tabPage3.Controls.Add(this.pnlloopinfotop);
            this.tabPage3.Controls.Add(this.pnlloopinfo);
            this.tabPage3.Controls.Add(this.panelrestop);
            this.tabPage3.Controls.Add(this.panelres);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(826, 652);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlsislacos
            // 
            this.pnlsislacos.Controls.Add(this.lblsislacos);
            this.pnlsislacos.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlsislacos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlsislacos.Location = new System.Drawing.Point(6, 6);
            this.pnlsislacos.Name = "pnlsislacos";
            this.pnlsislacos.Size = new System.Drawing.Size(812, 22);
            this.pnlsislacos.TabIndex = 0;
            // 
            // lblsislacos
            // 
            this.lblsislacos.AutoSize = true;
            this.lblsislacos.Location = new System.Drawing.Point(380, 1);
            this.lblsislacos.Name = "lblsislacos";
            this.lblsislacos.TabIndex = 0;
            this.lblsislacos.Text = "lblsislacos";
            // 
            // sistemaDataGridView1
            // 
            this.sistemaDataGridView1.AllowUserToAddRows = false;
            this.sistemaDataGridView1.AllowUserToDeleteRows = false;
            this.sistemaDataGridView1.AutoGenerateColumns = false;
            this.sistemaDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.sistemaDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sistemaDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sistemaDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sistemaDataGridView1.DataSource = this.sistemaBindingSource;
            this.sistemaDataGridView1.Location = new System.Drawing.Point(6, 30);
            this.sistemaDataGridView1.MultiSelect = false;
            this.sistemaDataGridView1.Name = "sistemaDataGridView1";
            this.sistemaDataGridView1.ReadOnly = true;
            this.sistemaDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sistemaDataGridView1.Size = new System.Drawing.Size(812, 90);
            this.sistemaDataGridView1.TabIndex = 1;
            this.sistemaDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.sistemaDataGridView1_CellClick);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn11.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "ordem";
            this.dataGridViewTextBoxColumn12.HeaderText = "ordem";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "numlacos";
            this.dataGridViewTextBoxColumn13.FillWeight = 30F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Nº";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "painel";
            this.dataGridViewTextBoxColumn14.FillWeight = 300F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Panel";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabLacos
            // 
            this.tabLacos.Controls.Add(this.tabLoop1);
            this.tabLacos.Controls.Add(this.tabLoop2);
            this.tabLacos.Controls.Add(this.tabLoop3);
            this.tabLacos.Controls.Add(this.tabLoop4);
            this.tabLacos.Controls.Add(this.tabLoop5);
            this.tabLacos.Controls.Add(this.tabLoop6);
            this.tabLacos.Controls.Add(this.tabLoop7);
            this.tabLacos.Controls.Add(this.tabLoop8);
            this.tabLacos.Controls.Add(this.tabLoop9);
            this.tabLacos.Controls.Add(this.tabLoop10);
            this.tabLacos.Controls.Add(this.tabLoop11);
            this.tabLacos.Controls.Add(this.tabLoop12);
            this.tabLacos.Controls.Add(this.tabLoop13);
            this.tabLacos.Location = new System.Drawing.Point(6, 126);
            this.tabLacos.Name = "tabLacos";
            this.tabLacos.SelectedIndex = 0;
            this.tabLacos.Size = new System.Drawing.Size(534, 306);
            this.tabLacos.TabIndex = 2;
            this.tabLacos.SelectedIndexChanged += new System.EventHandler(this.tabLacos_SelectedIndexChanged);
            // 
            // tabLoop1
            // 
            this.tabLoop1.Controls.Add(this.laco1dataGridView);
            this.tabLoop1.Location = new System.Drawing.Point(4, 22);
            this.tabLoop1.Name = "tabLoop1";
            this.tabLoop1.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop1.Size = new System.Drawing.Size(526, 280);
            this.tabLoop1.TabIndex = 0;
            this.tabLoop1.Text = "1";
            this.tabLoop1.UseVisualStyleBackColor = true;
            // 
            // laco1dataGridView
            // 
            this.laco1dataGridView.AllowUserToAddRows = false;
            this.laco1dataGridView.AllowUserToDeleteRows = false;
            this.laco1dataGridView.AutoGenerateColumns = false;
            this.laco1dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.numlacoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn16,
            this.grupoDataGridViewTextBoxColumn,
            this.dispositivoDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.imagemDataGridViewImageColumn});
            this.laco1dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco1dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco1dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco1dataGridView.DataSource = this.lacosBindingSource;
            this.laco1dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco1dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco1dataGridView.Name = "laco1dataGridView";
            this.laco1dataGridView.ReadOnly = true;
            this.laco1dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco1dataGridView.TabIndex = 0;
            this.laco1dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco1dataGridView_DataError);
            this.laco1dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco1dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn15.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // numlacoDataGridViewTextBoxColumn
            // 
            this.numlacoDataGridViewTextBoxColumn.DataPropertyName = "numlaco";
            this.numlacoDataGridViewTextBoxColumn.HeaderText = "numlaco";
            this.numlacoDataGridViewTextBoxColumn.Name = "numlacoDataGridViewTextBoxColumn";
            this.numlacoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.numlacoDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn16.FillWeight = 40F;
            this.dataGridViewTextBoxColumn16.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grupoDataGridViewTextBoxColumn
            // 
            this.grupoDataGridViewTextBoxColumn.DataPropertyName = "grupo";
            this.grupoDataGridViewTextBoxColumn.FillWeight = 80F;
            this.grupoDataGridViewTextBoxColumn.HeaderText = "grupo";
            this.grupoDataGridViewTextBoxColumn.Name = "grupoDataGridViewTextBoxColumn";
            this.grupoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dispositivoDataGridViewTextBoxColumn
            // 
            this.dispositivoDataGridViewTextBoxColumn.DataPropertyName = "dispositivo";
            this.dispositivoDataGridViewTextBoxColumn.FillWeight = 160F;
            this.dispositivoDataGridViewTextBoxColumn.HeaderText = "dispositivo";
            this.dispositivoDataGridViewTextBoxColumn.Name = "dispositivoDataGridViewTextBoxColumn";
            this.dispositivoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn17.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn18.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.Visible = false;
            // 
            // imagemDataGridViewImageColumn
            // 
            this.imagemDataGridViewImageColumn.DataPropertyName = "imagem";
            dataGridViewCellStyle1.NullValue = null;
            this.imagemDataGridViewImageColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.imagemDataGridViewImageColumn.FillWeight = 40F;
            this.imagemDataGridViewImageColumn.HeaderText = "imagem";
            this.imagemDataGridViewImageColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.imagemDataGridViewImageColumn.Name = "imagemDataGridViewImageColumn";
            // 
            // tabLoop2
            // 
            this.tabLoop2.Controls.Add(this.laco2dataGridView);
            this.tabLoop2.Location = new System.Drawing.Point(4, 22);
            this.tabLoop2.Name = "tabLoop2";
            this.tabLoop2.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop2.Size = new System.Drawing.Size(526, 280);
            this.tabLoop2.TabIndex = 1;
            this.tabLoop2.Text = "2";
            this.tabLoop2.UseVisualStyleBackColor = true;
            // 
            // laco2dataGridView
            // 
            this.laco2dataGridView.AllowUserToAddRows = false;
            this.laco2dataGridView.AllowUserToDeleteRows = false;
            this.laco2dataGridView.AutoGenerateColumns = false;
            this.laco2dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewImageColumn1});
            this.laco2dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco2dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco2dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco2dataGridView.DataSource = this.lacosBindingSource;
            this.laco2dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco2dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco2dataGridView.Name = "laco2dataGridView";
            this.laco2dataGridView.ReadOnly = true;
            this.laco2dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco2dataGridView.TabIndex = 0;
            this.laco2dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco2dataGridView_DataError);
            this.laco2dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco2dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn19.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn20.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.Visible = false;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn21.FillWeight = 40F;
            this.dataGridViewTextBoxColumn21.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn22.FillWeight = 80F;
            this.dataGridViewTextBoxColumn22.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn23.FillWeight = 160F;
            this.dataGridViewTextBoxColumn23.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn24.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.Visible = false;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn25.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.Visible = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "imagem";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewImageColumn1.FillWeight = 40F;
            this.dataGridViewImageColumn1.HeaderText = "imagem";
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // tabLoop3
            // 
            this.tabLoop3.Controls.Add(this.laco3dataGridView);
            this.tabLoop3.Location = new System.Drawing.Point(4, 22);
            this.tabLoop3.Name = "tabLoop3";
            this.tabLoop3.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop3.Size = new System.Drawing.Size(526, 280);
            this.tabLoop3.TabIndex = 2;
            this.tabLoop3.Text = "3";
            this.tabLoop3.UseVisualStyleBackColor = true;
            // 
            // laco3dataGridView
            // 
            this.laco3dataGridView.AllowUserToAddRows = false;
            this.laco3dataGridView.AllowUserToDeleteRows = false;
            this.laco3dataGridView.AutoGenerateColumns = false;
            this.laco3dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewImageColumn2});
            this.laco3dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco3dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco3dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco3dataGridView.DataSource = this.lacosBindingSource;
            this.laco3dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco3dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco3dataGridView.Name = "laco3dataGridView";
            this.laco3dataGridView.ReadOnly = true;
            this.laco3dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco3dataGridView.TabIndex = 0;
            this.laco3dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco3dataGridView_DataError);
            this.laco3dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco3dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn26.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.Visible = false;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn27.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.Visible = false;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn28.FillWeight = 40F;
            this.dataGridViewTextBoxColumn28.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn29.FillWeight = 80F;
            this.dataGridViewTextBoxColumn29.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn30.FillWeight = 160F;
            this.dataGridViewTextBoxColumn30.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn31.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.Visible = false;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn32.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn32.Visible = false;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "imagem";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewImageColumn2.FillWeight = 40F;
            this.dataGridViewImageColumn2.HeaderText = "imagem";
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // 
            // tabLoop4
            // 
            this.tabLoop4.Controls.Add(this.laco4dataGridView);
            this.tabLoop4.Location = new System.Drawing.Point(4, 22);
            this.tabLoop4.Name = "tabLoop4";
            this.tabLoop4.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop4.Size = new System.Drawing.Size(526, 280);
            this.tabLoop4.TabIndex = 3;
            this.tabLoop4.Text = "4";
            this.tabLoop4.UseVisualStyleBackColor = true;
            // 
            // laco4dataGridView
            // 
            this.laco4dataGridView.AllowUserToAddRows = false;
            this.laco4dataGridView.AllowUserToDeleteRows = false;
            this.laco4dataGridView.AutoGenerateColumns = false;
            this.laco4dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewImageColumn3});
            this.laco4dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco4dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco4dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco4dataGridView.DataSource = this.lacosBindingSource;
            this.laco4dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco4dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco4dataGridView.Name = "laco4dataGridView";
            this.laco4dataGridView.ReadOnly = true;
            this.laco4dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco4dataGridView.TabIndex = 0;
            this.laco4dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco4dataGridView_DataError);
            this.laco4dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco4dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn33.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn33.Visible = false;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn34.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn34.Visible = false;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn35.FillWeight = 40F;
            this.dataGridViewTextBoxColumn35.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn36.FillWeight = 80F;
            this.dataGridViewTextBoxColumn36.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn37.FillWeight = 160F;
            this.dataGridViewTextBoxColumn37.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn38.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn38.Visible = false;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn39.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn39.Visible = false;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.DataPropertyName = "imagem";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewImageColumn3.FillWeight = 40F;
            this.dataGridViewImageColumn3.HeaderText = "imagem";
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            // 
            // tabLoop5
            // 
            this.tabLoop5.Controls.Add(this.laco5dataGridView);
            this.tabLoop5.Location = new System.Drawing.Point(4, 22);
            this.tabLoop5.Name = "tabLoop5";
            this.tabLoop5.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop5.Size = new System.Drawing.Size(526, 280);
            this.tabLoop5.TabIndex = 4;
            this.tabLoop5.Text = "5";
            this.tabLoop5.UseVisualStyleBackColor = true;
            // 
            // laco5dataGridView
            // 
            this.laco5dataGridView.AllowUserToAddRows = false;
            this.laco5dataGridView.AllowUserToDeleteRows = false;
            this.laco5dataGridView.AutoGenerateColumns = false;
            this.laco5dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewImageColumn4});
            this.laco5dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco5dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco5dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco5dataGridView.DataSource = this.lacosBindingSource;
            this.laco5dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco5dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco5dataGridView.Name = "laco5dataGridView";
            this.laco5dataGridView.ReadOnly = true;
            this.laco5dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco5dataGridView.TabIndex = 0;
            this.laco5dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco5dataGridView_DataError);
            this.laco5dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco5dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn40.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn40.Visible = false;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn41.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn41.Visible = false;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn42.FillWeight = 40F;
            this.dataGridViewTextBoxColumn42.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn43.FillWeight = 80F;
            this.dataGridViewTextBoxColumn43.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn44.FillWeight = 160F;
            this.dataGridViewTextBoxColumn44.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn45.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn45.Visible = false;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn46.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn46.Visible = false;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.DataPropertyName = "imagem";
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewImageColumn4.FillWeight = 40F;
            this.dataGridViewImageColumn4.HeaderText = "imagem";
            this.dataGridViewImageColumn4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            // 
            // tabLoop6
            // 
            this.tabLoop6.Controls.Add(this.laco6dataGridView);
            this.tabLoop6.Location = new System.Drawing.Point(4, 22);
            this.tabLoop6.Name = "tabLoop6";
            this.tabLoop6.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop6.Size = new System.Drawing.Size(526, 280);
            this.tabLoop6.TabIndex = 5;
            this.tabLoop6.Text = "6";
            this.tabLoop6.UseVisualStyleBackColor = true;
            // 
            // laco6dataGridView
            // 
            this.laco6dataGridView.AllowUserToAddRows = false;
            this.laco6dataGridView.AllowUserToDeleteRows = false;
            this.laco6dataGridView.AutoGenerateColumns = false;
            this.laco6dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewImageColumn5});
            this.laco6dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco6dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco6dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco6dataGridView.DataSource = this.lacosBindingSource;
            this.laco6dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco6dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco6dataGridView.Name = "laco6dataGridView";
            this.laco6dataGridView.ReadOnly = true;
            this.laco6dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco6dataGridView.TabIndex = 0;
            this.laco6dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco6dataGridView_DataError);
            this.laco6dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco6dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn47.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn47.Visible = false;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn48.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn48.Visible = false;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn49.FillWeight = 40F;
            this.dataGridViewTextBoxColumn49.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn50.FillWeight = 80F;
            this.dataGridViewTextBoxColumn50.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn51.FillWeight = 160F;
            this.dataGridViewTextBoxColumn51.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn52.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn52.Visible = false;
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn53.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn53.Visible = false;
            // 
            // dataGridViewImageColumn5
            // 
            this.dataGridViewImageColumn5.DataPropertyName = "imagem";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewImageColumn5.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewImageColumn5.FillWeight = 40F;
            this.dataGridViewImageColumn5.HeaderText = "imagem";
            this.dataGridViewImageColumn5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            // 
            // tabLoop7
            // 
            this.tabLoop7.Controls.Add(this.laco7dataGridView);
            this.tabLoop7.Location = new System.Drawing.Point(4, 22);
            this.tabLoop7.Name = "tabLoop7";
            this.tabLoop7.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop7.Size = new System.Drawing.Size(526, 280);
            this.tabLoop7.TabIndex = 6;
            this.tabLoop7.Text = "7";
            this.tabLoop7.UseVisualStyleBackColor = true;
            // 
            // laco7dataGridView
            // 
            this.laco7dataGridView.AllowUserToAddRows = false;
            this.laco7dataGridView.AllowUserToDeleteRows = false;
            this.laco7dataGridView.AutoGenerateColumns = false;
            this.laco7dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55,
            this.dataGridViewTextBoxColumn56,
            this.dataGridViewTextBoxColumn57,
            this.dataGridViewTextBoxColumn58,
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn60,
            this.dataGridViewImageColumn6});
            this.laco7dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco7dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco7dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco7dataGridView.DataSource = this.lacosBindingSource;
            this.laco7dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco7dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco7dataGridView.Name = "laco7dataGridView";
            this.laco7dataGridView.ReadOnly = true;
            this.laco7dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco7dataGridView.TabIndex = 0;
            this.laco7dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco7dataGridView_DataError);
            this.laco7dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco7dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn54.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn54.Visible = false;
            // 
            // dataGridViewTextBoxColumn55
            // 
            this.dataGridViewTextBoxColumn55.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn55.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
            this.dataGridViewTextBoxColumn55.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn55.Visible = false;
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn56.FillWeight = 40F;
            this.dataGridViewTextBoxColumn56.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn57.FillWeight = 80F;
            this.dataGridViewTextBoxColumn57.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn58
            // 
            this.dataGridViewTextBoxColumn58.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn58.FillWeight = 160F;
            this.dataGridViewTextBoxColumn58.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            this.dataGridViewTextBoxColumn58.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn59.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            this.dataGridViewTextBoxColumn59.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn59.Visible = false;
            // 
            // dataGridViewTextBoxColumn60
            // 
            this.dataGridViewTextBoxColumn60.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn60.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            this.dataGridViewTextBoxColumn60.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn60.Visible = false;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.DataPropertyName = "imagem";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewImageColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewImageColumn6.FillWeight = 40F;
            this.dataGridViewImageColumn6.HeaderText = "imagem";
            this.dataGridViewImageColumn6.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            // 
            // tabLoop8
            // 
            this.tabLoop8.Controls.Add(this.laco8dataGridView);
            this.tabLoop8.Location = new System.Drawing.Point(4, 22);
            this.tabLoop8.Name = "tabLoop8";
            this.tabLoop8.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop8.Size = new System.Drawing.Size(526, 280);
            this.tabLoop8.TabIndex = 7;
            this.tabLoop8.Text = "8";
            this.tabLoop8.UseVisualStyleBackColor = true;
            // 
            // laco8dataGridView
            // 
            this.laco8dataGridView.AllowUserToAddRows = false;
            this.laco8dataGridView.AllowUserToDeleteRows = false;
            this.laco8dataGridView.AutoGenerateColumns = false;
            this.laco8dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62,
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64,
            this.dataGridViewTextBoxColumn65,
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewImageColumn7});
            this.laco8dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco8dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco8dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco8dataGridView.DataSource = this.lacosBindingSource;
            this.laco8dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco8dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco8dataGridView.Name = "laco8dataGridView";
            this.laco8dataGridView.ReadOnly = true;
            this.laco8dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco8dataGridView.TabIndex = 0;
            this.laco8dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco8dataGridView_DataError);
            this.laco8dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco8dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn61.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn61.Visible = false;
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn62.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            this.dataGridViewTextBoxColumn62.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn62.Visible = false;
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn63.FillWeight = 40F;
            this.dataGridViewTextBoxColumn63.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            this.dataGridViewTextBoxColumn63.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn64.FillWeight = 80F;
            this.dataGridViewTextBoxColumn64.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn65
            // 
            this.dataGridViewTextBoxColumn65.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn65.FillWeight = 160F;
            this.dataGridViewTextBoxColumn65.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
            this.dataGridViewTextBoxColumn65.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn66.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
            this.dataGridViewTextBoxColumn66.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn66.Visible = false;
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn67.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
            this.dataGridViewTextBoxColumn67.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn67.Visible = false;
            // 
            // dataGridViewImageColumn7
            // 
            this.dataGridViewImageColumn7.DataPropertyName = "imagem";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewImageColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewImageColumn7.FillWeight = 40F;
            this.dataGridViewImageColumn7.HeaderText = "imagem";
            this.dataGridViewImageColumn7.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            // 
            // tabLoop9
            // 
            this.tabLoop9.Controls.Add(this.laco9dataGridView);
            this.tabLoop9.Location = new System.Drawing.Point(4, 22);
            this.tabLoop9.Name = "tabLoop9";
            this.tabLoop9.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop9.Size = new System.Drawing.Size(526, 280);
            this.tabLoop9.TabIndex = 8;
            this.tabLoop9.Text = "9";
            this.tabLoop9.UseVisualStyleBackColor = true;
            // 
            // laco9dataGridView
            // 
            this.laco9dataGridView.AllowUserToAddRows = false;
            this.laco9dataGridView.AllowUserToDeleteRows = false;
            this.laco9dataGridView.AutoGenerateColumns = false;
            this.laco9dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn68,
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71,
            this.dataGridViewTextBoxColumn72,
            this.dataGridViewTextBoxColumn73,
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewImageColumn8});
            this.laco9dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco9dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco9dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco9dataGridView.DataSource = this.lacosBindingSource;
            this.laco9dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco9dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco9dataGridView.Name = "laco9dataGridView";
            this.laco9dataGridView.ReadOnly = true;
            this.laco9dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco9dataGridView.TabIndex = 0;
            this.laco9dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco9dataGridView_DataError);
            this.laco9dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco9dataGridView_KeyUp);
            this.laco9dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco9dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn68
            // 
            this.dataGridViewTextBoxColumn68.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn68.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
            this.dataGridViewTextBoxColumn68.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn68.Visible = false;
            // 
            // dataGridViewTextBoxColumn69
            // 
            this.dataGridViewTextBoxColumn69.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn69.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn69.Visible = false;
            // 
            // dataGridViewTextBoxColumn70
            // 
            this.dataGridViewTextBoxColumn70.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn70.FillWeight = 40F;
            this.dataGridViewTextBoxColumn70.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn71.FillWeight = 80F;
            this.dataGridViewTextBoxColumn71.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn72
            // 
            this.dataGridViewTextBoxColumn72.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn72.FillWeight = 160F;
            this.dataGridViewTextBoxColumn72.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn72.Name = "dataGridViewTextBoxColumn72";
            this.dataGridViewTextBoxColumn72.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn73.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn73.Name = "dataGridViewTextBoxColumn73";
            this.dataGridViewTextBoxColumn73.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn73.Visible = false;
            // 
            // dataGridViewTextBoxColumn74
            // 
            this.dataGridViewTextBoxColumn74.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn74.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn74.Name = "dataGridViewTextBoxColumn74";
            this.dataGridViewTextBoxColumn74.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn74.Visible = false;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.DataPropertyName = "imagem";
            dataGridViewCellStyle9.NullValue = null;
            this.dataGridViewImageColumn8.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewImageColumn8.FillWeight = 40F;
            this.dataGridViewImageColumn8.HeaderText = "imagem";
            this.dataGridViewImageColumn8.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            // 
            // tabLoop10
            // 
            this.tabLoop10.Controls.Add(this.laco10dataGridView);
            this.tabLoop10.Location = new System.Drawing.Point(4, 22);
            this.tabLoop10.Name = "tabLoop10";
            this.tabLoop10.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop10.Size = new System.Drawing.Size(526, 280);
            this.tabLoop10.TabIndex = 9;
            this.tabLoop10.Text = "10";
            this.tabLoop10.UseVisualStyleBackColor = true;
            // 
            // laco10dataGridView
            // 
            this.laco10dataGridView.AllowUserToAddRows = false;
            this.laco10dataGridView.AllowUserToDeleteRows = false;
            this.laco10dataGridView.AutoGenerateColumns = false;
            this.laco10dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn75,
            this.dataGridViewTextBoxColumn76,
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80,
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewImageColumn9});
            this.laco10dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco10dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco10dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco10dataGridView.DataSource = this.lacosBindingSource;
            this.laco10dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco10dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco10dataGridView.Name = "laco10dataGridView";
            this.laco10dataGridView.ReadOnly = true;
            this.laco10dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco10dataGridView.TabIndex = 0;
            this.laco10dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco10dataGridView_DataError);
            this.laco10dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco10dataGridView_KeyUp);
            this.laco10dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco10dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn75
            // 
            this.dataGridViewTextBoxColumn75.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn75.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn75.Name = "dataGridViewTextBoxColumn75";
            this.dataGridViewTextBoxColumn75.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn75.Visible = false;
            // 
            // dataGridViewTextBoxColumn76
            // 
            this.dataGridViewTextBoxColumn76.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn76.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            this.dataGridViewTextBoxColumn76.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn76.Visible = false;
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn77.FillWeight = 40F;
            this.dataGridViewTextBoxColumn77.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn78
            // 
            this.dataGridViewTextBoxColumn78.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn78.FillWeight = 80F;
            this.dataGridViewTextBoxColumn78.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn79
            // 
            this.dataGridViewTextBoxColumn79.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn79.FillWeight = 160F;
            this.dataGridViewTextBoxColumn79.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn80.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn80.Name = "dataGridViewTextBoxColumn80";
            this.dataGridViewTextBoxColumn80.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn80.Visible = false;
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn81.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn81.Name = "dataGridViewTextBoxColumn81";
            this.dataGridViewTextBoxColumn81.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn81.Visible = false;
            // 
            // dataGridViewImageColumn9
            // 
            this.dataGridViewImageColumn9.DataPropertyName = "imagem";
            dataGridViewCellStyle10.NullValue = null;
            this.dataGridViewImageColumn9.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewImageColumn9.FillWeight = 40F;
            this.dataGridViewImageColumn9.HeaderText = "imagem";
            this.dataGridViewImageColumn9.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn9.Name = "dataGridViewImageColumn9";
            // 
            // tabLoop11
            // 
            this.tabLoop11.Controls.Add(this.laco11dataGridView);
            this.tabLoop11.Location = new System.Drawing.Point(4, 22);
            this.tabLoop11.Name = "tabLoop11";
            this.tabLoop11.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop11.Size = new System.Drawing.Size(526, 280);
            this.tabLoop11.TabIndex = 10;
            this.tabLoop11.Text = "11";
            this.tabLoop11.UseVisualStyleBackColor = true;
            // 
            // laco11dataGridView
            // 
            this.laco11dataGridView.AllowUserToAddRows = false;
            this.laco11dataGridView.AllowUserToDeleteRows = false;
            this.laco11dataGridView.AutoGenerateColumns = false;
            this.laco11dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86,
            this.dataGridViewTextBoxColumn87,
            this.dataGridViewTextBoxColumn88,
            this.dataGridViewImageColumn10});
            this.laco11dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco11dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco11dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco11dataGridView.DataSource = this.lacosBindingSource;
            this.laco11dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco11dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco11dataGridView.Name = "laco11dataGridView";
            this.laco11dataGridView.ReadOnly = true;
            this.laco11dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco11dataGridView.TabIndex = 0;
            this.laco11dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco11dataGridView_DataError);
            this.laco11dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco11dataGridView_KeyUp);
            this.laco11dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco11dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn82
            // 
            this.dataGridViewTextBoxColumn82.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn82.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn82.Visible = false;
            // 
            // dataGridViewTextBoxColumn83
            // 
            this.dataGridViewTextBoxColumn83.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn83.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn83.Name = "dataGridViewTextBoxColumn83";
            this.dataGridViewTextBoxColumn83.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn83.Visible = false;
            // 
            // dataGridViewTextBoxColumn84
            // 
            this.dataGridViewTextBoxColumn84.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn84.FillWeight = 40F;
            this.dataGridViewTextBoxColumn84.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn85.FillWeight = 80F;
            this.dataGridViewTextBoxColumn85.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn85.Name = "dataGridViewTextBoxColumn85";
            this.dataGridViewTextBoxColumn85.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn86.FillWeight = 160F;
            this.dataGridViewTextBoxColumn86.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn86.Name = "dataGridViewTextBoxColumn86";
            this.dataGridViewTextBoxColumn86.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn87.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn87.Name = "dataGridViewTextBoxColumn87";
            this.dataGridViewTextBoxColumn87.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn87.Visible = false;
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn88.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn88.Name = "dataGridViewTextBoxColumn88";
            this.dataGridViewTextBoxColumn88.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn88.Visible = false;
            // 
            // dataGridViewImageColumn10
            // 
            this.dataGridViewImageColumn10.DataPropertyName = "imagem";
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewImageColumn10.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewImageColumn10.FillWeight = 40F;
            this.dataGridViewImageColumn10.HeaderText = "imagem";
            this.dataGridViewImageColumn10.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn10.Name = "dataGridViewImageColumn10";
            // 
            // tabLoop12
            // 
            this.tabLoop12.Controls.Add(this.laco12dataGridView);
            this.tabLoop12.Location = new System.Drawing.Point(4, 22);
            this.tabLoop12.Name = "tabLoop12";
            this.tabLoop12.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop12.Size = new System.Drawing.Size(526, 280);
            this.tabLoop12.TabIndex = 11;
            this.tabLoop12.Text = "12";
            this.tabLoop12.UseVisualStyleBackColor = true;
            // 
            // laco12dataGridView
            // 
            this.laco12dataGridView.AllowUserToAddRows = false;
            this.laco12dataGridView.AllowUserToDeleteRows = false;
            this.laco12dataGridView.AutoGenerateColumns = false;
            this.laco12dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn89,
            this.dataGridViewTextBoxColumn90,
            this.dataGridViewTextBoxColumn91,
            this.dataGridViewTextBoxColumn92,
            this.dataGridViewTextBoxColumn93,
            this.dataGridViewTextBoxColumn94,
            this.dataGridViewTextBoxColumn95,
            this.dataGridViewImageColumn11});
            this.laco12dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco12dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco12dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco12dataGridView.DataSource = this.lacosBindingSource;
            this.laco12dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco12dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco12dataGridView.Name = "laco12dataGridView";
            this.laco12dataGridView.ReadOnly = true;
            this.laco12dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco12dataGridView.TabIndex = 0;
            this.laco12dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco12dataGridView_DataError);
            this.laco12dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco12dataGridView_KeyUp);
            this.laco12dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco12dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn89.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn89.Name = "dataGridViewTextBoxColumn89";
            this.dataGridViewTextBoxColumn89.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn89.Visible = false;
            // 
            // dataGridViewTextBoxColumn90
            // 
            this.dataGridViewTextBoxColumn90.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn90.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn90.Name = "dataGridViewTextBoxColumn90";
            this.dataGridViewTextBoxColumn90.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn90.Visible = false;
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn91.FillWeight = 40F;
            this.dataGridViewTextBoxColumn91.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn91.Name = "dataGridViewTextBoxColumn91";
            this.dataGridViewTextBoxColumn91.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn92.FillWeight = 80F;
            this.dataGridViewTextBoxColumn92.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn92.Name = "dataGridViewTextBoxColumn92";
            this.dataGridViewTextBoxColumn92.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn93.FillWeight = 160F;
            this.dataGridViewTextBoxColumn93.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn93.Name = "dataGridViewTextBoxColumn93";
            this.dataGridViewTextBoxColumn93.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn94.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn94.Name = "dataGridViewTextBoxColumn94";
            this.dataGridViewTextBoxColumn94.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn94.Visible = false;
            // 
            // dataGridViewTextBoxColumn95
            // 
            this.dataGridViewTextBoxColumn95.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn95.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn95.Name = "dataGridViewTextBoxColumn95";
            this.dataGridViewTextBoxColumn95.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn95.Visible = false;
            // 
            // dataGridViewImageColumn11
            // 
            this.dataGridViewImageColumn11.DataPropertyName = "imagem";
            dataGridViewCellStyle12.NullValue = null;
            this.dataGridViewImageColumn11.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewImageColumn11.FillWeight = 40F;
            this.dataGridViewImageColumn11.HeaderText = "imagem";
            this.dataGridViewImageColumn11.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn11.Name = "dataGridViewImageColumn11";
            // 
            // tabLoop13
            // 
            this.tabLoop13.Controls.Add(this.laco13dataGridView);
            this.tabLoop13.Location = new System.Drawing.Point(4, 22);
            this.tabLoop13.Name = "tabLoop13";
            this.tabLoop13.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop13.Size = new System.Drawing.Size(526, 280);
            this.tabLoop13.TabIndex = 12;
            this.tabLoop13.Text = "13";
            this.tabLoop13.UseVisualStyleBackColor = true;
            // 
            // laco13dataGridView
            // 
            this.laco13dataGridView.AllowUserToAddRows = false;
            this.laco13dataGridView.AllowUserToDeleteRows = false;
            this.laco13dataGridView.AutoGenerateColumns = false;
            this.laco13dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn96,
            this.dataGridViewTextBoxColumn97,
            this.dataGridViewTextBoxColumn98,
            this.dataGridViewTextBoxColumn99,
            this.dataGridViewTextBoxColumn100,
            this.dataGridViewTextBoxColumn101,
            this.dataGridViewTextBoxColumn102,
            this.dataGridViewImageColumn12});
            this.laco13dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.laco13dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.laco13dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.laco13dataGridView.DataSource = this.lacosBindingSource;
            this.laco13dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laco13dataGridView.Location = new System.Drawing.Point(3, 3);
            this.laco13dataGridView.Name = "laco13dataGridView";
            this.laco13dataGridView.ReadOnly = true;
            this.laco13dataGridView.Size = new System.Drawing.Size(520, 274);
            this.laco13dataGridView.TabIndex = 0;
            this.laco13dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.laco13dataGridView_DataError);
            this.laco13dataGridView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.laco13dataGridView_KeyUp);
            this.laco13dataGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.laco13dataGridView_MouseDown);
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.DataPropertyName = "idsistema";
            this.dataGridViewTextBoxColumn96.HeaderText = "idsistema";
            this.dataGridViewTextBoxColumn96.Name = "dataGridViewTextBoxColumn96";
            this.dataGridViewTextBoxColumn96.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn96.Visible = false;
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.DataPropertyName = "numlaco";
            this.dataGridViewTextBoxColumn97.HeaderText = "numlaco";
            this.dataGridViewTextBoxColumn97.Name = "dataGridViewTextBoxColumn97";
            this.dataGridViewTextBoxColumn97.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn97.Visible = false;
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.DataPropertyName = "quantidade";
            this.dataGridViewTextBoxColumn98.FillWeight = 40F;
            this.dataGridViewTextBoxColumn98.HeaderText = "quantidade";
            this.dataGridViewTextBoxColumn98.Name = "dataGridViewTextBoxColumn98";
            this.dataGridViewTextBoxColumn98.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn99
            // 
            this.dataGridViewTextBoxColumn99.DataPropertyName = "grupo";
            this.dataGridViewTextBoxColumn99.FillWeight = 80F;
            this.dataGridViewTextBoxColumn99.HeaderText = "grupo";
            this.dataGridViewTextBoxColumn99.Name = "dataGridViewTextBoxColumn99";
            this.dataGridViewTextBoxColumn99.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn100
            // 
            this.dataGridViewTextBoxColumn100.DataPropertyName = "dispositivo";
            this.dataGridViewTextBoxColumn100.FillWeight = 160F;
            this.dataGridViewTextBoxColumn100.HeaderText = "dispositivo";
            this.dataGridViewTextBoxColumn100.Name = "dataGridViewTextBoxColumn100";
            this.dataGridViewTextBoxColumn100.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn101
            // 
            this.dataGridViewTextBoxColumn101.DataPropertyName = "iquis";
            this.dataGridViewTextBoxColumn101.HeaderText = "iquis";
            this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
            this.dataGridViewTextBoxColumn101.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn101.Visible = false;
            // 
            // dataGridViewTextBoxColumn102
            // 
            this.dataGridViewTextBoxColumn102.DataPropertyName = "ialarm";
            this.dataGridViewTextBoxColumn102.HeaderText = "ialarm";
            this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
            this.dataGridViewTextBoxColumn102.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn102.Visible = false;
            // 
            // dataGridViewImageColumn12
            // 
            this.dataGridViewImageColumn12.DataPropertyName = "imagem";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewImageColumn12.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewImageColumn12.FillWeight = 40F;
            this.dataGridViewImageColumn12.HeaderText = "imagem";
            this.dataGridViewImageColumn12.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn12.Name = "dataGridViewImageColumn12";
            // 
            // btncopy
            // 
            this.btncopy.Location = new System.Drawing.Point(6, 436);
            this.btncopy.Name = "btncopy";
            this.btncopy.Size = new System.Drawing.Size(80, 26);
            this.btncopy.TabIndex = 3;
            this.btncopy.Text = "Copy";
            this.btncopy.UseVisualStyleBackColor = true;
            this.btncopy.Click += new System.EventHandler(this.btncopy_Click);
            this.btncopy.MouseHover += new System.EventHandler(this.btncopy_MouseHover);
            // 
            // btnpaste
            // 
            this.btnpaste.Location = new System.Drawing.Point(92, 436);
            this.btnpaste.Name = "btnpaste";
            this.btnpaste.Size = new System.Drawing.Size(80, 26);
            this.btnpaste.TabIndex = 4;
            this.btnpaste.Text = "Paste";
            this.btnpaste.UseVisualStyleBackColor = true;
            this.btnpaste.Click += new System.EventHandler(this.btnpaste_Click);
            this.btnpaste.MouseHover += new System.EventHandler(this.btnpaste_MouseHover);
            // 
            // btnclean
            // 
            this.btnclean.Location = new System.Drawing.Point(178, 436);
            this.btnclean.Name = "btnclean";
            this.btnclean.Size = new System.Drawing.Size(80, 26);
            this.btnclean.TabIndex = 5;
            this.btnclean.Text = "Clean";
            this.btnclean.UseVisualStyleBackColor = true;
            this.btnclean.Click += new System.EventHandler(this.btnclean_Click);
            this.btnclean.MouseHover += new System.EventHandler(this.btnclean_MouseHover);
            // 
            // pnlloopinfotop
            // 
            this.pnlloopinfotop.Controls.Add(this.lblloopinfo);
            this.pnlloopinfotop.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlloopinfotop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlloopinfotop.Location = new System.Drawing.Point(546, 126);
            this.pnlloopinfotop.Name = "pnlloopinfotop";
            this.pnlloopinfotop.Size = new System.Drawing.Size(272, 22);
            this.pnlloopinfotop.TabIndex = 6;
            // 
            // lblloopinfo
            // 
            this.lblloopinfo.AutoSize = true;
            this.lblloopinfo.Location = new System.Drawing.Point(100, 1);
            this.lblloopinfo.Name = "lblloopinfo";
            this.lblloopinfo.TabIndex = 0;
            this.lblloopinfo.Text = "lblloopinfo";
            // 
            // pnlloopinfo
            // 
            this.pnlloopinfo.Controls.Add(this.grpboxinfo);
            this.pnlloopinfo.Enabled = false;
            this.pnlloopinfo.Location = new System.Drawing.Point(546, 150);
            this.pnlloopinfo.Name = "pnlloopinfo";
            this.pnlloopinfo.Size = new System.Drawing.Size(272, 312);
            this.pnlloopinfo.TabIndex = 7;
            // 
            // grpboxinfo
            // 
            this.grpboxinfo.Controls.Add(this.grpboxseccao);
            this.grpboxinfo.Controls.Add(this.grpboxlength);
            this.grpboxinfo.Controls.Add(this.grpboxres);
            this.grpboxinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpboxinfo.Location = new System.Drawing.Point(0, 0);
            this.grpboxinfo.Name = "grpboxinfo";
            this.grpboxinfo.Size = new System.Drawing.Size(272, 312);
            this.grpboxinfo.TabIndex = 0;
            this.grpboxinfo.TabStop = false;
            this.grpboxinfo.Text = "grpboxinfo";
            // 
            // grpboxseccao
            // 
            this.grpboxseccao.Controls.Add(this.rdButtom1);
            this.grpboxseccao.Controls.Add(this.rdButtom2);
            this.grpboxseccao.Controls.Add(this.cmbseccao);
            this.grpboxseccao.Location = new System.Drawing.Point(8, 18);
            this.grpboxseccao.Name = "grpboxseccao";
            this.grpboxseccao.Size = new System.Drawing.Size(256, 80);
            this.grpboxseccao.TabIndex = 0;
            this.grpboxseccao.TabStop = false;
            this.grpboxseccao.Text = "grpboxseccao";
            // 
            // rdButtom1
            // 
            this.rdButtom1.AutoSize = true;
            this.rdButtom1.Checked = true;
            this.rdButtom1.Location = new System.Drawing.Point(14, 22);
            this.rdButtom1.Name = "rdButtom1";
            this.rdButtom1.TabIndex = 0;
            this.rdButtom1.TabStop = true;
            this.rdButtom1.Text = "mm²";
            this.rdButtom1.UseVisualStyleBackColor = true;
            this.rdButtom1.CheckedChanged += new System.EventHandler(this.rdButtom1_CheckedChanged);
            // 
            // rdButtom2
            // 
            this.rdButtom2.AutoSize = true;
            this.rdButtom2.Location = new System.Drawing.Point(14, 48);
            this.rdButtom2.Name = "rdButtom2";
            this.rdButtom2.TabIndex = 1;
            this.rdButtom2.Text = "AWG";
            this.rdButtom2.UseVisualStyleBackColor = true;
            this.rdButtom2.CheckedChanged += new System.EventHandler(this.rdButtom2_CheckedChanged);
            // 
            // cmbseccao
            // 
            this.cmbseccao.Items.AddRange(new object[] {
            "0,5",
            "0,8",
            "1",
            "1,5",
            "2,5"});
            this.cmbseccao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseccao.FormattingEnabled = true;
            this.cmbseccao.Location = new System.Drawing.Point(120, 34);
            this.cmbseccao.Name = "cmbseccao";
            this.cmbseccao.Size = new System.Drawing.Size(110, 21);
            this.cmbseccao.TabIndex = 2;
            this.cmbseccao.SelectedIndexChanged += new System.EventHandler(this.cmbseccao_SelectedIndexChanged);
            // 
            // grpboxlength
            // 
            this.grpboxlength.Controls.Add(this.lblcomp);
            this.grpboxlength.Controls.Add(this.linkLabel1);
            this.grpboxlength.Location = new System.Drawing.Point(8, 104);
            this.grpboxlength.Name = "grpboxlength";
            this.grpboxlength.Size = new System.Drawing.Size(256, 96);
            this.grpboxlength.TabIndex = 1;
            this.grpboxlength.TabStop = false;
            this.grpboxlength.Text = "grpboxlength";
            // 
            // lblcomp
            // 
            this.lblcomp.AutoSize = true;
            this.lblcomp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcomp.Location = new System.Drawing.Point(14, 24);
            this.lblcomp.Name = "lblcomp";
            this.lblcomp.TabIndex = 0;
            this.lblcomp.Text = "2000";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(14, 58);
            this.linkLabel1.MaximumSize = new System.Drawing.Size(236, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "linkLabel1";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // grpboxres
            // 
            this.grpboxres.Controls.Add(this.label2);
            this.grpboxres.Location = new System.Drawing.Point(8, 206);
            this.grpboxres.Name = "grpboxres";
            this.grpboxres.Size = new System.Drawing.Size(256, 70);
            this.grpboxres.TabIndex = 2;
            this.grpboxres.TabStop = false;
            this.grpboxres.Text = "grpboxres";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 30);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "0";
            // 
            // panelrestop
            // 
            this.panelrestop.Controls.Add(this.lblresultlaco);
            this.panelrestop.BackColor = System.Drawing.Color.Gainsboro;
            this.panelrestop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelrestop.Location = new System.Drawing.Point(6, 468);
            this.panelrestop.Name = "panelrestop";
            this.panelrestop.Size = new System.Drawing.Size(812, 22);
            this.panelrestop.TabIndex = 8;
            // 
            // lblresultlaco
            // 
            this.lblresultlaco.AutoSize = true;
            this.lblresultlaco.Location = new System.Drawing.Point(370, 1);
            this.lblresultlaco.Name = "lblresultlaco";
            this.lblresultlaco.TabIndex = 0;
            this.lblresultlaco.Text = "lblresultlaco";
            // 
            // panelres
            // 
            this.panelres.Controls.Add(this.grpboxdevices);
            this.panelres.Controls.Add(this.grpboxcurrent);
            this.panelres.Controls.Add(this.imgright);
            this.panelres.Controls.Add(this.imgwrong);
            this.panelres.Controls.Add(this.txtcomentlaco);
            this.panelres.Enabled = false;
            this.panelres.Location = new System.Drawing.Point(6, 492);
            this.panelres.Name = "panelres";
            this.panelres.Size = new System.Drawing.Size(812, 150);
            this.panelres.TabIndex = 9;
            // 
            // grpboxdevices
            // 
            this.grpboxdevices.Controls.Add(this.lbldetector);
            this.grpboxdevices.Controls.Add(this.txtgrupo1);
            this.grpboxdevices.Controls.Add(this.lblbotoneira);
            this.grpboxdevices.Controls.Add(this.txtgrupo2);
            this.grpboxdevices.Controls.Add(this.lblsirene);
            this.grpboxdevices.Controls.Add(this.txtgrupo3);
            this.grpboxdevices.Controls.Add(this.lblmodulo);
            this.grpboxdevices.Controls.Add(this.txtgrupo4);
            this.grpboxdevices.Controls.Add(this.lbltotins);
            this.grpboxdevices.Controls.Add(this.txttotins);
            this.grpboxdevices.Controls.Add(this.lblinsert);
            this.grpboxdevices.Controls.Add(this.txtdisloop);
            this.grpboxdevices.Controls.Add(this.lbldisponi);
            this.grpboxdevices.Controls.Add(this.txtmissloop);
            this.grpboxdevices.Location = new System.Drawing.Point(0, 0);
            this.grpboxdevices.Name = "grpboxdevices";
            this.grpboxdevices.Size = new System.Drawing.Size(420, 150);
            this.grpboxdevices.TabIndex = 0;
            this.grpboxdevices.TabStop = false;
            this.grpboxdevices.Text = "grpboxdevices";
            // 
            // lbldetector
            // 
            this.lbldetector.Location = new System.Drawing.Point(10, 22);
            this.lbldetector.Name = "lbldetector";
            this.lbldetector.Size = new System.Drawing.Size(130, 20);
            this.lbldetector.TabIndex = 0;
            this.lbldetector.Text = "lbldetector";
            this.lbldetector.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgrupo1
            // 
            this.txtgrupo1.Location = new System.Drawing.Point(145, 22);
            this.txtgrupo1.Name = "txtgrupo1";
            this.txtgrupo1.ReadOnly = true;
            this.txtgrupo1.Size = new System.Drawing.Size(50, 20);
            this.txtgrupo1.TabIndex = 1;
            // 
            // lblbotoneira
            // 
            this.lblbotoneira.Location = new System.Drawing.Point(10, 52);
            this.lblbotoneira.Name = "lblbotoneira";
            this.lblbotoneira.Size = new System.Drawing.Size(130, 20);
            this.lblbotoneira.TabIndex = 2;
            this.lblbotoneira.Text = "lblbotoneira";
            this.lblbotoneira.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgrupo2
            // 
            this.txtgrupo2.Location = new System.Drawing.Point(145, 52);
            this.txtgrupo2.Name = "txtgrupo2";
            this.txtgrupo2.ReadOnly = true;
            this.txtgrupo2.Size = new System.Drawing.Size(50, 20);
            this.txtgrupo2.TabIndex = 3;
            // 
            // lblsirene
            // 
            this.lblsirene.Location = new System.Drawing.Point(10, 82);
            this.lblsirene.Name = "lblsirene";
            this.lblsirene.Size = new System.Drawing.Size(130, 20);
            this.lblsirene.TabIndex = 4;
            this.lblsirene.Text = "lblsirene";
            this.lblsirene.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgrupo3
            // 
            this.txtgrupo3.Location = new System.Drawing.Point(145, 82);
            this.txtgrupo3.Name = "txtgrupo3";
            this.txtgrupo3.ReadOnly = true;
            this.txtgrupo3.Size = new System.Drawing.Size(50, 20);
            this.txtgrupo3.TabIndex = 5;
            // 
            // lblmodulo
            // 
            this.lblmodulo.Location = new System.Drawing.Point(10, 112);
            this.lblmodulo.Name = "lblmodulo";
            this.lblmodulo.Size = new System.Drawing.Size(130, 20);
            this.lblmodulo.TabIndex = 6;
            this.lblmodulo.Text = "lblmodulo";
            this.lblmodulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtgrupo4
            // 
            this.txtgrupo4.Location = new System.Drawing.Point(145, 112);
            this.txtgrupo4.Name = "txtgrupo4";
            this.txtgrupo4.ReadOnly = true;
            this.txtgrupo4.Size = new System.Drawing.Size(50, 20);
            this.txtgrupo4.TabIndex = 7;
            // 
            // lbltotins
            // 
            this.lbltotins.Location = new System.Drawing.Point(210, 22);
            this.lbltotins.Name = "lbltotins";
            this.lbltotins.Size = new System.Drawing.Size(140, 20);
            this.lbltotins.TabIndex = 8;
            this.lbltotins.Text = "lbltotins";
            this.lbltotins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txttotins
            // 
            this.txttotins.Location = new System.Drawing.Point(355, 22);
            this.txttotins.Name = "txttotins";
            this.txttotins.ReadOnly = true;
            this.txttotins.Size = new System.Drawing.Size(55, 20);
            this.txttotins.TabIndex = 9;
            // 
            // lblinsert
            // 
            this.lblinsert.Location = new System.Drawing.Point(210, 52);
            this.lblinsert.Name = "lblinsert";
            this.lblinsert.Size = new System.Drawing.Size(140, 20);
            this.lblinsert.TabIndex = 10;
            this.lblinsert.Text = "lblinsert";
            this.lblinsert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtdisloop
            // 
            this.txtdisloop.Location = new System.Drawing.Point(355, 52);
            this.txtdisloop.Name = "txtdisloop";
            this.txtdisloop.ReadOnly = true;
            this.txtdisloop.Size = new System.Drawing.Size(55, 20);
            this.txtdisloop.TabIndex = 11;
            // 
            // lbldisponi
            // 
            this.lbldisponi.Location = new System.Drawing.Point(210, 82);
            this.lbldisponi.Name = "lbldisponi";
            this.lbldisponi.Size = new System.Drawing.Size(140, 20);
            this.lbldisponi.TabIndex = 12;
            this.lbldisponi.Text = "lbldisponi";
            this.lbldisponi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtmissloop
            // 
            this.txtmissloop.Location = new System.Drawing.Point(355, 82);
            this.txtmissloop.Name = "txtmissloop";
            this.txtmissloop.ReadOnly = true;
            this.txtmissloop.Size = new System.Drawing.Size(55, 20);
            this.txtmissloop.TabIndex = 13;
            // 
            // grpboxcurrent
            // 
            this.grpboxcurrent.Controls.Add(this.lblquisloop);
            this.grpboxcurrent.Controls.Add(this.txtquisloop);
            this.grpboxcurrent.Controls.Add(this.lblalarmeloop);
            this.grpboxcurrent.Controls.Add(this.txtalarmloop);
            this.grpboxcurrent.Location = new System.Drawing.Point(426, 0);
            this.grpboxcurrent.Name = "grpboxcurrent";
            this.grpboxcurrent.Size = new System.Drawing.Size(250, 84);
            this.grpboxcurrent.TabIndex = 1;
            this.grpboxcurrent.TabStop = false;
            this.grpboxcurrent.Text = "grpboxcurrent";
            // 
            // lblquisloop
            // 
            this.lblquisloop.Location = new System.Drawing.Point(10, 22);
            this.lblquisloop.Name = "lblquisloop";
            this.lblquisloop.Size = new System.Drawing.Size(170, 20);
            this.lblquisloop.TabIndex = 0;
            this.lblquisloop.Text = "lblquisloop";
            this.lblquisloop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtquisloop
            // 
            this.txtquisloop.Location = new System.Drawing.Point(185, 22);
            this.txtquisloop.Name = "txtquisloop";
            this.txtquisloop.ReadOnly = true;
            this.txtquisloop.Size = new System.Drawing.Size(55, 20);
            this.txtquisloop.TabIndex = 1;
            // 
            // lblalarmeloop
            // 
            this.lblalarmeloop.Location = new System.Drawing.Point(10, 52);
            this.lblalarmeloop.Name = "lblalarmeloop";
            this.lblalarmeloop.Size = new System.Drawing.Size(170, 20);
            this.lblalarmeloop.TabIndex = 2;
            this.lblalarmeloop.Text = "lblalarmeloop";
            this.lblalarmeloop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtalarmloop
            // 
            this.txtalarmloop.Location = new System.Drawing.Point(185, 52);
            this.txtalarmloop.Name = "txtalarmloop";
            this.txtalarmloop.ReadOnly = true;
            this.txtalarmloop.Size = new System.Drawing.Size(55, 20);
            this.txtalarmloop.TabIndex = 3;
            // 
            // imgright
            // 
            this.imgright.BackColor = System.Drawing.Color.LimeGreen;
            this.imgright.Location = new System.Drawing.Point(690, 10);
            this.imgright.Name = "imgright";
            this.imgright.Size = new System.Drawing.Size(32, 32);
            this.imgright.TabIndex = 2;
            this.imgright.TabStop = false;
            // 
            // imgwrong
            // 
            this.imgwrong.BackColor = System.Drawing.Color.Red;
            this.imgwrong.Location = new System.Drawing.Point(690, 10);
            this.imgwrong.Name = "imgwrong";
            this.imgwrong.Size = new System.Drawing.Size(32, 32);
            this.imgwrong.TabIndex = 3;
            this.imgwrong.TabStop = false;
            this.imgwrong.Visible = false;
            // 
            // txtcomentlaco
            // 
            this.txtcomentlaco.Location = new System.Drawing.Point(426, 90);
            this.txtcomentlaco.Multiline = true;
            this.txtcomentlaco.Name = "txtcomentlaco";
            this.txtcomentlaco.ReadOnly = true;
            this.txtcomentlaco.Size = new System.Drawing.Size(386, 56);
            this.txtcomentlaco.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // helpProcess
            // 
            this.helpProcess.SynchronizingObject = this;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 712);
            this.Controls.Add(this.pnlstart);
            this.Controls.Add(this.btnmenu);
            this.Controls.Add(this.pnlbotoes);
            this.Controls.Add(this.paneldevices);
            this.Controls.Add(this.tabulador);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loop Calculator";
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.Deactivate += new System.EventHandler(this.Main_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.loopDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lacoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.langBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispositivosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxprod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaInterfaceDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sirenesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acessoriosDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sistemaDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco1dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco2dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco3dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco4dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco5dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco6dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco7dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco8dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco9dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco10dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco11dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco12dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laco13dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgwrong)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlstart.ResumeLayout(false);
            this.pnlstart.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlbotoes.ResumeLayout(false);
            this.pnlbotoes.PerformLayout();
            this.paneldevices.ResumeLayout(false);
            this.paneldevices.PerformLayout();
            this.tabulador.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.pnldadosprojecto.ResumeLayout(false);
            this.pnldadosprojecto.PerformLayout();
            this.pnlsispaineis.ResumeLayout(false);
            this.pnlsispaineis.PerformLayout();
            this.pnlselectedpanel.ResumeLayout(false);
            this.pnlselectedpanel.PerformLayout();
            this.pnlsisinterface.ResumeLayout(false);
            this.pnlsisinterface.PerformLayout();
            this.pnlsissirenes.ResumeLayout(false);
            this.pnlsissirenes.PerformLayout();
            this.pnlsisacessorios.ResumeLayout(false);
            this.pnlsisacessorios.PerformLayout();
            this.pnlrespanel.ResumeLayout(false);
            this.pnlrespanel.PerformLayout();
            this.grpBoxLacosTotal.ResumeLayout(false);
            this.grpBoxLacosTotal.PerformLayout();
            this.pnlsislacos.ResumeLayout(false);
            this.pnlsislacos.PerformLayout();
            this.tabLacos.ResumeLayout(false);
            this.tabLoop1.ResumeLayout(false);
            this.tabLoop1.PerformLayout();
            this.tabLoop2.ResumeLayout(false);
            this.tabLoop2.PerformLayout();
            this.tabLoop3.ResumeLayout(false);
            this.tabLoop3.PerformLayout();
            this.tabLoop4.ResumeLayout(false);
            this.tabLoop4.PerformLayout();
            this.tabLoop5.ResumeLayout(false);
            this.tabLoop5.PerformLayout();
            this.tabLoop6.ResumeLayout(false);
            this.tabLoop6.PerformLayout();
            this.tabLoop7.ResumeLayout(false);
            this.tabLoop7.PerformLayout();
            this.tabLoop8.ResumeLayout(false);
            this.tabLoop8.PerformLayout();
            this.tabLoop9.ResumeLayout(false);
            this.tabLoop9.PerformLayout();
            this.tabLoop10.ResumeLayout(false);
            this.tabLoop10.PerformLayout();
            this.tabLoop11.ResumeLayout(false);
            this.tabLoop11.PerformLayout();
            this.tabLoop12.ResumeLayout(false);
            this.tabLoop12.PerformLayout();
            this.tabLoop13.ResumeLayout(false);
            this.tabLoop13.PerformLayout();
            this.pnlloopinfotop.ResumeLayout(false);
            this.pnlloopinfotop.PerformLayout();
            this.pnlloopinfo.ResumeLayout(false);
            this.pnlloopinfo.PerformLayout();
            this.grpboxinfo.ResumeLayout(false);
            this.grpboxinfo.PerformLayout();
            this.grpboxseccao.ResumeLayout(false);
            this.grpboxseccao.PerformLayout();
            this.grpboxlength.ResumeLayout(false);
            this.grpboxlength.PerformLayout();
            this.grpboxres.ResumeLayout(false);
            this.grpboxres.PerformLayout();
            this.panelrestop.ResumeLayout(false);
            this.panelrestop.PerformLayout();
            this.panelres.ResumeLayout(false);
            this.panelres.PerformLayout();
            this.grpboxdevices.ResumeLayout(false);
            this.grpboxdevices.PerformLayout();
            this.grpboxcurrent.ResumeLayout(false);
            this.grpboxcurrent.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.BindingSource sistemaInterfaceBindingSource;
        private System.Windows.Forms.BindingSource acessoriosBindingSource;
        private System.Windows.Forms.BindingSource lacoBindingSource;
        private System.Windows.Forms.BindingSource langBindingSource;
        private System.Windows.Forms.BindingSource dispositivosBindingSource;
        private Loop_Calculator.LoopDataSetTableAdapters.LangTableAdapter langTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.PainelTableAdapter painelTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.InterfaceTableAdapter interfaceTableAdapter;
        private Loop_Calculator.LoopDataSetTableAdapters.SirenesConvTableAdapter sirenesConvTableAdapter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Diagnostics.Process helpProcess;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem langToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem norskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suomiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem svenskaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnsystem;
        private System.Windows.Forms.Button btnlacos;
        private System.Windows.Forms.ListBox lstequipment;
        private System.Windows.Forms.Panel paneldevices;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox picBoxprod;
        private System.Windows.Forms.Label lblmaxdispo;
        private System.Windows.Forms.TextBox txtmaxdispo;
        private System.Windows.Forms.Label lbliquisdispo;
        private System.Windows.Forms.TextBox txtiquisdispo;
        private System.Windows.Forms.Label lblialarmdispo;
        private System.Windows.Forms.TextBox txtialarmdispo;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lbldatainfo;
        private System.Windows.Forms.Label lblrefproject;
        private System.Windows.Forms.TextBox refTextBox;
        private System.Windows.Forms.Label lbldataproject;
        private System.Windows.Forms.DateTimePicker dataDateTimePicker;
        private System.Windows.Forms.Label lblnameproject;
        private System.Windows.Forms.TextBox nomeTextBox;
        private System.Windows.Forms.Label lbllocalproject;
        private System.Windows.Forms.TextBox localTextBox;
        private System.Windows.Forms.Label lblautorproject;
        private System.Windows.Forms.TextBox autorTextBox;
        private System.Windows.Forms.Label lblinstproject;
        private System.Windows.Forms.TextBox instTextBox;
        private System.Windows.Forms.Label lblobsproject;
        private System.Windows.Forms.TextBox obsTextBox;
        private System.Windows.Forms.RadioButton rdbjunior;
        private System.Windows.Forms.DataGridViewTextBoxColumn idsistemaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ordemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn numlacosDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn painelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iquisDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ialarmDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iauxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempomanutDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempoalarmeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bateriaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idpainelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridView sistemaInterfaceDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantidadeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interfaceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn correnteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idinterfaceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn modeloDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn iddispositivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label lbliquistotal;
        private System.Windows.Forms.Label lblialarmtotal;
        private System.Windows.Forms.Label lblcapbattotal;
        private System.Windows.Forms.Label lblbateria;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpBoxLacosTotal;
        private System.Windows.Forms.Label lbltotalacos;
        private System.Windows.Forms.DataGridView sistemaDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.TabControl tabLacos;
        private System.Windows.Forms.TabPage tabLoop1;
        private System.Windows.Forms.DataGridView laco1dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn numlacoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dispositivoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewImageColumn imagemDataGridViewImageColumn;
        private System.Windows.Forms.TabPage tabLoop2;
        private System.Windows.Forms.DataGridView laco2dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.TabPage tabLoop3;
        private System.Windows.Forms.DataGridView laco3dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.TabPage tabLoop4;
        private System.Windows.Forms.DataGridView laco4dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.TabPage tabLoop5;
        private System.Windows.Forms.DataGridView laco5dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn4;
        private System.Windows.Forms.TabPage tabLoop6;
        private System.Windows.Forms.DataGridView laco6dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn5;
        private System.Windows.Forms.TabPage tabLoop7;
        private System.Windows.Forms.DataGridView laco7dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.TabPage tabLoop8;
        private System.Windows.Forms.DataGridView laco8dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn7;
        private System.Windows.Forms.TabPage tabLoop9;
        private System.Windows.Forms.DataGridView laco9dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn74;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn8;
        private System.Windows.Forms.TabPage tabLoop10;
        private System.Windows.Forms.DataGridView laco10dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn75;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn9;
        private System.Windows.Forms.TabPage tabLoop11;
        private System.Windows.Forms.DataGridView laco11dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn10;
        private System.Windows.Forms.TabPage tabLoop12;
        private System.Windows.Forms.DataGridView laco12dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn11;
        private System.Windows.Forms.TabPage tabLoop13;
        private System.Windows.Forms.DataGridView laco13dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn99;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn100;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn102;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn12;
        private System.Windows.Forms.Button btncopy;
        private System.Windows.Forms.Button btnpaste;
        private System.Windows.Forms.Button btnclean;
        private System.Windows.Forms.Panel pnlloopinfo;
        private System.Windows.Forms.GroupBox grpboxinfo;
        private System.Windows.Forms.GroupBox grpboxseccao;
        private System.Windows.Forms.GroupBox grpboxlength;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox grpboxres;
        private System.Windows.Forms.Panel panelres;
        private System.Windows.Forms.GroupBox grpboxdevices;
        private System.Windows.Forms.Label lbldetector;
        private System.Windows.Forms.TextBox txtgrupo1;
        private System.Windows.Forms.Label lblbotoneira;
        private System.Windows.Forms.TextBox txtgrupo2;
        private System.Windows.Forms.Label lblsirene;
        private System.Windows.Forms.TextBox txtgrupo3;
        private System.Windows.Forms.Label lblmodulo;
        private System.Windows.Forms.TextBox txtgrupo4;
        private System.Windows.Forms.Label lbltotins;
        private System.Windows.Forms.TextBox txttotins;
        private System.Windows.Forms.Label lblinsert;
        private System.Windows.Forms.TextBox txtdisloop;
        private System.Windows.Forms.Label lbldisponi;
        private System.Windows.Forms.TextBox txtmissloop;
        private System.Windows.Forms.GroupBox grpboxcurrent;
        private System.Windows.Forms.Label lblquisloop;
        private System.Windows.Forms.TextBox txtquisloop;
        private System.Windows.Forms.Label lblalarmeloop;
        private System.Windows.Forms.TextBox txtalarmloop;
    }
}
