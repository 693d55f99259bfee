using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaraTo.Tests
{
    [Collection("forms")]
    public class PMainTests
    {
        public PMainTests() => Host.Reset();

        [Fact]
        public void OpeningBuildsTheDetailsTableAndSaysTheItemListIsEmpty()
        {
            using (var form = new PMain())
            {
                form.Show();
                Application.DoEvents();
                DataSet ds = Host.Get<DataSet>(form, "ds");
                Assert.Equal(29, ds.Tables[form.tDetails].Columns.Count);
                // The item list comes from a hidden procedure name, so it stays empty and the label says so.
                Assert.Equal(r.bw(1371363686), Host.Get<LabelControl>(form, "labelControl14").Text);
                Assert.Equal(1, Host.Get<LookUpEdit>(form, "c_WhouseParent").EditValue);
            }
        }
    }
}
