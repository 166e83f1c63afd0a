/*
 * Checks that the menu opens the retail screen from its buttons, and that it refuses when the
 * Timologisi setting reads "1". Each test shows a new menu and clicks a button while Ui.Answering
 * answers any dialog with OK. It then inspects the forms that are open and closes them all.
 */
using System.Windows.Forms;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    public class MenuTests
    {
        [Fact]
        public void RetailButtonOpensTheRetailScreen()
        {
            // An empty Timologisi lets the gate open the retail screen.
            Properties.Settings.Default["Timologisi"] = "";
            var menu = new Leitourgies();
            menu.Show();
            Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton1"));
            Assert.NotNull(Ui.Open<Retail>());
            Ui.CloseAll();
        }

        [Fact]
        public void OpenOrdersOpenTheRetailScreenAfterADeliverySale()
        {
            Properties.Settings.Default["Timologisi"] = "";
            // The static Delivery value is set before the menu is built; the retail screen opened
            // afterwards must show an empty label45.
            Leitourgies.Delivery = "         Delivery";
            var menu = new Leitourgies();
            menu.Show();
            Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton4"));
            Assert.Equal("", Ui.Find<Label>(Ui.Open<Retail>(), "label45").Text);
            Ui.CloseAll();
        }

        [Fact]
        public void ModuleGateRefusesTheRetailScreen()
        {
            Properties.Settings.Default["Timologisi"] = "1";
            try
            {
                var menu = new Leitourgies();
                menu.Show();
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton1"));
                // The refusal is a dialog whose recorded entry starts with this title followed by
                // a pipe.
                Assert.Contains(seen, s => s.StartsWith("Μη επαρκή Module|"));
                Assert.Null(Ui.Open<Retail>());
            }
            finally
            {
                // This is reset in finally so that a failed assertion does not leave the gate
                // closed for later tests.
                Properties.Settings.Default["Timologisi"] = "";
                Ui.CloseAll();
            }
        }
    }
}
