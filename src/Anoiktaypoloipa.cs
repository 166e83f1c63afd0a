/*
 * Lists every customer whose balance is above zero, with the sum of those balances and a customer
 * count, and lets the user print the list or export it. On load, the customers table is queried
 * into a DataTable bound to dataGridView1. The second column is then summed into label2, and the
 * row count minus one is written to label1. Export first writes a tab-separated text file through
 * ExportToFile. If the grid has rows, it then fills a new Excel workbook cell by cell and shows
 * it. Printing hands the grid to DGVPrinter, with the title label as title and the total and count
 * labels as the footer.
 */
using ADGV;
using Padding = System.Windows.Forms.Padding;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using zallelio.Properties;
using System.Configuration;
using DGVPrinterHelper;

namespace zallelio.UI
{
    public class Anoiktaypoloipa : Form
    {
        // Διαβάζει τα Δεδομενα για την Σύνδεση με την Βάση
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent also wires the Load handler, so the query runs when the form is
        /// first shown, not here.
        /// </summary>
        public Anoiktaypoloipa()
        {
            InitializeComponent();
        }

        private ADGV.AdvancedDataGridView advancedDataGridView1;
        private Button button3;
        private DataGridView dataGridView1;
        private Label label6;
        private Label label5;
        private Button btnOK;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private PictureBox pictureBox9;
        private Label label4;
        private Button button4;
        private GroupBox groupBox2;
        private Label label1;
        private GroupBox groupBox1;
        private Label label2;
        private Label label3;

        private void Anoiktaypoloipa_Load(object sender, EventArgs e)
        {
            SqlConnection mycon22 = new SqlConnection(myconnstrng);

            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                mycon22.Open();
                // The total below reads cell index 1, so Υπόλοιπο must stay the second selected
                // column.
                string selectstr = "SELECT Κωδικός_Πελάτη,Υπόλοιπο, Επώνυμο, ΑΦΜ, Διεύθυνση,Τηλέφωνο, Κινητό, email FROM Nemesis_system.dbo.tbl_customers WHERE Υπόλοιπο > '0.00'";
                SqlCommand cmm = new SqlCommand(selectstr, mycon22);
                SqlDataAdapter dr = new SqlDataAdapter(cmm);
                dr.Fill(dt);
                // Mono's DataGridView fails with "Index was out of range" when it sizes the columns
                // to all cells while the binding is still adding them, so sizing waits until they
                // are all in.
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dataGridView1.DataSource = dt;
                dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

                //-------------------------------------------------------------------

                // Υπολογισμός Αθροίσματος Υπολοίπων

                double sum = 0.0;

                // This also visits the grid's empty new-row placeholder, whose null value converts
                // to 0, so the sum is unchanged. For example, balances 10.50 and 4.25 give
                // "14.75".
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    sum += Convert.ToDouble(dataGridView1.Rows[i].Cells[1].Value);
                }
                label2.Text = (sum.ToString("0.00"));

                //-------------------------------------------------------------------

                // Υπολογισμός Πλήθους Πελατών

                label1.Text = dataGridView1.RowCount.ToString();
                // RowCount includes the new-row placeholder, because dataGridView1 allows adding
                // rows, so one is subtracted. For example, three customers give a RowCount of 4,
                // shown as 3.
                int value1 = int.Parse(label1.Text);
                int value2 = 1;
                double resultis = value1 - value2;
                label1.Text = resultis.ToString();
            }
            catch (Exception x)
            {
                // On a connection or query error, the labels keep their designer text "label1" and
                // "label2".
                MessageBox.Show(x.Message);
            }
            finally
            {
                // Runs whether or not Fill succeeded, so the connection never stays open.
                mycon22.Close();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Files| *.xls; *.csv";
            sfd.FileName = "ΑΝΟΙΚΤΑ ΥΠΟΛΟΙΠΑ ΠΕΛΑΤΩΝ-SynoloPOS.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Εξαγωγή σε αρχείο απευθείας από τον πίνακα.
                ExportToFile(dataGridView1, sfd.FileName);
            }
            else
            {
                // Cancelling the dialog skips both the text file and the Excel workbook.
                return;
            }

