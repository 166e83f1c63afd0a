using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using zallelio;
using zallelio.UI;
using Microsoft.Win32;
using MetroFramework.Drawing;
using System.Data.SqlClient;
using LiveCharts.Wpf;
using FoxLearn.License;
using System.Management;
using System.Drawing.Printing;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Threading.Tasks;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        int RowIndex;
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
        private System.ComponentModel.IContainer components;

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
                comboBox3.Text = dataGridView2.Rows[rowIndex].Cells[4].Value.ToString();
            }
            else
            {
                txtProductName.Text = dataGridView2.Rows[rowIndex].Cells[0].Value.ToString();
                txtPrice.Text = dataGridView2.Rows[rowIndex].Cells[1].Value.ToString();
                txtTaxRate.Text = dataGridView2.Rows[rowIndex].Cells[2].Value.ToString();
                txtQuantity.Text = dataGridView2.Rows[rowIndex].Cells[4].Value.ToString();
                comboBox3.Text = dataGridView2.Rows[rowIndex].Cells[3].Value.ToString();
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
    }
}
