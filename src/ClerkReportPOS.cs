using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's "Αναφορά Χειριστή" button, which only constructs and shows it.
    /// </summary>
    public class ClerkReportPOS : Form
    {
        public ClerkReportPOS()
        {
            Text = "Αναφορά Χειριστή";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
