/*
 * Provides a maintenance form whose buttons, after a Yes/No confirmation, each run one SQL
 * statement against the database named by the "connstrng" connection string. The statements empty
 * the categories, products or customers tables, or set every customer balance or product stock
 * value to zero. Each click handler builds its own guarded batch, opens a fresh connection,
 * executes the batch and lets the using blocks dispose the connection and command. The handlers
 * share only the connection string field and do not depend on each other, so they can run in any
 * order. InitializeComponent, called from the constructor, creates the controls and wires the
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using MetroFramework.Controls;



namespace zallelio.UI
{
    public class Antistoixiseis : Form
    {
        private MetroButton metroButton1;
        private MetroButton metroButton2;
        private MetroButton metroButton3;
        private MetroButton metroButton4;
        private MetroButton metroButton5;
        private MetroButton metroButton6;
        private MetroComboBox metroComboBox1;
        private DataGridView dataGridView1;
        private MetroComboBox metroComboBox2;

        /// <summary>
        /// Read once when the form is constructed. If no connection string named "connstrng" is
        /// configured, the indexer returns null and reading ConnectionString throws, so the form
        /// cannot be created.
        /// </summary>
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        private IContainer components = null;

        public Antistoixiseis()
        {
            // Creates the buttons and hooks up the Click handlers below. Without this call none of
            // the delete or reset actions can be reached.
            InitializeComponent(); 
         
        }

        /// <summary>
        /// Deletes every row of tbl_Categories once the user answers Yes. Any other answer leaves
        /// the data untouched.
        /// </summary>
        private void metroButton4_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show("Tα Δεδομένα Κατηγοριών θα Διαγραφούν ΟΡΙΣΤΙΚΑ..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {
              
                    // OBJECT_ID with type 'U' returns NULL when no user table of that name exists
                    // in the connection's current database. The batch then does nothing instead of
                    // raising an invalid-object error. The DELETE itself names the database and
                    // schema explicitly.
                    string query = "IF OBJECT_ID('tbl_Categories', 'U') IS NOT NULL ";
                   query += "BEGIN ";
                   query += "DELETE  FROM [Nemesis_system].[dbo].[tbl_Categories]";
                   query += "END"; 
                
                // Opens a new connection for each click. The using blocks close and dispose it
                // even when Open or ExecuteNonQuery throws a SqlException, which is not caught
                // here and propagates out of the handler.
                using (SqlConnection conn = new SqlConnection(myconnstrng))
                {
                    using (SqlCommand command = new SqlCommand(query))
                    {
                        command.Connection = conn;
                        conn.Open();
                        // The affected-row count is ignored, so the user gets no feedback on how
                        // many rows changed.
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }



        }

        /// <summary>
        /// Applies the categories handler's pattern to tbl_products: the guard checks that table
        /// and the DELETE removes all its rows.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
           

            if (MessageBox.Show("Tα Δεδομένα Ειδών θα Διαγραφούν ΟΡΙΣΤΙΚΑ..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {

                string query = "IF OBJECT_ID('tbl_products', 'U') IS NOT NULL ";
                query += "BEGIN ";
                query += "DELETE  FROM [Nemesis_system].[dbo].[tbl_products]";
                query += "END";

                using (SqlConnection conn = new SqlConnection(myconnstrng))
                {
                    using (SqlCommand command = new SqlCommand(query))
                    {
                        command.Connection = conn;
                        conn.Open();
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }


        }

        /// <summary>
        /// Removes every row of tbl_customers after confirmation, using the same guarded batch and
        /// connection handling.
        /// </summary>
        private void metroButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Tα Δεδομένα Πελατών θα Διαγραφούν ΟΡΙΣΤΙΚΑ..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {

                string query = "IF OBJECT_ID('tbl_customers', 'U') IS NOT NULL ";
                query += "BEGIN ";
                query += "DELETE FROM [Nemesis_system].[dbo].[tbl_customers]";
                query += "END";

                using (SqlConnection conn = new SqlConnection(myconnstrng))
                {
                    using (SqlCommand command = new SqlCommand(query))
                    {
                        command.Connection = conn;
                        conn.Open();
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Unlike the delete handlers, keeps all customer rows. The UPDATE has no WHERE clause, so
        /// it overwrites the Υπόλοιπο column with zero in every row.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
           
            if (MessageBox.Show("Tα Δεδομένα Πελατών θα Διαγραφούν ΟΡΙΣΤΙΚΑ..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {

                string query = "IF OBJECT_ID('tbl_customers', 'U') IS NOT NULL ";
                query += "BEGIN ";
                // The value is sent as the text '0.00', and SQL Server converts it to the column's
                // type. If the column type cannot accept that text, the statement fails.
                query += "UPDATE [Nemesis_system].[dbo].[tbl_customers] SET Υπόλοιπο = '0.00' ";
                query += "END";

                using (SqlConnection conn = new SqlConnection(myconnstrng))
                {
                    using (SqlCommand command = new SqlCommand(query))
                    {
                        command.Connection = conn;
                        conn.Open();
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }

        }

        /// <summary>
        /// Resets the Stock column of every tbl_products row to zero after confirmation, leaving
        /// the product rows themselves in place.
        /// </summary>
        private void metroButton6_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Tα Δεδομένα Stock θα Διαγραφούν ΟΡΙΣΤΙΚΑ..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Stop) == DialogResult.Yes)
            {

                string query = "IF OBJECT_ID('tbl_products', 'U') IS NOT NULL ";
                query += "BEGIN ";
                query += "UPDATE [Nemesis_system].[dbo].[tbl_products] SET Stock = '0.00' ";
                query += "END";

                using (SqlConnection conn = new SqlConnection(myconnstrng))
                {
                    using (SqlCommand command = new SqlCommand(query))
                    {
                        command.Connection = conn;
                        conn.Open();
                        command.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }

        }

        private void Antistoixiseis_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container only on an explicit dispose. base.Dispose always runs,
        /// freeing the form's window and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nine controls on a 929×450 client area and wires the five Click handlers and
        /// the Load handler. Layout is suspended and the grid's initialization is bracketed, so the
        /// properties are applied as a batch before the first layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroButton1 = new MetroButton();
            this.metroButton2 = new MetroButton();
            this.metroButton3 = new MetroButton();
            this.metroButton4 = new MetroButton();
            this.metroButton5 = new MetroButton();
            this.metroButton6 = new MetroButton();
            this.metroComboBox1 = new MetroComboBox();
            this.dataGridView1 = new DataGridView();
            this.metroComboBox2 = new MetroComboBox();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new Point(321, 355);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new Size(271, 83);
            this.metroButton1.TabIndex = 2;
            this.metroButton1.Text = "Ενημέρωση";
            this.metroButton1.UseSelectable = true;
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new Point(199, 12);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new Size(154, 76);
            this.metroButton2.TabIndex = 3;
            this.metroButton2.Text = "Διαγραφή Βάσης Ειδών";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new EventHandler(this.metroButton2_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.Location = new Point(519, 12);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new Size(196, 76);
            this.metroButton3.TabIndex = 4;
            this.metroButton3.Text = "Διαγραφή Υπολοίπων(€) Πελατών";
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new EventHandler(this.metroButton3_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.Location = new Point(12, 12);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new Size(181, 76);
            this.metroButton4.TabIndex = 5;
            this.metroButton4.Text = "Διαγραφή Βάσης Κατηγοριών";
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new EventHandler(this.metroButton4_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.Location = new Point(359, 12);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new Size(154, 76);
            this.metroButton5.TabIndex = 6;
            this.metroButton5.Text = "Διαγραφή Βάσης Πελατών";
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new EventHandler(this.metroButton5_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.Location = new Point(721, 12);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new Size(196, 76);
            this.metroButton6.TabIndex = 7;
            this.metroButton6.Text = "Διαγραφή Stock Ειδών(Αποθήκη)";
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new EventHandler(this.metroButton6_Click);
            // 
            // metroComboBox1
            // 
            this.metroComboBox1.FormattingEnabled = true;
            this.metroComboBox1.ItemHeight = 23;
            this.metroComboBox1.Items.AddRange(new object[] {
            "Kατηγορίες",
            "Προιόντα",
            "Πελάτες"});
            this.metroComboBox1.Location = new Point(252, 204);
            this.metroComboBox1.Name = "metroComboBox1";
            this.metroComboBox1.Size = new Size(275, 29);
            this.metroComboBox1.TabIndex = 8;
            this.metroComboBox1.UseSelectable = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new Point(558, 140);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(308, 178);
            this.dataGridView1.TabIndex = 9;
            // 
            // metroComboBox2
            // 
            this.metroComboBox2.FormattingEnabled = true;
            this.metroComboBox2.ItemHeight = 23;
            this.metroComboBox2.Items.AddRange(new object[] {
            "Kατηγορίες",
            "Προιόντα",
            "Πελάτες"});
            this.metroComboBox2.Location = new Point(30, 204);
            this.metroComboBox2.Name = "metroComboBox2";
            this.metroComboBox2.Size = new Size(200, 29);
            this.metroComboBox2.TabIndex = 10;
            this.metroComboBox2.UseSelectable = true;
            // 
            // Antistoixiseis
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(929, 450);
            this.Controls.Add(this.metroComboBox2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.metroComboBox1);
            this.Controls.Add(this.metroButton6);
            this.Controls.Add(this.metroButton5);
            this.Controls.Add(this.metroButton4);
            this.Controls.Add(this.metroButton3);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton1);
            this.Name = "Antistoixiseis";
            this.Text = "Αντιστοιχίσεις Δεδομένων Εφαρμογής";
            this.Load += new EventHandler(this.Antistoixiseis_Load);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