            // Export Excel με επικεφαλίδες στηλών.
            // Header

            if (dataGridView1.Rows.Count > 0)
            {
                // This workbook is separate from the file just saved and is not saved by this
                // code.
                Excel.Application xcelApp = new Excel.Application();
                xcelApp.Application.Workbooks.Add(Type.Missing);
                for (int i = 1; i < dataGridView1.Columns.Count + 1; i++)
                {
                    // Excel cells are 1-based: row 1 holds the headers, and grid row i, column j
                    // goes to cell [i + 2, j + 1].
                    xcelApp.Cells[1, i] = dataGridView1.Columns[i - 1].HeaderText;
                }
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int j = 0; j < dataGridView1.Columns.Count; j++)
                    {
                        xcelApp.Cells[i + 2, j + 1] = Convert.ToString(dataGridView1.Rows[i].Cells[j].Value);
                    }
                }
                xcelApp.Columns.AutoFit();
                // Excel is handed to the user, who closes it.
                xcelApp.Visible = true;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Prints the list with the screen's title, and its total and count in the footer, on
            // the printer chosen in the print dialog.
            DGVPrinter printer = new DGVPrinter();
            printer.Title = label4.Text;
            printer.PageNumbers = true;
            printer.PorportionalColumns = true;
            // Yields, for example, "Σύνολο σε Ευρώ (€): 14.75", a line break, then "Ποσότητα: 3".
            printer.Footer = label3.Text + " " + label2.Text + "\r\n" + groupBox2.Text + ": " + label1.Text;
            printer.PrintDataGridView(dataGridView1);
        }

        /// <summary>
        /// Builds the whole file as one string: a header line, then one line per row, each value
        /// followed by a tab. The loop stops at RowCount - 1 to leave out the new-row placeholder.
        /// The content is tab-separated text, whatever extension the name has.
        /// </summary>
        internal static void ExportToFile(DataGridView dataGridView1, string filename)
        {
            string content = "";
            string header = "";
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                header = header.ToString() + Convert.ToString(dataGridView1.Columns[i].HeaderText) + "\t";
            }
            content = content + header + "\r\n";

            for (int i = 0; i < dataGridView1.RowCount - 1; i++)
            {
                string line = "";
                for (int j = 0; j < dataGridView1.Rows[i].Cells.Count; j++)
                {
                    line = line.ToString() + Convert.ToString(dataGridView1.Rows[i].Cells[j].Value) + "\t";
                }
                content = content + line + "\r\n";
            }

            // Code page 1253 is the Windows Greek encoding, so the Greek headers and names become
            // single bytes.
            Encoding encoding = Encoding.GetEncoding(1253);
            byte[] output = encoding.GetBytes(content);
            // FileMode.Create overwrites any existing file of that name.
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(output, 0, output.Length);
            bw.Flush();
            bw.Close();
            fs.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dataGridView1 and advancedDataGridView1 share the same location and size. Because
        /// dataGridView1 is added to Controls first, it sits above the other grid in z-order.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.label6 = new Label();
            this.label5 = new Label();
            this.btnOK = new Button();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.label4 = new Label();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.advancedDataGridView1 = new ADGV.AdvancedDataGridView();
            this.button3 = new Button();
            this.pictureBox9 = new PictureBox();
            this.button4 = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.advancedDataGridView1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = Color.SteelBlue;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = SystemColors.MenuBar;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.DarkGray;
            dataGridViewCellStyle2.Font = new Font("Century Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Cursor = Cursors.Hand;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new Font("Arial", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = Color.SeaGreen;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new Point(87, 87);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new Font("Century Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle5.BackColor = SystemColors.MenuBar;
            dataGridViewCellStyle5.SelectionBackColor = Color.SteelBlue;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(865, 478);
            this.dataGridView1.TabIndex = 193;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label6.Location = new Point(557, 61);
            this.label6.Name = "label6";
            this.label6.Size = new Size(32, 18);
            this.label6.TabIndex = 190;
            this.label6.Text = "Σε :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label5.Location = new Point(233, 61);
            this.label5.Name = "label5";
            this.label5.Size = new Size(45, 18);
            this.label5.TabIndex = 189;
            this.label5.Text = "Από :";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = SystemColors.ControlLight;
            this.btnOK.FlatAppearance.BorderColor = Color.White;
            this.btnOK.FlatStyle = FlatStyle.Popup;
            this.btnOK.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.btnOK.Location = new Point(734, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(97, 33);
            this.btnOK.TabIndex = 188;
            this.btnOK.Text = "Εύρεση";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CalendarFont = new Font("Arial", 12F, FontStyle.Bold);
            this.dateTimePicker2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new Point(595, 56);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(133, 25);
            this.dateTimePicker2.TabIndex = 187;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new Font("Arial", 12F, FontStyle.Bold);
            this.dateTimePicker1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(284, 56);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(133, 25);
            this.dateTimePicker1.TabIndex = 186;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label4.Location = new Point(342, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(360, 22);
            this.label4.TabIndex = 184;
            this.label4.Text = "Ανοικτά - Εκρεμμή Υπόλοιπα Πελατών";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = Color.LightGray;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.FlatStyle = FlatStyle.Popup;
            this.groupBox2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.groupBox2.Location = new Point(749, 571);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(240, 60);
            this.groupBox2.TabIndex = 182;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ποσότητα";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label1.Location = new Point(28, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(50, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.LightGray;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.FlatStyle = FlatStyle.Popup;
            this.groupBox1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.groupBox1.Location = new Point(47, 570);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(328, 61);
            this.groupBox1.TabIndex = 181;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Σύνολα (€)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(165, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.label3.Location = new Point(5, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(154, 18);
            this.label3.TabIndex = 3;
            this.label3.Text = "Σύνολο σε Ευρώ (€):";
            // 
            // advancedDataGridView1
            // 
            this.advancedDataGridView1.AllowUserToAddRows = false;
            this.advancedDataGridView1.AllowUserToDeleteRows = false;
            this.advancedDataGridView1.AutoGenerateContextFilters = true;
            this.advancedDataGridView1.BackgroundColor = SystemColors.Menu;
            this.advancedDataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.advancedDataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.advancedDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.advancedDataGridView1.DateWithTime = false;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.ControlLight;
            dataGridViewCellStyle6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = Color.SeaGreen;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.advancedDataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            this.advancedDataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.advancedDataGridView1.Location = new Point(87, 87);
            this.advancedDataGridView1.Name = "advancedDataGridView1";
            this.advancedDataGridView1.Size = new Size(865, 478);
            this.advancedDataGridView1.TabIndex = 180;
            this.advancedDataGridView1.TimeFilter = false;
            // 
            // button3
            // 
            this.button3.BackColor = Color.Tan;
            this.button3.FlatAppearance.BorderColor = Color.White;
            this.button3.FlatStyle = FlatStyle.Popup;
            this.button3.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(161)));
            this.button3.Image = Resources.icons8_printer_38;
            this.button3.ImageAlign = ContentAlignment.MiddleLeft;
            this.button3.Location = new Point(439, 571);
            this.button3.Name = "button3";
            this.button3.Size = new Size(239, 76);
            this.button3.TabIndex = 194;
            this.button3.Text = "      Εκτύπωση";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = Resources.synolo03;
            this.pictureBox9.Location = new Point(12, 12);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(150, 53);
            this.pictureBox9.TabIndex = 185;
            this.pictureBox9.TabStop = false;
            // 
            // button4
            // 
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(161)));
            this.button4.Image = Resources.icons8_xls_import_301;
            this.button4.ImageAlign = ContentAlignment.MiddleLeft;
            this.button4.Location = new Point(893, 22);
            this.button4.Name = "button4";
            this.button4.Size = new Size(123, 57);
            this.button4.TabIndex = 183;
            this.button4.Text = "             Εξαγωγή σε           Excel";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // Anoiktaypoloipa
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLight;
            this.ClientSize = new Size(1025, 655);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.advancedDataGridView1);
            this.Name = "Anoiktaypoloipa";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ανοικτά Υπόλοιπα Πελατών σε Εκρεμμότητα";
            this.Load += new EventHandler(this.Anoiktaypoloipa_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.advancedDataGridView1)).EndInit();
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
