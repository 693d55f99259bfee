using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EBarimt_Staffs;
using EMD_Staffs;
using static EMD_Staffs.Actions;
using PluginInterface;
using Application = System.Windows.Forms.Application;

namespace QuaraTo
{
	public partial class PMain : FormPlugin
	{
		/// <summary>
		/// Сонгосон зүйлийн өртөг өөрчлөгдөх event
		/// </summary>
		/// <param name="sender">Event sender source</param>
		/// <param name="e">ChangingEventArgs parameters</param>
		private void TotalEdit_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// An emptied editor stores zero so the recalculation never converts an empty value.
			if (e.NewValue.ToString() == string.Empty)
			{
				bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371343210), 0M);
			}
			else
			{
				bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371343210), Convert.ToDecimal(e.NewValue));
			}
			// Refreshing before recalculation makes the focused row reflect the new value that the
			// recalculation reads.
			bandedGridView1.RefreshData();
			this.RecalculateRow(r.bw(1371343210));
		}

        private void DiscountEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue.ToString() == string.Empty)
            {
                bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371359131), 0M);
            }
            else
            {
                bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371359131), Convert.ToDecimal(e.NewValue));
            }
            bandedGridView1.RefreshData();
            this.RecalculatePayable();
        }


		private void RecalculateRow(string fieldName)
		{
			DataRow data;
			decimal num = 0M;
			decimal num2 = 0M;
			decimal num3 = 0M;
			decimal num4 = 0M;
			decimal num5 = 0M;

			
			if (!NULL.Contains(bandedGridView1.GetFocusedDataRow()[(r.bw(1371343104))]))
			{
				num = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343126)]))
			{
				num2 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343126)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
			{
				num3 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341566)]))
			{
				num4 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341566)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
			{
				num5 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
			}
			int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);

			data = this.ds.Tables[tDetails].Rows[dataSourceRowIndex];
			
			// A zero quantity skips everything, so neither branch divides by it.
			if (num != 0.0M)
			{
				// Lines of receipt type 1 with the flag set keep the total fixed and derive the
				// unit price from it, since the payable amount depends on the discount.
				if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343126)] = num3 / num;
					data[r.bw(1371359206)] = num3 - num5;
					return;
				}
				else
				{

					if (fieldName == r.bw(1371343104))
					{

						// A quantity change outside the flagged case resets the discount, making
						// payable equal to the total.
						data[r.bw(1371343210)] = num2 * num;
						data[r.bw(1371359131)] = 0M;
						data[r.bw(1371359206)] = num2 * num;
					}
					if (fieldName == r.bw(1371343210))
					{
						data[r.bw(1371343126)] = num3 / num;
					}
				}
			}
		}

		private void RecalculatePayable()
		{
			decimal num = 0M;
			decimal num2 = 0M;
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
			{
				num = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
			{
				num2 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
			}

			int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);

			// Payable is only recomputed for flagged lines of receipt type 1; other lines keep
			// payable equal to the total.
			if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(this.ds.Tables[tDetails].Rows[dataSourceRowIndex][r.bw(1371358744)]))
			{
				ds.Tables[tDetails].Rows[dataSourceRowIndex][r.bw(1371359206)] = num - num2;
			}
		}

		private void DetailsView_RowStyle(object sender, RowStyleEventArgs e)
		{
			if (!NULL.Contains(this.bandedGridView1.GetRowCellValue(e.RowHandle, r.bw(1371341013))) && Convert.ToInt32(this.bandedGridView1.GetRowCellValue(e.RowHandle, r.bw(1371341013))) == 1)
			{
				e.HighPriority = true;
				e.Appearance.BackColor = Color.LightGray;
			}
		}


		private void DetailsView_ShownEditor(object sender, EventArgs e)
		{
			GridView gridView = sender as GridView;

			// Lines with status 1 are locked: any editor is closed at once, and the row-style
			// handler paints them grey.
			if (!NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371341013))) && Convert.ToInt32(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371341013))) == 1)
			{
				gridView.CloseEditor();
			}

			else if (NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))) || Convert.ToBoolean(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))))
			{
				if (gridView.FocusedColumn.FieldName == r.bw(1371341363) && gridView.ActiveEditor is LookUpEdit)
				{
					LookUpEdit lookUpEdit = (LookUpEdit)gridView.ActiveEditor;
					DataTable dataTable = lookUpEdit.Properties.DataSource as DataTable;
					
					// A new view is made each time the editor opens; DetailsView_HiddenEditor
					// disposes it when the editor closes.
					this.dView = new DataView(dataTable);
					
					string text = gridView.GetFocusedDataRow()[r.bw(1371342624)].ToString();
					// Defaults of 5 and -1 go into the filter when the current medicine has no
					// matching row or the values are empty.
					int num = 5;
					int num2 = -1;
					int num3 = NULL.Contains(gridView.GetFocusedDataRow()[r.bw(1371341363)]) ? -1 : Convert.ToInt32(gridView.GetFocusedDataRow()[r.bw(1371341363)]);

					DataRow[] array = this.ds.Tables[tchoose].Select(r.bw(1371363563) + num3.ToString());

					if (array.Length != 0 && !NULL.Contains(array[0][r.bw(1371341013)]))
					{
						num = Convert.ToInt32(array[0][r.bw(1371341013)]);
					}
					if (array.Length != 0 && !NULL.Contains(array[0][r.bw(1371347800)]))
					{
						num2 = Convert.ToInt32(array[0][r.bw(1371347800)]);
					}
					this.dView.RowFilter = r.bw(1371367811) + text + r.bw(1371366472) + num.ToString() + r.bw(1371366482) + num2.ToString();
					lookUpEdit.Properties.DataSource = this.dView;
				}
				return;
			}
			else if (!NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))) && !Convert.ToBoolean(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))))
			{
				if (gridView.FocusedColumn.FieldName == r.bw(1371341363))
				{
					gridView.CloseEditor();
				}
			}
		}


		private void DetailsView_HiddenEditor(object sender, EventArgs e)
		{
			if (this.dView != null)
			{
				this.dView.Dispose();
				this.dView = null;
			}
			this.bandedGridView1.UpdateSummary();
		}
		private void DetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Writes made while the flag is false, such as in ApplyAggregate, are ignored here.
			if (!this.handleCellChanges)
			{
				return;
			}
			if (e.Column.FieldName == r.bw(1371359116))
			{
                this.bandedGridView1.UpdateSummary();
			}

			if (e.Column.FieldName == r.bw(1371341363))
			{
				int num = -1;
				decimal num2;
				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341363)]))
				{
					num = Convert.ToInt32(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341363)]);
					// array[0] is used below without a length check, so the medicine id must exist
					// in the table.
					DataRow[] array = this.ds.Tables[tchoose].Select(r.bw(1371363563) + num.ToString());

					num2 = 0.0M;
					decimal unitPrice = 0.0M ;
					decimal unitDiscount = 0.0M ;


					if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359148)]))
					{
						num2 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359148)]);
					}
					if (!NULL.Contains(array[0][r.bw(1371359099)]))
					{
						unitPrice = Convert.ToDecimal(array[0][r.bw(1371359099)]);
					}
					if (!NULL.Contains(array[0][r.bw(1371349375)]))
					{
						unitDiscount = Convert.ToDecimal(array[0][r.bw(1371349375)]);
					}
					int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);
					DataRow data = this.ds.Tables[tDetails].Rows[dataSourceRowIndex];


					// Flagged lines of receipt type 1 carry the insurance discount from the
					// medicine row; other lines get zero discount and pay the full price.
					if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
					{
						data[r.bw(1371359099)] = unitPrice;
						data[r.bw(1371349375)] = unitDiscount;
						data[r.bw(1371359052)] = unitPrice - unitDiscount;
						data[r.bw(1371341566)] = unitPrice * num2;
						data[r.bw(1371343224)] = unitDiscount * num2;
						data[r.bw(1371359137)] = (unitPrice - unitDiscount) * num2;
						data[r.bw(1371343126)] = unitPrice;
						data[r.bw(1371343210)] = unitPrice * num2;
						data[r.bw(1371359131)] = unitDiscount * num2;
						data[r.bw(1371359206)] = (unitPrice - unitDiscount) * num2;

					}
					else
					{
						data[r.bw(1371359099)] = unitPrice;
						data[r.bw(1371349375)] = 0.0m;
						data[r.bw(1371359052)] = unitPrice;
						data[r.bw(1371341566)] = unitPrice * num2;
						data[r.bw(1371343224)] = 0.0m;
						data[r.bw(1371359137)] = unitPrice * num2;
						data[r.bw(1371343126)] = unitPrice;
						data[r.bw(1371343210)] = unitPrice * num2;
						data[r.bw(1371359131)] = 0.0m;
						data[r.bw(1371359206)] = unitPrice * num2;
					}
				
					if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359116)]))
					{
						// For unflagged lines, a set aggregate replaces the unit price with the
						// aggregate's list price and reprices the current quantity.
						if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
						{
							int num3 = Convert.ToInt32(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359116)]);
							num2 = 0.0M;
							if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]))
							{
								num2 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
							}

							decimal num4 = Convert.ToDecimal(this.ds.Tables[tInfo].Select(r.bw(1371367647) + num3.ToString())[0][r.bw(1371347067)]);
							data[r.bw(1371343126)] = num4;
							data[r.bw(1371343210)] = num4 * num2;
							data[r.bw(1371359131)] = 0M;
							data[r.bw(1371359206)] = num4 * num2;
						}
						else
						{
							object obj2 = DBNull.Value;

							// For flagged lines, the aggregate is reloaded from the database for
							// the new medicine; an empty result clears it.
							DBRes.Fill(this.ds, r.bw(1371366536) + num.ToString() + r.bw(1371366621), r.bw(1371371801));

							if (this.ds.Tables[r.bw(1371371801)].Rows.Count > 0)
							{
								obj2 = this.ds.Tables[r.bw(1371371801)].Rows[0][0];
							}
							data[r.bw(1371358780)] = false;

							if (NULL.Contains(obj2))
							{
								data[r.bw(1371357764)] = DBNull.Value;
								data[r.bw(1371359116)] = DBNull.Value;
							}
							else
							{
								data[r.bw(1371357764)] = DBNull.Value;
								data[r.bw(1371359116)] = obj2;
							}
						}
					}
				}
				else
				{
					
					// Clearing the medicine zeroes every price field and clears the aggregate
					// links.
					int dataSourceRowIndex2 = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);
					
					DataRow data = this.ds.Tables[tDetails].Rows[dataSourceRowIndex2];
					data[r.bw(1371359099)] = 0.0m;
					data[r.bw(1371349375)] = 0.0m;
					data[r.bw(1371359052)] = 0.0m;
					data[r.bw(1371341566)] = 0.0m;
					data[r.bw(1371343224)] = 0.0m;
					data[r.bw(1371359137)] = 0.0m;
					data[r.bw(1371343126)] = 0.0m;
					data[r.bw(1371343210)] = 0.0m;
					data[r.bw(1371359131)] = 0.0m;
					data[r.bw(1371359206)] = 0.0m;
					data[r.bw(1371357764)] = DBNull.Value;
					data[r.bw(1371359116)] = DBNull.Value;
				}
				this.bandedGridView1.UpdateSummary();
			}
		}
		

		private void ApplyAggregate(object value)
		{
			int num = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);
			DataRow data = this.ds.Tables[tDetails].Rows[num];
			// Clearing the flag makes DetailsView_CellValueChanged ignore this write, so setting
			// the aggregate does not trigger the medicine recalculation again.
			this.handleCellChanges = false;
			data[r.bw(1371359116)] = value;
			
			this.handleCellChanges = true;
			int num2 = -1;

			if (!NULL.Contains(value))
			{
				num2 = Convert.ToInt32(value);
				// Indexing array[0] assumes the aggregate id exists in the table; an unknown id
				// throws.
				DataRow[] array = this.ds.Tables[tInfo].Select(r.bw(1371367647) + num2.ToString());
				if (this.settingp)
				{
					data[r.bw(1371357764)] = array[0][r.bw(1371357764)];
				}
				decimal num3 = 0.0M;
				decimal num5 = 0.0M;
				decimal num6 = 1.0M;
				decimal num7 = 0.0M;
				decimal num8 = 1.0M;
				decimal num9 = 1.0M;
				decimal num10 = 0.0M;
				bool flagvn = false;

				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]))
				{
					num3 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
				}
				if (!NULL.Contains(data[r.bw(1371359148)]))
				{
					num8 = Convert.ToDecimal(data[r.bw(1371359148)]);
				}
				if (!NULL.Contains(data[r.bw(1371342388)]) && Convert.ToDecimal(data[r.bw(1371342388)]) != 0.0m)
				{
					num9 = Convert.ToDecimal(data[r.bw(1371342388)]);
				}

				if (!NULL.Contains(data[r.bw(1371359099)]))
				{
					num10 = Convert.ToDecimal(data[r.bw(1371359099)]);
				}
				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
				{
					Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
				}
				if (!NULL.Contains(array[0][r.bw(1371347067)]) && Convert.ToDecimal(array[0][r.bw(1371347067)]) != 0.0M)
				{
					num5 = Convert.ToDecimal(array[0][r.bw(1371347067)]);
				}
				else
				{
					// A zero or missing list price stops here, because later steps divide by it.
					SetOrShowErrMsg((r.bw(1371371885)));
					return;
				}
				if (!NULL.Contains(array[0][r.bw(1371359169)]) && Convert.ToDecimal(array[0][r.bw(1371359169)]) != 0.0M)
				{
					num6 = Convert.ToDecimal(array[0][r.bw(1371359169)]);
				}
				if (!NULL.Contains(array[0][r.bw(1371359188)]))
				{
					flagvn = Convert.ToBoolean(array[0][r.bw(1371359188)]);
				}
	
				data[r.bw(1371343126)] = num5;
				data[r.bw(1371359188)] = flagvn;
				data[r.bw(1371358780)] = false;
				data[r.bw(1371359169)] = num6;
				if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					decimal num11 = 0M;
					object obj = null;
					DataRow[] array2 = this.ds.Tables[tchoose].Select(r.bw(1371363563) + data[r.bw(1371341363)].ToString());
					// A matching type code on the medicine row takes the prescribed amount
					// directly and skips the database lookup.
					if (array2.Length != 0 && !NULL.Contains(array2[0][r.bw(1371347965)]) && array2[0][r.bw(1371347965)].ToString() == r.bw(1371371964))
					{
						obj = num8;
					}
					// LookupQuantity returns null both when the query fails and when it finds no
					// row; either case falls through to the price-ratio rules.
					if (obj == null)
					{
						obj = this.LookupQuantity(num2, Convert.ToInt32(data[r.bw(1371341363)]), num8);
					}
					if (obj != null)
					{
						num11 = Convert.ToDecimal(obj);
					}
					else
					{
						if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
						{
							num7 = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
						}
						// Prescribed amount is converted by the divisor, which is 1 when unset or
						// zero so these divisions never divide by zero. Example: 20 prescribed
						// with a divisor of 10 gives 2.
						decimal num12 = num8 / num9;
						decimal num13 = num10 * num9;
						decimal num14 = num5;
						if (num6 > 1.0M)
						{
							// A multiplier above 1 rescales the list price by the divisor before
							// it is compared with the stored unit price.
							num14 = num5 / num6 * num9;
						}
						// When the stored unit price is below the list price: a list/stored ratio
						// under 2 keeps the prescribed quantity scaled to packs and marks the
						// line; otherwise (a stored price of zero included) quantity is derived
						// from the current total divided by the list price.
						if (num13 < num14)
						{
							if (num13 != 0 && num14 / num13 < 2.0M)
							{
								if (num6 == 1.0M)
								{
									num11 = num12;
								}
								else
								{
									num11 = num12 * (num9 / num6);
								}
								data[r.bw(1371358780)] = true;
							}
							else
							{
								num11 = num7 / num5;
							}
						}
						else
						{
							// Stored-to-list price ratio decides the quantity band. Example with a
							// divisor of 1: stored 130, list 100 gives 1.3, so quantity stays at
							// the prescribed amount; 160/100 gives 1.6, so quantity is 1.5 times
							// it; 190/100 gives 1.9, so it is doubled.
							decimal num15 = num13 / num14;
							
							if (num15 < 2.0M)
							{
								if (num6 == 1.0M)
								{
									if (num15 >= 1.0M && num15 <= 1.33M)
									{
										num11 = num12;
									}
									if (num15 > 1.33M && num15 <= 1.75M)
									{
										num11 = num12 * 1.5M;
									}
									if (num15 > 1.75M && num15 < 2.0M)
									{
										num11 = num12 * 2.0M;
									}
								}
								else
								{
									num11 = num12 * (num9 / num6);
								}
								data[r.bw(1371358780)] = true;
							}
							else
							{
								// For ratios of 2 or more, the ratio is accepted only within 30%
								// of the divisor. Example: a divisor of 10 accepts ratios from 7
								// to 13, and then the prescribed amount is used unchanged.
								decimal num16 = 0.3M;
								if (num15 >= num9 - num16 * num9 && num15 <= num9 + num16 * num9)
								{
									num11 = num8;
									data[r.bw(1371358780)] = true;
								}
								else
								{
									num11 = num7 / num5;
								}
							}
						}
					}
					// When the flag from the aggregate row is set, the chosen quantity is
					// multiplied back by the multiplier.
					if (flagvn)
					{
						num11 = num11 * num6;
					}
					data[r.bw(1371343104)] = num11;
					// Unit price is recomputed from the unchanged total. A derived quantity of
					// zero keeps the list price set above.
					if (num11 != 0) data[r.bw(1371343126)] = Convert.ToDecimal(data[r.bw(1371343210)]) / num11;
				}
				// Unflagged lines price the current quantity at the list price with no discount
				// and end here.
				if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343210)] = num5 * num3;
					data[r.bw(1371359131)] = 0M;
					data[r.bw(1371359206)] = num5 * num3;
					return;
				}
			}
			else
			{
				data[r.bw(1371357764)] = null;
				if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343126)] = 0M;
					data[r.bw(1371343210)] = 0M;
					data[r.bw(1371359131)] = 0M;
					data[r.bw(1371359206)] = 0M;
				}
				// The multiplier goes back to 1 when the aggregate is cleared.
				data[r.bw(1371359169)] = 1;
			}
		}
		private void BtnJorList_Click(object sender, EventArgs e)
		{
			var frmJor = new FND_JorList() { Conn = this.Conn, IsUrtHugatsaatEmSupp = this.settingc };
			frmJor.ShowDialog();
			frmJor.Dispose();
		}
		private void BtnManual_Click(object sender, EventArgs e)
		{
			if (File.Exists(Application.StartupPath + r.bw(1371371909)))
			{
				Process.Start(new ProcessStartInfo
				{
					FileName = Application.StartupPath + r.bw(1371371909)
				});
				return;
			}
			MessageBox.Show(this.ParentForm, r.bw(1371372029));
		}
		private void BtnCheckGuide_Click(object sender, EventArgs e)
		{
			var frmZaavar = new FND_JorCheckZaavar();
			frmZaavar.ShowDialog();
			frmZaavar.Dispose();
		}
		private void BtnItemList_Click(object sender, EventArgs e)
		{
			FND_ItemList fnd_ItemList = new FND_ItemList();
			fnd_ItemList.Conn = this.Conn;
			fnd_ItemList.ShowDialog();
			fnd_ItemList.Dispose();
		}
		private void BtnCheckInsured_Click(object sender, EventArgs e)
		{
			var frmDaatgal = new FTulburCheckDaatguulagch() { Conn = Conn };
			frmDaatgal.tbRegno.EditValue = this.textEdit11.EditValue;
			frmDaatgal.ShowDialog();
			frmDaatgal.Dispose();
		}

		private object LookupQuantity(int aggregateId, int itemId, decimal amount)
		{
			object result = null;
			DataSet dataSet = new DataSet();
			// Shared parameters are cleared first so values from an earlier call are not sent with
			// this query.
			if (DBRes.Params != null)
			{
				DBRes.Params.Clear();
			}
			DBRes.AddParam(new SqlParameter(r.bw(1371371992), System.Data.SqlDbType.Int)).Value = aggregateId;
			DBRes.AddParam(new SqlParameter(r.bw(1371341345), System.Data.SqlDbType.Int)).Value = itemId;
			DBRes.AddParam(new SqlParameter(r.bw(1371371558), System.Data.SqlDbType.Decimal)).Value = amount;
			if (!DBRes.Fill(dataSet, r.bw(1371371578), r.bw(1371363789)))
			{
				return null;
			}
			if (dataSet.Tables[r.bw(1371363789)].Rows.Count > 0)
			{
				result = dataSet.Tables[r.bw(1371363789)].Rows[0][r.bw(1371343104)];
			}
			dataSet.Tables.Clear();
			dataSet.Dispose();
			return result;
		}
	}
}
