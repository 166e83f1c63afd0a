/*
 * A Windows Forms sales screen that builds one tab per product category and one button per product
 * from the rows pDAL.Select() returns, then turns each button click into an order line.
 * CreateTabPages has to run before CreateProductsButtons, because buttons are placed by matching
 * each row's Κατηγορία to a tab's Tag. A click fills the entry fields from tbl_subCategories and
 * shows matching tbl_Extras rows in dataGridView2. It then inserts a tbl_TempPOS row keyed by the
 * phone text in label22 and rebuilds dataGridView1 from every row stored under that phone. The
 * running subtotal and quantity are kept as text in txtSubtotal and label18, and each accepted
 * click adds to both.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        /// <summary>
        /// When its Text is "1", Btn1_Click switches the screen to show dataGridView2 and the
        /// button22–button31 group in place of the barcode controls.
        /// </summary>
        private Label label51;

        /// <summary>
        /// This is read when the form is constructed. If the "connstrng" entry is missing from the
        /// configuration, the indexer returns null and the property access throws, so the form
        /// cannot be created.
        /// </summary>
        string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;
        /// <summary>
        /// Select is called separately by CreateTabPages and by CreateProductsButtons, so a tab
        /// gets buttons only if both calls return the same categories.
        /// </summary>
        zallelio.DAL.subCategoriesDAL pDAL = new DAL.subCategoriesDAL();
        zallelio.DAL.Mon_MetrDAL mdal = new DAL.Mon_MetrDAL();
        zallelio.DAL.DecimalDAL ddal = new DAL.DecimalDAL();
        DataTable dataGridView = new DataTable();

        /// <summary>
        /// Values handed to the forms this screen opens: the subtotal and total of the order (the
        /// payment dialog reads Total), "1" in Delivery1 to open the next Retail in delivery mode,
        /// and the caller's number for the customer search.
        /// </summary>
        public static string Subtotal;
        public static string Total;
        public static string Delivery1;
        public static string NumberTelephone;

        public Retail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One tab per product category of tbl_subCategories, in the order the products come.
        /// </summary>
        private void CreateTabPages()
        {
            // Clearing first lets this run again without duplicate tabs; any buttons on the old
            // tabs are dropped along with them.
            tabControl1.TabPages.Clear();
            var categories = new List<string>();
            foreach (DataRow row in pDAL.Select().Rows)
            {
                string category = row["Κατηγορία"].ToString();
                // List.Contains keeps the first-seen order and adds each category once. For
                // example, rows with categories A, B, A, C produce the tabs A, B, C.
                if (!categories.Contains(category))
                {
                    categories.Add(category);
                    // The Tag holds the raw category string that CreateProductsButtons compares
                    // against, so matching does not depend on the tab's displayed text.
                    tabControl1.TabPages.Add(new TabPage(category) { Tag = category });
                }
            }
        }

        /// <summary>
        /// Fills every tab with a button per product of its category. A button's Tag holds its
        /// tab's products and its click is Btn1_Click, which finds the product by the button's
        /// text.
        /// </summary>
        private void CreateProductsButtons()
        {
            // One query result is scanned in full for every tab, so the work grows with tabs ×
            // rows.
            DataTable dt = pDAL.Select();
            foreach (TabPage page in tabControl1.TabPages)
            {
                var products = new List<BLL.subCategoriesBLL>();
                foreach (DataRow row in dt.Rows)
                {
                    // The comparison is an exact, case-sensitive string match against the tab's
                    // Tag.
                    if (row["Κατηγορία"].ToString() == (string)page.Tag)
                    {
                        // A NULL Τιμή becomes 0 here, because Convert.ToDecimal would throw on
                        // DBNull.
                        products.Add(new BLL.subCategoriesBLL
                        {
                            Περιγραφή = row["Περιγραφή"].ToString(),
                            Τιμή = row["Τιμή"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Τιμή"])
                        });
                    }
                }
                // Removing the earlier panel keeps a repeated call from stacking a second panel on
                // the tab.
                page.Controls.Clear();
                var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                foreach (var product in products)
                {
                    // Every button on a tab shares the same list object as its Tag, and the
                    // product is later found only by the button's Text.
                    var button = new Button { Text = product.Περιγραφή, Tag = products, Size = new System.Drawing.Size(120, 60) };
                    // label71 carries the product's category into its line (Btn1_Click).
                    button.Click += (s, e) => label71.Text = (string)page.Tag;
                    // Handlers run in the order they were subscribed, so label71 already holds
                    // this tab's category when Btn1_Click sends it as @Category.
                    button.Click += Btn1_Click;
                    panel.Controls.Add(button);
                }
                page.Controls.Add(panel);
            }
        }

        /// <summary>
        /// The handler works in stages: it loads the product's fields, sets visibility by label51,
        /// and loads the extras for the product's Ομάδα_Τροποποιητών. If the customer check passes,
        /// it inserts a tbl_TempPOS line and rebuilds dataGridView1, then selects the last data
        /// row.
        /// </summary>
        private void Btn1_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            var subcategoryList = (List<BLL.subCategoriesBLL>)button.Tag;
            // SingleOrDefault returns null when no entry has this text, and throws
            // InvalidOperationException when two products in the same tab share it.
            var selectedSubcategory = subcategoryList
                .Select(p => new { p.Περιγραφή, p.Τιμή })
                .SingleOrDefault(c => c.Περιγραφή == button.Text);

            var subCat = button.Text;

            using (var myconn = new SqlConnection(myconnstrng))
            {
                var subcatdt = new DataTable();
                try
                {
                    myconn.Open();
                    // The product is found by its Περιγραφή text alone. If several rows match, the
                    // loop below leaves the last row's values in the fields. If none match, the
                    // fields keep their previous values; after an earlier insert txtProductName is
                    // "", so the emptiness check further down stops the line.
                    var subcatQuery = "SELECT Περιγραφή, Τιμή, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα, Ομάδα_Τροποποιητών FROM tbl_subCategories WHERE Περιγραφή=@subCat";
                    var subCommand = new SqlCommand(subcatQuery, myconn);
                    subCommand.Parameters.AddWithValue("@subCat", subCat);
                    var subDataAdapter = new SqlDataAdapter(subCommand);
                    subDataAdapter.Fill(subcatdt);
                    var reader = subCommand.ExecuteReader();

                    // The reader, not subcatdt, is what moves the values into the entry fields and
                    // labels.
                    while (reader.Read())
                    {
                        txtProductName.Text = reader["Περιγραφή"].ToString();
                        txtPrice.Text = reader["Τιμή"].ToString();
                        txtTaxRate.Text = reader["Ποσοστό_ΦΠΑ"].ToString();
                        label72.Text = reader["Τμήμα"].ToString();
                        txtQuantity.Text = reader["Ποσότητα"].ToString();
                        label47.Text = reader["Ομάδα_Τροποποιητών"].ToString();
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    // A database error is only shown to the user, and the handler goes on with
                    // whatever the fields already held.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    myconn.Close();
                }
            }

            // In this mode the extras grid and its buttons replace the barcode entry; otherwise
            // focus returns to txtBarcode for scanning.
            if (label51.Text == "1")
            {
                txtBarcode.Visible = false;
                dataGridView2.Visible = true;
                dataGridView1.Visible = false;
                pictureBox6.Visible = false;
                label30.Visible = false;
                button5.Visible = false;
                button10.Visible = false;
                button11.Visible = false;
                button22.Visible = true;
                button23.Visible = true;
                button24.Visible = true;
                button25.Visible = true;
                button26.Visible = true;
                button27.Visible = true;
                button29.Visible = true;
                button30.Visible = true;
                button31.Visible = true;
            }
            else
            {
                txtBarcode.Focus();
            }

            using (var myconn = new SqlConnection(myconnstrng))
            {
                // label47 was filled from Ομάδα_Τροποποιητών by the first query, which ties the
                // two lookups together. If that query failed, this uses the previous product's
                // group.
                var modifierGroup = label47.Text;

                var subcatdt = new DataTable();
                try
                {
                    myconn.Open();
                    // The parameter named @barcode receives the modifier group and is matched
                    // against the Ομάδα column.
                    var subcatQuery = "SELECT Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, Τμήμα, Ομάδα, Μον_Μέτρησης, Stock FROM Nemesis_system.dbo.tbl_Extras WHERE Ομάδα = @barcode";
                    var subCommand = new SqlCommand(subcatQuery, myconn);
                    subCommand.Parameters.AddWithValue("@barcode", modifierGroup);
                    var subDataAdapter = new SqlDataAdapter(subCommand);
                    subDataAdapter.Fill(subcatdt);
                    var reader = subCommand.ExecuteReader();

                    // The grid is rebound only when the first row's first column is non-empty. If
                    // the product has no extras, dataGridView2 keeps showing the previous
                    // product's extras.
                    var chexitem = reader.Read() ? reader[0].ToString() : "";

                    if (chexitem != "")
                        dataGridView2.DataSource = subcatdt;

                    while (reader.Read())
                    {
                    }
                    reader.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    myconn.Close();
                }
            }

            // The line is blocked only when label22 still reads "Τηλέφωνο" and label45 is
            // non-empty and not exactly "Delivery". For example, label22 "Τηλέφωνο" with label45 "
            // Delivery" shows the warning, label22 "Τηλέφωνο" with an empty label45 passes, and
            // any other label22 text passes.
            if (!(label22.Text == "Τηλέφωνο" && label45.Text != "Delivery") || label45.Text == "")
            {
                if (txtProductName.Text == "")
                    MessageBox.Show("To Πεδίο 'Περιγραφή' Είδους είναι ΥΠΟΧΡΕΩΤΙΚΟ..", "ΠΡΟΣΟΧΗ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                else
                {
                    // This is an exact match that includes the leading spaces. The two branches
                    // differ only in that this one copies eight columns into the grid and keeps
                    // lblME.
                    if (label45.Text == "         Delivery")
                    {
                        var Description = txtProductName.Text;
                        // decimal.Parse uses the current culture and throws FormatException on
                        // empty or non-numeric text. Nothing here catches it, so the exception
                        // leaves the handler before any insert.
                        var PPrice = decimal.Parse(txtPrice.Text);
                        var Quantity1 = decimal.Parse(txtQuantity.Text);
                        var TaxRate = decimal.Parse(txtTaxRate.Text).ToString("0");
                        var combobox = comboBox3.Text;
                        // Worked example: price 2.50 and quantity 2 give 5.00. A txtSubtotal of
                        // "10.00" becomes 15.00, and a label18 of "3" becomes 5.
                        var Total22 = PPrice * Quantity1;
                        var amt = PPrice * Quantity1;
                        // lblBaros must hold a number, or this parse throws before anything is
                        // inserted.
                        amt = decimal.Parse(lblBaros.Text);
                        var subtotal = decimal.Parse(txtSubtotal.Text);
                        subtotal = subtotal + Total22;
                        var qt = decimal.Parse(label18.Text);
                        qt = qt + Quantity1;
                        var Total = PPrice * Quantity1;

                        if (Description == "")
                        {
                            MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                        }
                        else
                        {
                            // label34 carries the line total into @Total and is cleared once the
                            // insert is done.
                            label34.Text = Total.ToString();
                            SqlConnection myconn = new SqlConnection(myconnstrng);
                            SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο, Καθαρή_Αξία, Ποσό_ΦΠΑ, Κατηγορία) VALUES (@Description, @Price, @TaxRate, @Department, @Quantity, @Total, @Phone, @NetValue, @TaxAmount, @Category)", myconn);
                            // lblME's text is put in front of the product name in the stored
                            // description.
                            cmd.Parameters.AddWithValue("@Description", lblME.Text + txtProductName.Text);
                            cmd.Parameters.AddWithValue("@Price", txtPrice.Text);
                            cmd.Parameters.AddWithValue("@TaxRate", txtTaxRate.Text);
                            cmd.Parameters.AddWithValue("@Department", label72.Text);
                            cmd.Parameters.AddWithValue("@Quantity", txtQuantity.Text);
                            cmd.Parameters.AddWithValue("@Total", label34.Text);
                            cmd.Parameters.AddWithValue("@Phone", label22.Text);
                            cmd.Parameters.AddWithValue("@NetValue", lblKathariaksia.Text);
                            cmd.Parameters.AddWithValue("@TaxAmount", lblPosoFPA.Text);
                            cmd.Parameters.AddWithValue("@Category", label71.Text);
                            // There is no try block around the insert, so a failure throws out of
                            // the handler. Because the insert comes first, txtSubtotal and label18
                            // are left unchanged when it fails.
                            myconn.Open();
                            cmd.ExecuteNonQuery();
                            myconn.Close();

                            dataGridView1.DataSource = null;
                            // The fields return to their defaults (price 0.00, tax 24.00, quantity
                            // 1) ready for the next item.
                            txtSubtotal.Text = subtotal.ToString();
                            label18.Text = qt.ToString();
                            textBox16.Text = "";
                            txtProductName.Text = "";
                            txtPrice.Text = "0.00";
                            txtTaxRate.Text = "24.00";
                            txtQuantity.Text = "1";
                            txtBarcode.Text = "";
                            txtDiscount.Clear();
                            txtDiscount.Text = "0";
                            label34.Text = "";

                            // The DataSource is set to null before Rows.Clear, because a bound
                            // DataGridView refuses to have its rows cleared directly.
                            dataGridView1.DataSource = null;
                            dataGridView1.Rows.Clear();

                            SqlConnection myconn1 = new SqlConnection(myconnstrng);
                            var phone = label22.Text;
                            DataTable dt9 = new DataTable();
                            try
                            {
                                myconn1.Open();
                                // The grid is rebuilt from the database rather than appended to,
                                // so it shows every stored line for this phone, including lines
                                // from earlier clicks.
                                string query9 = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@products";
                                SqlCommand cmd1 = new SqlCommand(query9, myconn1);
                                cmd1.Parameters.AddWithValue("@products", phone);
                                SqlDataAdapter da9 = new SqlDataAdapter(cmd1);
                                da9.Fill(dt9);
                                SqlDataReader myReader = cmd1.ExecuteReader();
                                while (myReader.Read())
                                {
                                    // Values are copied by position from SELECT *, so the first
                                    // eight columns of tbl_TempPOS must line up with the grid's
                                    // columns.
                                    dataGridView1.Rows.Add(myReader[0], myReader[1], myReader[2], myReader[3], myReader[4], myReader[5], myReader[6], myReader[7]);
                                }
                                myReader.Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                myconn1.Close();
                            }
                        }
                    }
                    else
                    {
                        var Description = txtProductName.Text;
                        var PPrice = decimal.Parse(txtPrice.Text);
                        var Quantity1 = decimal.Parse(txtQuantity.Text);
                        var TaxRate = decimal.Parse(txtTaxRate.Text).ToString("0");
                        var combobox = comboBox3.Text;
                        var Total22 = PPrice * Quantity1;
                        var amt = PPrice * Quantity1;
                        amt = decimal.Parse(lblBaros.Text);
                        var subtotal = decimal.Parse(txtSubtotal.Text);
                        subtotal = subtotal + Total22;
                        var qt = decimal.Parse(label18.Text);
                        qt = qt + Quantity1;
                        var Total = PPrice * Quantity1;

                        if (Description == "")
                        {
                            MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                        }
                        else
                        {
                            label34.Text = Total.ToString();
                            SqlConnection myconn = new SqlConnection(myconnstrng);
                            SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο, Καθαρή_Αξία, Ποσό_ΦΠΑ, Κατηγορία) VALUES (@Description, @Price, @TaxRate, @Department, @Quantity, @Total, @Phone, @NetValue, @TaxAmount, @Category)", myconn);
                            cmd.Parameters.AddWithValue("@Description", lblME.Text + txtProductName.Text);
                            cmd.Parameters.AddWithValue("@Price", txtPrice.Text);
                            cmd.Parameters.AddWithValue("@TaxRate", txtTaxRate.Text);
                            cmd.Parameters.AddWithValue("@Department", label72.Text);
                            cmd.Parameters.AddWithValue("@Quantity", txtQuantity.Text);
                            cmd.Parameters.AddWithValue("@Total", label34.Text);
                            cmd.Parameters.AddWithValue("@Phone", label22.Text);
                            cmd.Parameters.AddWithValue("@NetValue", lblKathariaksia.Text);
                            cmd.Parameters.AddWithValue("@TaxAmount", lblPosoFPA.Text);
                            cmd.Parameters.AddWithValue("@Category", label71.Text);
                            myconn.Open();
                            cmd.ExecuteNonQuery();
                            myconn.Close();

                            dataGridView1.DataSource = null;
                            txtSubtotal.Text = subtotal.ToString();
                            label18.Text = qt.ToString();
                            textBox16.Text = "";
                            txtProductName.Text = "";
                            txtPrice.Text = "0.00";
                            txtTaxRate.Text = "24.00";
                            txtQuantity.Text = "1";
                            txtBarcode.Text = "";
                            txtDiscount.Clear();
                            txtDiscount.Text = "0";
                            label34.Text = "";

                            dataGridView1.DataSource = null;
                            dataGridView1.Rows.Clear();

                            SqlConnection myconn1 = new SqlConnection(myconnstrng);
                            var phone = label22.Text;
                            DataTable dt9 = new DataTable();
                            try
                            {
                                myconn1.Open();
                                string query9 = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@products";
                                SqlCommand cmd1 = new SqlCommand(query9, myconn1);
                                cmd1.Parameters.AddWithValue("@products", phone);
                                SqlDataAdapter da9 = new SqlDataAdapter(cmd1);
                                da9.Fill(dt9);
                                SqlDataReader myReader = cmd1.ExecuteReader();
                                while (myReader.Read())
                                {
                                    // This branch copies eleven columns by position, so the grid
                                    // needs at least eleven columns in tbl_TempPOS order.
                                    dataGridView1.Rows.Add(myReader[0], myReader[1], myReader[2], myReader[3], myReader[4], myReader[5], myReader[6], myReader[7], myReader[8], myReader[9], myReader[10]);
                                }
                                myReader.Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                myconn1.Close();
                            }

                            // lblME is cleared after the insert, so its prefix applies to a single
                            // line only.
                            lblME.Text = "";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Παρακαλώ εισάγετε Πρώτα τα Στοιχεία του Πελάτη.!", "ΠΡΟΣΟΧΗ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // The screen goes back to the barcode layout so customer details can be entered
                // before items are added.
                dataGridView1.Visible = true;
                dataGridView2.Visible = false;
                button22.Visible = false;
                button23.Visible = false;
                button24.Visible = false;
                button25.Visible = false;
                button26.Visible = false;
                button27.Visible = false;
                button29.Visible = false;
                button30.Visible = false;
                button31.Visible = false;
                txtBarcode.Visible = true;
                pictureBox6.Visible = true;
                label30.Visible = true;
                button5.Visible = true;
                button10.Visible = true;
                button11.Visible = true;
            }

            // Rows.Count includes the new-row placeholder, so subtracting 2 gives the last data
            // row. For example, three lines plus the placeholder give a count of 4 and rc 2. A
            // grid holding only the placeholder gives -1, and the selection is skipped.
            int rc = (dataGridView1.Rows.Count) - 2;
            if (rc >= 0)
                dataGridView1.CurrentCell = dataGridView1.Rows[rc].Cells[0];
        }
    }
}
