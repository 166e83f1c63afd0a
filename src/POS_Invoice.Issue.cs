/*
 * Issues one sales document from the point-of-sale form when Button4 is clicked. It totals the
 * four VAT grids, requires a chosen customer and at least one sale line, and loads the customer's
 * previous balance if its label is empty. The mode in txtPrinter.Text ("WWW", empty, "A4" or
 * "A4+") then picks the path. Within a mode, the exact document type in comboBox4 picks a
 * numbering routine, a number table, the balance change and, for some types, an XML build followed
 * by the awaited MakeRequest. Stock, balances and sales logs are written through SqlCommand, and
 * the form is cleared for the next sale.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DGVPrinterHelper;
using zallelio.BLL;

namespace zallelio.UI
{
    // this is POS invoice as main sales facility
    public partial class POS_Invoice : Form
    {
        /// <summary>
        /// Runs on the UI thread as an async void Click handler. Each await of MakeRequest hands
        /// control back to the message loop, and the rest of the method continues on the UI thread,
        /// so form controls can be read and written after the await. An exception thrown outside
        /// the try blocks (from parsing, SQL or file access) stops the method part-way. Rows
        /// written before that point stay written, and the form is not reset.
        /// </summary>
        private async void Button4_Click(object sender, EventArgs e)

        {
            // The customer check reads only button2's caption: the placeholder caption or empty
            // text means no customer was picked. The customer fields used later, such as lblafm
            // and lbldieythinsi, are not checked here, so they hold whatever text was last put in
            // them.
            if (button2.Text == "Eπιλογή Πελάτη" || button2.Text == "")
            {
                // Warns and returns at once. None of the resets at the end of the method run, so
                // the grids, totals and VAT fields stay exactly as the user left them.
                MessageBox.Show("Παρακαλώ επιλέξτε πρώτα ένα Πελάτη..!!", "Δεν έχετε επιλέξει Πελάτη Τιμολόγησης !!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            else
            {
                // Each of the four VAT grids is summed over column 5 into its own label.
                // Convert.ToDecimal turns a null cell into 0, so empty cells add nothing. A cell
                // holding text that is not a number throws a FormatException before any record is
                // written. Example: column 5 values 10.00 and 2.50 in dgv6 give lbl6 the text
                // "12.50".
                decimal sum6 = 0;
                for (int i = 0; i < dgv6.Rows.Count; i++)// reads each row down to countrows
                {
                    sum6 = sum6 + Convert.ToDecimal(dgv6.Rows[i].Cells[5].Value);
                }
                // Only lbl6 is formatted with "0.00". The other three labels use plain ToString,
                // so their decimal places follow the scale of the summed values: 10.5 plus 2 shows
                // "12.5", while 10.50 plus 2.00 shows "12.50".
                lbl6.Text = sum6.ToString("0.00");

                decimal sum13 = 0;
                for (int i = 0; i < dgv13.Rows.Count; i++)// reads each row down to countrows
                {
                    sum13 = sum13 + Convert.ToDecimal(dgv13.Rows[i].Cells[5].Value);
                }
                lbl13.Text = sum13.ToString();

                decimal sum24 = 0;
                for (int i = 0; i < dgv24.Rows.Count; i++)// reads each row down to countrows
                {
                    sum24 = sum24 + Convert.ToDecimal(dgv24.Rows[i].Cells[5].Value);
                }
                lbl24.Text = sum24.ToString();
                decimal sum0 = 0;
                for (int i = 0; i < dgv0.Rows.Count; i++)// reads each row down to countrows
                {
                    sum0 = sum0 + Convert.ToDecimal(dgv0.Rows[i].Cells[5].Value);
                }
                lbl0.Text = sum0.ToString();

                // label62 and label63 are hidden before any other check. They stay hidden even
                // when the empty-grid warning below stops the issue.
                label62.Visible = false;
                label63.Visible = false;
                // The four VAT text boxes must hold numbers. decimal.Parse uses the current
                // culture and throws a FormatException on empty or non-numeric text, which ends
                // the handler before the customer lookup. All four boxes are set back to "0.00" at
                // the end of the method, so they parse on the next click.
                decimal T6 = decimal.Parse(txt6.Text);
                decimal T13 = decimal.Parse(txt13.Text);
                decimal T24 = decimal.Parse(txt24.Text);
                decimal T0 = decimal.Parse(txt0.Text);
                // The previous balance is loaded only when its label is empty. Once the label
                // holds any text, this method keeps that text. The label is first set to "0.00",
                // so a customer with no row in tbl_customers, or a failed query, leaves a balance
                // of 0.00 that the later balance arithmetic can parse.
                if (lblproigypol.Text == "")
                {
                    lblproigypol.Text = "0.00";
                    string afm = lblafm.Text;
                    // A new connection is built from myconnstrng for this lookup. It is closed in
                    // the finally block, so a failed query does not leave it open.
                    SqlConnection conn = new SqlConnection(myconnstrng);
                    DataTable dt = new DataTable();
                    try
                    {
                        conn.Open();
                        String query11 = "SELECT Υπόλοιπο FROM tbl_customers WHERE ΑΦΜ =@afm";
                        SqlCommand cmd3 = new SqlCommand(query11, conn);
                        cmd3.Parameters.AddWithValue("@afm", afm);

                        SqlDataAdapter sda1 = new SqlDataAdapter(cmd3);
                        sda1.Fill(dt);
                        SqlDataReader dr1 = cmd3.ExecuteReader();
                        // If several rows share that ΑΦΜ, the loop leaves the last one read in the
                        // label. With no rows, the "0.00" set above stays in place.
                        while (dr1.Read())
                        {
                            lblproigypol.Text = dr1["Υπόλοιπο"].ToString();
                        }
                        dr1.Close();
                        // lblsxetikaparastatika is cleared only when the lookup finished without
                        // an exception. After an exception, the catch shows the message and the
                        // label keeps its text.
                        lblsxetikaparastatika.Text = "";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // Closing the connection here also ends any reader still open on it,
                        // whether the lookup completed or not.
                        conn.Close();
                    }
                }

                // The grid always keeps its last row out of the sale, as the Count - 1 loops below
                // show, so a grid of no rows or only that one holds no line.
                if (dataGridView1.Rows.Count - 1 <= 0)
                {
                    // With no sale line, this warning is the only action: no number is taken and
                    // nothing is written. The VAT boxes, rate captions and destination caption at
                    // the end of the method are still reset.
                    MessageBox.Show("Παρακαλώ Εισάγετε ένα Προιόν/Υπηρεσία..!!", "Κενή Τιμολόγηση", MessageBoxButtons.OK,
                      MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }

                else if (button2.Text == "Eπιλογή Πελάτη")
                {

                    MessageBox.Show("Παρακαλώ Εισάγετε τα στοιχεία του Πελάτη.", "Κενό Πεδίο", MessageBoxButtons.OK,
                      MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }

                else
                {
                    // When the metasximatismos setting is "1", the rows of the document identified
                    // by EnergaParastatika's AFM, seira and arithmos are deleted from
                    // tbl_ProdRepInvoice and tbl_invoiceRep before anything new is written. Each
                    // delete has its own try and finally, so a failure in the first is shown in a
                    // message box and the second still runs.
                    if (Properties.Settings.Default.metasximatismos == "1")
                    {

                        SqlConnection connect1 = new SqlConnection(myconnstrng);

                        DataTable dt = new DataTable();
                        try
                        {
                            string AFM = EnergaParastatika.AFM;
                            string seira = EnergaParastatika.seira;
                            int arithmos = EnergaParastatika.arithmos;
                            connect1.Open();
                            string del = "DELETE  FROM tbl_ProdRepInvoice WHERE ΑΦΜ =@afm AND Αριθμός_Παραστατικού =@arithmos AND Σειρά =@seira";
                            SqlCommand cmd1 = new SqlCommand(del, connect1);
                            cmd1.Parameters.AddWithValue("@afm", AFM);
                            // arithmos is an int but is sent as text. This is the same form the
                            // inserts below use when they store Αριθμός_Παραστατικού from
                            // Convert.ToString(_CurrentInvoiceNumber).
                            cmd1.Parameters.AddWithValue("@arithmos", arithmos.ToString());
                            cmd1.Parameters.AddWithValue("@seira", seira);

                            SqlDataAdapter sda1 = new SqlDataAdapter(cmd1);
                            sda1.Fill(dt);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                        }

                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            connect1.Close();
                        }

                        SqlConnection connect = new SqlConnection(myconnstrng);

                        DataTable dt1 = new DataTable();
                        try
                        {
                            // The same three static values are read again for the second table, so
                            // both deletes target the same document.
                            string AFM1 = EnergaParastatika.AFM;
                            string seira1 = EnergaParastatika.seira;
                            int arithmos1 = EnergaParastatika.arithmos;
                            connect.Open();

                            string del1 = "DELETE FROM tbl_invoiceRep WHERE ΑΦΜ =@afm AND Αριθμός_Παραστατικού =@arithmos AND Σειρά =@seira";
                            SqlCommand cmd1 = new SqlCommand(del1, connect);
                            cmd1.Parameters.AddWithValue("@afm", AFM1);
                            cmd1.Parameters.AddWithValue("@arithmos", arithmos1.ToString());
                            cmd1.Parameters.AddWithValue("@seira", seira1);

                            SqlDataAdapter sda1 = new SqlDataAdapter(cmd1);
                            sda1.Fill(dt1);
                            SqlDataReader dr1 = cmd1.ExecuteReader();
                        }

                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            connect.Close();
                        }

                        // The flag is cleared and saved right after the two deletes, whether they
                        // succeeded or not, so the next document issued deletes nothing. Save
                        // writes the settings to storage, so the cleared value also holds after
                        // the program restarts.
                        Properties.Settings.Default.metasximatismos = "";
                        Properties.Settings.Default.Save();
                    }


                    // A document that is not transmitted, or whose transmission fails, gets no QR
                    // code or mark left over from an earlier document.
                    qrUrl = "";
                    invoiceMark = "";

                    // Mode "WWW" writes the sale to a text file of pipe-separated records, opened
                    // in append mode under C:\Aclas. This mode always numbers from autonumber and
                    // tbl_InvoicePOSNo, whatever document type comboBox4 shows. It records the
                    // header through akdal.Insert, not tbl_invoiceRep, and writes no rows to
                    // tbl_ProdRepInvoice.
                    if (txtPrinter.Text == "WWW")
                    {
                        // decimal.Parse throws a FormatException if the subtotal is not a number,
                        // before the file is opened. s and s1 take copies of the current discount
                        // and subtotal text.
                        decimal subb = decimal.Parse(txtSubtotal.Text);
                        string s = txtDiscount.Text;
                        string s1 = txtSubtotal.Text;
                        // A subtotal of exactly "0" clears the discount text. Any other text,
                        // "0.00" included, takes the else path, which needs a value in column 2 of
                        // the first grid row or throws a NullReferenceException. txtTax then shows
                        // that first line's VAT rate, even when other lines carry different rates.
                        if (s1 == "0")
                        {
                            txtDiscount.Text = "";

                        }
                        else
                        {
                            txtTax.Text = dataGridView1.Rows[0].Cells[2].Value.ToString();
                        }

                        // Windows code page 1253 (Greek) is used, so the Greek text in the records
                        // is written as single bytes. FileMode.Append creates the file when it is
                        // missing and adds to its end otherwise. The C:\Aclas folder must already
                        // exist, or File.Open throws.
                        StreamWriter writer = new StreamWriter(System.IO.File.Open(@"C:\Aclas\Invoice.txt", FileMode.Append), Encoding.GetEncoding(1253));

                        var a = dataGridView1.Rows.Count;
                        // The file gets FR first, then an IV and an SI record for each sale line,
                        // then CK|4. Because of append mode, each document's records follow those
                        // of the documents written before it.
                        writer.WriteLine("FR");

                        // The loop stops one short of Rows.Count, so the last grid row is never
                        // written. Example: Rows.Count 4 writes grid rows 0, 1 and 2.
                        for (int j = 0; j < a - 1; j++)
                        {
                            double sum = 0.00;

                            // txtTotal is rewritten with two decimals on each pass. Text that
                            // double.TryParse cannot read becomes 0 and is shown as "0.00".
                            // Example: "12.5" becomes "12.50". The grid has at least one sale line
                            // here, so txtTotal always holds a number by the time the balance
                            // update below parses it.
                            double.TryParse(txtTotal.Text, out sum);
                            txtTotal.Text = sum.ToString("0.00");

                            // The IV record repeats the customer fields (lblafm, lblOnoma,
                            // lblepaggelma, lbldoy, lbldieythinsi, lbltilefono) before every item,
                            // followed by a fixed 0. Field text is written as it stands, so a "|"
                            // inside any of them adds an extra field to the record.
                            writer.WriteLine("IV|" + lblafm.Text + "|" + lblOnoma.Text + "|" + lblepaggelma.Text + "|" + lbldoy.Text + "|" + lbldieythinsi.Text + "|" + lbltilefono.Text + "|0");
                            // Item fields in order: columns 0, 4, 1 and 2 (description, quantity,
                            // price, VAT). An empty cell in any of them throws a
                            // NullReferenceException here.
                            writer.WriteLine("SI|" + dataGridView1.Rows[j].Cells[0].Value.ToString() + "|" + dataGridView1.Rows[j].Cells[4].Value.ToString() + "|" + dataGridView1.Rows[j].Cells[1].Value.ToString() + "|" + dataGridView1.Rows[j].Cells[2].Value.ToString());
                        }

                        writer.WriteLine("CK|4"); // κλειστη ολοκληρωσης παραστατικου
                        // Closing the writer flushes whatever is still buffered and releases the
                        // file. Until then, the file may not yet hold this document's last
                        // records.
                        writer.Close();
                        // The document number is assigned only after the file is closed.
                        // _CurrentInvoiceNumber is the number read below, and its row in the
                        // counter table moves the numbering on for the next document.
                        autonumber();
                        // WWW mode uses this number table for every document type. The "Τιμολόγιο
                        // Πώλησης-Δελτίο Αποστολής" branches of the empty, A4 and A4+ modes also
                        // call autonumber and insert into tbl_InvoicePOSNo, so these documents all
                        // share one number sequence.
                        SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                        sqlCon10.Open();
                        // The number is stored as text in InvPOSNo. The connection is opened just
                        // before the insert and closed right after it.
                        SqlCommand cmdsql10 = new SqlCommand("INSERT INTO tbl_InvoicePOSNo(InvPOSNo)VALUES(@InvNo)", sqlCon10);
                        cmdsql10.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                        cmdsql10.ExecuteNonQuery();
                        sqlCon10.Close();

                        var k = dataGridView1.Rows.Count;
                        for (int m = 0; m < k - 1; m++)// foreach row in the dgv
                        {
                            ak.Αριθμός_Παραστατικού = Convert.ToString(_CurrentInvoiceNumber);
                            ak.Σειρά = textBox18.Text;
                            ak.Επωνυμία_Πελάτη = button2.Text;
                            ak.ΑΦΜ = lblafm.Text;
                            ak.Διεύθυνση = lbldieythinsi.Text;
                            ak.Τύπος_Παραστατικού = comboBox4.Text;
                            ak.Καθαρή_Αξία = decimal.Parse(txtSubtotal.Text);
                            ak.Ποσό_ΦΠΑ = decimal.Parse(textBox19.Text);
                            ak.Σύνολο = decimal.Parse(txtTotal.Text);
                            ak.Ποσότητα = decimal.Parse(label12.Text);
                            // Date and time are joined with a space, as in the other record inserts.
                            ak.Ημερομηνία_Συναλλαγής = string.Format("{0} {1}", dateTimePicker1.Text, label7.Text);
                            ak.ΧΕΙΡΙΣΤΗΣ = lblClerk.Text;

                        }

                        // The result of akdal.Insert only decides whether a warning appears. On
                        // failure, the stock, balance and log updates below still run.
                        bool isSuccess = akdal.Insert(ak);
                        if (isSuccess == true)
                        {
                        }
                        else
                        {
                            MessageBox.Show("Αποτυχία Αποθήκευσης Αντιγράφου στην Βάση Δεδομένων..");
                        }

                        bool x = true;

                        InvoiceDetailBLL ax = new InvoiceDetailBLL();
                        pDAL.DecreaseProduct(ax.Κωδικός_id, ax.Ποσότητα);

                        if (x == true)
                        {


                            // Stock in tbl_Products is lowered once per sale line by the quantity
                            // in column 4, matched where Περιγραφή equals column 0's text. A
                            // description with no product row changes nothing, and one shared by
                            // several rows lowers all of them. Example: Stock 10 and a quantity of
                            // 3 leave 7.
                            SqlConnection sqlCon1 = new SqlConnection(myconnstrng);
                            var j = dataGridView1.Rows.Count; for (int l = 0; l < j - 1; l++)

                            {
                                // The same SqlConnection is opened at the top of every pass and
                                // closed at the bottom, because an open connection cannot be
                                // opened again.
                                sqlCon1.Open();

                                double quantity = Convert.ToDouble(dataGridView1.Rows[l].Cells[4].Value);

                                string number = dataGridView1.Rows[l].Cells[0].Value.ToString();

                                string insQuery = "UPDATE tbl_Products \r\n                          SET Stock = Stock - @qun \r\n                          WHERE Περιγραφή=@num";
                                SqlCommand command = new SqlCommand(insQuery, sqlCon1);
                                // The double quantity goes into a Decimal parameter and is
                                // converted when the command runs. A fractional quantity such as
                                // 1.5 keeps its fraction.
                                command.Parameters.Add("@qun", SqlDbType.Decimal).Value = quantity;
                                command.Parameters.Add("@num", SqlDbType.VarChar).Value = number;
                                command.ExecuteNonQuery();



                                sqlCon1.Close();
                            }

                            //εδω απλα ενημερωνει το υπολοιπο του πελατη 
                            SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                            sqlCon2.Open();

                            double quantity1 = Convert.ToDouble(txtTotal.Text);
                            string number1 = lblafm.Text;
                            string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun1 \r\n                          WHERE ΑΦΜ=@num1";
                            SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                            command1.Parameters.Add("@qun1", SqlDbType.Decimal).Value = quantity1;
                            command1.Parameters.Add("@num1", SqlDbType.VarChar).Value = number1;
                            // The UPDATE matches every customer row whose ΑΦΜ equals lblafm.Text.
                            // With no match, no balance changes and no error is raised.
                            command1.ExecuteNonQuery();

                            sqlCon2.Close();
                        }


                        SqlConnection sqlCon11 = new SqlConnection(myconnstrng);

                        var o = dataGridView1.Rows.Count;
                        // The sales log and its backup table get the same rows. Here the
                        // description, price, VAT and quantity come from columns 0, 1, 2 and 4.
                        for (int p = 0; p < o - 1; p++)
                        {
                            // A new SqlCommand is built on each pass over the one connection.
                            // Cells are passed as text, and a null cell becomes an empty string
                            // instead of throwing.
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRep (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon11);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[p].Cells[0].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[p].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[p].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[p].Cells[4].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            // The time stamp here is the machine clock in month-day-year order,
                            // not the dateTimePicker1 and label7 text used for the document rows,
                            // so the two can differ. In a custom format string, ":" is replaced by
                            // the culture's time separator, while "-" is written literally.
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            // The connection is opened after the command is built and closed after
                            // each row, so it is not left open between passes.
                            sqlCon11.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon11.Close();
                        }

                        SqlConnection sqlCon12 = new SqlConnection(myconnstrng);

                        // pBackUp reads Rows.Count again. The grid has not changed since the loop
                        // above, so the sales log and its backup get the same number of rows.
                        var pBackUp = dataGridView1.Rows.Count;
                        for (int p = 0; p < pBackUp - 1; p++)
                        {
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepBackup (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon12);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[p].Cells[0].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[p].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[p].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[p].Cells[4].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            sqlCon12.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon12.Close();
                        }

                        // The grid is emptied by clearing dataGridView and binding dataGridView1
                        // to it again. The totals, item fields and customer fields are then reset.
                        // Putting the placeholder caption back on button2 makes the next click
                        // stop at the customer check until a customer is chosen again.
                        dataGridView.Rows.Clear();
                        dataGridView1.DataSource = dataGridView;

                        txtSubtotal.Text = "0";
                        txtDiscountEuro.Text = "0.00";
                        txtProductName.Text = "";
                        txtPrice.Text = "";
                        txtQuantity.Text = "";
                        textBox16.Text = "";
                        txtTax.Text = "0";
                        // label12 holds the total quantity that the header inserts store, so it is
                        // set back to "0.00" for the next sale.
                        label12.Text = "0.00";
                        textBox19.Clear();
                        // The payment method returns to "ΕΠΙ ΠΙΣΤΩΣΕΙ" (on credit). This is the
                        // value the balance branches of the other modes test.
                        comboBox2.Text = "ΕΠΙ ΠΙΣΤΩΣΕΙ";
                        txtDiscount.Text = "0";
                        txtTotal.Clear();
                        dataGridView1.Refresh();
                        dataGridView1.Parent.Refresh();
                        lblafm.Text = "";
                        lbldieythinsi.Text = "";
                        lbldieythinsiypok.Text = "";
                        lblepaggelma.Text = "";
                        lblgemh.Text = "";
                        lblOnoma.Text = "";
                        lbltilefono.Text = "";
                        lbldoy.Text = "";
                        textBox1.Text = "";
                        button2.Text = "Eπιλογή Πελάτη";


                    }

                    // The empty mode updates stock and the customer balance once for all types,
                    // then picks the numbering, the XML submission and any further balance change
                    // by the exact comboBox4 text. It is the only mode that prints receipt copies
                    // through CreateReceipt1. The header and lines go to tbl_invoiceRep and
                    // tbl_ProdRepInvoice after the type branches.
                    if (txtPrinter.Text == "")
                    {


                        // As in the other modes, the subtotal must parse. Any subtotal text other
                        // than exactly "0" copies the first sale line's column 2 into txtTax.
                        decimal subb = decimal.Parse(txtSubtotal.Text);
                        string s = txtDiscount.Text;
                        string s1 = txtSubtotal.Text;
                        if (s1 == "0")
                        {
                            txtDiscount.Text = "";

                        }
                        else
                        {
                            txtTax.Text = dataGridView1.Rows[0].Cells[2].Value.ToString();
                        }

                        InvoiceBLL inv = new InvoiceBLL();
                        inv.tranasctionsDetails = dataGridView;

                        bool x = true;
                        InvoiceDetailBLL ax = new InvoiceDetailBLL();
                        pDAL.DecreaseProduct(ax.Κωδικός_id, ax.Ποσότητα);

                        if (x == true)
                        {
                            //εδω απλα μειώνει το ποσοτικό στοκ του προιοντος
                            SqlConnection sqlCon1 = new SqlConnection(myconnstrng);

                            // Same stock rule as in WWW mode: the column 4 quantity comes off the
                            // product whose Περιγραφή equals column 0, with one open and close per
                            // sale line. Example: Rows.Count 3 applies grid rows 0 and 1.
                            var j = dataGridView1.Rows.Count; for (int l = 0; l < j - 1; l++)

                            {
                                sqlCon1.Open();

                                double quantity = Convert.ToDouble(dataGridView1.Rows[l].Cells[4].Value);

                                string number = dataGridView1.Rows[l].Cells[0].Value.ToString();

                                string insQuery = "UPDATE tbl_Products \r\n                          SET Stock = Stock - @qun \r\n                          WHERE Περιγραφή=@num";
                                SqlCommand command = new SqlCommand(insQuery, sqlCon1);
                                command.Parameters.Add("@qun", SqlDbType.Decimal).Value = quantity;
                                command.Parameters.Add("@num", SqlDbType.VarChar).Value = number;
                                command.ExecuteNonQuery();
                                sqlCon1.Close();
                            }

                            //εδω απλα ενημερωνει το υπολοιπο του πελατη
                            SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                            // sqlCon2 is opened here and stays open through every document-type
                            // branch below, including the awaited requests. It is closed only
                            // after the lblFrontistirio block.
                            sqlCon2.Open();

                            // In this mode a sale adds its total to the balance here, whatever the
                            // payment method, and a credit or cancelling document takes it off.
                            // Receipts take it off in their own branches below, and a lease service
                            // invoice on credit adds it there; offers and delivery notes leave it.
                            double quantity1 = Convert.ToDouble(txtTotal.Text);
                            // quantity1 becomes 0 for a type whose text starts with "ΑΠΟΔΕΙΞΗ",
                            // "Απόδειξη" or "ΠΡΟΤΙΜΟΛΟΓΙΟ", for "Δέλτιο Αποστολής", and for a
                            // lease service invoice on credit. The UPDATE still runs but adds 0.
                            // Example: "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε01)" matches the first
                            // prefix. StartsWith is case-sensitive, so both spellings are listed.
                            if (comboBox4.Text.StartsWith("ΑΠΟΔΕΙΞΗ") || comboBox4.Text.StartsWith("Απόδειξη") || comboBox4.Text.StartsWith("ΠΡΟΤΙΜΟΛΟΓΙΟ") || comboBox4.Text == "Δέλτιο Αποστολής"
                                || (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)" && comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ"))
                            {
                                quantity1 = 0;
                            }
                            else if (comboBox4.Text.StartsWith("Πιστ") || comboBox4.Text.StartsWith("Ακυρωτικό"))
                            {
                                // A type starting with "Πιστ" or "Ακυρωτικό" sends the negated
                                // total, so the UPDATE lowers the balance. Example: a previous
                                // balance of 100.00 and a total of 30.00 leave 70.00.
                                quantity1 = -quantity1;
                            }
                            string number1 = lblafm.Text;
                            string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun1 \r\n                          WHERE ΑΦΜ=@num1";
                            SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                            // Even a zero quantity1 is sent, so this UPDATE always runs once in
                            // this mode before the type branches.
                            command1.Parameters.Add("@qun1", SqlDbType.Decimal).Value = quantity1;
                            command1.Parameters.Add("@num1", SqlDbType.VarChar).Value = number1;
                            command1.ExecuteNonQuery();
                            // The label is worked out from the previous-balance label, not read
                            // back from the table, with the double cast to decimal. Example:
                            // previous 40.00 plus a sale total of 15.50 shows "55.50". A receipt,
                            // whose quantity1 is 0, shows "40.00" until its own branch below sets
                            // the label again.
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) + (decimal)quantity1).ToString("0.00");

                            // A sales invoice with delivery note takes its number from autonumber
                            // and tbl_InvoicePOSNo, the same pair WWW mode uses. The number row is
                            // written before the XML is built, so a failed submission still leaves
                            // the number recorded.
                            if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής")
                            {
                                autonumber();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_InvoicePOSNo(InvPOSNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql.ExecuteNonQuery();
                                sqlCon10.Close();

                                // textBox18 ends up holding the Seira setting. The header and line
                                // rows take their series from textBox18, so this branch stores the
                                // configured series.
                                textBox18.Text = Ektipotes.seira1;
                                textBox18.Text = Properties.Settings.Default.Seira;


                                try
                                {
                                    // The XML is built first and then sent by the awaited
                                    // MakeRequest. An exception from either is shown in a message
                                    // box and the issue goes on, so the header and lines below are
                                    // still written, without any printing.
                                    XMLFILE_TIM_POL();
                                    await MakeRequest();

                                    // lblantitypa decides the receipt printing through
                                    // CreateReceipt1. Empty text prints through one dialog, and
                                    // "2" to "5" are the other values handled. Any other value,
                                    // "1" included, prints nothing. Cancelling the dialog skips
                                    // printing only; the document is still recorded.
                                    if (lblantitypa.Text == "")
                                    {
                                        PrintDialog printDialog = new PrintDialog();
                                        PrintDocument printDocument = new PrintDocument();
                                        printDialog.Document = printDocument;
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        // ShowDialog blocks until the user closes the print
                                        // dialog, and printing happens only when it returns OK.
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            printDocument.Print();
                                        }
                                    }

                                    // lblantitypa is compared as exact text, so values such as
                                    // "02" or " 2" match none of these blocks.
                                    if (lblantitypa.Text == "2")
                                    {
                                        PrintDialog printDialog = new PrintDialog();
                                        PrintDocument printDocument = new PrintDocument();
                                        printDialog.Document = printDocument;
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            printDocument.Print();
                                            printDocument.Print();
                                        }
                                    }

                                    if (lblantitypa.Text == "3")
                                    {
                                        PrintDialog printDialog = new PrintDialog();
                                        PrintDocument printDocument = new PrintDocument();
                                        printDialog.Document = printDocument;
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                        }
                                    }

                                    if (lblantitypa.Text == "4")
                                    {
                                        PrintDialog printDialog = new PrintDialog();
                                        PrintDocument printDocument = new PrintDocument();
                                        printDialog.Document = printDocument;
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                        }
                                    }

                                    if (lblantitypa.Text == "5")
                                    {
                                        PrintDialog printDialog = new PrintDialog();
                                        PrintDocument printDocument = new PrintDocument();
                                        printDialog.Document = printDocument;
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        printDocument.PrintPage += new PrintPageEventHandler(CreateReceipt1);
                                        DialogResult result = printDialog.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                            printDocument.Print();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    // The finally block runs whether the submission failed or not,
                                    // so textBox17 goes up by one for every document of this type.
                                    // Example: "41" becomes "42". Empty text is left as it is.
                                    // Text that Convert.ToInt32 cannot read throws from inside the
                                    // finally.
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                            }


                            // A plain sales invoice numbers from autonumber21 and tbl_TimPolNo. It
                            // is submitted with the same XMLFILE_TIM_POL builder as the invoice
                            // with delivery note, but prints no receipt copies.
                            if (comboBox4.Text == "Τιμολόγιο Πώλησης")
                            {
                                autonumber21();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql2 = new SqlCommand("INSERT INTO tbl_TimPolNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql2.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql2.ExecuteNonQuery();
                                sqlCon10.Close();

                                // As in the branch above, textBox18 ends with the Seira setting.
                                // Only the two sales-invoice branches of this mode set the series.
                                // Other types keep whatever text textBox18 already held.
                                textBox18.Text = Ektipotes.seira1;
                                textBox18.Text = Properties.Settings.Default.Seira;
                                try
                                {
                                    XMLFILE_TIM_POL();
                                    await MakeRequest();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }

                                }
                            }

                            // The variant whose text ends in "()" numbers from autonumber20 and
                            // tbl_TimPolDeltApPOSNo and builds no XML, so only the number row and
                            // the counter change here. Its text starts with none of the zeroing
                            // prefixes, so its total was already added to the balance above.
                            if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής()")
                            {
                                autonumber20();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql3 = new SqlCommand("INSERT INTO tbl_TimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql3.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql3.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // Cancelling and credit document types in this mode only record their
                            // number and move the counter on. The balance was already lowered
                            // above.
                            if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Πώλ.-Δελτ.Αποστ.")
                            {
                                autonumber10();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql4 = new SqlCommand("INSERT INTO tbl_AkyrTimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql4.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql4.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // A delivery note numbers from autonumber2 and tbl_DeltApPOSNo. Its
                            // balance change above was 0, so the number row and the counter are
                            // its only effects.
                            if (comboBox4.Text == "Δέλτιο Αποστολής")
                            {
                                autonumber2();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql5 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql5.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql5.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                            // The credit sales invoice with delivery note draws its number from
                            // autonumber3 and stores it in tbl_PistTimDeltApPOSNo. Its total was
                            // already taken off the balance by the negation above.
                            if (comboBox4.Text == "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.")

                            {
                                autonumber3();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql6 = new SqlCommand("INSERT INTO tbl_PistTimDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql6.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql6.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // The credit service invoice uses autonumber6 and tbl_PistTimParPOSNo
                            // and submits nothing in this mode.
                            if (comboBox4.Text == "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.")
                            {
                                autonumber6();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql7 = new SqlCommand("INSERT INTO tbl_PistTimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql7.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql7.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // The cancelling service invoice uses autonumber7 and
                            // tbl_AkyrTimParYphrPOSNo. Its text starts with "Ακυρωτικό", so the
                            // balance was lowered above.
                            if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Παροχής Υπηρ/ών")
                            {
                                autonumber7();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql8 = new SqlCommand("INSERT INTO tbl_AkyrTimParYphrPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql8.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql8.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }



                            // The service invoice builds its insert command before the request but
                            // runs it after, so the number row is written only once the awaited
                            // submission and the counter step have finished. sqlCon10 stays open
                            // across the await. An exception from the request is caught, so the
                            // row is still written.
                            if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών")
                            {
                                autonumber5();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql9 = new SqlCommand("INSERT INTO tbl_TimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql9.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());

                                try
                                {
                                    XMLFILE_TIM_PAR();
                                    await MakeRequest();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                                cmdsql9.ExecuteNonQuery();
                                sqlCon10.Close();
                            }

                            // The lease service invoice uses autonumber12 and tbl_TimParPOSBNo. It
                            // follows the same order as the service invoice above: build the
                            // command, submit the XML from XMLFILE_TIM_PAR, step the counter, then
                            // insert the number.
                            if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)")
                            {
                                autonumber12();
                                SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                                sqlCon19.Open();
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_TimParPOSBNo(InvNo)VALUES(@InvNo)", sqlCon19);
                                cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                try
                                {
                                    XMLFILE_TIM_PAR();
                                    await MakeRequest();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                                cmdsql.ExecuteNonQuery();
                                sqlCon19.Close();
                                // For a lease service invoice on credit, the new-balance label is
                                // the previous balance plus the total, and the total is added to
                                // the stored balance here, the balance update above having left it.
                                if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                                {
                                    decimal sum1 = decimal.Parse(lblproigypol.Text);
                                    decimal kv1 = decimal.Parse(txtTotal.Text);
                                    decimal neo1 = sum1 + kv1;
                                    lblneoypol.Text = neo1.ToString("0.00");

                                    SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                    sqlCon22.Open();

                                    double quantity12 = Convert.ToDouble(txtTotal.Text);
                                    string number12 = lblafm.Text;
                                    string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun2 + Υπόλοιπο \r\n                          WHERE ΑΦΜ=@num2";
                                    SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                    command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                    command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                    command12.ExecuteNonQuery();
                                    sqlCon22.Close();

                                }
                            }


                            // The pro-forma offer takes a number from autonumber8 and
                            // tbl_ProsforaPOSNo and submits nothing. Its prefix gave a balance
                            // change of 0 above, so the label still shows the previous balance.
                            if (comboBox4.Text == "ΠΡΟΤΙΜΟΛΟΓΙΟ-(OIKONOMIKH ΠΡΟΣΦΟΡΑ)")
                            {
                                autonumber8();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql9 = new SqlCommand("INSERT INTO tbl_ProsforaPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql9.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql9.ExecuteNonQuery();
                                sqlCon10.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                            // A collection receipt lowers the balance here. Its prefix gave 0
                            // above, so this UPDATE is its only balance change. Example: previous
                            // 120.00 and a receipt of 45.00 store 75.00 and set the label to
                            // "75.00". No XML is built for it.
                            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ")
                            {
                                autonumber9();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql91 = new SqlCommand("INSERT INTO tbl_ApodEisprPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql91.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql91.ExecuteNonQuery();
                                sqlCon10.Close();

                                SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                                sqlCon23.Open();

                                double quantity13 = Convert.ToDouble(txtTotal.Text);
                                string number13 = lblafm.Text;
                                string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                                SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                                command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                                command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                                command13.ExecuteNonQuery();
                                lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                                sqlCon23.Close();

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // The retail receipt records its number, lowers the balance by the
                            // total and then submits the retail XML built by XMLFILE_ALP. The
                            // balance is changed before the submission, so a failed request leaves
                            // the lowered balance in place.
                            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                            {
                                autonumber11();
                                SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                                sqlCon19.Open();
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                                cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());

                                cmdsql.ExecuteNonQuery();
                                sqlCon19.Close();
                                SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                                sqlCon23.Open();

                                double quantity13 = Convert.ToDouble(txtTotal.Text);
                                string number13 = lblafm.Text;
                                string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                                SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                                command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                                command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                                command13.ExecuteNonQuery();
                                lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                                sqlCon23.Close();
                                try
                                {
                                    XMLFILE_ALP();
                                    await MakeRequest();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                            }


                            // The service receipt follows the retail receipt's order, with
                            // autonumber4, tbl_ApodParPOSNo and the XMLFILE_APY builder.
                            if (comboBox4.Text == "Απόδειξη Παροχής Υπηρεσιών")
                            {
                                autonumber4();
                                SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                                sqlCon19.Open();
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodParPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                                cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());

                                cmdsql.ExecuteNonQuery();
                                sqlCon19.Close();
                                SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                                sqlCon23.Open();

                                double quantity13 = Convert.ToDouble(txtTotal.Text);
                                string number13 = lblafm.Text;
                                string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                                SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                                command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                                command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                                command13.ExecuteNonQuery();
                                lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                                sqlCon23.Close();
                                try
                                {
                                    XMLFILE_APY();
                                    await MakeRequest();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                            }


                            // With lblFrontistirio "1", a plain retail receipt also takes a
                            // delivery-note number from autonumber2 and stores it in
                            // tbl_DeltApPOSNo, moving that sequence on by one. Only the exact text
                            // "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ" triggers it; the series receipts do
                            // not.
                            if (lblFrontistirio.Text == "1")
                            {
                                if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                                {
                                    // The receipt keeps its own number and series for its records below.
                                    int arithmosApodeixis = _CurrentInvoiceNumber;
                                    string seiraApodeixis = textBox18.Text;
                                    autonumber2();
                                    SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                    sqlCon10.Open();

                                    SqlCommand cmdsql10 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                    cmdsql10.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                    cmdsql10.ExecuteNonQuery();
                                    sqlCon10.Close();
                                    // Restoring the receipt's number and series makes the header
                                    // and line rows below carry the receipt's number, not the
                                    // delivery-note number. textBox17 then goes up a second time
                                    // for the same document.
                                    _CurrentInvoiceNumber = arithmosApodeixis;
                                    textBox18.Text = seiraApodeixis;

                                    if (!string.IsNullOrEmpty(textBox17.Text))
                                    {
                                        int cnt = Convert.ToInt32(textBox17.Text);
                                        cnt = cnt + 1;
                                        textBox17.Text = Convert.ToString(cnt);
                                    }
                                }
                            }
                            // sqlCon2 is closed only here, after all the type branches.
                            sqlCon2.Close();
                        }

                        //εδω καταγραφει το παραστατικο στις πωλησεις
                        SqlConnection cont21 = new SqlConnection(myconnstrng);
                        // The header goes to tbl_invoiceRep for every type, even one that matched
                        // no branch above. In that case _CurrentInvoiceNumber and textBox18 keep
                        // the values the previous document left. All amounts are passed as the
                        // text shown on the form, including the previous- and new-balance labels.
                        SqlCommand cmd21 = new SqlCommand("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Διεύθυνση, Τύπος_Παραστατικού, Καθαρή_Αξία, Ποσό_ΦΠΑ, Σύνολο, Ποσότητα, Τρόπος_Πληρωμής, Προηγ_Υπόλοιπο, Νέο_Υπόλοιπο, Σχόλια_Παραστατικού, Ημερομηνία_Συναλλαγής, ΧΕΙΡΙΣΤΗΣ) " +
                        "VALUES (@arithmos, @seira, @eponymia, @afm, @dieythinsi, @typos, @kathari, @fpa, @synolo, @posotita, @tropos, @proigypol, @neoypol, @sxolia, @imerominia, @xeiristis)", cont21);
                        cmd21.Parameters.AddWithValue("@arithmos", Convert.ToString(_CurrentInvoiceNumber));
                        // @seira takes textBox18 as it stands. In this mode only the two
                        // sales-invoice branches set it from the Seira setting.
                        cmd21.Parameters.AddWithValue("@seira", textBox18.Text);
                        cmd21.Parameters.AddWithValue("@eponymia", button2.Text);
                        cmd21.Parameters.AddWithValue("@afm", lblafm.Text);
                        cmd21.Parameters.AddWithValue("@dieythinsi", lbldieythinsi.Text);
                        cmd21.Parameters.AddWithValue("@typos", comboBox4.Text);
                        cmd21.Parameters.AddWithValue("@kathari", txtSubtotal.Text);
                        cmd21.Parameters.AddWithValue("@fpa", textBox19.Text);
                        cmd21.Parameters.AddWithValue("@synolo", txtTotal.Text);
                        cmd21.Parameters.AddWithValue("@posotita", label12.Text);
                        cmd21.Parameters.AddWithValue("@tropos", comboBox2.Text.ToString());
                        cmd21.Parameters.AddWithValue("@proigypol", lblproigypol.Text.ToString());
                        cmd21.Parameters.AddWithValue("@neoypol", lblneoypol.Text.ToString());
                        cmd21.Parameters.AddWithValue("@sxolia", textBox1.Text.ToString());
                        cmd21.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                        cmd21.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                        cont21.Open();
                        cmd21.ExecuteNonQuery();

                        cont21.Close();
                        // SaveMark is called once the header row is stored and before the line
                        // rows are written.
                        SaveMark();



                        // One row per sale line goes to tbl_ProdRepInvoice under the same number,
                        // series and lblafm as the header, from columns 0 to 5. These cells go
                        // through ToString directly, so a null cell throws a
                        // NullReferenceException after the header is already stored.
                        var n = dataGridView1.Rows.Count;
                        for (int m = 0; m < n - 1; m++)// foreach row in the dgv
                        {
                            // A new connection is created, opened and closed for each sale line.
                            SqlConnection consql = new SqlConnection(myconnstrng);
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepInvoice (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο, Ημερομηνία_Συναλλαγής) " +
                                "VALUES (@arithmos, @seira, @afm, @perigrafi, @timi, @fpa, @mm, @pos, @synolo, @imerominia)", consql);
                            cmdsql.Parameters.AddWithValue("@arithmos", Convert.ToString(_CurrentInvoiceNumber));
                            cmdsql.Parameters.AddWithValue("@seira", textBox18.Text);
                            cmdsql.Parameters.AddWithValue("@afm", lblafm.Text);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@mm", dataGridView1.Rows[m].Cells[3].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@pos", dataGridView1.Rows[m].Cells[4].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@synolo", dataGridView1.Rows[m].Cells[5].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                            consql.Open();
                            cmdsql.ExecuteNonQuery();
                            consql.Close();
                        }

                        // The sales log and its backup use the same count n as the invoice lines,
                        // so all three tables receive the same number of rows for the document.
                        SqlConnection sqlCon11 = new SqlConnection(myconnstrng);
                        for (int m = 0; m < n - 1; m++)
                        {
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRep (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon11);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[4].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            sqlCon11.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon11.Close();
                        }

                        SqlConnection sqlCon12 = new SqlConnection(myconnstrng);
                        for (int m = 0; m < n - 1; m++)
                        {
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepBackup (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon12);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[4].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            sqlCon12.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon12.Close();
                        }

                        // This reset matches the WWW mode's. This method does not clear
                        // lblproigypol or lblneoypol.
                        dataGridView.Rows.Clear();
                        dataGridView1.DataSource = dataGridView;

                        txtSubtotal.Text = "0";
                        txtDiscountEuro.Text = "0.00";
                        txtProductName.Text = "";
                        txtPrice.Text = "";
                        txtQuantity.Text = "";
                        textBox16.Text = "";
                        label12.Text = "0.00";
                        txtTax.Text = "0";
                        textBox19.Clear();
                        comboBox2.Text = "ΕΠΙ ΠΙΣΤΩΣΕΙ";
                        txtDiscount.Text = "0";
                        txtTotal.Clear();
                        dataGridView1.Refresh();
                        dataGridView1.Parent.Refresh();
                        lblafm.Text = "";
                        lbldieythinsi.Text = "";
                        lbldieythinsiypok.Text = "";
                        lblepaggelma.Text = "";
                        lblgemh.Text = "";
                        lblOnoma.Text = "";
                        lbltilefono.Text = "";
                        lbldoy.Text = "";
                        textBox1.Text = "";
                        button2.Text = "Eπιλογή Πελάτη";


                    }


                    // In mode "A4", no stock or balance step is shared by all types; each type
                    // branch decides. Sales and credit documents change the stored balance only
                    // when comboBox2 is "ΕΠΙ ΠΙΣΤΩΣΕΙ", and receipts lower it whatever the payment
                    // method. The page is printed through DGVPrinter after the branches, and the
                    // stock, header and lines are written after printing.
                    if (txtPrinter.Text == "A4")
                    {

                        decimal subb = decimal.Parse(txtSubtotal.Text);
                        string s = txtDiscount.Text;
                        string s1 = txtSubtotal.Text;
                        if (s1 == "0")
                        {
                            // As in the other modes, a subtotal of exactly "0" clears the
                            // discount, and any other text copies column 2 of the first row into
                            // txtTax.
                            txtDiscount.Text = "";

                        }
                        else
                        {
                            txtTax.Text = dataGridView1.Rows[0].Cells[2].Value.ToString();
                        }



                        // The invoice with delivery note numbers from autonumber and
                        // tbl_InvoicePOSNo, as in the other modes, and takes its series from the
                        // Seira setting.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής")
                        {
                            autonumber();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_InvoicePOSNo(InvPOSNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon10.Close();

                            textBox18.Text = Ektipotes.seira1;
                            textBox18.Text = Properties.Settings.Default.Seira;

                            // The new-balance label starts as the previous balance (neo is sum +
                            // 0), and parsing kv throws if the total is not a number. Example:
                            // previous 80.00 gives "80.00", and on credit the block below replaces
                            // it with 80.00 plus the total.
                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            // On credit the total is added both to the label and to the stored
                            // balance. Example: previous 80.00 and a total of 24.80 give "104.80".
                            // Any other payment method leaves both as they were.
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");


                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();

                                double quantity1 = Convert.ToDouble(txtTotal.Text);
                                string number1 = lblafm.Text;
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity1;
                                command1.Parameters.Add("@num2", SqlDbType.VarChar).Value = number1;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }

                            // Submission comes after the balance update here, so a failed request
                            // leaves the balance raised. The counter still steps in the finally
                            // block.
                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                        }


                        // A plain sales invoice uses autonumber21 and tbl_TimPolNo, as in the
                        // empty mode.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης")
                        {
                            autonumber21();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql1 = new SqlCommand("INSERT INTO tbl_TimPolNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql1.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql1.ExecuteNonQuery();
                            sqlCon10.Close();

                            textBox18.Text = Ektipotes.seira1;
                            textBox18.Text = Properties.Settings.Default.Seira;

                            // As in the other invoice branches: the new balance is the previous one,
                            // and on credit the total is added to it and to the stored balance.
                            lblneoypol.Text = decimal.Parse(lblproigypol.Text).ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                lblneoypol.Text = (decimal.Parse(lblproigypol.Text) + decimal.Parse(txtTotal.Text)).ToString("0.00");
                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun2", SqlDbType.Decimal).Value = Convert.ToDouble(txtTotal.Text);
                                command1.Parameters.Add("@num2", SqlDbType.VarChar).Value = lblafm.Text;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }
                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }

                            }
                        }
                        // In this mode the "()" variant also submits the sales-invoice XML, unlike
                        // in the empty mode, and changes the balance only on credit.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής()")
                        {
                            autonumber20();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql2 = new SqlCommand("INSERT INTO tbl_TimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql2.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql2.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");


                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();

                                double quantity1 = Convert.ToDouble(txtTotal.Text);
                                string number1 = lblafm.Text;
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity1;
                                command1.Parameters.Add("@num2", SqlDbType.VarChar).Value = number1;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }
                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                        }

                        // A delivery note does not change the stored balance here. The label is
                        // set to the previous balance after the number and counter steps.
                        if (comboBox4.Text == "Δέλτιο Αποστολής")
                        {
                            autonumber2();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql3 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql3.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql3.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                        }
                        // A cancelling sales invoice lowers the balance only on credit, by the
                        // full total. Example: previous 200.00 and a total of 50.00 give "150.00".
                        // It builds no XML.
                        if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Πώλ.-Δελτ.Αποστ.")
                        {
                            autonumber10();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql4 = new SqlCommand("INSERT INTO tbl_AkyrTimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql4.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql4.ExecuteNonQuery();
                            sqlCon10.Close();

                            // Here the counter steps before the balance change, so a total that
                            // fails to parse still leaves textBox17 raised.
                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }

                        // The credit sales invoice lowers the balance on credit, then submits the
                        // XML from XMLFILE_PIST_TIM. The counter moves on in the finally block
                        // whether the request succeeds or not.
                        if (comboBox4.Text == "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.")

                        {
                            autonumber3();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql5 = new SqlCommand("INSERT INTO tbl_PistTimDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql5.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql5.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                            try
                            {
                                XMLFILE_PIST_TIM();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                        }
                        // The credit service invoice uses autonumber6 and tbl_PistTimParPOSNo and
                        // the same XMLFILE_PIST_TIM builder as the credit sales invoice. It lowers
                        // the balance only on credit.
                        if (comboBox4.Text == "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.")
                        {
                            autonumber6();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql7 = new SqlCommand("INSERT INTO tbl_PistTimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql7.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql7.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                            try
                            {
                                XMLFILE_PIST_TIM();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                        }
                        // The cancelling service invoice is numbered by autonumber7. Like the
                        // cancelling sales invoice, it lowers the balance on credit and submits
                        // nothing.
                        if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Παροχής Υπηρ/ών")
                        {
                            autonumber7();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql8 = new SqlCommand("INSERT INTO tbl_AkyrTimParYphrPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql8.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql8.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }



                        // The service invoice submits its XML before it looks at the payment
                        // method. The credit increase of the balance therefore comes after the
                        // request and happens even if the request failed.
                        if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών")
                        {
                            autonumber5();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql6 = new SqlCommand("INSERT INTO tbl_TimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql6.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql6.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            try
                            {
                                XMLFILE_TIM_PAR();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            // Example on credit: previous 60.00 and a total of 40.00 store 100.00
                            // and show "100.00".
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");

                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun2 + Υπόλοιπο \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }



                        }
                        // The lease service invoice runs its number insert after the request, then
                        // adds the total to the balance on credit. With any other payment method,
                        // this branch leaves lblneoypol unchanged.
                        if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)")
                        {
                            autonumber12();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_TimParPOSBNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            try
                            {
                                XMLFILE_TIM_PAR();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");

                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun2 + Υπόλοιπο \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }

                        // The retail receipt lowers the balance by the total whatever the payment
                        // method, then submits XMLFILE_ALP. Example: previous 10.00 and a total of
                        // 25.00 store -15.00; this code sets no lower limit on the balance.
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                        {
                            autonumber11();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }


                        // The service receipt mirrors the retail receipt, with autonumber4,
                        // tbl_ApodParPOSNo and XMLFILE_APY.
                        if (comboBox4.Text == "Απόδειξη Παροχής Υπηρεσιών")
                        {
                            autonumber4();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodParPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_APY();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }


                        // The pro-forma offer takes a number from autonumber8 and
                        // tbl_ProsforaPOSNo, steps the counter and submits nothing.
                        if (comboBox4.Text == "ΠΡΟΤΙΜΟΛΟΓΙΟ-(OIKONOMIKH ΠΡΟΣΦΟΡΑ)")
                        {
                            autonumber8();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql9 = new SqlCommand("INSERT INTO tbl_ProsforaPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql9.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql9.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }
                            // A pro-forma offer never changes the stored balance. The label is set
                            // to the previous balance.
                            decimal sum1 = decimal.Parse(lblproigypol.Text);
                            decimal kv1 = decimal.Parse(txtTotal.Text);
                            decimal neo1 = sum1 + 0;
                            lblneoypol.Text = neo1.ToString("0.00");
                        }


                        // The collection receipt steps the counter before its number row is
                        // inserted, so if the insert throws, textBox17 has already moved on. It
                        // lowers the balance by the total whatever the payment method, and builds
                        // no XML.
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ")
                        {
                            autonumber9();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql9 = new SqlCommand("INSERT INTO tbl_ApodEisprPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql9.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }
                            cmdsql9.ExecuteNonQuery();
                            sqlCon10.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num2", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                        }

                        // As in the empty mode, a plain retail receipt takes a second,
                        // delivery-note number when lblFrontistirio is "1".
                        if (lblFrontistirio.Text == "1")
                        {
                            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                            {
                                // The receipt keeps its own number and series for its records below.
                                int arithmosApodeixis = _CurrentInvoiceNumber;
                                string seiraApodeixis = textBox18.Text;
                                autonumber2();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql40 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql40.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql40.ExecuteNonQuery();
                                sqlCon10.Close();
                                _CurrentInvoiceNumber = arithmosApodeixis;
                                textBox18.Text = seiraApodeixis;

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                        }

                        // The bare destination caption is replaced by "ΕΔΡΑ ΣΑΣ" before it goes
                        // into the printed subtitle.
                        if (button14.Text == "Τόπος Προορισμού:")
                        {
                            button14.Text = "ΕΔΡΑ ΣΑΣ";
                        }

                        bool ok = true;
                        if (ok)
                        {
                            // DGVPrinter prints dataGridView1 with a title built from the series,
                            // the number, label16 to label20 and label32 and the document type.
                            // The subtitle holds the date, time and customer fields, and the
                            // footer holds the comments and totals. The spaces and line breaks in
                            // these strings position the text on the page.
                            DGVPrinter printer = new DGVPrinter();
                            // The printer name is fixed to "FinePrint" in this mode. lblektipotis
                            // is used only by the A4+ mode.
                            printer.PrinterName = "FinePrint";
                            printer.Title = "\r\n\r\n\r\n                                                                       " + textBox18.Text + "     " + _CurrentInvoiceNumber.ToString() + "\r\n" + label16.Text + "\r\n" + label17.Text + "\r\n" + label18.Text + "\r\n" + label19.Text + "\r\n" + label20.Text + "\r\n" + label32.Text + "\r\n\r\n" + comboBox4.Text;
                            printer.SubTitle = "\r\n\r\n                                                                                   ΗΜΕΡΟΜΗΝΙΑ : " + dateTimePicker1.Text + "\r\n                                                                                                      Ώρα : " + label7.Text + "\r\nΣτοιχεία Πελάτη : \r\n\r\n Επωνυμία: " + button2.Text + "- Επάγγελμα: " + lblepaggelma.Text + "\r\n\r\n  Διεύθυνση: " + lbldieythinsi.Text + "-Τρόπος Πληρωμής:" + comboBox2.Text + "- Α.Φ.Μ: " + lblafm.Text + "\r\n\r\nΔΟΥ: " + lbldoy.Text + "- Τηλέφωνο: " + lbltilefono.Text + "- Τόπος Φόρτωσης: ΕΔΡΑ ΜΑΣ- Τόπος Προορισμού:" + button14.Text + "\r\n\r\n\r\n\r\n";
                            // LineLimit with NoClip lets the long subtitle wrap onto several lines
                            // without cutting off text at the edge of its area.
                            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                            printer.SubTitleFormatFlags2 = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
                            printer.PageNumbers = true;
                            printer.PageNumberInHeader = false;
                            // PorportionalColumns, in the library's spelling, sizes the printed
                            // columns in proportion to their widths in the grid.
                            printer.PorportionalColumns = true;
                            printer.HeaderCellAlignment = StringAlignment.Near;
                            // The footer shows txtTax as a percentage. This is the first sale
                            // line's VAT rate copied earlier, not an average over the lines.
                            printer.Footer = "\r\n\r\n\r\n\r\n\r\nΣχόλια Παρ/κού: " + textBox1.Text + "\r\n\r\n                                                                              ΚΑΘΑΡΗ ΑΞΙΑ : " + txtSubtotal.Text + "€\r\n                                                                            Φ.Π.Α. : " + txtTax.Text + "%\r\n                                                                                    AΞΙΑ ΦΠΑ : " + textBox19.Text + "€\r\n\r\n                                                                                 ΣΥΝΟΛΟ : " + txtTotal.Text + " € \r\n\r\n\r\n                                                    ΣΥΝΟΛΙΚΗ ΠΟΣΟΤΗΤΑ : " + label12.Text + "\r\nΕΚΔΟΣΗ :          ΜΕΤΑΦΟΡΑ :       ΠΑΡΑΛΑΒΗ :\r\n\r\n\r\n";
                            printer.FooterSpacing = 15;
                            printer.PrintDataGridView(dataGridView1);
                            // The success message follows the print call. The stock, header and
                            // line rows below are written after the user closes it.
                            MessageBox.Show("H Συναλλαγή Ολοκληρώθηκε Επιτυχώς.", "Πληροφορία", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            MessageBox.Show("H Συναλλαγή δεν Ολοκληρώθηκε");
                            comboBox4.DroppedDown = true;
                        }

                        bool x = true;
                        InvoiceDetailBLL ax = new InvoiceDetailBLL();
                        pDAL.DecreaseProduct(ax.Κωδικός_id, ax.Ποσότητα);

                        if (x == true)
                        {
                            // Stock changes after printing in this mode, using the column 4
                            // quantity and column 0 description layout shared with the WWW and
                            // empty modes.
                            SqlConnection sqlCon1 = new SqlConnection(myconnstrng);

                            var j = dataGridView1.Rows.Count; for (int l = 0; l < j - 1; l++)
                            {
                                sqlCon1.Open();

                                double quantity = Convert.ToDouble(dataGridView1.Rows[l].Cells[4].Value);

                                string number = dataGridView1.Rows[l].Cells[0].Value.ToString();

                                string insQuery = "UPDATE tbl_Products \r\n                          SET Stock = Stock - @qun \r\n                          WHERE Περιγραφή=@num";
                                SqlCommand command = new SqlCommand(insQuery, sqlCon1);
                                command.Parameters.Add("@qun", SqlDbType.Decimal).Value = quantity;
                                command.Parameters.Add("@num", SqlDbType.VarChar).Value = number;
                                command.ExecuteNonQuery();
                                sqlCon1.Close();
                            }

                            //εδω καταγραφει το παραστατικο στις πωλησεις
                            SqlConnection cont21 = new SqlConnection(myconnstrng);
                            // This insert lists Προηγ_Υπόλοιπο and Νέο_Υπόλοιπο before
                            // Τρόπος_Πληρωμής. The VALUES list follows the same order, so each
                            // column gets its own value.
                            SqlCommand cmd21 = new SqlCommand("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Διεύθυνση, Τύπος_Παραστατικού, Καθαρή_Αξία, Ποσό_ΦΠΑ, Σύνολο, Ποσότητα, Προηγ_Υπόλοιπο, Νέο_Υπόλοιπο, Τρόπος_Πληρωμής, Σχόλια_Παραστατικού, Ημερομηνία_Συναλλαγής, ΧΕΙΡΙΣΤΗΣ) " +
                                "VALUES (@arithmos, @seira, @eponymia, @afm, @dieythinsi, @typos, @kathari, @fpa, @synolo, @posotita, @proigypol, @neoypol, @tropos, @sxolia, @imerominia, @xeiristis)", cont21);
                            cmd21.Parameters.AddWithValue("@arithmos", Convert.ToString(_CurrentInvoiceNumber));
                            cmd21.Parameters.AddWithValue("@seira", textBox18.Text);
                            cmd21.Parameters.AddWithValue("@eponymia", button2.Text);
                            cmd21.Parameters.AddWithValue("@afm", lblafm.Text);
                            cmd21.Parameters.AddWithValue("@dieythinsi", lbldieythinsi.Text);
                            cmd21.Parameters.AddWithValue("@typos", comboBox4.Text);
                            cmd21.Parameters.AddWithValue("@kathari", txtSubtotal.Text);
                            cmd21.Parameters.AddWithValue("@fpa", textBox19.Text);
                            cmd21.Parameters.AddWithValue("@synolo", txtTotal.Text);
                            cmd21.Parameters.AddWithValue("@posotita", label12.Text);
                            cmd21.Parameters.AddWithValue("@proigypol", lblproigypol.Text.ToString());
                            cmd21.Parameters.AddWithValue("@neoypol", lblneoypol.Text.ToString());
                            cmd21.Parameters.AddWithValue("@tropos", comboBox2.Text.ToString());
                            cmd21.Parameters.AddWithValue("@sxolia", textBox1.Text.ToString());
                            cmd21.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                            cmd21.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cont21.Open();
                            cmd21.ExecuteNonQuery();

                            cont21.Close();
                            // SaveMark runs after the header is stored, as in the empty mode.
                            SaveMark();

                            // Line rows use the six-column layout, 0 to 5, and the same number and
                            // series as the header. Any null cell among them throws.
                            var n = dataGridView1.Rows.Count;
                            for (int m = 0; m < n - 1; m++)
                            {
                                SqlConnection consql = new SqlConnection(myconnstrng);
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepInvoice (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο, Ημερομηνία_Συναλλαγής) " +
                                    "VALUES (@arithmos, @seira, @afm, @perigrafi, @timi, @fpa, @mm, @pos, @synolo, @imerominia)", consql);
                                cmdsql.Parameters.AddWithValue("@arithmos", _CurrentInvoiceNumber.ToString());
                                cmdsql.Parameters.AddWithValue("@seira", textBox18.Text);
                                cmdsql.Parameters.AddWithValue("@afm", lblafm.Text);
                                cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@mm", dataGridView1.Rows[m].Cells[3].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@pos", dataGridView1.Rows[m].Cells[4].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@synolo", dataGridView1.Rows[m].Cells[5].Value.ToString());
                                cmdsql.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                                consql.Open();
                                cmdsql.ExecuteNonQuery();
                                consql.Close();
                            }

                            SqlConnection sqlCon11 = new SqlConnection(myconnstrng);
                            // The log loop reuses j from the stock loop. Both were read from the
                            // same unchanged grid, so the bounds match.
                            for (int m = 0; m < j - 1; m++)
                            {
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRep (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                                "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon11);
                                cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[4].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                                cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                                sqlCon11.Open();
                                cmdsql.ExecuteNonQuery();
                                sqlCon11.Close();
                            }

                            SqlConnection sqlCon12 = new SqlConnection(myconnstrng);
                            var pBackUp = dataGridView1.Rows.Count;
                            for (int m = 0; m < pBackUp - 1; m++)
                            {
                                SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepBackup (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                                "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon12);
                                cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[0].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[4].Value?.ToString() ?? "");
                                cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                                cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                                sqlCon12.Open();
                                cmdsql.ExecuteNonQuery();
                                sqlCon12.Close();
                            }
                        }

                        // This reset leaves comboBox4's list closed. The A4+ reset drops it down
                        // for the next document.
                        dataGridView.Rows.Clear();
                        dataGridView1.DataSource = dataGridView;

                        txtSubtotal.Text = "0";
                        txtDiscountEuro.Text = "0.00";
                        txtProductName.Text = "";
                        txtPrice.Text = "";
                        txtQuantity.Text = "";
                        textBox16.Text = "";
                        txtTax.Text = "0";
                        textBox19.Clear();
                        comboBox2.Text = "ΕΠΙ ΠΙΣΤΩΣΕΙ";
                        txtDiscount.Text = "0";
                        txtTotal.Clear();
                        dataGridView1.Refresh();
                        dataGridView1.Parent.Refresh();
                        lblafm.Text = "";
                        lbldieythinsi.Text = "";
                        lbldieythinsiypok.Text = "";
                        lblepaggelma.Text = "";
                        lblgemh.Text = "";
                        lblOnoma.Text = "";
                        lbltilefono.Text = "";
                        lbldoy.Text = "";
                        label12.Text = "0.00";
                        textBox1.Text = "";
                        button2.Text = "Eπιλογή Πελάτη";


                    }

                    // Mode "A4+" uses a ten-column grid, named by the line insert below: Κωδικός
                    // 0, Περιγραφή 1, Τιμή 2, ΦΠΑ 3, ΜΜ 4, Εκπτ 5, Εκπτ_Ποσό 6, Αξία_Μετά_Εκπτ 7,
                    // Ποσ 8, Σύνολο 9. Each type branch sets the balance. The header and lines are
                    // written after an optional direct print through pd_Invoice.
                    if (txtPrinter.Text == "A4+")
                    {
                        decimal subb = decimal.Parse(txtSubtotal.Text);
                        string ss = txtDiscount.Text;
                        string s1 = txtSubtotal.Text;
                        // Here both "0" and "0.00" count as a zero subtotal. With any other text,
                        // txtTax takes column 3 of the first row, which holds the VAT in this
                        // layout.
                        if (s1 == "0" || s1 == "0.00")
                        {
                            txtDiscount.Text = "";

                        }
                        else
                        {
                            txtTax.Text = dataGridView1.Rows[0].Cells[3].Value.ToString();
                        }

                        // The invoice with delivery note submits its XML before the balance step,
                        // so on credit the stored balance rises even when the request failed.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής")
                        {
                            autonumber();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql1 = new SqlCommand("INSERT INTO tbl_InvoicePOSNo(InvPOSNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql1.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql1.ExecuteNonQuery();
                            sqlCon10.Close();

                            textBox18.Text = Ektipotes.seira1;
                            textBox18.Text = Properties.Settings.Default.Seira;


                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            // Example on credit: previous 0.00 and a total of 124.00 store 124.00
                            // and show "124.00".
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");


                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();

                                double quantity1 = Convert.ToDouble(txtTotal.Text);
                                string number1 = lblafm.Text;
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun22 + Υπόλοιπο \r\n                         WHERE ΑΦΜ=@num22";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun22", SqlDbType.Decimal).Value = quantity1;
                                command1.Parameters.Add("@num22", SqlDbType.VarChar).Value = number1;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }
                        }


                        // The plain sales invoice here updates the balance before submitting, the
                        // reverse of the invoice with delivery note just above.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης")
                        {
                            autonumber21();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql2 = new SqlCommand("INSERT INTO tbl_TimPolNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql2.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql2.ExecuteNonQuery();
                            sqlCon10.Close();

                            textBox18.Text = Ektipotes.seira1;
                            textBox18.Text = Properties.Settings.Default.Seira;

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");


                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();

                                double quantity1 = Convert.ToDouble(txtTotal.Text);
                                string number1 = lblafm.Text;
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity1;
                                command1.Parameters.Add("@num2", SqlDbType.VarChar).Value = number1;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }

                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                        }
                        // The "()" variant numbers from autonumber20 and tbl_TimPolDeltApPOSNo,
                        // adds the total on credit and submits the sales-invoice XML.
                        if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής()")
                        {
                            autonumber20();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql3 = new SqlCommand("INSERT INTO tbl_TimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql3.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql3.ExecuteNonQuery();
                            sqlCon10.Close();
                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");


                                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                                sqlCon2.Open();

                                double quantity1 = Convert.ToDouble(txtTotal.Text);
                                string number1 = lblafm.Text;
                                string insQuery1 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο + @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command1 = new SqlCommand(insQuery1, sqlCon2);
                                command1.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity1;
                                command1.Parameters.Add("@num2", SqlDbType.VarChar).Value = number1;
                                command1.ExecuteNonQuery();
                                sqlCon2.Close();
                            }
                            try
                            {
                                XMLFILE_TIM_POL();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                        }

                        // The cancelling sales invoice steps the counter before the balance
                        // change, lowers the balance only on credit and builds no XML.
                        if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Πώλ.-Δελτ.Αποστ.")
                        {
                            autonumber10();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql4 = new SqlCommand("INSERT INTO tbl_AkyrTimPolDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql4.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql4.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }

                        // The plain retail receipt numbers from autonumber11 and
                        // tbl_ApodLianPolPOSNo. It lowers the balance whatever the payment method
                        // and then submits XMLFILE_ALP.
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                        {
                            autonumber11();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());

                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();
                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();
                            // quantity132 is parsed from txtTotal with the current culture. Empty
                            // text throws after the number row is stored.
                            double quantity132 = Convert.ToDouble(txtTotal.Text);
                            string number132 = lblafm.Text;
                            string insQuery132 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command132 = new SqlCommand(insQuery132, sqlCon23);
                            command132.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity132;
                            command132.Parameters.Add("@num112", SqlDbType.VarChar).Value = number132;
                            command132.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        // Each retail-receipt series E01 to E020 has its own numbering routine and
                        // number table. Each takes the total off the balance and submits the
                        // retail-receipt XML.
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε01)")
                        {
                            // The series text must match exactly, with no space before the
                            // bracket. Any other spelling falls through every branch, and the
                            // header is then written with the number left by the previous
                            // document.
                            autonumbere01();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo1(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            // Example for any series: a previous balance of 0.00 and a receipt
                            // total of 12.40 store -12.40 and show "-12.40".
                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε02)")
                        {
                            // Series Ε02 records its numbers in tbl_ApodLianPolPOSNo2. Each series
                            // keeps its numbers in a table of its own.
                            autonumbere02();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo2(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε03)")
                        {
                            // As in every series branch, the balance is lowered before the XML
                            // request, and a failed request is only reported in a message box.
                            autonumbere03();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo3(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }


                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε04)")
                        {
                            // textBox17 moves on once per series receipt, in the finally block,
                            // even when XMLFILE_ALP or MakeRequest throws.
                            autonumbere04();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo4(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }


                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε05)")
                        {
                            // Series receipts get no second delivery-note number, because the
                            // lblFrontistirio check below compares with the plain receipt text
                            // only.
                            autonumbere05();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo5(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε06)")
                        {
                            // The number row and the balance update each use their own connection.
                            // The first is closed before the second is opened.
                            autonumbere06();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo6(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε07)")
                        {
                            // All series use the retail XML builder XMLFILE_ALP; only the
                            // numbering routine and the number table differ between them.
                            autonumbere07();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo7(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε08)")
                        {
                            // The new-balance label is worked out from lblproigypol, not from the
                            // table. It matches the stored balance only if that label held the
                            // stored value when the sale began.
                            autonumbere08();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo8(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε09)")
                        {
                            autonumbere09();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo9(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε010)")
                        {
                            // From Ε010 on, the series text carries a leading zero (Ε010, Ε011 and
                            // so on), while the routine names follow it and the tables end in 10,
                            // 11 and so on.
                            autonumbere010();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo10(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε011)")
                        {
                            // Each series branch is a separate if, so a text that matched here is
                            // still tested against every later branch. None of the others can
                            // match the same text, so one series runs per document.
                            autonumbere011();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo11(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε012)")
                        {
                            // Example: a previous balance of 300.00 and a receipt of 99.99 give
                            // "200.01".
                            autonumbere012();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo12(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε013)")
                        {
                            // Example: a previous balance of 5.00 and a receipt of 5.00 give
                            // "0.00"; the "0.00" format always shows two decimals.
                            autonumbere013();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo13(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε014)")
                        {
                            // The @qun112 and @num112 names only have to match the query text.
                            // They repeat across branches because each branch builds its own
                            // command.
                            autonumbere014();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo14(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε015)")
                        {
                            // sqlCon19 and sqlCon23 are local to this branch. Each is closed
                            // before the request starts, so no connection is held open across the
                            // await.
                            autonumbere015();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo15(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε016)")
                        {
                            // A total of 0.00 still writes a number row, runs the UPDATE with 0
                            // and submits the XML.
                            autonumbere016();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo16(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε017)")
                        {
                            // No series branch reads comboBox2, so a series receipt on credit
                            // lowers the balance the same way as a cash one.
                            autonumbere017();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo17(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε018)")
                        {
                            // Example: a previous balance of 18.00 and a receipt of 7.25 give
                            // "10.75".
                            autonumbere018();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo18(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε019)")
                        {
                            // Every series branch has the same shape: a numbering routine, a
                            // number table, the balance decrease and the XMLFILE_ALP submission
                            // with the counter step.
                            autonumbere019();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo19(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε020)")
                        {
                            // Ε020 is the last series branch; the delivery note and the credit and
                            // cancelling documents follow.
                            autonumbere020();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodLianPolPOSNo20(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_ALP();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        // The delivery note does not change the stored balance. On credit the
                        // label is set to the previous balance again, the same value it already
                        // holds.
                        if (comboBox4.Text == "Δέλτιο Αποστολής")
                        {
                            autonumber2();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql37 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql37.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql37.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + 0;
                                lblneoypol.Text = neo1.ToString("0.00");
                            }
                        }

                        // The credit sales invoice lowers the balance on credit and submits
                        // XMLFILE_PIST_TIM, as in the A4 mode, here with the parameter names
                        // @qun22 and @num22.
                        if (comboBox4.Text == "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.")

                        {
                            autonumber3();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql4 = new SqlCommand("INSERT INTO tbl_PistTimDeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql4.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql4.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun22 \r\n                          WHERE ΑΦΜ=@num22";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun22", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num22", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                            try
                            {
                                XMLFILE_PIST_TIM();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                        }
                        if (comboBox4.Text == "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.")
                        {
                            // The credit service invoice matches the A4 mode's: autonumber6 and
                            // tbl_PistTimParPOSNo, a decrease only on credit, then
                            // XMLFILE_PIST_TIM.
                            autonumber6();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();
                            SqlCommand cmdsql5 = new SqlCommand("INSERT INTO tbl_PistTimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql5.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql5.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun2 \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                            try
                            {
                                XMLFILE_PIST_TIM();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }


                        }
                        // The cancelling service invoice steps the counter before its balance
                        // change and builds no XML. On credit the balance falls by the total.
                        if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Παροχής Υπηρ/ών")
                        {
                            autonumber7();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql6 = new SqlCommand("INSERT INTO tbl_AkyrTimParYphrPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql6.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql6.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 - kv1;
                                lblneoypol.Text = neo1.ToString("0.00");
                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun22 \r\n                          WHERE ΑΦΜ=@num22";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun22", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num22", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }



                        // The service invoice sets the label to the previous balance, submits, and
                        // then on credit adds the total. Example: previous 60.00 and a total of
                        // 40.00 on credit give "100.00".
                        if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών")
                        {
                            autonumber5();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql7 = new SqlCommand("INSERT INTO tbl_TimParPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql7.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql7.ExecuteNonQuery();
                            sqlCon10.Close();

                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv = decimal.Parse(txtTotal.Text);
                            decimal neo = sum + 0;
                            lblneoypol.Text = neo.ToString("0.00");

                            try
                            {
                                XMLFILE_TIM_PAR();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");

                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun22 + Υπόλοιπο \r\n                          WHERE ΑΦΜ=@num22";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun22", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num22", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }



                        }
                        // The lease service invoice writes its number row after the request and
                        // raises the balance only on credit.
                        if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)")
                        {
                            autonumber12();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_TimParPOSBNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            try
                            {
                                XMLFILE_TIM_PAR();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();
                            if (comboBox2.Text == "ΕΠΙ ΠΙΣΤΩΣΕΙ")
                            {
                                decimal sum1 = decimal.Parse(lblproigypol.Text);
                                decimal kv1 = decimal.Parse(txtTotal.Text);
                                decimal neo1 = sum1 + kv1;
                                lblneoypol.Text = neo1.ToString("0.00");

                                SqlConnection sqlCon22 = new SqlConnection(myconnstrng);
                                sqlCon22.Open();

                                double quantity12 = Convert.ToDouble(txtTotal.Text);
                                string number12 = lblafm.Text;
                                string insQuery12 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  @qun2 + Υπόλοιπο \r\n                          WHERE ΑΦΜ=@num2";
                                SqlCommand command12 = new SqlCommand(insQuery12, sqlCon22);
                                command12.Parameters.Add("@qun2", SqlDbType.Decimal).Value = quantity12;
                                command12.Parameters.Add("@num2", SqlDbType.VarChar).Value = number12;
                                command12.ExecuteNonQuery();
                                sqlCon22.Close();
                            }
                        }


                        // The pro-forma offer only takes a number and steps the counter. The label
                        // keeps the previous balance.
                        if (comboBox4.Text == "ΠΡΟΤΙΜΟΛΟΓΙΟ-(OIKONOMIKH ΠΡΟΣΦΟΡΑ)")
                        {
                            autonumber8();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql7 = new SqlCommand("INSERT INTO tbl_ProsforaPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql7.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql7.ExecuteNonQuery();
                            sqlCon10.Close();

                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }
                            decimal sum = decimal.Parse(lblproigypol.Text);
                            decimal kv1 = decimal.Parse(txtTotal.Text);
                            decimal neo1 = sum + 0;
                            lblneoypol.Text = neo1.ToString("0.00");
                        }


                        // The collection receipt steps the counter before its insert runs and
                        // lowers the balance whatever the payment method. It builds no XML.
                        if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ")
                        {
                            autonumber9();
                            SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                            sqlCon10.Open();

                            SqlCommand cmdsql7 = new SqlCommand("INSERT INTO tbl_ApodEisprPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                            cmdsql7.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            if (!string.IsNullOrEmpty(textBox17.Text))
                            {
                                int cnt = Convert.ToInt32(textBox17.Text);
                                cnt = cnt + 1;
                                textBox17.Text = Convert.ToString(cnt);
                            }
                            cmdsql7.ExecuteNonQuery();
                            sqlCon10.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο =  Υπόλοιπο - @qun22\r\n                          WHERE ΑΦΜ=@num22";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun22", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num22", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                        }

                        // The service receipt lowers the balance before submitting XMLFILE_APY, so
                        // a failed request leaves the balance lowered.
                        if (comboBox4.Text == "Απόδειξη Παροχής Υπηρεσιών")
                        {
                            autonumber4();
                            SqlConnection sqlCon19 = new SqlConnection(myconnstrng);
                            sqlCon19.Open();
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ApodParPOSNo(InvNo)VALUES(@InvNo)", sqlCon19);
                            cmdsql.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                            cmdsql.ExecuteNonQuery();
                            sqlCon19.Close();

                            SqlConnection sqlCon23 = new SqlConnection(myconnstrng);
                            sqlCon23.Open();

                            double quantity13 = Convert.ToDouble(txtTotal.Text);
                            string number13 = lblafm.Text;
                            string insQuery13 = "UPDATE tbl_Customers \r\n                          SET Υπόλοιπο = Υπόλοιπο - @qun112 \r\n                          WHERE ΑΦΜ=@num112";
                            SqlCommand command13 = new SqlCommand(insQuery13, sqlCon23);
                            command13.Parameters.Add("@qun112", SqlDbType.Decimal).Value = quantity13;
                            command13.Parameters.Add("@num112", SqlDbType.VarChar).Value = number13;
                            command13.ExecuteNonQuery();
                            lblneoypol.Text = (decimal.Parse(lblproigypol.Text) - decimal.Parse(txtTotal.Text)).ToString("0.00");
                            sqlCon23.Close();
                            try
                            {
                                XMLFILE_APY();
                                await MakeRequest();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            finally
                            {
                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }

                        }

                        // The plain retail receipt takes its second, delivery-note number here as
                        // in the other modes, and the receipt's own number and series are put back
                        // for the header and lines.
                        if (lblFrontistirio.Text == "1")
                        {
                            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
                            {
                                // The receipt keeps its own number and series for its records below.
                                int arithmosApodeixis = _CurrentInvoiceNumber;
                                string seiraApodeixis = textBox18.Text;
                                autonumber2();
                                SqlConnection sqlCon10 = new SqlConnection(myconnstrng);
                                sqlCon10.Open();

                                SqlCommand cmdsql8 = new SqlCommand("INSERT INTO tbl_DeltApPOSNo(InvNo)VALUES(@InvNo)", sqlCon10);
                                cmdsql8.Parameters.AddWithValue("@InvNo", _CurrentInvoiceNumber.ToString());
                                cmdsql8.ExecuteNonQuery();
                                sqlCon10.Close();
                                _CurrentInvoiceNumber = arithmosApodeixis;
                                textBox18.Text = seiraApodeixis;

                                if (!string.IsNullOrEmpty(textBox17.Text))
                                {
                                    int cnt = Convert.ToInt32(textBox17.Text);
                                    cnt = cnt + 1;
                                    textBox17.Text = Convert.ToString(cnt);
                                }
                            }
                        }

                        // When lblektipotis names a printer, the document goes straight to it
                        // through pd_Invoice, without a PrintDialog. With empty text nothing is
                        // printed here. The print call is outside any try, so an exception from it
                        // stops the method before the header is stored.
                        if (lblektipotis.Text != "")
                        {
                            PrintDocument pd = new PrintDocument();
                            pd.PrinterSettings.PrinterName = lblektipotis.Text.ToString();

                            // The document name joins the series, number, type, date and time with
                            // "|" and "-", so the print queue can tell documents apart.
                            pd.DocumentName = textBox18.Text + "| " + _CurrentInvoiceNumber + "|" + comboBox4.Text + "|" + dateTimePicker1.Text + "-" + label7.Text;

                            pd.PrintPage += new PrintPageEventHandler(pd_Invoice);
                            pd.Print();
                            pd = null;
                        }

                        //εδω καταγραφει το παραστατικο στις πωλησεις
                        SqlConnection cont21 = new SqlConnection(myconnstrng);
                        // The header in this mode uses the same column order as the empty mode's
                        // insert and is written after printing.
                        SqlCommand cmd21 = new SqlCommand("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Διεύθυνση, Τύπος_Παραστατικού, Καθαρή_Αξία, Ποσό_ΦΠΑ, Σύνολο, Ποσότητα, Τρόπος_Πληρωμής,Προηγ_Υπόλοιπο, Νέο_Υπόλοιπο, Σχόλια_Παραστατικού, Ημερομηνία_Συναλλαγής, ΧΕΙΡΙΣΤΗΣ) " +
                            "VALUES (@arithmos, @seira, @eponymia, @afm, @dieythinsi, @typos, @kathari, @fpa, @synolo, @posotita, @tropos, @proigypol, @neoypol, @sxolia, @imerominia, @xeiristis)", cont21);
                        cmd21.Parameters.AddWithValue("@arithmos", Convert.ToString(_CurrentInvoiceNumber));
                        cmd21.Parameters.AddWithValue("@seira", textBox18.Text);
                        cmd21.Parameters.AddWithValue("@eponymia", button2.Text);
                        cmd21.Parameters.AddWithValue("@afm", lblafm.Text);
                        cmd21.Parameters.AddWithValue("@dieythinsi", lbldieythinsi.Text);
                        cmd21.Parameters.AddWithValue("@typos", comboBox4.Text);
                        cmd21.Parameters.AddWithValue("@kathari", txtSubtotal.Text);
                        cmd21.Parameters.AddWithValue("@fpa", textBox19.Text);
                        cmd21.Parameters.AddWithValue("@synolo", txtTotal.Text);
                        cmd21.Parameters.AddWithValue("@posotita", label12.Text);
                        cmd21.Parameters.AddWithValue("@tropos", comboBox2.Text.ToString());
                        cmd21.Parameters.AddWithValue("@proigypol", lblproigypol.Text.ToString());
                        cmd21.Parameters.AddWithValue("@neoypol", lblneoypol.Text.ToString());
                        cmd21.Parameters.AddWithValue("@sxolia", textBox1.Text.ToString());
                        cmd21.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                        cmd21.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                        cont21.Open();
                        cmd21.ExecuteNonQuery();

                        cont21.Close();
                        // SaveMark runs once the header row is stored, before the line rows.
                        SaveMark();


                        // Line rows here carry all ten columns of this layout. Each of cells 0 to
                        // 9 must be non-null, or ToString throws after the header is stored.
                        var n = dataGridView1.Rows.Count;
                        for (int m = 0; m < n - 1; m++)
                        {
                            SqlConnection consql = new SqlConnection(myconnstrng);
                            // This mode also stores each line's product code (column 0), discount,
                            // discount amount and value after discount.
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepInvoice (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Κωδικός, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Εκπτ, Εκπτ_Ποσό, Αξία_Μετά_Εκπτ, Ποσ, Σύνολο, Ημερομηνία_Συναλλαγής) " +
                                "VALUES (@arithmos, @seira, @afm, @kwdikos, @perigrafi, @timi, @fpa, @mm, @ekpt, @ekptposo, @axia, @pos, @synolo, @imerominia)", consql);
                            cmdsql.Parameters.AddWithValue("@arithmos", _CurrentInvoiceNumber.ToString());
                            cmdsql.Parameters.AddWithValue("@seira", textBox18.Text);
                            cmdsql.Parameters.AddWithValue("@afm", lblafm.Text);
                            cmdsql.Parameters.AddWithValue("@kwdikos", dataGridView1.Rows[m].Cells[0].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[1].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[2].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[3].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@mm", dataGridView1.Rows[m].Cells[4].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@ekpt", dataGridView1.Rows[m].Cells[5].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@ekptposo", dataGridView1.Rows[m].Cells[6].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@axia", dataGridView1.Rows[m].Cells[7].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@pos", dataGridView1.Rows[m].Cells[8].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@synolo", dataGridView1.Rows[m].Cells[9].Value.ToString());
                            cmdsql.Parameters.AddWithValue("@imerominia", string.Format("{0} {1}", dateTimePicker1.Text, label7.Text));
                            consql.Open();
                            cmdsql.ExecuteNonQuery();
                            consql.Close();
                        }

                        // Here the destination caption is replaced only after printing.
                        if (button14.Text == "Τόπος Προορισμού:")
                        {
                            button14.Text = "ΕΔΡΑ ΣΑΣ";
                        }

                        // The success message appears before the stock and log rows are written.
                        // Those steps run after the user closes it.
                        MessageBox.Show("H Συναλλαγή Ολοκληρώθηκε Επιτυχώς.", "Πληροφορία", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                        InvoiceDetailBLL ax = new InvoiceDetailBLL();
                        pDAL.DecreaseProduct(ax.Κωδικός_id, ax.Ποσότητα);

                        SqlConnection sqlCon1 = new SqlConnection(myconnstrng);
                        // In this layout the quantity is column 8 and the description column 1, so
                        // stock is matched on the description, not on the code in column 0.
                        var j = dataGridView1.Rows.Count; for (int l = 0; l < j - 1; l++)
                        {
                            sqlCon1.Open();

                            double quantity = Convert.ToDouble(dataGridView1.Rows[l].Cells[8].Value);

                            string number = dataGridView1.Rows[l].Cells[1].Value.ToString();

                            string insQuery = "UPDATE tbl_Products \r\n                          SET Stock = Stock - @qun \r\n                          WHERE Περιγραφή=@num";
                            SqlCommand command = new SqlCommand(insQuery, sqlCon1);
                            command.Parameters.Add("@qun", SqlDbType.Decimal).Value = quantity;
                            command.Parameters.Add("@num", SqlDbType.VarChar).Value = number;
                            command.ExecuteNonQuery();
                            sqlCon1.Close();
                        }

                        SqlConnection sqlCon11 = new SqlConnection(myconnstrng);
                        for (int m = 0; m < j - 1; m++)
                        {
                            // The log tables take description, price, VAT and quantity from
                            // columns 1, 2, 3 and 8. A null cell becomes an empty string.
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRep (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon11);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[3].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[8].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            sqlCon11.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon11.Close();
                        }

                        SqlConnection sqlCon12 = new SqlConnection(myconnstrng);
                        // pBackUp reads the same unchanged row count as j, so the backup gets as
                        // many rows as the sales log.
                        var pBackUp = dataGridView1.Rows.Count;
                        for (int m = 0; m < pBackUp - 1; m++)
                        {
                            SqlCommand cmdsql = new SqlCommand("INSERT INTO tbl_ProdRepBackup (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, ΧΕΙΡΙΣΤΗΣ, Ημερομηνία_Συναλλαγής) " +
                            "VALUES (@perigrafi, @timi, @fpa, @posotita, @xeiristis, @imerominia)", sqlCon12);
                            cmdsql.Parameters.AddWithValue("@perigrafi", dataGridView1.Rows[m].Cells[1].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@timi", dataGridView1.Rows[m].Cells[2].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@fpa", dataGridView1.Rows[m].Cells[3].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@posotita", dataGridView1.Rows[m].Cells[8].Value?.ToString() ?? "");
                            cmdsql.Parameters.AddWithValue("@xeiristis", lblClerk.Text);
                            cmdsql.Parameters.AddWithValue("@imerominia", DateTime.Now.ToString("MM-dd-yyyy HH:mm:ss"));
                            sqlCon12.Open();
                            cmdsql.ExecuteNonQuery();
                            sqlCon12.Close();
                        }

                        // The form reset matches the other modes and then opens comboBox4's list.
                        dataGridView.Rows.Clear();
                        dataGridView1.DataSource = dataGridView;

                        txtSubtotal.Text = "0";
                        txtDiscountEuro.Text = "0.00";
                        txtProductName.Text = "";
                        txtPrice.Text = "";
                        txtQuantity.Text = "";
                        textBox16.Text = "";
                        txtTax.Text = "0";
                        textBox19.Clear();
                        comboBox2.Text = "ΕΠΙ ΠΙΣΤΩΣΕΙ";
                        txtDiscount.Text = "0";
                        txtTotal.Clear();
                        dataGridView1.Refresh();
                        dataGridView1.Parent.Refresh();
                        lblafm.Text = "";
                        lbldieythinsi.Text = "";
                        lbldieythinsiypok.Text = "";
                        lblepaggelma.Text = "";
                        lblgemh.Text = "";
                        lblOnoma.Text = "";
                        lbltilefono.Text = "";
                        lbldoy.Text = "";
                        label12.Text = "0.00";
                        textBox1.Text = "";
                        button2.Text = "Eπιλογή Πελάτη";
                        // Dropping down comboBox4 prompts for the next document type. Only this
                        // mode does so after a completed issue.
                        comboBox4.DroppedDown = true;


                    }
                }

                // These resets run after every outcome past the customer check, including the
                // empty-grid warning. The four VAT boxes return to "0.00", the rate captions to
                // "13%" and "24%", and the destination caption to "ΕΔΡΑ ΣΑΣ".
                txt6.Text = "0.00";
                txt13.Text = "0.00";
                txt24.Text = "0.00";
                txt0.Text = "0.00";

                label58.Text = "13%";
                label60.Text = "24%";
                textBox19.Text = "0.00";
                // txtSubtotal becomes "0.00" here, after the mode resets set it to "0". The
                // zero-subtotal test of the A4+ mode accepts both forms; the other modes accept
                // only "0".
                txtSubtotal.Text = "0.00";

                button14.Text = "ΕΔΡΑ ΣΑΣ";
            }
        }
    }
}
