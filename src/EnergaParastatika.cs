using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Μετασχηματισμός Παραστατικού: lists the issued documents of tbl_invoiceRep. Choosing one
    /// hands its tax number, series, number and type to POS_Invoice through the statics below,
    /// saves the metasximatismos setting as "1" and opens POS_Invoice, whose Load then loads that
    /// document's customer and lines for re-issue.
    /// </summary>
    public class EnergaParastatika : Form
    {
        /// <summary>
        /// These statics outlive this form. POS_Invoice reads them after the form has closed, and
        /// they keep the last chosen document until another is chosen.
        /// </summary>
        public static string AFM;
        public static string seira;
        public static Arithmos arithmos;
        public static string typosparastatikou;
        public static string sxetikaparastatika;

        /// <summary>
        /// The document number as POS_Invoice reads it: as text for its labels and the reload
        /// query, and as an int for the deletes before the re-issue.
        /// </summary>
        public struct Arithmos
        {
            private readonly string text;

            /// <summary>
            /// The text is stored exactly as the grid cell gave it. It is checked only when the int
            /// conversion runs.
            /// </summary>
            public Arithmos(string text)
            {
                this.text = text;
            }

            public static implicit operator string(Arithmos a)
            {
                return a.text;
            }

            /// <summary>
            /// Parses again on every conversion. For example, "105" gives 105, while text that is
            /// not an integer throws FormatException at the point where POS_Invoice converts it.
            /// </summary>
            public static implicit operator int(Arithmos a)
            {
                return int.Parse(a.text);
            }

            public override string ToString()
            {
                return text;
            }
        }

        // Διαβάζει τα Δεδομενα για την Σύνδεση με την Βάση
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        private DataGridView dataGridView1;
        private Button button1;

        public EnergaParastatika()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid shows the newest documents first (Αριθμός descending). The column names
        /// selected here are the names button1_Click reads cells by.
        /// </summary>
        private void EnergaParastatika_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                string selectstr = "SELECT Αριθμός_Παραστατικού, Σειρά, Τύπος_Παραστατικού, Επωνυμία_Πελάτη, ΑΦΜ, Σύνολο, Ημερομηνία_Συναλλαγής FROM Nemesis_system.dbo.tbl_invoiceRep ORDER BY Αριθμός DESC";
                SqlCommand cmd = new SqlCommand(selectstr, conn);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Close in finally also runs when Open or Fill fails, after the message has been
                // shown.
                conn.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView1.CurrentRow;
            // CurrentRow is null when the list has no rows, for example an empty tbl_invoiceRep.
            if (row == null)
            {
                MessageBox.Show("Παρακαλώ επιλέξτε ένα Παραστατικό..!!", "Δεν έχετε επιλέξει Παραστατικό !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The cells hold DBNull for NULL columns, and DBNull.ToString gives "", so a missing
            // tax number or series is passed on as an empty string.
            AFM = row.Cells["ΑΦΜ"].Value.ToString();
            seira = row.Cells["Σειρά"].Value.ToString();
            // Only the text is kept here. A number that is not an integer fails later, in
            // POS_Invoice, not in this form.
            arithmos = new Arithmos(row.Cells["Αριθμός_Παραστατικού"].Value.ToString());
            typosparastatikou = row.Cells["Τύπος_Παραστατικού"].Value.ToString();
            // Type, series and number are joined with single spaces. For example, "Τιμολόγιο
            // Πώλησης", "A" and "105" give "Τιμολόγιο Πώλησης A 105".
            sxetikaparastatika = typosparastatikou + " " + seira + " " + arithmos;

            // POS_Invoice reads the setting in its Load, so it is saved before the form is created.
            Properties.Settings.Default.metasximatismos = "1";
            Properties.Settings.Default.Save();
            // POS_Invoice is created only after all the statics above are set, because its Load
            // reads them.
            POS_Invoice r = new POS_Invoice();
            r.Show();
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which must not count as a
            // choice.
            if (e.RowIndex >= 0)
            {
                button1_Click(sender, e);
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = SystemColors.MenuBar;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.BackColor = Color.SeaGreen;
            this.button1.Dock = DockStyle.Bottom;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.button1.Name = "button1";
            this.button1.Size = new Size(1000, 55);
            this.button1.TabIndex = 1;
            this.button1.Text = "Επιλογή";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // EnergaParastatika
            // 
            this.BackColor = SystemColors.ControlLight;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Name = "EnergaParastatika";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Μετασχηματισμός Παραστατικού";
            this.Load += new EventHandler(this.EnergaParastatika_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
