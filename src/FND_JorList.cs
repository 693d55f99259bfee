/*
 * Lists records in five tabbed DevExpress grids and acts on the focused row of whichever of those
 * tabs is selected. Each action finds the selected tab, takes the grid's focused DataRow and reads
 * its id column into full_id (and sometimes the bill id column). It then opens an FEMD_loading
 * dialog, runs a password-gated database update inside a transaction, or opens another module
 * through ShowModule. After a change it calls emd_Tailan, or gridView_load followed by
 * repEMD_AllControl_Load, then puts the focused row handles back. Print and Excel handlers build
 * reports from the filter editors, and the grid event handlers merge cells, count ids in a summary
 * through the shared sequenceOfEn field, and grey out rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Diagnostics;
using PluginInterface;
using EBarimt_Staffs;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.Data.Summary;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;


namespace QuaraTo
{
    public partial class FND_JorList : FormPlugin
    {
        /// <summary>
        /// Standard dispose pattern: the components container is released only on an explicit
        /// Dispose (disposing true), while base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds four parameters to DBRes in order (start date, end date, warehouse, receipt type),
        /// then runs the stored procedure into the DT_BASEINFO table of source. The parameters must
        /// be added before Fill for the procedure to receive them. Editor EditValue objects are
        /// passed unchanged, so their types must match the declared SqlDbType values.
        /// </summary>
        private void FillBaseInfo()
        {
            DBRes.AddParam(new SqlParameter(r.bw(1371345609), SqlDbType.DateTime)).Value = date_start.EditValue;
            DBRes.AddParam(new SqlParameter(r.bw(1371345623), SqlDbType.DateTime)).Value = date_end.EditValue;
            DBRes.AddParam(new SqlParameter(r.bw(1371346215), SqlDbType.Int)).Value = warehouse.EditValue;
            DBRes.AddParam(new SqlParameter(r.bw(1371346227), SqlDbType.Int)).Value = cbo_ReceiptType.EditValue;
            DBRes.Fill(source, r.bw(1371346207), DT_BASEINFO, CommandType.StoredProcedure);
            // Binds the grid to the table only after Fill, so the grid shows the rows just loaded
            // into source.
            gridControlBaseInfo.DataSource = source.Tables[DT_BASEINFO];

        }

        private void btnRestructure_Click(object sender, EventArgs e)
        {
            // restructureClick never reads sender or e, so passing null for both is enough.
            restructureClick(null, null);
        }

        /// <summary>
        /// Works on the focused row of the selected tab. The user must confirm and must own the
        /// row, and the EMD version and VAT settings must allow it. One FEMD_loading dialog is then
        /// shown, and a second one with a different action if the first did not change anything.
        /// </summary>
        private void restructureClick(Object sender, EventArgs e)
        {

            DataRow CurrentRow2 = null;
            string full_id = string.Empty;

            string bill_id_for_edit = string.Empty;

            try
            {
                // Only one tab can be selected, so at most one of these five branches assigns a
                // row. If another tab such as the employee or report tab is active, CurrentRow2
                // stays null.
                if (tcView.SelectedTabPage == tabList)
                {
                    CurrentRow2 = gridView.GetFocusedDataRow();
                }

                if (tcView.SelectedTabPage == tabJor)
                {
                    CurrentRow2 = gridViewJor.GetFocusedDataRow();
                }

                if (tcView.SelectedTabPage == tabWait)
                {
                    CurrentRow2 = gridViewWait.GetFocusedDataRow();
                }

                if (tcView.SelectedTabPage == tabBookmark)
                {
                    CurrentRow2 = gridViewBookmark.GetFocusedDataRow();
                }

                if (tcView.SelectedTabPage == tabRemove)
                {
                    CurrentRow2 = gridViewRemove.GetFocusedDataRow();
                }
            }
            catch { return; }

            // A null row means the grid is empty, no data row is focused, or a tab without one of
            // these five grids is selected.
            if (CurrentRow2 == null)
            {
                return;
            }

            // Calling ToString on a DBNull cell gives an empty string, so full_id and
            // bill_id_for_edit are empty rather than null when the columns hold no value.
            full_id = CurrentRow2[r.bw(1371343161)].ToString();

            
            
            bill_id_for_edit = CurrentRow2[r.bw(1371346294)].ToString();

            // Precondition: the employee column must hold a number. Convert.ToInt32 throws on
            // DBNull or on text that is not an integer.
            int emp_id = System.Convert.ToInt32(CurrentRow2[r.bw(1371346249)]);

            // The confirmation comes before the ownership and version checks, so a No answer skips
            // all of them.
            if (MessageBox.Show(r.bw(1371346257), r.bw(1371346430), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // Builds a DataTable.Select filter by appending the employee id to the filter prefix
            // (for example, emp_id 42 puts "42" at the end). It searches the DT_EMP table already
            // loaded into source.
            DataRow[] CurrentUserRow1 = source.Tables[DT_EMP].Select(r.bw(1371346375) + emp_id.ToString());

            // Only the first matching employee row is checked, and at least one must exist. The
            // action goes on only when that employee's user name equals the logged-in
            // DefaultSettings.nd_username; otherwise the owner's name from another column is shown
            // in the message.
            if (CurrentUserRow1[0][r.bw(1371346395)].ToString() != DefaultSettings.nd_username)
            {

                MessageBox.Show(this, r.bw(1371345961) + CurrentUserRow1[0][r.bw(1371343115)].ToString() + r.bw(1371346036));
                return;
            }



            // WOVAT always stops here with an error. WITHVAT stops only when VAT is disabled. Any
            // other version value passes both checks.
            if (DefaultSettings.emdjor_Version == DefaultSettings.EMDJOR_VERSION.WOVAT)
            {
                SetOrShowErrMsg(r.bw(1371346161));
                return;
            }
            else if (DefaultSettings.emdjor_Version == DefaultSettings.EMDJOR_VERSION.WITHVAT)
            {
                if (!DefaultSettings.is_enable_VAT)
                {
                    SetOrShowErrMsg(r.bw(1371346820));
                    return;
                }
            }


            // The first dialog gets the connection, an action value, the row id and the bill id.
            FEMD_loading md = new FEMD_loading() { Conn = Conn, which_action = r.bw(1371346469), full_id = full_id, billid_for_edit = bill_id_for_edit };

            DialogResult dialogResult = md.ShowDialog();

            // IsDBChanged is copied before Dispose because the dialog object is not used after it
            // is disposed.
            Boolean md_IsDBChanged = md.IsDBChanged;
            md.Dispose();

            // A database change or an OK result ends the method here, so the second dialog never
            // opens. All five focused handles are saved before emd_Tailan and written back after
            // it, so each grid keeps its row position.
            if (md_IsDBChanged || dialogResult == DialogResult.OK)
            {
                int focusedRowHandle1 = gridView.FocusedRowHandle;
                int focusedRowHandle2 = gridViewJor.FocusedRowHandle;
                int focusedRowHandle3 = gridViewWait.FocusedRowHandle;
                int focusedRowHandle4 = gridViewBookmark.FocusedRowHandle;
                int focusedRowHandle5 = gridViewRemove.FocusedRowHandle;

                emd_Tailan(null, null);

                gridView.FocusedRowHandle = focusedRowHandle1;
                gridViewJor.FocusedRowHandle = focusedRowHandle2;
                gridViewWait.FocusedRowHandle = focusedRowHandle3;
                gridViewBookmark.FocusedRowHandle = focusedRowHandle4;
                gridViewRemove.FocusedRowHandle = focusedRowHandle5;

                return;
            }

            // This second dialog gets the same action value that deleteClick uses, with only the
            // id and no bill id. Unlike the first dialog, only IsDBChanged leads to the emd_Tailan
            // call; the dialog result is ignored.
            FEMD_loading md1 = new FEMD_loading() { Conn = Conn, which_action = r.bw(1371346482), full_id = full_id };
            md1.ShowDialog();
            Boolean md1_IsDBChanged = md1.IsDBChanged;
            md1.Dispose();

            if (md1_IsDBChanged)
            {
                emd_Tailan(null, null);
            }

        }

        /// <summary>
        /// Finds the focused row of the selected tab the same way restructureClick does and opens
        /// FEMD_loading for it, but only when a user name is set.
        /// </summary>
        private void deleteClick(Object sender, EventArgs e)
        {

            DataRow CurrentRow2 = null;

            // Each tab's lookup has its own try, so an exception while reading the focused row
            // leaves the method silently.
            if (tcView.SelectedTabPage == tabList)
            {
                try
                {
                    CurrentRow2 = gridView.GetFocusedDataRow();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabJor)
            {
                try
                {
                    CurrentRow2 = gridViewJor.GetFocusedDataRow();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabWait)
            {
                try
                {
                    CurrentRow2 = gridViewWait.GetFocusedDataRow();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabBookmark)
            {
                try
                {
                    CurrentRow2 = gridViewBookmark.GetFocusedDataRow();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabRemove)
            {
                try
                {
                    CurrentRow2 = gridViewRemove.GetFocusedDataRow();
                }
                catch { return; }
            }

            // Null when nothing is focused or none of the five tabs is selected.
            if (CurrentRow2 == null)
            {
                return;
            }

            String id_here = CurrentRow2[r.bw(1371343161)].ToString();
            // A zero-length DefaultSettings.nd_username blocks the dialog and shows an error
            // instead.
            if(DefaultSettings.nd_username.Length > 0)
            {

            // Uses the same action value as the fallback dialog in restructureClick. emd_Tailan is
            // called only if the dialog reports a database change.
            FEMD_loading md = new FEMD_loading() { Conn = Conn, which_action = r.bw(1371346482), full_id = id_here };
            md.ShowDialog();

            Boolean md_IsDBChanged = md.IsDBChanged;
            md.Dispose();

            if (md_IsDBChanged)
            {
                emd_Tailan(null, null);

                return;

            }
            }else{
              SetOrShowErrMsg(r.bw(1371346432));  
            }

        }

        /// <summary>
        /// Reads the id and bill id of the focused row, then requires a password and a
        /// confirmation. If VAT is enabled and a bill id exists, it returns the bill through
        /// EBarimt first, then runs one SQL command in a transaction, reloads the lists and puts
        /// the focus back.
        /// </summary>
        private void deleteClick_new(Object sender, EventArgs e)
        {
            String full_id = string.Empty;

            // Reading the id column straight from GetFocusedDataRow throws when no row is focused,
            // and the catch then leaves the method. If none of the five tabs is selected, full_id
            // stays empty and the method goes on.
            if (tcView.SelectedTabPage == tabList)
            {
                try
                {
                    full_id = gridView.GetFocusedDataRow()[r.bw(1371343161)].ToString();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabJor)
            {
                try
                {
                    full_id = gridViewJor.GetFocusedDataRow()[r.bw(1371343161)].ToString();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabWait)
            {
                try
                {
                    full_id = gridViewWait.GetFocusedDataRow()[r.bw(1371343161)].ToString();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabBookmark)
            {
                try
                {
                    full_id = gridViewBookmark.GetFocusedDataRow()[r.bw(1371343161)].ToString();
                }
                catch { return; }
            }

            if (tcView.SelectedTabPage == tabRemove)
            {
                try
                {
                    full_id = gridViewRemove.GetFocusedDataRow()[r.bw(1371343161)].ToString();
                }
                catch { return; }
            }



            String bill_id_for_edit = string.Empty;

            // This pass is reached only after the first pass read the same focused row without an
            // exception, so the row is not null here. The bill id column is read from that same
            // row.
            if (tcView.SelectedTabPage == tabList)
            {
                bill_id_for_edit = gridView.GetFocusedDataRow()[r.bw(1371346294)].ToString();
            }

            if (tcView.SelectedTabPage == tabJor)
            {
                bill_id_for_edit = gridViewJor.GetFocusedDataRow()[r.bw(1371346294)].ToString();
            }

            if (tcView.SelectedTabPage == tabWait)
            {
                bill_id_for_edit = gridViewWait.GetFocusedDataRow()[r.bw(1371346294)].ToString();
            }

            if (tcView.SelectedTabPage == tabBookmark)
            {
                bill_id_for_edit = gridViewBookmark.GetFocusedDataRow()[r.bw(1371346294)].ToString();
            }

            if (tcView.SelectedTabPage == tabRemove)
            {
                bill_id_for_edit = gridViewRemove.GetFocusedDataRow()[r.bw(1371346294)].ToString();
            }



            // The dialog result is kept before the prompt is disposed. Only an OK result leads on
            // to the confirmation and the changes.
            FPasswordPromt passPrompt = new FPasswordPromt();
            DialogResult passResult = passPrompt.ShowDialog();
            passPrompt.Dispose();
            if (passResult == DialogResult.OK)
            {
                if (MessageBox.Show(r.bw(1371346521), r.bw(1371346430), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                { return; }

                // The bill is returned only when VAT is enabled and the row has a bill id, that
                // is, when the column was not empty or DBNull. If ReturnBill fails, its msg is
                // shown and the method stops before any database command runs.
                if (DefaultSettings.is_enable_VAT)
                {
                    if (bill_id_for_edit != string.Empty)
                    {
                        VAT_Common_Output vat = EBarimt_Staffs.Actions.ReturnBill(full_id, Conn, null);

                        if (!vat.is_succeeded)
                        {
                            SetOrShowErrMsg(r.bw(1371346646) + vat.msg);
                            return;
                        }
                    }


                }

                // The transaction is opened on the shared Conn, and the command must be enlisted
                // in it to run on that connection. The command text has UserID built into it, and
                // full_id (NVarChar 200) and UserID (Int) are also passed as parameters.
                SqlTransaction TheTransaction = Conn.BeginTransaction();

                SqlCommand cmd = new SqlCommand(
                                                r.bw(1371351465) + UserID.ToString() + r.bw(1371351136)
                                                , Conn);
                cmd.Transaction = TheTransaction;


                cmd.Parameters.Add(r.bw(1371351178), SqlDbType.NVarChar, 200).Value = full_id;
                cmd.Parameters.Add(r.bw(1371351195), SqlDbType.Int).Value = UserID;

                // On a SqlException the transaction is rolled back (any rollback error is
                // ignored), the server message is shown, and nothing is reloaded.
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException sqex)
                {

                    try
                    {
                        TheTransaction.Rollback();
                    }
                    catch { }

                    SetOrShowErrMsg(r.bw(1371351276) + sqex.Message);
                    return;

                }


                cmd.Dispose();

                // Commits only after ExecuteNonQuery has succeeded. IsDBChanged is then set to
                // true on the form to record that the database was changed.
                TheTransaction.Commit();

                IsDBChanged = true;

                // Only the active tab's focused handle is saved; it stays 0 if none of the five
                // tabs is selected.
                int focusedRowHandle = 0;

                if (tcView.SelectedTabPage == tabList)
                {
                    focusedRowHandle = gridView.FocusedRowHandle;
                }

                if (tcView.SelectedTabPage == tabJor)
                {
                    focusedRowHandle = gridViewJor.FocusedRowHandle;
                }

                if (tcView.SelectedTabPage == tabWait)
                {
                    focusedRowHandle = gridViewWait.FocusedRowHandle;
                }

                if (tcView.SelectedTabPage == tabBookmark)
                {
                    focusedRowHandle = gridViewBookmark.FocusedRowHandle;
                }

                if (tcView.SelectedTabPage == tabRemove)
                {
                    focusedRowHandle = gridViewRemove.FocusedRowHandle;
                }


                // Both reloads run before the focus is put back, because the saved handle is
                // checked against the row counts after the reload.
                gridView_load();
                repEMD_AllControl_Load();

                // Limits the saved handle to the new row count. For example, if row 9 was focused
                // and 9 rows remain (handles 0 to 8), 9 is not less than RowCount, so focus moves
                // to handle 8, the last row.
                if (tcView.SelectedTabPage == tabList)
                {
                    if (gridView.RowCount > focusedRowHandle)
                    {
                        gridView.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        gridView.FocusedRowHandle = gridView.RowCount - 1;
                    }
                }

                if (tcView.SelectedTabPage == tabJor)
                {
                    if (gridViewJor.RowCount > focusedRowHandle)
                    {
                        gridViewJor.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        gridViewJor.FocusedRowHandle = gridViewJor.RowCount - 1;
                    }
                }

                if (tcView.SelectedTabPage == tabWait)
                {
                    if (gridViewWait.RowCount > focusedRowHandle)
                    {
                        gridViewWait.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        gridViewWait.FocusedRowHandle = gridViewWait.RowCount - 1;
                    }
                }

                if (tcView.SelectedTabPage == tabBookmark)
                {
                    if (gridViewBookmark.RowCount > focusedRowHandle)
                    {
                        gridViewBookmark.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        gridViewBookmark.FocusedRowHandle = gridViewBookmark.RowCount - 1;
                    }
                }

                if (tcView.SelectedTabPage == tabRemove)
                {
                    if (gridViewRemove.RowCount > focusedRowHandle)
                    {
                        gridViewRemove.FocusedRowHandle = focusedRowHandle;
                    }
                    else
                    {
                        gridViewRemove.FocusedRowHandle = gridViewRemove.RowCount - 1;
                    }
                }


            }

            passPrompt.Dispose();
        }

        /// <summary>
        /// Each Excel button passes its own text value and the grid control of its tab to ToExcel;
        /// the employee and report grids have their own buttons.
        /// </summary>
        private void btnExcelList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351255), gridControl);
        }

        private void btnExcelJor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351868), gridControlJor);
        }

        private void btnExcelWait_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351834), gridControlWait);
        }

        private void btnExcelBookmark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351928), gridControlBookmark);
        }

        private void btnExcelRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351888), gridControlRemove);

        }

        private void btnExcelEmp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371351945), gridControlEmp);
        }

        private void btnExcelTailan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(r.bw(1371352040), gridControlTailan);
        }

        /// <summary>
        /// Builds the list report from the main filter editors and previews it with ShowPrint. The
        /// five list handlers differ only in jor_type. Convert.ToInt32 gives 0 for a null warehouse
        /// or receipt type EditValue and throws for DBNull or text that is not a number.
        /// </summary>
        private void cashierListPrintClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            repQuaraToList arbDoc = new repQuaraToList()
            {
                jor_type = r.bw(1371352009),
                w_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };


            ShowPrint(arbDoc);
        }

        /// <summary>
        /// Same as the first list print but with the second jor_type value; detailPrint2Click uses
        /// the same value.
        /// </summary>
        private void listPrint2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList arbDoc = new repQuaraToList()
            {
                jor_type = r.bw(1371352028),
                w_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        /// <summary>
        /// Third jor_type value, also used by detailPrint3Click.
        /// </summary>
        private void listPrint3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList arbDoc = new repQuaraToList()
            {
                jor_type = r.bw(1371351598),
                w_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        /// <summary>
        /// Fourth jor_type value, also used by detailPrint4Click.
        /// </summary>
        private void listPrint4Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList arbDoc = new repQuaraToList()
            {
                jor_type = r.bw(1371351584),
                w_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        /// <summary>
        /// Fifth jor_type value, also used by detailPrint5Click.
        /// </summary>
        private void listPrint5Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList arbDoc = new repQuaraToList()
            {
                jor_type = r.bw(1371351564),
                w_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        /// <summary>
        /// Detailed version of the list print: repQuaraToList2 takes the warehouse as warehouse_id
        /// instead of w_id. Each detailPrintN handler uses the same jor_type as the matching list
        /// handler (this one matches cashierListPrintClick).
        /// </summary>
        private void detailPrint1Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList2 arbDoc = new repQuaraToList2()
            {
                jor_type = r.bw(1371352009),
                warehouse_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            
            ShowPrint(arbDoc);
        }

        private void detailPrint2Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList2 arbDoc = new repQuaraToList2()
            {
                jor_type = r.bw(1371352028),
                warehouse_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        private void detailPrint3Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            repQuaraToList2 arbDoc = new repQuaraToList2()
            {
                jor_type = r.bw(1371351598),
                warehouse_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        private void detailPrint4Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            repQuaraToList2 arbDoc = new repQuaraToList2()
            {
                jor_type = r.bw(1371351584),
                warehouse_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        private void detailPrint5Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            repQuaraToList2 arbDoc = new repQuaraToList2()
            {
                jor_type = r.bw(1371351564),
                warehouse_id = Convert.ToInt32(warehouse.EditValue),
                date_start = date_start.DateTime,
                date_end = date_end.DateTime,
                IsUrtHugatsaatEmSupp = IsUrtHugatsaatEmSupp,
                receipt_type = Convert.ToInt32(cbo_ReceiptType.EditValue),
                is_show_timedout = chk_ShowTimedout.Checked
            };

            ShowPrint(arbDoc);
        }

        /// <summary>
        /// One handler serves several grids: the sender is cast to GridControl and its MainView to
        /// GridView. It throws if the sender is not a GridControl or its main view is not a
        /// GridView.
        /// </summary>
        private void gridControl_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            GridView view = (GridView)(sender as DevExpress.XtraGrid.GridControl).MainView;

            // The click goes on only when PluginInterface._static._MouseCheck returns true for
            // this event and view.
            if(!PluginInterface._static._MouseCheck(e,view))
            {return;}

            string full_id = string.Empty;

            // With no focused data row the indexer throws and the catch ends the handler without
            // opening anything.
            try
            {
                full_id = view.GetFocusedDataRow()[r.bw(1371343161)].ToString();
            }
            catch { return; }

            this.resultItemsEventHandling(full_id);
        }

        /// <summary>
        /// Opens a module through ShowModule, passing the row id and UserID, and reads back its
        /// result list. A null list shows an error. The lists are reloaded only when a second
        /// element exists, is not one of the NULL values, and converts to true. For example, {x,
        /// true} reloads, while {x} or {x, false} does not.
        /// </summary>
        private void resultItemsEventHandling(String full_id)
        {

            object[] loginOut = { full_id,UserID}; 
            object[]results = PluginInterface.FormPlugin.ShowModule(r.bw(1371351577),loginOut).resultList;

            if (results == null)
            {
                SetOrShowErrMsg(r.bw(1371351651));
                return;
            }

            if(results.Length>1 && !NULL.Contains(results[1]) && Convert.ToBoolean(results[1]))
            {
                gridView_load();
                repEMD_AllControl_Load();
            }
        }

        /// <summary>
        /// Exports a report to .xlsx using the second set of filters (date_start1, date_end1,
        /// warehouse1), not the main ones. The radio buttons choose em_type, the title and the file
        /// name prefix; if neither is checked, those keep the report's and dialog's defaults.
        /// </summary>
        private void btnExportTailan_Click(object sender, EventArgs e)
        {

            repOZ_Tailan rep = new repOZ_Tailan();

            rep.date_start = date_start1.DateTime;
            rep.date_end = date_end1.DateTime;
            rep.warehouse_id = Convert.ToInt32(warehouse1.EditValue);
            if (rdBtnTailan.Checked)
            {
                rep.em_type = r.bw(1371351680);
                rep.lbTitle.Text = r.bw(1371351790);
            }
            if (rdBtnJorList.Checked)
            {
                rep.em_type = r.bw(1371352419);
                rep.lbTitle.Text = r.bw(1371352438);
            }

            // ShowLoading runs rep.LoadData before the save dialog opens, so the data is loaded
            // even if the user then cancels.
            ShowLoading(rep.LoadData, r.bw(1371352573));

            SaveFileDialog wsdg = new SaveFileDialog();
            {

                // The suggested name is a prefix, then DateTime.Now formatted with a format
                // string, then a suffix, so each export gets a name based on the current time.
                if(rdBtnJorList.Checked)
                {wsdg.FileName = r.bw(1371352076) + string.Format(r.bw(1371352167), DateTime.Now) + r.bw(1371352184);}

                if(rdBtnTailan.Checked)
                {wsdg.FileName = r.bw(1371352140) + string.Format(r.bw(1371352167), DateTime.Now) + r.bw(1371352184);}

                
            }

            wsdg.Filter = r.bw(1371352230);
            wsdg.DefaultExt = r.bw(1371352194);
            if (wsdg.ShowDialog() == DialogResult.OK)
            {
                // CreateDocument builds the pages before the export. Turning off
                // ShowOptionsBeforeExport keeps ExportToXlsx from opening an options dialog.
                rep.CreateDocument();
                rep.PrintingSystem.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;

                // Only IOException is caught here, for example when the target file is locked by
                // another program. The report and the dialog are disposed before returning.
                try
                {
                    rep.ExportToXlsx(wsdg.FileName);
                }
                catch (IOException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                    rep.Dispose();
                    wsdg.Dispose();
                    return;
                }

                if (MessageBox.Show(r.bw(1371352215), r.bw(1371346430), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Opens the saved file through ProcessStartInfo with only FileName set, which
                    // leaves the choice of program to the operating system.
                    Process.Start(new ProcessStartInfo() { FileName = wsdg.FileName });
                }


            }
            rep.Dispose();
            wsdg.Dispose();
        }
         /// <summary>
         /// Custom merging applies only to columns whose AllowMerge is Default; columns set to True
         /// or False keep the grid's own rule. Two adjacent cells merge when both rows share the
         /// same id, so the rows of one record form a block. For example, ids A, A, B merge the
         /// first two rows. Handled true stops the grid from applying its own value comparison.
         /// </summary>
         private void OnCellMerge(Object sender, CellMergeEventArgs e) {
            if (e.Column.OptionsColumn.AllowMerge == DevExpress.Utils.DefaultBoolean.Default) {
                GridView view = sender as GridView;
                if (view.GetRowCellValue(e.RowHandle1, r.bw(1371343161)).ToString() == view.GetRowCellValue(e.RowHandle2, r.bw(1371343161)).ToString())
                    e.Merge = true;
                else
                    e.Merge = false;

                e.Handled = true;
            }
        }

        /// <summary>
        /// Counts runs of consecutive rows with the same id for summary items whose Tag converts to
        /// 0; a null Tag also converts to 0. The count is kept in the sequenceOfEn field across the
        /// Start, Calculate and Finalize calls. For example, ids A, A, B, A in row order give 1, 1,
        /// 2, 3, so the total is 3. The result equals the number of distinct ids only when equal
        /// ids sit next to each other, such as after sorting by id.
        /// </summary>
        private void CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Finalize the totals.
            int tag = Convert.ToInt32((e.Item as GridSummaryItem).Tag);
            GridView view = sender as GridView;

            // Start resets the counter for every summary item, whatever its Tag.
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                sequenceOfEn = 0;
            }

            // Calculation.
            if (e.SummaryProcess == CustomSummaryProcess.Calculate && tag == 0)
            {
                // The row with handle 0 starts the count at 1. Any later row adds one only when
                // its id differs from the row with the previous handle.
                if (e.RowHandle == 0)
                {
                    sequenceOfEn = 1;
                }else{
                if (view.GetRowCellValue(e.RowHandle - 1, r.bw(1371343161)).ToString() != view.GetRowCellValue(e.RowHandle, r.bw(1371343161)).ToString())
                {
                    sequenceOfEn += 1;
                }
                }
            }

            // Finalization.
            if (e.SummaryProcess == CustomSummaryProcess.Finalize && tag == 0)
            {
                e.TotalValue = sequenceOfEn;
            }
        }

        /// <summary>
        /// Greys out data rows whose flag column is one of the NULL values or converts to false.
        /// Negative handles, such as group rows, are skipped before any cell is read.
        /// </summary>
        void e_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
            
           
            if(e.RowHandle < 0)
            {return;}
            GridView view = sender as GridView;
            if (NULL.Contains(view.GetRowCellValue(e.RowHandle, r.bw(1371342260))) || !Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, r.bw(1371342260))))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
                // HighPriority keeps the grey background in place of the grid's selected and
                // focused row colors.
                e.HighPriority = true;
            }
        }

    }
}
