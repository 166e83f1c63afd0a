using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's "Αναφορά * Ζ *" button, which only constructs and shows it.
    /// </summary>
    public class ZReport : Form
    {
        public ZReport()
        {
            Text = "Αναφορά * Ζ *";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
