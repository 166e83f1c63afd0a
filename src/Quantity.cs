/*
 * Builds a borderless window with a digit keypad (1-9, 0, a dot and a clear key) grouped in
 * panel2, plus a quantity text box, a total label and an OK button. The title strip panel1 holds a
 * picture that closes the form. button1 has DialogResult.OK, so when the form is shown with
 * ShowDialog, clicking it ends the dialog and returns OK to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    public class Quantity : Form
    {
        private Button button2;

        private Label lblPoso;

        private Label label39;

        private PictureBox pictureBox9;

        private Button button1;

        private Panel panel2;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton12;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton11;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton10;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton7;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton8;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton9;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton1;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton4;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton5;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton6;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton3;

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton2;

        private TextBox txtName;

        private Label label24;

        private Panel panel1;

        private Label label2;

        private PictureBox pictureBox1;

        private Label label1;

        private System.ComponentModel.IContainer components = null;

        public Quantity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close leaves DialogResult unset, so a caller using ShowDialog receives Cancel, unlike
        /// with button1.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the designer container is released here, while controls in Controls are disposed by
        /// the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            button2 = new Button();
            lblPoso = new Label();
            label39 = new Label();
            panel2 = new Panel();
            zeroitGlassButton12 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton11 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton10 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton7 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton8 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton9 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton1 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton4 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton5 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton6 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton3 = new Zeroit.Framework.Button.ZeroitGlassButton();
            zeroitGlassButton2 = new Zeroit.Framework.Button.ZeroitGlassButton();
            txtName = new TextBox();
            label24 = new Label();
            panel1 = new Panel();
            label2 = new Label();
            label1 = new Label();
            pictureBox9 = new PictureBox();
            button1 = new Button();
            pictureBox1 = new PictureBox();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            button2.BackColor = SystemColors.ButtonShadow;
            button2.FlatStyle = FlatStyle.Popup;
            button2.Font = new Font("Bahnschrift", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button2.ForeColor = Color.Red;
            button2.Location = new Point(514, 49);
            button2.Name = "button2";
            button2.Size = new Size(48, 48);
            button2.TabIndex = 133;
            button2.Text = "€";
            button2.UseVisualStyleBackColor = false;
            lblPoso.AutoSize = true;
            lblPoso.Font = new Font("Courier New", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 161);
            lblPoso.ForeColor = Color.Black;
            lblPoso.Location = new Point(603, 85);
            lblPoso.Name = "lblPoso";
            lblPoso.Size = new Size(126, 31);
            lblPoso.TabIndex = 130;
            lblPoso.Text = "lblPoso";
            label39.AutoSize = true;
            label39.Font = new Font("Arial", 18f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label39.ForeColor = Color.ForestGreen;
            label39.ImeMode = ImeMode.NoControl;
            label39.Location = new Point(566, 56);
            label39.Name = "label39";
            label39.Size = new Size(183, 29);
            label39.TabIndex = 131;
            label39.Text = "Γενικό Σύνολο:";
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(zeroitGlassButton12);
            panel2.Controls.Add(zeroitGlassButton11);
            panel2.Controls.Add(zeroitGlassButton10);
            panel2.Controls.Add(zeroitGlassButton7);
            panel2.Controls.Add(zeroitGlassButton8);
            panel2.Controls.Add(zeroitGlassButton9);
            panel2.Controls.Add(zeroitGlassButton1);
            panel2.Controls.Add(zeroitGlassButton4);
            panel2.Controls.Add(zeroitGlassButton5);
            panel2.Controls.Add(zeroitGlassButton6);
            panel2.Controls.Add(zeroitGlassButton3);
            panel2.Controls.Add(zeroitGlassButton2);
            panel2.Location = new Point(148, 141);
            panel2.Margin = new Padding(2);
            panel2.Name = "panel2";
            panel2.Size = new Size(460, 315);
            panel2.TabIndex = 128;
            zeroitGlassButton12.AllowClickAnimation = true;
            zeroitGlassButton12.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton12.ClickSpeed = 1;
            zeroitGlassButton12.Font = new Font("Arial", 30f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton12.ForeColor = Color.Transparent;
            zeroitGlassButton12.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton12.InnerBorderColor = Color.Transparent;
            zeroitGlassButton12.Location = new Point(166, 236);
            zeroitGlassButton12.Margin = new Padding(2);
            zeroitGlassButton12.MaxOffset = 10;
            zeroitGlassButton12.Name = "zeroitGlassButton12";
            zeroitGlassButton12.Offset = 1;
            zeroitGlassButton12.OuterBorderColor = Color.Transparent;
            zeroitGlassButton12.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton12.Size = new Size(121, 57);
            zeroitGlassButton12.TabIndex = 129;
            zeroitGlassButton12.Text = " .";
            zeroitGlassButton11.AllowClickAnimation = true;
            zeroitGlassButton11.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton11.ClickSpeed = 1;
            zeroitGlassButton11.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton11.ForeColor = Color.Transparent;
            zeroitGlassButton11.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton11.InnerBorderColor = Color.Transparent;
            zeroitGlassButton11.Location = new Point(304, 236);
            zeroitGlassButton11.Margin = new Padding(2);
            zeroitGlassButton11.MaxOffset = 10;
            zeroitGlassButton11.Name = "zeroitGlassButton11";
            zeroitGlassButton11.Offset = 1;
            zeroitGlassButton11.OuterBorderColor = Color.Transparent;
            zeroitGlassButton11.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton11.Size = new Size(120, 57);
            zeroitGlassButton11.TabIndex = 128;
            zeroitGlassButton11.Text = "Καθαρισμός";
            zeroitGlassButton10.AllowClickAnimation = true;
            zeroitGlassButton10.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton10.ClickSpeed = 1;
            zeroitGlassButton10.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton10.ForeColor = Color.Transparent;
            zeroitGlassButton10.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton10.InnerBorderColor = Color.Transparent;
            zeroitGlassButton10.Location = new Point(29, 236);
            zeroitGlassButton10.Margin = new Padding(2);
            zeroitGlassButton10.MaxOffset = 10;
            zeroitGlassButton10.Name = "zeroitGlassButton10";
            zeroitGlassButton10.Offset = 1;
            zeroitGlassButton10.OuterBorderColor = Color.Transparent;
            zeroitGlassButton10.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton10.Size = new Size(121, 57);
            zeroitGlassButton10.TabIndex = 127;
            zeroitGlassButton10.Text = "0";
            zeroitGlassButton7.AllowClickAnimation = true;
            zeroitGlassButton7.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton7.ClickSpeed = 1;
            zeroitGlassButton7.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton7.ForeColor = Color.Transparent;
            zeroitGlassButton7.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton7.InnerBorderColor = Color.Transparent;
            zeroitGlassButton7.Location = new Point(304, 162);
            zeroitGlassButton7.Margin = new Padding(2);
            zeroitGlassButton7.MaxOffset = 10;
            zeroitGlassButton7.Name = "zeroitGlassButton7";
            zeroitGlassButton7.Offset = 1;
            zeroitGlassButton7.OuterBorderColor = Color.Transparent;
            zeroitGlassButton7.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton7.Size = new Size(121, 57);
            zeroitGlassButton7.TabIndex = 126;
            zeroitGlassButton7.Text = "9";
            zeroitGlassButton8.AllowClickAnimation = true;
            zeroitGlassButton8.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton8.ClickSpeed = 1;
            zeroitGlassButton8.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton8.ForeColor = Color.Transparent;
            zeroitGlassButton8.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton8.InnerBorderColor = Color.Transparent;
            zeroitGlassButton8.Location = new Point(29, 162);
            zeroitGlassButton8.Margin = new Padding(2);
            zeroitGlassButton8.MaxOffset = 10;
            zeroitGlassButton8.Name = "zeroitGlassButton8";
            zeroitGlassButton8.Offset = 1;
            zeroitGlassButton8.OuterBorderColor = Color.Transparent;
            zeroitGlassButton8.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton8.Size = new Size(121, 57);
            zeroitGlassButton8.TabIndex = 125;
            zeroitGlassButton8.Text = "7";
            zeroitGlassButton9.AllowClickAnimation = true;
            zeroitGlassButton9.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton9.ClickSpeed = 1;
            zeroitGlassButton9.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton9.ForeColor = Color.Transparent;
            zeroitGlassButton9.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton9.InnerBorderColor = Color.Transparent;
            zeroitGlassButton9.Location = new Point(166, 162);
            zeroitGlassButton9.Margin = new Padding(2);
            zeroitGlassButton9.MaxOffset = 10;
            zeroitGlassButton9.Name = "zeroitGlassButton9";
            zeroitGlassButton9.Offset = 1;
            zeroitGlassButton9.OuterBorderColor = Color.Transparent;
            zeroitGlassButton9.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton9.Size = new Size(121, 57);
            zeroitGlassButton9.TabIndex = 124;
            zeroitGlassButton9.Text = "8";
            zeroitGlassButton1.AllowClickAnimation = true;
            zeroitGlassButton1.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton1.ClickSpeed = 1;
            zeroitGlassButton1.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton1.ForeColor = Color.Transparent;
            zeroitGlassButton1.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton1.InnerBorderColor = Color.Transparent;
            zeroitGlassButton1.Location = new Point(29, 15);
            zeroitGlassButton1.Margin = new Padding(2);
            zeroitGlassButton1.MaxOffset = 10;
            zeroitGlassButton1.Name = "zeroitGlassButton1";
            zeroitGlassButton1.Offset = 1;
            zeroitGlassButton1.OuterBorderColor = Color.Transparent;
            zeroitGlassButton1.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton1.Size = new Size(121, 57);
            zeroitGlassButton1.TabIndex = 119;
            zeroitGlassButton1.Text = "1";
            zeroitGlassButton4.AllowClickAnimation = true;
            zeroitGlassButton4.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton4.ClickSpeed = 1;
            zeroitGlassButton4.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton4.ForeColor = Color.Transparent;
            zeroitGlassButton4.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton4.InnerBorderColor = Color.Transparent;
            zeroitGlassButton4.Location = new Point(304, 86);
            zeroitGlassButton4.Margin = new Padding(2);
            zeroitGlassButton4.MaxOffset = 10;
            zeroitGlassButton4.Name = "zeroitGlassButton4";
            zeroitGlassButton4.Offset = 1;
            zeroitGlassButton4.OuterBorderColor = Color.Transparent;
            zeroitGlassButton4.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton4.Size = new Size(121, 57);
            zeroitGlassButton4.TabIndex = 123;
            zeroitGlassButton4.Text = "6";
            zeroitGlassButton5.AllowClickAnimation = true;
            zeroitGlassButton5.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton5.ClickSpeed = 1;
            zeroitGlassButton5.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton5.ForeColor = Color.Transparent;
            zeroitGlassButton5.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton5.InnerBorderColor = Color.Transparent;
            zeroitGlassButton5.Location = new Point(29, 86);
            zeroitGlassButton5.Margin = new Padding(2);
            zeroitGlassButton5.MaxOffset = 10;
            zeroitGlassButton5.Name = "zeroitGlassButton5";
            zeroitGlassButton5.Offset = 1;
            zeroitGlassButton5.OuterBorderColor = Color.Transparent;
            zeroitGlassButton5.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton5.Size = new Size(121, 57);
            zeroitGlassButton5.TabIndex = 122;
            zeroitGlassButton5.Text = "4";
            zeroitGlassButton6.AllowClickAnimation = true;
            zeroitGlassButton6.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton6.ClickSpeed = 1;
            zeroitGlassButton6.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton6.ForeColor = Color.Transparent;
            zeroitGlassButton6.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton6.InnerBorderColor = Color.Transparent;
            zeroitGlassButton6.Location = new Point(166, 86);
            zeroitGlassButton6.Margin = new Padding(2);
            zeroitGlassButton6.MaxOffset = 10;
            zeroitGlassButton6.Name = "zeroitGlassButton6";
            zeroitGlassButton6.Offset = 1;
            zeroitGlassButton6.OuterBorderColor = Color.Transparent;
            zeroitGlassButton6.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton6.Size = new Size(121, 57);
            zeroitGlassButton6.TabIndex = 121;
            zeroitGlassButton6.Text = "5";
            zeroitGlassButton3.AllowClickAnimation = true;
            zeroitGlassButton3.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton3.ClickSpeed = 1;
            zeroitGlassButton3.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton3.ForeColor = Color.Transparent;
            zeroitGlassButton3.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton3.InnerBorderColor = Color.Transparent;
            zeroitGlassButton3.Location = new Point(304, 15);
            zeroitGlassButton3.Margin = new Padding(2);
            zeroitGlassButton3.MaxOffset = 10;
            zeroitGlassButton3.Name = "zeroitGlassButton3";
            zeroitGlassButton3.Offset = 1;
            zeroitGlassButton3.OuterBorderColor = Color.Transparent;
            zeroitGlassButton3.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton3.Size = new Size(121, 57);
            zeroitGlassButton3.TabIndex = 120;
            zeroitGlassButton3.Text = "3";
            zeroitGlassButton2.AllowClickAnimation = true;
            zeroitGlassButton2.BackColor = SystemColors.WindowFrame;
            zeroitGlassButton2.ClickSpeed = 1;
            zeroitGlassButton2.Font = new Font("Arial", 16.8f, FontStyle.Bold, GraphicsUnit.Point, 161);
            zeroitGlassButton2.ForeColor = Color.Transparent;
            zeroitGlassButton2.GlowColor = SystemColors.WindowFrame;
            zeroitGlassButton2.InnerBorderColor = Color.Transparent;
            zeroitGlassButton2.Location = new Point(166, 15);
            zeroitGlassButton2.Margin = new Padding(2);
            zeroitGlassButton2.MaxOffset = 10;
            zeroitGlassButton2.Name = "zeroitGlassButton2";
            zeroitGlassButton2.Offset = 1;
            zeroitGlassButton2.OuterBorderColor = Color.Transparent;
            zeroitGlassButton2.ShineColor = SystemColors.WindowFrame;
            zeroitGlassButton2.Size = new Size(121, 57);
            zeroitGlassButton2.TabIndex = 118;
            zeroitGlassButton2.Text = "2";
            txtName.BackColor = SystemColors.Menu;
            txtName.BorderStyle = BorderStyle.None;
            txtName.Cursor = Cursors.Hand;
            txtName.Font = new Font("Century Gothic", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 161);
            txtName.ForeColor = Color.Firebrick;
            txtName.Location = new Point(327, 59);
            txtName.Multiline = true;
            txtName.Name = "txtName";
            txtName.Size = new Size(181, 30);
            txtName.TabIndex = 127;
            label24.AutoSize = true;
            label24.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label24.ImeMode = ImeMode.NoControl;
            label24.Location = new Point(233, 64);
            label24.Name = "label24";
            label24.Size = new Size(94, 19);
            label24.TabIndex = 126;
            label24.Text = "Ποσότητα :";
            panel1.BackColor = Color.SeaGreen;
            panel1.Controls.Add(label2);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(758, 43);
            panel1.TabIndex = 125;
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(3, 7);
            label2.Name = "label2";
            label2.Size = new Size(224, 22);
            label2.TabIndex = 116;
            label2.Text = "Synolo Business - POS";
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(322, 7);
            label1.Name = "label1";
            label1.Size = new Size(134, 26);
            label1.TabIndex = 39;
            label1.Text = "ΠΟΣΟΤΗΤΑ";
            pictureBox9.Image = zallelio.Properties.Resources.synolo03;
            pictureBox9.Location = new Point(3, 44);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(150, 53);
            pictureBox9.TabIndex = 132;
            pictureBox9.TabStop = false;
            button1.BackColor = Color.SeaGreen;
            button1.DialogResult = DialogResult.OK;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Arial", 18f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button1.Image = zallelio.Properties.Resources.icons8_ok_30;
            button1.ImageAlign = ContentAlignment.MiddleLeft;
            button1.Location = new Point(327, 480);
            button1.Name = "button1";
            button1.Size = new Size(171, 59);
            button1.TabIndex = 129;
            button1.Text = "  Εντάξει";
            button1.UseVisualStyleBackColor = false;
            pictureBox1.Image = zallelio.Properties.Resources.icons8_delete_48;
            pictureBox1.ImeMode = ImeMode.NoControl;
            pictureBox1.Location = new Point(707, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(51, 50);
            pictureBox1.TabIndex = 40;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            base.ClientSize = new Size(754, 551);
            base.Controls.Add(button2);
            base.Controls.Add(lblPoso);
            base.Controls.Add(label39);
            base.Controls.Add(pictureBox9);
            base.Controls.Add(button1);
            base.Controls.Add(panel2);
            base.Controls.Add(txtName);
            base.Controls.Add(label24);
            base.Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            base.Name = "Quantity";
            Text = "Quantity";
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
