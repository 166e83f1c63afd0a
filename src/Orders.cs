using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// "Ανοικτές Παραγγελίες": the open delivery orders, one row of tbl_CustOrders per customer.
    /// Choosing one keeps its phone in Telephone (with FrmUser.label32 set, which is what makes
    /// Retail's Load take it) and reopens the retail screen in delivery mode, which loads the
    /// order's lines from tbl_TempPOS.
    /// </summary>
    public class Orders : Form
    {
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        /// <summary>
        /// Stays set after this form closes, so the retail screen can read the chosen phone.
        /// </summary>
        public static string Telephone;

        private Panel panel1;
        private Label label1;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;

        private System.ComponentModel.IContainer components = null;

        public Orders()
        {
            InitializeComponent();
        }

        private void Orders_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();
            try
            {
                // The rows appear in id order. The Τηλέφωνο column name is the one Choose reads
                // the cell by.
                string sql = "SELECT Τηλέφωνο, Επωνυμία, Διεύθυνση FROM tbl_CustOrders ORDER BY id";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                // The connection is opened before Fill, so Fill leaves it open. The finally closes
                // it whether or not Fill succeeds.
                conn.Open();
                sda.Fill(dt);
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        private void Choose()
        {
            // CurrentRow is null when there are no open orders, so the grid is empty.
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Παρακαλώ Επιλέξτε μια Παραγγελία..!!", "Ανοικτές Παραγγελίες", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A NULL phone becomes "" through DBNull.ToString. An empty phone is then passed on to
            // the retail screen.
            Telephone = dataGridView1.CurrentRow.Cells["Τηλέφωνο"].Value.ToString();
            FrmUser.label32 = Telephone;
            // Delivery1 and label32 are set before Retail is constructed, because its Load reads
            // them to decide on delivery mode and which order to load.
            Retail.Delivery1 = "1";
            Retail retail = new Retail();
            retail.Show();
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the header row, so a header double-click does not open an order.
            if (e.RowIndex >= 0)
            {
                Choose();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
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
            dataGridView1 = new DataGridView();
            button1 = new Button();
            button2 = new Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            panel1.BackColor = Color.SteelBlue;
            panel1.Controls.Add(label1);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(700, 43);
            panel1.TabIndex = 0;
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label1.ForeColor = Color.White;
            label1.Location = new Point(12, 7);
            label1.Name = "label1";
            label1.Size = new Size(300, 26);
            label1.TabIndex = 0;
            label1.Text = "ΑΝΟΙΚΤΕΣ ΠΑΡΑΓΓΕΛΙΕΣ";
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Location = new Point(12, 55);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(676, 330);
            dataGridView1.TabIndex = 0;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            button1.BackColor = Color.SteelBlue;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button1.ForeColor = Color.White;
            button1.Location = new Point(396, 398);
            button1.Name = "button1";
            button1.Size = new Size(140, 40);
            button1.TabIndex = 1;
            button1.Text = "Άνοιγμα";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button2.Location = new Point(548, 398);
            button2.Name = "button2";
            button2.Size = new Size(140, 40);
            button2.TabIndex = 2;
            button2.Text = "Κλείσιμο";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            ClientSize = new Size(700, 450);
            Controls.Add(panel1);
            Controls.Add(dataGridView1);
            Controls.Add(button1);
            Controls.Add(button2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Orders";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ανοικτές Παραγγελίες";
            Load += Orders_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
