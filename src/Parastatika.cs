using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Document-type screen that POS_Invoice opens from its document-type caption; it shows the
    /// type it is given in LabelText.
    /// </summary>
    public class Parastatika : Form
    {
        private Label label1;

        public Parastatika()
        {
            InitializeComponent();
        }

        public string LabelText
        {
            set { label1.Text = value; }
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label1.Location = new Point(12, 12);
            label1.Name = "label1";
            label1.Size = new Size(0, 22);
            label1.TabIndex = 0;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(600, 400);
            Controls.Add(label1);
            Name = "Parastatika";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Παραστατικά";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
