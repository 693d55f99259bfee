/*
 * Drives the password prompt against the cashier table, which each test empties and fills itself.
 * It then opens the form and submits passwords through the form's own text box and OK button,
 * reached by reflection. The tests check the cashier list, which cashier is chosen first, the
 * wrong-password message and the empty-table message.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace QuaraTo.Tests
{
    [Collection("forms")]
    public class FPasswordPromtTests
    {
        // SHA-256 of "1234".
        const string Hash1234 = "03ac674216f3e15c761ee1a5e255f067953623c8b388b4459e13f978d7c846f4";

        /// <summary>
        /// Runs before each test: Reset restores the shared static settings, and the DELETE keeps
        /// rows from other tests out of the form.
        /// </summary>
        public FPasswordPromtTests()
        {
            Host.Reset();
            Host.Sql("DELETE FROM cashier");
        }

        /// <summary>
        /// Sets the private tbPassword text and clicks btOk, as a user submitting the prompt would.
        /// </summary>
        static void Type(FPasswordPromt form, string password)
        {
            Host.Get<TextBox>(form, "tbPassword").Text = password;
            Host.Get<SimpleButton>(form, "btOk").PerformClick();
        }

        [Fact]
        public void TheCashierWithAPasswordIsChosenAndOnlyHisPasswordPasses()
        {
            // Only Бат gets a stored hash and Дорж's is empty; the next asserts show that Бат is
            // chosen while both are listed.
            Host.Sql("INSERT INTO cashier (Name, Wsid) VALUES ('Дорж', ''), ('Бат', @h)", ("@h", Hash1234));
            using (FPasswordPromt form = Host.Opened(new FPasswordPromt()))
            {
                ComboBox cashiers = Host.Get<ComboBox>(form, "cbCasiers");
                Assert.Equal(new[] { "Дорж", "Бат" }, cashiers.Items.Cast<string>());
                Assert.Equal("Бат", cashiers.Text);
                // Answering closes the error box with OK and returns its message, and the None
                // result shows the prompt stayed open.
                Assert.Equal(new[] { "Буруу нууц үг байна" }, Host.Answering(() => Type(form, "4321"), f => DialogResult.OK));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Type(form, "1234");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void NoCashierClosesIt()
        {
            using (var form = new FPasswordPromt())
            {
                // The prompt itself is left open (null) while every other window is answered OK,
                // so texts.Last() is the no-cashier message.
                var texts = Host.Answering(() => Host.Opened(form), f => f == form ? (DialogResult?)null : DialogResult.OK);
                Assert.Equal("Ортөгч олдсонгүй.", texts.Last());
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
        }
    }
}
