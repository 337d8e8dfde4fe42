/*
 * Builds a plain-text project report from the form fields and the loopDataSet tables, writes it to
 * Report.doc in the application's startup folder, then reads it back and shows it in a print
 * preview. The report has a title, general data, per-panel technical status, a disclaimer, and
 * equipment, siren, accessory and loop tables. When budgeting (orca) is on, it also adds a priced
 * quote. Columns are lined up with fixed-width String.Format padding and printed in a monospaced
 * font. The report writer, ReadDocument and the PrintPage handler share the fields SW,
 * documentContents and stringToPrint, and must run in that order. Other handlers here manage exit
 * with a save prompt, the sale currency, and the budget switch, which is stored in the Lang table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Writes nothing and only shows message(0) when panelmain is false. Otherwise it writes
        /// each report section in a fixed order into SW. It closes the file, restores the
        /// binding-source filters it removed, loads the text with ReadDocument and opens the
        /// preview dialog bound to printDocument1.
        /// </summary>
        private void printPreviewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //SECÇÃO IMPRIME DESENHO
            bool quart_encontrado = false;
            // Price of the first "QUART" interface row found for a J-NET-IP accessory; stays 0
            // unless quart_encontrado is set.
            decimal preco_quart;
            preco_quart = 0;
            // Running counts of ZEOS and GFE-AD devices, collected in the extras section and used
            // to price one base per device.
            int quantidade_zeos = 0;
            int quantidade_gfe = 0;
            // k is reused: first as half a heading length for centering, then as the count of
            // "INT" interfaces in the price section.
            int k;

            // The grand total is set only once, as the sum of the five group subtotals below,
            // after every group has been written.
            decimal total;
            total = 0;
            decimal total_paineis;
            total_paineis = 0;
            decimal total_interfaces;
            total_interfaces = 0;
            decimal total_sirenes;
            total_sirenes = 0;
            decimal total_acessorios;
            total_acessorios = 0;
            decimal total_extras;
            total_extras = 0;


            if (!panelmain)
            {
                message(0);
            }
            else
            {
                // On tab index 2 the Sistema binding source's filter is kept in filt and cleared
                // while the report is written; it is put back after SW is closed.
                if(tabulador.SelectedIndex == 2)
                {
                    filt = sistemaBindingSource.Filter;
                    sistemaBindingSource.RemoveFilter();
                }
                // This StreamWriter constructor creates or overwrites Report.doc, so each preview
                // starts from an empty file. SW must be closed before ReadDocument opens the same
                // path.
                SW = new StreamWriter(Application.StartupPath + "\\Report.doc");
                //---------TITULO------------
                int length_titulo = titulo.Length;
                // Centers a line on column 40: padding to length + 40 - length/2 puts the text's
                // midpoint at column 40. Example: a 20-character title gives k = 10 and
                // PadLeft(50), so 30 spaces come first and the text fills columns 31 to 50. Text
                // longer than 80 characters gets a total width below its length, and PadLeft then
                // returns it unchanged.
                k = length_titulo / 2;
                SW.WriteLine();
                SW.WriteLine(titulo.ToUpper().PadLeft(length_titulo + (40 - k), ' '));
                // The subtitle is centered the same way, with its own length.
                length_titulo = textos(Textos.REPORT_SUBTITLE, lang).Length;
                k = length_titulo / 2;
                SW.WriteLine(textos(Textos.REPORT_SUBTITLE, lang).ToUpper().PadLeft(length_titulo + (40 - k), ' '));
                SW.WriteLine();
                SW.WriteLine();



                //---------- DADOS GERAIS -----------
                //=====SECALTERADA=============
                SW.WriteLine(textos(43, lang).ToUpper());//INFORMAÇÃO GERAL
                // Underlines the heading with one box-drawing character per heading character.
                // Write adds no newline, so the WriteLine that follows ends the rule.
                for (int i = 0; i < textos(43, lang).Length; i++)
                {
                    SW.Write("─");
                }
                //=============================
                SW.WriteLine();
                SW.WriteLine();
                // {0,-20} left-aligns each label in a 20-character column so the values line up. A
                // longer label is not cut and pushes its value to the right.
                SW.WriteLine(String.Format("{0,-20}{1}", textos(48, lang), refTextBox.Text));//REFERENCIA
                SW.WriteLine(String.Format("{0,-20}{1}", textos(50, lang), nomeTextBox.Text));//NOME
                SW.WriteLine(String.Format("{0,-20}{1}", textos(49, lang), dataDateTimePicker.Text));//Data
                SW.WriteLine(String.Format("{0,-20}{1}", textos(51, lang), localTextBox.Text));//Local
                SW.WriteLine(String.Format("{0,-20}{1}", textos(52, lang), autorTextBox.Text));//Autor de Projecto
                SW.WriteLine(String.Format("{0,-20}{1}", textos(53, lang), instTextBox.Text));//Instalador
                //==================================================
                //==================================================
                SW.Write(String.Format("{0,-20}", textos(54, lang)));//Observações
                // An empty or single-line observation is written after the label. For more lines,
                // the first goes after the label and each later line is indented 20 spaces so it
                // sits under the value column.
                if (obsTextBox.Lines.Length <= 1)
                    SW.WriteLine(obsTextBox.Text);
                else if (obsTextBox.Lines.Length > 1)
                {
                    SW.WriteLine(obsTextBox.Lines[0]);
                    for (int i = 1; i < obsTextBox.Lines.Length; i++)
                    {
                        SW.WriteLine(String.Format("{0,-20}{1}", "", obsTextBox.Lines[i].ToString()));
                    }
                }
                //==================================
                SW.WriteLine();
                SW.WriteLine();
                //++++++++ESPECIFICAÇÕES TÉCNICAS++++++
                //=====SECALTERADA=============
                SW.WriteLine(textos(56, lang).ToUpper());//ESPECIFICAÇÕES TÉCNICAS
                for (int i = 0; i < textos(56, lang).Length; i++)
                {
                    SW.Write("─");
                }
                //=============================
                SW.WriteLine();
                SW.WriteLine();
                // Only system rows whose column 3 passes check_for_psu get a technical block.
                // Other rows produce no output in this section.
                foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                {
                    if (check_for_psu(row[3].ToString()))
                    {
                        //==============================
                        SW.WriteLine();
                        SW.WriteLine(row[3].ToString());//painel
                        // Used I/O is column 6 plus system_vars.used_ioaux, written as
                        // "used/limit". Example: column 6 = 10, used_ioaux = 2, limit_ioaux = 64
                        // gives "12/64". Convert.ToInt16 throws for values beyond the Int16 range.
                        SW.WriteLine(String.Format("{0,-35}{1}", textos(63, lang) + ":", (Convert.ToInt16(row[6]) + system_vars.used_ioaux).ToString()) + "/" + system_vars.limit_ioaux.ToString());//ios
                        SW.WriteLine(String.Format("{0,-35}{1}", textos(64, lang) + ":", row[7].ToString()));//Sirenes
                        SW.WriteLine(String.Format("{0,-35}{1}", textos(65, lang) + ":", row[8].ToString()));//P.A
                        // bateriatotal is a single form-level value, so every panel block prints
                        // the same figure.
                        SW.WriteLine(String.Format("{0,-35}{1}", textos(72, lang) + ":", bateriatotal.ToString()));//baterias
                        // The label column is 28 wide here because the 7-character "2x12V  "
                        // prefix comes first. 28 + 7 = 35 puts the column 9 value at the same
                        // column as the other values.
                        SW.WriteLine(String.Format("{0,-28}{1}", textos(73, lang), "2x12V  " + row[9].ToString()));//cabos
                        // Written without a newline: the status text written inside the Painel
                        // match below completes this line.
                        SW.Write(String.Format("{0,-35}", textos(167, lang)));

                        // Finds the Painel row whose name (column 1) equals the system's panel
                        // name (column 3). The break stops at the first match.
                        foreach (DataRow painel_row in this.loopDataSet.Painel.Rows)
                        {
                            if (painel_row[1].ToString() == row[3].ToString())
                            {
                                // The status comes from the global system_vars flags. If either
                                // flag is set, textos(169) is written plus a detail line for each
                                // true flag in row columns 10 to 12. Otherwise only textos(168) is
                                // written. The "\n" adds a blank line after the status.
                                if (system_vars.exceeded_loop | system_vars.exceeded_en54)
                                {
                                    SW.WriteLine(textos(169, lang) + "\n");

                                    // The EN54 message is added only when exceeded_en54 is set,
                                    // even if the block was entered through exceeded_loop alone.
                                    if(system_vars.exceeded_en54)
                                      SW.WriteLine(textos(137, lang) + textos(139, lang));

                                    // Column 10 adds a message ending with the Painel row's column
                                    // 9 value and the letter "A".
                                    if (Convert.ToBoolean(row[10]))
                                        SW.WriteLine(textos(122, lang) + painel_row[9].ToString() + "A");
                                    if (Convert.ToBoolean(row[11]))
                                        SW.WriteLine(textos(Textos.MAX_IALARM, lang));
                                    if (Convert.ToBoolean(row[12]))
                                        SW.WriteLine(textos(123, lang));
                                }
                                else
                                {
                                    // The same textos(168)/textos(169) pair is used again as the
                                    // per-loop status in the loop summary.
                                    SW.WriteLine(textos(168, lang));
                                }
                                break;
                            }
                        }
                        //=============================
                    }
                    else if (!check_for_psu(row[3].ToString()))
                    {
                    }
                }
                //---------------------------------------------

                //---------DISCALIMERS---------------
                //=============================
                SW.WriteLine();
                // The disclaimer text is written once, between the technical block and the
                // equipment tables.
                SW.WriteLine(textos(159, lang));
                SW.WriteLine();
                SW.WriteLine();
                //=============================

                //---------EQUIPAMENTO-------------
                //=====SECALTERADA=============
                SW.WriteLine(textos(57, lang).ToUpper());//EQUIPAMENTO
                for (int i = 0; i < textos(57, lang).Length; i++)
                {
                    SW.Write("─");
                }
                //=============================
                SW.WriteLine();
                SW.WriteLine();
                // Header with columns 20 and 15 wide. The loops after it draw a rule under each
                // heading and pad with spaces up to the column width so the rules line up. If a
                // heading is wider than its column, the padding count is negative and that loop
                // writes nothing.
                SW.WriteLine(String.Format("{0,-20}{1,-15}{2}", textos(56, lang), textos(68, lang), textos(62, lang)));//PAINEL Quantidade Estado de Calculo
                for (int i = 0; i < textos(56, lang).Length; i++)
                {
                    SW.Write("─");
                }
                for (int i = 0; i < (20 - textos(56, lang).Length); i++)
                {
                    SW.Write(" ");
                }
                for (int i = 0; i < textos(68, lang).Length; i++)
                {
                    SW.Write("─");
                }
                for (int i = 0; i < (15 - textos(68, lang).Length); i++)
                {
                    SW.Write(" ");
                }
                for (int i = 0; i < textos(62, lang).Length; i++)
                {
                    SW.Write("─");
                }
                SW.WriteLine();
                SW.WriteLine();
                //-------- SISTEMAS --------------
                foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                {
                    // conta is a shared field reused as a counter in every section. It is reset
                    // before each system row.
                    conta = 0;
                    // The panel name is padded to 22 characters and the line stays open. The first
                    // interface line below completes it, so the quantity starts at column 22 and
                    // the description at 35, under the third heading.
                    SW.Write(String.Format("{0,-22}", row[3].ToString()));


                    // First pass: counts SistemaInterface rows whose column 0 matches this
                    // system's id (column 0) to choose between the placeholder and the list.
                    foreach (DataRow interface_row in this.loopDataSet.SistemaInterface.Rows)
                    {
                        if (Convert.ToInt32(row[0]) == Convert.ToInt32(interface_row[0]))
                            conta++;
                    }
                    // A system with no interfaces gets quantity "0" and "----" on the open line.
                    if (conta == 0)
                        SW.WriteLine(String.Format("{0,-15}{1}", "0", "----")); //CORRIGIDO
                    else if (conta > 0)
                    {
                        // Second pass: conta now marks whether the first matching row has been
                        // written. Only that row continues the panel-name line; later rows start
                        // with 22 spaces so their columns line up under it.
                        conta = 0;
                        foreach (DataRow interface_row in this.loopDataSet.SistemaInterface.Rows)
                        {
                            if (Convert.ToInt32(row[0]) == Convert.ToInt32(interface_row[0]) && conta == 0)
                            {
                                conta++;
                                // Column 1 is written as the quantity (an Int32 conversion) and
                                // column 2 as the description.
                                SW.WriteLine(String.Format("{0,-13}{1}", Convert.ToInt32(interface_row[1]), interface_row[2].ToString())); //CORRIGIDO
                            }
                            else if (Convert.ToInt32(row[0]) == Convert.ToInt32(interface_row[0]) && conta != 0)
                                SW.WriteLine(String.Format("{0,-22}{1,-13}{2}", "", Convert.ToInt32(interface_row[1]), interface_row[2].ToString()));
                        }
                    }
                }
                //----------------------------------------

                //-----------DETALHES DO EQUIPAMENTO--------------
                SW.WriteLine();
                SW.WriteLine();
                // The siren table is written only when the Sirenes table has any rows. Even then,
                // only systems passing check_for_psu are listed.
                if (loopDataSet.Sirenes.Count > 0)
                {
                    //=====SECALTERADA=============
                    SW.WriteLine(textos(58, lang).ToUpper());//SIRENES
                    for (int i = 0; i < textos(58, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    //=============================
                    SW.WriteLine();
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,-20}{1,-15}{2}", textos(56, lang), textos(68, lang), textos(62, lang)));//PAINEL Quantidade Estado de Calculo
                    for (int i = 0; i < textos(56, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (20 - textos(56, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(68, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (15 - textos(68, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(62, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        conta = 0;
                        // The same two-pass count-then-print pattern as the equipment table, keyed
                        // on column 0 of Sirenes against the system id.
                        if (check_for_psu(row[3].ToString()))
                        {
                            SW.Write(String.Format("{0,-22}", row[3].ToString()));

                            foreach (DataRow sirene_row in this.loopDataSet.Sirenes.Rows)
                            {
                                if (Convert.ToInt32(row[0]) == Convert.ToInt32(sirene_row[0]))
                                    conta++;
                            }
                            if (conta == 0)
                                SW.WriteLine(String.Format("{0,-15}{1}", conta, "----"));//CORRIGIDO
                            else if (conta > 0)
                            {
                                conta = 0;
                                foreach (DataRow sirene_row in this.loopDataSet.Sirenes.Rows)
                                {
                                    if (Convert.ToInt32(row[0]) == Convert.ToInt32(sirene_row[0]) && conta == 0)
                                    {
                                        conta++;
                                        // Here column 1 is written as text without conversion,
                                        // unlike the interface table.
                                        SW.WriteLine(String.Format("{0,-13}{1}", sirene_row[1].ToString(), sirene_row[2].ToString()));//CORRIGIDO
                                    }
                                    else if (Convert.ToInt32(row[0]) == Convert.ToInt32(sirene_row[0]) && conta != 0)
                                        SW.WriteLine(String.Format("{0,-22}{1,-13}{2}", "", sirene_row[1].ToString(), sirene_row[2].ToString())); //CORRIGIDO
                                }
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }

                // The accessory table follows the same rules as the siren table, over the
                // Acessorios rows.
                if (loopDataSet.Acessorios.Count > 0)
                {
                    //=====SECALTERADA=============
                    SW.WriteLine(textos(66, lang).ToUpper());//ACESSÓRIOS
                    for (int i = 0; i < textos(66, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    //=============================
                    SW.WriteLine();
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,-20}{1,-15}{2}", textos(56, lang), textos(68, lang), textos(62, lang)));//PAINEL Quantidade Estado de Calculo
                    for (int i = 0; i < textos(56, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (20 - textos(56, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(68, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (15 - textos(68, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(62, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        conta = 0;
                        if (check_for_psu(row[3].ToString()))
                        {
                            SW.Write(String.Format("{0,-22}", row[3].ToString()));
                            // Counting pass for this system's accessories; the printing pass below
                            // writes the first match on the panel line and indents the rest by 22.
                            foreach (DataRow acessorio_row in this.loopDataSet.Acessorios.Rows)
                            {
                                if (Convert.ToInt32(row[0]) == Convert.ToInt32(acessorio_row[0]))
                                    conta++;
                            }
                            if (conta == 0)
                                SW.WriteLine(String.Format("{0,-15}{1}", "0", "----")); //CORRIGIDO
                            else if (conta > 0)
                            {
                                conta = 0;
                                foreach (DataRow acessorio_row in this.loopDataSet.Acessorios.Rows)
                                {
                                    if (Convert.ToInt32(row[0]) == Convert.ToInt32(acessorio_row[0]) && conta == 0)
                                    {
                                        conta++;
                                        // Quantity (column 1) in 13 characters, then the
                                        // description (column 2).
                                        SW.WriteLine(String.Format("{0,-13}{1}", acessorio_row[1].ToString(), acessorio_row[2].ToString()));
                                    }
                                    else if (Convert.ToInt32(row[0]) == Convert.ToInt32(acessorio_row[0]) && conta != 0)
                                        SW.WriteLine(String.Format("{0,-22}{1,-13}{2}", "", acessorio_row[1].ToString(), acessorio_row[2].ToString())); //CORRIGIDO
                                }
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }
                //-------SECÇÃO LOOPS-----
                if (loopDataSet.Lacos.Count > 0)
                {
                    //LIMPEZA DO FILTER
                    filtro = lacosBindingSource.Filter;
                    // The Lacos filter is kept in filtro and removed. It is reassigned per loop
                    // below and set back from filtro just before SW is closed.
                    lacosBindingSource.RemoveFilter();


                    //=====SECALTERADA=============
                    SW.WriteLine(textos(74, lang).ToUpper());//LOOP LIST
                    for (int i = 0; i < textos(74, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    //=============================
                    SW.WriteLine();
                    SW.WriteLine();

                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        // Loop numbers are tried from 1 up to 13. The while condition stops before
                        // 14.
                        conta = 1;

                        if (check_for_psu(row[3].ToString()))
                        {
                            SW.WriteLine(row[3].ToString());
                            SW.WriteLine();
                            //=====cabeçalho das tabelas LOOP=========
                            while (conta < 14)
                            {
                                // The filter is used only to test, through Count, whether this
                                // system has any Lacos rows for loop number conta. The rows
                                // themselves are then read directly from the Lacos table.
                                lacosBindingSource.Filter = "idsistema=" + Convert.ToInt32(row[0]).ToString() + "AND numlaco=" + conta.ToString();
                                if (lacosBindingSource.Count > 0)
                                {
                                    SW.WriteLine(String.Format("{0,-10}{1}", textos(166, lang), conta.ToString()));//LOOP
                                    SW.WriteLine();
                                    // Component table header with columns 15 and 20 wide. The
                                    // loops below rule each heading and pad it to its column
                                    // width.
                                    SW.WriteLine(String.Format("{0,-15}{1,-20}{2}", textos(68, lang), textos(87, lang), textos(88, lang)));//Componente Part Number QT.
                                    for (int i = 0; i < textos(68, lang).Length; i++)
                                    {
                                        SW.Write("─");
                                    }
                                    for (int i = 0; i < (15 - textos(68, lang).Length); i++)
                                    {
                                        SW.Write(" ");
                                    }
                                    for (int i = 0; i < textos(87, lang).Length; i++)
                                    {
                                        SW.Write("─");
                                    }
                                    for (int i = 0; i < (20 - textos(87, lang).Length); i++)
                                    {
                                        SW.Write(" ");
                                    }
                                    for (int i = 0; i < textos(88, lang).Length; i++)
                                    {
                                        SW.Write("─");
                                    }
                                    //=============================
                                    SW.WriteLine();
                                    SW.WriteLine();

                                    // Lists every Lacos row whose column 0 is this system's id and
                                    // whose column 1 is the current loop number. It writes columns
                                    // 2, 3 and 4 in 15- and 20-character columns.
                                    foreach (DataRow lacos_row in this.loopDataSet.Lacos.Rows)
                                    {
                                        if (Convert.ToInt32(row[0]) == Convert.ToInt32(lacos_row[0]) && Convert.ToInt16(lacos_row[1]) == conta)
                                        {
                                            SW.WriteLine(String.Format("{0,-15}{1,-20}{2}", lacos_row[2].ToString(), lacos_row[3].ToString(), lacos_row[4].ToString()));
                                        }
                                    }

                                    //=============================
                                    //=======RESUMO DA SOLUÇÃO=========
                                    SW.WriteLine();
                                    // Summary from the Laco table for the same system and loop.
                                    // The first label comes from textos(seccao), where seccao is a
                                    // field holding the text index, followed by columns 2 and 3 in
                                    // a 50-character label column.
                                    foreach (DataRow laco_row in this.loopDataSet.Laco.Rows)
                                    {
                                        if (Convert.ToInt32(row[0]) == Convert.ToInt32(laco_row[0]) && Convert.ToInt16(laco_row[1]) == conta)
                                        {
                                            SW.WriteLine(String.Format("{0,-50}{1}", textos(seccao, lang) + ":", laco_row[2].ToString()));
                                            SW.WriteLine(String.Format("{0,-50}{1}", textos(84, lang) + ":", laco_row[3].ToString()));
                                            SW.Write(String.Format("{0,-50}", textos(167, lang)));
                                            // Column 7 false writes textos(168). True writes
                                            // textos(169) and then the column 10 text on its own
                                            // line.
                                            if (!Convert.ToBoolean(laco_row[7]))
                                                SW.WriteLine(textos(168, lang));
                                            else if (Convert.ToBoolean(laco_row[7]))
                                            {
                                                SW.WriteLine(textos(169, lang));
                                                SW.WriteLine(laco_row[10].ToString());
                                            }
                                            SW.WriteLine();
                                        }
                                    }
                                }
                                // The increment is outside the Count test, so missing loop numbers
                                // are skipped and the search still reaches 13.
                                conta++;
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                }
                //---------------PRICE--------------------------

                if (orca)
                {
                    // The quote is built only when budgeting is switched on. Each group keeps its
                    // own subtotal (total_paineis to total_extras), and these are added together
                    // into the final total.
                    iniciarsistemafromprice();
                    // Banner that opens the quote, with the textos(181) title between two runs of
                    // asterisks.
                    SW.WriteLine("********************************** " + textos(181, lang) + " **********************************");
                    SW.WriteLine();
                    //paineis
                    SW.WriteLine(String.Format("{0,-25}{1,-24}{2}", textos(56, lang).ToUpper(), textos(68, lang) + " x " + textos(192, lang), textos(193, lang)));
                    // Price tables use label columns 25 and 24 wide, ruled and padded the same way
                    // as the earlier tables.
                    for (int i = 0; i < textos(56, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (25 - textos(56, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < (textos(68, lang) + " x " + textos(192, lang)).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (24 - (textos(68, lang) + " x " + textos(192, lang)).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(193, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                    // Every Painel row whose name matches a system's panel is priced at quantity 1
                    // from column 10. There is no break here, so each matching row is printed and
                    // summed.
                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow painel_row in this.loopDataSet.Painel.Rows)
                        {
                            if (painel_row[1].ToString() == row[3].ToString())
                            {
                                // Item line: name in 25, "1 X " right-aligned in 5, unit price in
                                // 8 and line total in 15, both with two decimals. The right edge
                                // is column 53.
                                SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", row[3], "1 X ", painel_row[10], Convert.ToDecimal(painel_row[10])));
                                total_paineis += Convert.ToDecimal(painel_row[10]);
                            }
                        }
                    }
                    SW.WriteLine();
                    // The subtotal label is right-aligned in 37 and the amount in 16, so the
                    // amount also ends at column 53, under the item totals. The currency follows
                    // in 6.
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2, 6}", textos(194, lang), total_paineis, currency));//total Paineis
                    SW.WriteLine();
                    SW.WriteLine();

                    //-----------
                    //Interface dispositivos gerais
                    SW.WriteLine(String.Format("{0,-25}{1,-24}{2}", textos(57, lang).ToUpper(), textos(68, lang) + " x " + textos(192, lang), textos(193, lang)));
                    for (int i = 0; i < textos(57, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (25 - textos(57, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < (textos(68, lang) + " x " + textos(192, lang)).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (24 - (textos(68, lang) + " x " + textos(192, lang)).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(193, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                    // Counts SistemaInterface rows whose column 2 starts with "INT" across all
                    // systems. interint is left holding the name of the last one seen.
                    k = 0;
                    foreach (DataRow row in this.loopDataSet.SistemaInterface.Rows)
                    {
                        if (row[2].ToString().StartsWith("INT"))
                        {
                            k++;
                            interint = row[2].ToString();
                        }
                    }
                    if (k > 0)
                    {
                        foreach (DataRow row in this.loopDataSet.Interface.Rows)
                        {
                            if (row[1].ToString() == interint)
                            {
                                // The quantity is k and the unit price is column 4 of the matching
                                // Interface row. Example: k = 3 and 120.00 give "3 X", 120.00 and
                                // 360.00.
                                SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", interint, k.ToString() + " X ", row[4], k * Convert.ToDecimal(row[4])));
                                // total_interfaces is assigned here, not added to, and the break
                                // stops the search at the first matching Interface row. If k is 0,
                                // the subtotal stays 0.
                                total_interfaces = k * Convert.ToDecimal(row[4]);
                                break;
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2,6}", textos(194, lang), total_interfaces, currency));
                    SW.WriteLine();
                    SW.WriteLine();

                    //--------
                    //SIRENES
                    SW.WriteLine(String.Format("{0,-25}{1,-24}{2}", textos(58, lang).ToUpper(), textos(68, lang) + " x " + textos(192, lang), textos(193, lang)));
                    for (int i = 0; i < textos(58, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (25 - textos(58, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < (textos(68, lang) + " x " + textos(192, lang)).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (24 - (textos(68, lang) + " x " + textos(192, lang)).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(193, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();

                    // For each siren row of each system, every SirenesConv row with the same name
                    // (column 2) adds quantity (column 1) times its price (column 7).
                    // Convert.ToInt16 throws if the quantity does not fit an Int16.
                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow sirene_row in this.loopDataSet.Sirenes.Rows)
                        {
                            if (Convert.ToInt32(row[0]) == Convert.ToInt32(sirene_row[0]))
                            {
                                foreach (DataRow sireneconv_row in this.loopDataSet.SirenesConv.Rows)
                                {
                                    if (sirene_row[2].ToString() == sireneconv_row[2].ToString())
                                    {
                                        SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", sireneconv_row[2], sirene_row[1]?.ToString() + " X ", sireneconv_row[7], Convert.ToInt16(sirene_row[1]) * Convert.ToDecimal(sireneconv_row[7])));
                                        total_sirenes += Convert.ToInt16(sirene_row[1]) * Convert.ToDecimal(sireneconv_row[7]);
                                    }
                                }
                            }
                        }
                    }
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2,6}", textos(194, lang), total_sirenes, currency));
                    SW.WriteLine();
                    SW.WriteLine();

                    //ACESSORIOS
                    SW.WriteLine(String.Format("{0,-25}{1,-24}{2}", textos(66, lang).ToUpper(), textos(68, lang) + " x " + textos(192, lang), textos(193, lang)));
                    for (int i = 0; i < textos(66, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (25 - textos(66, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < (textos(68, lang) + " x " + textos(192, lang)).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (24 - (textos(68, lang) + " x " + textos(192, lang)).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(193, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();

                    // Accessories are priced the same way against the Dispositivos rows, matched
                    // by name in column 2, with the price in column 7.
                    foreach (DataRow row in this.loopDataSet.Sistema.Rows)
                    {
                        foreach (DataRow acessorio_row in this.loopDataSet.Acessorios.Rows)
                        {
                            if (Convert.ToInt32(row[0]) == Convert.ToInt32(acessorio_row[0]))
                            {
                                foreach (DataRow dispositivo_row in this.loopDataSet.Dispositivos.Rows)
                                {
                                    if (acessorio_row[2].ToString() == dispositivo_row[2].ToString())
                                    {
                                        SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", dispositivo_row[2], acessorio_row[1]?.ToString() + " X ", dispositivo_row[7], Convert.ToInt16(acessorio_row[1]) * Convert.ToDecimal(dispositivo_row[7])));
                                        total_acessorios += Convert.ToInt16(acessorio_row[1]) * Convert.ToDecimal(dispositivo_row[7]);
                                    }

                                    // A J-NET-IP accessory also brings in the first Interface row
                                    // whose name contains "QUART". The quart_encontrado flag means
                                    // that item is added only once with quantity 1, however many
                                    // J-NET-IP rows exist.
                                    if (acessorio_row[2].ToString() == dispositivo_row[2].ToString() && acessorio_row[2].ToString() == "J-NET-IP")
                                    {
                                        foreach (DataRow interface_row in this.loopDataSet.Interface.Rows)
                                        {
                                            if (interface_row[1].ToString().Contains("QUART"))
                                            {
                                                quart_encontrado = true;
                                                qart = interface_row[1].ToString();
                                                preco_quart = Convert.ToDecimal(interface_row[4]);
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // The QUART item is written after all accessory lines and added to the
                    // accessory subtotal.
                    if (quart_encontrado)
                    {
                        SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", qart, "1 X ", preco_quart, preco_quart));
                        total_acessorios += preco_quart;
                    }
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2,6}", textos(194, lang), total_acessorios, currency));
                    SW.WriteLine();
                    SW.WriteLine();


                    //extras
                    SW.WriteLine(String.Format("{0,-25}{1,-24}{2}", textos(92, lang).ToUpper(), textos(68, lang) + " x " + textos(192, lang), textos(193, lang)));
                    for (int i = 0; i < textos(92, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (25 - textos(92, lang).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < (textos(68, lang) + " x " + textos(192, lang)).Length; i++)
                    {
                        SW.Write("─");
                    }
                    for (int i = 0; i < (24 - (textos(68, lang) + " x " + textos(192, lang)).Length); i++)
                    {
                        SW.Write(" ");
                    }
                    for (int i = 0; i < textos(193, lang).Length; i++)
                    {
                        SW.Write("─");
                    }
                    SW.WriteLine();
                    SW.WriteLine();
                    // Extras: for each device in Dispositivos, sums column 2 of every Lacos row
                    // naming it in column 4, across all systems and loops. Example: two Lacos rows
                    // with 5 and 7 give conta = 12, priced at 12 times column 7.
                    conta = 0;
                    foreach (DataRow dispositivo_row in this.loopDataSet.Dispositivos.Rows)
                    {
                        foreach (DataRow row in this.loopDataSet.Lacos.Rows)
                        {
                            if (dispositivo_row[2].ToString() == row[4].ToString())
                                conta += Convert.ToInt16(row[2]);
                        }
                        if (conta > 0)
                        {
                            SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", dispositivo_row[2], conta.ToString() + " X ", dispositivo_row[7], conta * Convert.ToDecimal(dispositivo_row[7])));
                            total_extras += conta * Convert.ToDecimal(dispositivo_row[7]);
                            // Each GFE-AD or ZEOS device needs a base, so their counts are kept in
                            // quantidade_gfe and quantidade_zeos, which price one base per device below.
                            if (dispositivo_row[2].ToString().StartsWith("GFE-AD"))
                                quantidade_gfe += conta;
                            else if (dispositivo_row[2].ToString().StartsWith("ZEOS"))
                                quantidade_zeos += conta;
                            // The count is cleared only after a device is written. A device with
                            // no Lacos rows leaves conta at 0, so the next device still starts
                            // from zero.
                            conta = 0;
                        }
                    }
                    // A blank line separates the base lines from the device list, but only if at
                    // least one base will follow.
                    if (quantidade_gfe > 0 || quantidade_zeos > 0)
                        SW.WriteLine();
                    //------
                    //Caso seja qualquer 'GFE-AD%' escreve a base de detector
                    if (quantidade_gfe > 0)
                    {
                        // Each Dispositivos row named exactly "GFE-DETECTOR BASE" is priced at
                        // quantidade_gfe. If no such row exists, the count is neither printed nor
                        // added.
                        foreach (DataRow dispositivo_row in this.loopDataSet.Dispositivos.Rows)
                            if (dispositivo_row[2].ToString() == "GFE-DETECTOR BASE")
                            {
                                SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", dispositivo_row[2], quantidade_gfe.ToString() + " X ", dispositivo_row[7], quantidade_gfe * Convert.ToDecimal(dispositivo_row[7])));
                                total_extras += quantidade_gfe * Convert.ToDecimal(dispositivo_row[7]);
                            }
                    }
                    if (quantidade_zeos > 0)
                    {
                        // The same pricing for "ZEOS-BASE" rows with the ZEOS count.
                        foreach (DataRow dispositivo_row in this.loopDataSet.Dispositivos.Rows)
                            if (dispositivo_row[2].ToString() == "ZEOS-BASE")
                            {
                                SW.WriteLine(String.Format("{0,-25}{1,5}{2,8:0.00}{3,15:0.00}", dispositivo_row[2], quantidade_zeos.ToString() + " X ", dispositivo_row[7], quantidade_zeos * Convert.ToDecimal(dispositivo_row[7])));
                                total_extras += quantidade_zeos * Convert.ToDecimal(dispositivo_row[7]);
                            }
                    }
                    SW.WriteLine();
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2,6}", textos(194, lang), total_extras, currency));
                    SW.WriteLine();
                    SW.WriteLine();

                    //Total Final
                    total = total_paineis + total_interfaces + total_sirenes + total_acessorios + total_extras;
                    SW.WriteLine();
                    SW.WriteLine();
                    // The grand total uses the same 37/16/6 layout as the subtotals.
                    SW.WriteLine(String.Format("{0,37}{1,16:0.00}{2,6}", textos(195, lang), total, currency));
                }
                //LIMPEZA DO FILTER
                lacosBindingSource.Filter = filtro;
                // Closing flushes the buffered text to disk, which must happen before ReadDocument
                // reads the file back.
                SW.Close();
                if(tabulador.SelectedIndex == 2)
                {
                    sistemaBindingSource.Filter = filt;
                }
                // Loads the file into documentContents and stringToPrint. The preview then draws
                // it through printDocument1_PrintPage.
                ReadDocument();

                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
        }

        /// <summary>
        /// Sets prtprev, names the print job and sets the top, left and bottom margins in
        /// hundredths of an inch; the right margin keeps its default. Then it reads the whole
        /// report into documentContents and copies it to stringToPrint, which PrintPage consumes
        /// page by page.
        /// </summary>
        private void ReadDocument()
        {
            prtprev = true;
            printDocument1.DocumentName = "Report.doc";
            printDocument1.DefaultPageSettings.Margins.Top = 30;
            printDocument1.DefaultPageSettings.Margins.Left = 50;
            printDocument1.DefaultPageSettings.Margins.Bottom = 30;

            // FileMode.Open requires the file to exist; it was written and closed just before this
            // is called.
            using (FileStream fileStream = new FileStream(Application.StartupPath + "\\Report.doc", FileMode.Open))
            {
                using (StreamReader reader = new StreamReader(fileStream))
                {
                    documentContents = reader.ReadToEnd();
                }
            }
            stringToPrint = documentContents;
        }
        /// <summary>
        /// Prints one page per call. MeasureString reports how many characters of the remaining
        /// text fit in the margin bounds. DrawString draws the text clipped to those bounds, and
        /// the measured characters are then removed. Example: 5000 characters with 3200 fitting
        /// leaves 1800, so HasMorePages is true. The next call prints the rest and resets
        /// stringToPrint to the full text, so a later print or preview pass starts from the top.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int charactersOnPage = 0;
            int linesPerPage = 0;
            // A monospaced font keeps the space-padded columns aligned on paper. It is disposed
            // after drawing on each page.
            Font font = new Font("Lucida Console", 10);
            e.Graphics.MeasureString(stringToPrint, font, e.MarginBounds.Size, StringFormat.GenericTypographic
                          , out charactersOnPage, out linesPerPage);
            e.Graphics.DrawString(stringToPrint, font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            font.Dispose();
            stringToPrint = stringToPrint.Substring(charactersOnPage);
            e.HasMorePages = stringToPrint.Length > 0;
            if (!e.HasMorePages)
                stringToPrint = documentContents;
        }

        /// <summary>
        /// Without a workspace the thread exits at once. With a workspace and no changes (altera
        /// false), the application exits. With changes, mensagem(0, "") decides: 2 leaves the
        /// application open, 1 exits without writing, and 0 writes with escrever before exiting.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!workspace)
            {
                Application.ExitThread();
            }
            else if (workspace)
            {
                if (altera)
                {
                    mensage = mensagem(0, "");
                    if (mensage == 2)
                    {

                    }
                    else if (mensage == 1)
                    {
                        Application.ExitThread();
                    }
                    else if (mensage == 0)
                    {
                        // When panelmain is false there is nothing to write, so message(0) is
                        // shown and the application stays open.
                        if (!panelmain)
                        {
                            message(0);
                        }
                        else if (saveFileDialog1.FileName != "")
                        {
                            escrever();
                            Application.Exit();
                        }
                        else if (openFileDialog1.FileName != "")
                        {
                            // With no save name yet, the opened file's name is copied into
                            // saveFileDialog1.FileName before escrever runs.
                            saveFileDialog1.FileName = openFileDialog1.FileName;
                            escrever();
                            Application.Exit();
                        }
                        else
                        {
                            // With neither name set, the save dialog opens with an empty name and
                            // the textos(109) filter. Cancelling it leaves the application running
                            // with nothing written.
                            saveFileDialog1.FileName = "";
                            saveFileDialog1.Filter = textos(109, lang);
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                escrever();
                                Application.Exit();
                            }
                        }
                    }
                }
                else if (!altera)
                {
                    Application.Exit();
                }
            }
        }

        //Edita o preço de venda

        private void editPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // currency is compared with moeda whether or not the dialog returned OK. A change is
            // kept in the Lang table and written through its adapter.
            Price precos = new Price(lang, moeda);
            // curren is read only if the dialog returns OK. Otherwise currency keeps its earlier
            // value for the comparison below.
            if (precos.ShowDialog() == DialogResult.OK)
            {
                currency = precos.curren;
            }
            if (currency != moeda)
            {
                moeda = currency;
                // Row 0, column 1 of Lang holds the currency. Validate and EndEdit commit pending
                // edits before the adapter writes the table back.
                loopDataSet.Lang.Rows[0][1] = moeda;
                this.Validate();
                this.langBindingSource.EndEdit();
                this.langTableAdapter.Update(this.loopDataSet.Lang);
                
            }
        }
        //Orçamento PDF activation
        private void budgetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips the menu check and orca together, so the menu tick always matches whether the
            // quote section is written.
            if (!budgetToolStripMenuItem.Checked)
            {
                budgetToolStripMenuItem.Checked = true;
                orca = true;
            }
            else if (budgetToolStripMenuItem.Checked)
            {
                budgetToolStripMenuItem.Checked = false;
                orca = false;
            }
            // The new state is stored in row 0, column 2 of Lang and written through the adapter,
            // as the currency is.
            loopDataSet.Lang.Rows[0][2] = orca;
            this.langBindingSource.EndEdit();
            this.langTableAdapter.Update(this.loopDataSet.Lang);
        }
    }
}
