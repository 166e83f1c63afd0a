/*
 * Adds one typed or picked product line to the open sales document on this form and keeps the
 * document's running figures in step. Those figures live only as text in the form's boxes and
 * labels. Each add parses them, updates them and writes them back. Button1_Click checks and
 * normalises the entry boxes, works out the line's value and discount, and puts the line into the
 * main table and the per-rate tables. AddLineVat then adds the line's VAT to the box of its rate,
 * and the subtotal, quantity count, VAT sum and total are rebuilt. When lblmetasximatismos shows
 * "1", the line is also deleted from the stored rows of an earlier document in tbl_ProdRepInvoice
 * and that document is reloaded, while BtnSearch_Click can fill the entry boxes from a product
 * dialog beforehand and the autonumber methods set the next document number and series.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using zallelio.UI;
using QRCoder;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {

        /// <summary>
        /// Adds the line held in the entry boxes. Every box it parses must hold a number in a form
        /// decimal.Parse accepts. Otherwise the click stops with an exception at that parse.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // The single | operators evaluate all four tests. An empty name, price, rate or
            // quantity stops the click before anything changes. The discount boxes are not checked
            // here.
            if (txtProductName.Text == "" | txtPrice.Text == "" | txtTaxRate.Text == "" | txtQuantity.Text == "")
            {
                MessageBox.Show("Δεν έχετε καταχωρήσει όλα τα Πεδία Είδους.... Παρακαλούμε συμπληρώστε όλα τα στοιχεία του Είδους και ξαναπροσπαθήστε !!", "* Ελλιπής Καταχώρηση Πεδίων !! *", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // The tax id, series and number read here name the earlier document whose remaining
            // lines are reloaded at the end of the lblmetasximatismos path.
            string entertext_AFMa = EnergaParastatika.AFM;
            string entertext_Seiraa = EnergaParastatika.seira;
            string entertext_Arithmosa = EnergaParastatika.arithmos;
            string entertext_typosparastatikou = EnergaParastatika.typosparastatikou;

            // Commas become dots so that the later parses see one form and the exact rate checks
            // such as "24.00" match either separator. For example, "24,00" becomes "24.00" and
            // selects the 24 tables and the 24 VAT box.
            txtQuantity.Text = txtQuantity.Text.Replace(",", ".");

            txtTaxRate.Text = txtTaxRate.Text.Replace(",", ".");

            txtPrice.Text = txtPrice.Text.Replace(",", ".");

            txtEkptEuro.Text = txtEkptEuro.Text.Replace(",", ".");

            // While button2 still shows its prompt caption, no customer has been picked and the
            // line is refused. The comma changes above have already been written back to the boxes
            // by then.
            if (button2.Text == "Eπιλογή Πελάτη")
            {

                MessageBox.Show("Παρακαλώ επιλέξτε πρώτα ένα Πελάτη..!!", "Δεν έχετε επιλέξει Πελάτη Τιμολόγησης !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A refused line leaves the totals as they are.
                return;
            }
            else if (txtProductName.Text == "")
            {
                MessageBox.Show("To Πεδίο 'Περιγραφή' Είδους είναι ΥΠΟΧΡΕΩΤΙΚΟ..", "ΠΡΟΣΟΧΗ", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                decimal p1 = decimal.Parse(txtSubtotal.Text);
                decimal p2 = decimal.Parse(textBox19.Text);
                decimal p3 = decimal.Parse(txtTotal.Text);

                txtTotal.Text = (p1 + p2).ToString();

            }
            else if (lblmetasximatismos.Text == "1")
            {
                // The name of the line moved from the earlier document, for the DELETE below.
                string descr = txtProductName.Text;

                // Only this path refuses a zero price; the normal path keeps it. The test is on
                // the exact text, so "0" or "0.0" passes.
                if (txtPrice.Text == "0.00")
                {
                    MessageBox.Show("To Πεδίο 'Τιμή' Είδους έχει ΜΗΔΕΝΙΚΗ {0.00} ΑΞΙΑ..", "Bάλτε Τιμή στο Είδος !!", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    // A refused line stays in the earlier document.
                    return;
                }



                else
                {

                    // The customer's payment method is looked up by the tax id in lblafm and put
                    // into comboBox2. If several rows match, the last one read wins; if none
                    // match, comboBox2 keeps its text. A database error is shown, and the line is
                    // still added.
                    string afm = lblafm.Text;
                    SqlConnection sql1 = new SqlConnection(myconnstrng);
                    DataTable dt1 = new DataTable();
                    try
                    {
                        sql1.Open();
                        string query28 = "SELECT Τρόπος_Πληρωμής FROM tbl_customers WHERE ΑΦΜ = @afm";
                        SqlCommand cmd28 = new SqlCommand(query28, sql1);
                        cmd28.Parameters.AddWithValue("@afm", afm);
                        SqlDataAdapter da28 = new SqlDataAdapter(cmd28); da28.Fill(dt1);
                        SqlDataReader reader28 = cmd28.ExecuteReader();
                        while (reader28.Read())
                        {
                            comboBox2.Text = reader28["Τρόπος_Πληρωμής"].ToString();
                        }
                        reader28.Close();

                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        sql1.Close();
                    }



                    decimal prc = decimal.Parse(txtPrice.Text);
                    decimal qty1 = decimal.Parse(txtQuantity.Text);
                    string tax = txtTaxRate.Text;
                    string tmima = comboBox3.Text;
                    string monad1 = comboBox1.Text;
                    string kwdikos = lblkwdikos.Text;




                    // The line value is price × quantity, rounded to two decimals by a format and
                    // parse round trip. For example, 3 × 1.333 = 3.999 gives "4.00", so pert =
                    // 4.00.
                    decimal total = prc * qty1;
                    string sTotal = total.ToString();
                    decimal pert;
                    sTotal = decimal.Parse(sTotal).ToString("0.00");//TAKE VALUE AFTER FORMAT WITH ONLY TWO DECIMAL POINT
                    pert = decimal.Parse(sTotal);

                    decimal ekptpos = decimal.Parse(txtEkptEuro.Text);



                    // Only the percent box drives the discount. The euro amount is derived from it
                    // below and overwrites txtEkptEuro, although that box must still parse at the
                    // line above.
                    decimal ekptp = decimal.Parse(txtEkptPerCent.Text);

                    // newt2 is the value after the discount and ekpt is the discount amount, both
                    // unrounded. With pert 4.00 and 10 %: newt2 = 90 / 100 × 4.00 = 3.60 and ekpt
                    // = 0.40. A percent above 100 gives a negative net value.
                    decimal newt2 = (100 - ekptp) / 100 * pert;
                    decimal ekpt = pert - newt2;




                    txtEkptEuro.Text = ekpt.ToString("0.00");


                    decimal subto = decimal.Parse(txtSubtotal.Text);


                    string newt22 = newt2.ToString("0.00");
                    decimal newt2r = decimal.Parse(newt22);


                    // In the "A4+" layout the subtotal grows by the discounted net value rounded
                    // to two decimals. In any other layout it grows by the undiscounted line
                    // value. With the numbers above, "A4+" adds 3.60 and the other layout adds
                    // 4.00. AddLineVat takes the discount off in both layouts.
                    if (txtPrinter.Text == "A4+")
                    {



                        subto += newt2r;



                    }
                    else
                    {
                        subto += pert;

                    }


                    // label12 holds the running sum of all quantities on the document, so it must
                    // already hold a number.
                    decimal basikh1 = decimal.Parse(label12.Text);

                    basikh1 += qty1;






                    if (descr == "")
                    {
                        MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                    }
                    else
                    {
                        // The "A4+" grid takes ten columns, with code, discount percent, discount
                        // amount and net value. The other layout takes six columns. Each grid must
                        // already be set up with matching columns, or Rows.Add fails. The grid is
                        // unbound while the line goes in and bound again after it (Mono's grid
                        // loses the newest line of a table that was bound while empty).
                        dataGridView1.DataSource = null;
                        if (txtPrinter.Text == "A4+")
                        {




                            //ADD INFORMATION IN DATAGRIDVIEW


                            dataGridView.Rows.Add(kwdikos, descr, prc, tax, monad1, ekptp.ToString("0.00"), ekpt.ToString("0.00"), newt2.ToString("0.00"), qty1, pert);






                            dataGridView1.DataSource = dataGridView;




                        }
                        else
                        {
                            dataGridView.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                            dataGridView1.DataSource = dataGridView;
                        }





                        // A per-rate table gets the line only when the rate text matches exactly,
                        // in whole or two-decimal form. A rate such as "5.00" goes into none of
                        // the tables and adds no VAT. All six tables are rebound on every add,
                        // whatever the rate.
                        if (txtTaxRate.Text == "9.00" || txtTaxRate.Text == "9")
                        {

                            datagridview9.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                        }

                        dgv9.DataSource = datagridview9;



                        if (txtTaxRate.Text == "17.00" || txtTaxRate.Text == "17")
                        {

                            datagridview17.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                        }
                        dgv17.DataSource = datagridview17;

                        if (txtTaxRate.Text == "13.00" || txtTaxRate.Text == "13")
                        {

                            datagridview13.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                        }

                        dgv13.DataSource = datagridview13;


                        if (txtTaxRate.Text == "24.00" || txtTaxRate.Text == "24")
                        {
                            datagridview24.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                        }
                        dgv24.DataSource = datagridview24;

                        if (txtTaxRate.Text == "6.00" || txtTaxRate.Text == "6")
                        {
                            datagridview6.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                        }
                        dgv6.DataSource = datagridview6;

                        if (txtTaxRate.Text == "0.00" || txtTaxRate.Text == "0")
                        {
                            datagridview0.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                        }
                        dgv0.DataSource = datagridview0;

                        // AddLineVat reads price, quantity and rate straight from the entry boxes,
                        // so it must run before they are reset below. After the reset it would add
                        // VAT on a 0.00 price at 24.
                        AddLineVat(ekptp);


                        // The new subtotal and quantity count are written only after the line is
                        // in the tables.
                        txtSubtotal.Text = subto.ToString();



                        label12.Text = basikh1.ToString();

                        // The entry boxes go back to their defaults for the next line: no code or
                        // name, price 0.00, rate 24.00, quantity 1 and no discount. The cleared
                        // name makes the block at the end of the method rebuild the total.
                        textBox16.Text = "";
                        lblkwdikos.Text = "";

                        txtProductName.Text = "";
                        txtPrice.Text = "0.00";
                        txtTaxRate.Text = "24.00";
                        txtQuantity.Text = "1";

                        txtBarcode.Text = "";

                        txtDiscount.Clear();
                        txtDiscount.Text = "0";

                        txtEkptEuro.Text = "0.00";

                        txtEkptPerCent.Text = "0";

                        txtTax.Text = "0.00";

                        //END DATAGRIDVIEW ADDITION
                    }

                }

                SqlConnection sql = new SqlConnection(myconnstrng);
                DataTable dt = new DataTable();
                try
                {
                    sql.Open();

                    // The moved line's stored row (product name, customer, document number and
                    // series) is removed from the earlier document. The reload below then shows
                    // the lines it has left.
                    string query = "DELETE FROM tbl_ProdRepInvoice WHERE Περιγραφή = @perigrafi AND ΑΦΜ = @afm AND Αριθμός_Παραστατικού = @arithmos AND Σειρά = @seira";

                    SqlCommand cmd = new SqlCommand(query, sql);
                    // The match is on the description text within that document. If the earlier
                    // document holds two lines with the same description, both rows are deleted.
                    cmd.Parameters.AddWithValue("@perigrafi", descr);
                    // Here the document is named by lblafm, lblarithmos and lblSeira, while the
                    // reload below uses the EnergaParastatika values read at the start. Both sets
                    // must name the same document for the reload to show what the delete left.
                    cmd.Parameters.AddWithValue("@afm", lblafm.Text.ToString());
                    cmd.Parameters.AddWithValue("@arithmos", lblarithmos.Text.ToString());
                    cmd.Parameters.AddWithValue("@seira", lblSeira.Text.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(cmd); da.Fill(dt);
                    SqlDataReader reader = cmd.ExecuteReader();
                    dataGridView2.DataSource = dt;
                    sql.Close();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                SqlConnection sql2 = new SqlConnection(myconnstrng);
                DataTable dt2 = new DataTable();
                try
                {
                    sql2.Open();
                    // The earlier document's remaining lines are read in the ten-column layout
                    // into a new table, which replaces the binding of dataGridView2.
                    string query1 = "SELECT Κωδικός, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Εκπτ, Εκπτ_Ποσό, Αξία_Μετά_Εκπτ, Ποσ, Σύνολο FROM tbl_ProdRepInvoice WHERE ΑΦΜ = @afm AND Αριθμός_Παραστατικού = @arithmos AND Σειρά = @seira";

                    SqlCommand cmd1 = new SqlCommand(query1, sql2);
                    cmd1.Parameters.AddWithValue("@afm", entertext_AFMa.ToString());
                    cmd1.Parameters.AddWithValue("@arithmos", entertext_Arithmosa.ToString());
                    cmd1.Parameters.AddWithValue("@seira", entertext_Seiraa.ToString());
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd1); da1.Fill(dt2);
                    SqlDataReader reader85 = cmd1.ExecuteReader();
                    dataGridView2.DataSource = dt2;

                    // The discount boxes and their labels are shown only when the reload succeeds.
                    // After a database error they keep their earlier visibility.
                    txtEkptEuro.Visible = true;
                    txtEkptPerCent.Visible = true;
                    label47.Visible = true;
                    label48.Visible = true;




                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    sql2.Close();
                }

            }
            else
            {
                // The same payment-method lookup as in the conversion path runs before the line is
                // built.
                string afm = lblafm.Text;
                SqlConnection sql1 = new SqlConnection(myconnstrng);
                DataTable dt1 = new DataTable();
                try
                {
                    sql1.Open();
                    string query28 = "SELECT Τρόπος_Πληρωμής FROM tbl_customers WHERE ΑΦΜ = @afm";
                    SqlCommand cmd28 = new SqlCommand(query28, sql1);
                    cmd28.Parameters.AddWithValue("@afm", afm);
                    SqlDataAdapter da28 = new SqlDataAdapter(cmd28); da28.Fill(dt1);
                    SqlDataReader reader28 = cmd28.ExecuteReader();
                    while (reader28.Read())
                    {
                        comboBox2.Text = reader28["Τρόπος_Πληρωμής"].ToString();
                    }
                    reader28.Close();

                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    sql1.Close();
                }


                // For this document type the price is forced to 0.00, whatever was typed. The line
                // then adds nothing to the subtotal or VAT, but its quantity still counts in
                // label12.
                if (comboBox4.Text == "Δέλτιο Αποστολής")
                {

                    txtPrice.Text = "0.00";

                }


                if (txtPrice.Text == "")
                {
                    txtPrice.Text = "0.00";
                }

                string descr = txtProductName.Text;
                decimal prc = decimal.Parse(txtPrice.Text);
                decimal qty1 = decimal.Parse(txtQuantity.Text);
                string tax = txtTaxRate.Text;
                string tmima = comboBox3.Text;
                string monad1 = comboBox1.Text;
                string kwdikos = lblkwdikos.Text;




                decimal total = prc * qty1;
                string sTotal = total.ToString();
                decimal pert;
                sTotal = decimal.Parse(sTotal).ToString("0.00");//TAKE VALUE AFTER FORMAT WITH ONLY TWO DECIMAL POINT
                pert = decimal.Parse(sTotal);

                decimal ekptpos = decimal.Parse(txtEkptEuro.Text);



                decimal ekptp = decimal.Parse(txtEkptPerCent.Text);

                decimal newt2 = (100 - ekptp) / 100 * pert;
                decimal ekpt = pert - newt2;




                txtEkptEuro.Text = ekpt.ToString("0.00");


                decimal subto = decimal.Parse(txtSubtotal.Text);


                string newt22 = newt2.ToString("0.00");
                decimal newt2r = decimal.Parse(newt22);


                if (txtPrinter.Text == "A4+")
                {



                    subto += newt2r;



                }
                else
                {
                    subto += pert;

                }


                decimal basikh1 = decimal.Parse(label12.Text);

                basikh1 += qty1;






                if (descr == "")
                {
                    MessageBox.Show("Επιλέξτε Πρώτα το Είδος..Προσπαθήστε Ξανά.!");
                }
                else
                {
                    // This follows the same add sequence as the conversion path: main table,
                    // per-rate tables, AddLineVat, then the reset of the entry boxes.
                    dataGridView1.DataSource = null;
                    if (txtPrinter.Text == "A4+")
                    {




                        //ADD INFORMATION IN DATAGRIDVIEW


                        dataGridView.Rows.Add(kwdikos, descr, prc, tax, monad1, ekptp.ToString("0.00"), ekpt.ToString("0.00"), newt2.ToString("0.00"), qty1, pert);






                        dataGridView1.DataSource = dataGridView;




                    }
                    else
                    {
                        dataGridView.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                        dataGridView1.DataSource = dataGridView;
                    }


                    if (txtTaxRate.Text == "9.00" || txtTaxRate.Text == "9")
                    {

                        datagridview9.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                    }

                    dgv9.DataSource = datagridview9;



                    if (txtTaxRate.Text == "17.00" || txtTaxRate.Text == "17")
                    {

                        datagridview17.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                    }
                    dgv17.DataSource = datagridview17;

                    if (txtTaxRate.Text == "13.00" || txtTaxRate.Text == "13")
                    {

                        datagridview13.Rows.Add(descr, prc, tax, monad1, qty1, pert);
                    }

                    dgv13.DataSource = datagridview13;


                    if (txtTaxRate.Text == "24.00" || txtTaxRate.Text == "24")
                    {
                        datagridview24.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                    }
                    dgv24.DataSource = datagridview24;

                    if (txtTaxRate.Text == "6.00" || txtTaxRate.Text == "6")
                    {
                        datagridview6.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                    }
                    dgv6.DataSource = datagridview6;

                    if (txtTaxRate.Text == "0.00" || txtTaxRate.Text == "0")
                    {
                        datagridview0.Rows.Add(descr, prc, tax, monad1, qty1, pert);

                    }
                    dgv0.DataSource = datagridview0;

                    AddLineVat(ekptp);

                    dgv13.DataSource = datagridview13;

                    //END DATAGRIDVIEW ADDITION

                    dataGridView1.DataSource = dataGridView;


                    txtSubtotal.Text = subto.ToString();



                    label12.Text = basikh1.ToString();

                    textBox16.Text = "";
                    lblkwdikos.Text = "";

                    txtProductName.Text = "";
                    txtPrice.Text = "0.00";
                    txtTaxRate.Text = "24.00";
                    txtQuantity.Text = "1";

                    txtBarcode.Text = "";

                    txtDiscount.Clear();
                    txtDiscount.Text = "0";

                    txtEkptEuro.Text = "0.00";

                    txtEkptPerCent.Text = "0";

                    // Unlike the conversion path, txtTax is left empty here rather than set to
                    // "0.00".
                    txtTax.Text = "";

                    decimal grossValue = 0;


                    for (int i = 0; i < dgv13.Rows.Count; ++i)
                    {
                        grossValue = grossValue + Convert.ToDecimal(dgv13.Rows[i].Cells[1].Value);
                    }





                }





            }





            // The VAT sum is rebuilt from four boxes. AddLineVat puts 9 % VAT into txt13 and 17 %
            // VAT into txt24, so these boxes cover all six rates. For example, txt24 at 5.40 with
            // the others at 0.00 gives textBox19 "5.40".
            decimal number6 = decimal.Parse(txt6.Text);

            decimal number13 = decimal.Parse(txt13.Text);

            decimal number24 = decimal.Parse(txt24.Text);


            decimal number0 = decimal.Parse(txt0.Text);

            decimal taxesTotal = number6 + number13 + number24 + number0;
            textBox19.Text = taxesTotal.ToString("0.00");


            // This sum adds the whole VAT on top of the previous total. The block below replaces
            // it whenever the name box is empty.
            decimal ola1 = decimal.Parse(txtTotal.Text);

            decimal ola2 = ola1 + taxesTotal;

            txtTotal.Text = ola2.ToString("0.00");


            // After a line goes in, the name box has been cleared, so this block runs and sets the
            // total to subtotal + VAT sum. With subtotal 22.50 and VAT 5.40 the total becomes
            // 27.90, written without fixed two-decimal formatting.
            if (txtProductName.Text == "")
            {
                decimal p1 = decimal.Parse(txtSubtotal.Text);
                decimal p2 = decimal.Parse(textBox19.Text);
                decimal p3 = decimal.Parse(txtTotal.Text);

                txtTotal.Text = (p1 + p2).ToString();



            }

        }

        /// <summary>
        /// Adds the VAT of the line in the entry boxes, less the line's discount %, to the box of
        /// its rate. The normal and the conversion part of Button1_Click both run it.
        /// </summary>
        private void AddLineVat(decimal ekptp)
        {
            // The rate is one string, so at most one block below runs. A rate not listed adds
            // nothing to any box.
            if (txtTaxRate.Text == "6.00" || txtTaxRate.Text == "6")
            {
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                // The base uses price and quantity as typed, not the rounded pert, less the
                // discount percent. With price 12.50, quantity 2 and 10 %: nk = 12.50 × 2 × 90 /
                // 100 = 22.50.
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                // The VAT for the line is price × quantity × rate / 100, using the
                // unrounded product less the line's discount %. For example, 2 × 12.50 at
                // 24 gives 25.00 × 24 / 100 = 6.00, which is added to the running amount
                // in txt24 and shown with two decimals.
                decimal x31 = nk * num31 / 100;

                // The running amount is parsed back from its two-decimal text, so each line's VAT
                // is rounded as it is added. An empty box plus 0.344 shows "0.34"; a second 0.344
                // gives 0.684 and shows "0.68". The box must already hold a number.
                decimal num3 = Convert.ToDecimal(txt6.Text);

                decimal num4 = num3 + x31;
                txt6.Text = num4.ToString("0.00");



            }



            if (txtTaxRate.Text == "13.00" || txtTaxRate.Text == "13")
            {
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                // For 3 × 4.00 at 13 with no discount, nk is 12.00 and 12.00 × 13 / 100 = 1.56 is
                // added to txt13.
                decimal x31 = nk * num31 / 100;

                decimal num3 = Convert.ToDecimal(txt13.Text);

                decimal num4 = num3 + x31;
                txt13.Text = num4.ToString("0.00");



            }


            if (txtTaxRate.Text == "24.00" || txtTaxRate.Text == "24")
            {
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                // For 2 × 12.50 at 24 with 10 %, 22.50 × 24 / 100 = 5.40 is added to txt24.
                decimal x31 = nk * num31 / 100;

                decimal num3 = Convert.ToDecimal(txt24.Text);

                decimal num4 = num3 + x31;
                txt24.Text = num4.ToString("0.00");




            }


            // A zero rate adds 0, so txt0 is only rewritten in two-decimal form.
            if (txtTaxRate.Text == "0.00" || txtTaxRate.Text == "0")
            {
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                decimal x31 = nk * num31 / 100;

                decimal num3 = Convert.ToDecimal(txt0.Text);

                decimal num4 = num3 + x31;
                txt0.Text = num4.ToString("0.00");

            }

            // 9 % VAT goes into txt13, the box shared with 13 %, and label58 and label60 get the
            // texts "9%" and "17%". For 10.00 at 9 with no discount, 0.90 is added to txt13.
            if (txtTaxRate.Text == "9.00" || txtTaxRate.Text == "9")
            {
                label58.Text = "9%";
                label60.Text = "17%";
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                decimal x31 = nk * num31 / 100;

                decimal num3 = Convert.ToDecimal(txt13.Text);

                decimal num4 = num3 + x31;

                txt13.Text = num4.ToString("0.00");

            }
            // 17 % VAT goes into txt24, the box shared with 24 %, and the two labels get the same
            // texts as in the 9 % block.
            if (txtTaxRate.Text == "17.00" || txtTaxRate.Text == "17")
            {
                label60.Text = "17%";
                label58.Text = "9%";
                decimal num1 = Convert.ToDecimal(txtPrice.Text);
                decimal num2 = Convert.ToDecimal(txtQuantity.Text);
                decimal nk = num1 * num2 * (100 - ekptp) / 100;

                decimal num31 = Convert.ToDecimal(txtTaxRate.Text);




                decimal x31 = nk * num31 / 100;

                decimal num3 = Convert.ToDecimal(txt24.Text);

                decimal num4 = num3 + x31;

                txt24.Text = num4.ToString("0.00");

            }
        }

        /// <summary>
        /// The product search needs a customer first, using the same button2 caption test as
        /// Button1_Click.
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            if (button2.Text == "Eπιλογή Πελάτη")
            {

                MessageBox.Show("Παρακαλώ Επιλέξτε Πρώτα ένα Πελάτη..!!", "Δεν έχετε επιλέξει Πελάτη Τιμολόγησης !!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            SearchProductInvoice frm2 = new SearchProductInvoice();

            // On OK, the picked product's code, name, price, rate and quantity go into the entry
            // boxes, with MONMETR and TMIMA going into comboBox1 and comboBox3, for Button1_Click
            // to add. Any other result leaves the boxes as they were. Commas in price or rate are
            // turned into dots later by Button1_Click.
            if (frm2.ShowDialog() == DialogResult.OK)
            {
                lblkwdikos.Text = frm2.KWDIKOS;
                txtProductName.Text = frm2.PRODUCTNAME;
                txtPrice.Text = frm2.PRICE;
                txtTaxRate.Text = frm2.POSFPA;
                txtQuantity.Text = frm2.QUANTITY;
                comboBox1.Text = frm2.MONMETR;
                comboBox3.Text = frm2.TMIMA;

            }
        }

        /// <summary>
        /// A new Leitourgies form opens on every click, without blocking this one.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            Leitourgies frm = new Leitourgies();
            frm.Show();
        }


        /// <summary>
        /// The next number is the row count of tbl_InvoicePOSNo plus one, so with 41 rows it is 42
        /// and an empty table gives 1. It goes to both _CurrentInvoiceNumber and textBox17. Each
        /// autonumber method below does the same on its own table, with a different series text.
        /// </summary>
        public void autonumber() //Τιμολόγιο Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvPOSNo) FROM tbl_InvoicePOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            // textBox18 ends up holding the Seira value from the application settings, the last of
            // these three writes.
            textBox18.Text = InvNo.ToString();

            textBox18.Text = Ektipotes.seira1;

            textBox18.Text = zallelio.Properties.Settings.Default.Seira;
        }

        /// <summary>
        /// The same count-plus-one numbering runs on tbl_TimPolNo, with the series box set to "0".
        /// </summary>
        public void autonumber21() //Τιμολόγιο Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_TimPolNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "0";

        }

        /// <summary>
        /// The series text is the literal "  .", leading spaces included.
        /// </summary>
        public void autonumber20() //Τιμολόγιο Πώλησης-Δελτ.Αποστ.--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_TimPolDeltApPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "  .";

        }

        /// <summary>
        /// Here and in autonumber3 to autonumber5 the series is copied from a label (lbl50 to
        /// lbl53), so that label must hold the series before the call.
        /// </summary>
        public void autonumber2() //Δελτίο Αποστολής--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_DeltApPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = lbl50.Text;

        }

        public void autonumber3()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_PistTimDeltApPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = lbl51.Text;

        }

        public void autonumber4()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodParPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = lbl52.Text;

        }

        public void autonumber5()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_TimParPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = lbl53.Text;

        }

        /// <summary>
        /// The fixed series "ΠΤΠ" goes with the count of tbl_PistTimParPOSNo.
        /// </summary>
        public void autonumber6()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_PistTimParPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "ΠΤΠ";

        }

        /// <summary>
        /// autonumber7 to autonumber11 all write "." as the series; only the counted table differs.
        /// </summary>
        public void autonumber7()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_AkyrTimParYphrPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = ".";

        }

        public void autonumber8() //Προσφορά--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ProsforaPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = ".";

        }


        public void autonumber9() //Είσπραξη--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodEisprPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = ".";

        }

        public void autonumber10() //Ακύρωση Τιμολ.& Δελτ.Αποστ.--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_AkyrTimPolDeltApPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = ".";

        }


        public void autonumber11() //Λιανικής Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = ".";

        }

        /// <summary>
        /// This counts tbl_TimParPOSBNo and writes the series "B".
        /// </summary>
        public void autonumber12()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_TimParPOSBNo", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "B";

        }

        /// <summary>
        /// The three E0x variants count separate tables ending in 1, 2 and 3, so each series keeps
        /// its own sequence starting from 1.
        /// </summary>
        public void autonumbere01() //Λιανικής Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo1", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "E01";

        }

        public void autonumbere02() //Λιανικής Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo2", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "E02";

        }


        public void autonumbere03() //Λιανικής Πώλησης--POS
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            conn.Open();
            SqlCommand cmd = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo3", conn);

            int nextval = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
            conn.Close();

            _CurrentInvoiceNumber = nextval;
            textBox17.Text = nextval.ToString();


            textBox18.Text = "E03";

        }




    }
}
