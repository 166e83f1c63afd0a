// Stand-in for the Zeroit.Framework.Button controls, which no package registry serves: only the members
// this program uses (the properties the designers of Leitourgies, Retail, Quantity and POS_Invoice set).
// Each control is a plain Windows Forms Button; Text, Image, ImageAlign, DialogResult, FlatStyle and
// Click come from it, and the look properties below are kept as they are given.
using System.Drawing;

namespace Zeroit.Framework.Button
{
    public class ZeroitGlassButton : System.Windows.Forms.Button
    {
        public bool AllowClickAnimation { get; set; }
        public int ClickSpeed { get; set; }
        public int MaxOffset { get; set; }
        public int Offset { get; set; }
        public Color GlowColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color OuterBorderColor { get; set; }
        public Color ShineColor { get; set; }
        public Color SpecialSymbolColor { get; set; }
    }

    public class ZeroitAcquaButton : System.Windows.Forms.Button
    {
        public bool AllowClickAnimation { get; set; }
        public int ClickSpeed { get; set; }
        public int ClickMaxOffset { get; set; }
        public int ClickOffset { get; set; }
    }

    public class ZeroitMacButton : System.Windows.Forms.Button
    {
        public bool AllowClickAnimation { get; set; }
        public bool AllowTransparency { get; set; }
        public int ClickSpeed { get; set; }
        public int ClickMaxOffset { get; set; }
        public int ClickOffset { get; set; }
        public Color ButtonColorDefault { get; set; }
        public Color ButtonColorDisabled { get; set; }
        public Color ButtonColorHover { get; set; }
        public Color ButtonColorNormal { get; set; }
        public Color TextColorDefault { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorHover { get; set; }
        public Color TextColorNormal { get; set; }
    }
}
