using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Customer search: lists tbl_customers filtered by the text typed, and on choice keeps the
    /// chosen customer's details in the public fields and closes with OK. POS_Invoice and Retail
    /// (caller ID) open it.
    /// </summary>
    public class SearchCustPOSInv : Form
    {
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        public string ONOMA;
        public string EPWNYMO;
        public string EPAGGELMA;
        public string DIEYTHINSI;
        public string DIEYTHINSIYPOK;
        public string AFM;
        public string DOY;
        public string GEMH;
        public string TILEFWNO;
        public string PROIGYPOL;
        public string OROFOS;
        public string KOUDOUNI;

        private Panel panel1;
        private Label label1;
        private Label label2;
        private TextBox txtSearch;
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;

        private System.ComponentModel.IContainer components = null;

        public SearchCustPOSInv()
        {
            InitializeComponent();
        }

        private void SearchCustPOSInv_Load(object sender, EventArgs e)
        {
            // The caller-ID number Retail hands over fills the search box once, so the calling
            // customer is what the list shows; a later opening starts with an empty box.
            txtSearch.Text = Retail.NumberTelephone;
            Retail.NumberTelephone = "";
            Search(txtSearch.Text);
            txtSearch.TextChanged += txtSearch_TextChanged;
            txtSearch.Focus();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            Search(txtSearch.Text);
        }

        private void Search(string keywords)
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();
            try
            {
                string sql = "SELECT Επώνυμο, Όνομα, ΑΦΜ, Επάγγελμα, Διεύθυνση, ΔΟΥ, ΓΕΜΗ, Τηλέφωνο, Όροφος, Κουδούνι, Υπόλοιπο " +
                    "FROM tbl_customers WHERE Επώνυμο LIKE @keywords OR Όνομα LIKE @keywords OR ΑΦΜ LIKE @keywords" +
                    " OR Τηλέφωνο LIKE @keywords OR Κινητό LIKE @keywords ORDER BY Επώνυμο";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@keywords", "%" + keywords + "%");
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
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
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("Παρακαλώ Επιλέξτε ένα Πελάτη..!!", "Αναζήτηση Πελάτη", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            EPWNYMO = row.Cells["Επώνυμο"].Value.ToString();
            ONOMA = row.Cells["Όνομα"].Value.ToString();
            AFM = row.Cells["ΑΦΜ"].Value.ToString();
            EPAGGELMA = row.Cells["Επάγγελμα"].Value.ToString();
            DIEYTHINSI = row.Cells["Διεύθυνση"].Value.ToString();
            DIEYTHINSIYPOK = BranchAddress(AFM);
            DOY = row.Cells["ΔΟΥ"].Value.ToString();
            GEMH = row.Cells["ΓΕΜΗ"].Value.ToString();
            TILEFWNO = row.Cells["Τηλέφωνο"].Value.ToString();
            OROFOS = row.Cells["Όροφος"].Value.ToString();
            KOUDOUNI = row.Cells["Κουδούνι"].Value.ToString();
            PROIGYPOL = row.Cells["Υπόλοιπο"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The branch address is the customer's first branch in tbl_Ypokatasthmata, or empty when
        /// the customer has none.
        /// </summary>
        private string BranchAddress(string afm)
        {
            string address = "";
            SqlConnection conn = new SqlConnection(myconnstrng);
            try
            {
                string sql = "SELECT TOP 1 Διεύθυνση FROM tbl_Ypokatasthmata WHERE ΑΦΜ = @afm ORDER BY id";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@afm", afm);
                conn.Open();
                object value = cmd.ExecuteScalar();
                if (value != null)
                {
                    address = value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return address;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Choose();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Choose();
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Choose();
            }
            else if (e.KeyCode == Keys.Down)
            {
                dataGridView1.Focus();
            }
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
            txtSearch = new TextBox();
            dataGridView1 = new DataGridView();
            button1 = new Button();
            button2 = new Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            panel1.BackColor = Color.SeaGreen;
            panel1.Controls.Add(label1);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(900, 43);
            panel1.TabIndex = 0;
            label1.AutoSize = true;
            label1.Font = new Font("Arial", 16.2f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label1.Location = new Point(12, 7);
            label1.Name = "label1";
            label1.Size = new Size(250, 26);
            label1.TabIndex = 0;
            label1.Text = "ΑΝΑΖΗΤΗΣΗ ΠΕΛΑΤΗ";
            label2.AutoSize = true;
            label2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            label2.Location = new Point(12, 60);
            label2.Name = "label2";
            label2.Size = new Size(110, 19);
            label2.TabIndex = 1;
            label2.Text = "Αναζήτηση :";
            txtSearch.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            txtSearch.Location = new Point(128, 57);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(400, 26);
            txtSearch.TabIndex = 0;
            txtSearch.KeyDown += txtSearch_KeyDown;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.Location = new Point(12, 95);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new Size(876, 360);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellDoubleClick += dataGridView1_CellDoubleClick;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            button1.BackColor = Color.SeaGreen;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button1.Location = new Point(596, 468);
            button1.Name = "button1";
            button1.Size = new Size(140, 40);
            button1.TabIndex = 2;
            button1.Text = "Επιλογή";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            button2.DialogResult = DialogResult.Cancel;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 161);
            button2.Location = new Point(748, 468);
            button2.Name = "button2";
            button2.Size = new Size(140, 40);
            button2.TabIndex = 3;
            button2.Text = "Άκυρο";
            button2.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDark;
            CancelButton = button2;
            ClientSize = new Size(900, 520);
            Controls.Add(panel1);
            Controls.Add(label2);
            Controls.Add(txtSearch);
            Controls.Add(dataGridView1);
            Controls.Add(button1);
            Controls.Add(button2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SearchCustPOSInv";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Αναζήτηση Πελάτη";
            Load += SearchCustPOSInv_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
