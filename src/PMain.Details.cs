/*
 * Keeps the focused row of the details grid bandedGridView1 priced consistently as the user edits
 * a total or discount, picks an item in the r.bw(1371341363) column or sets an aggregate in the
 * r.bw(1371359116) column; it also opens helper dialogs from buttons. Editor events read the
 * focused grid row but write to the row of ds.Tables[tDetails] at the focused row's data source
 * index, so the grid and that table must hold the same rows. Pricing branches on whether
 * emd_receipt.receiptType is 1 and the row's r.bw(1371358744) column is true: such rows keep their
 * total and derive unit price or quantity from it, while others multiply a price by quantity and
 * zero the discount. The handleCellChanges field lets ApplyAggregate write the aggregate column
 * without re-entering the cell-change handler. The dView field holds a filtered lookup view from
 * when an editor is shown until it is hidden.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
			// An emptied editor stores 0 rather than a blank cell, so RecalculateRow reads a
			// number for the total.
			if (e.NewValue.ToString() == string.Empty)
			{
				bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371343210), 0M);
			}
			else
			{
				bandedGridView1.SetRowCellValue(bandedGridView1.FocusedRowHandle, r.bw(1371343210), Convert.ToDecimal(e.NewValue));
			}
			bandedGridView1.RefreshData();
			// Passing the total column's name selects RecalculateRow's unit-price branch: for
			// example, a total of 150 over a quantity of 3 gives a unit price of 50.
			this.RecalculateRow(r.bw(1371343210));
		}

        /// <summary>
        /// Writes the edited discount to the focused row, storing 0 for an emptied editor, then
        /// lets RecalculatePayable update the payable amount; unlike a total edit, this leaves unit
        /// price and quantity unchanged.
        /// </summary>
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


		/// <summary>
		/// Recomputes the focused row after the column named by fieldName changed. Absent values
		/// read as 0. Nothing is written when quantity is 0, which also keeps the divisions by
		/// quantity away from zero.
		/// </summary>
		private void RecalculateRow(string fieldName)
		{
			DataRow data;
			decimal quantity = 0M;
			decimal unitPrice = 0M;
			decimal total = 0M;
			decimal orderAmount = 0M;
			decimal discount = 0M;

			
			if (!NULL.Contains(bandedGridView1.GetFocusedDataRow()[(r.bw(1371343104))]))
			{
				quantity = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343126)]))
			{
				unitPrice = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343126)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
			{
				total = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341566)]))
			{
				orderAmount = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341566)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
			{
				discount = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
			}
			int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);

			data = this.ds.Tables[tDetails].Rows[dataSourceRowIndex];
			
			if (quantity != 0.0M)
			{
				// Rows of receipt type 1 whose r.bw(1371358744) column is true keep their total
				// whatever fieldName is: unit price follows the total and payable becomes total
				// minus discount. For example, total 200, quantity 4 and discount 20 give 50 and
				// 180.
				if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343126)] = total / quantity;
					data[r.bw(1371359206)] = total - discount;
					return;
				}
				else
				{

					// Otherwise a quantity change re-prices from unit price and drops the
					// discount: a unit price of 20 and a quantity of 4 give a total and payable of
					// 80. A total change only re-derives unit price, and any other fieldName
					// leaves the row as it is.
					if (fieldName == r.bw(1371343104))
					{

						data[r.bw(1371343210)] = unitPrice * quantity;
						data[r.bw(1371359131)] = 0M;
						data[r.bw(1371359206)] = unitPrice * quantity;
					}
					if (fieldName == r.bw(1371343210))
					{
						data[r.bw(1371343126)] = total / quantity;
					}
				}
			}
		}

		/// <summary>
		/// Sets payable to total minus discount (for example, 300 minus 45 gives 255), but only on
		/// rows of receipt type 1 whose r.bw(1371358744) column is true; other rows are not
		/// touched.
		/// </summary>
		private void RecalculatePayable()
		{
			decimal total = 0M;
			decimal discount = 0M;
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
			{
				total = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
			}
			if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
			{
				discount = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
			}

			int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);

			if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(this.ds.Tables[tDetails].Rows[dataSourceRowIndex][r.bw(1371358744)]))
			{
				ds.Tables[tDetails].Rows[dataSourceRowIndex][r.bw(1371359206)] = total - discount;
			}
		}

		/// <summary>
		/// Rows whose r.bw(1371341013) column equals 1 are painted light gray, and HighPriority
		/// gives this row color precedence over the view's other appearance settings.
		/// </summary>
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

			// A row whose r.bw(1371341013) column is 1, which is one of the rows RowStyle grays
			// out, has its editor closed as soon as it opens, so none of its cells can be edited.
			if (!NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371341013))) && Convert.ToInt32(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371341013))) == 1)
			{
				gridView.CloseEditor();
			}

			else if (NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))) || Convert.ToBoolean(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))))
			{
				// When the r.bw(1371358744) column is absent or true and the item column's lookup
				// opens, its list is narrowed by the row's r.bw(1371342624) value plus the status
				// and r.bw(1371347800) value of the currently chosen item in tchoose.
				if (gridView.FocusedColumn.FieldName == r.bw(1371341363) && gridView.ActiveEditor is LookUpEdit)
				{
					LookUpEdit lookUpEdit = (LookUpEdit)gridView.ActiveEditor;
					DataTable dataTable = lookUpEdit.Properties.DataSource as DataTable;
					
					// The view is kept in the dView field rather than a local so that
					// DetailsView_HiddenEditor can dispose it when the editor closes.
					this.dView = new DataView(dataTable);
					
					string text = gridView.GetFocusedDataRow()[r.bw(1371342624)].ToString();
					// Without a matching tchoose row, or with absent values in it, the filter uses
					// a status of 5 and -1.
					int status = 5;
					int num2 = -1;
					int medicineId = NULL.Contains(gridView.GetFocusedDataRow()[r.bw(1371341363)]) ? -1 : Convert.ToInt32(gridView.GetFocusedDataRow()[r.bw(1371341363)]);

					DataRow[] array = this.ds.Tables[tchoose].Select(r.bw(1371363563) + medicineId.ToString());

					if (array.Length != 0 && !NULL.Contains(array[0][r.bw(1371341013)]))
					{
						status = Convert.ToInt32(array[0][r.bw(1371341013)]);
					}
					if (array.Length != 0 && !NULL.Contains(array[0][r.bw(1371347800)]))
					{
						num2 = Convert.ToInt32(array[0][r.bw(1371347800)]);
					}
					this.dView.RowFilter = r.bw(1371367811) + text + r.bw(1371366472) + status.ToString() + r.bw(1371366482) + num2.ToString();
					lookUpEdit.Properties.DataSource = this.dView;
				}
				return;
			}
			else if (!NULL.Contains(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))) && !Convert.ToBoolean(this.bandedGridView1.GetRowCellValue(gridView.FocusedRowHandle, r.bw(1371358744))))
			{
				// When that column is set and false, the item column cannot be edited on this row,
				// while its other columns stay editable.
				if (gridView.FocusedColumn.FieldName == r.bw(1371341363))
				{
					gridView.CloseEditor();
				}
			}
		}


		/// <summary>
		/// Disposes the lookup view made in DetailsView_ShownEditor and nulls the field so a second
		/// hide does nothing, then refreshes the grid summaries.
		/// </summary>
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
			// ApplyAggregate clears this flag around its write to the aggregate column, so that
			// write does not run the re-pricing below.
			if (!this.handleCellChanges)
			{
				return;
			}
			// A changed aggregate only refreshes the summaries here; it does not re-price the row.
			if (e.Column.FieldName == r.bw(1371359116))
			{
                this.bandedGridView1.UpdateSummary();
			}

			if (e.Column.FieldName == r.bw(1371341363))
			{
				int medicineId = -1;
				decimal amount;
				// A chosen item is priced from its tchoose row, which gives the unit price and
				// unit discount; the amount comes from the focused row's r.bw(1371359148) column.
				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341363)]))
				{
					medicineId = Convert.ToInt32(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371341363)]);
					DataRow[] array = this.ds.Tables[tchoose].Select(r.bw(1371363563) + medicineId.ToString());

					amount = 0.0M;
					decimal unitPrice = 0.0M ;
					decimal unitDiscount = 0.0M ;


					if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359148)]))
					{
						amount = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359148)]);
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


					// Flagged rows of receipt type 1 keep the item's discount. For example, price
					// 100, unit discount 20 and amount 3 give net 80, gross 300, discount 60 and
					// payable 240 in both sets of columns.
					if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
					{
						data[r.bw(1371359099)] = unitPrice;
						data[r.bw(1371349375)] = unitDiscount;
						data[r.bw(1371359052)] = unitPrice - unitDiscount;
						data[r.bw(1371341566)] = unitPrice * amount;
						data[r.bw(1371343224)] = unitDiscount * amount;
						data[r.bw(1371359137)] = (unitPrice - unitDiscount) * amount;
						data[r.bw(1371343126)] = unitPrice;
						data[r.bw(1371343210)] = unitPrice * amount;
						data[r.bw(1371359131)] = unitDiscount * amount;
						data[r.bw(1371359206)] = (unitPrice - unitDiscount) * amount;

					}
					else
					{
						// All other rows ignore the item's discount, so net equals unit price and
						// every discount column is 0.
						data[r.bw(1371359099)] = unitPrice;
						data[r.bw(1371349375)] = 0.0m;
						data[r.bw(1371359052)] = unitPrice;
						data[r.bw(1371341566)] = unitPrice * amount;
						data[r.bw(1371343224)] = 0.0m;
						data[r.bw(1371359137)] = unitPrice * amount;
						data[r.bw(1371343126)] = unitPrice;
						data[r.bw(1371343210)] = unitPrice * amount;
						data[r.bw(1371359131)] = 0.0m;
						data[r.bw(1371359206)] = unitPrice * amount;
					}
				
					// If an aggregate is already set, the row is re-priced against it.
					if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359116)]))
					{
						if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
						{
							// Rows that are not flagged receipt-type-1 rows take the aggregate's
							// list price from tInfo times the r.bw(1371343104) quantity, for
							// example 25 by 4 gives 100, overriding the amount-based totals just
							// written.
							int aggregateId = Convert.ToInt32(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359116)]);
							amount = 0.0M;
							if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]))
							{
								amount = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
							}

							decimal listPrice = Convert.ToDecimal(this.ds.Tables[tInfo].Select(r.bw(1371367647) + aggregateId.ToString())[0][r.bw(1371347067)]);
							data[r.bw(1371343126)] = listPrice;
							data[r.bw(1371343210)] = listPrice * amount;
							data[r.bw(1371359131)] = 0M;
							data[r.bw(1371359206)] = listPrice * amount;
						}
						else
						{
							// Flagged receipt-type-1 rows instead fetch an aggregate for the item
							// through DBRes.Fill into the r.bw(1371371801) table of ds. The first
							// cell of its first row becomes the aggregate, or the aggregate is
							// cleared when no row or value comes back, and the r.bw(1371358780)
							// mark is reset.
							object aggregate = DBNull.Value;

							DBRes.Fill(this.ds, r.bw(1371366536) + medicineId.ToString() + r.bw(1371366621), r.bw(1371371801));

							if (this.ds.Tables[r.bw(1371371801)].Rows.Count > 0)
							{
								aggregate = this.ds.Tables[r.bw(1371371801)].Rows[0][0];
							}
							data[r.bw(1371358780)] = false;

							if (NULL.Contains(aggregate))
							{
								data[r.bw(1371357764)] = DBNull.Value;
								data[r.bw(1371359116)] = DBNull.Value;
							}
							else
							{
								data[r.bw(1371357764)] = DBNull.Value;
								data[r.bw(1371359116)] = aggregate;
							}
						}
					}
				}
				else
				{
					
					// Clearing the item zeroes every price column and clears both the aggregate
					// and the r.bw(1371357764) column.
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
		

		/// <summary>
		/// Links the focused row to the aggregate in value and re-prices the row. A non-null
		/// value's tInfo row supplies the list price, the r.bw(1371359169) multiplier and the
		/// r.bw(1371359188) flag; r.bw(1371357764) is copied only when settingp is true.
		/// </summary>
		private void ApplyAggregate(object value)
		{
			int dataSourceRowIndex = this.bandedGridView1.GetDataSourceRowIndex(bandedGridView1.FocusedRowHandle);
			DataRow data = this.ds.Tables[tDetails].Rows[dataSourceRowIndex];
			// handleCellChanges is off only around this one write, so DetailsView_CellValueChanged
			// skips it if it arrives as a cell change.
			this.handleCellChanges = false;
			data[r.bw(1371359116)] = value;
			
			this.handleCellChanges = true;
			int aggregateId = -1;

			if (!NULL.Contains(value))
			{
				aggregateId = Convert.ToInt32(value);
				DataRow[] array = this.ds.Tables[tInfo].Select(r.bw(1371367647) + aggregateId.ToString());
				if (this.settingp)
				{
					data[r.bw(1371357764)] = array[0][r.bw(1371357764)];
				}
				decimal quantity = 0.0M;
				decimal listPrice = 0.0M;
				decimal multiplier = 1.0M;
				decimal total = 0.0M;
				// A zero divisor or multiplier is replaced by 1, so the divisions below never
				// divide by zero.
				decimal prescribedAmount = 1.0M;
				decimal divisor = 1.0M;
				decimal storedUnitPrice = 0.0M;
				bool flagvn = false;

				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]))
				{
					quantity = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343104)]);
				}
				if (!NULL.Contains(data[r.bw(1371359148)]))
				{
					prescribedAmount = Convert.ToDecimal(data[r.bw(1371359148)]);
				}
				if (!NULL.Contains(data[r.bw(1371342388)]) && Convert.ToDecimal(data[r.bw(1371342388)]) != 0.0m)
				{
					divisor = Convert.ToDecimal(data[r.bw(1371342388)]);
				}

				if (!NULL.Contains(data[r.bw(1371359099)]))
				{
					storedUnitPrice = Convert.ToDecimal(data[r.bw(1371359099)]);
				}
				if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]))
				{
					Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371359131)]);
				}
				// A list price that is absent or 0 stops here with an error message, after the
				// aggregate has already been written. Passing this check guarantees a nonzero
				// listPrice for the divisions below.
				if (!NULL.Contains(array[0][r.bw(1371347067)]) && Convert.ToDecimal(array[0][r.bw(1371347067)]) != 0.0M)
				{
					listPrice = Convert.ToDecimal(array[0][r.bw(1371347067)]);
				}
				else
				{
					SetOrShowErrMsg((r.bw(1371371885)));
					return;
				}
				if (!NULL.Contains(array[0][r.bw(1371359169)]) && Convert.ToDecimal(array[0][r.bw(1371359169)]) != 0.0M)
				{
					multiplier = Convert.ToDecimal(array[0][r.bw(1371359169)]);
				}
				if (!NULL.Contains(array[0][r.bw(1371359188)]))
				{
					flagvn = Convert.ToBoolean(array[0][r.bw(1371359188)]);
				}
	
				// These columns are written before the receipt-type split, so both paths keep
				// them.
				data[r.bw(1371343126)] = listPrice;
				data[r.bw(1371359188)] = flagvn;
				data[r.bw(1371358780)] = false;
				data[r.bw(1371359169)] = multiplier;
				if (Convert.ToInt32(emd_receipt.receiptType) == 1 && Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					decimal newQuantity = 0M;
					object quantityFound = null;
					DataRow[] array2 = this.ds.Tables[tchoose].Select(r.bw(1371363563) + data[r.bw(1371341363)].ToString());
					// An item whose tchoose r.bw(1371347965) value equals r.bw(1371371964) takes
					// the prescribed amount as its quantity. Other items ask LookupQuantity, and
					// the price-ratio estimate runs only when that returns null.
					if (array2.Length != 0 && !NULL.Contains(array2[0][r.bw(1371347965)]) && array2[0][r.bw(1371347965)].ToString() == r.bw(1371371964))
					{
						quantityFound = prescribedAmount;
					}
					if (quantityFound == null)
					{
						quantityFound = this.LookupQuantity(aggregateId, Convert.ToInt32(data[r.bw(1371341363)]), prescribedAmount);
					}
					if (quantityFound != null)
					{
						newQuantity = Convert.ToDecimal(quantityFound);
					}
					else
					{
						if (!NULL.Contains(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]))
						{
							total = Convert.ToDecimal(this.bandedGridView1.GetFocusedDataRow()[r.bw(1371343210)]);
						}
						// The estimate compares a pack price built from the stored unit price with
						// the list price per pack; when the multiplier exceeds 1, the list pack
						// price is scaled by divisor over multiplier.
						decimal prescribedPacks = prescribedAmount / divisor;
						decimal storedPackPrice = storedUnitPrice * divisor;
						decimal listPackPrice = listPrice;
						if (multiplier > 1.0M)
						{
							listPackPrice = listPrice / multiplier * divisor;
						}
						// When the stored unit price is below the list price: a list/stored ratio
						// under 2 keeps the prescribed quantity scaled to packs and marks the
						// line; otherwise (a stored price of zero included) quantity is derived
						// from the current total divided by the list price.
						if (storedPackPrice < listPackPrice)
						{
							// Example: stored unit price 10, divisor 10, list price 140 and
							// multiplier 1 give pack prices of 100 and 140 and a ratio of 1.4, so
							// a prescribed amount of 30 becomes 3.
							if (storedPackPrice != 0 && listPackPrice / storedPackPrice < 2.0M)
							{
								if (multiplier == 1.0M)
								{
									newQuantity = prescribedPacks;
								}
								else
								{
									newQuantity = prescribedPacks * (divisor / multiplier);
								}
								data[r.bw(1371358780)] = true;
							}
							else
							{
								// listPrice is nonzero here, so a total of 300 at a list price of
								// 150 gives a quantity of 2.
								newQuantity = total / listPrice;
							}
						}
						else
						{
							// On this path the stored pack price is at least the list pack price,
							// so priceRatio is 1 or more and one of the three bands below always
							// applies.
							decimal priceRatio = storedPackPrice / listPackPrice;
							
							if (priceRatio < 2.0M)
							{
								// With multiplier 1, the ratio picks a factor on the pack count:
								// up to 1.33 gives 1, up to 1.75 gives 1.5 and below 2 gives 2.
								// For example, 30 prescribed, divisor 10 and ratio 1.5 give 4.5.
								if (multiplier == 1.0M)
								{
									if (priceRatio >= 1.0M && priceRatio <= 1.33M)
									{
										newQuantity = prescribedPacks;
									}
									if (priceRatio > 1.33M && priceRatio <= 1.75M)
									{
										newQuantity = prescribedPacks * 1.5M;
									}
									if (priceRatio > 1.75M && priceRatio < 2.0M)
									{
										newQuantity = prescribedPacks * 2.0M;
									}
								}
								else
								{
									newQuantity = prescribedPacks * (divisor / multiplier);
								}
								data[r.bw(1371358780)] = true;
							}
							else
							{
								// At a ratio of 2 or more, a ratio within 30% of divisor (7 to 13
								// for divisor 10) keeps the prescribed amount unscaled and marks
								// the line; any other ratio falls back to total over list price.
								decimal tolerance = 0.3M;
								if (priceRatio >= divisor - tolerance * divisor && priceRatio <= divisor + tolerance * divisor)
								{
									newQuantity = prescribedAmount;
									data[r.bw(1371358780)] = true;
								}
								else
								{
									newQuantity = total / listPrice;
								}
							}
						}
					}
					// flagvn scales whichever quantity was chosen by the multiplier, so 3 with a
					// multiplier of 10 gives 30.
					if (flagvn)
					{
						newQuantity = newQuantity * multiplier;
					}
					data[r.bw(1371343104)] = newQuantity;
					// Unit price is recomputed from the unchanged total. A derived quantity of
					// zero keeps the list price set above.
					if (newQuantity != 0) data[r.bw(1371343126)] = Convert.ToDecimal(data[r.bw(1371343210)]) / newQuantity;
				}
				// Other rows keep the list price written above and are re-totalled from the
				// quantity read at the start, with a discount of 0.
				if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343210)] = listPrice * quantity;
					data[r.bw(1371359131)] = 0M;
					data[r.bw(1371359206)] = listPrice * quantity;
					return;
				}
			}
			else
			{
				// Without an aggregate, prices are zeroed only on rows that do not keep their
				// total, and the multiplier returns to 1 on every row.
				data[r.bw(1371357764)] = null;
				if (Convert.ToInt32(emd_receipt.receiptType) != 1 || !Convert.ToBoolean(data[r.bw(1371358744)]))
				{
					data[r.bw(1371343126)] = 0M;
					data[r.bw(1371343210)] = 0M;
					data[r.bw(1371359131)] = 0M;
					data[r.bw(1371359206)] = 0M;
				}
				data[r.bw(1371359169)] = 1;
			}
		}
		/// <summary>
		/// Opens the FND_JorList dialog modally with this connection and settingc, and disposes it
		/// once it closes.
		/// </summary>
		private void BtnJorList_Click(object sender, EventArgs e)
		{
			var frmJor = new FND_JorList() { Conn = this.Conn, IsUrtHugatsaatEmSupp = this.settingc };
			frmJor.ShowDialog();
			frmJor.Dispose();
		}
		private void BtnManual_Click(object sender, EventArgs e)
		{
			// If the manual file exists under the application's start folder, a process is started
			// for its path; otherwise a message is shown over the parent form.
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
			// The insured-check dialog opens with its tbRegno field already filled from
			// textEdit11.
			var frmDaatgal = new FTulburCheckDaatguulagch() { Conn = Conn };
			frmDaatgal.tbRegno.EditValue = this.textEdit11.EditValue;
			frmDaatgal.ShowDialog();
			frmDaatgal.Dispose();
		}

		/// <summary>
		/// Asks the database, through DBRes.Fill with aggregateId, itemId and amount parameters,
		/// for a quantity and returns the first row's r.bw(1371343104) value. It returns null when
		/// Fill reports failure or no row comes back.
		/// </summary>
		private object LookupQuantity(int aggregateId, int itemId, decimal amount)
		{
			object result = null;
			DataSet dataSet = new DataSet();
			// DBRes.Params is shared, so earlier parameters are cleared before these three are
			// added.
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
			// The result is read before this point, so the local DataSet can be emptied and
			// disposed.
			dataSet.Tables.Clear();
			dataSet.Dispose();
			return result;
		}
	}
}
