/*
 * Runs FEMD_loading modally, as its callers do, on a receipt file written to a temporary folder.
 * It then checks what the dialog leaves in DialogResult, IsDBChanged and Actions.emd_receipt.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EMD_Staffs;
using Xunit;

namespace QuaraTo.Tests
{
    /// <summary>FEMD_loading's actions on the prescription service: no path of the forms reaches them before a
    /// hidden string stops it, so the dialog is run as its callers run it.</summary>
    [Collection("forms")]
    public class ServiceTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the GUID gives each test its own folder and
        /// a fresh R7.json.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "quarato-services-" + Guid.NewGuid().ToString("N"));

        public ServiceTests()
        {
            Host.Reset();
            Directory.CreateDirectory(folder);
            // receipts_folder is static, so it is pointed at this test's folder again before every
            // test.
            Actions.receipts_folder = folder;
            File.WriteAllText(Path.Combine(folder, "R7.json"), "{\"receiptNumber\":\"R7\",\"patientRegNo\":\"УБ99112233\",\"status\":1}");
        }

        static FEMD_loading Run(string action, string number, string regNo = "")
        {
            // full_id and receipt_number both take the number, and cust_regno is empty unless a
            // test passes one.
            var f = new FEMD_loading { which_action = action, receipt_number = number, cust_regno = regNo, full_id = number };
            // The dialog is left to close itself (null), while any window it opens on top is
            // answered OK.
            Host.Answering(() => f.ShowDialog(), w => w == f ? (DialogResult?)null : DialogResult.OK);
            return f;
        }

        [Fact]
        public void ReadingLoadsTheReceiptOnlyForItsPatient()
        {
            // A registration number that differs from the file's patientRegNo gives Cancel and
            // leaves emd_receipt null, as Reset set it.
            Assert.Equal(DialogResult.Cancel, Run(r.bw(1371365750), "R7", "ИБ88010101").DialogResult);
            Assert.Null(Actions.emd_receipt);
            Assert.Equal(DialogResult.OK, Run(r.bw(1371365750), "R7", "УБ99112233").DialogResult);
            Assert.Equal("R7", Actions.emd_receipt.receiptNumber);
        }

        [Fact]
        public void DeletingCancelsTheReceiptOnce()
        {
            // The first run reports a database change and the second on the same receipt does not;
            // reading R7 afterwards gives Cancel.
            Assert.True(Run(r.bw(1371346482), "R7").IsDBChanged);
            Assert.False(Run(r.bw(1371346482), "R7").IsDBChanged);
            Assert.Equal(DialogResult.Cancel, Run(r.bw(1371365750), "R7").DialogResult);
        }
    }
}
