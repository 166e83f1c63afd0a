using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Withholdings screen that POS_Invoice opens; it has no content of its own.
    /// </summary>
    public class Parakratiseis : Form
    {
        public Parakratiseis()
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
            Name = "Parakratiseis";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Παρακρατήσεις";
            ResumeLayout(false);
        }
    }
}
