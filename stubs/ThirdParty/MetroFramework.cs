// Stand-in for the MetroFramework controls, which no package registry serves: only the members this
// program uses (MetroButton and MetroComboBox, as Antistoixiseis and POS_Invoice declare them). Each is
// the Windows Forms control it stands for; UseSelectable, which the designers set, is kept as given.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable { get; set; }
    }
}
