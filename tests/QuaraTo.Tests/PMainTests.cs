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
    [Collection("forms")]
    public class PMainTests
    {
        const string Patient = "УБ99112233";

        public PMainTests()
        {
            Host.Reset();
            Host.Sql("DELETE FROM emd_receipt; DELETE FROM patient; DELETE FROM sales;");
        }

        static string ReceiptJson(string number, string details = "") =>
            "{\"receiptNumber\":\"" + number + "\",\"patientRegNo\":\"" + Patient + "\",\"status\":1,\"receiptType\":1,\"receiptDetails\":[" + details + "]}";

        static PMain Open() => Host.Opened(new PMain());

        static DataTable Details(PMain form) => Host.Get<DataSet>(form, "ds").Tables[form.tDetails];

        /// <summary>A line as RefreshAll puts it in the details table, with a quantity and a total.</summary>
        static DataRow Line(PMain form, decimal quantity, decimal total, bool sale = true)
        {
            DataTable t = Details(form);
            DataRow row = t.NewRow();
            row[r.bw(1371341363)] = 7;
            row[r.bw(1371343104)] = quantity;
            row[r.bw(1371343210)] = total;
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
                Assert.Equal(29, Details(form).Columns.Count);
                // The item list comes from a hidden procedure name, so it stays empty and the label says so.
                Assert.Equal(r.bw(1371363686), Host.Get<LabelControl>(form, "labelControl14").Text);
                Assert.Equal(1, Host.Get<LookUpEdit>(form, "c_WhouseParent").EditValue);
                Assert.True(Host.Get<RepositoryItemCalcEdit>(form, "repositoryItemCalcEdit4").Buttons[0].Enabled);
            }
        }

        [Fact]
        public void ChoosingASavedReceiptShowsItsPatientsInstructionAndHistory()
        {
            Host.Sql("INSERT INTO emd_receipt VALUES ('R1', @json, 'S-1', @reg, FALSE, FALSE)", ("@json", ReceiptJson("R1")), ("@reg", Patient));
            Host.Sql("INSERT INTO patient VALUES (@reg, 'Бат', 'Өдөрт 2 удаа')", ("@reg", Patient));
            Host.Sql("INSERT INTO sales VALUES ('P-9', '1', NOW(), 1, 10, 10, 0, @reg, 'Парацетамол')", ("@reg", Patient));
            using (PMain form = Open())
            {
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
            Host.Sql("INSERT INTO emd_receipt VALUES ('R2', @json, '', '', TRUE, FALSE), ('R3', '{bad', '', '', FALSE, FALSE)", ("@json", ReceiptJson("R2")));
            using (PMain form = Open())
            {
                foreach (string number in new[] { "R2", "R3", null })
                {
                    var texts = Host.Answering(() => Host.Get<SimpleButton>(form, "simpleButton7").PerformClick(),
                        f => f.Controls.OfType<TextBox>().Any() ? (number == null ? DialogResult.Cancel : Answer(f, number)) : DialogResult.OK);
                    Assert.Null(Actions.emd_receipt);
                    Assert.Equal(2, texts.Count);
                }
            }
        }

        static DialogResult Answer(Form f, string text)
        {
            f.Controls.OfType<TextBox>().First().Text = text;
            return DialogResult.OK;
        }
    }
}
