/*
 * Adds the equipment chosen in lstequipment to one of thirteen loop grids on the Main form. The
 * index l, from 0 to 12, picks the grid and becomes loop number l + 1 in the rows that are
 * written. Each call first tries to add a Laco row for the current system row and loop, dropping
 * any exception from that step. It then adds a Lacos row with quantity 1 and marks it in the
 * matching grid. When that add raises ConstraintException, the quantity of the matching grid row
 * goes up by one instead. The method reads and writes siscol0linha, grupo, loopDataSet and
 * lacosBindingSource, which it shares with the rest of Main, and ends by setting altera.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Loop_Calculator
{
	public partial class Main : Form
	{
		/// <summary>
		/// l is a zero-based loop index: each case writes l + 1 into column 1 of both rows and uses
		/// the grid with that same number, so l = 4 writes loop 5 and uses laco5dataGridView. Any
		/// other l runs no case, yet the panels are still enabled and altera is still set.
		/// lstequipment must have a selected item, or the Lacos step throws a
		/// NullReferenceException that no catch here takes.
		/// </summary>
		private void inserirdisplaco(int l)
		{
			// When workspace is true, siscol0linha is reloaded from cell 0 of the current system
			// row. When it is false, the value already held by the field is reused for both new
			// rows. A null CurrentRow here would throw before any row is added.
			if (workspace)
			{
				siscol0linha = Convert.ToInt32(sistemaDataGridView.CurrentRow.Cells[0].Value);
			}
			// The chained assignment enables both panels, because the inner assignment yields true
			// for the outer one.
			pnlloopinfo.Enabled = (panelres.Enabled = true);
			txtcomentlaco.ForeColor = Color.Black;
			switch (l)
			{
			case 0:
				// Builds the Laco row for this system row and loop 1 with fixed starting values:
				// the cmbseccao selection, lblcomp parsed as an integer, zeros in columns 4, 8 and
				// 9, false in columns 5 to 7, and an empty string in column 10.
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 1;
					lacoRow[2] = cmbseccao.SelectedItem;
					// If lblcomp.Text is not an integer, Convert.ToInt32 throws here and the empty
					// catch below swallows it. No Laco row is then added, but the Lacos step still
					// runs.
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					// The bare catch drops any exception from building or adding this row, so
					// control always reaches the Lacos step.
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				// A device already listed on this loop breaks the Lacos key, and the catch raises
				// its count instead. Any other failure is not caught here.
				try
				{
					// Columns 0 to 3 hold the system row, loop number 1, a starting quantity of 1
					// and the current grupo. Column 4 holds the equipment text that the catch
					// below matches on.
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 1;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					// Text in txtiquisdispo or txtialarmdispo that Convert.ToSingle cannot read
					// throws a FormatException. The ConstraintException catch does not take it, so
					// it leaves the method before Select and before altera is set.
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					// The new row is addressed as the last entry, at index
					// lacosBindingSource.Count - 1, and cell 7 of that row in laco1dataGridView
					// gets Properties.Resources.Null.
					laco1dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					// Clearing the current row's selection before selecting cell 2 leaves only the
					// quantity cell of the new row highlighted.
					laco1dataGridView.CurrentRow.Selected = false;
					laco1dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					// Scans the rows counted by lacosBindingSource for the first whose cell 4 text
					// equals the selected equipment. If none matches, no quantity changes and the
					// exception is still consumed.
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco1dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							// Convert.ToInt16 reads the cell, so a quantity of 4 becomes 5 and is
							// written back into the grid cell. A stored value above 32767 would
							// make Convert.ToInt16 throw an OverflowException, which nothing here
							// catches.
							int quantidade = Convert.ToInt16(laco1dataGridView[2, i].Value);
							quantidade++;
							laco1dataGridView[2, i].Value = quantidade;
							laco1dataGridView.CurrentRow.Selected = false;
							laco1dataGridView.Rows[i].Cells[2].Selected = true;
							// Only the first matching row is raised, because break ends the scan.
							break;
						}
					}
				}
				// Focus moves to the loop 1 grid whether a row was added or a count was raised.
				laco1dataGridView.Select();
				break;
			// Case 1 repeats case 0 for loop 2: both rows carry 2 in column 1, and
			// laco2dataGridView is marked, searched and focused.
			case 1:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 2;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					// As in case 0, a failed Laco add for loop 2 is dropped silently and the Lacos
					// step follows.
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 2;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco2dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco2dataGridView.CurrentRow.Selected = false;
					laco2dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						// The match compares the text in the grid's cell 4, not the data row, with
						// the list selection.
						if (laco2dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco2dataGridView[2, i].Value);
							quantidade++;
							laco2dataGridView[2, i].Value = quantidade;
							laco2dataGridView.CurrentRow.Selected = false;
							laco2dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco2dataGridView.Select();
				break;
			// Case 2 handles loop 3: both rows carry 3 in column 1, and laco3dataGridView is used.
			case 2:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 3;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 3;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					// The row just added is again taken at index Count - 1 of lacosBindingSource
					// when setting cell 7 in this loop's grid.
					laco3dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco3dataGridView.CurrentRow.Selected = false;
					laco3dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco3dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco3dataGridView[2, i].Value);
							quantidade++;
							laco3dataGridView[2, i].Value = quantidade;
							laco3dataGridView.CurrentRow.Selected = false;
							laco3dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco3dataGridView.Select();
				break;
			// Case 3 handles loop 4 and uses laco4dataGridView for marking, duplicate counting and
			// focus.
			case 3:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 4;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 4;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco4dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco4dataGridView.CurrentRow.Selected = false;
					laco4dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco4dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							// If the existing row for this equipment holds 2 in cell 2, it holds 3
							// after this step.
							int quantidade = Convert.ToInt16(laco4dataGridView[2, i].Value);
							quantidade++;
							laco4dataGridView[2, i].Value = quantidade;
							laco4dataGridView.CurrentRow.Selected = false;
							laco4dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco4dataGridView.Select();
				break;
			// Case 4 handles loop 5: both rows carry 5 in column 1, and laco5dataGridView is used.
			case 4:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 5;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 5;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco5dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco5dataGridView.CurrentRow.Selected = false;
					laco5dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco5dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco5dataGridView[2, i].Value);
							quantidade++;
							laco5dataGridView[2, i].Value = quantidade;
							laco5dataGridView.CurrentRow.Selected = false;
							laco5dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco5dataGridView.Select();
				break;
			// Case 5 handles loop 6 and works on laco6dataGridView.
			case 5:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 6;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 6;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco6dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco6dataGridView.CurrentRow.Selected = false;
					laco6dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco6dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco6dataGridView[2, i].Value);
							quantidade++;
							laco6dataGridView[2, i].Value = quantidade;
							laco6dataGridView.CurrentRow.Selected = false;
							laco6dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				// Focus goes to laco6dataGridView after either the add or the count increase.
				laco6dataGridView.Select();
				break;
			// Case 6 handles loop 7 and works on laco7dataGridView.
			case 6:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 7;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 7;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco7dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco7dataGridView.CurrentRow.Selected = false;
					laco7dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco7dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco7dataGridView[2, i].Value);
							quantidade++;
							laco7dataGridView[2, i].Value = quantidade;
							laco7dataGridView.CurrentRow.Selected = false;
							laco7dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco7dataGridView.Select();
				break;
			// Case 7 handles loop 8 and works on laco8dataGridView.
			case 7:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 8;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 8;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco8dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco8dataGridView.CurrentRow.Selected = false;
					laco8dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco8dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco8dataGridView[2, i].Value);
							quantidade++;
							laco8dataGridView[2, i].Value = quantidade;
							laco8dataGridView.CurrentRow.Selected = false;
							laco8dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco8dataGridView.Select();
				break;
			// Case 8 handles loop 9 and works on laco9dataGridView.
			case 8:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 9;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 9;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco9dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco9dataGridView.CurrentRow.Selected = false;
					laco9dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco9dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco9dataGridView[2, i].Value);
							quantidade++;
							laco9dataGridView[2, i].Value = quantidade;
							laco9dataGridView.CurrentRow.Selected = false;
							laco9dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco9dataGridView.Select();
				break;
			// Case 9 handles loop 10: both rows carry 10 in column 1, and laco10dataGridView is
			// used.
			case 9:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 10;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 10;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco10dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco10dataGridView.CurrentRow.Selected = false;
					laco10dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco10dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco10dataGridView[2, i].Value);
							quantidade++;
							laco10dataGridView[2, i].Value = quantidade;
							laco10dataGridView.CurrentRow.Selected = false;
							laco10dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco10dataGridView.Select();
				break;
			// Case 10 handles loop 11 and works on laco11dataGridView.
			case 10:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 11;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 11;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco11dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco11dataGridView.CurrentRow.Selected = false;
					laco11dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco11dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco11dataGridView[2, i].Value);
							quantidade++;
							laco11dataGridView[2, i].Value = quantidade;
							laco11dataGridView.CurrentRow.Selected = false;
							laco11dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco11dataGridView.Select();
				break;
			// Case 11 handles loop 12 and works on laco12dataGridView.
			case 11:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 12;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 12;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco12dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco12dataGridView.CurrentRow.Selected = false;
					laco12dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco12dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco12dataGridView[2, i].Value);
							quantidade++;
							laco12dataGridView[2, i].Value = quantidade;
							laco12dataGridView.CurrentRow.Selected = false;
							laco12dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco12dataGridView.Select();
				break;
			// Case 12 is the last handled index: it writes loop 13 and works on
			// laco13dataGridView. Any l above 12 falls past the switch with nothing added.
			case 12:
				try
				{
					DataRow lacoRow = loopDataSet.Laco.NewRow();
					lacoRow[0] = siscol0linha;
					lacoRow[1] = 13;
					lacoRow[2] = cmbseccao.SelectedItem;
					lacoRow[3] = Convert.ToInt32(lblcomp.Text);
					lacoRow[4] = 0;
					lacoRow[5] = false;
					lacoRow[6] = false;
					lacoRow[7] = false;
					lacoRow[8] = 0;
					lacoRow[9] = 0;
					lacoRow[10] = "";
					loopDataSet.Laco.Rows.Add(lacoRow);
				}
				catch
				{
				}
				try
				{
					DataRow lacosRow = loopDataSet.Lacos.NewRow();
					lacosRow[0] = siscol0linha;
					lacosRow[1] = 13;
					lacosRow[2] = 1;
					lacosRow[3] = grupo;
					lacosRow[4] = lstequipment.SelectedItem.ToString();
					lacosRow[5] = Convert.ToSingle(txtiquisdispo.Text);
					lacosRow[6] = Convert.ToSingle(txtialarmdispo.Text);
					loopDataSet.Lacos.Rows.Add(lacosRow);
					laco13dataGridView[7, lacosBindingSource.Count - 1].Value = Properties.Resources.Null;
					laco13dataGridView.CurrentRow.Selected = false;
					laco13dataGridView.Rows[lacosBindingSource.Count - 1].Cells[2].Selected = true;
				}
				catch (ConstraintException)
				{
					for (int i = 0; i < lacosBindingSource.Count; i++)
					{
						if (laco13dataGridView[4, i].Value.ToString() == lstequipment.SelectedItem.ToString())
						{
							int quantidade = Convert.ToInt16(laco13dataGridView[2, i].Value);
							quantidade++;
							laco13dataGridView[2, i].Value = quantidade;
							laco13dataGridView.CurrentRow.Selected = false;
							laco13dataGridView.Rows[i].Cells[2].Selected = true;
							break;
						}
					}
				}
				laco13dataGridView.Select();
				break;
			}
			// altera is set after every case, and also when l matched no case. It is not set when
			// an exception escaped the Lacos step, such as a parse failure or a missing selection.
			altera = true;
		}
	}
}
