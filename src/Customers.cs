using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's "Πελάτες" button, which only constructs and shows it.
    /// </summary>
    public class Customers : Form
    {
        public Customers()
        {
            Text = "Πελάτες";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
