/*
 * Holds the form's enumerations and the code that turns row numbers into dialogs and labels in the
 * current language. textos reads cell [l][m] of dt, and every call here passes lang as the column,
 * so lang must be set and dt filled before any dialog or translation runs. mensagem shows a
 * question dialog and hands back the answer through the shared field mens; message shows an
 * OK-only alert. traduzcoluna rewrites device-group names in loopDataSet.Dispositivos and
 * loopDataSet.Lacos to the current language's text and saves only Dispositivos. locstring
 * re-centres header labels inside their panels.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Microsoft.Win32;


namespace Loop_Calculator {
    public partial class Main : Form {

        /// <summary>
        /// Column index passed to textos as m by every call in this file, so it picks which column
        /// of dt all dialog and translation texts come from.
        /// </summary>
        int lang;
        /// <summary>
        /// Answer stored by mensagem: 0 for Yes, 1 for No, 2 for Cancel. It is a field and not a
        /// local, so a call with an m outside 0 to 4 opens no dialog and returns whatever the
        /// previous call left here.
        /// </summary>
        int mens;

        #region ENUMERATIONS

        /// <summary>
        /// No member after PROJECT_TAB has an explicit value, so they number on from 0 (SYSTEM_TAB
        /// is 1, NONE is 4, INIT is 24). Inserting or reordering members changes the number of
        /// every later member wherever one is cast to int.
        /// </summary>
        private enum state_t
            {
            PROJECT_TAB = 0,
            SYSTEM_TAB,
            LOOP_TAB,
            REPEATER_LOOP_TAB,
            NONE,
            INCREMENT,
            ADD_ROW,
            DECREMENT,
            REMOVE,
            FULL,
            ALREADY_EXIST,
            FOUND,
            EXCEEDED_REPEATER,
            EXCEEDED_INTERFACE,
            EXCEEDED_DISPOSITIVOS,
            HIDE,
            SHOW,
            YES,
            NO,
            CANCEL,
            READ_FILE,
            SAVE_FILE,
            NEW_PROJ,
            HOME,
            INIT,
            }

        /// <summary>
        /// Implicitly numbered from SYNOREN = 0 to RENTETRO = 6, so a new member added anywhere but
        /// the end shifts the values of the ones after it.
        /// </summary>
        public enum customer_t
            {
            SYNOREN,
            JALVATIA,
            TORLANEX,
            BRAVIRO,
            QUANOMEX,
            MELVITRA,
            RENTETRO,
            }

        public enum device_group_t
            {
            DETECTOR,
            CONVENCIONAL,
            CALLPOINT,
            SOUNDER,
            MODULE,
            }

        public enum device_connection_t
            {
            PANEL,
            LOOP,
            }

        /// <summary>
        /// NONE comes first and so has the value 0, which makes it the value of an unassigned
        /// botao_t field.
        /// </summary>
        public enum botao_t
            {
            NONE,
            PAINEL,
            REPETIDOR,
            INTERFACE,
            SIRENES,
            ACESSORIOS,
            LOOPDETECTORS,
            LOOPCALLPOINT,
            LOOPSOUNDER,
            LOOPMODULES,
            }

        /// <summary>
        /// Text rows of dt that the code names.
        /// </summary>
        private static class Textos
            {
            /// <summary>
            /// Row indices passed to textos as l; the column still comes from lang. REMOVE is the
            /// prompt in the second branch of mensagem, and ERROR is the title of several alerts in
            /// message.
            /// </summary>
            public const int REPORT_SUBTITLE = 107;
            public const int MAX_IALARM = 121;
            public const int REMOVE = 125;
            public const int ERROR = 163;
            public const int SYSTEM_DATA_ERROR = 187;
            }

        /// <summary>
        /// Values of m for mensagem.
        /// </summary>
        private static class Mensagens
            {
            /// <summary>
            /// Matches the second branch of mensagem, the only branch that appends the caller's
            /// string n to its prompt.
            /// </summary>
            public const int REMOVE = 1;
            }

        //-------------------------------------------------------------------
        #endregion ENUMERATIONS

        private DialogResult res; // @brief: Variável para identificar a resposta do usuário
        /// <summary>
        /// Used by traduzcoluna to Fill loopDataSet.Dispositivos and then Update it, so it must be
        /// assigned before that method runs.
        /// </summary>
        LoopDataSetTableAdapters.DispositivosTableAdapter dispositivosTableAdapter;
        /// <summary>
        /// The panel and label fields below are paired by locstring, which centres each label
        /// inside its panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlsissirenes;
        private System.Windows.Forms.Label lblsireneconv;
        private System.Windows.Forms.Panel pnlsisinterface;
        private System.Windows.Forms.Label lblsisinterface;
        private System.Windows.Forms.Panel pnlrespanel;
        private System.Windows.Forms.Panel pnlsispaineis;
        private System.Windows.Forms.Label lblsispaineis;
        private System.Windows.Forms.Panel pnlsislacos;
        private System.Windows.Forms.Label lblsislacos;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnldadosprojecto;
        private System.Windows.Forms.Label lbldataproj;
        private System.Windows.Forms.Panel panelrestop;
        private System.Windows.Forms.Label lblresultlaco;
        private System.Windows.Forms.Label lblloop;
        private System.Windows.Forms.Label lblsystem;
        private System.Windows.Forms.Panel pnlloopinfotop;
        private System.Windows.Forms.Label lblloopinfo;
        private System.Windows.Forms.Panel pnlsisacessorios;
        private System.Windows.Forms.Label lblacessorios;
        private System.Windows.Forms.Panel pnlselectedpanel;
        private System.Windows.Forms.Label lblselectedpanel;



        //@brief: função para criar mensagem de sair/cancelar
        private int mensagem(int m, string n)
        {
            // Three-button dialog and the only one that can set mens to 2 (Cancel). Every branch
            // takes its title from row 142.
            if(m == 0)
            {
                res = MessageBox.Show(textos(143, lang) , textos(142, lang), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes) mens = 0;
                else if (res == DialogResult.No) mens = 1;
                else if (res == DialogResult.Cancel) mens = 2;
            }
            else if(m == Mensagens.REMOVE)
            {
                // The text of row Textos.REMOVE is joined directly to n with no separator, so any
                // spacing must already be part of the stored text or of n.
                res = MessageBox.Show(textos(Textos.REMOVE, lang) + n , textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes) mens = 0;
                else if (res == DialogResult.No) mens = 1;


            }
            else if(m == 2)
            {
                // Branches 2 to 4 differ only in the prompt row (144, 152, 154) and all map Yes to
                // 0 and No to 1. Rows 152 and 154 are also shown by message cases 7 and 9 as
                // OK-only alerts.
                res = MessageBox.Show(textos(144, lang) , textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes) mens = 0;
                else if (res == DialogResult.No) mens = 1;

            }
            else if(m == 3)
            {
                res = MessageBox.Show(textos(152, lang), textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes) mens = 0;
                else if (res == DialogResult.No) mens = 1;
            }
            else if(m == 4)
            {
                res = MessageBox.Show(textos(154, lang), textos(142, lang), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Yes) mens = 0;
                else if      (res == DialogResult.No) mens = 1;
            }
            // Returns the shared field, not a value local to this call, so a caller reads the same
            // answer later from mens.
            return mens;      
        }

        //@brief: função para ler os textos do arquivo Alerts_strings
        private string textos(int l, int m)
        {
            // l selects the row and m the column. A DBNull cell comes back as an empty string, and
            // an index outside the table throws.
            return dt.Rows[l][m].ToString();
        }

        //@brief; função para abrir mensagens de alerta
        private void message(int n)
        {
            // No default branch, so an unlisted n (16, 31 or above 35) and case 14 show nothing.
            // For n from 0 to 13 the text row is 145 + n (n = 5 shows row 150), and cases 15 and
            // 17 keep that offset (rows 160 and 162). Cases 0 to 17 and 25 to 30 use row 142 as
            // the title; 18 to 24 and 32 to 35 use Textos.ERROR.
            switch (n)
            {
                case 0:
                    MessageBox.Show(textos(145, lang) , textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 1:
                    MessageBox.Show(textos(146, lang)  , textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 2:
                    MessageBox.Show(textos(147, lang) , textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 3:
                    MessageBox.Show(textos(148, lang) , textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                case 4:
                    MessageBox.Show(textos(149, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 5:
                    MessageBox.Show(textos(150, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 6:
                    MessageBox.Show(textos(151, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 7:
                    MessageBox.Show(textos(152, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 8:
                    MessageBox.Show(textos(153, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 9:
                    MessageBox.Show(textos(154, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 10:
                    MessageBox.Show(textos(155, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 11:
                    MessageBox.Show(textos(156, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 12:
                    MessageBox.Show(textos(157, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 13:
                    MessageBox.Show(textos(158, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 14:

                    break;
                case 15:
                    MessageBox.Show(textos(160, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 17:
                    MessageBox.Show(textos(162, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 18:
                    // Cases 18 to 21 show rows 173 to 176, and cases 22 to 24 show rows 178 to
                    // 180, so row 177 is never reached by message.
                    MessageBox.Show(textos(173, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 19:
                    MessageBox.Show(textos(174, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 20:
                    MessageBox.Show(textos(175, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 21:
                    MessageBox.Show(textos(176, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 22:
                    MessageBox.Show(textos(178, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 23:
                    MessageBox.Show(textos(179, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 24:
                    MessageBox.Show(textos(180, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;

                case 25:
                    // Cases 25 to 29 show rows 181 and 183 to 186, case 30 shows 188, and cases 32
                    // to 34 show 189 to 191; case 35 drops back to row 170.
                    MessageBox.Show(textos(181, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 26:
                    MessageBox.Show(textos(183, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 27:
                    MessageBox.Show(textos(184, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 28:
                    MessageBox.Show(textos(185, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 29:
                    MessageBox.Show(textos(186, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 30:
                    MessageBox.Show(textos(188, lang), textos(142, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 32:
                    MessageBox.Show(textos(189, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 33:
                    MessageBox.Show(textos(190, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

                case 34:
                    MessageBox.Show(textos(191, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case 35:
                    MessageBox.Show(textos(170, lang), textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;

            }
        }

        private void traduzcoluna()
        {
            // Reloads Dispositivos through the adapter before the loop, so the names compared
            // below are the ones read from the adapter's source.
            dispositivosTableAdapter.Fill(loopDataSet.Dispositivos);

            string filtro_lacos;

            // Column 1 holds the group name. Each known spelling of a group is replaced by that
            // group's text in the current language. Comparison uses string == and so is exact and
            // case-sensitive, and a name that matches none of the lists is left as it is.
            foreach(DataRow row in loopDataSet.Dispositivos.Rows)
            {
                // Detector names map to row 93, call point names to row 94, sounder names to row
                // 95 and module names to row 96. The same mapping is repeated for Lacos below.
                if ((row[1].ToString() == "Detectores" || row[1].ToString() == "Detectors") ||
                    ((row[1].ToString() == "Melder" || row[1].ToString() == "Detektorer") ||
                    (row[1].ToString() == "Ilmaisimet" || row[1].ToString() == "Rivelatori"))) row[1] = textos(93, lang);

                else if (row[1].ToString() == "Botoneiras" || row[1].ToString() == "Call Points" || row[1].ToString() == "Handmelder" ||
                    row[1].ToString() == "Manuelle meldere" || row[1].ToString() == "Palopainikkeet" || row[1].ToString() == "Brandtryckknappar" ||
                    row[1].ToString() == "Pulsadores" || row[1].ToString() == "Pulsanti") row[1] = textos(94, lang);

                else if (row[1].ToString() == "Sirenes" || row[1].ToString() == "Sounders" || row[1].ToString() == "Sirenen" ||
                    row[1].ToString() == "Sirener" || row[1].ToString() == "Sireenit" || row[1].ToString() == "Sirenas" || row[1].ToString() == "Sirene") row[1] = textos(95, lang);

                else if (row[1].ToString() == "Módulos" || row[1].ToString() == "Modules" || row[1].ToString() == "Module" ||
                    row[1].ToString() == "Moduler" || row[1].ToString() == "Moduulit" || row[1].ToString() == "Modulos" || row[1].ToString() == "Moduli") row[1] = textos(96, lang);

            }
            // Writes the renamed Dispositivos rows back through the adapter. Lacos is changed only
            // in memory here and is not saved by this method.
            dispositivosTableAdapter.Update(loopDataSet.Dispositivos);
            // The binding source's current filter is kept and removed while rows are rewritten,
            // then put back unchanged at the end, so the bound view ends with the same filter
            // expression. If that expression tests column 3, it is then evaluated against the
            // translated names.
            filtro_lacos = lacosBindingSource.Filter;
            lacosBindingSource.RemoveFilter();
            // Same four groups as above, but for Lacos the name sits in column 3 instead of column
            // 1.
            foreach (DataRow row in loopDataSet.Lacos.Rows)
            {
                if ((row[3].ToString() == "Detectores" || row[3].ToString() == "Detectors") ||
                    ((row[3].ToString() == "Melder" || row[3].ToString() == "Detektorer") ||
                    (row[3].ToString() == "Ilmaisimet" || row[3].ToString() == "Rivelatori"))) row[3] = textos(93, lang);

                else if (row[3].ToString() == "Botoneiras" || row[3].ToString() == "Call Points" || row[3].ToString() == "Handmelder" ||
                    row[3].ToString() == "Manuelle meldere" || row[3].ToString() == "Palopainikkeet" || row[3].ToString() == "Brandtryckknappar" ||
                    row[3].ToString() == "Pulsadores" || row[3].ToString() == "Pulsanti") row[3] = textos(94, lang);

                else if (row[3].ToString() == "Sirenes" || row[3].ToString() == "Sounders" || row[3].ToString() == "Sirenen" ||
                    row[3].ToString() == "Sirener" || row[3].ToString() == "Sireenit" || row[3].ToString() == "Sirenas" || row[3].ToString() == "Sirene") row[3] = textos(95, lang);

                else if (row[3].ToString() == "Módulos" || row[3].ToString() == "Modules" || row[3].ToString() == "Module" ||
                    row[3].ToString() == "Moduler" || row[3].ToString() == "Moduulit" || row[3].ToString() == "Modulos" || row[3].ToString() == "Moduli") row[3] = textos(96, lang);


            }
            lacosBindingSource.Filter = filtro_lacos;
        }

        private void locstring()
        {
            // x is half the panel width minus half the label width, using integer division. A
            // 300-pixel panel and a 121-pixel label give 150 - 60 = 90. The label's current Width
            // is used, so this should run after its text is set. lblsystem and lblloop are both
            // centred in panel2, on rows 53 and 130.
            lblsystem.Location = new Point((panel2.Width / 2) - (lblsystem.Width / 2), 53);//Localização
            lblloop.Location = new Point((panel2.Width / 2) - (lblloop.Width / 2), 130);
            lbldataproj.Location = new Point((pnldadosprojecto.Width / 2) - (lbldataproj.Width / 2), 1);
            lblsispaineis.Location = new Point((pnlsispaineis.Width / 2) - (lblsispaineis.Width / 2), 1);
            lblsisinterface.Location = new Point((pnlsisinterface.Width / 2) - (lblsisinterface.Width / 2), 1);
            lblsireneconv.Location = new Point((pnlsissirenes.Width / 2) - (lblsireneconv.Width / 2), 1);
            lblacessorios.Location = new Point((pnlsisacessorios.Width / 2) - (lblacessorios.Width / 2), 1);
            lbltotal.Location = new Point((pnlrespanel.Width / 2) - (lbltotal.Width / 2), 1);
            lblsislacos.Location = new Point((pnlsislacos.Width / 2) - (lblsislacos.Width / 2), 1);
            lblloopinfo.Location = new Point((pnlloopinfotop.Width / 2) - (lblloopinfo.Width / 2), 1);
            lblresultlaco.Location = new Point((panelrestop.Width / 2) - (lblresultlaco.Width / 2), 1);
            // Subtracts a fixed 50 instead of half the label's width, so the label's left edge
            // sits 50 pixels left of the panel centre whatever its text. It looks centred only
            // when the label is 100 pixels wide.
            lblselectedpanel.Location = new Point((pnlselectedpanel.Width / 2) - 50, 1);

        }
    }
}
