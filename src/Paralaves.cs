using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Opened by the main menu's "Παραλαβή Εμπορευμάτων/Αποθέμα Αποθήκης" button, which only constructs and shows it.
    /// </summary>
    public class Paralaves : Form
    {
        public Paralaves()
        {
            Text = "Παραλαβή Εμπορευμάτων/Αποθέμα Αποθήκης";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
