/*
 * Manages the system tab of the Main form. Each insert and remove method edits loopDataSet's
 * Sistema table or one of its child tables (SistemaInterface, Sirenes, Acessorios), whose rows
 * point to a system id in column 0. The edit is for the model chosen in lstequipment and the
 * system selected in sistemaDataGridView. These methods share siscol0linha (current system id),
 * sislinha (grid row index), insiscol (next system id) and numlacostotal, the loop total shown in
 * lbltotalacos. The ver methods then check the result: verpainel records the main panel in
 * panelmain and mainpanel, verpainel and ver_expansiblemodules undo a system that takes central 2
 * past 96 loops, verinterface reads the interface row that inseririnterface made current, and
 * versirenes and veracessorios end in verificar_limites. The grid event handlers refilter the
 * child grids by system id, lock and validate cells, and carry the deletion of a system through to
 * its dependent rows.
 */
namespace Loop_Calculator
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class Main : Form
    {
        /// <summary>
        /// Takes one interface of the model selected in lstequipment off the system selected in
        /// sistemaDataGridView. A matching SistemaInterface row with quantity above 1 loses one,
        /// and a row with quantity 1 is deleted. A blank main-panel row, whose model cell is empty,
        /// stops the removal and calls btnpainel_Click instead.
        /// </summary>
        private void removerinterface() {
            Main.state_t ret = Main.state_t.NONE;
            int codigo = 0;
            int id = 0;

            // With an empty system list nothing is removed, but altera is still set at the end.
            if (this.sistemaBindingSource.Count > 0) {
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                if (this.sistemaDataGridView[3, this.sistemaDataGridView.CurrentRow.Index].Value.ToString() == "") {
                    this.message(0);
                    this.btnpainel_Click(this, new EventArgs());
                } else {
                    // Looks up the model by name in Interface column 1. The first match wins.
                    foreach (System.Data.DataRow row in this.loopDataSet.Interface.Rows) {
                        if (row[1].ToString() == this.lstequipment.SelectedItem.ToString()) {
                            codigo = Convert.ToInt16(row[0]);
                            break;
                        }
                    }

                    foreach (System.Data.DataRow sys_row in this.loopDataSet.Sistema.Rows) {
                        // The selected system id is read from the grid again on each pass. Only
                        // the Sistema row whose column 0 equals it goes on to the inner search.
                        id = Convert.ToInt16(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                        if (Convert.ToInt16(sys_row[0]) == id) {
                            ret = Main.state_t.REMOVE;
                            foreach (System.Data.DataRow interface_row in this.loopDataSet.SistemaInterface.Rows) {
                                // SistemaInterface rows are matched on system id in column 0 and
                                // model name in column 2, and column 1 holds the quantity.
                                // Example: a quantity of 3 becomes 2 and the loop stops, so only
                                // the first row found for the pair changes.
                                if (interface_row[2].ToString() == this.lstequipment.SelectedItem.ToString() && interface_row[0].ToString() == sys_row[0].ToString() && Convert.ToInt16(interface_row[1]) > 1) {
                                    ret = Main.state_t.DECREMENT;
                                    interface_row[1] = (Convert.ToInt16(interface_row[1]) - 1);
                                    break;
                                }
                                // At quantity 1 the row is deleted rather than set to 0, so the
                                // model leaves the system's interface list.
                                if (interface_row[2].ToString() == this.lstequipment.SelectedItem.ToString() && interface_row[0].ToString() == sys_row[0].ToString() && Convert.ToInt16(interface_row[1]) == 1) {
                                    interface_row.Delete();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // altera is set whether or not any row was changed above.
            this.altera = true;
        }
        /// <summary>
        /// Adds one sounder of the model selected in lstequipment to the selected system, with its
        /// currents scaled by quantity. A system whose model fails check_for_psu is refused with
        /// message 3.
        /// </summary>
        private void inserirsirene() {
            this.last_inserted_device_type = botao_t.SIRENES;

            if (this.sistemaBindingSource.Count > 0) {
                // sislinha indexes both the grid and loopDataSet.Sistema.Rows, so this relies on
                // the grid showing Sistema rows in table order.
                this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                System.Data.DataRow sys_row = this.loopDataSet.Sistema.Rows[this.sislinha];
                // An empty model cell marks the blank main-panel row left after the main panel was
                // deleted. Sounders need a real panel, so btnpainel_Click is called first and
                // nothing is added.
                if (this.sistemaDataGridView[3, this.sislinha].Value.ToString() == "") {
                    this.message(0);
                    this.btnpainel_Click(this, new EventArgs());
                    return;
                }
                if (!(this.check_for_psu(sys_row[3].ToString()))) {
                    this.message(3);
                    return;
                }
                // SirenesConv rows are matched on column 2 by name. Their columns 4 and 5 give the
                // unit currents that go into Sirenes columns 3 and 4.
                foreach (System.Data.DataRow row in this.loopDataSet.SirenesConv.Rows) {
                    if (row[2].ToString() == this.lstequipment.SelectedItem.ToString()) {
                        try {
                            // A new Sirenes row holds the system id, quantity 1, the model name
                            // and the two unit currents. It is then selected as the last row of
                            // the filtered sounder grid.
                            System.Data.DataRow new_row = this.loopDataSet.Sirenes.NewRow();
                            new_row[0] = this.siscol0linha;
                            new_row[1] = 1;
                            new_row[2] = this.lstequipment.SelectedItem.ToString();
                            new_row[3] = Convert.ToSingle(row[4]);
                            new_row[4] = Convert.ToSingle(row[5]);
                            this.loopDataSet.Sirenes.Rows.Add(new_row);
                            this.sirenesDataGridView.CurrentRow.Selected = false;
                            this.sirenesDataGridView.Rows[this.sirenesBindingSource.Count - 1].Cells[1].Selected = true;
                            break;
                        } catch {
                            foreach (System.Data.DataRow sirene_row in this.loopDataSet.Sirenes.Rows) {
                                if (Convert.ToInt32(sirene_row[0]) == this.siscol0linha && sirene_row[2].ToString() == this.lstequipment.SelectedItem.ToString())
                                {
                                    // Math.Abs makes a negative stored quantity positive before
                                    // the increment. The currents are recomputed from the unit
                                    // values rather than added to. Example: with unit currents 5
                                    // and 12.5 and a quantity going from 2 to 3, columns 3 and 4
                                    // become 15 and 37.5, rounded to two decimals.
                                    short quantidade = Math.Abs( Convert.ToInt16(sirene_row[1]));
                                    quantidade = (short)(quantidade + 1);
                                    sirene_row[1] = quantidade;
                                    sirene_row[3] = (float)Math.Round(quantidade * Convert.ToSingle(row[4]), 2);
                                    sirene_row[4] = (float)Math.Round(quantidade * Convert.ToSingle(row[5]), 2);
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
                // Focus goes back to the sounder grid so the new or changed row is shown.
                this.sirenesDataGridView.Select();
                this.altera = true;
            }
        }
        /// <summary>
        /// Adds one accessory of the model selected in lstequipment to the selected system, but
        /// only when that system's Painel type is PANEL, REPEATER or DISPLAY; any other type gets
        /// message 3. If rows for the same system and model already exist, they each gain one and
        /// no new row is added.
        /// </summary>
        private void inseriracessorio() {
            this.last_inserted_device_type = botao_t.ACESSORIOS;
            Main.state_t ret = Main.state_t.NONE;
            int codigo = 0;
            int id = 0;
            string text1 = "";
            
            text1 = this.sistemaDataGridView.CurrentRow.Cells[3].Value.ToString();
            // limpar
            this.system_vars.exceeded_channels = false;
            // The system's Painel row is found by comparing its column 0 with cell 10 of the
            // selected Sistema grid row. With no match the loop ends having added nothing, and
            // altera stays as it was.
            foreach (System.Data.DataRow painel_row in this.loopDataSet.Painel.Rows)
            {
                // Both compared values are written to the console for each Painel row checked.
                Console.WriteLine(painel_row[0].ToString());
                Console.WriteLine(this.sistemaDataGridView.CurrentRow.Cells[10].Value.ToString());
                if ((painel_row[0].ToString() == this.sistemaDataGridView.CurrentRow.Cells[10].Value.ToString()))
                { 
                    if (this.sistemaBindingSource.Count > 0)
                    {
                        this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                        if ((this.sistemaDataGridView[3, this.sistemaDataGridView.CurrentRow.Index].Value.ToString() == ""))
                        {
                            this.message(0);
                            this.btnpainel_Click(this, new EventArgs());
                        }
                        else
                        {
                            // The accessory code comes from Dispositivos column 0, matched by name
                            // in column 2. It stays 0 when the name is not found and is stored in
                            // column 5 of a new row.
                            foreach (System.Data.DataRow row in this.loopDataSet.Dispositivos.Rows)
                            {
                                if (row[2].ToString() == this.lstequipment.SelectedItem.ToString())
                                {
                                    codigo = Convert.ToInt16(row[0]);
                                    break;
                                }
                            }
                            // Column 16 of Painel holds the system type. Only these three types
                            // accept accessories here.
                            if (((painel_row[16].ToString() == "PANEL") || (painel_row[16].ToString() == "REPEATER")) || (painel_row[16].ToString() == "DISPLAY"))
                            {
                                foreach (System.Data.DataRow sys_row in this.loopDataSet.Sistema.Rows)
                                {
                                    id = Convert.ToInt16(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                                    
                                    // se a linha atualmente seleccionada no Datagrid for igual ao registo na linha atual do dataset do Sistema
                                    if (Convert.ToInt16(sys_row[0]) == id)
                                    {
                                        ret = Main.state_t.ADD_ROW;
                                        // procura na dataset acessorios um registo igual ao dispositivo atual Acessorios
                                        foreach (System.Data.DataRow acessorio_row in this.loopDataSet.Acessorios.Rows)
                                        {
                                            // This loop does not stop at the first match, so every
                                            // Acessorios row for this system and model gains one,
                                            // and ret moves to INCREMENT so no new row follows.
                                            if (acessorio_row[2].ToString() == this.lstequipment.SelectedItem.ToString() && acessorio_row[0].ToString() == sys_row[0].ToString())
                                            {
                                                ret = Main.state_t.INCREMENT;
                                                acessorio_row[1] = (Convert.ToInt16(acessorio_row[1]) + 1);
                                            }
                                        }
                                        // se não existe adiciona nova linha, etc
                                        if (ret == Main.state_t.ADD_ROW)
                                        {
                                            // The unit currents come from the txtiquisdispo and
                                            // txtialarmdispo text boxes. Convert.ToSingle throws
                                            // FormatException when either box holds text that is
                                            // not a number.
                                            System.Data.DataRow new_row = this.loopDataSet.Acessorios.NewRow();
                                            new_row[0] = this.siscol0linha;
                                            new_row[1] = 1;
                                            new_row[2] = this.lstequipment.SelectedItem.ToString();
                                            new_row[3] = Convert.ToSingle(this.txtiquisdispo.Text);
                                            new_row[4] = Convert.ToSingle(this.txtialarmdispo.Text);
                                            new_row[5] = Convert.ToInt16(codigo);
                                            this.loopDataSet.Acessorios.Rows.Add(new_row);
                                            // The new row is last in the filtered accessory grid,
                                            // so index Count - 1 selects it.
                                            this.acessoriosDataGridView.CurrentRow.Selected = false;
                                            this.acessoriosDataGridView.Rows[this.acessoriosBindingSource.Count - 1].Cells[1].Selected = true;
                                            // Once the row is added, the Sistema loop is left.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                this.message(3);
                            }
                        }
                    }
                    // altera and the break run only for the matching Painel row.
                    this.altera = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Adds the main panel selected in lstequipment as system 1. A blank main-panel row left by
        /// deleting the main panel is filled in again instead of adding a row.
        /// </summary>
        private void inserirpainel() {
            this.last_inserted_device_type = botao_t.PAINEL;

            // Without a selection there is nothing to add. panelmain, set by verpainel once a main
            // panel exists, blocks a second one with message 26.
            if (this.lstequipment.SelectedItem == null) return;
            if (this.panelmain) {
                this.message(26);
                return;
            }
            foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows) {
                if (row[1].ToString() == this.lstequipment.SelectedItem.ToString()) {
                    System.Data.DataRow sys_row;
                    // The blank row is recognised by an empty model cell in grid row 0. Its red
                    // style, error text and read-only lock, set in sistemaDataGridView_KeyUp when
                    // the main panel was deleted, are cleared so the row can be filled in place.
                    if (this.sistemaBindingSource.Count > 0 && this.sistemaDataGridView[3, 0].Value.ToString() == "") {
                        sys_row = this.loopDataSet.Sistema.Rows[0];
                        this.sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle();
                        this.sistemaDataGridView.Rows[0].ErrorText = "";
                        this.sistemaDataGridView.Rows[0].ReadOnly = false;
                    } else {
                        // The main panel is always id 1.
                        if (this.insiscol < 1) this.insiscol = 1;
                        // Example: with insiscol at 0 it is raised to 1, the new row gets 1 in
                        // columns 0 and 1, and insiscol moves on to 2 for the next system.
                        sys_row = this.loopDataSet.Sistema.NewRow();
                        sys_row[0] = sys_row[1] = this.insiscol++;
                    }
                    // 24 and 30 are the standby and alarm times a new main panel starts with. They
                    // are the same values the grid falls back to for blank cells and writes back
                    // into the blank row.
                    this.preenchersistema(sys_row, row, 24, 30);
                    // A reused row already belongs to the table, and only a fresh row is still
                    // Detached. So Rows.Add runs just for a new row; adding a row that already
                    // belongs to the table would throw.
                    if (sys_row.RowState == DataRowState.Detached) this.loopDataSet.Sistema.Rows.Add(sys_row);
                    // siscol0linha becomes the main panel's id, so later insertions attach to it.
                    this.siscol0linha = Convert.ToInt32(sys_row[0]);
                    this.altera = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Adds the repeater, display, power supply or panel selected in lstequipment as a new
        /// system. Only PANEL types share the standby and alarm times of the main panel.
        /// </summary>
        private void inserirrepetidor() {
            this.last_inserted_device_type = botao_t.REPETIDOR;

            foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows) {
                if (row[1].ToString() == this.lstequipment.SelectedItem.ToString()) {
                    System.Data.DataRow sys_row = this.loopDataSet.Sistema.NewRow();
                    // Each new system takes the next id from insiscol. Removing a system never
                    // lowers insiscol; only emptying the list resets it.
                    sys_row[0] = sys_row[1] = this.insiscol++;
                    // The main panel's times are read from Sistema row 0, so a main panel row must
                    // exist before another PANEL type is added.
                    if (row[16].ToString() == "PANEL")
                        this.preenchersistema(sys_row, row, this.loopDataSet.Sistema.Rows[0][7], this.loopDataSet.Sistema.Rows[0][8]);
                    else
                        this.preenchersistema(sys_row, row, 0, 0);
                    this.loopDataSet.Sistema.Rows.Add(sys_row);
                    // ver_expansiblemodules may delete the row just added if the loop total then
                    // passes the central 2 limit.
                    this.ver_expansiblemodules();
                    this.altera = true;
                    this.sistemaDataGridView.Select();
                    break;
                }
            }
        }
        /// <summary>
        /// Fills a Sistema row from the Painel row of its model and adds its loops to the total.
        /// </summary>
        private void preenchersistema(System.Data.DataRow sys_row, System.Data.DataRow painel_row, object tempomanut, object tempoalarme) {
            // Column map: Sistema 2 takes the loop count from Painel 2, 3 the model name from
            // Painel 1, and 4 and 5 from Painel 3 and 4. Sistema 13 keeps the Painel id from
            // column 0, which sistemaDataGridView_CellValueChanged uses to find the model again.
            sys_row[2] = painel_row[2];
            sys_row[3] = painel_row[1];
            sys_row[4] = painel_row[3];
            sys_row[5] = painel_row[4];
            // Column 6 starts at 0 and columns 10 to 12 start false. versirenes later sets column
            // 11.
            sys_row[6] = 0;
            sys_row[7] = tempomanut;
            sys_row[8] = tempoalarme;
            sys_row[9] = 0;
            sys_row[10] = sys_row[11] = sys_row[12] = false;
            sys_row[13] = painel_row[0];
            // The loop count is added to the running total before the caller decides to keep the
            // row. Any path that drops the row has to subtract it again, as verpainel,
            // ver_expansiblemodules, remover_repetidor and the Delete key handler do.
            this.numlacostotal += Convert.ToInt16(painel_row[2]);
            // The label is padded to two digits: 7 shows as 07, and 12 shows as 12.
            if (this.numlacostotal < 10) this.lbltotalacos.Text = "0" + this.numlacostotal.ToString(); else this.lbltotalacos.Text = this.numlacostotal.ToString();
        }
        /// <summary>
        /// Adds one interface of the model selected in lstequipment to the selected system, or one
        /// more to its row, and makes that row current for verinterface.
        /// </summary>
        private void inseririnterface() {
            this.last_inserted_device_type = botao_t.INTERFACE;

            if (this.sistemaBindingSource.Count > 0) {
                // Interface rows attach to the selected row's system id, not to its index in the
                // grid.
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                if (this.sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() == "") {
                    this.message(0);
                    this.btnpainel_Click(this, new EventArgs());
                    return;
                }
                foreach (System.Data.DataRow row in this.loopDataSet.Interface.Rows) {
                    // Catalogue rows are matched by name in Interface column 1. Column 2 is copied
                    // as a float into column 3, and the code in column 0 is kept in column 4 of
                    // SistemaInterface.
                    if (row[1].ToString() == this.lstequipment.SelectedItem.ToString()) {
                        System.Data.DataRow interface_row = null;
                        foreach (System.Data.DataRow existing_row in this.loopDataSet.SistemaInterface.Rows) {
                            // An existing row for this system and model gets one more and is
                            // reused, so each pair keeps a single row.
                            if (Convert.ToInt32(existing_row[0]) == this.siscol0linha && existing_row[2].ToString() == row[1].ToString()) {
                                interface_row = existing_row;
                                existing_row[1] = Convert.ToInt16(existing_row[1]) + 1;
                                break;
                            }
                        }
                        if (interface_row == null) {
                            interface_row = this.loopDataSet.SistemaInterface.NewRow();
                            interface_row[0] = this.siscol0linha;
                            interface_row[1] = 1;
                            interface_row[2] = row[1];
                            interface_row[3] = Convert.ToSingle(row[2]);
                            interface_row[4] = row[0];
                            this.loopDataSet.SistemaInterface.Rows.Add(interface_row);
                        }
                        // The binding source is filtered by system id, so the row is normally in
                        // its view. Its index becomes Position, which makes it the interface
                        // grid's current row that verinterface reads.
                        for (int i = 0; i < this.sistemaInterfaceBindingSource.Count; i++) {
                            if (((DataRowView)this.sistemaInterfaceBindingSource[i]).Row == interface_row) this.sistemaInterfaceBindingSource.Position = i;
                        }
                        break;
                    }
                }
                this.altera = true;
            }
        }
        /// <summary>
        /// Takes back the last system of the model selected in lstequipment, with its interfaces,
        /// sounders and accessories, when the repeater limit is passed.
        /// </summary>
        private void remover_repetidor() {
            System.Data.DataRow sys_row = null;

            foreach (System.Data.DataRow row in this.loopDataSet.Sistema.Rows) {
                // There is no break, so the last Sistema row with this model wins. Id 1, the main
                // panel, is never taken.
                if (row[3].ToString() == this.lstequipment.SelectedItem.ToString() && Convert.ToInt32(row[0]) != 1) sys_row = row;
            }
            // When no such system exists nothing changes, not even altera.
            if (sys_row == null) return;
            foreach (System.Data.DataTable table in new System.Data.DataTable[] { this.loopDataSet.SistemaInterface, this.loopDataSet.Sirenes, this.loopDataSet.Acessorios }) {
                // DataTable.Select returns an array, so child rows can be deleted while looping
                // over it without changing what is being enumerated.
                foreach (System.Data.DataRow child_row in table.Select("idsistema=" + sys_row[0].ToString())) child_row.Delete();
            }
            foreach (System.Data.DataRow painel_row in this.loopDataSet.Painel.Rows) {
                if (painel_row[1].ToString() == sys_row[3].ToString()) {
                    // The loop count comes from the Painel row of the same model, which undoes
                    // what preenchersistema added.
                    this.numlacostotal -= Convert.ToInt16(painel_row[2]);
                    if (this.numlacostotal < 10) this.lbltotalacos.Text = "0" + this.numlacostotal.ToString(); else this.lbltotalacos.Text = this.numlacostotal.ToString();
                    break;
                }
            }
            // The system row is deleted last, after its model name has been used to find its
            // loops.
            sys_row.Delete();
            this.altera = true;
        }
        /// <summary>
        /// Takes one accessory of the model selected in lstequipment off the selected system. The
        /// first matching Acessorios row loses one, or is deleted when its quantity is 1. It
        /// follows removerinterface step by step, with Dispositivos supplying the code and no check
        /// of the panel type.
        /// </summary>
        private void removeracessorio() {
            Main.state_t ret = Main.state_t.NONE;
            int codigo = 0;
            int id = 0;

            if (this.sistemaBindingSource.Count > 0) {
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                if (this.sistemaDataGridView[3, this.sistemaDataGridView.CurrentRow.Index].Value.ToString() == "") {
                    this.message(0);
                    this.btnpainel_Click(this, new EventArgs());
                } else {
                    foreach (System.Data.DataRow row in this.loopDataSet.Dispositivos.Rows) {
                        if (row[2].ToString() == this.lstequipment.SelectedItem.ToString()) {
                            codigo = Convert.ToInt16(row[0]);
                            break;
                        }
                    }

                    foreach (System.Data.DataRow sys_row in this.loopDataSet.Sistema.Rows) {
                        id = Convert.ToInt16(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                        if (Convert.ToInt16(sys_row[0]) == id) {
                            ret = Main.state_t.REMOVE;
                            // Acessorios rows are matched on system id in column 0 and model name
                            // in column 2, and only the first match is changed.
                            foreach (System.Data.DataRow acessorio_row in this.loopDataSet.Acessorios.Rows) {
                                if (acessorio_row[2].ToString() == this.lstequipment.SelectedItem.ToString() && acessorio_row[0].ToString() == sys_row[0].ToString() && Convert.ToInt16(acessorio_row[1]) > 1) {
                                    ret = Main.state_t.DECREMENT;
                                    acessorio_row[1] = (Convert.ToInt16(acessorio_row[1]) - 1);
                                    break;
                                }
                                if (acessorio_row[2].ToString() == this.lstequipment.SelectedItem.ToString() && acessorio_row[0].ToString() == sys_row[0].ToString() && Convert.ToInt16(acessorio_row[1]) == 1) {
                                    acessorio_row.Delete();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            this.altera = true;
        }
        
        /// <summary>
        /// Runs once a main panel row is in place. It records the panel in panelmain and mainpanel,
        /// switches the buttons to the system set and checks the central 2 loop limit. It then
        /// filters the interface, sounder and accessory grids to the first system.
        /// </summary>
        private void verpainel()
        {
            if (this.sistemaBindingSource.Count > 0)
            {
                int numlacos;
                this.panelmain = true;
                this.mainpanel = this.sistemaDataGridView[3, 0].Value.ToString();
                numlacos = Convert.ToInt16(this.sistemaDataGridView[2, 0].Value);
                this.btnsirene.Enabled = this.btnacessories.Enabled = this.btninterface.Enabled = this.btnrepeater.Enabled = this.btnpainel.Enabled = true;
                this.btnmodule.Enabled = this.btnsounder.Enabled = this.btncallpoint.Enabled = this.btndetector.Enabled = false;
                
                manage_buttons(state_t.SYSTEM_TAB);

                // On central 2 the loop total may not exceed 96. Example: a total of 90 plus an
                // 8-loop panel gives 98, so message 5 is shown, the 8 loops are taken back to
                // leave 90, and row 0 is deleted.
                if (this.central == 2 && numlacostotal > 96)
                {
                    this.message(5);
                    this.numlacostotal -= numlacos;
                    this.loopDataSet.Sistema.Rows[0].Delete();
                    if (this.numlacostotal < 10) this.lbltotalacos.Text = "0" + this.numlacostotal.ToString(); else this.lbltotalacos.Text = this.numlacostotal.ToString();
                }

                this.sistemaDataGridView.Select();
                this.sistemaDataGridView1.Select();

                // filtrar para não aparecer na DataGrid1 todas as ocorrências e todos os sistemas
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView[0, 0].Value);
                this.painel = this.sistemaDataGridView[3, 0].Value.ToString();
                // All three child grids are filtered to the id from row 0, so they show only the
                // main panel's rows.
                this.sistemaInterfaceBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                this.sirenesBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                this.acessoriosBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                this.sistemaDataGridView[3, 0].Selected = true;
            }
        }
        /// <summary>
        /// Applies the same central 2 limit when a panel is picked, but it deletes the last Sistema
        /// row and subtracts that panel's Painel column 2. numlacos stays 0 when no Painel name
        /// matches, so the total is then unchanged.
        /// </summary>
        private void ver_expansiblemodules() {
            int numlacos = 0;

            // The limit is checked only for models that pass check_for_psu; for other models
            // nothing is undone.
            if (this.check_for_psu(this.lstequipment.SelectedItem.ToString())) {
                foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows) {
                    if (row[1].ToString() == this.lstequipment.SelectedItem.ToString()) {
                        numlacos = Convert.ToInt16(row[2]);
                        break;
                    }
                }

                // Example: a total of 94 plus a 4-loop module gives 98 on central 2. Message 5 is
                // shown, the total goes back to 94, and the last Sistema row, the one
                // inserirrepetidor just added, is deleted.
                if (this.central == 2 && numlacostotal > 96) {
                    this.message(5);
                    this.numlacostotal -= numlacos;
                    this.loopDataSet.Sistema.Rows[this.loopDataSet.Sistema.Rows.Count - 1].Delete();
                    if (this.numlacostotal < 10) this.lbltotalacos.Text = "0" + this.numlacostotal.ToString(); else this.lbltotalacos.Text = this.numlacostotal.ToString();
                }
            }
        }
        /// <summary>
        /// Records the main panel's first interface whose name starts with INT in mainterface and
        /// sets intermain. The name is read from the interface grid's current row, so this expects
        /// inseririnterface to have made the new row current.
        /// </summary>
        private void verinterface()
        {
            
            if (this.sistemaBindingSource.Count > 0)
            {
                this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                System.Data.DataRow sys_row = this.loopDataSet.Sistema.Rows[this.sislinha];
                // Only interfaces on the main panel's system count; on other systems nothing
                // changes.
                if (sys_row[3].ToString() == this.mainpanel)
                {
                    // With one interface in view, the INT check applies on any central.
                    if ((this.sistemaInterfaceBindingSource.Count == 1) && this.lstequipment.SelectedItem.ToString().StartsWith("INT"))
                    {
                        this.mainterface = this.sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString();
                        this.intermain = true;
                    }
                    else if(this.sistemaInterfaceBindingSource.Count == 2)
                    {
                        if (this.central == 2)
                        {
                            if ((!this.intermain && (lstequipment.SelectedItem.ToString().StartsWith("INT"))))
                            {
                                this.mainterface = this.sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString();
                                this.intermain = true;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Checks that the total alarm current of the selected system's sounders stays within its
        /// panel's limit. It flags column 11 of the Sistema row and shows or clears an error on
        /// lblsireneconv, then runs verificar_limites.
        /// </summary>
        private void versirenes()
        {
            float ialarm_total;
            float isirenesmax;
            if (this.sistemaBindingSource.Count > 0 && this.sirenesBindingSource.Count > 0)
            {
                ialarm_total = 0f;
                isirenesmax = 0f;
                this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                System.Data.DataRow sys_row = this.loopDataSet.Sistema.Rows[this.sislinha];

                // The limit is Painel column 5 of the system's model. With no matching model it
                // stays 0, so any positive sounder current is flagged.
                foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows)
                {
                    if (row[1].ToString() == sys_row[3].ToString())
                    {
                        isirenesmax = Convert.ToSingle(row[5]);
                        break;
                    }
                }
                // Column 4 of every Sirenes row of this system is summed; inserirsirene has
                // already multiplied it by quantity. Example: a limit of 500 with rows of 200 and
                // 350 gives 550, so the error is set.
                foreach (System.Data.DataRow sirene_row in this.loopDataSet.Sirenes.Rows)
                {
                    if (Convert.ToInt32(sirene_row[0]) == Convert.ToInt32(sys_row[0])) ialarm_total = ialarm_total + Convert.ToSingle(sirene_row[4]);
                }
                if (ialarm_total > isirenesmax)
                {
                    this.errorProvider1.SetIconPadding(this.lblsireneconv, 10);
                    this.errorProvider1.SetError(this.lblsireneconv, textos(Textos.MAX_IALARM, lang));
                    sys_row[11] = true;
                }
                else if (ialarm_total <= isirenesmax)
                {
                    this.errorProvider1.SetError(this.lblsireneconv, "");
                    sys_row[11] = false;
                }
            }
            else
            {
               // With no system or no sounders in view the error is cleared, but column 11 keeps
               // its value.
               this.errorProvider1.SetError(this.lblsireneconv, "");
            }
            // verificar_limites runs on both paths.
            this.verificar_limites();
        }
        /// <summary>
        /// Adds up the quantities of two named accessory models across every system, not only the
        /// selected one. When there are no systems or no accessories in view, the accessory error
        /// on lblacessorios is cleared instead.
        /// </summary>
        private void veracessorios()
        {
            int num_mpx_rel;
            int num_mpx_led;
            if (this.sistemaBindingSource.Count > 0 && this.acessoriosBindingSource.Count > 0)
            {
                num_mpx_rel = 0;
                num_mpx_led = 0;
                this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                foreach (System.Data.DataRow sys_row in this.loopDataSet.Sistema.Rows)
                {
                    foreach (System.Data.DataRow row in this.loopDataSet.Acessorios.Rows)
                    {
                        // Names must match exactly, including the bracketed text. Column 1 holds
                        // the quantity added.
                        if (Convert.ToInt32(row[0]) == Convert.ToInt32(sys_row[0]) && (row[2].ToString() == "J-NET-MPX-REL (8Z)"))
                        {
                            num_mpx_rel += Convert.ToInt16(row[1]);
                        } else if (Convert.ToInt32(row[0]) == Convert.ToInt32(sys_row[0]) && (row[2].ToString() == "MPX-LED (16Z)"))
                        {
                            num_mpx_led += Convert.ToInt16(row[1]);
                        }
                    }
                }

            }
            else
            {
                this.errorProvider1.SetError(this.lblacessorios, "");
            }
            // verificar_limites runs on both paths.
            this.verificar_limites();
        }

        /// <summary>
        /// Returns false only when item_name matches a Painel row whose column 9 is 0 or less. A
        /// matching row with a positive column 9 gives true, and so does a name with no Painel row
        /// at all. Example: a model missing from Painel returns true without any conversion.
        /// </summary>
        bool check_for_psu(string item_name)
        {
            bool entrou = true;
            foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows)
            {
                if (item_name == row[1].ToString())
                {
                    if (Convert.ToSingle(row[9]) > 0) entrou = true; else entrou = false;
                    break; // stop here so we don't try to convert
                }
            }
            
            return entrou;
        }
        private void sistemaDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) leaves the filters alone, and a null argument
            // counts as a cell click. Otherwise the three child grids are filtered to the clicked
            // system's id.
            if (!(e != null && e.RowIndex == -1))
            {
                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);

                this.sistemaInterfaceBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                this.sirenesBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                this.acessoriosBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
            }
            // Selecting the second grid and then the first leaves focus on sistemaDataGridView.
            this.sistemaDataGridView1.Select();
            this.sistemaDataGridView.Select();
        }

        /// <summary>
        /// Decides whether the entered cell may be edited, from row 0's model cell and
        /// check_for_psu of the row's model.
        /// </summary>
        private void sistemaDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is locked while the main panel is missing or when the row's model passes
            // check_for_psu.
            if (e.ColumnIndex == 2) {
                if ((sistemaDataGridView[3, 0].Value.ToString() == "")) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
                else if (check_for_psu(sistemaDataGridView[3, e.RowIndex].Value.ToString())) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
                else this.sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            // Column 6 on row 0 is open only once a main panel is set. On other rows it is open
            // only when check_for_psu passes, the opposite test to column 2.
            if (e.ColumnIndex == 6 && e.RowIndex == 0)
            {
                if ((this.sistemaDataGridView[3, 0].Value.ToString() == "")) this.sistemaDataGridView.CurrentCell.ReadOnly = true; else this.sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if ((e.ColumnIndex == 6 && (e.RowIndex != 0)))
            {
                if ((!this.check_for_psu(this.sistemaDataGridView[3, e.RowIndex].Value.ToString()))) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
                else if ((this.check_for_psu(this.sistemaDataGridView[3, e.RowIndex].Value.ToString()))) this.sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            // Columns 7 and 8 can be edited only on row 0. sistemaDataGridView_CellValueChanged
            // copies them to the other rows.
            if (e.ColumnIndex == 7 && e.RowIndex == 0)
            {
                if ((this.sistemaDataGridView[3, 0].Value.ToString() == "")) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
                else this.sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if (e.ColumnIndex == 7 && e.RowIndex != 0) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
            
            if (e.ColumnIndex == 8 && e.RowIndex == 0)
            {
               if ((this.sistemaDataGridView[3, 0].Value.ToString() == "")) this.sistemaDataGridView.CurrentCell.ReadOnly = true; else this.sistemaDataGridView.CurrentCell.ReadOnly = false;
            }
            else if (e.ColumnIndex == 8 && e.RowIndex != 0) this.sistemaDataGridView.CurrentCell.ReadOnly = true;
            
        }
        /// <summary>
        /// Checks edits to columns 2, 6, 7 and 8 of a Sistema row against its Painel model, found
        /// through the id stored in column 13. Writing a corrected value back into the grid raises
        /// this event again, so every corrected value has to pass its own check.
        /// </summary>
        private void sistemaDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An empty list or the header row has nothing to check.
            if (this.sistemaBindingSource.Count == 0 || e.RowIndex == -1)
            {
                return;
            }
            
            if (this.sistemaBindingSource.Count > 0)
            {
                this.painel = this.sistemaDataGridView.CurrentRow.Cells[3].Value.ToString();
                // coluna is cleared on every change and set again only after a column 7 or 8 edit,
                // for the Return handling in sistemaDataGridView_KeyUp.
                this.coluna = false;

                // e.RowIndex indexes Sistema.Rows directly, which relies on grid order matching
                // table order.
                System.Data.DataRow sys_row = this.loopDataSet.Sistema.Rows[e.RowIndex];
                foreach (System.Data.DataRow row in this.loopDataSet.Painel.Rows) {
                    if (sys_row[13].ToString() == row[0].ToString()) {
                        if ((e.ColumnIndex == 2)) {
                            // Row 0's loop count is accepted as typed. On other rows a blank,
                            // negative or over-99 value falls back to 0. Example: 120 becomes 0,
                            // and the 0 written back passes on the next call.
                            if (e.RowIndex == 0) {
                            } else if (!(sys_row[2].ToString() != "" && Convert.ToInt16(sys_row[2]) >= 0) || Convert.ToInt16(sys_row[2]) > 99) 
                                this.sistemaDataGridView[2, e.RowIndex].Value = 0;
                            this.altera = true;
                        } else if (e.ColumnIndex == 6) {
                            if (row[0].ToString() == sys_row[13].ToString()) {
                                // The value may not exceed Painel column 6. A larger value shows a
                                // message with that maximum in mA and is replaced by it.
                                if ((Convert.ToSingle(sys_row[6]) > Convert.ToSingle(row[6]))) {
                                    System.Windows.Forms.MessageBox.Show("IAux. Out max = " + row[6].ToString() + "mA", textos(Textos.ERROR, lang), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    sys_row[6] = Convert.ToSingle(row[6]);
                                }
                            }
                            this.altera = true;
                        }
                        else if (e.ColumnIndex == 7)
                        {
                            // For PANEL types a blank standby time becomes 24 and one above 72 is
                            // cut to 72. Other types are held at 0.
                            if ((row[16].ToString() == "PANEL"))
                            {
                                if ((sys_row[7].ToString() == "")) { sys_row[7] = 24; } else if ((Convert.ToSingle(sys_row[7]) > 72f)) { sys_row[7] = 72; }
                            }
                            else if (((row[16].ToString() != "PANEL") && (Convert.ToSingle(sys_row[7]) != 0f))) sys_row[7] = 0;
                            // The value is then copied into column 7 of every row whose panel
                            // passes check_for_psu, so all those rows share one value. Only a
                            // value that differs is written: Mono's grid raises CellValueChanged
                            // again for an equal value, and this handler would never end.
                            for (int i = 0; i < this.sistemaBindingSource.Count; i++)
                            {
                                if ((this.check_for_psu(this.sistemaDataGridView[3, i].Value.ToString())) && Convert.ToSingle(this.sistemaDataGridView[7, i].Value) != Convert.ToSingle(sys_row[7]))
                                {
                                    this.sistemaDataGridView[7, i].Value = Convert.ToSingle(sys_row[7]);
                                }
                            }
                            // coluna tells the Return handler that a time was just spread to the
                            // other rows.
                            this.coluna = true;

                            this.altera = true;
                        }
                        else if ((e.ColumnIndex == 8)) {
                            // The alarm time follows the same pattern, with 30 for a blank cell
                            // and 60 as the cap. It is spread to rows passing check_for_psu, and
                            // only values that differ are written.
                            if (row[16].ToString() == "PANEL" ) {
                                if (( sys_row[8].ToString() == "")) { sys_row[8] = 30;} else if ((Convert.ToSingle(sys_row[8]) > 60f)) { sys_row[8] = 60; }
                            } else if ((row[16].ToString() != "PANEL" && Convert.ToSingle(sys_row[8]) != 0f)) sys_row[8] = 0;
                            for ( int i = 0; i < this.sistemaBindingSource.Count; i++) {
                                if ((this.check_for_psu(this.sistemaDataGridView[3, i].Value.ToString())) && Convert.ToSingle(this.sistemaDataGridView[8, i].Value) != Convert.ToSingle(sys_row[8])) {
                                    this.sistemaDataGridView[8, i].Value = Convert.ToSingle(sys_row[8]);
                                }
                            }
                            this.coluna = true;
                            this.altera = true;
                        }
                        // Only the first Painel row with the stored id is used.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// An empty handler for the DataError event keeps the DataGridView from showing its default
        /// error dialog when a cell value cannot be parsed or committed.
        /// </summary>
        private void sistemaDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        /// <summary>
        /// Handles three keys on the system grid. Delete removes the current system and its
        /// dependent rows after confirmation, Up and Down refilter the child grids to the newly
        /// reached row, and Return moves the selection after a time edit.
        /// </summary>
        private void sistemaDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) {
                if (this.sistemaBindingSource.Count > 0) {
                    // The blank main-panel row cannot be deleted by key.
                    if (((this.sistemaDataGridView.CurrentRow.Index == 0) && (this.sistemaDataGridView[3, 0].Value.ToString() == ""))) return;
                    else {
                        this.mensage = this.mensagem(Mensagens.REMOVE, " " + this.sistemaDataGridView.CurrentRow.Cells[3].Value.ToString()+ " ?");
                        // mensagem returns 0 when the user confirms.
                        if (this.mensage == 0) {
                            this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                            System.Data.DataRow sys_row = this.loopDataSet.Sistema.Rows[this.sislinha];

                            // remover as sirenes do dataset sirenes
                            this.sirenesBindingSource.MoveFirst();
                            // The binding sources are filtered to the current system, so these
                            // loops remove only that system's rows. Each RemoveCurrent lowers
                            // Count until the view is empty.
                            while (this.sirenesBindingSource.Count > 0) {
                                this.sirenesBindingSource.RemoveCurrent();
                                this.sirenesBindingSource.MoveNext();
                            }
                            this.errorProvider1.SetError(this.lblsireneconv, "");

                            // remover a interface do dataset interface
                            if (sys_row[3].ToString() == this.mainpanel) {
                                // The main panel loses all of its interfaces, while any other
                                // system loses only the current one.
                                while (this.sistemaInterfaceBindingSource.Count > 0) {
                                    this.sistemaInterfaceBindingSource.RemoveCurrent();
                                    this.sistemaInterfaceBindingSource.MoveNext();
                                }
                            } else if (sys_row[3].ToString() != this.mainpanel && this.sistemaInterfaceBindingSource.Count > 0) {
                                this.sistemaInterfaceBindingSource.RemoveCurrent();
                            }
                            this.acessoriosBindingSource.MoveFirst();
                            while (this.acessoriosBindingSource.Count > 0) {
                                this.acessoriosBindingSource.RemoveCurrent();
                                this.acessoriosBindingSource.MoveNext();
                            }
                            this.errorProvider1.SetError(this.lblacessorios, "");
                            // For models that pass check_for_psu, lacosBindingSource and
                            // lacoBindingSource are refiltered to this system's id and emptied the
                            // same way.
                            if (this.check_for_psu(sys_row[3].ToString())) {
                                this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                                this.lacosBindingSource.RemoveFilter();
                                this.lacosBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                                this.lacosBindingSource.MoveFirst();
                                while (this.lacosBindingSource.Count > 0) {
                                    lacosBindingSource.RemoveCurrent();
                                    this.lacosBindingSource.MoveNext();
                                }
                                this.lacoBindingSource.RemoveFilter();
                                this.lacoBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                                this.lacoBindingSource.MoveFirst();
                                while (this.lacoBindingSource.Count > 0) {
                                    this.lacoBindingSource.RemoveCurrent();
                                    this.lacoBindingSource.MoveNext();
                                }
                            }

                            // The system's loops are subtracted from the total before the row
                            // itself is handled.
                            foreach (System.Data.DataRow painel_row in this.loopDataSet.Painel.Rows) {
                                if ((painel_row[1].ToString() == sys_row[3].ToString())) {
                                    this.numlacostotal -= Convert.ToInt16(painel_row[2]);
                                    if (this.numlacostotal < 10) this.lbltotalacos.Text = "0" + this.numlacostotal.ToString(); else this.lbltotalacos.Text = this.numlacostotal.ToString();
                                    break;
                                }
                            }

                            // First case: the main panel is the only system, or there is no main
                            // panel and two rows remain. All of Sistema is cleared, the main panel
                            // and interface state is reset and btnpainel_Click is called. Whether
                            // tabPage3 is removed depends on central and the remaining count.
                            if ((sys_row[3].ToString() == this.mainpanel && this.sistemaBindingSource.Count == 1) || (!this.panelmain && this.sistemaBindingSource.Count == 2)) {
                                if (this.central == 1 && this.tabulador.TabCount == 3) this.tabulador.TabPages.Remove(this.tabPage3);
                                else if (this.central == 2 && this.tabulador.TabCount == 3) {
                                    if (this.sistemaBindingSource.Count == 1) this.tabulador.TabPages.Remove(this.tabPage3);
                                }
                                this.loopDataSet.Sistema.Clear();
                                this.intermain = this.panelmain = false;
                                this.mainpanel = this.mainterface = "";
                                this.btnpainel_Click(sender, e);
                                this.errorProvider1.SetError(this.lblsireneconv, "");
                                this.errorProvider1.SetError(this.lblacessorios, "");
                            } else if (sys_row[3].ToString() == this.mainpanel && this.sistemaBindingSource.Count > 1) {
                                this.sistemaDataGridView[2, 0].Value = 0;
                                this.sistemaDataGridView[3, 0].Value = "";
                                this.sistemaDataGridView[6, 0].Value = 0;
                                this.sistemaDataGridView[7, 0].Value = 24;
                                this.sistemaDataGridView[8, 0].Value = 30;
                                sys_row[10] = false;
                                sys_row[11] = false;
                                sys_row[12] = false;
                                this.sistemaDataGridView.Rows[0].DefaultCellStyle = new DataGridViewCellStyle {
                                    BackColor = Color.Red
                                };
                                this.sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);
                                this.sistemaDataGridView[3, 0].ErrorText = "";
                                this.sistemaDataGridView.Rows[0].ReadOnly = true;
                                this.errorProvider1.SetError(this.lblsireneconv, "");
                                this.errorProvider1.SetError(this.lblacessorios, "");
                                this.intermain = this.panelmain = false;
                                this.mainpanel = this.mainterface = "";
                                this.btnpainel_Click(sender, e);
                                if (this.tabulador.TabCount == 3) this.tabulador.TabPages.Remove(this.tabPage3);
                            } else if ((sys_row[3].ToString() != this.mainpanel) && this.sistemaBindingSource.Count >= 2) {
                                sys_row.Delete();
                            }
                            this.altera = true;
                            // EndEdit commits pending edits before the selection moves.
                            this.sistemaBindingSource.EndEdit();

                            // segundo: se existirem outros sistemas, 
                            if ( this.sistemaBindingSource.Count > 0 ) {
                                this.sistemaDataGridView.CurrentRow.Selected = false;
                                this.sistemaDataGridView[3, 0].Selected = true;
                                // The filters are set to id 0, so the child grids show no rows
                                // unless a system has id 0, until another system is picked.
                                this.sistemaInterfaceBindingSource.Filter = "idsistema=" + 0.ToString();
                                this.sirenesBindingSource.Filter = "idsistema=" + 0.ToString();
                                this.acessoriosBindingSource.Filter = "idsistema=" + 0.ToString();
                                this.versirenes();
                            } else {
                                // With Sistema empty, ids restart, so inserirpainel gives the next
                                // main panel id 1.
                                this.insiscol = 0;
                                if (this.tabulador.TabCount == 3) this.tabulador.TabPages.Remove(this.tabPage3);
                            }
                            verificar_limites();
                        }
                    }
                }
            } else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
                // Up and Down are handled on key release, after the grid has already moved, so
                // CurrentRow is the newly reached row.
                if (this.sistemaBindingSource.Count > 0) {
                    this.sislinha = this.sistemaDataGridView.CurrentRow.Index;
                    if (this.sislinha != -1) {
                        this.sistemaDataGridView.Select();
                        this.sistemaDataGridView1.Select();
                        this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                        this.sistemaInterfaceBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                        this.sirenesBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                        this.acessoriosBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                        this.versirenes();
                    }
                    this.sistemaDataGridView.Select();
                }
            } else if (e.KeyCode == Keys.Return) {
                if( this.sistemaDataGridView.CurrentCell != null) {
                    // After a column 7 or 8 edit, Return leaves the grid on row 1, below the only
                    // editable row. When coluna shows a time was just spread, the selection is
                    // moved back up to the edited cell and coluna is cleared.
                    if ((((this.sistemaDataGridView.CurrentCell.ColumnIndex == 7) || (this.sistemaDataGridView.CurrentCell.ColumnIndex == 8)) && ((this.sistemaBindingSource.Count >= 1 && this.sistemaDataGridView.CurrentRow.Index == 1 && this.coluna) ))) {
                        this.coluna = false;
                        this.sistemaDataGridView.CurrentCell.Selected = false;
                        this.sistemaDataGridView[this.sistemaDataGridView.CurrentCell.ColumnIndex, this.sistemaDataGridView.CurrentCell.RowIndex - 1].Selected = true;
                    }
                }
                verificar_limites();
            }
        }
        private void sistemaDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if ((this.sistemaDataGridView.Rows.Count > 0))
            {
                // tabela records which grid the context menu acts on: 0 for systems and 1 for
                // interfaces.
                this.tabela = 0;
                if (e.Button == MouseButtons.Right)
                {
                    // The menu item text names the current system's model before the menu opens at
                    // the mouse position.
                    this.deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + this.sistemaDataGridView.CurrentRow.Cells[3].Value.ToString() + " ?";
                    this.contextMenuStrip1.Show(Control.MousePosition);
                }
            }
        }
        /// <summary>
        /// Deletes the current interface after confirmation, then works out intermain and
        /// mainterface again from the interfaces that remain.
        /// </summary>
        private void sistemaInterfaceDataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (this.sistemaInterfaceBindingSource.Count > 0)
                {
                    this.siscol0linha = Convert.ToInt32(this.sistemaDataGridView.CurrentRow.Cells[0].Value);
                    this.mensage = this.mensagem(Mensagens.REMOVE, " " + this.sistemaInterfaceDataGridView.CurrentCell.Value.ToString() + " ?");
                    if (mensage == 0)
                    {
                        // Only names starting with INT or the second prefix tested are removed;
                        // other interfaces stay despite the confirmation. After an INT removal the
                        // filter is applied again with the id read from sistemaDataGridView.
                        if (this.sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString().StartsWith("INT"))
                        {
                            this.sistemaInterfaceBindingSource.RemoveCurrent();
                            this.sistemaInterfaceBindingSource.MoveFirst();
                            this.sistemaInterfaceBindingSource.Filter = "idsistema=" + this.siscol0linha.ToString();
                        }
                        else if (this.sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString().StartsWith("J-NET-ADV"))
                        {
                            this.sistemaInterfaceBindingSource.RemoveCurrent();
                        }

                        // With no interface left the main interface is cleared. With one left it
                        // becomes the main interface only if its name starts with INT.
                        if (this.sistemaInterfaceBindingSource.Count == 0)
                        {
                            this.intermain = false;
                            this.mainterface = "";
                            this.sistemaDataGridView.Select();
                        }
                        else if ((this.sistemaInterfaceBindingSource.Count == 1))
                        {
                            if (this.sistemaInterfaceDataGridView[2, 0].Value.ToString().StartsWith("J-NET-ADV"))
                            {
                                this.intermain = false;
                                this.mainterface = "";
                            }
                            else if (this.sistemaInterfaceDataGridView[2, 0].Value.ToString().StartsWith("INT"))
                            {
                                this.intermain = true;
                                this.mainterface = this.sistemaInterfaceDataGridView[2, 0].Value.ToString();
                            }
                        }


                        // altera and verificar_limites run only after a confirmed deletion.
                        this.altera = true;
                        this.verificar_limites();
                    }
                }
            }
        }
        /// <summary>
        /// Works like the system grid handler, but marks the interface grid and shows the interface
        /// name in the menu.
        /// </summary>
        private void sistemaInterfaceDataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if ((this.sistemaInterfaceDataGridView.Rows.Count > 0))
            {
                this.tabela = 1;
                if (e.Button == MouseButtons.Right)
                {
                    this.deleteToolStripMenuItem.Text = textos(Textos.REMOVE, lang) + this.sistemaInterfaceDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
                    this.contextMenuStrip1.Show(Control.MousePosition);
                }
            }
        }
    }
}
