using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Shutdown screen that POS_Invoice and Retail open from their shutdown picture; it has no
    /// content of its own.
    /// </summary>
    public class Shutdown : Form
    {
        public Shutdown()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(400, 200);
            Name = "Shutdown";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Τερματισμός";
            ResumeLayout(false);
        }
    }
}
