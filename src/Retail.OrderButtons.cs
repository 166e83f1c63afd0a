/*
 * Handles the Retail point-of-sale buttons for order lines that are keyed by a customer telephone.
 * Lines are staged in tbl_TempPOS under the text of label22: button20 adds a typed item and
 * dataGridView2_CellClick adds a clicked extra, and each of them then reloads dataGridView1 from
 * that table. button17 copies the grid into tbl_Orders and tbl_CustOrders, prints to up to five
 * configured printers and resets the form. Button4 prints the receipt, records its number and
 * removes the staged lines. While label22 shows the placeholder "Τηλέφωνο" no customer is chosen,
 * and the checks, deletes and resets throughout the file read or restore that placeholder. The
 * other handlers switch screens, pick the customer or set the modifier prefix in lblME that the
 * next extra carries.
 */
using zallelio.UI;
using System.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Mail;
using System.Windows.Forms;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        /// <summary>
        /// Saves the order of the current customer. It checks that telephone and address are set,
        /// replaces that telephone's rows in tbl_CustOrders and tbl_Orders with the lines now in
        /// dataGridView1, sends pages to each named printer, and then resets the entry fields and
        /// customer labels for the next order.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            txtBarcode.Focus();

            // dataGridView3 is filled first, before any customer check, because the printing steps
            // further down use its first row to decide whether printers A to D get a page.
            SqlConnection conn = new SqlConnection(myconnstrng);
            string TelephoneNum = label22.Text;

            DataTable inputTable = new DataTable();


            try
            {
                conn.Open();
                // Only staged lines of this telephone whose ΦΠΑ column equals '13.00' are read.
                // dataGridView3 therefore lists just those lines and has no data rows when the
                // order has none.
                string query = "SELECT Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο FROM tbl_TempPOS WHERE Τηλέφωνο=@Telephone AND ΦΠΑ = '13.00'";

                SqlCommand cmd = new SqlCommand(query, conn);
                cmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                SqlDataAdapter adapterinput = new SqlDataAdapter(cmd);
                adapterinput.Fill(inputTable);
                dataGridView3.DataSource = inputTable;
                SqlDataReader myReader1 = cmd.ExecuteReader();
                while (myReader1.Read())
                {
                }
                myReader1.Close();
            }
            catch (Exception ex)
            {
                // A failure is only reported. The method still goes on to the customer check, the
                // saving and the printing below.
                MessageBox.Show(ex.Message);
            }

            finally
            {
                conn.Close();
            }
            label57.Visible = false;
            label58.Visible = false;
            label59.Visible = false;
            label60.Visible = false;

            // The customer counts as missing while label22 or label23 is empty or still shows its
            // placeholder text. In that case nothing is saved or printed and every field keeps its
            // value.
            if (label22.Text == "Τηλέφωνο" || label22.Text == "" || label23.Text == "Διεύθυνση Πελάτη" || label23.Text == "")
            {
                MessageBox.Show("Δεν έχετε Εισάγει τα Στοιχεία του Πελάτη..!!", "ΠΡΟΣΟΧΗ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // With no grid rows at all the Orders screen opens and nothing is written.
                // Otherwise each loop below uses the bound Rows.Count - 1, which leaves out the
                // last grid row.
                if (dataGridView1 == null || dataGridView1.Rows.Count == 0)
                {
                    Orders orders = new Orders();
                    orders.Show();
                }
                else
                {
                    SqlConnection con0 = new SqlConnection(myconnstrng);
                    int totalRows0 = dataGridView1.Rows.Count;
                    // Removes every tbl_CustOrders row of this telephone. The statement sits
                    // inside the loop, so it runs Rows.Count - 1 times: with 3 grid rows it runs
                    // twice, and with a single row it does not run at all.
                    for (int coun = 0; coun < totalRows0 - 1; coun++)
                    {
                        SqlCommand cmd0 = new SqlCommand("DELETE FROM Nemesis_system.dbo.tbl_CustOrders WHERE Τηλέφωνο = @Telephone", con0);
                        cmd0.Parameters.AddWithValue("@Telephone", label22.Text);


                        con0.Open();
                        cmd0.ExecuteNonQuery();
                        con0.Close();
                    }

                    SqlConnection con1 = new SqlConnection(myconnstrng);
                    int totalRows = dataGridView1.Rows.Count;
                    // The same bound applies to tbl_Orders. Earlier order lines of this telephone
                    // are removed, so after the inserts below the table holds the lines now in the
                    // grid.
                    for (int coun = 0; coun < totalRows - 1; coun++)
                    {
                        SqlCommand cmd1 = new SqlCommand("DELETE FROM Nemesis_system.dbo.tbl_Orders WHERE Τηλέφωνο = @Telephone", con1);
                        cmd1.Parameters.AddWithValue("@Telephone", label22.Text);


                        con1.Open();
                        cmd1.ExecuteNonQuery();
                        con1.Close();
                    }
                    SqlConnection con = new SqlConnection(myconnstrng);
                    int totalRows1 = dataGridView1.Rows.Count;
                    for (int coun = 0; coun < totalRows1 - 1; coun++)
                    {
                        // Writes one tbl_Orders row per grid line. The order fields repeat on each
                        // row: the number from label17, the address from label21, the name from
                        // button18's text, the telephone and the total. For 4 grid rows, 3 rows
                        // are inserted.
                        SqlCommand cmd = new SqlCommand("INSERT INTO tbl_Orders (Αριθμός, Διεύθυνση, Επωνυμία, Τηλέφωνο, Σύνολο, Είδη, Ποσότητα, Τιμή, ΦΠΑ, Τμήμα, Ημερομηνία) VALUES (@Number, @Address, @Name, @Telephone, @Total, @Items, @Quantity, @Price, @Tax, @Department, @Date)", con);
                        cmd.Parameters.AddWithValue("@Number", label17.Text);
                        cmd.Parameters.AddWithValue("@Address", label21.Text);
                        cmd.Parameters.AddWithValue("@Name", button18.Text);
                        cmd.Parameters.AddWithValue("@Telephone", label22.Text);
                        cmd.Parameters.AddWithValue("@Total", txtTotal.Text);
                        // Grid cells map as 0 item, 1 price, 2 tax, 3 department and 4 quantity.
                        // An empty cell is stored as an empty string, not as NULL.
                        cmd.Parameters.AddWithValue("@Items", dataGridView1.Rows[coun].Cells[0].Value?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@Quantity", dataGridView1.Rows[coun].Cells[4].Value?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@Price", dataGridView1.Rows[coun].Cells[1].Value?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@Tax", dataGridView1.Rows[coun].Cells[2].Value?.ToString() ?? "");
                        cmd.Parameters.AddWithValue("@Department", dataGridView1.Rows[coun].Cells[3].Value?.ToString() ?? "");
                        // The date is sent as text. In a custom format string, '/' and ':' are
                        // replaced by the current culture's date and time separators.
                        cmd.Parameters.AddWithValue("@Date", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss"));

                        con.Open();
                        cmd.ExecuteNonQuery();
                        con.Close();
                    }
                    //---------------------Printing A-----------------------------
                    if (txtPrinter1.Text == "")
                    {
                    }
                    else
                    {
                        int antalarow1 = 0;
                        // A printer whose name is empty is skipped. Otherwise a page is printed
                        // only when the first row of dataGridView3 holds a description, which
                        // means the query at the top found at least one '13.00' line.
                        if (dataGridView3.Rows[antalarow1].Cells[0].Value == null)
                        {

                        }
                        else
                        {
                            // Each printer gets its own PrintDocument with pd_PrintPage attached.
                            // Print raises PrintPage, and pd_PrintPage draws the content.
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = txtPrinter1.Text.ToString();
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                            pd.Print();
                        }
                    }

                    //-----------------Printing B----------------------------------------
                    if (txtPrinter2.Text == "")
                    {
                    }
                    else
                    {
                        int antalarow1 = 0;
                        // Printer B uses the same dataGridView3 test and the same pd_PrintPage
                        // handler as printer A, on its own PrintDocument.
                        if (dataGridView3.Rows[antalarow1].Cells[0].Value == null)
                        {

                        }
                        else
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = txtPrinter2.Text.ToString();
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                            pd.Print();
                        }
                    }
                    //----------------------------Printing C---------------
                    if (txtPrinter3.Text == "")
                    {
                    }
                    else
                    {
                        int antalarow1 = 0;
                        // Printer C follows the same rule: it prints only when its name is set and
                        // dataGridView3 has a first description.
                        if (dataGridView3.Rows[antalarow1].Cells[0].Value == null)
                        {

                        }
                        else
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = txtPrinter3.Text.ToString();
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                            pd.Print();
                        }
                    }
                    //----------------------Printing D------------------------
                    if (txtPrinter4.Text == "")
                    {
                    }
                    else
                    {
                        int antalarow1 = 0;
                        // Printer D follows the same rule as printers A to C.
                        if (dataGridView3.Rows[antalarow1].Cells[0].Value == null)
                        {

                        }
                        else
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = txtPrinter4.Text.ToString();
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                            pd.Print();
                        }
                    }

                    //---------------------------Tameio-------------------------------
                    if (txtPrinter5.Text == "")
                    {
                    }
                    else
                    {
                        {
                            // The till printer named in txtPrinter5 prints pd_PrintTameio whenever
                            // its name is set. It has no dataGridView3 test, so it prints even for
                            // an order with no '13.00' line.
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = txtPrinter5.Text.ToString();
                            pd.PrintPage += new PrintPageEventHandler(pd_PrintTameio);
                            pd.Print();
                        }
                    }

                    SqlConnection con2 = new SqlConnection(myconnstrng);
                    int totalRows2 = dataGridView1.Rows.Count;
                    {
                        // Adds one tbl_CustOrders row with address, name and telephone. Unlike the
                        // loops above, this block runs once even when the grid has a single row.
                        SqlCommand cmd2 = new SqlCommand("INSERT INTO tbl_CustOrders (Διεύθυνση, Επωνυμία, Τηλέφωνο) VALUES (@Address, @Name, @Telephone)", con2);
                        cmd2.Parameters.AddWithValue("@Address", label21.Text);
                        cmd2.Parameters.AddWithValue("@Name", button18.Text);
                        cmd2.Parameters.AddWithValue("@Telephone", label22.Text);

                        con2.Open();
                        cmd2.ExecuteNonQuery();
                        con2.Close();
                    }


                    dataGridView.Rows.Clear();
                    dataGridView1.DataSource = dataGridView;
                    //--------------------Clear Box Proccedure ------------------------------------

                    txtSubtotal.Text = "0";

                    txtDiscountEuro.Text = "0.00";


                    txtProductName.Text = "";
                    txtPrice.Text = "";
                    txtQuantity.Text = "";
                    textBox16.Text = "";
                    label18.Text = "0.00";
                    textBox27.Text = "0.00";
                    textBox28.Text = "";
                    textBox1.Text = "";
                    textBox2.Text = "";
                    label53.Text = "";
                    comboBox2.Text = "ΜΕΤΡΗΤΑ";
                    txtDiscount.Text = "0";
                    txtTotal.Clear();
                    // label22 returns to the placeholder that the customer check above and the
                    // other handlers read as no customer. button18 goes back to its prompt text.
                    label22.Text = "Τηλέφωνο";
                    label21.Text = "Διεύθυνση";
                    dataGridView1.Refresh();
                    dataGridView1.Parent.Refresh();
                    button18.Text = "Επιλογή Πελάτη";
                    Orders.Telephone = "";

                    // Unbinding dataGridView3 leaves it empty until the next save reloads it.
                    dataGridView3.DataSource = null;

                    txtBarcode.Focus();
                }
            }
        }
        /// <summary>
        /// Returns to the Orders screen. It shows that screen and closes this form; when no
        /// customer was chosen, it also removes the lines staged under the placeholder telephone.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            Orders orders = new Orders();

            orders.Show();
            // The steps after Close still run to the end of this handler.
            this.Close();
            // Setting label32 to empty raises label32_TextChanged when the text was not already
            // empty, and that handler clears the item entry fields.
            label32.Text = "";

            //First Condition erases same telephone data before close application
            if (label22.Text == "Τηλέφωνο")
            {
                SqlConnection conn1 = new SqlConnection(myconnstrng);
                // Lines added without a customer are stored with the placeholder text as their
                // telephone, which is why this delete keys on it.
                string TelephoneNum = label22.Text; ;
                DataTable dt = new DataTable();


                try
                {
                    conn1.Open();
                    string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@Telephone";


                    SqlCommand cmd = new SqlCommand(query, conn1);
                    cmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                    // Fill executes the DELETE. It returns no result set, so dt stays empty and
                    // only the removal matters.
                    adapter.Fill(dt);
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                finally
                {
                    conn1.Close();
                }
            }
            txtBarcode.Focus();
        }

        private void fillByToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when label32's text actually changes. button19, button12 and button21 set it
        /// to empty, which blanks the barcode, name, price, tax rate, quantity and comboBox1.
        /// </summary>
        private void label32_TextChanged(object sender, EventArgs e)
        {
            string a = label32.Text;

            if (a == "")
            {
                txtBarcode.Text = "";
                txtProductName.Text = "";
                txtPrice.Text = "";
                txtTaxRate.Text = "";
                txtQuantity.Text = "";
                comboBox1.Text = "";
            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {
            // Every click on the tab strip rebuilds the product buttons through
            // CreateProductsButtons, not only a change of tab.
            CreateProductsButtons();
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void tabControl1_DoubleClick(object sender, EventArgs e)
        {
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Total takes the order total before the TroposPliromis dialog is created.
            Total = txtTotal.Text;
            TroposPliromis frm1 = new TroposPliromis();
            frm1.Show();
            frm1.Close();
            TroposPliromis frm = new TroposPliromis();

            // On OK, the dialog's EISPRAXI, TROPOSPLIROMIS, METRITA and KARTA values go into
            // textBox27, comboBox2, textBox1 and textBox2. Cancel leaves those fields as they
            // were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                textBox27.Text = frm.EISPRAXI;
                comboBox2.Text = frm.TROPOSPLIROMIS;
                textBox1.Text = frm.METRITA;
                textBox2.Text = frm.KARTA;
            }
            txtBarcode.Focus();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // On Yes, POS_Invoice opens and this form closes. On No the handler returns and
            // nothing changes.
            if (MessageBox.Show("Θα μεταφερθείτε στην Οθόνη Τιμολόγησης..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                POS_Invoice tpage1 = new POS_Invoice();

                tpage1.Show();

                this.Close();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// On Yes, starts a fresh takeaway sale. Lines staged without a customer are removed, this
        /// form closes, and a new Retail form opens.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Θα μεταφερθείτε στην Οθόνη Άμεσης Πώλησης-Takeaway..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                label32.Text = "";
                // Here an empty label22 also counts as no customer, so lines stored under an empty
                // telephone are removed too. A chosen customer's staged lines are kept.
                if (label22.Text == "Τηλέφωνο" || label22.Text == "")
                {
                    SqlConnection conn1 = new SqlConnection(myconnstrng);
                    string TelephoneNum = label22.Text; ;
                    DataTable dt = new DataTable();
                    try
                    {
                        conn1.Open();
                        string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@Telephone";


                        SqlCommand cmd = new SqlCommand(query, conn1);
                        cmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                        adapter.Fill(dt);
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    finally
                    {
                        conn1.Close();
                    }
                }

                this.Close();
                // Leitourgies.Delivery is cleared before the new Retail is constructed and shown.
                Leitourgies.Delivery = "";
                Retail fForm = new Retail();
                fForm.Show();
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// Adds the item typed into the entry fields as one tbl_TempPOS line under label22's
        /// telephone. It adds the line amount to txtSubtotal and the quantity to label18, resets
        /// the entry fields and reloads dataGridView1 from the table.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            // A line is allowed when a customer is chosen, or when label45 is exactly '
            // Delivery' (with its leading spaces) or empty. With the placeholder telephone and any
            // other label45 text, the customer prompt at the end is shown instead.
            if (label22.Text != "Τηλέφωνο" || label45.Text == "         Delivery" || label45.Text == "")
            {
                if (txtProductName.Text == "")
                {
                    MessageBox.Show("To Πεδίο 'Περιγραφή' Είδους είναι ΥΠΟΧΡΕΩΤΙΚΟ..", "ΠΡΟΣΟΧΗ",
             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Price and quantity must be numbers before the line is built.
                    decimal timi, posotita;
                    // A failed parse returns at once. The table and totals stay unchanged, and the
                    // barcode box does not get focus.
                    if (!decimal.TryParse(txtPrice.Text, out timi) || !decimal.TryParse(txtQuantity.Text, out posotita))
                    {
                        MessageBox.Show("ΛΑΘΟΣ ΤΙΜΗ");
                        return;
                    }
                    if (label45.Text == "         Delivery")
                    {
                        string x = txtProductName.Text;
                        // decimal.Parse uses the current culture. Price and quantity are numbers,
                        // checked above, and subtotal and label18 always hold numbers.
                        decimal y = decimal.Parse(txtPrice.Text);
                        decimal z = decimal.Parse(txtQuantity.Text);
                        string g = txtTaxRate.Text;
                        string Tmhma = comboBox3.Text;
                        // Worked example: price 2.50 and quantity 3 give h = 7.50. A subtotal of
                        // 10.00 becomes 17.50, and label18, which sums quantities, goes from 2 to
                        // 5.
                        decimal h = y * z;
                        decimal d = decimal.Parse(txtSubtotal.Text);
                        d = d + h;
                        decimal f = decimal.Parse(label18.Text);
                        f = f + z;

                        decimal prx = y * z;
                        if (x == "")
                        {
                            MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                        }
                        else
                        {
                            // prx is the line total. It is written to label34 and sent from there
                            // as @Total.
                            label34.Text = prx.ToString();
                            SqlConnection conn = new SqlConnection(myconnstrng);
                            // All values are sent as strings taken from the controls. The line is
                            // keyed by label22's text, which is the placeholder when no customer
                            // is chosen.
                            SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο) VALUES (@Description, @Price, @Tax, @Department, @Quantity, @Total, @Telephone)", conn);
                            cmd.Parameters.AddWithValue("@Description", txtProductName.Text);
                            cmd.Parameters.AddWithValue("@Price", txtPrice.Text);
                            cmd.Parameters.AddWithValue("@Tax", txtTaxRate.Text);
                            cmd.Parameters.AddWithValue("@Department", comboBox3.Text);
                            cmd.Parameters.AddWithValue("@Quantity", txtQuantity.Text);
                            cmd.Parameters.AddWithValue("@Total", label34.Text);
                            cmd.Parameters.AddWithValue("@Telephone", label22.Text);

                            conn.Open();
                            cmd.ExecuteNonQuery();
                            conn.Close();

                            dataGridView1.DataSource = null;

                            // The running totals are written only after the insert has run.
                            txtSubtotal.Text = d.ToString();

                            label18.Text = f.ToString();
                            textBox16.Text = "";
                            txtProductName.Text = "";
                            // The entry fields return to their defaults: price 0.00, tax rate
                            // 24.00, quantity 1.
                            txtPrice.Text = "0.00";
                            txtTaxRate.Text = "24.00";
                            txtQuantity.Text = "1";
                            txtBarcode.Text = "";
                            txtDiscount.Clear();
                            txtDiscount.Text = "0";
                            label34.Text = "";
                            dataGridView1.DataSource = null;
                            // The grid is unbound and emptied before the rows are added one by one
                            // below. A DataGridView with a DataSource does not accept Rows.Add.
                            dataGridView1.Rows.Clear();
                            SqlConnection conn1 = new SqlConnection(myconnstrng);

                            string TelephoneNum = label22.Text; ;

                            DataTable inputTable = new DataTable();

                            try
                            {
                                conn1.Open();
                                // Reloads every staged line of this telephone, including the one
                                // just inserted.
                                string query = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@Telephone";

                                SqlCommand selectCmd = new SqlCommand(query, conn1);
                                selectCmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                                SqlDataAdapter adapterinput = new SqlDataAdapter(selectCmd);
                                adapterinput.Fill(inputTable);
                                SqlDataReader myReader1 = selectCmd.ExecuteReader();
                                while (myReader1.Read())
                                {
                                    // The first eight columns of each row go into the grid in
                                    // table order. button17 and Button4 read cells 0 to 4 of these
                                    // rows, so the column order of tbl_TempPOS decides what they
                                    // store and print.
                                    dataGridView1.Rows.Add(myReader1[0], myReader1[1], myReader1[2], myReader1[3], myReader1[4], myReader1[5], myReader1[6], myReader1[7]);

                                }
                                myReader1.Close();
                            }

                            catch (Exception ex)
                            {
                                // A failed reload is only reported. The line is already stored and
                                // the totals already updated.
                                MessageBox.Show(ex.Message);
                            }

                            finally
                            {
                                conn1.Close();
                            }

                        }
                    }
                    else
                    {
                        // This branch is reached when label45 is empty, or when it holds other
                        // text and a customer is chosen. It uses the same computation, insert,
                        // reset and reload as the delivery branch.
                        string x = txtProductName.Text;
                        decimal y = decimal.Parse(txtPrice.Text);
                        decimal z = decimal.Parse(txtQuantity.Text);
                        string g = txtTaxRate.Text;
                        string Tmhma = comboBox3.Text;
                        decimal h = y * z;
                        decimal d = decimal.Parse(txtSubtotal.Text);
                        d = d + h;
                        decimal f = decimal.Parse(label18.Text);
                        f = f + z;

                        decimal prx = y * z;
                        if (x == "")
                        {
                            MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                        }
                        else
                        {
                            label34.Text = prx.ToString();
                            SqlConnection conn = new SqlConnection(myconnstrng);
                            SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο) VALUES (@Description, @Price, @Tax, @Department, @Quantity, @Total, @Telephone)", conn);
                            cmd.Parameters.AddWithValue("@Description", txtProductName.Text);
                            cmd.Parameters.AddWithValue("@Price", txtPrice.Text);
                            cmd.Parameters.AddWithValue("@Tax", txtTaxRate.Text);
                            cmd.Parameters.AddWithValue("@Department", comboBox3.Text);
                            cmd.Parameters.AddWithValue("@Quantity", txtQuantity.Text);
                            cmd.Parameters.AddWithValue("@Total", label34.Text);
                            cmd.Parameters.AddWithValue("@Telephone", label22.Text);

                            conn.Open();
                            cmd.ExecuteNonQuery();
                            conn.Close();

                            dataGridView1.DataSource = null;

                            txtSubtotal.Text = d.ToString();

                            label18.Text = f.ToString();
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
                            SqlConnection conn1 = new SqlConnection(myconnstrng);

                            string TelephoneNum = label22.Text; ;

                            DataTable inputTable = new DataTable();

                            try
                            {
                                conn1.Open();
                                string query = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@Telephone";
                                SqlCommand selectCmd = new SqlCommand(query, conn1);
                                selectCmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                                SqlDataAdapter adapterinput = new SqlDataAdapter(selectCmd);
                                adapterinput.Fill(inputTable);
                                SqlDataReader myReader1 = selectCmd.ExecuteReader();
                                while (myReader1.Read())
                                {
                                    dataGridView1.Rows.Add(myReader1[0], myReader1[1], myReader1[2], myReader1[3], myReader1[4], myReader1[5], myReader1[6], myReader1[7]);

                                }
                                myReader1.Close();
                            }

                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                            finally
                            {
                                conn1.Close();
                            }

                        }

                    }
                }
            }
            else
            {
                MessageBox.Show("Παρακαλώ εισάγετε Πρώτα τα Στοιχεία του Πελάτη.!");
            }
            txtBarcode.Focus();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Θα μεταφερθείτε στην Οθόνη DELIVERY.Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                label32.Text = "";
                if (label22.Text == "Τηλέφωνο" || label22.Text == "")
                {
                    SqlConnection conn1 = new SqlConnection(myconnstrng);
                    string TelephoneNum = label22.Text; ;
                    DataTable dt = new DataTable();
                    try
                    {
                        conn1.Open();

                        string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@Telephone";

                        SqlCommand cmd = new SqlCommand(query, conn1);
                        cmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                        adapter.Fill(dt);
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    finally
                    {
                        conn1.Close();
                    }
                }

                this.Close();
                Retail fForm = new Retail();
                Delivery1 = "1";
                label48.Text = Delivery1;
                fForm.Show();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Adds the extra clicked in dataGridView2 as a tbl_TempPOS line. The lblME modifier goes
        /// in front of its description, and the net value and tax amount are worked out from the
        /// tax-inclusive price.
        /// </summary>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, so the row indexer throws; an empty cell
                // throws the same way. In both cases the outer catch shows the message and no line
                // is added.
                int rowindex = e.RowIndex;

                // Cells 0 to 4 of dataGridView2 are read as name, price, tax rate, quantity and
                // department.
                lblProductName.Text = dataGridView2.Rows[rowindex].Cells[0].Value.ToString();
                lblPrice.Text = dataGridView2.Rows[rowindex].Cells[1].Value.ToString();
                lblTax.Text = dataGridView2.Rows[rowindex].Cells[2].Value.ToString();
                lblPosotita.Text = dataGridView2.Rows[rowindex].Cells[3].Value.ToString();
                lbltmima.Text = dataGridView2.Rows[rowindex].Cells[4].Value.ToString();

                decimal pr1 = decimal.Parse(lblPrice.Text);
                decimal pr2 = decimal.Parse(lblKathariaksia.Text);
                decimal pr3 = decimal.Parse(lblPosoFPA.Text);
                decimal tax1 = decimal.Parse(lblTax.Text);
                // The price includes tax: tax = price × rate / (100 + rate). With price 12.40 and
                // rate 24, 12.40 × 24 / 124 = 2.40 tax and 10.00 net. The results are not rounded,
                // so 5.00 at rate 24 gives a long fraction of about 0.9677.
                decimal tax2 = tax1 + 100;
                decimal tax3 = pr1 * tax1;
                tax3 = tax3 / tax2;
                lblPosoFPA.Text = tax3.ToString();
                decimal kathariaksia = pr1 - tax3;
                lblKathariaksia.Text = kathariaksia.ToString();
                // The active modifier colours its button: ΜΕ and ΠΟΛΥ turn SeaGreen, ΧΩΡΙΣ and
                // ΛΙΓΟ turn Crimson, and the other prefixes change no colour.
                if (lblME.Text == "-> ΜΕ ")
                {
                    button22.BackColor = System.Drawing.Color.SeaGreen;
                }
                if (lblME.Text == "-> ΧΩΡΙΣ ")
                {
                    button23.BackColor = System.Drawing.Color.Crimson;
                }
                if (lblME.Text == "-> ΠΟΛΥ ")
                {
                    button24.BackColor = System.Drawing.Color.SeaGreen;
                }
                if (lblME.Text == "-> ΛΙΓΟ ")
                {
                    button25.BackColor = System.Drawing.Color.Crimson;
                }

                string test1 = button22.Text;
                // Same gate as in button20: a chosen customer, or label45 showing delivery mode or
                // empty.
                if (label22.Text != "Τηλέφωνο" || label45.Text == "         Delivery" || label45.Text == "")
                {
                    if (lblProductName.Text == "")
                    {
                        MessageBox.Show("To Πεδίο 'Περιγραφή' Είδους είναι ΥΠΟΧΡΕΩΤΙΚΟ..", "ΠΡΟΣΟΧΗ",
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (label45.Text == "         Delivery")
                        {
                            string x = lblProductName.Text;
                            decimal y = decimal.Parse(lblPrice.Text);
                            decimal z = decimal.Parse(lblPosotita.Text);
                            string g = lblTax.Text;
                            string Tmhma = lbltmima.Text;
                            decimal h = y * z;
                            decimal d = decimal.Parse(txtSubtotal.Text);
                            d = d + h;
                            decimal f = decimal.Parse(label18.Text);
                            f = f + z;

                            decimal prx = y * z;
                            if (x == "")
                            {
                                MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                            }
                            else
                            {
                                label34.Text = prx.ToString();
                                SqlConnection conn = new SqlConnection(myconnstrng);
                                SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο, Καθαρή_Αξία, Ποσό_ΦΠΑ) VALUES (@Description, @Price, @Tax, @Department, @Quantity, @Total, @Telephone, @NetValue, @TaxAmount)", conn);
                                // The description is the modifier prefix followed by the extra's
                                // name, for example '-> ΜΕ ' plus the name. With no prefix chosen,
                                // lblME is empty and the name stands alone.
                                cmd.Parameters.AddWithValue("@Description", lblME.Text + lblProductName.Text);
                                cmd.Parameters.AddWithValue("@Price", lblPrice.Text);
                                cmd.Parameters.AddWithValue("@Tax", lblTax.Text);
                                cmd.Parameters.AddWithValue("@Department", lbltmima.Text);
                                cmd.Parameters.AddWithValue("@Quantity", lblPosotita.Text);
                                cmd.Parameters.AddWithValue("@Total", label34.Text);
                                cmd.Parameters.AddWithValue("@Telephone", label22.Text);
                                // The net value and tax amount computed above go into their own
                                // columns.
                                cmd.Parameters.AddWithValue("@NetValue", lblKathariaksia.Text);
                                cmd.Parameters.AddWithValue("@TaxAmount", lblPosoFPA.Text);

                                conn.Open();
                                cmd.ExecuteNonQuery();
                                conn.Close();

                                dataGridView1.DataSource = null;

                                txtSubtotal.Text = d.ToString();

                                label18.Text = f.ToString();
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
                                SqlConnection conn1 = new SqlConnection(myconnstrng);

                                string TelephoneNum = label22.Text; ;

                                DataTable inputTable = new DataTable();

                                try
                                {
                                    conn1.Open();
                                    string query = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@Telephone";
                                    SqlCommand selectCmd = new SqlCommand(query, conn1);
                                    selectCmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                                    SqlDataAdapter adapterinput = new SqlDataAdapter(selectCmd);
                                    adapterinput.Fill(inputTable);
                                    SqlDataReader myReader1 = selectCmd.ExecuteReader();
                                    while (myReader1.Read())
                                    {
                                        // Here the first eleven columns of each row are copied, so
                                        // the grid needs at least eleven columns.
                                        dataGridView1.Rows.Add(myReader1[0], myReader1[1], myReader1[2], myReader1[3], myReader1[4], myReader1[5], myReader1[6], myReader1[7], myReader1[8], myReader1[9], myReader1[10]);

                                    }
                                    myReader1.Close();
                                }

                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                                finally
                                {
                                    conn1.Close();
                                }

                            }
                        }
                        else
                        {
                            string x = lblProductName.Text;
                            decimal y = decimal.Parse(lblPrice.Text);
                            decimal z = decimal.Parse(lblPosotita.Text);
                            string g = lblTax.Text;
                            string Tmhma = lbltmima.Text;
                            decimal h = y * z;
                            decimal d = decimal.Parse(txtSubtotal.Text);
                            d = d + h;
                            decimal f = decimal.Parse(label18.Text);
                            f = f + z;

                            decimal prx = y * z;
                            if (x == "")
                            {
                                MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                            }
                            else
                            {
                                label34.Text = prx.ToString();
                                SqlConnection conn = new SqlConnection(myconnstrng);
                                SqlCommand cmd = new SqlCommand("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο, Καθαρή_Αξία, Ποσό_ΦΠΑ) VALUES (@Description, @Price, @Tax, @Department, @Quantity, @Total, @Telephone, @NetValue, @TaxAmount)", conn);
                                cmd.Parameters.AddWithValue("@Description", lblME.Text + lblProductName.Text);
                                cmd.Parameters.AddWithValue("@Price", lblPrice.Text);
                                cmd.Parameters.AddWithValue("@Tax", lblTax.Text);
                                cmd.Parameters.AddWithValue("@Department", lbltmima.Text);
                                cmd.Parameters.AddWithValue("@Quantity", lblPosotita.Text);
                                cmd.Parameters.AddWithValue("@Total", label34.Text);
                                cmd.Parameters.AddWithValue("@Telephone", label22.Text);
                                cmd.Parameters.AddWithValue("@NetValue", lblKathariaksia.Text);
                                cmd.Parameters.AddWithValue("@TaxAmount", lblPosoFPA.Text);

                                conn.Open();
                                cmd.ExecuteNonQuery();
                                conn.Close();

                                dataGridView1.DataSource = null;

                                txtSubtotal.Text = d.ToString();

                                label18.Text = f.ToString();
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
                                SqlConnection conn1 = new SqlConnection(myconnstrng);

                                string TelephoneNum = label22.Text; ;

                                DataTable inputTable = new DataTable();

                                try
                                {
                                    conn1.Open();
                                    string query = "SELECT * FROM tbl_TempPOS WHERE Τηλέφωνο=@Telephone";
                                    SqlCommand selectCmd = new SqlCommand(query, conn1);
                                    selectCmd.Parameters.AddWithValue("@Telephone", TelephoneNum);
                                    SqlDataAdapter adapterinput = new SqlDataAdapter(selectCmd);
                                    adapterinput.Fill(inputTable);
                                    SqlDataReader myReader1 = selectCmd.ExecuteReader();
                                    while (myReader1.Read())
                                    {
                                        dataGridView1.Rows.Add(myReader1[0], myReader1[1], myReader1[2], myReader1[3], myReader1[4], myReader1[5], myReader1[6], myReader1[7], myReader1[8], myReader1[9], myReader1[10]);

                                    }
                                    myReader1.Close();
                                }

                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                                finally
                                {
                                    conn1.Close();
                                }

                                // After a line is added outside delivery mode, the modifier
                                // buttons stay shown and label30, button5, button10 and button11
                                // stay hidden. The extras layout stays open for the next extra.
                                lblME.Text = "";
                                button22.Visible = true;
                                button23.Visible = true;
                                button24.Visible = true;
                                button25.Visible = true;
                                button26.Visible = true;
                                pictureBox6.Visible = true;
                                label30.Visible = false;
                                button5.Visible = false;
                                button10.Visible = false;
                                button11.Visible = false;
                            }
                        }
                    }
                }
                else
                {
                    // Without a customer, the modifiers are hidden and the normal buttons are
                    // shown again.
                    MessageBox.Show("Παρακαλώ εισάγετε Πρώτα τα Στοιχεία του Πελάτη.!", "ΠΡΟΣΟΧΗ",
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    lblME.Text = "";
                    button22.Visible = false;
                    button23.Visible = false;
                    button24.Visible = false;
                    button25.Visible = false;
                    button26.Visible = false;
                    button27.Visible = false;
                    pictureBox6.Visible = true;
                    label30.Visible = true;
                    button5.Visible = true;
                    button10.Visible = true;
                    button11.Visible = true;
                }
                // lblME is cleared on every path that does not throw, so a prefix applies to one
                // extra only.
                lblME.Text = "";

                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// "Απόδειξη"/"Έκδοση": prints the receipt of the order (pd_CreateReceipt1, or the fiscal
        /// layout when a fiscal device is set) on the till printer (Printer5), records its number in
        /// tbl_ReceiptNo so that autonumber gives the next receipt the next number, and clears the
        /// order and its customer for the next sale.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            // The last grid row is the empty new-entry row, which the receipt does not print.
            if (dataGridView1.Rows.Count - 1 <= 0)
            {
                MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                return;
            }
            try
            {
                PrintDocument pd = new PrintDocument();
                // With no till printer named, PrinterName stays unset and the job goes to the
                // system's default printer.
                if (txtPrinter5.Text != "")
                {
                    pd.PrinterSettings.PrinterName = txtPrinter5.Text.ToString();
                }
                if (txtTameiaki.Text == "")
                {
                    pd.PrintPage += new PrintPageEventHandler(pd_CreateReceipt1);
                }
                else
                {
                    // With a fiscal device set, the receipt goes to the device as a file in its folder
                    // (Output), named by the receipt number that its answer file carries; the fiscal
                    // layout ("A4" chooses the A4 one) waits for that answer and prints its signature.
                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(Properties.Settings.Default.Output + "Receipt" + label17.Text + ".txt", false, System.Text.Encoding.GetEncoding(1253)))
                    {
                        // The file layout is: a first line of number|label8|label7, then one line
                        // per item as name|quantity|price|tax rate from cells 0, 4, 1 and 2, then
                        // 'ΣΥΝΟΛΟ|' and the total. The false argument overwrites an earlier file
                        // with the same number, and code page 1253 sets the text encoding.
                        writer.WriteLine(label17.Text + "|" + label8.Text + "|" + label7.Text);
                        // The bound skips the last grid row, so 4 rows give 3 item lines.
                        for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                        {
                            writer.WriteLine(dataGridView1.Rows[i].Cells[0].Value + "|" + dataGridView1.Rows[i].Cells[4].Value + "|" + dataGridView1.Rows[i].Cells[1].Value + "|" + dataGridView1.Rows[i].Cells[2].Value);
                        }
                        writer.WriteLine("ΣΥΝΟΛΟ|" + txtTotal.Text);
                    }
                    pd.PrintPage += txtTameiaki.Text == "A4" ? new PrintPageEventHandler(pd_FiscalReceiptA4) : new PrintPageEventHandler(pd_FiscalReceipt);
                }
                // Print runs the attached layout handler. An exception from it, or from the file
                // write above, lands in the catch below.
                pd.Print();
            }
            catch (Exception ex)
            {
                // On a failure the method returns before anything is recorded. The order, its
                // staged lines and the receipt number stay in place for another attempt.
                MessageBox.Show(ex.Message);
                return;
            }

            SqlConnection conn = new SqlConnection(myconnstrng);
            try
            {
                // The three statements share one open connection and run in order without a
                // transaction. If one fails, the message is shown, the later ones are skipped and
                // the earlier ones stay done.
                conn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO tbl_ReceiptNo (ReceiptNo) VALUES (@ReceiptNo)", conn);
                cmd.Parameters.AddWithValue("@ReceiptNo", label17.Text);
                cmd.ExecuteNonQuery();
                // The lines of the receipt are done with, and so is the open order of a delivery
                // customer.
                SqlCommand cmd1 = new SqlCommand("DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@Telephone", conn);
                cmd1.Parameters.AddWithValue("@Telephone", label22.Text);
                cmd1.ExecuteNonQuery();
                SqlCommand cmd2 = new SqlCommand("DELETE FROM Nemesis_system.dbo.tbl_CustOrders WHERE Τηλέφωνο = @Telephone", conn);
                cmd2.Parameters.AddWithValue("@Telephone", label22.Text);
                cmd2.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            // autonumber runs and the form is cleared even when recording failed above.
            autonumber();

            //--------------------Clear Box Proccedure ------------------------------------
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            txtSubtotal.Text = "0";
            txtDiscountEuro.Text = "0.00";
            txtProductName.Text = "";
            txtPrice.Text = "0.00";
            txtTaxRate.Text = "24.00";
            txtQuantity.Text = "1";
            textBox16.Text = "";
            label18.Text = "0.00";
            textBox27.Text = "0.00";
            textBox28.Text = "";
            textBox1.Text = "";
            textBox2.Text = "";
            comboBox2.Text = "ΜΕΤΡΗΤΑ";
            txtDiscount.Text = "0";
            txtTotal.Text = "0.00";
            // Resetting label22 to the placeholder ends the customer, so lines added next are
            // keyed by the placeholder again.
            label22.Text = "Τηλέφωνο";
            label21.Text = "Διεύθυνση Πελάτη";
            label53.Text = "";
            label54.Text = "";
            button18.Text = "Eπιλογή Πελάτη";
            Orders.Telephone = "";
            txtBarcode.Focus();
        }

        /// <summary>
        /// "Eπιλογή Πελάτη": picks the customer from the customer search, as the caller-ID button
        /// does, without a caller's number.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            SearchCustPOSInv searchCustPosInv = new SearchCustPOSInv();
            if (searchCustPosInv.ShowDialog() == DialogResult.OK)
            {
                // On OK, the name goes to button18's text, which button17 stores as Επωνυμία. The
                // address goes to label21, the telephone to label22 as the new key for staged
                // lines, and OROFOS and KOUDOUNI to label53 and label54. Cancel changes nothing.
                button18.Text = searchCustPosInv.EPWNYMO;
                label21.Text = searchCustPosInv.DIEYTHINSI;
                // Lines already staged keep the telephone they were inserted with. The next reload
                // in button20 or dataGridView2_CellClick shows only the lines of the new
                // telephone.
                label22.Text = searchCustPosInv.TILEFWNO;
                label53.Text = searchCustPosInv.OROFOS;
                label54.Text = searchCustPosInv.KOUDOUNI;
            }
            txtBarcode.Focus();
        }

        // Modifier buttons of the extras layout. Each sets the prefix in lblME that the next extra
        // carries in front of its description; dataGridView2_CellClick clears it after the line.
        private void button22_Click(object sender, EventArgs e)
        {
            // The trailing space in each prefix separates it from the extra's name in the stored
            // description.
            lblME.Text = "-> ΜΕ ";
        }

        private void button23_Click(object sender, EventArgs e)
        {
            lblME.Text = "-> ΧΩΡΙΣ ";
        }

        private void button24_Click(object sender, EventArgs e)
        {
            lblME.Text = "-> ΠΟΛΥ ";
        }

        private void button25_Click(object sender, EventArgs e)
        {
            lblME.Text = "-> ΛΙΓΟ ";
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // ΙΔΙΟΤΗΤΕΣ, ΠΡΟΣΘΕΤΑ and ΜΟΝΟ have no colour case in dataGridView2_CellClick, so
            // choosing them changes no button colour.
            lblME.Text = "-> ΙΔΙΟΤΗΤΕΣ ";
        }

        private void button30_Click(object sender, EventArgs e)
        {
            lblME.Text = "-> ΠΡΟΣΘΕΤΑ ";
        }

        private void button31_Click(object sender, EventArgs e)
        {
            lblME.Text = "-> ΜΟΝΟ ";
        }

        /// <summary>
        /// "ΠΙΣΩ": leaves the extras layout for the order grid, the reverse of what Btn1_Click
        /// shows when the modifiers setting is on.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            // Clearing lblME here means a prefix that was picked but not used does not carry over
            // to a later extra.
            lblME.Text = "";
            dataGridView1.Visible = true;
            dataGridView2.Visible = false;
            // Every modifier button is hidden, including button27, which dataGridView2_CellClick
            // hides only on its no-customer path. The barcode box and the normal buttons are shown
            // again.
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
            txtBarcode.Focus();
        }

        /// <summary>
        /// "Βασικό Μενού": opens the main menu and closes this screen.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            // Unlike button12 and button21, no staged lines are removed before this form closes.
            Leitourgies frm = new Leitourgies();
            frm.Show();
            this.Close();
        }
    }
}
