/*
 * Checks each row of the Sistema table against the limits of the Painel row it points to, and
 * turns the result into flags, removals of the last inserted device and error texts.
 * verificar_limites drives the pass. It loads one system's limits into the shared system_vars and
 * lets the ver_* helpers sum channels, DG and INT slots, aux I/O, repeaters and interface counts.
 * It then shares the mixed slot pool and hands the flags to remover_excesso_dispositivos and
 * limits_notification. actualizargrupolaco separately fills the per-loop summary boxes from one
 * loop grid and the loop arrays.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public partial class Main : Form
    {
        #region variables
        /// <summary>
        /// Holds one pass's state: limit_* come from the matched Painel row, used_* are sums added
        /// up by the ver_* helpers, full_* means at or over a limit and exceeded_* strictly over
        /// it. Being a struct, it is copied on every call and return, so each helper's returned
        /// value must be assigned back to system_vars.
        /// </summary>
        private struct limites_t
        {
            public int limit_ioaux;
            public int limit_channels;
            public int limit_dg;
            public int limit_int;
            public int limit_slot_mix;
            public int limit_repeaters;

            public int used_ioaux;
            public int used_channels;
            public int used_dg;
            public int used_int;
            public int used_repeaters;
            public int used_displays;

            /// <summary>
            /// What is left of limit_slot_mix after DG and then INT draw from it; it can drop below
            /// zero when an excess is larger than the pool.
            /// </summary>
            public int remain_slot_mix;
            /// <summary>
            /// Slots taken from the mixed pool by DG and by INT respectively.
            /// </summary>
            public int mix_count_dg;
            public int mix_count_int;
            public int main_panel_int_count;
            public int aux_panel_int_count;
            /// <summary>
            /// Set to 18 by init_vars and replaced with Painel row 0, column 15, once a system's
            /// panel is matched.
            /// </summary>
            public float main_panel_bat_threshold;

            public bool exceeded_ioaux;
            public bool exceeded_channels;
            public bool exceeded_dg;
            public bool exceeded_int;
            public bool exceeded_slot_dg;
            public bool exceeded_slot_int;
            public bool exceeded_slot_mix;
            public bool exceeded_repeaters;
            public bool exceeded_interfaces;
            public bool exceeded_acessorios;
            public bool exceeded_loop;
            public bool exceeded_en54;

            public bool full_ioaux;
            public bool full_channels;
            public bool full_dg;
            public bool full_int;
            public bool full_slot_dg;
            public bool full_slot_int;
            public bool full_slot_mix;
            public bool full_repeaters;

            /// <summary>
            /// Set in verificar_limites from main_panel_int_count and aux_panel_int_count.
            /// </summary>
            public bool main_panel_interface_fault;
            public bool aux_panel_interface_fault;

            public string main_panel;
            public string actual_panel;

            /// <summary>
            /// Clears the verdict flags and mix counters and sets the battery threshold to 18, but
            /// leaves used_* and limit_* alone; verificar_limites calls it once before its
            /// per-system loop.
            /// </summary>
            public void init_vars()
            {
                remain_slot_mix = 0;
                mix_count_dg = 0;
                mix_count_int = 0;
                main_panel_int_count = 0;
                aux_panel_int_count = 0;

                main_panel_bat_threshold = 18;

                exceeded_ioaux = false;
                exceeded_channels = false;
                exceeded_dg = false;
                exceeded_int = false;
                exceeded_slot_dg = false;
                exceeded_slot_int = false;
                exceeded_slot_mix = false;
                exceeded_repeaters = false;
                exceeded_acessorios = false;
                exceeded_interfaces = false;
                exceeded_loop = false;
                exceeded_en54 = false;

                full_ioaux = false;
                full_channels = false;
                full_dg = false;
                full_int = false;
                full_slot_dg = false;
                full_slot_int = false;
                full_slot_mix = false;
                full_repeaters = false;

                main_panel_interface_fault = false;
                aux_panel_interface_fault = false;

                main_panel = "";
                actual_panel = "";
            }

            /// <summary>
            /// Zeroes every count and limit, plus the channel, slot, interface and accessory
            /// exceeded flags; the aux I/O and repeater exceeded flags, the full_* flags and the
            /// two interface faults keep their values from the previous system.
            /// </summary>
            public void reset_vars()
            {
                used_ioaux = 0;
                used_channels = 0;
                used_dg = 0;
                used_int = 0;
                limit_ioaux = 0;
                limit_channels = 0;
                limit_dg= 0;
                limit_int = 0;
                limit_slot_mix = 0;
                limit_repeaters = 0;
                used_repeaters = 0;
                used_displays = 0;
                remain_slot_mix = 0;
                mix_count_dg = 0;
                mix_count_int = 0;
                main_panel_int_count = 0;
                aux_panel_int_count = 0;
                exceeded_channels = exceeded_slot_dg = exceeded_slot_int = false;
                exceeded_interfaces = exceeded_acessorios = false;
            }
        }
        #endregion

        /// <summary>
        /// Fills the summary boxes for loop l, 0 to 12 for laco1 to laco13. It sums column 2 of
        /// that loop's grid into four group totals keyed by the group text in column 3. It then
        /// shows quisloop, alarmloop and distotalloop for the loop and a used/free address pair
        /// chosen by the cond flags.
        /// </summary>
        private void actualizargrupolaco(int l)
        {
            // Totals start at zero on each call, so an index outside 0 to 12 leaves all four
            // groups at zero.
            subgrupo[0] = subgrupo[1] = subgrupo[2] = subgrupo[3] = 0;

            DataGridView[] grelhas =
            {
                laco1dataGridView, laco2dataGridView, laco3dataGridView, laco4dataGridView,
                laco5dataGridView, laco6dataGridView, laco7dataGridView, laco8dataGridView,
                laco9dataGridView, laco10dataGridView, laco11dataGridView, laco12dataGridView,
                laco13dataGridView
            };

            if (l >= 0 && l < grelhas.Length)
            {
                DataGridView grelha = grelhas[l];
                // Rows are counted from lacosBindingSource rather than from the grid, so the grid
                // must have at least that many rows.
                for (int linha = 0; linha < lacosBindingSource.Count; linha++)
                {
                    string grupo = Convert.ToString(grelha[3, linha].Value);
                    // The group is stored in the current language, texts 93 to 96, one box each.
                    if (grupo == textos(93, lang)) subgrupo[0] += Convert.ToInt16(grelha[2, linha].Value);
                    // Each matching row adds its column 2 quantity; Convert.ToInt16 throws if that
                    // cell holds text that is not a whole number within Int16 range.
                    if (grupo == textos(94, lang)) subgrupo[1] += Convert.ToInt16(grelha[2, linha].Value);
                    if (grupo == textos(95, lang)) subgrupo[2] += Convert.ToInt16(grelha[2, linha].Value);
                    if (grupo == textos(96, lang)) subgrupo[3] += Convert.ToInt16(grelha[2, linha].Value);
                }
            }

            txtgrupo1.Text = subgrupo[0].ToString();
            txtgrupo2.Text = subgrupo[1].ToString();
            txtgrupo3.Text = subgrupo[2].ToString();
            txtgrupo4.Text = subgrupo[3].ToString();
            // Rounded to two decimals only for display; the arrays keep their full values.
            txtquisloop.Text = Math.Round(quisloop[l], 2).ToString();
            txtalarmloop.Text = Math.Round(alarmloop[l], 2).ToString();
            txttotins.Text = distotalloop[l].ToString();

            // cond[3] or cond[4] wins over the other cases: the used and free counts are hidden
            // even if cond[8] or cond[2] is also set.
            if (cond[3] || cond[4])
            {
                txtdisloop.Text = "--";
                txtmissloop.Text = "--";
            }
            else if (cond[8])
            {
                // Once more than 32 sirens are present, they count as 32 addresses; e.g. 40
                // devices including 40 sirens shows 32 used and 93 free out of 125.
                if (disendloop[l] - sirloop[l] == 0 && sirloop[l] > 32)
                {
                    txtdisloop.Text = "32";
                    txtmissloop.Text = "93";
                }
                else if (sirloop[l] > 32)
                {
                    // Example: 50 devices of which 40 are sirens gives 10 + 32 = 42 used and 125 -
                    // 42 = 83 free.
                    txtdisloop.Text = (disendloop[l] - sirloop[l] + 32).ToString();
                    // Free addresses are read back from the box just written, out of a fixed 125
                    // per loop.
                    txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
                }
                else
                {
                    // With 32 sirens or fewer every device counts as is, e.g. 60 used leaves 65
                    // free.
                    txtdisloop.Text = disendloop[l].ToString();
                    txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
                }
            }
            else if (cond[2])
            {
                // The sum always comes to 125 whatever the counts, e.g. 50 devices and 10 sirens
                // give 40 + 85 = 125, so this case shows the loop as fully used with 0 free.
                txtdisloop.Text = (disendloop[l] - sirloop[l] + (125 - (disendloop[l] - sirloop[l]))).ToString();
                txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
            }
            else
            {
                // With no special rule, used is disendloop[l] and free is 125 minus it; more than
                // 125 devices shows a negative free count.
                txtdisloop.Text = disendloop[l].ToString();
                txtmissloop.Text = (125 - Convert.ToInt16(txtdisloop.Text)).ToString();
            }
        }

        /// <summary>
        /// Runs the whole limit check for every system row, reusing system_vars for each one. Per
        /// system it loads the matched panel's limits, sums usage through the ver_* helpers and
        /// sets full and exceeded flags. It then shares the mixed slot pool between DG and INT, may
        /// remove the last inserted device, and writes that system's error text.
        /// </summary>
        private void verificar_limites()
        {
            // Mark that DG or INT has already drawn from the mixed pool for the current system;
            // both are cleared for each system.
            bool mix_dg_verificado = false;
            bool mix_int_verificado = false;

            // init_vars clears the flags once for the whole pass; reset_vars inside the loop
            // clears counts, limits and the panel's own channel, slot, interface and accessory
            // results, so no panel keeps another panel's result.
            system_vars.init_vars();
            // Set after init_vars, which blanks it.
            system_vars.main_panel = mainpanel;

            // With no system rows nothing is checked, the flags stay as init_vars left them and
            // the selected-panel label is cleared.
            if (sistemaBindingSource.Count > 0)
            {
                // Requires a current cell in sistemaDataGridView; the selected row's id, not the
                // id of the row being checked, is what ver_iomax_disponivel_s receives below.
                int id_actual = Convert.ToInt16(loopDataSet.Sistema[sistemaDataGridView.CurrentCell.RowIndex][0]);
                lblselectedpanel.Text = loopDataSet.Sistema[sistemaDataGridView.CurrentCell.RowIndex][3].ToString();
                // Row 0 of Painel's aux I/O limit is read here, but reset_vars in the loop below
                // sets it back to 0 before any panel is matched, so the checks never use it.
                system_vars.limit_ioaux = Convert.ToInt16(loopDataSet.Painel.Rows[0][6]);

                foreach (DataRow sistema in loopDataSet.Sistema.Rows)
                {
                    system_vars.reset_vars();
                    mix_dg_verificado = mix_int_verificado = false;

                    foreach (DataRow painel in loopDataSet.Painel.Rows)
                    {
                        // System column 13 holds the id found in Painel column 0; only the first
                        // match is used, and with no match every limit stays 0 from reset_vars, so
                        // channels show as full and any use counts as exceeded.
                        if (Convert.ToInt16(sistema[13]) == Convert.ToInt16(painel[0]))
                        {
                            system_vars.limit_ioaux = Convert.ToInt16(painel[6]);
                            system_vars.limit_repeaters = Convert.ToInt16(painel[8]);
                            // The battery threshold always comes from Painel row 0, not from the
                            // matched panel.
                            system_vars.main_panel_bat_threshold = Convert.ToSingle(loopDataSet.Painel.Rows[0][15]);
                            // When the matched panel's column 9 is 0, the aux I/O and repeater
                            // limits come from Painel row 0 instead of that panel's columns 6 and
                            // 8.
                            if (Convert.ToInt16(painel[9]) == 0)
                            {
                                system_vars.limit_ioaux = Convert.ToInt16(loopDataSet.Painel.Rows[0][6]);
                                system_vars.limit_repeaters = Convert.ToInt16(loopDataSet.Painel.Rows[0][8]);
                            }
                            system_vars.actual_panel = painel[1].ToString();
                            system_vars.limit_channels = Convert.ToInt16(painel[11]);
                            system_vars.limit_dg = Convert.ToInt16(painel[12]);
                            system_vars.limit_int = Convert.ToInt16(painel[13]);
                            system_vars.limit_slot_mix = Convert.ToInt16(painel[14]);
                            break;
                        }
                    }

                    // All counts must be summed here before the checks below read them.
                    // ver_repetidores_s and ver_iomax_disponivel_s sum over every system row, so
                    // their totals are the same on each iteration. ver_canais_disponiveis_s and
                    // ver_espaco_fisico_disponivel_s count only this system's rows.
                    system_vars = ver_canais_disponiveis_s(system_vars, sistema);
                    system_vars = ver_espaco_fisico_disponivel_s(system_vars, sistema);
                    system_vars = ver_iomax_disponivel_s(system_vars, id_actual);
                    system_vars = ver_repetidores_s(system_vars);
                    system_vars = ver_interfaces(system_vars, Convert.ToInt16(sistema[0]));

                    // Only the system whose column 3 text equals mainpanel gets the interface, aux
                    // I/O and repeater checks; every other system gets the aux interface check
                    // instead.
                    if (mainpanel == sistema[3].ToString())
                    {
                        // The main panel's counted interfaces must cover repeaters plus displays,
                        // e.g. 2 repeaters and 1 display against a count of 2 raises the fault.
                        if (system_vars.used_repeaters + system_vars.used_displays > system_vars.main_panel_int_count)
                            system_vars.main_panel_interface_fault = true;

                        // At the limit the section is full, and it is exceeded only above it, e.g.
                        // 8 used of 8 is full but not exceeded.
                        if (system_vars.used_ioaux >= system_vars.limit_ioaux)
                        {
                            system_vars.full_ioaux = true;
                            system_vars.exceeded_ioaux = system_vars.used_ioaux > system_vars.limit_ioaux;
                        }
                        else
                        {
                            system_vars.full_ioaux = false;
                        }

                        if (system_vars.used_repeaters >= system_vars.limit_repeaters)
                        {
                            system_vars.full_repeaters = true;
                            if (system_vars.used_repeaters > system_vars.limit_repeaters)
                            {
                                system_vars.exceeded_repeaters = true;
                                // The flag is raised either way; the repeater is removed only when
                                // remover_dispositivos is set.
                                remover_excesso_dispositivos(state_t.EXCEEDED_REPEATER);
                            }
                            else
                            {
                                system_vars.exceeded_repeaters = false;
                            }
                        }
                        else
                        {
                            system_vars.full_repeaters = false;
                        }
                    }
                    else
                    {
                        // An auxiliary system is flagged when ver_interfaces counted no interface
                        // quantity for it.
                        system_vars.aux_panel_interface_fault = system_vars.aux_panel_int_count == 0;
                    }

                    // Checked for every system, main or auxiliary, against the matched panel's
                    // column 11.
                    if (system_vars.used_channels >= system_vars.limit_channels)
                    {
                        system_vars.full_channels = true;
                        system_vars.exceeded_channels = system_vars.used_channels > system_vars.limit_channels;
                    }
                    else
                    {
                        system_vars.full_channels = false;
                    }

                    // The mixed pool is refilled to the panel's limit for each system and is drawn
                    // first by DG, then by INT.
                    system_vars.remain_slot_mix = system_vars.limit_slot_mix;

                    // The outer loop runs at most once per panel in practice, because
                    // exceeded_slot_dg is set inside it.
                    while (system_vars.used_dg > system_vars.limit_dg && !mix_dg_verificado && !system_vars.exceeded_slot_dg)
                    {
                        system_vars.full_slot_dg = true;
                        system_vars.exceeded_slot_dg = true;
                        // With limit_dg 4: used 8 with 2 mixed slots is more than the pool covers,
                        // so the pool drops by the whole excess to -2 and DG stays exceeded. Used
                        // 6 with 2 slots fits exactly, leaving the pool at 0, full but not
                        // exceeded. Used 6 with 3 slots fits with room, but only one slot is
                        // taken, leaving 2. An empty pool skips this loop and DG stays exceeded.
                        while (system_vars.remain_slot_mix > 0)
                        {
                            mix_dg_verificado = true;
                            int excesso = system_vars.used_dg - system_vars.limit_dg;
                            if (system_vars.used_dg > system_vars.limit_dg + system_vars.remain_slot_mix)
                            {
                                // Once the pool is at or below zero the inner loop ends, and INT
                                // later finds no mixed slots.
                                system_vars.remain_slot_mix -= excesso;
                                system_vars.mix_count_dg += excesso;
                            }
                            else if (system_vars.used_dg == system_vars.limit_dg + system_vars.remain_slot_mix)
                            {
                                system_vars.exceeded_slot_dg = false;
                                system_vars.full_slot_dg = true;
                                system_vars.remain_slot_mix -= excesso;
                                system_vars.mix_count_dg += excesso;
                                break;
                            }
                            else
                            {
                                system_vars.exceeded_slot_dg = false;
                                system_vars.full_slot_dg = false;
                                system_vars.remain_slot_mix--;
                                system_vars.mix_count_dg++;
                                break;
                            }
                        }
                    }

                    // Same allocation as for DG, but from whatever the DG pass left in the pool.
                    while (system_vars.used_int > system_vars.limit_int && !mix_int_verificado && !system_vars.exceeded_slot_int)
                    {
                        system_vars.full_slot_int = true;
                        system_vars.exceeded_slot_int = true;
                        // Example: pool 3 with DG taking 2 leaves 1; with limit_int 2 and used_int
                        // 3, used equals limit plus pool, so INT becomes full but not exceeded and
                        // the pool ends at 0.
                        while (system_vars.remain_slot_mix > 0)
                        {
                            mix_int_verificado = true;
                            int excesso = system_vars.used_int - system_vars.limit_int;
                            if (system_vars.used_int > system_vars.limit_int + system_vars.remain_slot_mix)
                            {
                                system_vars.remain_slot_mix -= excesso;
                                system_vars.mix_count_int += excesso;
                            }
                            else if (system_vars.used_int == system_vars.limit_int + system_vars.remain_slot_mix)
                            {
                                system_vars.exceeded_slot_int = false;
                                system_vars.full_slot_int = true;
                                system_vars.remain_slot_mix -= excesso;
                                system_vars.mix_count_int += excesso;
                                break;
                            }
                            else
                            {
                                system_vars.remain_slot_mix--;
                                system_vars.mix_count_int++;
                                system_vars.exceeded_slot_int = false;
                                system_vars.full_slot_int = false;
                                break;
                            }
                        }
                    }

                    // Only the device type inserted last is removed, and only when DG or INT still
                    // lacks room after the mixed pool.
                    bool slots_excedidos = system_vars.exceeded_slot_dg || system_vars.exceeded_slot_int;
                    if (last_inserted_device_type == botao_t.INTERFACE)
                    {
                        if (slots_excedidos)
                        {
                            remover_excesso_dispositivos(state_t.EXCEEDED_INTERFACE);
                            system_vars.exceeded_interfaces = true;
                        }
                    }
                    else if (last_inserted_device_type == botao_t.ACESSORIOS)
                    {
                        if (slots_excedidos)
                        {
                            remover_excesso_dispositivos(state_t.EXCEEDED_DISPOSITIVOS);
                            system_vars.exceeded_acessorios = true;
                        }
                    }

                    // Both run once per system after its flags are final; limits_notification
                    // reads system_vars directly rather than taking it as a parameter.
                    calcularbateria();
                    limits_notification(Convert.ToInt16(sistema[0]));
                }
            }
            else
            {
                lblselectedpanel.Text = "";
            }
        }

        /// <summary>
        /// Calls the removal routine for the given overrun; does nothing when remover_dispositivos
        /// is false or the state is none of the three handled here.
        /// </summary>
        private void remover_excesso_dispositivos(state_t dispositivo)
        {
            if (!remover_dispositivos)
                return;

            switch (dispositivo)
            {
                case state_t.EXCEEDED_REPEATER:
                    remover_repetidor();
                    break;
                case state_t.EXCEEDED_INTERFACE:
                    removerinterface();
                    break;
                case state_t.EXCEEDED_DISPOSITIVOS:
                    removeracessorio();
                    break;
            }
        }

        /// <summary>
        /// Builds one system's error text from system_vars. Repeater and aux I/O messages and the
        /// main interface fault always go to the main text, and the aux interface fault always to
        /// the auxiliary text. Channel, slot, interface and accessory messages follow whether
        /// id_sistema is 1. Only the text for that side is written; the other is dropped.
        /// </summary>
        private void limits_notification(int id_sistema)
        {
            // Here system id 1 is the main panel, independently of the mainpanel text test in
            // verificar_limites.
            bool principal = id_sistema == 1;
            string erros_principal = "";
            string erros_auxiliar = "";

            if (system_vars.exceeded_repeaters)
                erros_principal += textos(201, lang) + "\n";

            if (system_vars.exceeded_acessorios)
            {
                if (principal) erros_principal += textos(204, lang) + "\n";
                else erros_auxiliar += textos(204, lang) + "\n";
            }

            if (system_vars.exceeded_interfaces)
            {
                if (principal) erros_principal += textos(202, lang) + "\n";
                else erros_auxiliar += textos(202, lang) + "\n";
            }

            if (system_vars.exceeded_ioaux)
                erros_principal += textos(206, lang) + "\n";

            if (system_vars.exceeded_channels)
            {
                if (principal) erros_principal += textos(207, lang) + "\n";
                else erros_auxiliar += textos(207, lang) + "\n";
            }

            // One message covers both DG and INT slot overruns.
            if (system_vars.exceeded_slot_int || system_vars.exceeded_slot_dg)
            {
                if (principal) erros_principal += textos(205, lang) + "\n";
                else erros_auxiliar += textos(205, lang) + "\n";
            }

            if (system_vars.aux_panel_interface_fault)
                erros_auxiliar += textos(208, lang) + "\n";

            if (system_vars.main_panel_interface_fault)
                erros_principal += textos(208, lang) + "\n";

            if (principal)
            {
                // Goes on cell 2 of the grid's first row, whatever system that row shows; a pass
                // with no flags writes an empty text over the previous one.
                sistemaDataGridView.Rows[0].Cells[2].ErrorText = erros_principal;
            }
            else
            {
                // The auxiliary text is set on column 2 of the first DataRow with that id.
                foreach (DataRow sistema in loopDataSet.Sistema.Rows)
                {
                    if (id_sistema == Convert.ToInt16(sistema[0]))
                    {
                        sistema.SetColumnError(2, erros_auxiliar);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Counts, over every system row, the panels of type REPEATER or DISPLAY in Painel column
        /// 16, matched through system column 13 compared as text. Other types add nothing, and with
        /// no break every Painel row carrying the matching id is counted.
        /// </summary>
        private limites_t ver_repetidores_s(limites_t data_var)
        {
            foreach (DataRow sistema in loopDataSet.Sistema.Rows)
            {
                foreach (DataRow painel in loopDataSet.Painel.Rows)
                {
                    if (sistema[13].ToString() != painel[0].ToString())
                        continue;

                    string tipo = painel[16].ToString();
                    if (tipo == "REPEATER")
                        data_var.used_repeaters++;
                    else if (tipo == "DISPLAY")
                        data_var.used_displays++;
                }
            }
            return data_var;
        }

        /// <summary>
        /// Sums aux I/O over every system row. A system whose column 3 text check_for_psu accepts
        /// adds nothing from column 5 or its interfaces, and its accessories count only when
        /// id_sistema is 1. Example: column 5 of 2 plus one interface row with column 1 of 3 and
        /// column 3 of 4 gives 2 + 12 = 14.
        /// </summary>
        private limites_t ver_iomax_disponivel_s(limites_t data_var, int id_sistema)
        {
            foreach (DataRow sistema in loopDataSet.Sistema.Rows)
            {
                bool psu = check_for_psu(sistema[3].ToString());
                int id = Convert.ToInt16(sistema[0]);

                if (!psu)
                {
                    data_var.used_ioaux += Convert.ToInt16(sistema[5]);
                    foreach (DataRow interface_row in loopDataSet.SistemaInterface.Rows)
                    {
                        if (id == Convert.ToInt16(interface_row[0]))
                            data_var.used_ioaux += Convert.ToInt16(interface_row[3]) * Convert.ToInt16(interface_row[1]);
                    }
                }

                if (!psu || id_sistema == 1)
                {
                    foreach (DataRow acessorio in loopDataSet.Acessorios.Rows)
                    {
                        if (id == Convert.ToInt16(acessorio[0]))
                            data_var.used_ioaux += Convert.ToInt16(acessorio[4]);
                    }
                }
            }
            return data_var;
        }

        /// <summary>
        /// Adds this system's DG and INT slot use. Each SistemaInterface row takes its type from
        /// the Interface row its column 4 points to, and each accessory from the Dispositivos row
        /// its column 5 points to; the column 1 quantity is added. Types other than DG and INT, or
        /// unmatched targets, add nothing.
        /// </summary>
        private limites_t ver_espaco_fisico_disponivel_s(limites_t data_var, DataRow rows)
        {
            int id = Convert.ToInt16(rows[0]);

            foreach (DataRow sistema_interface in loopDataSet.SistemaInterface.Rows)
            {
                if (Convert.ToInt16(sistema_interface[0]) != id)
                    continue;

                foreach (DataRow interface_row in loopDataSet.Interface.Rows)
                {
                    if (Convert.ToInt16(sistema_interface[4]) != Convert.ToInt16(interface_row[0]))
                        continue;

                    if (interface_row[5].ToString() == "DG")
                    {
                        data_var.used_dg += Convert.ToInt16(sistema_interface[1]);
                        break;
                    }
                    if (interface_row[5].ToString() == "INT")
                    {
                        data_var.used_int += Convert.ToInt16(sistema_interface[1]);
                        break;
                    }
                }
            }

            foreach (DataRow acessorio in loopDataSet.Acessorios.Rows)
            {
                if (Convert.ToInt16(acessorio[0]) != id)
                    continue;

                foreach (DataRow dispositivo in loopDataSet.Dispositivos.Rows)
                {
                    if (Convert.ToInt16(acessorio[5]) != Convert.ToInt16(dispositivo[0]))
                        continue;

                    if (dispositivo[8].ToString() == "DG")
                    {
                        data_var.used_dg += Convert.ToInt16(acessorio[1]);
                        break;
                    }
                    if (dispositivo[8].ToString() == "INT")
                    {
                        data_var.used_int += Convert.ToInt16(acessorio[1]);
                        break;
                    }
                }
            }
            return data_var;
        }

        /// <summary>
        /// For every interface row of system 1, adds quantity times the Interface row's column 6 to
        /// main_panel_int_count. For an auxiliary id_sistema it adds that system's first interface
        /// quantity to aux_panel_int_count, and the break ends the whole scan there.
        /// </summary>
        private limites_t ver_interfaces(limites_t data_var, int id_sistema)
        {
            foreach (DataRow sistema_interface in loopDataSet.SistemaInterface.Rows)
            {
                int id = Convert.ToInt16(sistema_interface[0]);

                if (id == 1)
                {
                    foreach (DataRow interface_row in loopDataSet.Interface.Rows)
                    {
                        if (Convert.ToInt16(interface_row[0]) == Convert.ToInt16(sistema_interface[4]))
                        {
                            data_var.main_panel_int_count += Convert.ToInt16(sistema_interface[1]) * Convert.ToInt16(interface_row[6]);
                            break;
                        }
                    }
                }

                if (id_sistema > 1 && id_sistema == id)
                {
                    data_var.aux_panel_int_count += Convert.ToInt16(sistema_interface[1]);
                    break;
                }
            }
            return data_var;
        }

        /// <summary>
        /// Adds this system's channels as quantity times the matched Interface row's column 6, e.g.
        /// 3 units of a 2-channel interface add 6.
        /// </summary>
        private limites_t ver_canais_disponiveis_s(limites_t data_var, DataRow rows)
        {
            // Starts at 1 and is not reset per row, so an interface row with no Interface match
            // uses 1 if it comes first, otherwise the previous row's channel count.
            int canais = 1;
            int id = Convert.ToInt16(rows[0]);

            foreach (DataRow sistema_interface in loopDataSet.SistemaInterface.Rows)
            {
                if (id != Convert.ToInt16(sistema_interface[0]))
                    continue;

                foreach (DataRow interface_row in loopDataSet.Interface.Rows)
                {
                    if (Convert.ToInt16(interface_row[0]) == Convert.ToInt16(sistema_interface[4]))
                    {
                        canais = Convert.ToInt16(interface_row[6]);
                        break;
                    }
                }
                data_var.used_channels += canais * Convert.ToInt16(sistema_interface[1]);
            }
            return data_var;
        }
    }
}
