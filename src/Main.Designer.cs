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
                            int quan1 = Math.Abs(Convert.ToInt16(sirenesDataGridView[1, e.RowIndex].Value));
                            sirenesDataGridView[3, e.RowIndex].Value = Math.Round(quan1 * Convert.ToSingle(sirenesLinha[4]), 2);

                            sirenesDataGridView[4, e.RowIndex].Value = Math.Round(quan1 * Convert.ToSingle(sirenesLinha[5]), 2);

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
                    mensage = mensagem(1, " " + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");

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
                    deleteToolStripMenuItem.Text = textos(125, lang) + sirenesDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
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
                            int quan1 = Math.Abs(Convert.ToInt16(acessoriosDataGridView[1, e.RowIndex].Value));
                            if (quan1 > Convert.ToInt16(acessoriosLinha[3]))
                            {
                                acessoriosDataGridView[1, e.RowIndex].Value = Convert.ToInt16(acessoriosLinha[3]);
                                acessoriosDataGridView[3, e.RowIndex].Value = Math.Round(Convert.ToInt16(acessoriosLinha[3]) * Convert.ToSingle(acessoriosLinha[4]), 2);
                                acessoriosDataGridView[4, e.RowIndex].Value = Math.Round(Convert.ToInt16(acessoriosLinha[3]) * Convert.ToSingle(acessoriosLinha[5]), 2);
                                break;
                            }

                            else if (!(quan1 > Convert.ToInt16(acessoriosLinha[3])))
                            {
                                acessoriosDataGridView[3, e.RowIndex].Value = Math.Round(quan1 * Convert.ToSingle(acessoriosLinha[4]), 2);
                                acessoriosDataGridView[4, e.RowIndex].Value = Math.Round(quan1 * Convert.ToSingle(acessoriosLinha[5]), 2);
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
                    mensage = mensagem(1, " " + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?");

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
                    deleteToolStripMenuItem.Text = textos(125, lang) + acessoriosDataGridView.CurrentRow.Cells[2].Value.ToString() + " ?";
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

                foreach (System.Data.DataRow linha in loopDataSet.Lacos.Rows)
                {
                    if (Convert.ToInt32(linha[0]) == siscol0linha && Convert.ToInt16(linha[1]) == tabLacos.SelectedIndex + 1) lacoscopy.ImportRow(linha);
                }

                foreach (System.Data.DataRow linha1 in loopDataSet.Laco.Rows)
                {
                    if (Convert.ToInt32(linha1[0]) == siscol0linha && Convert.ToInt16(linha1[1]) == tabLacos.SelectedIndex + 1) lacocopy.ImportRow(linha1);
                }
                tablaco = true;
            }
        }
    }
}
