/*
 * Drives the prescription sales form PMain through its controls and private handlers, checking
 * what it loads, computes and shows. Each test opens a fresh form against emptied database tables,
 * sets the static Actions.emd_receipt where a case needs a receipt, and then edits grid cells,
 * clicks buttons or answers the dialogs a click raises. Host.Answering takes the action plus a
 * callback that answers each dialog it opens, and its returned texts list lets a test count or
 * read the messages shown. Line adds a details row by hand so the price handlers have a focused
 * row without loading a receipt.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using EMD_Staffs;
using Xunit;

namespace QuaraTo.Tests
{
    /// <summary>
    /// Every test here shares the database and the static Actions.emd_receipt, so the xUnit
    /// collection keeps them from running in parallel with other tests in the same collection.
    /// </summary>
    [Collection("forms")]
    public class PMainTests
    {
        /// <summary>
        /// The register number used as the patient both in receipt JSON and in the seeded patient
        /// and sales rows, so lookups by patient match.
        /// </summary>
        const string Patient = "УБ99112233";

        /// <summary>
        /// xUnit builds a new instance per test, so this reset and the three deletes run before
        /// every test and no rows carry over.
        /// </summary>
        public PMainTests()
        {
            Host.Reset();
            Host.Sql("DELETE FROM emd_receipt; DELETE FROM patient; DELETE FROM sales;");
        }

        /// <summary>
        /// The details text is placed raw inside the array brackets, so an empty string gives a
        /// receipt with no lines; status and receiptType are fixed at 1.
        /// </summary>
        static string ReceiptJson(string number, string details = "") =>
            "{\"receiptNumber\":\"" + number + "\",\"patientRegNo\":\"" + Patient + "\",\"status\":1,\"receiptType\":1,\"receiptDetails\":[" + details + "]}";

        static PMain Open() => Host.Opened(new PMain());

        /// <summary>
        /// Reads the form's private DataSet named "ds" and picks the details table by the name the
        /// form exposes in tDetails.
        /// </summary>
        static DataTable Details(PMain form) => Host.Get<DataSet>(form, "ds").Tables[form.tDetails];

        /// <summary>A line as RefreshAll puts it in the details table, with a quantity and a total.</summary>
        static DataRow Line(PMain form, decimal quantity, decimal total, bool sale = true)
        {
            DataTable t = Details(form);
            DataRow row = t.NewRow();
            row[r.bw(1371341363)] = 7;
            row[r.bw(1371343104)] = quantity;
            row[r.bw(1371343210)] = total;
            // Starts the column this row sets to 0m at zero, and the last argument fills the flag
            // column, true unless a test passes false.
            row[r.bw(1371359131)] = 0m;
            row[r.bw(1371358744)] = sale;
            t.Rows.Add(row);
            return row;
        }

        [Fact]
        public void OpeningBuildsTheDetailsTableAndSaysTheItemListIsEmpty()
        {
            using (PMain form = Open())
            {
                // Opening must create all 29 details columns even though no receipt is loaded yet.
                Assert.Equal(29, Details(form).Columns.Count);
                // A failed fill leaves its table, empty.
                Assert.Equal(0, Host.Get<DataSet>(form, "ds").Tables[r.bw(1371358350)].Rows.Count);
                // The item list comes from a hidden procedure name, so it stays empty and the label says so.
                Assert.Equal(r.bw(1371363686), Host.Get<LabelControl>(form, "labelControl14").Text);
                // The buyer-type lookup starts at 1, the value that hides the buyer's label in the
                // buyer-type test.
                Assert.Equal(1, Host.Get<LookUpEdit>(form, "c_WhouseParent").EditValue);
                Assert.True(Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit4").Buttons[0].Enabled);
            }
        }

        [Fact]
        public void ChoosingASavedReceiptShowsItsPatientsInstructionAndHistory()
        {
            // Seeds R1 as not flagged in both boolean columns, with 'S-1' as the value expected in
            // textEdit1 after loading.
            Host.Sql("INSERT INTO emd_receipt VALUES ('R1', @json, 'S-1', @reg, FALSE, FALSE)", ("@json", ReceiptJson("R1")), ("@reg", Patient));
            Host.Sql("INSERT INTO patient VALUES (@reg, 'Бат', 'Өдөрт 2 удаа')", ("@reg", Patient));
            // One sales row for the patient, which is why the history grid below shows exactly one
            // row.
            Host.Sql("INSERT INTO sales VALUES ('P-9', '1', NOW(), 1, 10, 10, 0, @reg, 'Парацетамол')", ("@reg", Patient));
            using (PMain form = Open())
            {
                // simpleButton7 asks for a receipt number in a dialog with a TextBox; the callback
                // types R1 and confirms.
                Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton7").PerformClick(),
                    f => { f.Controls.OfType<TextBox>().First().Text = "R1"; return DialogResult.OK; });
                Assert.Equal("R1", Actions.emd_receipt.receiptNumber);
                Assert.Equal("S-1", Host.Get<TextEdit>(form, "textEdit1").Text);
                Assert.Equal("Өдөрт 2 удаа", Host.Get<MemoEdit>(form, "memoEdit1").Text);
                Assert.Equal(1, ((GridView)Host.Get<GridControl>(form, "gridControl1").MainView).RowCount);
            }
        }

        [Fact]
        public void AReceiptThatIsPaidOrUnreadableIsNotLoaded()
        {
            // R2 has valid JSON but TRUE in the first boolean column; R3 has JSON that cannot be
            // parsed.
            Host.Sql("INSERT INTO emd_receipt VALUES ('R2', @json, '', '', TRUE, FALSE), ('R3', '{bad', '', '', FALSE, FALSE)", ("@json", ReceiptJson("R2")));
            using (PMain form = Open())
            {
                // The null case cancels the number prompt instead of typing one.
                foreach (string number in new[] { "R2", "R3", null })
                {
                    var texts = Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton7").PerformClick(),
                        f => f.Controls.OfType<TextBox>().Any() ? (number == null ? DialogResult.Cancel : Answer(f, number)) : DialogResult.OK);
                    Assert.Null(Actions.emd_receipt);
                    // Each attempt must show exactly two dialogs: the prompt and one message.
                    Assert.Equal(2, texts.Count);
                }
            }
        }

        [Fact]
        public void EditingATotalOnAFlaggedLineDerivesTheUnitPriceAndTheDiscountThePayable()
        {
            using (PMain form = Open())
            {
                // receiptType 1 is the case where editing a total also sets the payable column.
                Actions.emd_receipt = new EMD_Receipt { receiptType = 1 };
                DataRow line = Line(form, 2m, 0m);
                Host.Get<BandedGridView>(form, "bandedGridView1").FocusedRowHandle = 0;
                // An editor made from the repository item fires the form's handler for the focused
                // row, here row 0.
                Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit1").CreateEditor().EditValue = 30m;
                // Unit price is total over quantity: 30 / 2 = 15, and the payable takes the full
                // 30.
                Assert.Equal(15m, line[r.bw(1371343126)]);
                Assert.Equal(30m, line[r.bw(1371359206)]);
                Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit2").CreateEditor().EditValue = 5m;
                // A discount of 5 lowers the payable from 30 to 25.
                Assert.Equal(25m, line[r.bw(1371359206)]);
            }
        }

        [Fact]
        public void EditingATotalOutsideReceiptTypeOneKeepsThePayable()
        {
            using (PMain form = Open())
            {
                // Any receiptType other than 1 keeps the payable that was already set, here 9.
                Actions.emd_receipt = new EMD_Receipt { receiptType = 2 };
                DataRow line = Line(form, 4m, 0m);
                line[r.bw(1371359206)] = 9m;
                Host.Get<BandedGridView>(form, "bandedGridView1").FocusedRowHandle = 0;
                Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit1").CreateEditor().EditValue = 20m;
                // The unit price is still derived: 20 / 4 = 5.
                Assert.Equal(5m, line[r.bw(1371343126)]);
                Assert.Equal(9m, line[r.bw(1371359206)]);
                // A discount on such a line leaves the payable too.
                Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit2").CreateEditor().EditValue = 5m;
                Assert.Equal(9m, line[r.bw(1371359206)]);
            }
        }

        [Fact]
        public void ClearingALinesAggregateZeroesItsPricesAndResetsTheMultiplier()
        {
            using (PMain form = Open())
            {
                // The line starts with a total of 30, the multiplier column at 3 and an aggregate
                // of 4.
                Actions.emd_receipt = new EMD_Receipt { receiptType = 2 };
                DataRow line = Line(form, 2m, 30m);
                line[r.bw(1371359169)] = 3m;
                line[r.bw(1371359116)] = 4;
                Host.Get<BandedGridView>(form, "bandedGridView1").FocusedRowHandle = 0;
                BaseEdit aggregate = Host.Get<RepositoryItemLookUpEdit>(form, "repositoryItemLookUpEdit2").CreateEditor();
                // Setting DBNull stands for clearing the aggregate in the lookup.
                aggregate.EditValue = DBNull.Value;
                Assert.Equal(DBNull.Value, line[r.bw(1371359116)]);
                Assert.Equal(0m, line[r.bw(1371343210)]);
                // After clearing, the total column drops to 0 and the multiplier goes back to 1.
                Assert.Equal(1m, line[r.bw(1371359169)]);
            }
        }

        [Fact]
        public void ALockedLineIsGreyAndClosesItsEditor()
        {
            using (PMain form = Open())
            {
                DataRow line = Line(form, 1m, 1m);
                // A value of 1 in this column is what marks the line as locked.
                line[r.bw(1371341013)] = 1;
                BandedGridView view = Host.Get<BandedGridView>(form, "bandedGridView1");
                var style = new RowStyleEventArgs(0);
                // The RowStyle handler is private, so it is invoked by name with a style argument
                // for row 0.
                Host.Call(form, "DetailsView_RowStyle", view, style);
                Assert.Equal(Color.LightGray, style.Appearance.BackColor);
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.VisibleColumns[3];
                // On a locked line the form must close any editor that opens, so no active editor
                // remains.
                view.ShowEditor();
                Assert.Null(view.ActiveEditor);
            }
        }

        [Fact]
        public void TypingAQuantityOpensTheQuantityDialogWhichWritesBackOnOk()
        {
            using (PMain form = Open())
            {
                Actions.emd_receipt = new EMD_Receipt();
                // The dialog edits the receipt's own detail list, so the receipt needs at least
                // one detail before the key press.
                Actions.emd_receipt.receiptDetails.Add(new EMD_ReceiptDetail { tbltName = "Парацетамол", tbltSize = 20 });
                Line(form, 1m, 1m);
                BaseEdit quantity = Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit4").CreateEditor();
                // OnKeyDown is protected, so reflection sends the digit key as if it were typed
                // into the quantity editor.
                var texts = Host.Answering(() => quantity.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(quantity, new object[] { new KeyEventArgs(Keys.D5) }),
                    f =>
                    {
                        var view = (GridView)f.Controls.OfType<GridControl>().First().MainView;
                        // The dialog grid shows the receipt details; row 0's tbltSize is changed
                        // from 20 to 30.
                        view.SetRowCellValue(0, "tbltSize", 30m);
                        f.Controls.OfType<Panel>().First().Controls.OfType<SimpleButton>().First().PerformClick();
                        // The dialog is closed by its own button, so the callback returns no
                        // result of its own.
                        return null;
                    });
                Assert.Single(texts);
                // Confirming the dialog writes the edited size back into Actions.emd_receipt.
                Assert.Equal(30m, Actions.emd_receipt.receiptDetails[0].tbltSize);
            }
        }

        [Fact]
        public void ConfirmingWithNoReceiptSaysSo()
        {
            using (PMain form = Open())
            {
                // simpleButton1 is the confirm button; with no receipt loaded it must show only
                // one message.
                var texts = Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton1").PerformClick(), f => DialogResult.OK);
                Assert.Equal(new[] { r.bw(1371364283) }, texts);
                // The form must stay open, so its DialogResult must not become OK.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Theory]
        [InlineData("1236", true)]
        [InlineData("1230", false)]
        [InlineData("12345670", true)]
        [InlineData("12345674", false)]
        public void APrescriptionCodeCarriesItsCheckDigit(string code, bool valid)
        {
            using (var form = new PMain())
            {
                // IsValidReg takes the code and its length; within each pair only the last digit
                // differs, so "1236" passes and "1230" fails, as do "12345670" and "12345674".
                Assert.Equal(valid, Host.Call(form, "IsValidReg", code, code.Length));
            }
        }

        [Theory]
        [InlineData("УБ99112233", true)]
        [InlineData("1234567", true)]
        [InlineData("УБ9911223", false)]
        [InlineData("AB99112233", false)]
        public void ARegisterNumberIsACitizensOrAnOrganisations(string regNo, bool valid)
        {
            using (var form = new PMain())
            {
                // Two letters then eight digits pass, and so does a seven-digit number; one digit
                // short fails, as do Latin letters in place of "УБ".
                Assert.Equal(valid, Host.Call(form, "CheckRegno", regNo));
            }
        }

        [Fact]
        public void AnOffendingFieldFlashesThreeTimesAndTheTimerStops()
        {
            using (PMain form = Open())
            {
                TextEdit field = Host.Get<TextEdit>(form, "textEdit14");
                // WarningBack starts the timer; the ticks below are called directly instead of
                // waiting for it.
                Host.Call(form, "WarningBack", field);
                System.Windows.Forms.Timer timer = Host.Get<System.Windows.Forms.Timer>(form, "WarningClearTimer");
                Assert.True(timer.Enabled);
                var colours = Enumerable.Range(0, 7).Select(_ => { Host.Call(form, "TimerTick", timer, EventArgs.Empty); return field.BackColor; }).ToList();
                // Three yellow and white cycles take six ticks, and the seventh tick leaves the
                // field white and stops the timer.
                Assert.Equal(new[] { Color.Yellow, Color.White, Color.Yellow, Color.White, Color.Yellow, Color.White, Color.White }, colours);
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void TheBuyerTypeShowsOrHidesTheBuyersLabel()
        {
            using (PMain form = Open())
            {
                LookUpEdit who = Host.Get<LookUpEdit>(form, "c_WhouseParent");
                // Buyer type 2 shows labelControl11, and going back to 1 hides it again.
                who.EditValue = 2;
                Assert.True(Host.Get<LabelControl>(form, "labelControl11").Visible);
                who.EditValue = 1;
                Assert.False(Host.Get<LabelControl>(form, "labelControl11").Visible);
            }
        }

        [Fact]
        public void EnterInTheAggregateEditorMovesToTheSeventhColumn()
        {
            using (PMain form = Open())
            {
                Line(form, 1m, 1m);
                BandedGridView view = Host.Get<BandedGridView>(form, "bandedGridView1");
                view.FocusedRowHandle = 0;
                BaseEdit aggregate = Host.Get<RepositoryItemLookUpEdit>(form, "repositoryItemLookUpEdit2").CreateEditor();
                aggregate.GetType().GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(aggregate, new object[] { new KeyEventArgs(Keys.Return) });
                // -1 is what the aggregate handler takes an empty old value for, so no aggregate is applied.
                aggregate.EditValue = -1;
                // Enter moves focus to the seventh visible column and leaves an editor open there
                // for the next value.
                Assert.Same(view.VisibleColumns[6], view.FocusedColumn);
                Assert.NotNull(view.ActiveEditor);
            }
        }

        [Fact]
        public void TheButtonsOpenTheirWindows()
        {
            using (PMain form = Open())
            {
                // The register number typed here is the one the simpleButton20 window must receive
                // in tbRegno.
                Host.Get<TextEdit>(form, "textEdit11").EditValue = Patient;
                var opened = new System.Collections.Generic.List<Form>();
                foreach (string button in new[] { "simpleButton17", "simpleButton18", "simpleButton3", "simpleButton20", "simpleButton5" })
                    Host.Answering(() => Host.Get<SimpleButton>(form, button).PerformClick(), f => { opened.Add(f); return DialogResult.Cancel; });
                Assert.IsType<FND_JorList>(opened[0]);
                Assert.IsType<FND_JorCheckZaavar>(opened[1]);
                Assert.IsType<FND_ItemList>(opened[2]);
                Assert.Equal(Patient, Assert.IsType<FTulburCheckDaatguulagch>(opened[3]).tbRegno.Text);
                Assert.IsType<FDaatguulagchid>(opened[4]);
                // No manual is installed beside the program, and the button says so.
                Assert.Equal(r.bw(1371372029), Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton19").PerformClick(), f => DialogResult.OK).Single());
            }
        }

        [Fact]
        public void TheJsonExportSavesTheReceiptIndented()
        {
            using (PMain form = Open())
            {
                // The second argument to EMD3_ReadJson is true here; the result becomes the
                // receipt the export writes.
                Actions.emd_receipt = Actions.EMD3_ReadJson(ReceiptJson("R4"), true);
                string path = Path.Combine(Path.GetTempPath(), "R4-export");
                // The earlier file is deleted so the check below only passes on a fresh write.
                File.Delete(path + ".json");
                Host.Get<TextEdit>(form, "textEdit1").EditValue = path;
                // textEdit1 supplies the path, Host.Save answers the save dialog, and ".json" is
                // added to the name.
                Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton4").PerformClick(), Host.Save);
                path += ".json";
                // The two-space indent after a line break shows the JSON is written indented, not
                // on one line.
                Assert.Contains(Environment.NewLine + "  \"receiptNumber\": \"R4\"", File.ReadAllText(path));
            }
        }

        [Fact]
        public void TheContextMenuAddsRemovesAndShowsLines()
        {
            using (PMain form = Open())
            {
                ContextMenuStrip menu = form.ContextMenuStrip;
                // Menu item 0 adds an empty details line; two clicks give two rows.
                menu.Items[0].PerformClick();
                menu.Items[0].PerformClick();
                Assert.Equal(2, Details(form).Rows.Count);
                Details(form).Rows[1][r.bw(1371359081)] = "Парацетамол";
                Host.Get<BandedGridView>(form, "bandedGridView1").FocusedRowHandle = 1;
                // Item 3 shows one message describing the focused row as column name and value
                // pairs.
                string info = Host.Answering(() => menu.Items[3].PerformClick(), f => DialogResult.OK).Single();
                Assert.Contains(r.bw(1371359081) + ": Парацетамол", info);
                // Item 1 removes a line, leaving one of the two.
                menu.Items[1].PerformClick();
                Assert.Equal(1, Details(form).Rows.Count);
            }
        }

        [Fact]
        public void ClosingWithoutOkDropsTheReceipt()
        {
            // Not wrapped in using, since the test calls Close itself and checks the state
            // afterwards.
            PMain form = Open();
            Actions.emd_receipt = new EMD_Receipt();
            form.Close();
            // Closing without an OK result sets the shared receipt back to null.
            Assert.Null(Actions.emd_receipt);
        }

        /// <summary>
        /// Types the given text into the dialog's first TextBox and confirms it with OK.
        /// </summary>
        static DialogResult Answer(Form f, string text)
        {
            f.Controls.OfType<TextBox>().First().Text = text;
            return DialogResult.OK;
        }
    }
}
