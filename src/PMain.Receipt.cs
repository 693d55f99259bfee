/*
 * Loads an electronic receipt into the form and then checks and confirms it.
 * LoadReceiptButton_Click clears the previous static EMD_Staffs.Actions.emd_receipt and the form
 * fields. It then opens FEMD_loading with the receipt number and customer registration, and
 * refreshes the form when the dialog closes. ConfirmButton_Click needs that receipt to be loaded.
 * It checks the ds detail rows against the chooser, info, sales and unit tables, writes missing
 * unit rows and customer and issuer data to the database, and copies the edited values into the
 * receipt's details. Only then does it report success through DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;

using PluginInterface;
using EMD_Staffs;
using EBarimt_Staffs;

namespace QuaraTo
{
    public partial class PMain : FormPlugin
    {
        // Дуудагдах үед гүйцэтгэнэ.
        private void LoadReceiptButton_Click(object sender, EventArgs e)
        {
            // Loading is refused for POSAPI version 3 while VAT is enabled. The check runs before
            // anything is cleared, so the current receipt and fields stay as they are.
            if (DefaultSettings.posapi_Version == DefaultSettings.POSAPI_VERSION.POSAPI_3 && DefaultSettings.is_enable_VAT)
            {
                MessageBox.Show(r.bw(1371368517));
                return;
            }

            // If loadItemList returns false, the load stops and the form state is left untouched.
            if (!loadItemList()) {
                MessageBox.Show(r.bw(1371369304));
                return;
            }

            // textEdit11 is not among the fields cleared below, so the customer registration read
            // here stays on screen and is passed to the loading dialog.
            string CustRegno = textEdit11.Text.Trim();
            // If any detail row matches this filter, the load stops before the detail table is
            // cleared, so those rows are kept.
            if (ds.Tables[tDetails].Select(r.bw(1371369045)).Length != 0) {
                SetOrShowErrMsg(r.bw(1371369146));
                return;
            }
            // An empty textEdit13 stops the load. Its trimmed value becomes receipt_number for the
            // dialog.
            if (textEdit13.Text.Trim().Length == 0) {
                SetOrShowErrMsg(r.bw(1371365681));
                return;
            }

            // The previous receipt's detail list is emptied and the static reference is set to
            // null. If the dialog does not set a new receipt, ConfirmButton_Click stops at its
            // null check.
            if (EMD_Staffs.Actions.emd_receipt != null) {
                if (EMD_Staffs.Actions.emd_receipt.receiptDetails != null)
                    EMD_Staffs.Actions.emd_receipt.receiptDetails.Clear();
                EMD_Staffs.Actions.emd_receipt = null;
            }

            // Баримтын мэдээллийг хүлээн авна.
            textEdit1.EditValue = null;
            // textEdit2 and textEdit8 get the light grey RGB(245,245,247) background back together
            // with their empty values.
            textEdit2.BackColor = Color.FromArgb(245, 245, 247);
            textEdit2.EditValue = null;
            textEdit8.BackColor = Color.FromArgb(245, 245, 247);
            textEdit8.EditValue = null;
            memoEdit1.EditValue = null;
            textEdit3.EditValue = null;
            textEdit4.EditValue = null;
            textEdit7.EditValue = null;
            textEdit5.EditValue = null;
            textEdit6.EditValue = null;
            textEdit9.EditValue = null;
            textEdit10.EditValue = null;
            // The detail table is emptied before the dialog opens, so the rows shown after
            // RefreshAll come only from this load.
            ds.Tables[tDetails].Rows.Clear();
            FEMD_loading f = new FEMD_loading
            {
                Conn = Conn,
                which_action = r.bw(1371365750),
                receipt_number = textEdit13.Text.Trim(),
                cust_regno = CustRegno
            };
            // ShowDialog blocks until the dialog closes. RefreshAll runs whatever the dialog
            // result was.
            f.ShowDialog();
            f.Dispose();
            RefreshAll();
        }

        // Баталгаажих товчлуур дарагдахад гүйцэтгэнэ.
        private void ConfirmButton_Click(object sender, EventArgs e)
        {
            // PostEditor writes any pending grid cell edit into ds, and moving focus to textEdit8
            // ends the active edit, so the checks below read current values.
            bandedGridView1.PostEditor();
            textEdit8.Select();

            // Confirming needs a receipt that LoadReceiptButton_Click's dialog has set.
            if (EMD_Staffs.Actions.emd_receipt == null) {
                SetOrShowErrMsg(r.bw(1371364283));
                return;
            }

            // With VAT enabled, confirmation is blocked while the test API is in use.
            if (DefaultSettings.is_enable_VAT && EBarimt_Staffs.Actions.IsTestAPI())
            {
                SetOrShowErrMsg(r.bw(1371364342));
                return;
            }

            // These three flags describe the filtered detail rows. Each row is matched to its
            // chooser row in tchoose by its integer id.
            bool IsReturn = false, IsNew = false, IsReceipt = false;
            string receipt_number = string.Empty;
            foreach (DataRow drM in ds.Tables[tDetails].Select(r.bw(1371363937))) {
                int D_id = Convert.ToInt32(drM[r.bw(1371341363)]);
                decimal emd_nMiat_n = 0, emd_nMiat_p = 0;
                // Missing values stay 0, so a row with both values missing sets none of the flags.
                if (!NULL.Contains(drM[r.bw(1371359206)])) emd_nMiat_n = Convert.ToDecimal(drM[r.bw(1371359206)]);
                if (!NULL.Contains(drM[r.bw(1371359131)])) emd_nMiat_p = Convert.ToDecimal(drM[r.bw(1371359131)]);

                DataRow[] drD = ds.Tables[tchoose].Select(r.bw(1371363908) + D_id.ToString());
                // A row counts as a return when its p value is positive, its n value is zero or
                // less, and the chooser row's flag column is true. For example p=5 and n=0 with
                // the flag set.
                if (emd_nMiat_p > 0 && emd_nMiat_n <= 0 && drD.Length != 0
                    && !NULL.Contains(drD[0][r.bw(1371363924)]) && Convert.ToBoolean(drD[0][r.bw(1371363924)]))
                    IsReturn = true;

                // A chooser column equal to a fixed value marks the row as a receipt.
                // receipt_number keeps the value from the last such row. Because of the else, a
                // receipt row is never also counted as new.
                if (drD.Length != 0 && !NULL.Contains(drD[0][r.bw(1371347965)]) && drD[0][r.bw(1371347965)].ToString().Trim() == r.bw(1371364031))
                {
                    IsReceipt = true;
                    receipt_number = drD[0][r.bw(1371342704)].ToString();
                }
                else if (emd_nMiat_p > 0 && emd_nMiat_n > 0)
                    IsNew = true;
            }

            // Return rows need is_EMDJOR100_approved, and even then they cannot be mixed with new
            // or receipt rows.
            if (IsReturn) {
                if (EMD_Staffs.Actions.is_EMDJOR100_approved) {
                    if (IsNew || IsReceipt) {
                        MessageBox.Show(r.bw(1371363971));
                        return;
                    }
                }
                else {
                    SetOrShowErrMsg(r.bw(1371364829));
                    return;
                }
            }
            // Receipt rows cannot be mixed with new or return rows. The message includes a receipt
            // number only if one was captured.
            if (IsReceipt && (IsNew || IsReturn)) {
                SetOrShowErrMsg(r.bw(1371365241) + (
                    receipt_number == string.Empty ? string.Empty : r.bw(1371365300) + receipt_number + r.bw(1371365259)
                ) + r.bw(1371365251));
                return;
            }

            // s collects every validation message so the user sees all problems at once. Each
            // per-row message starts with the same separator fragment and the row's name column.
            string s = string.Empty;

            if (!DefaultSettings.is_enable_VAT) s += r.bw(1371364900);

            // A receipt status other than 1, 2 or 3 adds a message but does not stop the per-row
            // checks.
            if (Convert.ToInt32(EMD_Staffs.Actions.emd_receipt.status) != 1
                && Convert.ToInt32(EMD_Staffs.Actions.emd_receipt.status) != 2
                && Convert.ToInt32(EMD_Staffs.Actions.emd_receipt.status) != 3)
                s += r.bw(1371365043);

            // Бүртгэлийн шалгалт.
            bool IsSale = false, IsBack = false;
            foreach (DataRow dr in ds.Tables[tDetails].Rows) {
                // Rows with a missing or empty key column are skipped here and in the two later
                // loops.
                if (NULL.Contains(dr[r.bw(1371359116)]) || dr[r.bw(1371359116)].ToString().Length == 0) continue;

                decimal emd_nMiat_n = 0, emd_nMiat_t = 0;
                // daatgalzDun and je default to 1, so missing values pass the je < daatgalzDun
                // test. The other amounts default to 0.
                decimal daatgalzDun = 1, je = 1;
                decimal emd_nOrderDun = 0, us = 0, daatgal = 0;
                // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4
                // before the comparisons.
                if (!NULL.Contains(dr[r.bw(1371343210)])) emd_nMiat_n = System.Math.Round(Convert.ToDecimal(dr[r.bw(1371343210)]), 0);
                if (!NULL.Contains(dr[r.bw(1371343224)])) emd_nMiat_t = System.Math.Round(Convert.ToDecimal(dr[r.bw(1371343224)]), 0);
                if (!NULL.Contains(dr[r.bw(1371359148)])) daatgalzDun = Convert.ToDecimal(dr[r.bw(1371359148)]);
                if (!NULL.Contains(dr[r.bw(1371359069)])) je = Convert.ToDecimal(dr[r.bw(1371359069)]);
                if (!NULL.Contains(dr[r.bw(1371343104)])) us = Convert.ToDecimal(dr[r.bw(1371343104)]);
                // A je smaller than daatgalzDun, for example 1 against 3, adds a message that
                // quotes je.
                if (je < daatgalzDun) {
                    s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                        + r.bw(1371361610) + je.ToString() + r.bw(1371361783);
                }
                // A us value larger than daatgalzDun, for example 5 against 3, adds a message that
                // quotes both.
                if (daatgalzDun < us) {
                    s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                        + r.bw(1371361324) + us.ToString()
                        + r.bw(1371361333) + daatgalzDun.ToString()
                        + r.bw(1371361352);
                }

                // The boolean column splits rows into sale lines, which get the checks below, and
                // non-sale lines, handled in the else branch.
                if (Convert.ToBoolean(dr[r.bw(1371358744)])) {
                    IsSale = true;
                    if (NULL.Contains(dr[r.bw(1371357764)]) || dr[r.bw(1371357764)].ToString().Trim().Length == 0) {
                        s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                            + r.bw(1371361421);
                    }
                    if (!NULL.Contains(dr[r.bw(1371341566)])) {
                        emd_nOrderDun = System.Math.Round(Convert.ToDecimal(dr[r.bw(1371341566)]), 0);
                    }
                    if (!NULL.Contains(dr[r.bw(1371349375)])) {
                        daatgal = Convert.ToDecimal(dr[r.bw(1371349375)]);
                    }

                    // For a sale line, t may not exceed n.
                    if (emd_nMiat_t > emd_nMiat_n) {
                        s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                            + r.bw(1371362052);
                    }

                    // Under statuses 1 and 3, a sale line also needs a positive t.
                    if (Convert.ToInt32(EMD_Staffs.Actions.emd_receipt.status) == 1
                        || Convert.ToInt32(EMD_Staffs.Actions.emd_receipt.status) == 3) {
                        if (emd_nMiat_t <= 0) {
                            s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                                + r.bw(1371362179);
                        }
                    }

                    // emd_nOrderDun defaults to 0, so if its column is missing, any positive n is
                    // flagged.
                    if (emd_nMiat_n > emd_nOrderDun) {
                        s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                            + r.bw(1371362256);
                    }

                    // The package check runs only when daatgal is nonzero. With daatgal 10 and
                    // daatgalzDun 2 the limit is 20. A t of 25 is over the limit. A t of 15 gives
                    // 15/10 = 1.5 with fraction 0.5, so 10 is suggested.
                    if (daatgal != 0) {
                        if (System.Math.Round(emd_nMiat_t, 0) > System.Math.Round(daatgal * daatgalzDun, 0))
                            s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                                + r.bw(1371361883) + string.Format(r.bw(1371362040), daatgal * daatgalzDun)
                                + r.bw(1371361995);
                        else if (System.Math.Round(emd_nMiat_t, 0) < System.Math.Round(daatgal * daatgalzDun, 0)
                            && System.Math.Round(Convert.ToDouble(emd_nMiat_t / daatgal) % 1, 2) > 0)
                        {
                            // Whole packages are counted down, so 25/10 = 2.5 and 35/10 = 3.5
                            // suggest 20 and 30, never a value above the entered quantity.
                            decimal eben = System.Math.Floor(emd_nMiat_t / daatgal) * daatgal;
                            s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                                + r.bw(1371362618) + string.Format(r.bw(1371362040), eben)
                                + r.bw(1371362743);
                        }
                    }
                }
                else {
                    // IsBack together with IsSale is rejected after the loop.
                    IsBack = true;
                    // Non-sale (return) lines need a prescription code of at least 8 characters
                    // that also passes IsValidReg; sale lines only need it to be non-empty.
                    if (NULL.Contains(dr[r.bw(1371357764)]) || dr[r.bw(1371357764)].ToString().Trim().Length < 8
                        || !IsValidReg(dr[r.bw(1371357764)].ToString().Trim(), dr[r.bw(1371357764)].ToString().Trim().Length)) {
                        s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                            + r.bw(1371361421);
                    }

                    // Non-sale lines must have t equal to 0.
                    if (emd_nMiat_t != 0) {
                        s += r.bw(1371365259) + dr[r.bw(1371359081)].ToString()
                            + r.bw(1371362752);
                    }
                }
            }

            // Having no filtered detail rows at all is also an error.
            if (ds.Tables[tDetails].Select(r.bw(1371363937)).Length == 0)
                s += r.bw(1371362323);
            // Sale and non-sale lines cannot be confirmed together.
            if (IsBack && IsSale)
                s += r.bw(1371362470);

            // Under EBM_API, textEdit14 is required only when c_WhouseParent is 2, while
            // c_Employee is always required. Each non-empty value must pass CheckRegno in upper
            // case, and WarningBack marks the failing control.
            if (DefaultSettings.emdjor_Version == DefaultSettings.EMDJOR_VERSION.EBM_API) {
                if ((int)c_WhouseParent.EditValue == 2) {
                    if (textEdit14.Text.Trim() == string.Empty) {
                        s += r.bw(1371363247);
                        WarningBack(textEdit14);
                    }
                    if (textEdit14.Text.Trim() != string.Empty) {
                        if (!CheckRegno(textEdit14.Text.Trim().ToUpper())) {
                            s += r.bw(1371362878);
                            WarningBack(textEdit14);
                        }
                    }
                }
                if (c_Employee.Text.Trim() == string.Empty) {
                    s += r.bw(1371362949);
                    WarningBack(c_Employee);
                }
                if (c_Employee.Text.Trim() != string.Empty) {
                    if (!CheckRegno(c_Employee.Text.Trim().ToUpper())) {
                        s += r.bw(1371367688);
                        WarningBack(c_Employee);
                    }
                }
            }

            // Every message so far is shown in one call. No database write has happened before
            // this point.
            if (s != string.Empty) {
                SetOrShowErrMsg(s);
                return;
            }

            // Баримтын шалгалт.
            if (ds.Tables.IndexOf(tSales) >= 0) {
                // This runs only when the tSales table exists. s is empty here, so it collects
                // only these sales warnings.
                foreach (DataRow dr in ds.Tables[tDetails].Rows) {
                    if (NULL.Contains(dr[r.bw(1371359116)]) || dr[r.bw(1371359116)].ToString().Length == 0) continue;

                    DataRow[] drx = ds.Tables[tSales].Select(r.bw(1371367811) + dr[r.bw(1371342624)].ToString() + r.bw(1371341461));
                    if (drx.Length != 0 && !NULL.Contains(drx[0][r.bw(1371367914)])) {
                        DateTime dt = Convert.ToDateTime(drx[0][r.bw(1371367914)]);
                        // TimeSpan.Days counts whole days, truncated. A sale 29 days and 23 hours
                        // old gives 29 and warns, while one exactly 30 days old does not.
                        if ((DateTime.Now - dt).Days < 30) {
                            s += r.bw(1371365259) + drx[0][r.bw(1371367930)].ToString().Trim()
                                + r.bw(1371367881);
                        }
                    }
                }

                if (s != string.Empty) {
                    // Only a Yes answer continues. Any other answer returns with nothing written.
                    if (MessageBox.Show(s + r.bw(1371367588), r.bw(1371346430), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        != DialogResult.Yes) return;
                }
            }

            // Талбарын мэдээлэл нэмнэ.
            foreach (DataRow dr in ds.Tables[tDetails].Rows) {
                if (NULL.Contains(dr[r.bw(1371359116)]) || dr[r.bw(1371359116)].ToString().Length == 0) continue;
                // The tInfo match supplies gid. Rows without a match are neither inserted into the
                // units nor copied into the receipt.
                DataRow[] g = ds.Tables[tInfo].Select(r.bw(1371367647) + dr[r.bw(1371359116)].ToString());
                if (g.Length != 0) {
                    string gid = g[0][r.bw(1371341638)].ToString();
                    // The insert runs only when tUnits lacks this code. The new row is then added
                    // to tUnits, so a later detail row with the same code does not insert it
                    // again.
                    if (ds.Tables[tUnits].Select(r.bw(1371367637) + dr[r.bw(1371357764)].ToString().Trim() + r.bw(1371341461)).Length == 0) {
                        SqlCommand insert = new SqlCommand(r.bw(1371368226), Conn);
                        insert.Parameters.Add(r.bw(1371368265), SqlDbType.NVarChar, 200).Value = dr[r.bw(1371357764)].ToString().Trim();
                        insert.Parameters.Add(r.bw(1371341763), SqlDbType.NVarChar, 200).Value = gid;
                        // On a failed insert earlier inserts are already committed, since no
                        // transaction wraps these statements.
                        try { insert.ExecuteNonQuery(); } catch (SqlException ex) {
                            insert.Dispose();
                            SetOrShowErrMsg(r.bw(1371368281) + ex.Message);
                            return;
                        }
                        insert.Parameters.Clear();
                        insert.Dispose();
                        // IsDBChanged is set after each successful insert.
                        IsDBChanged = true;
                        DataRow Row = ds.Tables[tUnits].NewRow();
                        Row[r.bw(1371357764)] = dr[r.bw(1371357764)].ToString().Trim();
                        Row[r.bw(1371341638)] = gid;
                        ds.Tables[tUnits].Rows.Add(Row);
                    }

                    if (!NULL.Contains(dr[r.bw(1371359116)])) {
                        foreach (EMD_ReceiptDetail b in EMD_Staffs.Actions.emd_receipt.receiptDetails) {
                            // The first receipt detail whose tbltId equals this column is updated,
                            // and break stops at that match. Its tbltId is then replaced by the
                            // detail row's id.
                            if (Convert.ToInt32(dr[r.bw(1371359002)]) == Convert.ToInt32(b.tbltId)) {
                                b.tbltId = Convert.ToInt32(dr[r.bw(1371341363)]);
                                b.group_num = gid;
                                decimal MiatDun = Convert.ToDecimal(dr[r.bw(1371343210)]);
                                decimal Daatgal = NULL.Contains(dr[r.bw(1371359148)]) ? 1 : Convert.ToDecimal(dr[r.bw(1371359148)]);
                                // Unit price is quantity divided by package size when the size is
                                // positive, for example 30 / 3 = 10, otherwise the stored price
                                // column is used. A missing size counts as 1, as in the checks above.
                                b.deed_une = (double)(
                                    Daatgal > 0 ? (MiatDun / Daatgal)
                                    : Convert.ToDecimal(dr[r.bw(1371359099)])
                                );
                                // A missing daatgal becomes 0. size_changed receives the package
                                // size, which counts as 1 when missing.
                                b.daatgal = NULL.Contains(dr[r.bw(1371349375)]) ? 0 : Convert.ToDouble(dr[r.bw(1371349375)]);
                                b.size_changed = Daatgal;
                                break;
                            }
                        }
                    }
                }
            }

            // This command uses four trimmed text fields. On error the method returns before the
            // buyer and issuer fields are set, but unit inserts made above stay written.
            SqlCommand q = new SqlCommand(r.bw(1371368392), Conn);
            q.Parameters.Add(r.bw(1371357538), SqlDbType.NVarChar, 100).Value = textEdit11.Text.Trim();
            q.Parameters.Add(r.bw(1371368151), SqlDbType.NVarChar, 100).Value = textEdit10.Text.Trim();
            q.Parameters.Add(r.bw(1371368742), SqlDbType.NVarChar, 100).Value = textEdit9.Text.Trim();
            q.Parameters.Add(r.bw(1371368758), SqlDbType.NVarChar, 100).Value = textEdit12.Text.Trim();
            try { q.ExecuteNonQuery(); } catch (SqlException ex) {
                SetOrShowErrMsg(r.bw(1371368713) + ex.Message);
                return;
            } finally { q.Dispose(); }

            // buyType follows c_WhouseParent. buyerId is set from textEdit14 only for type 2 and
            // is DBNull otherwise.
            EMD_Staffs.Actions.emd_receipt.buyType = (int)c_WhouseParent.EditValue;
            if ((int)c_WhouseParent.EditValue == 2) {
                EMD_Staffs.Actions.emd_receipt.buyerId = textEdit14.Text.Trim().ToUpper();
            } else {
                EMD_Staffs.Actions.emd_receipt.buyerId = DBNull.Value;
            }
            EMD_Staffs.Actions.emd_receipt.issuerId = c_Employee.Text.Trim().ToUpper();

            // Under EBM_API, a second command appends the current UserID to its text and passes
            // the upper-cased employee registration as a parameter.
            if (DefaultSettings.emdjor_Version == DefaultSettings.EMDJOR_VERSION.EBM_API) {
                SqlCommand q1 = new SqlCommand(r.bw(1371368892)
                    + FormPlugin.UserID.ToString(), Conn);
                q1.Parameters.Add(r.bw(1371357538), SqlDbType.NVarChar, 50).Value = c_Employee.Text.Trim().ToUpper();
                try { q1.ExecuteNonQuery(); } catch (SqlException ex) {
                    SetOrShowErrMsg(r.bw(1371368494) + ex.Message);
                    return;
                } finally { q1.Dispose(); }
            }

            // DialogResult is set to OK only here, after every check and write has passed. Each
            // earlier return leaves it unset.
            DialogResult = DialogResult.OK;
        }
    }
}
