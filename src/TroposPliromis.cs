/*
 * The Load handler parses Retail.Total once into total and seeds the received amount with it.
 * Choosing the method in comboBox1 switches the cash box on or off, and each edit of the cash box
 * rewrites the read-only card box as total minus cash. The OK button checks the numbers again
 * before filling the public fields. Cancel, bound to button2 through CancelButton, leaves those
 * fields null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Payment dialog of the retail screen: shows the order total (Retail.Total), takes the
    /// payment method and the amount received, and for a split payment the cash part (the card
    /// part is the rest of the total). On OK it keeps them, as text with two decimals, in
    /// EISPRAXI, TROPOSPLIROMIS, METRITA and KARTA, which Retail copies to its payment boxes;
    /// METRITA and KARTA stay empty unless the payment is split.
    /// </summary>
    public class TroposPliromis : Form
    {
        public string EISPRAXI;
        public string TROPOSPLIROMIS;
        public string METRITA;
        public string KARTA;

        /// <summary>
        /// Set only in the Load handler. It stays 0 when Retail.Total is not a number in the
        /// current culture.
        /// </summary>
        private decimal total;

        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label lblTotal;
        private Label label3;
        private ComboBox comboBox1;
        private Label label4;
        private TextBox txtEispraxi;
        private Label label5;
        private TextBox txtMetrita;
        private Label label6;
        private TextBox txtKarta;
        private Button button1;
        private Button button2;

        private System.ComponentModel.IContainer components = null;

        public TroposPliromis()
        {
            InitializeComponent();
        }

        private void TroposPliromis_Load(object sender, EventArgs e)
        {
            // If parsing fails, the label shows "0.00 €" and the received amount starts at 0.00.
            decimal.TryParse(Retail.Total, out total);
            lblTotal.Text = total.ToString("0.00") + " €";
            txtEispraxi.Text = total.ToString("0.00");
            // Moving from no selection to index 0 raises SelectedIndexChanged, so the cash and
            // card boxes start cleared and disabled.
            comboBox1.SelectedIndex = 0;
            txtEispraxi.Focus();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cash and card parts are asked only for a split payment.
            bool split = comboBox1.Text == "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ";
            txtMetrita.Enabled = split;
            if (!split)
            {
                txtMetrita.Text = "";
                txtKarta.Text = "";
            }
        }

        private void txtMetrita_TextChanged(object sender, EventArgs e)
        {
            decimal cash;
            if (decimal.TryParse(txtMetrita.Text, out cash))
            {
                // For example, total 25.00 and cash 10 give 15.00. Cash of 30 gives -5.00.
                txtKarta.Text = (total - cash).ToString("0.00");
            }
            else
            {
                txtKarta.Text = "";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            decimal eispraxi;
            if (!decimal.TryParse(txtEispraxi.Text, out eispraxi))
            {
                MessageBox.Show("ΛΑΘΟΣ ΤΙΜΗ");
                txtEispraxi.Focus();
                return;
            }
            // These are cleared before the split check, so a non-split OK returns them empty even
            // when an earlier OK set them.
            METRITA = "";
            KARTA = "";
            if (comboBox1.Text == "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ")
            {
                decimal cash;
                if (!decimal.TryParse(txtMetrita.Text, out cash))
                {
                    MessageBox.Show("ΛΑΘΟΣ ΤΙΜΗ");
                    txtMetrita.Focus();
                    return;
                }
                METRITA = cash.ToString("0.00");
                // Computed again from total rather than read from txtKarta, so it matches METRITA
                // even if the box text is stale.
                KARTA = (total - cash).ToString("0.00");
            }
            EISPRAXI = eispraxi.ToString("0.00");
            TROPOSPLIROMIS = comboBox1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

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
            panel1 = new Panel();
            label1 = new Label();
            label2 = new Label();
            lblTotal = new Label();
            label3 = new Label();
            comboBox1 = new ComboBox();
            label4 = new Label();
            txtEispraxi = new TextBox();
            label5 = new Label();
            txtMetrita = new TextBox();
            label6 = new Label();
            txtKarta = new TextBox();
            button1 = new Button();
            button2 = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            panel1.BackColor = Color.SeaGreen;
            panel1.Controls.Add(label1);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(460, 43);
            panel1.TabIndex = 0;
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 7);
            label1.Name = "label1";
            label1.Size = new Size(250, 26);
            label1.TabIndex = 0;
            label1.Text = "ΤΡΟΠΟΣ ΠΛΗΡΩΜΗΣ";
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label2.Location = new Point(12, 62);
            label2.Name = "label2";
            label2.Size = new Size(160, 19);
            label2.TabIndex = 1;
            label2.Text = "Γενικό Σύνολο :";
            lblTotal.AutoSize = true;
            lblTotal.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 161);
            lblTotal.Location = new Point(200, 60);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new Size(80, 22);
            lblTotal.TabIndex = 2;
            lblTotal.Text = "0.00 €";
            label3.AutoSize = true;
            label3.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label3.Location = new Point(12, 102);
            label3.Name = "label3";
            label3.Size = new Size(160, 19);
            label3.TabIndex = 3;
            label3.Text = "Τρόπος Πληρωμής :";
            comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            comboBox1.Items.AddRange(new object[] { "ΜΕΤΡΗΤΑ", "ΚΑΡΤΑ", "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ" });
            comboBox1.Location = new Point(200, 98);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new Size(240, 27);
            comboBox1.TabIndex = 0;
            comboBox1.SelectedIndexChanged += comboBox1_SelectedIndexChanged;
            label4.AutoSize = true;
            label4.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label4.Location = new Point(12, 142);
            label4.Name = "label4";
            label4.Size = new Size(160, 19);
            label4.TabIndex = 4;
            label4.Text = "Είσπραξη :";
            txtEispraxi.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            txtEispraxi.Location = new Point(200, 139);
            txtEispraxi.Name = "txtEispraxi";
            txtEispraxi.Size = new Size(240, 26);
            txtEispraxi.TabIndex = 1;
            label5.AutoSize = true;
            label5.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label5.Location = new Point(12, 182);
            label5.Name = "label5";
            label5.Size = new Size(160, 19);
            label5.TabIndex = 5;
            label5.Text = "Μετρητά :";
            txtMetrita.Enabled = false;
            txtMetrita.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            txtMetrita.Location = new Point(200, 179);
            txtMetrita.Name = "txtMetrita";
            txtMetrita.Size = new Size(240, 26);
            txtMetrita.TabIndex = 2;
            txtMetrita.TextChanged += txtMetrita_TextChanged;
            label6.AutoSize = true;
            label6.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label6.Location = new Point(12, 222);
            label6.Name = "label6";
            label6.Size = new Size(160, 19);
            label6.TabIndex = 6;
            label6.Text = "Κάρτα :";
            txtKarta.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            txtKarta.Location = new Point(200, 219);
            txtKarta.Name = "txtKarta";
            txtKarta.ReadOnly = true;
            txtKarta.Size = new Size(240, 26);
            txtKarta.TabIndex = 7;
            txtKarta.TabStop = false;
            button1.BackColor = Color.SeaGreen;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button1.ForeColor = Color.White;
            button1.Location = new Point(156, 268);
            button1.Name = "button1";
            button1.Size = new Size(140, 40);
            button1.TabIndex = 3;
            button1.Text = "Εντάξει";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            button2.DialogResult = DialogResult.Cancel;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button2.Location = new Point(308, 268);
            button2.Name = "button2";
            button2.Size = new Size(140, 40);
            button2.TabIndex = 4;
            button2.Text = "Άκυρο";
            button2.UseVisualStyleBackColor = true;
            AcceptButton = button1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            CancelButton = button2;
            ClientSize = new Size(460, 320);
            Controls.Add(panel1);
            Controls.Add(label2);
            Controls.Add(lblTotal);
            Controls.Add(label3);
            Controls.Add(comboBox1);
            Controls.Add(label4);
            Controls.Add(txtEispraxi);
            Controls.Add(label5);
            Controls.Add(txtMetrita);
            Controls.Add(label6);
            Controls.Add(txtKarta);
            Controls.Add(button1);
            Controls.Add(button2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TroposPliromis";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Τρόπος Πληρωμής";
            Load += TroposPliromis_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
