using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Printers and series screen that POS_Invoice opens. Its statics are the printer, series and
    /// copies values that POS_Invoice reads; POS_Invoice replaces each of them at once with the
    /// saved setting of the same meaning.
    /// </summary>
    public class Ektipotes : Form
    {
        public static string ektipotis_tim;
        public static string seiradeltap1;
        public static string seirapisttimdeltap1;
        public static string seiraapodpar1;
        public static string seiratimpar1;
        public static string antitypa1;
        public static string ektipotes1;
        public static string seira1;

        public Ektipotes()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(600, 400);
            Name = "Ektipotes";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Εκτυπωτές";
            ResumeLayout(false);
        }
    }
}
