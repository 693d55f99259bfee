/*
 * These xUnit tests open the plug-in's dialogs and reports against freshly seeded patient, jor and
 * jor_line tables. Each test opens a form through Host.Opened, finds its controls by name with
 * Host.Get, clicks buttons and reads back labels, grids or an exported .xlsx. Some tests also set
 * the static Actions.emd_receipt, which the dialogs read as the loaded receipt. Reports need no
 * form: they are filled through their filter fields and exported straight to a temp file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using EMD_Staffs;
using Xunit;

namespace QuaraTo.Tests
{
    /// <summary>
    /// xUnit never runs two classes of one collection at the same time; both test classes here use
    /// "forms" because they reseed the same tables and share static state such as
    /// Actions.emd_receipt and DBRes.Params.
    /// </summary>
    [Collection("forms")]
    public class DialogTests
    {
        /// <summary>
        /// The registration number of the first seeded patient, the only one with an instruction
        /// text.
        /// </summary>
        const string Patient = "УБ99112233";

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from these rows: two
        /// patients, prescription 1 in warehouse 1 with two lines, and prescription 2 in warehouse
        /// 2 with one line.
        /// </summary>
        public DialogTests()
        {
            Host.Reset();
            Host.Sql(@"DELETE FROM patient; DELETE FROM jor_line; DELETE FROM jor;
                INSERT INTO patient VALUES ('УБ99112233', 'Бат', 'Өдөрт 2 удаа'), ('ИБ88010101', 'Дорж', NULL);
                INSERT INTO jor (id, receipt_number, warehouse_id, created) VALUES (1, 'R1', 1, NOW()), (2, 'R2', 2, NOW());
                INSERT INTO jor_line VALUES (1, 'Парацетамол', 2, 5, 0), (1, 'Аспирин', 1, 3, 0), (2, 'Аспирин', 4, 3, 1);");
        }

        /// <summary>
        /// Counts every row of the single sheet, header included, so one data row gives 2; Single
        /// throws if the workbook has more than one worksheet.
        /// </summary>
        static int SheetRows(string path)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
                return doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().Count();
        }

        [Fact]
        public void TheInsuredCheckAnswersForAKnownAnUnknownAndAnEmptyNumber()
        {
            // The blank number " " must give the prompt rather than a lookup. The final check
            // proves no parameter is left queued in DBRes.Params, where it would be passed to the
            // next Fill.
            using (var form = Host.Opened(new FTulburCheckDaatguulagch()))
            {
                string Check(string regNo)
                {
                    form.tbRegno.EditValue = regNo;
                    Host.Get<SimpleButton>(form, "btCheck").PerformClick();
                    return Host.Get<LabelControl>(form, "lbResult").Text;
                }
                Assert.Equal(Patient + ": даатгуулагч мөн.", Check(Patient));
                Assert.Equal("АА00000000: даатгуулагч олдсонгүй.", Check("АА00000000"));
                Assert.Equal("Регистрийн дугаар оруулна уу.", Check(" "));
                Assert.Empty(PluginInterface.FormPlugin.DBRes.Params);
            }
        }

        [Fact]
        public void TheInsuredListShowsThePatients()
        {
            // Both seeded patients are listed, the one without an instruction included.
            using (var form = Host.Opened(new FDaatguulagchid()))
                Assert.Equal(2, ((GridView)Host.Get<GridControl>(form, "gridControl1").MainView).RowCount);
        }

        [Fact]
        public void TheInstructionCheckShowsTheLoadedPatientsInstructionOrSaysNoneIsLoaded()
        {
            // The memo is filled when the form opens, so a second form is opened once a receipt
            // for the seeded patient is set; it then shows that patient's instruction.
            using (var form = Host.Opened(new FND_JorCheckZaavar()))
                Assert.Equal("Жор уншаагүй байна.", Host.Get<MemoEdit>(form, "memoEdit1").Text);
            Actions.emd_receipt = new EMD_Receipt { patientRegNo = Patient };
            using (var form = Host.Opened(new FND_JorCheckZaavar()))
                Assert.Equal("Өдөрт 2 удаа", Host.Get<MemoEdit>(form, "memoEdit1").Text);
        }

        [Fact]
        public void TheQuantityDialogRefusesANegativeQuantityAndLeavesTheReceipt()
        {
            // One detail of size 3 is loaded and the grid's copy is set to -1. Host.Answering
            // answers every message box with OK and returns their texts, and the receipt must
            // still hold 3 afterwards.
            Actions.emd_receipt = new EMD_Receipt();
            Actions.emd_receipt.receiptDetails.Add(new EMD_ReceiptDetail { tbltName = "Аспирин", tbltSize = 3 });
            using (var form = Host.Opened(new FZaavarEmchQtyChange()))
            {
                ((GridView)Host.Get<GridControl>(form, "gridControl1").MainView).SetRowCellValue(0, "tbltSize", -1m);
                var texts = Host.Answering(() => Host.Get<SimpleButton>(form, "btOk").PerformClick(), f => DialogResult.OK);
                Assert.Equal(new[] { "Аспирин: тоо хэмжээ буруу байна." }, texts);
                Assert.Equal(3m, Actions.emd_receipt.receiptDetails[0].tbltSize);
            }
        }

        [Fact]
        public void TheDetailedListExportsTheWarehousesPrescriptions()
        {
            var report = new repQuaraToList2 { jor_type = r.bw(1371352009), warehouse_id = 1, date_start = DateTime.Today, date_end = DateTime.Today };
            string path = Path.Combine(Path.GetTempPath(), "list2.xlsx");
            report.ExportToXlsx(path);
            Assert.Equal(2, SheetRows(path));
        }

        [Fact]
        public void TheReportTabsReportLoadsTheWarehousesLinesAndExportsThem()
        {
            // Warehouse 1 has the two lines of prescription 1, so header plus two rows gives 3.
            var report = new repOZ_Tailan { date_start = DateTime.Today, date_end = DateTime.Today, warehouse_id = 1, em_type = r.bw(1371351680) };
            report.lbTitle.Text = r.bw(1371351790);
            report.LoadData();
            report.CreateDocument();
            string path = Path.Combine(Path.GetTempPath(), "tailan.xlsx");
            report.ExportToXlsx(path);
            Assert.Equal(3, SheetRows(path));
        }
    }
}
