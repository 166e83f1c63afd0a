using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using zallelio;
using zallelio.UI;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Management;
using System.Drawing.Printing;
using System.Threading.Tasks;
using MetroFramework.Controls;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        private DataGridView dataGridView1;
        private PictureBox pictureBox4;
        private ComboBox comboBox3;
        private TextBox txtQuantity;
        private TextBox txtTaxRate;
        private TextBox txtPrice;
        private TextBox txtProductName;
        private TextBox txtPrinter;
        private Button button2;
        private TextBox textBox1;
        private Label lblkwdikos;
        private TextBox txtEkptEuro;
        private TextBox txtEkptPerCent;
        private DataGridView dataGridView2;
        private PictureBox pictureBox12;

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            if (rowIndex < 0)
                return;

            if (txtPrinter.Text == "A4+")
            {
                lblkwdikos.Text = dataGridView2.Rows[rowIndex].Cells[0].Value.ToString();
                txtProductName.Text = dataGridView2.Rows[rowIndex].Cells[1].Value.ToString();
                txtPrice.Text = dataGridView2.Rows[rowIndex].Cells[2].Value.ToString();
                txtTaxRate.Text = dataGridView2.Rows[rowIndex].Cells[3].Value.ToString();
                txtQuantity.Text = dataGridView2.Rows[rowIndex].Cells[8].Value.ToString();
                comboBox1.Text = dataGridView2.Rows[rowIndex].Cells[4].Value.ToString();
            }
            else
            {
                // Read by column name: the earlier document's lines come with six columns at load
                // and with ten (Κωδικός first) once a line has been added.
                txtProductName.Text = dataGridView2.Rows[rowIndex].Cells["Περιγραφή"].Value.ToString();
                txtPrice.Text = dataGridView2.Rows[rowIndex].Cells["Τιμή"].Value.ToString();
                txtTaxRate.Text = dataGridView2.Rows[rowIndex].Cells["ΦΠΑ"].Value.ToString();
                txtQuantity.Text = dataGridView2.Rows[rowIndex].Cells["Ποσ"].Value.ToString();
                comboBox1.Text = dataGridView2.Rows[rowIndex].Cells["ΜΜ"].Value.ToString();
            }

        }
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtEkptEuro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar)
                && !Char.IsControl(e.KeyChar)
                && e.KeyChar != '.'
                && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }
        private void txtProductName_Enter(object sender, EventArgs e)
        {
            txtProductName.BackColor = Color.DarkSeaGreen;
        }

        private void txtProductName_Leave(object sender, EventArgs e)
        {
            txtProductName.BackColor = Color.LightGray;
        }

        private void txtPrice_Enter(object sender, EventArgs e)
        {
            txtPrice.BackColor = Color.DarkSeaGreen;
        }

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            txtPrice.BackColor = Color.LightGray;
        }

        private void txtTaxRate_Enter(object sender, EventArgs e)
        {
            txtTaxRate.BackColor = Color.DarkSeaGreen;
        }

        private void txtTaxRate_Leave(object sender, EventArgs e)
        {
            txtTaxRate.BackColor = Color.LightGray;
        }

        private void txtQuantity_Enter(object sender, EventArgs e)
        {
            txtQuantity.BackColor = Color.DarkSeaGreen;
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            txtQuantity.BackColor = Color.LightGray;
        }

        private void txtEkptPerCent_Enter(object sender, EventArgs e)
        {
            txtEkptPerCent.BackColor = Color.DarkSeaGreen;
        }

        private void txtEkptPerCent_Leave(object sender, EventArgs e)
        {
            txtEkptPerCent.BackColor = Color.LightGray;
        }
        private void dgv13_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgv24_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dgv6_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button17_Click(object sender, EventArgs e)
        {
            Parakratiseis frm = new Parakratiseis();
            frm.Show();

        }

        private void button18_Click(object sender, EventArgs e)
        {
            Ektipotes frm = new Ektipotes();
            frm.Show();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void txtEkptEuro_Enter(object sender, EventArgs e)
        {
            txtEkptEuro.BackColor = Color.DarkSeaGreen;
        }

        private void txtEkptEuro_Leave(object sender, EventArgs e)
        {
            txtEkptEuro.BackColor = Color.LightGray;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.DarkSeaGreen;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.BackColor = Color.White;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {//Επιλογή πελάτη
            if (button2.Text == "Eπιλογή Πελάτη")
            {
                Task.Delay(500);
                button2.ForeColor = button2.ForeColor == Color.Red ? Color.Black : Color.Red;
                button2.FlatAppearance.BorderColor = button2.FlatAppearance.BorderColor == Color.Red ? Color.Black : Color.Red;
            }
            else
            {
                button2.ForeColor = Color.Green;
                button2.FlatAppearance.BorderColor = Color.Green;
            }
        }

        private void pictureBox12_Click(object sender, EventArgs e)
        {
            dataGridView1.Size = new System.Drawing.Size(547, 329);
            pictureBox4.Visible = true;
            pictureBox12.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lblClerk = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LoggedInUser = new System.Windows.Forms.Label();
            this.lblafmekdoti = new System.Windows.Forms.Label();
            this.lblKyriosSyntelestisFPA = new System.Windows.Forms.Label();
            this.lblektipotis = new System.Windows.Forms.Label();
            this.lbl50 = new System.Windows.Forms.Label();
            this.lbl51 = new System.Windows.Forms.Label();
            this.lbl52 = new System.Windows.Forms.Label();
            this.lbl53 = new System.Windows.Forms.Label();
            this.lblFrontistirio = new System.Windows.Forms.Label();
            this.lblantitypa = new System.Windows.Forms.Label();
            this.lblmetasximatismos = new System.Windows.Forms.Label();
            this.lblarithmos = new System.Windows.Forms.Label();
            this.lblSeira = new System.Windows.Forms.Label();
            this.lblkwdikos = new System.Windows.Forms.Label();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.zeroitGlassButton12 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblOnoma = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblepaggelma = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbldieythinsi = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbldieythinsiypok = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblafm = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbldoy = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblgemh = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbltilefono = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lblproigypol = new System.Windows.Forms.Label();
            this.lblneoypol = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblsxetikaparastatika = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTaxRate = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtEkptPerCent = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtEkptEuro = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txt6 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txt13 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txt24 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txt0 = new System.Windows.Forms.TextBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl13 = new System.Windows.Forms.Label();
            this.lbl24 = new System.Windows.Forms.Label();
            this.lbl0 = new System.Windows.Forms.Label();
            this.dgv6 = new System.Windows.Forms.DataGridView();
            this.dgv13 = new System.Windows.Forms.DataGridView();
            this.dgv24 = new System.Windows.Forms.DataGridView();
            this.dgv0 = new System.Windows.Forms.DataGridView();
            this.dgv9 = new System.Windows.Forms.DataGridView();
            this.dgv17 = new System.Windows.Forms.DataGridView();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSubtotal = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtDiscountEuro = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.txtQrCode = new System.Windows.Forms.TextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.pic = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label40);
            this.panel4.Controls.Add(this.pictureBox8);
            this.panel4.Controls.Add(this.label43);
            this.panel4.Controls.Add(this.lblClerk);
            this.panel4.Controls.Add(this.label42);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.LoggedInUser);
            this.panel4.Controls.Add(this.lblafmekdoti);
            this.panel4.Controls.Add(this.lblKyriosSyntelestisFPA);
            this.panel4.Controls.Add(this.lblektipotis);
            this.panel4.Controls.Add(this.lbl50);
            this.panel4.Controls.Add(this.lbl51);
            this.panel4.Controls.Add(this.lbl52);
            this.panel4.Controls.Add(this.lbl53);
            this.panel4.Controls.Add(this.lblFrontistirio);
            this.panel4.Controls.Add(this.lblantitypa);
            this.panel4.Controls.Add(this.lblmetasximatismos);
            this.panel4.Controls.Add(this.lblarithmos);
            this.panel4.Controls.Add(this.lblSeira);
            this.panel4.Controls.Add(this.lblkwdikos);
            this.panel4.Controls.Add(this.txtPrinter);
            this.panel4.Controls.Add(this.zeroitGlassButton12);
            this.panel4.Controls.Add(this.pictureBox9);
            this.panel4.Controls.Add(this.pictureBox7);
            this.panel4.Controls.Add(this.pictureBox3);
            this.panel4.BackColor = System.Drawing.Color.SteelBlue;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1033, 50);
            this.panel4.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(10, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(154, 15);
            this.label40.TabIndex = 2;
            this.label40.Text = "ΗΛΕΚΤΡΟΝΙΚΗ ΤΙΜΟΛΟΓΗΣΗ";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::zallelio.Properties.Resources.icons8_greece_30;
            this.pictureBox8.Location = new System.Drawing.Point(330, 10);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(30, 30);
            this.pictureBox8.TabStop = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(375, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 15);
            this.label43.TabIndex = 4;
            this.label43.Text = "Χειριστής:";
            // 
            // lblClerk
            // 
            this.lblClerk.AutoSize = true;
            this.lblClerk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblClerk.ForeColor = System.Drawing.Color.White;
            this.lblClerk.Location = new System.Drawing.Point(445, 9);
            this.lblClerk.Name = "lblClerk";
            this.lblClerk.Size = new System.Drawing.Size(0, 15);
            this.lblClerk.TabIndex = 5;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(375, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(28, 15);
            this.label42.TabIndex = 6;
            this.label42.Text = "Ώρα:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(445, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 15);
            this.label7.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(530, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 15);
            this.label8.TabIndex = 8;
            // 
            // LoggedInUser
            // 
            this.LoggedInUser.AutoSize = true;
            this.LoggedInUser.ForeColor = System.Drawing.Color.White;
            this.LoggedInUser.Location = new System.Drawing.Point(530, 9);
            this.LoggedInUser.Name = "LoggedInUser";
            this.LoggedInUser.Size = new System.Drawing.Size(0, 15);
            this.LoggedInUser.TabIndex = 9;
            // 
            // lblafmekdoti
            // 
            this.lblafmekdoti.AutoSize = true;
            this.lblafmekdoti.Location = new System.Drawing.Point(600, 5);
            this.lblafmekdoti.Name = "lblafmekdoti";
            this.lblafmekdoti.Size = new System.Drawing.Size(0, 15);
            this.lblafmekdoti.TabIndex = 10;
            this.lblafmekdoti.Visible = false;
            // 
            // lblKyriosSyntelestisFPA
            // 
            this.lblKyriosSyntelestisFPA.AutoSize = true;
            this.lblKyriosSyntelestisFPA.Location = new System.Drawing.Point(600, 20);
            this.lblKyriosSyntelestisFPA.Name = "lblKyriosSyntelestisFPA";
            this.lblKyriosSyntelestisFPA.Size = new System.Drawing.Size(0, 15);
            this.lblKyriosSyntelestisFPA.TabIndex = 11;
            this.lblKyriosSyntelestisFPA.Visible = false;
            // 
            // lblektipotis
            // 
            this.lblektipotis.AutoSize = true;
            this.lblektipotis.Location = new System.Drawing.Point(600, 35);
            this.lblektipotis.Name = "lblektipotis";
            this.lblektipotis.Size = new System.Drawing.Size(0, 15);
            this.lblektipotis.TabIndex = 12;
            this.lblektipotis.Visible = false;
            // 
            // lbl50
            // 
            this.lbl50.AutoSize = true;
            this.lbl50.Location = new System.Drawing.Point(640, 5);
            this.lbl50.Name = "lbl50";
            this.lbl50.Size = new System.Drawing.Size(0, 15);
            this.lbl50.TabIndex = 13;
            this.lbl50.Visible = false;
            // 
            // lbl51
            // 
            this.lbl51.AutoSize = true;
            this.lbl51.Location = new System.Drawing.Point(640, 20);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(0, 15);
            this.lbl51.TabIndex = 14;
            this.lbl51.Visible = false;
            // 
            // lbl52
            // 
            this.lbl52.AutoSize = true;
            this.lbl52.Location = new System.Drawing.Point(640, 35);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(0, 15);
            this.lbl52.TabIndex = 15;
            this.lbl52.Visible = false;
            // 
            // lbl53
            // 
            this.lbl53.AutoSize = true;
            this.lbl53.Location = new System.Drawing.Point(680, 5);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(0, 15);
            this.lbl53.TabIndex = 16;
            this.lbl53.Visible = false;
            // 
            // lblFrontistirio
            // 
            this.lblFrontistirio.AutoSize = true;
            this.lblFrontistirio.Location = new System.Drawing.Point(680, 20);
            this.lblFrontistirio.Name = "lblFrontistirio";
            this.lblFrontistirio.Size = new System.Drawing.Size(0, 15);
            this.lblFrontistirio.TabIndex = 17;
            this.lblFrontistirio.Visible = false;
            this.lblFrontistirio.Click += new System.EventHandler(this.lblFrontistirio_Click);
            // 
            // lblantitypa
            // 
            this.lblantitypa.AutoSize = true;
            this.lblantitypa.Location = new System.Drawing.Point(680, 35);
            this.lblantitypa.Name = "lblantitypa";
            this.lblantitypa.Size = new System.Drawing.Size(0, 15);
            this.lblantitypa.TabIndex = 18;
            this.lblantitypa.Visible = false;
            // 
            // lblmetasximatismos
            // 
            this.lblmetasximatismos.AutoSize = true;
            this.lblmetasximatismos.Location = new System.Drawing.Point(720, 5);
            this.lblmetasximatismos.Name = "lblmetasximatismos";
            this.lblmetasximatismos.Size = new System.Drawing.Size(0, 15);
            this.lblmetasximatismos.TabIndex = 19;
            this.lblmetasximatismos.Visible = false;
            // 
            // lblarithmos
            // 
            this.lblarithmos.AutoSize = true;
            this.lblarithmos.Location = new System.Drawing.Point(720, 20);
            this.lblarithmos.Name = "lblarithmos";
            this.lblarithmos.Size = new System.Drawing.Size(0, 15);
            this.lblarithmos.TabIndex = 20;
            this.lblarithmos.Visible = false;
            // 
            // lblSeira
            // 
            this.lblSeira.AutoSize = true;
            this.lblSeira.Location = new System.Drawing.Point(720, 35);
            this.lblSeira.Name = "lblSeira";
            this.lblSeira.Size = new System.Drawing.Size(0, 15);
            this.lblSeira.TabIndex = 21;
            this.lblSeira.Visible = false;
            // 
            // lblkwdikos
            // 
            this.lblkwdikos.AutoSize = true;
            this.lblkwdikos.Location = new System.Drawing.Point(760, 5);
            this.lblkwdikos.Name = "lblkwdikos";
            this.lblkwdikos.Size = new System.Drawing.Size(0, 15);
            this.lblkwdikos.TabIndex = 22;
            this.lblkwdikos.Visible = false;
            // 
            // txtPrinter
            // 
            this.txtPrinter.Location = new System.Drawing.Point(760, 20);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.Size = new System.Drawing.Size(40, 20);
            this.txtPrinter.TabIndex = 23;
            this.txtPrinter.Visible = false;
            this.txtPrinter.TextChanged += new System.EventHandler(this.TxtPrinter_TextChanged);
            // 
            // zeroitGlassButton12
            // 
            this.zeroitGlassButton12.AllowClickAnimation = true;
            this.zeroitGlassButton12.ClickSpeed = 1;
            this.zeroitGlassButton12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton12.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton12.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton12.Location = new System.Drawing.Point(805, 5);
            this.zeroitGlassButton12.MaxOffset = 10;
            this.zeroitGlassButton12.Name = "zeroitGlassButton12";
            this.zeroitGlassButton12.Offset = 1;
            this.zeroitGlassButton12.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton12.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton12.Size = new System.Drawing.Size(110, 40);
            this.zeroitGlassButton12.TabIndex = 24;
            this.zeroitGlassButton12.Text = "Πληκτρολόγιο";
            this.zeroitGlassButton12.Click += new System.EventHandler(this.zeroitGlassButton12_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(920, 10);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(5, 30);
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = global::zallelio.Properties.Resources.icons8_shutdown_48;
            this.pictureBox7.Location = new System.Drawing.Point(930, 1);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.PictureBox7_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::zallelio.Properties.Resources.icons8_exit_48;
            this.pictureBox3.Location = new System.Drawing.Point(982, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.PictureBox3_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.comboBox4);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.textBox17);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.textBox18);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.label46);
            this.panel2.Controls.Add(this.button16);
            this.panel2.Controls.Add(this.label51);
            this.panel2.Controls.Add(this.button14);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.label41);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(5, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 143);
            this.panel2.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label4.Location = new System.Drawing.Point(5, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 15);
            this.label4.TabIndex = 29;
            this.label4.Text = "Παραστατικό:";
            this.label4.Click += new System.EventHandler(this.Label4_Click);
            this.label4.DoubleClick += new System.EventHandler(this.Label4_DoubleClick);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "Τιμολόγιο Πώλησης-Δελτίο Αποστολής",
            "Τιμολόγιο Πώλησης-Δελτίο Αποστολής()",
            "Δέλτιο Αποστολής",
            "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.",
            "Ακυρωτικό Τιμολόγιο Πώλ.-Δελτ.Αποστ.",
            "Ακυρωτικό Τιμολόγιο Παροχής Υπηρ/ών",
            "Τιμολόγιο Παροχής Υπηρεσιών",
            "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.",
            "ΠΡΟΤΙΜΟΛΟΓΙΟ-(OIKONOMIKH ΠΡΟΣΦΟΡΑ)",
            "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε01)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε02)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε03)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε04)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε05)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε06)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε07)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε08)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε09)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε010)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε011)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε012)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε013)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε014)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε015)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε016)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε017)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε018)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε019)",
            "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε020)",
            "Απόδειξη Παροχής Υπηρεσιών",
            "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)",
            "Τιμολόγιο Πώλησης"});
            this.comboBox4.Location = new System.Drawing.Point(95, 7);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(395, 24);
            this.comboBox4.TabIndex = 30;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 15);
            this.label21.TabIndex = 31;
            this.label21.Text = "Αριθμός:";
            // 
            // textBox17
            // 
            this.textBox17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox17.Location = new System.Drawing.Point(95, 36);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(80, 20);
            this.textBox17.TabIndex = 32;
            this.textBox17.TextChanged += new System.EventHandler(this.TextBox17_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(185, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 15);
            this.label22.TabIndex = 33;
            this.label22.Text = "Σειρά:";
            // 
            // textBox18
            // 
            this.textBox18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox18.Location = new System.Drawing.Point(230, 36);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(60, 20);
            this.textBox18.TabIndex = 34;
            this.textBox18.TextChanged += new System.EventHandler(this.TextBox18_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(300, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 15);
            this.label9.TabIndex = 35;
            this.label9.Text = "Ημερομηνία:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(375, 36);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker1.TabIndex = 36;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 65);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 15);
            this.label30.TabIndex = 37;
            this.label30.Text = "Σκοπός Διακίνησης:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label23.Location = new System.Drawing.Point(120, 65);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 15);
            this.label23.TabIndex = 38;
            this.label23.Text = "ΠΩΛΗΣΗ";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(255, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(112, 15);
            this.label37.TabIndex = 39;
            this.label37.Text = "Τρόπος Πληρωμής:";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "ΕΠΙ ΠΙΣΤΩΣΕΙ",
            "ΜΕΤΡΗΤΑ",
            "ΚΑΡΤΑ"});
            this.comboBox2.Location = new System.Drawing.Point(360, 62);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(130, 21);
            this.comboBox2.TabIndex = 40;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2_SelectedIndexChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(5, 92);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(105, 15);
            this.label46.TabIndex = 41;
            this.label46.Text = "Τόπος Φόρτωσης:";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(120, 87);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(125, 23);
            this.button16.TabIndex = 42;
            this.button16.Text = "ΕΔΡΑ ΜΑΣ";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(255, 92);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(119, 15);
            this.label51.TabIndex = 43;
            this.label51.Text = "Τόπος Προορισμού:";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(365, 87);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(125, 23);
            this.button14.TabIndex = 44;
            this.button14.Text = "ΕΔΡΑ ΣΑΣ";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 118);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(112, 15);
            this.label36.TabIndex = 45;
            this.label36.Text = "Αρ. Αυτοκινήτου:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(120, 115);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(125, 20);
            this.textBox2.TabIndex = 46;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(255, 118);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 15);
            this.label41.TabIndex = 47;
            this.label41.Text = "Σχόλια:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(305, 115);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(185, 20);
            this.textBox1.TabIndex = 48;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.label62);
            this.panel3.Controls.Add(this.label63);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lblOnoma);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblepaggelma);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lbldieythinsi);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lbldieythinsiypok);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.lblafm);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.lbldoy);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.lblgemh);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.lbltilefono);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.lblproigypol);
            this.panel3.Controls.Add(this.lblneoypol);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(510, 55);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(518, 143);
            this.panel3.TabIndex = 49;
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button2.Location = new System.Drawing.Point(5, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(250, 32);
            this.button2.TabIndex = 50;
            this.button2.Text = "Eπιλογή Πελάτη";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            this.button2.TextChanged += new System.EventHandler(this.button2_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(265, 6);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(0, 15);
            this.label62.TabIndex = 51;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(265, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(0, 15);
            this.label63.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 15);
            this.label1.TabIndex = 53;
            this.label1.Text = "Όνομα:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblOnoma
            // 
            this.lblOnoma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblOnoma.Location = new System.Drawing.Point(80, 45);
            this.lblOnoma.Name = "lblOnoma";
            this.lblOnoma.Size = new System.Drawing.Size(180, 15);
            this.lblOnoma.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 55;
            this.label2.Text = "Επάγγελμα:";
            // 
            // lblepaggelma
            // 
            this.lblepaggelma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblepaggelma.Location = new System.Drawing.Point(80, 65);
            this.lblepaggelma.Name = "lblepaggelma";
            this.lblepaggelma.Size = new System.Drawing.Size(180, 15);
            this.lblepaggelma.TabIndex = 56;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 15);
            this.label3.TabIndex = 57;
            this.label3.Text = "Διεύθυνση:";
            // 
            // lbldieythinsi
            // 
            this.lbldieythinsi.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lbldieythinsi.Location = new System.Drawing.Point(80, 85);
            this.lbldieythinsi.Name = "lbldieythinsi";
            this.lbldieythinsi.Size = new System.Drawing.Size(180, 15);
            this.lbldieythinsi.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 15);
            this.label5.TabIndex = 59;
            this.label5.Text = "Δ/νση Υποκ.:";
            // 
            // lbldieythinsiypok
            // 
            this.lbldieythinsiypok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lbldieythinsiypok.Location = new System.Drawing.Point(80, 105);
            this.lbldieythinsiypok.Name = "lbldieythinsiypok";
            this.lbldieythinsiypok.Size = new System.Drawing.Size(180, 15);
            this.lbldieythinsiypok.TabIndex = 60;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(265, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 15);
            this.label6.TabIndex = 61;
            this.label6.Text = "Α.Φ.Μ.:";
            // 
            // lblafm
            // 
            this.lblafm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblafm.Location = new System.Drawing.Point(335, 45);
            this.lblafm.Name = "lblafm";
            this.lblafm.Size = new System.Drawing.Size(175, 15);
            this.lblafm.TabIndex = 62;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(265, 65);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 15);
            this.label10.TabIndex = 63;
            this.label10.Text = "Δ.Ο.Υ.:";
            // 
            // lbldoy
            // 
            this.lbldoy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lbldoy.Location = new System.Drawing.Point(335, 65);
            this.lbldoy.Name = "lbldoy";
            this.lbldoy.Size = new System.Drawing.Size(175, 15);
            this.lbldoy.TabIndex = 64;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(265, 85);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 15);
            this.label15.TabIndex = 65;
            this.label15.Text = "Γ.Ε.ΜΗ.:";
            // 
            // lblgemh
            // 
            this.lblgemh.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblgemh.Location = new System.Drawing.Point(335, 85);
            this.lblgemh.Name = "lblgemh";
            this.lblgemh.Size = new System.Drawing.Size(175, 15);
            this.lblgemh.TabIndex = 66;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(265, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 15);
            this.label13.TabIndex = 67;
            this.label13.Text = "Τηλέφωνο:";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // lbltilefono
            // 
            this.lbltilefono.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lbltilefono.Location = new System.Drawing.Point(335, 105);
            this.lbltilefono.Name = "lbltilefono";
            this.lbltilefono.Size = new System.Drawing.Size(175, 15);
            this.lbltilefono.TabIndex = 68;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 125);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(112, 15);
            this.label31.TabIndex = 69;
            this.label31.Text = "Προηγ. Υπόλοιπο:";
            // 
            // lblproigypol
            // 
            this.lblproigypol.AutoSize = true;
            this.lblproigypol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblproigypol.Location = new System.Drawing.Point(110, 125);
            this.lblproigypol.Name = "lblproigypol";
            this.lblproigypol.Size = new System.Drawing.Size(0, 15);
            this.lblproigypol.TabIndex = 70;
            // 
            // lblneoypol
            // 
            this.lblneoypol.AutoSize = true;
            this.lblneoypol.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblneoypol.Location = new System.Drawing.Point(265, 125);
            this.lblneoypol.Name = "lblneoypol";
            this.lblneoypol.Size = new System.Drawing.Size(28, 15);
            this.lblneoypol.TabIndex = 71;
            this.lblneoypol.Text = "0.00";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 204);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(112, 15);
            this.label52.TabIndex = 72;
            this.label52.Text = "Μετασχηματισμός:";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label53.Location = new System.Drawing.Point(110, 204);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 15);
            this.label53.TabIndex = 73;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(360, 204);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(56, 15);
            this.label54.TabIndex = 74;
            this.label54.Text = "Σχετικά:";
            // 
            // lblsxetikaparastatika
            // 
            this.lblsxetikaparastatika.AutoSize = true;
            this.lblsxetikaparastatika.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.lblsxetikaparastatika.Location = new System.Drawing.Point(415, 204);
            this.lblsxetikaparastatika.Name = "lblsxetikaparastatika";
            this.lblsxetikaparastatika.Size = new System.Drawing.Size(0, 15);
            this.lblsxetikaparastatika.TabIndex = 75;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label44);
            this.panel1.Controls.Add(this.txtBarcode);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.textBox16);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtProductName);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.txtTaxRate);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.txtQuantity);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.comboBox3);
            this.panel1.Controls.Add(this.label48);
            this.panel1.Controls.Add(this.txtEkptPerCent);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.txtEkptEuro);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.button1);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(5, 222);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 48);
            this.panel1.TabIndex = 76;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 4);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(49, 15);
            this.label44.TabIndex = 77;
            this.label44.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(5, 21);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(125, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.TextChanged += new System.EventHandler(this.TxtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::zallelio.Properties.Resources.icons8_barcode_reader_19;
            this.pictureBox5.Location = new System.Drawing.Point(133, 21);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.PictureBox5_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(157, 4);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 15);
            this.label29.TabIndex = 79;
            this.label29.Text = "Κωδικός";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(157, 21);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(75, 20);
            this.textBox16.TabIndex = 80;
            this.textBox16.TextChanged += new System.EventHandler(this.TextBox16_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(237, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 15);
            this.label25.TabIndex = 81;
            this.label25.Text = "Περιγραφή";
            // 
            // txtProductName
            // 
            this.txtProductName.BackColor = System.Drawing.Color.LightGray;
            this.txtProductName.Location = new System.Drawing.Point(237, 21);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(228, 20);
            this.txtProductName.TabIndex = 82;
            this.txtProductName.Enter += new System.EventHandler(this.txtProductName_Enter);
            this.txtProductName.Leave += new System.EventHandler(this.txtProductName_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::zallelio.Properties.Resources.icons8_search_16;
            this.btnSearch.Location = new System.Drawing.Point(468, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(26, 24);
            this.btnSearch.TabIndex = 83;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(500, 4);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 15);
            this.label26.TabIndex = 84;
            this.label26.Text = "Τιμή";
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.Color.LightGray;
            this.txtPrice.Location = new System.Drawing.Point(500, 21);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(70, 20);
            this.txtPrice.TabIndex = 85;
            this.txtPrice.Text = "0.00";
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPrice_KeyPress);
            this.txtPrice.Enter += new System.EventHandler(this.txtPrice_Enter);
            this.txtPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(575, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 15);
            this.label27.TabIndex = 86;
            this.label27.Text = "Φ.Π.Α. %";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.BackColor = System.Drawing.Color.LightGray;
            this.txtTaxRate.Location = new System.Drawing.Point(575, 21);
            this.txtTaxRate.Name = "txtTaxRate";
            this.txtTaxRate.Size = new System.Drawing.Size(55, 20);
            this.txtTaxRate.TabIndex = 87;
            this.txtTaxRate.Text = "24.00";
            this.txtTaxRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTaxRate_KeyPress);
            this.txtTaxRate.Enter += new System.EventHandler(this.txtTaxRate_Enter);
            this.txtTaxRate.Leave += new System.EventHandler(this.txtTaxRate_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(635, 4);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 15);
            this.label24.TabIndex = 88;
            this.label24.Text = "Ποσότητα";
            // 
            // txtQuantity
            // 
            this.txtQuantity.BackColor = System.Drawing.Color.LightGray;
            this.txtQuantity.Location = new System.Drawing.Point(635, 21);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(60, 20);
            this.txtQuantity.TabIndex = 89;
            this.txtQuantity.Text = "1";
            this.txtQuantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtQuantity_KeyPress);
            this.txtQuantity.TextChanged += new System.EventHandler(this.txtQuantity_TextChanged);
            this.txtQuantity.Enter += new System.EventHandler(this.txtQuantity_Enter);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(700, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 15);
            this.label28.TabIndex = 90;
            this.label28.Text = "Μ.Μ.";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(700, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(85, 21);
            this.comboBox1.TabIndex = 91;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(700, 20);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(85, 21);
            this.comboBox3.TabIndex = 92;
            this.comboBox3.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(790, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(49, 15);
            this.label48.TabIndex = 93;
            this.label48.Text = "Έκπτ. %";
            // 
            // txtEkptPerCent
            // 
            this.txtEkptPerCent.BackColor = System.Drawing.Color.LightGray;
            this.txtEkptPerCent.Location = new System.Drawing.Point(790, 21);
            this.txtEkptPerCent.Name = "txtEkptPerCent";
            this.txtEkptPerCent.Size = new System.Drawing.Size(50, 20);
            this.txtEkptPerCent.TabIndex = 94;
            this.txtEkptPerCent.Text = "0";
            this.txtEkptPerCent.TextChanged += new System.EventHandler(this.txtEkptPerCent_TextChanged);
            this.txtEkptPerCent.Enter += new System.EventHandler(this.txtEkptPerCent_Enter);
            this.txtEkptPerCent.Leave += new System.EventHandler(this.txtEkptPerCent_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(845, 4);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(49, 15);
            this.label47.TabIndex = 95;
            this.label47.Text = "Έκπτ. €";
            // 
            // txtEkptEuro
            // 
            this.txtEkptEuro.BackColor = System.Drawing.Color.LightGray;
            this.txtEkptEuro.Location = new System.Drawing.Point(845, 21);
            this.txtEkptEuro.Name = "txtEkptEuro";
            this.txtEkptEuro.Size = new System.Drawing.Size(60, 20);
            this.txtEkptEuro.TabIndex = 96;
            this.txtEkptEuro.Text = "0.00";
            this.txtEkptEuro.TextChanged += new System.EventHandler(this.txtEkptEuro_TextChanged);
            this.txtEkptEuro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEkptEuro_KeyPress);
            this.txtEkptEuro.Enter += new System.EventHandler(this.txtEkptEuro_Enter);
            this.txtEkptEuro.Leave += new System.EventHandler(this.txtEkptEuro_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(910, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0, 15);
            this.label14.TabIndex = 97;
            this.label14.Visible = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button1.Location = new System.Drawing.Point(912, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 34);
            this.button1.TabIndex = 98;
            this.button1.Text = "Προσθήκη";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label50.Location = new System.Drawing.Point(8, 274);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(140, 15);
            this.label50.TabIndex = 99;
            this.label50.Text = "Γραμμές Παραστατικού";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label55.Location = new System.Drawing.Point(563, 274);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(203, 15);
            this.label55.TabIndex = 100;
            this.label55.Text = "Γραμμές Σχετικού Παραστατικού";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(770, 274);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(252, 15);
            this.label56.TabIndex = 101;
            this.label56.Text = "(κλικ σε γραμμή: μεταφορά στα πεδία)";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox12.Image = global::zallelio.Properties.Resources.icons8_back_20;
            this.pictureBox12.Location = new System.Drawing.Point(980, 272);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Click += new System.EventHandler(this.pictureBox12_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::zallelio.Properties.Resources.icons8_view_35;
            this.pictureBox4.Location = new System.Drawing.Point(1005, 272);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(563, 292);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(462, 329);
            this.dataGridView2.TabIndex = 104;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 292);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1017, 329);
            this.dataGridView1.TabIndex = 105;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label59.Location = new System.Drawing.Point(8, 628);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(98, 15);
            this.label59.TabIndex = 106;
            this.label59.Text = "Ανάλυση Φ.Π.Α.";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 651);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(14, 15);
            this.label57.TabIndex = 107;
            this.label57.Text = "6%";
            // 
            // txt6
            // 
            this.txt6.Location = new System.Drawing.Point(45, 648);
            this.txt6.Name = "txt6";
            this.txt6.ReadOnly = true;
            this.txt6.Size = new System.Drawing.Size(80, 20);
            this.txt6.TabIndex = 108;
            this.txt6.Text = "0.00";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(135, 651);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(21, 15);
            this.label58.TabIndex = 109;
            this.label58.Text = "13%";
            // 
            // txt13
            // 
            this.txt13.Location = new System.Drawing.Point(172, 648);
            this.txt13.Name = "txt13";
            this.txt13.ReadOnly = true;
            this.txt13.Size = new System.Drawing.Size(80, 20);
            this.txt13.TabIndex = 110;
            this.txt13.Text = "0.00";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(8, 675);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(21, 15);
            this.label60.TabIndex = 111;
            this.label60.Text = "24%";
            // 
            // txt24
            // 
            this.txt24.Location = new System.Drawing.Point(45, 672);
            this.txt24.Name = "txt24";
            this.txt24.ReadOnly = true;
            this.txt24.Size = new System.Drawing.Size(80, 20);
            this.txt24.TabIndex = 112;
            this.txt24.Text = "0.00";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(135, 675);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(14, 15);
            this.label61.TabIndex = 113;
            this.label61.Text = "0%";
            // 
            // txt0
            // 
            this.txt0.Location = new System.Drawing.Point(172, 672);
            this.txt0.Name = "txt0";
            this.txt0.ReadOnly = true;
            this.txt0.Size = new System.Drawing.Size(80, 20);
            this.txt0.TabIndex = 114;
            this.txt0.Text = "0.00";
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(8, 628);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(28, 15);
            this.lbl6.TabIndex = 115;
            this.lbl6.Text = "0.00";
            this.lbl6.Visible = false;
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Location = new System.Drawing.Point(70, 628);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(28, 15);
            this.lbl13.TabIndex = 116;
            this.lbl13.Text = "0.00";
            this.lbl13.Visible = false;
            // 
            // lbl24
            // 
            this.lbl24.AutoSize = true;
            this.lbl24.Location = new System.Drawing.Point(132, 628);
            this.lbl24.Name = "lbl24";
            this.lbl24.Size = new System.Drawing.Size(28, 15);
            this.lbl24.TabIndex = 117;
            this.lbl24.Text = "0.00";
            this.lbl24.Visible = false;
            // 
            // lbl0
            // 
            this.lbl0.AutoSize = true;
            this.lbl0.Location = new System.Drawing.Point(194, 628);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new System.Drawing.Size(28, 15);
            this.lbl0.TabIndex = 118;
            this.lbl0.Text = "0.00";
            this.lbl0.Visible = false;
            // 
            // dgv6
            // 
            this.dgv6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv6.Location = new System.Drawing.Point(8, 698);
            this.dgv6.Name = "dgv6";
            this.dgv6.Size = new System.Drawing.Size(40, 56);
            this.dgv6.TabIndex = 119;
            this.dgv6.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv6_CellContentClick);
            // 
            // dgv13
            // 
            this.dgv13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv13.Location = new System.Drawing.Point(50, 698);
            this.dgv13.Name = "dgv13";
            this.dgv13.Size = new System.Drawing.Size(40, 56);
            this.dgv13.TabIndex = 120;
            this.dgv13.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv13_CellContentClick);
            // 
            // dgv24
            // 
            this.dgv24.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv24.Location = new System.Drawing.Point(92, 698);
            this.dgv24.Name = "dgv24";
            this.dgv24.Size = new System.Drawing.Size(40, 56);
            this.dgv24.TabIndex = 121;
            this.dgv24.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv24_CellContentClick);
            // 
            // dgv0
            // 
            this.dgv0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv0.Location = new System.Drawing.Point(134, 698);
            this.dgv0.Name = "dgv0";
            this.dgv0.Size = new System.Drawing.Size(40, 56);
            this.dgv0.TabIndex = 122;
            // 
            // dgv9
            // 
            this.dgv9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv9.Location = new System.Drawing.Point(176, 698);
            this.dgv9.Name = "dgv9";
            this.dgv9.Size = new System.Drawing.Size(40, 56);
            this.dgv9.TabIndex = 123;
            // 
            // dgv17
            // 
            this.dgv17.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv17.Location = new System.Drawing.Point(218, 698);
            this.dgv17.Name = "dgv17";
            this.dgv17.Size = new System.Drawing.Size(40, 56);
            this.dgv17.TabIndex = 124;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(255, 628);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(5, 5);
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(255, 698);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(5, 5);
            this.pictureBox10.TabStop = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(268, 628);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(45, 30);
            this.button8.TabIndex = 127;
            this.button8.Text = "|<";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.Button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(316, 628);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(45, 30);
            this.button7.TabIndex = 128;
            this.button7.Text = "<";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(364, 628);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(45, 30);
            this.button6.TabIndex = 129;
            this.button6.Text = ">";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.Button6_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(412, 628);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(45, 30);
            this.button9.TabIndex = 130;
            this.button9.Text = ">|";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.Button9_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(460, 628);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 30);
            this.button5.TabIndex = 131;
            this.button5.Text = "Διαγραφή";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(268, 662);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(140, 30);
            this.button12.TabIndex = 132;
            this.button12.Text = "Καθαρισμός Πεδίων";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.Button12_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(412, 662);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(148, 30);
            this.button10.TabIndex = 133;
            this.button10.Text = "Καθαρισμός Οθόνης";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.button4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(268, 696);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(140, 58);
            this.button4.TabIndex = 134;
            this.button4.Text = "ΕΚΔΟΣΗ (F12)";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(412, 696);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(148, 27);
            this.button15.TabIndex = 135;
            this.button15.Text = "Λιανική (F5)";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.Button15_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(412, 727);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(148, 27);
            this.button11.TabIndex = 136;
            this.button11.Text = "Λειτουργίες";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.Button11_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(412, 727);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(148, 27);
            this.button3.TabIndex = 137;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(570, 631);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(84, 15);
            this.label33.TabIndex = 138;
            this.label33.Text = "Καθαρή Αξία:";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtSubtotal.Location = new System.Drawing.Point(665, 628);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(110, 22);
            this.txtSubtotal.TabIndex = 139;
            this.txtSubtotal.Text = "0.00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.TextChanged += new System.EventHandler(this.TxtSubtotal_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(570, 657);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(49, 15);
            this.label45.TabIndex = 140;
            this.label45.Text = "Φ.Π.Α.:";
            // 
            // textBox19
            // 
            this.textBox19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.textBox19.Location = new System.Drawing.Point(665, 654);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(110, 22);
            this.textBox19.TabIndex = 141;
            this.textBox19.Text = "0.00";
            this.textBox19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox19.TextChanged += new System.EventHandler(this.TextBox19_TextChanged);
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(665, 654);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(110, 22);
            this.txtTax.TabIndex = 142;
            this.txtTax.Visible = false;
            this.txtTax.TextChanged += new System.EventHandler(this.TxtTax_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label38.Location = new System.Drawing.Point(570, 688);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(49, 15);
            this.label38.TabIndex = 143;
            this.label38.Text = "ΣΥΝΟΛΟ:";
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtTotal.Location = new System.Drawing.Point(665, 682);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(110, 29);
            this.txtTotal.TabIndex = 144;
            this.txtTotal.Text = "0.00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextChanged += new System.EventHandler(this.TxtTotal_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(790, 631);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 15);
            this.label39.TabIndex = 145;
            this.label39.Text = "Έκπτωση %:";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtDiscount.Location = new System.Drawing.Point(905, 628);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(120, 22);
            this.txtDiscount.TabIndex = 146;
            this.txtDiscount.Text = "0";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TextChanged += new System.EventHandler(this.TxtDiscount_TextChanged);
            this.txtDiscount.Click += new System.EventHandler(this.TxtDiscount_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(790, 657);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 15);
            this.label35.TabIndex = 147;
            this.label35.Text = "Έκπτωση €:";
            // 
            // txtDiscountEuro
            // 
            this.txtDiscountEuro.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.txtDiscountEuro.Location = new System.Drawing.Point(905, 654);
            this.txtDiscountEuro.Name = "txtDiscountEuro";
            this.txtDiscountEuro.Size = new System.Drawing.Size(120, 22);
            this.txtDiscountEuro.TabIndex = 148;
            this.txtDiscountEuro.Text = "0.00";
            this.txtDiscountEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountEuro.TextChanged += new System.EventHandler(this.TxtDiscountEuro_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(790, 688);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 15);
            this.label11.TabIndex = 149;
            this.label11.Text = "Σύνολο Ποσότητας:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label12.Location = new System.Drawing.Point(905, 688);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(28, 15);
            this.label12.TabIndex = 150;
            this.label12.Text = "0.00";
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(570, 722);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(110, 32);
            this.button17.TabIndex = 151;
            this.button17.Text = "Παρακρατήσεις";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(685, 722);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(110, 32);
            this.button18.TabIndex = 152;
            this.button18.Text = "Εκτυπωτές";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label49.ForeColor = System.Drawing.Color.SteelBlue;
            this.label49.Location = new System.Drawing.Point(800, 731);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(133, 15);
            this.label49.TabIndex = 153;
            this.label49.Text = "Ρυθμίσεις Εκτύπωσης";
            this.label49.Click += new System.EventHandler(this.Label49_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(930, 722);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(95, 32);
            this.metroButton2.TabIndex = 154;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // txtQrCode
            // 
            this.txtQrCode.Location = new System.Drawing.Point(930, 722);
            this.txtQrCode.Name = "txtQrCode";
            this.txtQrCode.Size = new System.Drawing.Size(95, 20);
            this.txtQrCode.TabIndex = 155;
            this.txtQrCode.Visible = false;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(930, 722);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(95, 32);
            this.button13.TabIndex = 156;
            this.button13.Text = "QR";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(930, 722);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(95, 32);
            this.metroButton1.TabIndex = 157;
            this.metroButton1.Text = "QR";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // pic
            // 
            this.pic.Location = new System.Drawing.Point(965, 560);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(60, 60);
            this.pic.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1020, 700);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 5);
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(1020, 710);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 5);
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(1020, 720);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(5, 5);
            this.pictureBox11.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.label32);
            this.panel5.Controls.Add(this.label34);
            this.panel5.BackColor = System.Drawing.Color.SteelBlue;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 758);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1033, 24);
            this.panel5.TabIndex = 162;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(5, 5);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0, 15);
            this.label16.TabIndex = 163;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(151, 5);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0, 15);
            this.label17.TabIndex = 164;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(297, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(0, 15);
            this.label18.TabIndex = 165;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(443, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 15);
            this.label19.TabIndex = 166;
            this.label19.Click += new System.EventHandler(this.Label19_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(589, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 15);
            this.label20.TabIndex = 167;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(735, 5);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(0, 15);
            this.label32.TabIndex = 168;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(881, 5);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(0, 15);
            this.label34.TabIndex = 169;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // POS_Invoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1033, 782);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.lblsxetikaparastatika);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.txt6);
            this.Controls.Add(this.label58);
            this.Controls.Add(this.txt13);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.txt24);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.txt0);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lbl13);
            this.Controls.Add(this.lbl24);
            this.Controls.Add(this.lbl0);
            this.Controls.Add(this.dgv6);
            this.Controls.Add(this.dgv13);
            this.Controls.Add(this.dgv24);
            this.Controls.Add(this.dgv0);
            this.Controls.Add(this.dgv9);
            this.Controls.Add(this.dgv17);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtSubtotal);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.textBox19);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtDiscountEuro);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.button17);
            this.Controls.Add(this.button18);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.txtQrCode);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "POS_Invoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ηλεκτρονική Τιμολόγηση";
            this.Load += new System.EventHandler(this.POS_Invoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POS_Invoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
