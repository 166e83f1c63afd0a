using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's "Προμηθευτές" button, which only constructs and shows it.
    /// </summary>
    public class Suppliers : Form
    {
        public Suppliers()
        {
            Text = "Προμηθευτές";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
