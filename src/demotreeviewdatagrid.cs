using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the retail screen's "+" button (button39), which only constructs and shows it.
    /// </summary>
    public class demotreeviewdatagrid : Form
    {
        public demotreeviewdatagrid()
        {
            Text = "demotreeviewdatagrid";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
