/*
 * Counts the devices on one loop of the selected system into per-loop counter arrays. The loop
 * table is narrowed through lacosBindingSource to one loop number and system, and that loop's grid
 * is then scanned row by row against the Dispositivos catalogue. Each grid row whose name appears
 * in the catalogue adds its quantity to some of six counters: the device total, the addressed
 * points, the sounders, two VULCAN/VALKYRIE sounder kinds and the isolating devices. Once the
 * counts are complete, the same loop index goes on to the excess check and the current
 * calculation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Loop_Calculator.LoopDataSetTableAdapters;
using Loop_Calculator.Properties;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        /// <summary>
        /// Rebuilds the device counts of one loop of the selected system, then runs the excess
        /// check and the loop current calculation for it. l is the zero-based loop index: 0 reads
        /// loop '1' through laco1dataGridView, and 12 reads loop '13' through laco13dataGridView.
        /// Every case applies the same counting rules; only the loop number, the grid and the array
        /// index differ, so a rule change has to be made in all thirteen cases. The method never
        /// restores the earlier filter, so it leaves lacosBindingSource filtered to loop l+1 of
        /// system siscol0linha. verexcessos and calcularcorrentelaco run after the switch, once the
        /// counts for l are final. They never run for an l that no case handles: the counter arrays
        /// hold only the 13 loops, so the reset throws for such an l first.
        /// </summary>
        private void verdispositivos(int l)
        {
            #region verdispositivos
            // The counters are only ever increased below, so they must start at zero. Without this
            // reset, running the method twice for the same loop would add the grid quantities
            // again. Only index l is reset; the counts of other loops keep their values.
            distotalloop[l] = disendloop[l]  = sirloop[l] = isolador2[l] = vulcan[l] = vulcanb[l] = 0;          

            // Every case ends in break, so exactly one grid is scanned per call and no case falls
            // into the next. Each case hard-codes three things that must agree: the grid field,
            // the quoted loop number and the counter index. Case 7, for instance, pairs
            // laco8dataGridView with '8' and index 7. Pairing a grid with another case's index
            // would file one loop's devices under a different loop.
            switch (l)
            {

                // If siscol0linha formats as 7, for example, the filter below becomes numlaco='1'
                // AND idsistema=7 and keeps only the rows of loop 1 in system 7. The text is
                // rebuilt on every call, so a change of the selected system between calls is
                // picked up here.
                case 0:
                    

                    // Loop numbers are matched as quoted text and are one higher than l, so case 0
                    // asks for numlaco '1'. idsistema is compared unquoted, so siscol0linha must
                    // format as a literal the filter expression can parse, or setting Filter
                    // throws. The list is re-filtered as soon as Filter is set, so the Count read
                    // below already covers only this loop's rows.
                    lacosBindingSource.Filter = "numlaco='1' AND idsistema=" + siscol0linha;

                    
                    // Every Dispositivos row is compared with every grid row. A grid row therefore
                    // counts once for each Dispositivos row whose third column holds the same
                    // name. A name with no match there adds nothing to any counter, whatever its
                    // quantity, and a name listed twice there is counted twice.
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        // w runs up to the binding source's Count, not the grid's own row count.
                        // The grid rows must line up with the filtered list, because a grid with
                        // fewer rows throws when indexed at w.
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // Column 4 holds the device name. It must equal the Dispositivos name
                            // exactly, including case and spaces. ToString is called on the cell
                            // value directly, so a name cell whose Value is null throws here.
                            if (laco1dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // Column 2 is the quantity. Every matched row adds it here
                                // whatever its kind, bases and isolators included, and the signed
                                // value is used, so a negative quantity lowers the total.
                                // Convert.ToInt16 turns a null cell into 0. It throws on text that
                                // is not a whole number and on values outside -32768 to 32767.
                                distotalloop[0] = distotalloop[0]+Convert.ToInt16(laco1dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco1dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco1dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco1dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))                                    
                                {
                                    // A row counts as a sounder when its column 3 category starts
                                    // with text 95, the sounder group in the current language.
                                    // It also counts when its name contains
                                    // 'LSC-ISO' or 'MAM YELLOW', whatever its category. The
                                    // VULCAN/VALKYRIE split below only sees rows that passed this
                                    // test, so those names filed under another category reach
                                    // neither vulcan nor vulcanb. A name containing 'SB' goes to
                                    // vulcanb and one without 'SB' goes to vulcan. Any name
                                    // containing 'VOX' goes to neither, but it is still in
                                    // sirloop. Example: 5 of a VULCAN name containing SB add 5 to
                                    // sirloop[0] and 5 to vulcanb[0].
                                    sirloop[0] = sirloop[0] + Convert.ToInt16(laco1dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco1dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco1dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco1dataGridView[4, w].Value.ToString().Contains("SB") && (!laco1dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[0] = vulcanb[0] + Convert.ToInt16(laco1dataGridView[2, w].Value);

                                    else if (((laco1dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco1dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco1dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco1dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[0] = vulcan[0] + Convert.ToInt16(laco1dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco1dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco1dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco1dataGridView[4, w].Value.ToString().Contains("SI")) || (laco1dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco1dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco1dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco1dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco1dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[0] = isolador2[0] + Convert.ToInt16(laco1dataGridView[2, w].Value);

                                // The isolator test just above matches parts of the name. Besides
                                // the listed prefixes, any name containing 'BI', 'SI' or 'HI'
                                // anywhere counts as isolating, so a new catalogue name with those
                                // letter pairs raises isolador2 too. Any name containing '3 I/O'
                                // also counts as isolating, and it still gets 3 or 2 addressed
                                // points below. All these checks are case sensitive. StartsWith
                                // compares with the current culture, while Contains compares
                                // ordinally. This test keeps GFE-AD-ISO, GFE-ISO-BASE and GFE-BASE
                                // rows out of disendloop, so those rows count only in the total
                                // and, for the first two, as isolators.
                                if (!((laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco1dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A multi-point module adds one addressed point per zone,
                                    // input or channel. '4 ZONES' or a name starting '4 INPUT'
                                    // adds 4, '3 ZONES' or '3 I/O-PLUS 3ch' adds 3, and '8 ZONES'
                                    // or '8 INPUT' adds 8. ELOTEQNIC, '2 ZONES' or '3 I/O-PLUS
                                    // 2ch' adds 2, and anything else adds 1. The first match wins,
                                    // so a name holding both '4 ZONES' and '8 ZONES' gets 4.
                                    // Example: 3 modules with '4 ZONES' add 3 to distotalloop[0]
                                    // and 12 to disendloop[0]. Math.Abs keeps this count from
                                    // going down, unlike the other counters: a quantity of -2 on a
                                    // '4 ZONES' module adds 8 here but takes 2 off distotalloop.
                                    if ((laco1dataGridView[4, w].Value.ToString().Contains("4 ZONES")) || (laco1dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[0] = disendloop[0] +
                                              Math.Abs(Convert.ToInt16(laco1dataGridView[2, w].Value) * 4);

                                    else if ((laco1dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco1dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[0] = disendloop[0] + Math.Abs(Convert.ToInt16(laco1dataGridView[2, w].Value) * 3);

                                    else if ((laco1dataGridView[4, w].Value.ToString().Contains("8 ZONES"))|| (laco1dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[0] = disendloop[0] + Math.Abs(Convert.ToInt16(laco1dataGridView[2, w].Value) * 8);

                                    else if ((laco1dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco1dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco1dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[0] = disendloop[0] + Math.Abs(Convert.ToInt16(laco1dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[0] = disendloop[0] + Math.Abs(Convert.ToInt16(laco1dataGridView[2, w].Value));
                                }

                            }
                        }
                    }

                    // An exception thrown anywhere in the scan above, such as a null name cell or
                    // a quantity that is not a whole number, leaves the method at once. Index 0
                    // then keeps only the sums added before that row, and the excess check and
                    // current calculation after the switch do not run for this call.
                    break;

                // Reached when l is 1. All thirteen loop grids must share one column layout,
                // because every case reads by position: the quantity from column 2, the category
                // from column 3 and the name from column 4.
                case 1:
                    

                    // Case 1 is loop 2: numlaco '2' is read through laco2dataGridView into index 1
                    // of each counter. The name matching, sounder, isolator and address rules must
                    // stay the same as in case 0.
                    lacosBindingSource.Filter = "numlaco='2' AND idsistema=" + siscol0linha;

                    
                    // A DataTable keeps rows marked Deleted in Rows until their changes are
                    // accepted, and reading dr[2] on such a row throws
                    // DeletedRowInaccessibleException, so the catalogue must hold no pending
                    // deletions when this runs. With an empty catalogue no grid row can match, and
                    // every counter at index 1 keeps the zero set before the switch.
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        // The work grows as catalogue rows times loop rows. For example, 300
                        // catalogue rows and 40 rows on loop 2 make 12,000 name comparisons, and
                        // each one turns both cells into text again. The bound is re-read on each
                        // pass, but nothing in the body changes the filter, so it holds steady for
                        // the whole scan.
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // The DataGridView indexer takes the column first and the row second,
                            // so [4, w] is column 4 of row w. Columns are found by their place in
                            // the grid's Columns collection, not by their on-screen order.
                            // Inserting or removing a column before column 4 therefore shifts
                            // every read here, while dragging columns into a new display order
                            // does not.
                            if (laco2dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // If the quantity cell holds a numeric type with a fraction rather
                                // than text, Convert.ToInt16 rounds it to the nearest whole number
                                // and sends halves to the even side, so 2.5 counts as 2 and 3.5 as
                                // 4. The text '2.5' is not rounded; it throws FormatException.
                                distotalloop[1] = distotalloop[1] + Convert.ToInt16(laco2dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco2dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco2dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco2dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // A VALKYRIE or VULCAN sounder whose name contains VOX adds
                                    // only here. For example, 4 of them raise sirloop[1] by 4 and
                                    // leave vulcan[1] and vulcanb[1] unchanged.
                                    sirloop[1] = sirloop[1] + Convert.ToInt16(laco2dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco2dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco2dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco2dataGridView[4, w].Value.ToString().Contains("SB") && (!laco2dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[1] = vulcanb[1] + Convert.ToInt16(laco2dataGridView[2, w].Value);

                                    else if (((laco2dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco2dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco2dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco2dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[1] = vulcan[1] + Convert.ToInt16(laco2dataGridView[2, w].Value);
                                }

                                //tipos de  verificacao---referente a isolador
                                if ((laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco2dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco2dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco2dataGridView[4, w].Value.ToString().Contains("SI")) || (laco2dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco2dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco2dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco2dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco2dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[1] = isolador2[1] + Convert.ToInt16(laco2dataGridView[2, w].Value);


                                // 6 units of a GFE-AD-ISO device add 6 to distotalloop[1] and 6 to
                                // isolador2[1], and this test keeps them out of disendloop[1].
                                if (!((laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco2dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // 2 units whose name starts with '8 INPUT' add 16 to
                                    // disendloop[1] but only 2 to distotalloop[1].
                                    if ((laco2dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco2dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[1] = disendloop[1] +
                                              Math.Abs(Convert.ToInt16(laco2dataGridView[2, w].Value) * 4);

                                    else if ((laco2dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco2dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[1] = disendloop[1] + Math.Abs(Convert.ToInt16(laco2dataGridView[2, w].Value) * 3);

                                    else if ((laco2dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco2dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[1] = disendloop[1] + Math.Abs(Convert.ToInt16(laco2dataGridView[2, w].Value) * 8);

                                    else if ((laco2dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco2dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco2dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[1] = disendloop[1] + Math.Abs(Convert.ToInt16(laco2dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[1] = disendloop[1] + Math.Abs(Convert.ToInt16(laco2dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    // Index 1 now holds the complete counts for loop 2 of the current system, and
                    // control passes straight to the calls after the switch.
                    break;
                // Reached when l is 2. The counting rules are identical in every case. So if a
                // count is right on loop 1 but wrong on loop 3, the cause lies in that grid's rows
                // or columns, not in the rules.
                case 2:

                    // Case 2 is loop 3: numlaco '3' with laco3dataGridView and index 2. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='3' AND idsistema=" + siscol0linha;

                    
                    // Only dr[2], the third column of each catalogue row, is read. Nothing else
                    // from the catalogue row is used: the sounder test takes its category from the
                    // grid's column 3, and every later test looks only at grid values.
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        // When loop 3 has no rows in this system, Count is 0, the inner loop never
                        // runs and every counter at index 2 stays at zero. The excess check and
                        // current calculation still run afterwards and work from those zeros.
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // The == operator on two strings compares them ordinally, character by
                            // character with no culture rules, unlike the StartsWith tests further
                            // down. Both sides are turned into text first, so a name stored as
                            // another type is compared in its ToString form.
                            if (laco3dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // The total takes the quantity of every matched row, while sirloop
                                // and isolador2 take it from only some of the same rows. On a loop
                                // with no negative quantities, distotalloop[2] is therefore never
                                // below sirloop[2] or isolador2[2]. Example: matched rows of 5, 3
                                // and 2 add 10 here, whatever their kinds.
                                distotalloop[2] = distotalloop[2] + Convert.ToInt16(laco3dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco3dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco3dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco3dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // The test just above reads column 3 only for rows whose name
                                    // already matched the catalogue, so a null category throws
                                    // there and not earlier. When the category starts with text
                                    // 95, the || operator stops and neither name check is
                                    // evaluated. textos(95, lang) is called again for every
                                    // matched row.
                                    sirloop[2] = sirloop[2] + Convert.ToInt16(laco3dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco3dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco3dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco3dataGridView[4, w].Value.ToString().Contains("SB") && (!laco3dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[2] = vulcanb[2] + Convert.ToInt16(laco3dataGridView[2, w].Value);

                                    else if (((laco3dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco3dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco3dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco3dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[2] = vulcan[2] + Convert.ToInt16(laco3dataGridView[2, w].Value);
                                }

                                //-------------------contagem isoladores------------------
                                if ((laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco3dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco3dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco3dataGridView[4, w].Value.ToString().Contains("SI")) || (laco3dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco3dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco3dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco3dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco3dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[2] = isolador2[2] + Convert.ToInt16(laco3dataGridView[2, w].Value);


                                // This block, the isolator test and the sounder block each write
                                // different counters, so reordering them gives the same counts.
                                // One row can feed several counters at once. A '3 I/O-PLUS 3ch'
                                // row with quantity 2 that is not in the sounder category adds 2
                                // to distotalloop[2], 2 to isolador2[2] through '3 I/O' and 6 to
                                // disendloop[2].
                                if (!((laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco3dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A row whose name starts with 'ELOTEQNIC', with quantity 5,
                                    // falls past the 4, 3 and 8 checks and adds 10 to
                                    // disendloop[2].
                                    if ((laco3dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco3dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[2] = disendloop[2] +
                                              Math.Abs(Convert.ToInt16(laco3dataGridView[2, w].Value) * 4);

                                    else if ((laco3dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco3dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[2] = disendloop[2] + Math.Abs(Convert.ToInt16(laco3dataGridView[2, w].Value) * 3);

                                    else if ((laco3dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco3dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[2] = disendloop[2] + Math.Abs(Convert.ToInt16(laco3dataGridView[2, w].Value) * 8);

                                    else if ((laco3dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco3dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco3dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[2] = disendloop[2] + Math.Abs(Convert.ToInt16(laco3dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[2] = disendloop[2] + Math.Abs(Convert.ToInt16(laco3dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    // Index 2 is complete here; this call leaves the counters of the other twelve
                    // loops untouched.
                    break; 
                 case 3:
                    

                    // Case 3 is loop 4: numlaco '4' with laco4dataGridView and index 3. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='4' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        // w is a zero-based position in the filtered list, so for a loop of 12
                        // rows it runs from 0 to 11 and grid row 11 is the last one read.
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // The name cell is read and turned into text again in each test below
                            // rather than once. All those reads see the same value, since nothing
                            // in the loop writes to the grid.
                            if (laco4dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // A bound cell that holds a database null carries DBNull.Value
                                // rather than null, and Convert.ToInt16 throws
                                // InvalidCastException on it, so every matched row needs a
                                // quantity. The same applies in each later branch that reads
                                // column 2.
                                distotalloop[3] = distotalloop[3] + Convert.ToInt16(laco4dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco4dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco4dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco4dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // sirloop keeps the sign of the quantity. A sounder row with
                                    // quantity -2 lowers sirloop[3] by 2, and if its name is a
                                    // plain VULCAN name without SB or VOX, it lowers vulcan[3] by
                                    // 2 as well.
                                    sirloop[3] = sirloop[3] + Convert.ToInt16(laco4dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco4dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco4dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco4dataGridView[4, w].Value.ToString().Contains("SB") && (!laco4dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[3] = vulcanb[3] + Convert.ToInt16(laco4dataGridView[2, w].Value);

                                    else if (((laco4dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco4dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco4dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco4dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[3] = vulcan[3] + Convert.ToInt16(laco4dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco4dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco4dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco4dataGridView[4, w].Value.ToString().Contains("SI")) || (laco4dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco4dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco4dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco4dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco4dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[3] = isolador2[3] + Convert.ToInt16(laco4dataGridView[2, w].Value);


                                // The three excluded names are tested with StartsWith, so the same
                                // letters later in a name do not exclude it. A name that contains
                                // 'GFE-BASE' only after other text still earns addressed points
                                // below.
                                if (!((laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco4dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A '3 I/O-PLUS 2ch' row with quantity 4 adds 8 to
                                    // disendloop[3]. It has already added 4 to isolador2[3],
                                    // because its name contains '3 I/O'.
                                    if ((laco4dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco4dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[3] = disendloop[3] +
                                              Math.Abs(Convert.ToInt16(laco4dataGridView[2, w].Value) * 4);

                                    else if ((laco4dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco4dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[3] = disendloop[3] + Math.Abs(Convert.ToInt16(laco4dataGridView[2, w].Value) * 3);

                                    else if ((laco4dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco4dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[3] = disendloop[3] + Math.Abs(Convert.ToInt16(laco4dataGridView[2, w].Value) * 8);

                                    else if ((laco4dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco4dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco4dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[3] = disendloop[3] + Math.Abs(Convert.ToInt16(laco4dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[3] = disendloop[3] + Math.Abs(Convert.ToInt16(laco4dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break; 
                 // Reached when l is 4. A matched row with quantity 0 passes through every test
                 // below and adds 0 to each counter it reaches, so it changes no count.
                 case 4:
                    

                    // Case 4 is loop 5: numlaco '5' with laco5dataGridView and index 4. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='5' AND idsistema=" + siscol0linha;

                    
                    // All thirteen loops use the same catalogue, so adding or removing a catalogue
                    // name changes which rows count on every loop at once.
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        // The counters are plain sums, so the order of the rows in the filtered
                        // list does not change the result, including any sort set on the binding
                        // source.
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // Once this match holds, the row's kind is judged only from its own
                            // name and, for sounders, its column 3 category. Which catalogue row
                            // it matched plays no further part.
                            if (laco5dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // The total is added before any other test. If a later test
                                // throws, for instance on a null category, this row is already in
                                // distotalloop[4] when the exception leaves the method.
                                distotalloop[4] = distotalloop[4] + Convert.ToInt16(laco5dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco5dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco5dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco5dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // VULCAN and VALKYRIE are tested with StartsWith and are case
                                    // sensitive. A name with either word only after other text, or
                                    // in lower case, counts in sirloop[4] but in neither vulcan[4]
                                    // nor vulcanb[4].
                                    sirloop[4] = sirloop[4] + Convert.ToInt16(laco5dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco5dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco5dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco5dataGridView[4, w].Value.ToString().Contains("SB") && (!laco5dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[4] = vulcanb[4] + Convert.ToInt16(laco5dataGridView[2, w].Value);

                                    else if (((laco5dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco5dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco5dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco5dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[4] = vulcan[4] + Convert.ToInt16(laco5dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco5dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco5dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco5dataGridView[4, w].Value.ToString().Contains("SI")) || (laco5dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco5dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco5dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco5dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco5dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[4] = isolador2[4] + Convert.ToInt16(laco5dataGridView[2, w].Value);


                                // 10 GFE-BASE units add 10 to distotalloop[4] and nothing to
                                // disendloop[4]. Unlike the two ISO bases, they add nothing to
                                // isolador2[4] either, unless the name also holds one of the
                                // isolator substrings.
                                if (!((laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco5dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // '4 INPUT' has to begin the name, while '4 ZONES' may sit
                                    // anywhere in it. A name that holds '4 INPUT' only in the
                                    // middle and has no other marker falls to the last branch, so
                                    // 2 such units add 2 instead of 8.
                                    if ((laco5dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco5dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[4] = disendloop[4] +
                                              Math.Abs(Convert.ToInt16(laco5dataGridView[2, w].Value) * 4);

                                    else if ((laco5dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco5dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[4] = disendloop[4] + Math.Abs(Convert.ToInt16(laco5dataGridView[2, w].Value) * 3);

                                    else if ((laco5dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco5dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[4] = disendloop[4] + Math.Abs(Convert.ToInt16(laco5dataGridView[2, w].Value) * 8);

                                    else if ((laco5dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco5dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco5dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[4] = disendloop[4] + Math.Abs(Convert.ToInt16(laco5dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[4] = disendloop[4] + Math.Abs(Convert.ToInt16(laco5dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break; 
                 case 5:
                    

                    // Case 5 is loop 6: numlaco '6' with laco6dataGridView and index 5. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='6' AND idsistema=" + siscol0linha;

                    
                    // Each catalogue row restarts the scan of loop 6 at its first grid row, so
                    // every grid row is compared with every catalogue name in turn.
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco6dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // Example: 4 GFE-ISO-BASE units and 6 units of a device with no
                                // marker on loop 6 add 10 here. Only the 6 unmarked units reach
                                // disendloop[5].
                                distotalloop[5] = distotalloop[5] + Convert.ToInt16(laco6dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco6dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco6dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco6dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // A name containing 'LSC-ISO' or 'MAM YELLOW' reaches this
                                    // line by its name alone. The 'LSC-ISO' text by itself holds
                                    // none of the isolator substrings, so such a row counts as an
                                    // isolator only if the rest of its name does.
                                    sirloop[5] = sirloop[5] + Convert.ToInt16(laco6dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco6dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco6dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco6dataGridView[4, w].Value.ToString().Contains("SB") && (!laco6dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[5] = vulcanb[5] + Convert.ToInt16(laco6dataGridView[2, w].Value);

                                    else if (((laco6dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco6dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco6dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco6dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[5] = vulcan[5] + Convert.ToInt16(laco6dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco6dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco6dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco6dataGridView[4, w].Value.ToString().Contains("SI")) || (laco6dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco6dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco6dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco6dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco6dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[5] = isolador2[5] + Convert.ToInt16(laco6dataGridView[2, w].Value);


                                // A name beginning with 'GFE-MCPA-ISO' is an isolator above, but
                                // it passes this test because it starts with none of the three
                                // excluded prefixes. 5 of them add 5 to isolador2[5] and 5 to
                                // disendloop[5], unless the name also holds a zone or input
                                // marker.
                                if (!((laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco6dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A quantity of -1 on a '3 ZONES' module still adds 3 to
                                    // disendloop[5] through Math.Abs, while distotalloop[5] drops
                                    // by 1.
                                    if ((laco6dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco6dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[5] = disendloop[5] +
                                              Math.Abs(Convert.ToInt16(laco6dataGridView[2, w].Value) * 4);

                                    else if ((laco6dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco6dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[5] = disendloop[5] + Math.Abs(Convert.ToInt16(laco6dataGridView[2, w].Value) * 3);

                                    else if ((laco6dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco6dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[5] = disendloop[5] + Math.Abs(Convert.ToInt16(laco6dataGridView[2, w].Value) * 8);

                                    else if ((laco6dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco6dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco6dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[5] = disendloop[5] + Math.Abs(Convert.ToInt16(laco6dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[5] = disendloop[5] + Math.Abs(Convert.ToInt16(laco6dataGridView[2, w].Value));
                                }

                            }
                        }
                    }

                    break; 
                 case 6:
                    

                    // Case 6 is loop 7: numlaco '7' with laco7dataGridView and index 6. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='7' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco7dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[6] = distotalloop[6] + Convert.ToInt16(laco7dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco7dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco7dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco7dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // 'SB' is matched anywhere in the name, not only as a separate
                                    // word. A VALKYRIE name with those two letters inside a longer
                                    // word still goes to vulcanb[6], as long as it has no 'VOX'.
                                    sirloop[6] = sirloop[6] + Convert.ToInt16(laco7dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco7dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco7dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco7dataGridView[4, w].Value.ToString().Contains("SB") && (!laco7dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[6] = vulcanb[6] + Convert.ToInt16(laco7dataGridView[2, w].Value);

                                    else if (((laco7dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco7dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco7dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco7dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[6] = vulcan[6] + Convert.ToInt16(laco7dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco7dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco7dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco7dataGridView[4, w].Value.ToString().Contains("SI")) || (laco7dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco7dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco7dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco7dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco7dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[6] = isolador2[6] + Convert.ToInt16(laco7dataGridView[2, w].Value);


                                // A name containing 'MAINS I/O' is an isolator and, having no zone
                                // or input marker, takes the last branch of the points test. For
                                // example, 3 units add 3 to isolador2[6] and 3 to disendloop[6].
                                if (!((laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco7dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // Convert.ToInt16 returns a short, which is widened to int
                                    // before it is multiplied. The product is therefore computed
                                    // in int, so even 32767 units of an '8 ZONES' module give
                                    // 262136 without overflow before Math.Abs is applied.
                                    if ((laco7dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco7dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[6] = disendloop[6] +
                                              Math.Abs(Convert.ToInt16(laco7dataGridView[2, w].Value) * 4);

                                    else if ((laco7dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco7dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[6] = disendloop[6] + Math.Abs(Convert.ToInt16(laco7dataGridView[2, w].Value) * 3);

                                    else if ((laco7dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco7dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[6] = disendloop[6] + Math.Abs(Convert.ToInt16(laco7dataGridView[2, w].Value) * 8);

                                    else if ((laco7dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco7dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco7dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[6] = disendloop[6] + Math.Abs(Convert.ToInt16(laco7dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[6] = disendloop[6] + Math.Abs(Convert.ToInt16(laco7dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    // Index 6 is final. Indexes of loops not recounted in this call keep whatever
                    // an earlier call left, and that may belong to a system selected before the
                    // current one.
                    break; 
                 // Reached when l is 7. Setting Filter below replaces whatever filter
                 // lacosBindingSource had before, including one set elsewhere; it does not add to
                 // it.
                 case 7:
                    

                    // Case 7 is loop 8: numlaco '8' with laco8dataGridView and index 7. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='8' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            // The match uses the whole cell text, while the tests below look at
                            // prefixes and fragments of the same text. A row must pass the
                            // whole-text match before any fragment test is tried.
                            if (laco8dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                // Like the total, isolador2 keeps the sign of the quantity. An
                                // isolator row outside the excluded prefixes with quantity -1
                                // lowers distotalloop[7] and isolador2[7] by 1 each, while
                                // disendloop[7] still rises by 1 through Math.Abs.
                                distotalloop[7] = distotalloop[7] + Convert.ToInt16(laco8dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco8dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco8dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco8dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // The category test uses StartsWith, so any category that
                                    // begins with text 95 counts as a sounder group, even a longer
                                    // one.
                                    sirloop[7] = sirloop[7] + Convert.ToInt16(laco8dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco8dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco8dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco8dataGridView[4, w].Value.ToString().Contains("SB") && (!laco8dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[7] = vulcanb[7] + Convert.ToInt16(laco8dataGridView[2, w].Value);

                                    else if (((laco8dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco8dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco8dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco8dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[7] = vulcan[7] + Convert.ToInt16(laco8dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco8dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco8dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco8dataGridView[4, w].Value.ToString().Contains("SI")) || (laco8dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco8dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco8dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco8dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco8dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[7] = isolador2[7] + Convert.ToInt16(laco8dataGridView[2, w].Value);


                                // A name starting with 'GFE-DHA' is an isolator by prefix and is
                                // not excluded here, so 2 such units add 2 to isolador2[7] and,
                                // with no marker, 2 to disendloop[7].
                                if (!((laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco8dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A device with no zone, input or channel marker adds its
                                    // quantity once. For example, 20 of them add 20 to
                                    // disendloop[7], the same as they add to distotalloop[7].
                                    if ((laco8dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco8dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[7] = disendloop[7] +
                                              Math.Abs(Convert.ToInt16(laco8dataGridView[2, w].Value) * 4);

                                    else if ((laco8dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco8dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[7] = disendloop[7] + Math.Abs(Convert.ToInt16(laco8dataGridView[2, w].Value) * 3);

                                    else if ((laco8dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco8dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[7] = disendloop[7] + Math.Abs(Convert.ToInt16(laco8dataGridView[2, w].Value) * 8);

                                    else if ((laco8dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco8dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco8dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[7] = disendloop[7] + Math.Abs(Convert.ToInt16(laco8dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[7] = disendloop[7] + Math.Abs(Convert.ToInt16(laco8dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break;
                case 8:
                    

                    // Case 8 is loop 9: numlaco '9' with laco9dataGridView and index 8. Same rules
                    // as case 0.
                    lacosBindingSource.Filter = "numlaco='9' AND idsistema=" + siscol0linha;


                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco9dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[8] = distotalloop[8] + Convert.ToInt16(laco9dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco9dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco9dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco9dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // vulcan[8] and vulcanb[8] only add rows that have already
                                    // added to sirloop[8], and no row adds to both. With no
                                    // negative quantities, their sum is therefore never above
                                    // sirloop[8]. Example: 3 units of a VULCAN name with SB and 2
                                    // of a plain VULCAN name give vulcanb 3, vulcan 2 and sirloop
                                    // at least 5.
                                    sirloop[8] = sirloop[8] + Convert.ToInt16(laco9dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco9dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco9dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco9dataGridView[4, w].Value.ToString().Contains("SB") && (!laco9dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[8] = vulcanb[8] + Convert.ToInt16(laco9dataGridView[2, w].Value);

                                    else if (((laco9dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco9dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco9dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco9dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[8] = vulcan[8] + Convert.ToInt16(laco9dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco9dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco9dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco9dataGridView[4, w].Value.ToString().Contains("SI")) || (laco9dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco9dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco9dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco9dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco9dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[8] = isolador2[8] + Convert.ToInt16(laco9dataGridView[2, w].Value);


                                // 'MCPE-AI' is matched anywhere in the name, and none of the
                                // excluded prefixes contains it. A row with 'MCPE-AI' and quantity
                                // 3 therefore adds 3 to isolador2[8] and, with no marker, 3 to
                                // disendloop[8].
                                if (!((laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco9dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // '8 ZONES' is checked after '4 ZONES' and '3 ZONES'. A name
                                    // that holds '3 ZONES' as well as '8 ZONES' therefore gets 3
                                    // per unit, not 8.
                                    if ((laco9dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco9dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[8] = disendloop[8] +
                                              Math.Abs(Convert.ToInt16(laco9dataGridView[2, w].Value) * 4);

                                    else if ((laco9dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco9dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[8] = disendloop[8] + Math.Abs(Convert.ToInt16(laco9dataGridView[2, w].Value) * 3);

                                    else if ((laco9dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco9dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[8] = disendloop[8] + Math.Abs(Convert.ToInt16(laco9dataGridView[2, w].Value) * 8);

                                    else if ((laco9dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco9dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco9dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[8] = disendloop[8] + Math.Abs(Convert.ToInt16(laco9dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[8] = disendloop[8] + Math.Abs(Convert.ToInt16(laco9dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break;
                case 9:
                    

                    // Case 9 is loop 10: numlaco '10' with laco10dataGridView and index 9. The
                    // quoted text must match the stored loop number exactly, so '10' does not
                    // match '1'. Same rules as case 0.
                    lacosBindingSource.Filter = "numlaco='10' AND idsistema=" + siscol0linha;


                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco10dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[9] = distotalloop[9] + Convert.ToInt16(laco10dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco10dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco10dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco10dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // A row whose category starts with text 95 but whose name
                                    // starts with neither VULCAN nor VALKYRIE adds only to
                                    // sirloop[9]. 4 such units raise sirloop[9] by 4 and leave
                                    // both split counters unchanged.
                                    sirloop[9] = sirloop[9] + Convert.ToInt16(laco10dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco10dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco10dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco10dataGridView[4, w].Value.ToString().Contains("SB") && (!laco10dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[9] = vulcanb[9] + Convert.ToInt16(laco10dataGridView[2, w].Value);

                                    else if (((laco10dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco10dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco10dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco10dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[9] = vulcan[9] + Convert.ToInt16(laco10dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco10dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco10dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco10dataGridView[4, w].Value.ToString().Contains("SI")) || (laco10dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco10dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco10dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco10dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco10dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[9] = isolador2[9] + Convert.ToInt16(laco10dataGridView[2, w].Value);


                                // A name containing 'GFE-BCM' is an isolator. It is kept out of
                                // addressed points only if it starts with one of the three
                                // prefixes here, so otherwise each unit adds at least one point to
                                // disendloop[9].
                                if (!((laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco10dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // The two '3 I/O-PLUS' prefixes are case sensitive. A name
                                    // written '3 I/O-PLUS 3CH' misses both and, with no other
                                    // marker, adds 1 per unit instead of 3, although '3 I/O' still
                                    // makes it an isolator.
                                    if ((laco10dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco10dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[9] = disendloop[9] +
                                              Math.Abs(Convert.ToInt16(laco10dataGridView[2, w].Value) * 4);

                                    else if ((laco10dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco10dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[9] = disendloop[9] + Math.Abs(Convert.ToInt16(laco10dataGridView[2, w].Value) * 3);

                                    else if ((laco10dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco10dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[9] = disendloop[9] + Math.Abs(Convert.ToInt16(laco10dataGridView[2, w].Value) * 8);

                                    else if ((laco10dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco10dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco10dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[9] = disendloop[9] + Math.Abs(Convert.ToInt16(laco10dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[9] = disendloop[9] + Math.Abs(Convert.ToInt16(laco10dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break;
                case 10:
                    

                    // Case 10 is loop 11: numlaco '11' with laco11dataGridView and index 10. Same
                    // rules as case 0.
                    lacosBindingSource.Filter = "numlaco='11' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco11dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[10] = distotalloop[10] + Convert.ToInt16(laco11dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco11dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco11dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco11dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    sirloop[10] = sirloop[10] + Convert.ToInt16(laco11dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco11dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco11dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco11dataGridView[4, w].Value.ToString().Contains("SB") && (!laco11dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[10] = vulcanb[10] + Convert.ToInt16(laco11dataGridView[2, w].Value);

                                    else if (((laco11dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco11dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco11dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco11dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[10] = vulcan[10] + Convert.ToInt16(laco11dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco11dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco11dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco11dataGridView[4, w].Value.ToString().Contains("SI")) || (laco11dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco11dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco11dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco11dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco11dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[10] = isolador2[10] + Convert.ToInt16(laco11dataGridView[2, w].Value);


                                // The three excluded prefixes are the only names kept from
                                // disendloop. Any other row, isolator or not, earns at least one
                                // addressed point per unit in the branches below.
                                if (!((laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco11dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // 'ELOTEQNIC' earns 2 points only at the start of the name.
                                    // Elsewhere in the name it is ignored, and a row with no other
                                    // marker adds 1 per unit.
                                    if ((laco11dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco11dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[10] = disendloop[10] +
                                              Math.Abs(Convert.ToInt16(laco11dataGridView[2, w].Value) * 4);

                                    else if ((laco11dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco11dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[10] = disendloop[10] + Math.Abs(Convert.ToInt16(laco11dataGridView[2, w].Value) * 3);

                                    else if ((laco11dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco11dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[10] = disendloop[10] + Math.Abs(Convert.ToInt16(laco11dataGridView[2, w].Value) * 8);

                                    else if ((laco11dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco11dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco11dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[10] = disendloop[10] + Math.Abs(Convert.ToInt16(laco11dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[10] = disendloop[10] + Math.Abs(Convert.ToInt16(laco11dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break;
                case 11:
                    

                    // Case 11 is loop 12: numlaco '12' with laco12dataGridView and index 11. Same
                    // rules as case 0.
                    lacosBindingSource.Filter = "numlaco='12' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco12dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[11] = distotalloop[11] + Convert.ToInt16(laco12dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco12dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco12dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco12dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    sirloop[11] = sirloop[11] + Convert.ToInt16(laco12dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco12dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco12dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco12dataGridView[4, w].Value.ToString().Contains("SB") && (!laco12dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[11] = vulcanb[11] + Convert.ToInt16(laco12dataGridView[2, w].Value);

                                    else if (((laco12dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco12dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco12dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco12dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[11] = vulcan[11] + Convert.ToInt16(laco12dataGridView[2, w].Value);
                                }

                                //-------------------contagem isoladores------------------
                                if ((laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco12dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco12dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco12dataGridView[4, w].Value.ToString().Contains("SI")) || (laco12dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco12dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco12dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco12dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco12dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[11] = isolador2[11] + Convert.ToInt16(laco12dataGridView[2, w].Value);


                                // Of the six counters, only disendloop[11] leaves out rows with
                                // these three prefixes. The total, the sounder counters and
                                // isolador2 treat such rows like any other.
                                if (!((laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco12dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // A '2 ZONES' module with quantity 3 adds 6 to disendloop[11].
                                    // The 4-zone check runs first, so a name holding both markers
                                    // would add 12 instead.
                                    if ((laco12dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco12dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[11] = disendloop[11] +
                                              Math.Abs(Convert.ToInt16(laco12dataGridView[2, w].Value) * 4);

                                    else if ((laco12dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco12dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[11] = disendloop[11] + Math.Abs(Convert.ToInt16(laco12dataGridView[2, w].Value) * 3);

                                    else if ((laco12dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco12dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[11] = disendloop[11] + Math.Abs(Convert.ToInt16(laco12dataGridView[2, w].Value) * 8);

                                    else if ((laco12dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco12dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco12dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[11] = disendloop[11] + Math.Abs(Convert.ToInt16(laco12dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[11] = disendloop[11] + Math.Abs(Convert.ToInt16(laco12dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    break;
                case 12:
                    

                    // Case 12 is loop 13, the last loop handled: numlaco '13' with
                    // laco13dataGridView and index 12. Same rules as case 0.
                    lacosBindingSource.Filter = "numlaco='13' AND idsistema=" + siscol0linha;

                    
                    foreach (DataRow dr in this.loopDataSet.Dispositivos.Rows)
                    {
                        for (int w = 0; w < lacosBindingSource.Count; w++)
                        {
                            if (laco13dataGridView[4, w].Value.ToString() == dr[2].ToString())
                            {
                                distotalloop[12] = distotalloop[12] + Convert.ToInt16(laco13dataGridView[2, w].Value); 
                                //-----------------------contagem sirenes---------------------
                                if ((laco13dataGridView[3, w].Value.ToString().StartsWith(textos(95, lang))) ||
                                    (laco13dataGridView[4, w].Value.ToString().Contains("LSC-ISO")) || (laco13dataGridView[4, w].Value.ToString().Contains("MAM YELLOW")))
                                {
                                    // A MAM YELLOW row adds here even when its column 3 category
                                    // is not the sounder group. For example, 2 of them add 2
                                    // to sirloop[12] and 2 to distotalloop[12].
                                    sirloop[12] = sirloop[12] + Convert.ToInt16(laco13dataGridView[2, w].Value);
                                    //--------------vulcan e valkiria----------
                                    if (((laco13dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco13dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && (laco13dataGridView[4, w].Value.ToString().Contains("SB") && (!laco13dataGridView[4, w].Value.ToString().Contains("VOX"))))
                                        vulcanb[12] = vulcanb[12] + Convert.ToInt16(laco13dataGridView[2, w].Value);

                                    else if (((laco13dataGridView[4, w].Value.ToString().StartsWith("VULCAN")) || (laco13dataGridView[4, w].Value.ToString().StartsWith("VALKYRIE")))
                                        && ((!laco13dataGridView[4, w].Value.ToString().Contains("SB")) && (!(laco13dataGridView[4, w].Value.ToString().Contains("VOX")))))
                                        vulcan[12] = vulcan[12] + Convert.ToInt16(laco13dataGridView[2, w].Value);
                                }
                                //-------------------contagem isoladores------------------
                                if ((laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) || (laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE"))
                                    || (laco13dataGridView[4, w].Value.ToString().Contains("GFE-MCPA-ISO")) || (laco13dataGridView[4, w].Value.ToString().Contains("BI"))
                                    || (laco13dataGridView[4, w].Value.ToString().Contains("SI")) || (laco13dataGridView[4, w].Value.ToString().Contains("HI"))
                                    || (laco13dataGridView[4, w].Value.ToString().Contains("MCPE-AI")) || (laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-DHA"))
                                    || (laco13dataGridView[4, w].Value.ToString().Contains("3 I/O")) || (laco13dataGridView[4, w].Value.ToString().Contains("MAINS I/O"))
                                    || (laco13dataGridView[4, w].Value.ToString().Contains("GFE-BCM")))
                                    isolador2[12] = isolador2[12] + Convert.ToInt16(laco13dataGridView[2, w].Value);


                                if (!((laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-AD-ISO")) ||
                                    (laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-ISO-BASE")) ||
                                    (laco13dataGridView[4, w].Value.ToString().StartsWith("GFE-BASE"))))
                                {
                                    // Math.Abs is applied to the product, which equals the
                                    // multiplier times the absolute quantity: Math.Abs(-3 * 4) and
                                    // 4 * Math.Abs(-3) are both 12. A name that begins with '4
                                    // INPUT' and also contains '8 ZONES' takes this first branch
                                    // and gets 4 per unit.
                                    if ((laco13dataGridView[4, w].Value.ToString().Contains("4 ZONES"))|| (laco13dataGridView[4, w].Value.ToString().StartsWith("4 INPUT")))
                                        disendloop[12] = disendloop[12] +
                                              Math.Abs(Convert.ToInt16(laco13dataGridView[2, w].Value) * 4);

                                    else if ((laco13dataGridView[4, w].Value.ToString().Contains("3 ZONES"))|| (laco13dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 3ch")))
                                        disendloop[12] = disendloop[12] + Math.Abs(Convert.ToInt16(laco13dataGridView[2, w].Value) * 3);

                                    else if ((laco13dataGridView[4, w].Value.ToString().Contains("8 ZONES")) || (laco13dataGridView[4, w].Value.ToString().StartsWith("8 INPUT")))
                                        disendloop[12] = disendloop[12] + Math.Abs(Convert.ToInt16(laco13dataGridView[2, w].Value) * 8);

                                    else if ((laco13dataGridView[4, w].Value.ToString().StartsWith("ELOTEQNIC")) || (laco13dataGridView[4, w].Value.ToString().Contains("2 ZONES"))
                                        || (laco13dataGridView[4, w].Value.ToString().StartsWith("3 I/O-PLUS 2ch")))
                                        disendloop[12] = disendloop[12] + Math.Abs(Convert.ToInt16(laco13dataGridView[2, w].Value) * 2);

                                    else
                                        disendloop[12] = disendloop[12] + Math.Abs(Convert.ToInt16(laco13dataGridView[2, w].Value));
                                }



                            }
                        }
                    }

                    // Loop 13 is the highest loop this switch reads. From here every case
                    // continues to the excess check and then the current calculation.
                    break; 
            }


            //DISPOSITIVOS-EXCESSO
            verexcessos(l);

            //CALCULOR CORRENTE DOS LACOS
            calcularcorrentelaco(l);
                #endregion //verdispositivos

        }

    }
}
