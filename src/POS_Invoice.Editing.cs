/*
 * Keeps a point-of-sale invoice form's figures in step as lines are removed, discounts are typed
 * and the screen is cleared, and sends the finished invoice XML to the myDATA web service. The
 * form's text boxes are the shared state: txtSubtotal holds the net sum, txt6, txt13, txt24 and
 * txt0 hold VAT per bucket, textBox19 their sum, label12 the item count and txtTotal the amount
 * due, and several handlers read each other's output from them. Writing txtDiscount or
 * txtDiscountEuro re-enters their TextChanged handlers, which rebuild txtTotal from subtotal plus
 * VAT, and the subtotal and total handlers reformat to two decimals. The autonumbere methods pick
 * the next number of a series from a row count. MakeRequest posts BODY.xml, logs the reply and
 * keeps the returned mark in invoiceMark, which SaveMark later writes to the newest tbl_invoiceRep
 * row, so SaveMark must run after that row is saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        /// <summary>
        /// Shows the next number of series E04 as the row count of tbl_ApodLianPolPOSNo4 plus one.
        /// An empty table gives 1, and 41 rows give 42. Nothing is written to the table here, so
        /// calling it twice before a row is saved shows the same number both times.
        /// </summary>
        public void autonumbere04()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo4", connection);
            // COUNT(InvNo) counts only rows whose InvNo is not NULL, and returns 0 rather than
            // NULL on an empty table, so the conversion always gets a number.
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            // _CurrentInvoiceNumber keeps the same number that textBox17 shows, and textBox18
            // shows the series code.
            _CurrentInvoiceNumber = count;

          
            textBox17.Text = count.ToString();
            textBox18.Text = "E04";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E05 and table tbl_ApodLianPolPOSNo5.
        /// </summary>
        public void autonumbere05()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo5", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;

          
            textBox17.Text = count.ToString();
            textBox18.Text = "E05";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E06 and table tbl_ApodLianPolPOSNo6.
        /// </summary>
        public void autonumbere06()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo6", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;

    
            textBox17.Text = count.ToString();
            textBox18.Text = "E06";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E07 and table tbl_ApodLianPolPOSNo7.
        /// </summary>
        public void autonumbere07()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo7", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;

    
            textBox17.Text = count.ToString();
            textBox18.Text = "E07";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E08 and table tbl_ApodLianPolPOSNo8.
        /// </summary>
        public void autonumbere08()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo8", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E08";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E09 and table tbl_ApodLianPolPOSNo9.
        /// </summary>
        public void autonumbere09()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo9", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E09";
        }

        /// <summary>
        /// From this series on, the code keeps the zero after the E. Series 10 shows as E010, while
        /// its table is tbl_ApodLianPolPOSNo10.
        /// </summary>
        public void autonumbere010()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo10", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E010";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E011 and table tbl_ApodLianPolPOSNo11.
        /// </summary>
        public void autonumbere011()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo11", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E011";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E012 and table tbl_ApodLianPolPOSNo12.
        /// </summary>
        public void autonumbere012()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo12", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E012";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E013 and table tbl_ApodLianPolPOSNo13.
        /// </summary>
        public void autonumbere013()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo13", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E013";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E014 and table tbl_ApodLianPolPOSNo14.
        /// </summary>
        public void autonumbere014()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo14", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E014";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E015 and table tbl_ApodLianPolPOSNo15.
        /// </summary>
        public void autonumbere015()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo15", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E015";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E016 and table tbl_ApodLianPolPOSNo16.
        /// </summary>
        public void autonumbere016()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo16", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E016";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E017 and table tbl_ApodLianPolPOSNo17.
        /// </summary>
        public void autonumbere017()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo17", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E017";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E018 and table tbl_ApodLianPolPOSNo18.
        /// </summary>
        public void autonumbere018()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo18", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E018";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E019 and table tbl_ApodLianPolPOSNo19.
        /// </summary>
        public void autonumbere019()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo19", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E019";
        }

        /// <summary>
        /// Same steps as autonumbere04, for series E020 and table tbl_ApodLianPolPOSNo20.
        /// </summary>
        public void autonumbere020()
        {
            SqlConnection connection = new SqlConnection(myconnstrng);
            connection.Open();
            SqlCommand cmdCount1 = new SqlCommand("SELECT Count(InvNo) FROM tbl_ApodLianPolPOSNo20", connection);
            int count = Convert.ToInt32(cmdCount1.ExecuteScalar());
            connection.Close();
            count++;
            _CurrentInvoiceNumber = count;


            textBox17.Text = count.ToString();
            textBox18.Text = "E020";
        }

        /// <summary>
        /// Takes the line loaded in the entry boxes out of the subtotal, item count, VAT buckets
        /// and total. It then deletes each selected grid row and resets the entry boxes for a new
        /// line.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            // The line to take out is the one in the entry boxes; with them cleared there is none.
            if (txtPrice.Text == "" | txtQuantity.Text == "")
            {
                MessageBox.Show("Δεν έχετε καταχωρήσει όλα τα Πεδία Είδους.... Παρακαλούμε συμπληρώστε όλα τα στοιχεία του Είδους και ξαναπροσπαθήστε !!", "* Ελλιπής Καταχώρηση Πεδίων !! *", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string ProductName = txtProductName.Text;
            // decimal.Parse throws FormatException on text that is not a number, which ends the
            // handler before any box has changed.
            Decimal Price = decimal.Parse(txtPrice.Text);
            Decimal quantity = decimal.Parse(txtQuantity.Text);
            string TaxRate = txtTaxRate.Text;
            string Erga = comboBox1.Text;

            // Subtotal and item count are worked out once, before the loop, and then written back
            // for every selected row. This means only the single line loaded in the text boxes is
            // taken out of the totals. An A4+ line added its value after its discount % (columns
            // 7 and 5), and its VAT on that value, so those are what is taken out.
            decimal ekptp = txtPrinter.Text == "A4+" ? Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[5].Value) : 0;
            Decimal linetotal = txtPrinter.Text == "A4+" ? Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[7].Value) : Price * quantity;
            Decimal SubTotal = decimal.Parse(txtSubtotal.Text);
            // For a plain line, price 10.00 and quantity 2 take 20.00 off. SubTotal is written
            // back only inside the loop, so with no selected row the shown subtotal stays as it
            // was.
            SubTotal = SubTotal - linetotal;

            Decimal itms = decimal.Parse(label12.Text);
            // label12 holds the summed quantities, so a line with quantity 2.5 lowers it by 2.5.
            itms = itms - quantity;

            // The rate text must equal one of the listed spellings exactly. Text such as "24.0" or
            // " 24" matches no block, and then no VAT is taken out.
            if (txtTaxRate.Text == "6.00" || txtTaxRate.Text == "6")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                // Line VAT is net (less the line's discount %) times rate over 100. For example,
                // price 10.00, quantity 2 and rate 24 give 20.00 * 24 / 100 = 4.80.
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt6.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt6.Text = NEO_SYNOLO_FPA.ToString("0.00");
            }

            if (txtTaxRate.Text == "13.00" || txtTaxRate.Text == "13")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                // With price 10.00, quantity 2 and a line discount of 10, the net is 20.00 * 90 /
                // 100 = 18.00, and the VAT taken out at 13 is 2.34.
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt13.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt13.Text = NEO_SYNOLO_FPA.ToString("0.00");
            }
            if (txtTaxRate.Text == "24.00" || txtTaxRate.Text == "24")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt24.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt24.Text =  NEO_SYNOLO_FPA.ToString("0.00");
            }
            // At rate 0 the computed VAT is always 0, so this block only rewrites txt0 with two
            // decimals.
            if (txtTaxRate.Text == "0.00" || txtTaxRate.Text == "0")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt0.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt0.Text = NEO_SYNOLO_FPA.ToString("0.00");
            }
            // Rate 9 has no box of its own, so its VAT is taken out of txt13.
            if (txtTaxRate.Text == "9.00" || txtTaxRate.Text == "9")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt13.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt13.Text =  NEO_SYNOLO_FPA.ToString("0.00");
            }
            // Rate 17 likewise has no box of its own, so its VAT is taken out of txt24.
            if (txtTaxRate.Text == "17.00" || txtTaxRate.Text == "17")
            {
                var PROTOS = Convert.ToDecimal(txtPrice.Text);
                var DIPLOS = Convert.ToDecimal(txtQuantity.Text);
                var GINOMENO = PROTOS * DIPLOS * (100 - ekptp) / 100;
                var SYNTELESTIS = Convert.ToDecimal(txtTaxRate.Text);
                var FPA = (GINOMENO * SYNTELESTIS) / 100;
                var SYNOLO_FPA = Convert.ToDecimal(txt24.Text);
                var NEO_SYNOLO_FPA = SYNOLO_FPA - FPA;
                txt24.Text =  NEO_SYNOLO_FPA.ToString("0.00");
            }


            // The four bucket boxes are read again after the changes above, so textBox19 receives
            // the VAT that is left on the invoice.
            var t = decimal.Parse(txt6.Text);
            var u = decimal.Parse(txt13.Text);
            var a = decimal.Parse(txt24.Text);
            var s = decimal.Parse(txt0.Text);

            var TaxesTotal = t + u + a + s;

            textBox19.Text = TaxesTotal.ToString("0.00");

            var Tax = t + u + a + s;

            // The total is the subtotal shown with the VAT that is left.
            var g = decimal.Parse(txtSubtotal.Text);
            // txtSubtotal still holds the old subtotal here, because SubTotal is written only
            // inside the loop. The discount resets in the loop then recompute txtTotal from the
            // new subtotal.
            var h = g + Tax;

            // Assigning txtTotal fires TxtTotal_TextChanged, which rewrites the value with two
            // decimals.
            txtTotal.Text = h.ToString();

            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {

                // Removing a row from inside a loop over SelectedRows changes that collection
                // while it is being enumerated. The line is taken out of the table the grid shows,
                // with the grid unbound meanwhile (Mono's grid removes only its own row).
                int index = row.Index;
                dataGridView1.DataSource = null;
                // index is the row's position in the grid, and it is used as the position in the
                // bound table, so both must list the lines in the same order.
                dataGridView.Rows.RemoveAt(index);

                // Rebinding makes the grid show the table without the removed line.
                dataGridView1.DataSource = dataGridView;

                // Writing the subtotal fires TxtSubtotal_TextChanged, which formats it as
                // two-decimal text before the discount handlers below read it.
                txtSubtotal.Text = SubTotal.ToString();
                label12.Text = itms.ToString();
                textBox16.Text = "";
                txtProductName.Text = "";
                // Setting 0 fires TxtDiscount_TextChanged. That handler rebuilds txtTotal as the
                // new subtotal plus textBox19 and sets txtDiscountEuro, so any earlier discount is
                // dropped.
                txtDiscount.Text = "0";

                txtPrice.Text = "0.00";
                // The entry boxes go back to the defaults for a new line: price 0.00, rate 24.00
                // and quantity 1.00.
                txtTaxRate.Text = "24.00";
                txtQuantity.Text = "1.00";

                // Clear fires TxtDiscount_TextChanged with empty text, which changes nothing
                // further. Setting 0 right after it recomputes the total once more.
                txtDiscount.Clear();
                txtDiscount.Text = "0";
                txtDiscountEuro.Text = "0.00";

                // The discount handlers already put the VAT into txtTotal.
                Decimal TotalFile = decimal.Parse(txtTotal.Text);

                txtTotal.Text = (TotalFile).ToString();

            }



        }


        /// <summary>
        /// Asks for confirmation, then empties the grid and sets every VAT bucket, the subtotal,
        /// the item count and both discounts back to zero.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Έχετε επιλέξει τον Καθαρισμό Οθόνης..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                txt6.Text = "0.00";
                txt13.Text = "0.00";
                txt24.Text = "0.00";
                txt0.Text = "0.00";
                textBox19.Text = "0.00";

                // The rows are cleared from the bound table, and the table is bound again so the
                // grid shows it empty.
                dataGridView.Rows.Clear();
                dataGridView1.DataSource = dataGridView;

                txtSubtotal.Text = "0";

                // This fires TxtDiscount_TextChanged, which now works from a subtotal and VAT of 0
                // and so sets both the total and the discount amount to 0.
                txtDiscount.Text = "0";
                txtDiscountEuro.Text = "0.00";
                label12.Text = "0.00";
                // Clear fires TxtTotal_TextChanged. Empty text parses as 0, so the box ends up
                // showing 0.00 rather than blank.
                txtTotal.Clear();

                // Repaints the grid and its container so the emptied grid shows at once.
                dataGridView1.Refresh();
                dataGridView1.Parent.Refresh();

            }
            else { }
        }

        /// <summary>
        /// Formats the subtotal with two decimals whenever it changes, using the current culture,
        /// so "12.5" becomes "12.50" and text that is not a number becomes "0.00". Writing the
        /// formatted text re-enters this handler once, and that pass leaves the text as it is, so
        /// no further event follows.
        /// </summary>
        private void TxtSubtotal_TextChanged(object sender, EventArgs e)
        {
            double subtotal;
            double.TryParse(txtSubtotal.Text, out subtotal);
            txtSubtotal.Text = subtotal.ToString("0.00");
        }

        /// <summary>
        /// The discount is a percentage of the subtotal with its VAT. With subtotal 50.00, VAT
        /// 12.00 and 10, the total becomes 55.80 and the amount 6.20.
        /// </summary>
        private void TxtDiscount_TextChanged(object sender, EventArgs e)
        {
            var disper = txtDiscount.Text;

            // Clearing an already empty box leaves its text unchanged, so this raises no further
            // event.
            if (disper == "")
            {
                this.txtDiscount.Clear();
            }
            else
            {
                // The box is parsed as decimal here but as Int32 below. A value like "12.5" still
                // updates the totals first, and only afterwards shows the error message. Text that
                // is no number, such as "-", counts as no discount until then.
                var subtotals = decimal.Parse(txtSubtotal.Text) + decimal.Parse(textBox19.Text);

                decimal discountper;
                decimal.TryParse(txtDiscount.Text, out discountper);
                // A percentage of 0 leaves the total at subtotals, 100 makes it 0, and a negative
                // value such as -10 gives 110 percent of subtotals.
                var discount = (100 - discountper) / 100 * subtotals;
                txtTotal.Text = discount.ToString();

                var disscouteuro = subtotals - discount;
                // Writing the amount fires TxtDiscountEuro_TextChanged, which sets the total to
                // subtotal and VAT minus amount. That gives the same figure as the percentage:
                // 62.00 - 6.20 = 55.80.
                txtDiscountEuro.Text = disscouteuro.ToString();

            }
            if (txtDiscount.Text!="")
            {
                try
                {
                    int Discount = Convert.ToInt32(txtDiscount.Text);
                    // The limit is checked only after the totals have already been recalculated.
                    // Setting the box back to 0 re-enters this handler and restores the totals
                    // without a discount.
                    if (Discount > 100)
                    {
                        MessageBox.Show("Bάλτε μια Έκπτωση μικρότερη του 100..!!", "Μη Έγκυρη Έκπτωση..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDiscount.Text = "0";
                    }

                }
                catch (Exception)
                {

                    // This message appears for text that Convert.ToInt32 cannot read. The box
                    // keeps that text, and the totals computed above stay as they are.
                    MessageBox.Show("ΛΑΘΟΣ ΤΙΜΗ");
                }
            }

            

        }

        /// <summary>
        /// The discount is a fixed amount taken from the subtotal with its VAT. With subtotal
        /// 50.00, VAT 12.00 and 5, the total becomes 57.00.
        /// </summary>
        private void TxtDiscountEuro_TextChanged(object sender, EventArgs e)
        {
            var diseuro = txtDiscountEuro.Text;

            if (diseuro == "")
            {
                this.txtDiscountEuro.Clear();
            }
            else
            {
                // textBox19 is the invoice VAT, so the amount is taken from the total including
                // VAT.
                var subtotals = decimal.Parse(txtSubtotal.Text) + decimal.Parse(textBox19.Text);

                // Text that is no number counts as no discount, and is shown as 0.00 below.
                decimal discounteuro;
                decimal.TryParse(txtDiscountEuro.Text, out discounteuro);
                var discount = subtotals - discounteuro;
                // An amount larger than subtotals gives a negative total, since nothing here
                // limits it.
                txtTotal.Text = discount.ToString();

                double discountamount;
                double.TryParse(txtDiscountEuro.Text, out discountamount);
                // Writing "5" back as "5.00" re-enters this handler, which computes the same total
                // and writes the same text, so the chain stops there.
                txtDiscountEuro.Text = discountamount.ToString("0.00");

            }
        }

        /// <summary>
        /// Keeps txtTotal at two decimals after every write, whichever handler made it, so 55.8
        /// shows as 55.80 and empty or non-numeric text shows as 0.00. The value passes through
        /// double and the current culture on the way.
        /// </summary>
        private void TxtTotal_TextChanged(object sender, EventArgs e)
        {
           
            double cost;
            double.TryParse(txtTotal.Text, out cost);
            txtTotal.Text = cost.ToString("0.00");
        }

        private void TextBox27_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties the entry boxes for the current line and leaves the grid and the totals as they
        /// are.
        /// </summary>
        private void Button12_Click(object sender, EventArgs e)
        {
            txtBarcode.Text = "";
            textBox16.Text = "";
            txtPrice.Text = "";
            txtProductName.Text = "";
            txtTaxRate.Text = "";
            txtQuantity.Text = "";
            comboBox3.Text = "";
        }

        /// <summary>
        /// Moves the grid to its first line and copies that line's cells into the entry boxes:
        /// column 0 to the name, 1 to the price, 2 to the rate, 3 to comboBox3 and 4 to the
        /// quantity.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            int _row = 0;

            dataGridView1.CurrentCell = dataGridView1.Rows[_row].Cells[0];

            // With no lines, row 0 is either absent or the empty new-row line with null values,
            // and either way this statement throws.
            txtProductName.Text = dataGridView1.Rows[_row].Cells[0].Value.ToString();
            txtPrice.Text = dataGridView1.Rows[_row].Cells[1].Value.ToString();
            txtTaxRate.Text = dataGridView1.Rows[_row].Cells[2].Value.ToString();
            txtQuantity.Text = dataGridView1.Rows[_row].Cells[4].Value.ToString();
            comboBox3.Text = dataGridView1.Rows[_row].Cells[3].Value.ToString();
        }

        private void Button6_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Moves down one row, staying in the current column. Math.Min keeps the index at
                // the last line instead of running onto the grid's empty new-row placeholder.
                dataGridView1.CurrentCell = dataGridView1.Rows[Math.Min(dataGridView1.CurrentRow.Index + 1, dataGridView1.Rows.Count - 2)].Cells[dataGridView1.CurrentCell.ColumnIndex];
                // The row reached is kept in the form's RowIndex field. On the last line the index
                // does not move, so the same line is loaded again.
                RowIndex = dataGridView1.CurrentRow.Index;


                txtProductName.Text = dataGridView1.Rows[RowIndex].Cells[0].Value.ToString();
                txtPrice.Text = dataGridView1.Rows[RowIndex].Cells[1].Value.ToString();
                txtTaxRate.Text = dataGridView1.Rows[RowIndex].Cells[2].Value.ToString();
                txtQuantity.Text = dataGridView1.Rows[RowIndex].Cells[4].Value.ToString();
                comboBox3.Text = dataGridView1.Rows[RowIndex].Cells[3].Value.ToString();
            }

        }

        /// <summary>
        /// Moves up one line in the current column and loads it into the entry boxes, in the same
        /// way Button6 moves down.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Math.Max keeps the index at 0 on the first line, so pressing again reloads that
                // same line.
                dataGridView1.CurrentCell = dataGridView1.Rows[Math.Max(dataGridView1.CurrentRow.Index - 1, 0)].Cells[dataGridView1.CurrentCell.ColumnIndex];
                RowIndex = dataGridView1.CurrentRow.Index;

                txtProductName.Text = dataGridView1.Rows[RowIndex].Cells[0].Value.ToString();
                txtPrice.Text = dataGridView1.Rows[RowIndex].Cells[1].Value.ToString();
                txtTaxRate.Text = dataGridView1.Rows[RowIndex].Cells[2].Value.ToString();
                txtQuantity.Text = dataGridView1.Rows[RowIndex].Cells[4].Value.ToString();
                comboBox3.Text = dataGridView1.Rows[RowIndex].Cells[3].Value.ToString();


            }
        }

        /// <summary>
        /// Goes to the last real line, because Rows.Count - 2 skips the new-row line at the end.
        /// With only that line in the grid the index is -1, and the lookup throws.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            int _row = dataGridView1.Rows.Count - 2;

            dataGridView1.CurrentCell = dataGridView1.Rows[_row].Cells[0];

            txtProductName.Text = dataGridView1.Rows[_row].Cells[0].Value.ToString();
            txtPrice.Text = dataGridView1.Rows[_row].Cells[1].Value.ToString();
            txtTaxRate.Text = dataGridView1.Rows[_row].Cells[2].Value.ToString();
            txtQuantity.Text = dataGridView1.Rows[_row].Cells[4].Value.ToString();
            comboBox3.Text = dataGridView1.Rows[_row].Cells[3].Value.ToString();
        }
        public void SetAfmEkdoti(string afm)
        {
            lblafmekdoti.Text = afm;
        }

        /// <summary>
        /// Posts the XML in BODY.xml to the configured urlMyDATA, with the user id and subscription
        /// key headers taken from settings. The reply body is read but not kept. PostAsync does not
        /// throw on an error status, so a caller learns of a failure only from exceptions such as
        /// network errors.
        /// </summary>
        private static async Task DoRequest()
        {
            using (HttpClient Client = new HttpClient())
            {
                Client.DefaultRequestHeaders.Add("aade-user-id", Properties.Settings.Default.SubscriptionName);
                Client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", Properties.Settings.Default.PrimaryKey);

                // XDocument.Load throws if the file is absent or is not well-formed XML, and this
                // happens before any request is made.
                var xDoc = XDocument.Load(@"C:\myDATA\BODY.xml");

                var xmlMyData = xDoc.ToString();

                var content = new StringContent(xmlMyData, Encoding.UTF8, "application/xml");

                string url = Properties.Settings.Default.urlMyDATA + HttpUtility.ParseQueryString(string.Empty);

                try
                {
                    var response = await Client.PostAsync(Properties.Settings.Default.urlMyDATA, content);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync();
                    }
                }
                catch (Exception)
                {
                    throw;
                }
               
            }

        }
        // The mark myDATA gave the document being issued, until SaveMark stores it.
        string invoiceMark = "";

        /// <summary>
        /// Writes the mark of a transmitted document to its tbl_invoiceRep row, the one with the
        /// highest Αριθμός once button9 has inserted it.
        /// </summary>
        private void SaveMark()
        {
            if (invoiceMark != "")
            {
                try
                {
                    SqlConnection conn = new SqlConnection(myconnstrng);
                    conn.Open();
                    // The target row is whichever has the highest Αριθμός at the moment of the
                    // update. If another row is inserted first, the mark lands on that row
                    // instead.
                    SqlCommand cmd = new SqlCommand("update tbl_invoiceRep set ΜΑΡΚ = @mark where Αριθμός = (select  max(inv.Αριθμός) from tbl_invoiceRep inv)", conn);
                    cmd.Parameters.AddWithValue("@mark", invoiceMark);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
                catch {}
                // The mark is cleared even when the update failed, so it is written at most once,
                // and a later call does nothing until MakeRequest sets a new one.
                invoiceMark = "";
            }
        }

        /// <summary>
        /// Sends the invoice XML from BODY.xml and acts on the reply. On success it keeps the
        /// returned mark for SaveMark and shows it; on any error status it lists the errors.
        /// </summary>
        private async Task MakeRequest()
        {
            // BODY.xml is loaded before the try, so an absent or malformed file throws to the
            // caller without being logged to Receipt.txt.
            var xDoc = XDocument.Load(@"C:\myDATA\BODY.xml");

            var xmlMyData = xDoc.ToString();
            // The client is disposed in the finally block on every path that enters the try.
            var client = new HttpClient();
            var queryString = HttpUtility.ParseQueryString(string.Empty);

            try
            {
                string username = Properties.Settings.Default.SubscriptionName;
                string primarykey = Properties.Settings.Default.PrimaryKey;
                string url = Properties.Settings.Default.urlMyDATA;
                // Request headers
                client.DefaultRequestHeaders.Add("aade-user-id", username.ToString());
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", primarykey.ToString());
                // The query string is empty, so the request goes to urlMyDATA as configured.
                string uri = url + queryString;
                // The XML is sent as UTF-8 bytes with an application/xml content type.
                byte[] byteData = Encoding.UTF8.GetBytes(xmlMyData.ToString());
                using (var content = new ByteArrayContent(byteData))
                {
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/xml");
                    var response = await client.PostAsync(uri, content);

                    string result = "";
                    // The body is read whatever the status code, so error replies are logged too.
                    result = await response.Content.ReadAsStringAsync();

                    // Every reply is appended to Receipt.txt, which serves as a running log
                    // written in code page 1253.
                    using (StreamWriter SW1 = new StreamWriter(File.Open(@"C:\myDATA\Receipt.txt", FileMode.Append), Encoding.GetEncoding(1253)))
                    {
                        SW1.WriteLine(string.Format(result.ToString()));
                        SW1.Close();
                    }

                    // Success.txt is a scratch file: the reply is appended, read back and parsed,
                    // and the file is emptied at the end of this block.
                    using (StreamWriter SW2 = new StreamWriter(File.Open(@"C:\myDATA\Success.txt", FileMode.Append), Encoding.GetEncoding(1253)))
                    {
                        SW2.WriteLine(string.Format(result.ToString()));
                        SW2.Close();
                    }

                    string successFile = @"C:\myDATA\Success.txt";

                    // Splitting on the XML declaration and taking the last piece keeps only the
                    // newest reply if older ones were left in the file. For example, "<?xml a<?xml
                    // b" splits into "", " a" and " b", and " b" is kept.
                    var filecontent = File.ReadAllText(successFile).Split(new string[] { "<?xml" }, StringSplitOptions.None);

                    string logXml = filecontent?.Last();

                    XmlDocument xmlSuccess = new XmlDocument();

                    // The split removed the declaration, so it is put back here. If a reply has no
                    // declaration, the whole text gets this prefix and LoadXml throws into the
                    // catch below.
                    xmlSuccess.LoadXml("<?xml " + logXml);

                    if (response != null)
                    {
                        switch (response.StatusCode)
                        {
                            case System.Net.HttpStatusCode.OK:
                                // Only the first statusCode element is read, so when a reply holds
                                // several results the first one decides the branch.
                                string statuscode = xmlSuccess.GetElementsByTagName("statusCode")[0].InnerText;
                                switch (statuscode)
                                {
                                    case "Success"://Transmission Ok
                                        string uid = xmlSuccess.GetElementsByTagName("invoiceUid")[0].InnerText;
                                        string mark = xmlSuccess.GetElementsByTagName("invoiceMark")[0].InnerText;
                                        // qrUrl is a form field, so it stays available after this
                                        // call returns.
                                        this.qrUrl = xmlSuccess.GetElementsByTagName("qrUrl")[0].InnerText;
                                        // button9 saves the document's tbl_invoiceRep row after
                                        // this reply, so SaveMark writes the mark once it has.
                                        invoiceMark = mark;

                                        MessageBox.Show("Το Παραστατικό Διαβιβάστηκε Επιτυχώς στο myDATA της ΑΑΔΕ με τα Παρακάτω Στοιχεία Σήμανσης :\r\n\r\n" + statuscode + "\r\n\r\n UID :" + uid + "\r\n\r\n(Μ.ΑΡ.Κ.) : " + mark + "\r\n---------------------------------------------------------------------\r\n\r\n" + "Νόμιμος Διαβιβαστής : Contoso Transmit Services".ToString(), "Επιτυχής Διαβίβαση στα Ηλεκτρονικά Βιβλία - (myDATA)", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        break;
                                    case "ValidationError"://error validations
                                    case "TechnicalError":
                                    case "XMLSyntaxError":
                                        StringBuilder errorMsg = new StringBuilder();
                                        // Each errors element's children are error entries. Each
                                        // entry must carry message and code elements, or the [0]
                                        // lookup returns null and InnerText throws.
                                        foreach (XmlElement error in xmlSuccess.GetElementsByTagName("errors"))
                                        {
                                            foreach (XmlElement node in error.ChildNodes)
                                            {
                                                errorMsg.Append("-" + node.GetElementsByTagName("message")[0].InnerText + ". Code:" + node.GetElementsByTagName("code")[0].InnerText + Environment.NewLine);
                                            }
                                        }
                                        MessageBox.Show(errorMsg.ToString(), "Προσοχή!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        break;
                                }
                                break;
                            // The Created and Accepted bodies are parsed like the others. Status
                            // codes such as 400 or 401 match no case and show nothing.
                            case System.Net.HttpStatusCode.Created:
                                MessageBox.Show(xmlSuccess.GetElementsByTagName("message")[0].InnerText, "Διαβίβαση στα Ηλεκτρονικά Βιβλία - (myDATA)", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                break;
                            case System.Net.HttpStatusCode.Accepted:
                                break;
                        }
                    }
                    // File.Create truncates Success.txt to empty and Close releases it for the
                    // next reply. An exception before this point leaves the reply in the file.
                    File.Create(@"C:\myDATA\Success.txt").Close();
                }
            }
            catch (Exception e)
            {
                // Any failure while sending, parsing or showing the reply is appended to
                // Receipt.txt and shown to the user.
                using (StreamWriter SW1 = new StreamWriter(File.Open(@"C:\myDATA\Receipt.txt", FileMode.Append), Encoding.GetEncoding(1253)))
                {
                    SW1.WriteLine(string.Format(e.ToString()));
                    SW1.Close();
                }
                // Only the message is shown to the user, while the full exception text, stack
                // trace included, goes to Receipt.txt.
                MessageBox.Show(e.Message);
            }
            finally
            {
                client.Dispose();
            }
        }
    }
}
