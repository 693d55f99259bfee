/*
 * Loads a stored or current receipt from the shared static EMD_Staffs.Actions.emd_receipt into the
 * form and handles the grid and buttons around it. RefreshAll fills the details table from the
 * receipt's lines, then DBRefresh sends the first three detail names and the receipt's numbers to
 * the sales stored procedure, and DBRefreshZaavar loads the patient's instruction. Quantity edits
 * go only through a dialog, because the cell's key presses are swallowed. Register numbers are
 * checked by pattern and by a weighted check digit. Warned text edits are flashed one at a time by
 * a timer working through a shared queue.
 */
using DevExpress.XtraEditors;
using EMD_Staffs;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace QuaraTo
{
    public partial class PMain : PluginInterface.FormPlugin
    {
        void DBRefresh()
        {
            // The first three detail rows fill @sProvince, @sNorm and @sInstruction in that order,
            // so they depend on row order; with two rows, @sInstruction is sent as DBNull.
            if (ds.Tables[tDetails].Rows.Count > 0)
            {
                DBRes.AddParam(new SqlParameter("@sProvince", SqlDbType.NVarChar, 200)).Value = ds.Tables[tDetails].Rows[0]["itemname"];
            }
            else { DBRes.AddParam(new SqlParameter("@sProvince", SqlDbType.NVarChar, 200)).Value = DBNull.Value; }

            if (ds.Tables[tDetails].Rows.Count > 1)
            {
                DBRes.AddParam(new SqlParameter("@sNorm", SqlDbType.NVarChar, 200)).Value = ds.Tables[tDetails].Rows[1]["itemname"];

            }
            else { DBRes.AddParam(new SqlParameter("@sNorm", SqlDbType.NVarChar, 200)).Value = DBNull.Value; }

            if (ds.Tables[tDetails].Rows.Count > 2)
            {
                DBRes.AddParam(new SqlParameter("@sInstruction", SqlDbType.NVarChar, 200)).Value = ds.Tables[tDetails].Rows[2]["itemname"];

            }
            else { DBRes.AddParam(new SqlParameter("@sInstruction", SqlDbType.NVarChar, 200)).Value = DBNull.Value; }
            // The register number is trimmed; a blank number is sent as DBNull, just like a
            // missing receipt.
            if (EMD_Staffs.Actions.emd_receipt != null && EMD_Staffs.Actions.emd_receipt.patientRegNo.Trim().Length > 0)
            {
                DBRes.AddParam(new SqlParameter("@RegNo", SqlDbType.NVarChar, 50)).Value = EMD_Staffs.Actions.emd_receipt.patientRegNo.Trim();
            }
            else { DBRes.AddParam(new SqlParameter("@RegNo", SqlDbType.NVarChar, 50)).Value = DBNull.Value; }
            if (EMD_Staffs.Actions.emd_receipt != null && EMD_Staffs.Actions.emd_receipt.receiptNumber.Length > 0)
            {
                DBRes.AddParam(new SqlParameter("@receiptNumber", SqlDbType.NVarChar, 50)).Value = EMD_Staffs.Actions.emd_receipt.receiptNumber.Trim();
            }
            else { DBRes.AddParam(new SqlParameter("@receiptNumber", SqlDbType.NVarChar, 50)).Value = DBNull.Value; }
            // The parameters built above are added to DBRes before Fill, which runs the procedure
            // into the tSales table that the grid then shows.
            DBRes.Fill(ds, "sp_api_SalesZaavarEmch", tSales);
            gridControl1.DataSource = ds.Tables[tSales];
        }

        void DBRefreshZaavar()
        {
            // Uses the register number from the text box, not the receipt's, so a number typed by
            // hand takes priority.
            DBRes.AddParam(new SqlParameter("@regNo", SqlDbType.NVarChar, 50)).Value = textEdit2.Text.Trim();
            DBRes.Fill(ds, "sp_api_PatientInfo", tPatient);
            // Only the first patient row is read; with no rows the memo keeps its previous text.
            if (ds.Tables[tPatient].Rows.Count > 0)
            {
                memoEdit1.EditValue = ds.Tables[tPatient].Rows[0]["zaavar"];
            }

        }

        /// <summary>
        /// Shows the loaded receipt: its lines in the details table (each line's medicine added to the
        /// item list), then the patient's sales history and instruction.
        /// </summary>
        void RefreshAll()
        {
            // The table is cleared before the null check, so without a receipt the details grid is
            // left empty.
            ds.Tables[tDetails].Rows.Clear();
            if (EMD_Staffs.Actions.emd_receipt == null)
            {
                return;
            }
            // The client registration number, when no caller has filled it, is the receipt's patient.
            if (textEdit2.Text.Trim().Length == 0)
            {
                textEdit2.EditValue = EMD_Staffs.Actions.emd_receipt.patientRegNo;
            }
            foreach (EMD_ReceiptDetail itm in EMD_Staffs.Actions.emd_receipt.receiptDetails)
            {
                // Each line writes its id and its name into two columns each, casts the size to
                // int and the amount to decimal, and sets a flag column to true.
                DataRow row = ds.Tables[tDetails].NewRow();
                row[r.bw(1371341363)] = itm.tbltId;
                row[r.bw(1371359002)] = itm.tbltId;
                row[r.bw(1371359081)] = itm.tbltName;
                row[r.bw(1371342624)] = itm.tbltName;
                row[r.bw(1371359148)] = (int)itm.tbltSize;
                row[r.bw(1371349375)] = (decimal)itm.daatgal;
                row[r.bw(1371358744)] = true;
                ds.Tables[tDetails].Rows.Add(row);
                addItemRow(itm);
            }
            // Must run after the loop, since DBRefresh reads the first three detail rows just
            // added.
            DBRefresh();
            DBRefreshZaavar();
        }

        /// <summary>Whether a register number has the form of a citizen's (two letters, eight digits) or an organisation's (seven digits).</summary>
        bool CheckRegno(string regNo)
        {
            // Anchored at both ends, so "АБ12345678" and "1234567" match but "12345678" or a
            // lowercase prefix does not.
            return System.Text.RegularExpressions.Regex.IsMatch(regNo, @"^([А-ЯЁӨҮ]{2}\d{8}|\d{7})$");
        }

        // Context menu of the details grid.
        private void menuAdd_Click(object sender, EventArgs e)
        {
            ds.Tables[tDetails].Rows.Add(ds.Tables[tDetails].NewRow());
            // Focuses the last visible row, where the new empty row is expected to appear.
            bandedGridView1.FocusedRowHandle = bandedGridView1.RowCount - 1;
        }

        private void menuRemove_Click(object sender, EventArgs e)
        {
            DataRow row = bandedGridView1.GetFocusedDataRow();
            if (row != null)
            {
                ds.Tables[tDetails].Rows.Remove(row);
            }
        }

        private void menuEditPrice_Click(object sender, EventArgs e)
        {
            // Moves focus to that column and opens its editor at once, so the user can type
            // straight into the cell.
            bandedGridView1.FocusedColumn = bandedGridView1.Columns[r.bw(1371343126)];
            bandedGridView1.ShowEditor();
        }

        private void menuViewInfo_Click(object sender, EventArgs e)
        {
            DataRow row = bandedGridView1.GetFocusedDataRow();
            if (row != null)
            {
                // Shows every column of the focused row on its own line as "name: value".
                MessageBox.Show(this, string.Join(Environment.NewLine, row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + row[c])));
            }
        }

        private void BtnInsuredList_Click(object sender, EventArgs e)
        {
            FDaatguulagchid f = new FDaatguulagchid();
            // The dialog shares this form's connection and is disposed once its modal run ends.
            f.Conn = Conn;
            f.ShowDialog();
            f.Dispose();
        }

        private void BtnExportJson_Click(object sender, EventArgs e)
        {

            // Nothing is exported without a loaded receipt or when its JSON is empty.
            if (EMD_Staffs.Actions.emd_receipt == null || EMD_Staffs.Actions.emd_receipt.nd_json == string.Empty)
            {
                return;
            }
            string json = EMD_Staffs.Actions.emd_receipt.nd_json;

            using (StringReader sr = new StringReader(json))
            using (StringWriter sw = new StringWriter())
            {
                JsonTextReader jr = new JsonTextReader(sr);
                JsonTextWriter jw = new JsonTextWriter(sw);
                jw.Formatting = Formatting.Indented;
                // WriteToken copies the whole token tree from the reader, so the output is the
                // same JSON re-indented.
                jw.WriteToken(jr);
                json = sw.ToString();
            }
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "Эмчилгээний жорын EBARIMT JSON файл (*.json)|*.json";
            sfd.DefaultExt = "json";
            // The file name defaults to the service registration number shown in textEdit1.
            sfd.FileName = textEdit1.Text.Trim() + ".json";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(sfd.FileName, json);
            }
            sfd.Dispose();
        }

        private void repositoryItemCalcEdit4_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is stored in lasthotkey for use by other handlers.
            lasthotkey = e.KeyCode;

            // Typing a quantity, or Backspace, opens the quantity dialog instead of editing the
            // cell.
            if (EMD_Staffs.Actions.emd_receipt != null && ds.Tables[tDetails].Rows.Count > 0 && ((lasthotkey >= Keys.D0 && lasthotkey <= Keys.D9) || (lasthotkey >= Keys.NumPad0 && lasthotkey <= Keys.NumPad9) || lasthotkey == Keys.Back))
            {
                FZaavarEmchQtyChange f = new FZaavarEmchQtyChange();
                f.ShowDialog();
                f.Dispose();
            }

            if (EMD_Staffs.Actions.emd_receipt != null && ds.Tables[tDetails].Rows.Count > 0 && lasthotkey == Keys.Delete)
            {
                // Delete is marked handled so the grid does not act on it; the dialog opens in its
                // place.
                e.Handled = true;
                FZaavarEmchQtyChange f = new FZaavarEmchQtyChange();
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void repositoryItemCalcEdit4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is swallowed, so the cell can only change through the quantity
            // dialog.
            e.Handled = true;
        }

        private void repositoryItemCalcEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                FZaavarEmchQtyChange f = new FZaavarEmchQtyChange();
                f.ShowDialog();
                f.Dispose();
            }
        }

        private void repositoryItemLookUpEdit2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Empty values fall back to -1 (old) and 1 (new). Traced: old empty and new 1 gives -1
            // versus 1, so the aggregate is applied; old 1 and new empty gives 1 versus 1, so it
            // is not; two equal numbers skip it.
            int oldValue = -1;
            int newValue = 1;
            if (!NULL.Contains(e.OldValue))
            {
                oldValue = Convert.ToInt32(e.OldValue);
            }
            if (!NULL.Contains(e.NewValue))
            {
                newValue = Convert.ToInt32(e.NewValue);
            }

            if (oldValue != newValue)
            {
                ApplyAggregate(e.NewValue);
            }
        }
        void repositoryItemLookUpEdit2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter sets the flag that the value-changed handler reads next.
                gridEnterFlag = true;
            }
        }

        private void repositoryItemLookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
            if (gridEnterFlag)
            {
                // The flag is reset first, so one Enter moves focus only once, to visible column
                // 6, with its editor opened.
                gridEnterFlag = false;
                bandedGridView1.FocusedColumn = bandedGridView1.VisibleColumns[6];
                bandedGridView1.ShowEditor();
            }
        }

        bool IsValidReg(string regNum, int length)
        {
            try
            {
                if (regNum.Length != length)
                {
                    return false;
                }
                // Each character becomes its digit value. An empty or null input reaches the catch
                // (Last or Length throws) and returns false.
                int[] check = regNum.Select(n => n - '0').ToArray();
                // Even lengths weight the even indexes by 3 and the odd ones by 1; odd lengths
                // swap the weights. Example "12345670": 3+2+9+4+15+6+21=60, (10-0)%10=0, which
                // matches the last digit 0, so it is valid.
                int weight = length % 2 == 0 ? 3 : 1;
                int changeWeight = weight == 3 ? 1 : 3;
                return check.Last() == (10 - (check.Take(length - 1).Select((n, index) => index % 2 == 0 ? n * weight : n * changeWeight).Sum() % 10)) % 10;
            }
            catch
            {
                return false;
            }
        }

        private void c_WhouseParent_EditValueChanged(object sender, EventArgs e)
        {
            // Value 1 hides the label and value 2 shows it; any other value leaves it as it was.
            if ((int)c_WhouseParent.EditValue == 1)
            {
                labelControl11.Visible = false;
            }
            if ((int)c_WhouseParent.EditValue == 2)
            {
                labelControl11.Visible = true;
            }
        }
        void TimerTick(object sender, EventArgs e)
        {
            if (activeControlList.Count == 0)
            {
                // The timer stops itself once the queue is empty, so WarningBack has to restart
                // it.
                WarningClearTimer.Stop();
                return;
            }
            Control control = activeControlList[0];
            flashTick++;
            // Odd ticks turn the head control yellow and count one flash; even ticks turn it
            // white. With flashTimes of 3 it is yellow on ticks 1, 3 and 5 and leaves the queue
            // white on tick 6.
            if (flashTick % 2 == 1)
            {
                flashCount++;
                control.BackColor = Color.Yellow;
                return;
            }
            else
            {
                control.BackColor = Color.White;
                if (flashCount >= flashTimes)
                {
                    activeControlList.RemoveAt(0);
                    flashTick = 0;
                    flashCount = 0;
                    return;
                }
            }

        }
        void WarningBack(TextEdit textEdit)
        {
            // Duplicates are allowed, so a control added twice flashes twice.
            activeControlList.Add(textEdit);
            // The counters are shared, so adding a control restarts the flashing of the control at
            // the head of the queue.
            flashCount = 0;
            flashTick = 0;
            if (WarningClearTimer.Enabled == false)
            {
                WarningClearTimer.Start();
            }
        }

        private void BtnSavedReceipt_Click(object sender, EventArgs e)
        {
            object[] param = new object[] {string.Empty,UserID};
            // A null result means nothing was chosen; an empty array falls through with no
            // message.
            object[] selectList = ShowModule("EMD3_2122",param).resultList; 
            if (selectList == null)
            {
                MessageBox.Show("Жор сонгоогүй байна.");
                return;
            }
            if (selectList.Length > 0)
            {
                string selectedReceiptNumber = selectList[0].ToString();
                DBRes.AddParam(new SqlParameter("@receiptNumber", SqlDbType.NVarChar, 50)).Value = selectedReceiptNumber;
                DBRes.Fill(ds, "sp_api_emd_receipt", "emd_receipt");
                if (ds.Tables["emd_receipt"].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables["emd_receipt"].Rows[0];
                    // On a failed parse the shared receipt is set back to null before the message,
                    // so other handlers see no receipt loaded.
                    EMD_Staffs.Actions.emd_receipt = EMD_Staffs.Actions.EMD3_ReadJson(dr["nd_json"].ToString(), true);
                    if (!EMD_Staffs.Actions.emd_receipt.is_succeeded)
                    {
                        string error = EMD_Staffs.Actions.emd_receipt.msg;
                        EMD_Staffs.Actions.emd_receipt = null;

                        MessageBox.Show(error);
                        return;
                    }
                    // Both boxes are filled before RefreshAll, so it keeps the stored client
                    // number and DBRefreshZaavar looks it up.
                    textEdit1.Text = dr["service_registration_number"].ToString();
                    textEdit2.Text = dr["client_registration_number"].ToString();
                    RefreshAll();
                    return;
                }
                else
                {
                    MessageBox.Show("Сонгосон дугаартай жор already payd or removed.");
                    return;
                }


            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
