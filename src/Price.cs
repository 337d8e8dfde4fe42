/*
 * Lets the user edit the sale prices of four equipment catalogues and the currency name, in one
 * modal form. The constructor reads the whole text table from the Config workbook into dt, and
 * every caption is then looked up by text number and language column. Price_Load fills the four
 * data set tables that the grids show. On OK the pending grid edits are committed, each table is
 * written back through its adapter, and the typed currency is copied into curren for the caller to
 * read after the dialog closes.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Loop_Calculator
{
    /// <summary>
    /// Edita o preço de venda dos painéis, interfaces, sirenes convencionais e dispositivos, e a
    /// moeda. OK grava os preços através dos table adapters; a moeda volta em curren e é o Main
    /// que a grava na tabela Lang.
    /// </summary>
    public partial class Price : Form
    {
        /// <summary>
        /// Holds the currency passed to the constructor; this form replaces it only on OK, so after
        /// Cancel the caller gets back the value it gave.
        /// </summary>
        public string curren;
        /// <summary>
        /// Text table: a row per text number, a column per language; filled once in the constructor
        /// and read only through textos.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        public Price(int lang, string moeda)
        {
            InitializeComponent();
            curren = moeda;
            txtmoeda.Text = moeda;

            //Abrir Excel com tabela de valores
            OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;"
            + "Data Source=" + Application.StartupPath + "\\Config\\Config.ttl;"
            + "Extended Properties=Excel 8.0;");
            // Reads the sheet range A1:H210 as a table; by the Excel provider's default the first
            // sheet row is taken as column headers, so dt row 0 is the second sheet row.
            OleDbDataAdapter da = new OleDbDataAdapter("Select * from [Plan1$A1:H210];", conn);
            conn.Open();
            da.Fill(dt);
            conn.Close();

            // lang is used directly as the column index, so textos(197, lang) returns
            // dt.Rows[197][lang]; a text number or language outside the table throws.
            this.Text = textos(197, lang);
            tabPainel.Text = textos(56, lang);
            tabInterface.Text = textos(57, lang);
            tabSirenesConv.Text = textos(58, lang);
            tabDispositivos.Text = textos(92, lang);
            // All four grids get the same two headers; column 1 is the price column that the tests
            // edit.
            foreach (DataGridView grelha in new DataGridView[] { painelDataGridView, interfaceDataGridView, sirenesConvDataGridView, dispositivosDataGridView })
            {
                grelha.Columns[0].HeaderText = textos(69, lang);
                grelha.Columns[1].HeaderText = textos(192, lang);
            }
            lblmoeda.Text = textos(198, lang);
        }

        private void Price_Load(object sender, EventArgs e)
        {
            this.painelTableAdapter.Fill(this.loopDataSet.Painel);
            // Unlike the other three tables, Interface is filled through the FillByINTADV query
            // and not Fill.
            this.interfaceTableAdapter.FillByINTADV(this.loopDataSet.Interface);
            this.sirenesConvTableAdapter.Fill(this.loopDataSet.SirenesConv);
            this.dispositivosTableAdapter.Fill(this.loopDataSet.Dispositivos);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            // Validate commits the cell being typed in, and EndEdit pushes each grid's pending
            // edit into its row; without them the last edited price would not reach Update.
            this.Validate();
            this.painelBindingSource.EndEdit();
            this.interfaceBindingSource.EndEdit();
            this.sirenesConvBindingSource.EndEdit();
            this.dispositivosBindingSource.EndEdit();
            this.painelTableAdapter.Update(this.loopDataSet.Painel);
            this.interfaceTableAdapter.Update(this.loopDataSet.Interface);
            this.sirenesConvTableAdapter.Update(this.loopDataSet.SirenesConv);
            this.dispositivosTableAdapter.Update(this.loopDataSet.Dispositivos);
            curren = txtmoeda.Text;
            // Setting DialogResult closes the modal form, and the caller then reads curren.
            this.DialogResult = DialogResult.OK;
        }

        private string textos(int l, int m)
        {
            return dt.Rows[l][m].ToString();
        }
    }
}
