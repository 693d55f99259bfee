/*
 * These tests cover the prescription list form against four seeded prescriptions. Three are in
 * warehouse 1, two of them dated today and one three days back, and R3 is in warehouse 2 today.
 * Open shows the form and pumps it before the grids are read. The tests check the default filters,
 * a refresh with wider ones, the Excel export and the list print preview.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace QuaraTo.Tests
{
    [Collection("forms")]
    public class FND_JorListTests
    {
        public FND_JorListTests()
        {
            Host.Reset();
            Host.Sql(@"DELETE FROM jor_line; DELETE FROM jor;
                INSERT INTO jor (id, receipt_number, patient_reg_no, warehouse_id, created, amount) VALUES
                  (1, 'R1', 'УБ99112233', 1, NOW(), 10), (2, 'R2', 'УБ99112233', 1, NOW(), 20),
                  (3, 'R3', 'УБ99112233', 2, NOW(), 30), (4, 'R4', 'УБ99112233', 1, NOW() - INTERVAL 3 DAY, 40);
                INSERT INTO jor_line VALUES (1, 'Парацетамол', 2, 5, 0), (1, 'Аспирин', 1, 3, 0), (2, 'Аспирин', 4, 3, 1);");
        }

        /// <summary>
        /// The tests read the grids right after Open returns, so Host.Pump runs first.
        /// </summary>
        static FND_JorList Open()
        {
            FND_JorList form = Host.Opened(new FND_JorList());
            Host.Pump();
            return form;
        }

        static GridView View(FND_JorList form, string grid) => (GridView)Host.Get<GridControl>(form, grid).MainView;

        static int Sheet(string path)
        {
            using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
                return doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Row>().Count();
        }

        /// <summary>
        /// With the default filter, today in one warehouse, R1 and R2 pass, while R3 (warehouse 2)
        /// and R4 (three days old) do not. gridControl7 holds 3 rows, one for each line of R1 and
        /// R2.
        /// </summary>
        [Fact]
        public void OpeningShowsTodaysPrescriptionsOfTheWarehouse()
        {
            using (FND_JorList form = Open())
            {
                Assert.Equal(DateTime.Today, Host.Get<PluginInterface._dateEdit>(form, "dateEditBegin").DateTime);
                foreach (string grid in new[] { "gridControl1", "gridControl2", "gridControl3", "gridControl4", "gridControl5", "gridControl9" })
                    Assert.Equal(2, View(form, grid).RowCount);
                Assert.Equal(3, View(form, "gridControl7").RowCount);
                // The report grid merges a record's cells by its id, read under a hidden key: once its tab
                // shows, the merge stops there.
                Host.Get<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Host.Get<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage7");
                Host.Pump();
                Assert.Contains(Host.Errors, e => e is NullReferenceException && e.StackTrace.Contains("OnCellMerge"));
            }
        }

        [Fact]
        public void RefreshingTakesTheFilters()
        {
            using (FND_JorList form = Open())
            {
                // The week-back start date takes in R4, and clearing lookUpEdit2 lifts the filter
                // that kept out R3, so all 4 appear after simpleButton1 refreshes.
                Host.Get<PluginInterface._dateEdit>(form, "dateEditBegin").DateTime = DateTime.Today.AddDays(-7);
                Host.Get<LookUpEdit>(form, "lookUpEdit2").EditValue = null;
                Host.Get<SimpleButton>(form, "simpleButton1").PerformClick();
                Assert.Equal(4, View(form, "gridControl1").RowCount);
            }
        }

        [Fact]
        public void AGridIsExportedToExcel()
        {
            using (FND_JorList form = Open())
            {
                string path = Path.Combine(Path.GetTempPath(), r.bw(1371351255) + ".xlsx");
                // The file is deleted first so that an export left by an earlier run cannot pass
                // the check.
                File.Delete(path);
                // The save dialog is offered a bare file name, so the current directory is set to
                // the folder the test reads from.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                Host.Answering(() => Host.Get<BarButtonItem>(form, "barButtonItem20").PerformClick(), Host.Save);
                Assert.Equal(3, Sheet(path));
            }
        }

        [Fact]
        public void AListPrintPreviewsThePrescriptionsOfTheFilters()
        {
            using (FND_JorList form = Open())
            {
                // The -1 stays if no preview window is shown. The answer reads the preview's grid
                // and then cancels, and since the grid allows no new-row line, its count is just
                // today's two prescriptions.
                int rows = -1;
                Host.Answering(() => Host.Get<BarButtonItem>(form, "barButtonItem7").PerformClick(),
                    f => { rows = f.Controls.OfType<DataGridView>().Single().Rows.Count; return DialogResult.Cancel; });
                Assert.Equal(2, rows);
            }
        }
    }
}
