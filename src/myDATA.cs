using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's two myDATA buttons, which only construct and show it.
    /// </summary>
    public class myDATA : Form
    {
        public myDATA()
        {
            Text = "Ηλεκτρονικά Βιβλία - myDATA";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
