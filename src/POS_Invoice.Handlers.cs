/*
 * Serves the point-of-sale invoice form: keyboard shortcuts, choosing a document type, customer
 * lookups, discount checks, QR images, the side grid toggle and drawing the printed invoice page.
 * Choosing an entry in comboBox4 calls a numbering routine and sets label23, and pd_Invoice1 later
 * prints that label as the movement purpose. The customer tax number shown in lblafm is the key
 * for SQL lookups: the previous balance and payment method when button2's text changes, and the
 * branch rows when comboBox5 is clicked. The transport dialogs write their results into button14
 * and button16, which the page printer also reads. pd_Invoice1 builds the page top to bottom from
 * the current values of these controls, using one running vertical offset.
 */
using zallelio.Properties;
using QRCoder;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace zallelio.UI



{
    public partial class POS_Invoice : Form
    {
       
        /// <summary>
        /// F12 forwards to Button4_Click with the same sender and arguments, Escape closes the
        /// form, and F5 swaps this form for a new Retail form. The three tests are separate ifs,
        /// but one key code can match only one of them.
        /// </summary>
        private void POS_Invoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                Button4_Click(sender, e);
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }


            if (e.KeyCode == Keys.F5)
            {
                Retail retail = new Retail();
                retail.Show();
                // Show runs before Close, so the Retail window is already open when this form
                // closes.
                this.Close();
            }

        }

       

        /// <summary>
        /// Returns the EAN-13 check digit (0 to 9) for a string of 12 or 13 digits, or -1 for any
        /// other length or for a non-digit character. With 13 digits the last one is not summed,
        /// because the loop starts at index 11, so the result can be compared with data[12]. A null
        /// string throws on data.Length.
        /// </summary>
        private static int checksum_ean13(string data)
        {

            // The length test comes first so that the indexing below stays in range.
            if (data.Length != 12 && data.Length != 13)
                return -1;
            // Ελεγχος ΑΒΤ μηκοσ κωδικοσ!
            for (int i = 0; i < data.Length; i++)
            {
                // Characters are compared by code, so only ASCII '0' to '9' pass; other Unicode
                // digits return -1.
                if (data[i] < '0' || data[i] > '9')
                    return -1;
            }
            // Ελεγχος αν ειναι 0-9 αποκλειστικα!
            int r = 0;
            // Walks the first 12 digits from right to left. Even indices add the digit once and
            // odd indices add it times three, as EAN-13 weighs them. For example, "000000000001"
            // gives r = 3 (index 11 is odd), m = 3, so the result is 7.
            for (int i = 11; i >= 0; i--)
            {
                // Subtracting '0' turns the digit character into its value 0 to 9.
                int n = data[i] - '0';
                if ((i & 1) == 1)
                    r += n * 3;
                else
                    r += n;
            }
            // Worked values: r = 27 gives m = 7 and a result of 3; r = 20 gives m = 0.
            int m = r % 10;
            // The zero case is needed because 10 - 0 would give 10, which is not a single check
            // digit.
            return m == 0 ? 0 : (10 - m);

        }

        /// <summary>
        /// Starts the Windows on-screen keyboard by file name. Dispose frees only this Process
        /// object; the started keyboard keeps running, and with EnableRaisingEvents false no Exited
        /// event is raised.
        /// </summary>
        private void zeroitGlassButton12_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.EnableRaisingEvents = false;
            proc.StartInfo.FileName = "osk.exe";
            proc.Start();
            proc.Dispose();
        }

        private void label13_Click(object sender, EventArgs e)
        {


        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares comboBox4.Text with fixed document-type strings. A match calls that type's
        /// numbering routine and sets label23, which pd_Invoice1 prints after "Σκοπός Διακίνησης:".
        /// The tests are separate ifs, but the strings differ, so at most one branch runs. Text
        /// that matches none leaves the number and label23 unchanged. Matching is exact and
        /// case-sensitive, so renaming a combo item means changing its string here as well.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής")
            {
                autonumber();
                // textBox18 holds the series that pd_Invoice1 prints before the invoice number.
                // The later of the two assignments decides its value.
                this.textBox18.Text = Ektipotes.seira1;
                this.textBox18.Text = Settings.Default.Seira;
                label23.Text = "ΠΩΛΗΣΗ";
               

            }
            // Differs from the first entry only by the trailing "()". It calls autonumber20 and
            // does not touch textBox18, so the series box keeps whatever it held before.
            if (comboBox4.Text == "Τιμολόγιο Πώλησης-Δελτίο Αποστολής()")
            {
                autonumber20();
                label23.Text = "ΠΩΛΗΣΗ";



            }
            // The delivery-note type sets label23 to a transfer purpose rather than a sale.
            if (comboBox4.Text == "Δέλτιο Αποστολής")
            {
                autonumber2();
                label23.Text = "Μεταφορά";

            }

            // The credit and cancelling types that follow each have their own numbering routine
            // and their own label23 text.
            if (comboBox4.Text == "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.")
            {
                autonumber3();
                label23.Text = "Ακύρωση Πώλησης";


            }
            if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Πώλ.-Δελτ.Αποστ.")
            {
                autonumber10();
                label23.Text = "Ακύρωση Πώλησης-Αποστολής";


            }

            if (comboBox4.Text == "Ακυρωτικό Τιμολόγιο Παροχής Υπηρ/ών")
            {
                autonumber7();
                label23.Text = "Ακύρωση Παροχής Υπηρεσιών";


            }
            if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών")
            {
                autonumber5();
                label23.Text = "ΠΑΡΟΧΗ ΥΠΗΡΕΣΙΩΝ/ΥΠΗΡΕΣΙΑ";



            }

            if (comboBox4.Text == "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.")
            {
                autonumber6();
                label23.Text = "Ακύρωση Παραστατικού";


            }
            // The string contains Latin letters among the Greek ones ("OIKONOMIKH"). The combo
            // item must be spelled the same way, or this branch never matches.
            if (comboBox4.Text == "ΠΡΟΤΙΜΟΛΟΓΙΟ-(OIKONOMIKH ΠΡΟΣΦΟΡΑ)")

            {
                autonumber8();
                label23.Text = "Προ-Τιμολόγηση";


            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ")
            {
                autonumber9();
                label23.Text = "ΕΙΣΠΡΑΞΗ";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ")
            {
                autonumber11();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ";


            }
            // Each retail receipt series, Ε01 to Ε020, calls its own autonumbere routine, and
            // label23 gets the series suffix. From the tenth series on, the names are written
            // Ε010, Ε011 and so on, not Ε10, and the combo items must match that spelling exactly.
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε01)")
            {
                autonumbere01();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε01";

            }

            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε02)")
            {
                autonumbere02();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε02";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε03)")
            {
                autonumbere03();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε03";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε04)")
            {
                autonumbere04();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε04";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε05)")
            {
                autonumbere05();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε05";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε06)")
            {
                autonumbere06();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε06";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε07)")
            {
                autonumbere07();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε07";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε08)")
            {
                autonumbere08();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε08";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε09)")
            {
                autonumbere09();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε09";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε010)")
            {
                autonumbere010();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε010";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε011)")
            {
                autonumbere011();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε011";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε012)")
            {
                autonumbere012();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε012";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε013)")
            {
                autonumbere013();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε013";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε014)")
            {
                autonumbere014();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε014";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε015)")
            {
                autonumbere015();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε015";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε016)")
            {
                autonumbere016();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε016";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε017)")
            {
                autonumbere017();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε017";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε018)")
            {
                autonumbere018();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε018";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε019)")
            {
                autonumbere019();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε019";

            }
            if (comboBox4.Text == "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε020)")
            {
                autonumbere020();
                label23.Text = "ΛΙΑΝΙΚΗ ΠΩΛΗΣΗ-Ε020";

            }
            if (comboBox4.Text == "Απόδειξη Παροχής Υπηρεσιών")
            {
                autonumber4();
                label23.Text = "ΠΑΡΟΧΗ ΥΠΗΡΕΣΙΩΝ ΣΕ ΙΔΙΩΤΗ";


            }
            if (comboBox4.Text == "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)")
            {
                autonumber12();
                label23.Text = "Παροχή - Μίσθωση";


            }
            // Plain "Τιμολόγιο Πώλησης" is a separate entry from the first one, because the
            // comparison is exact.
            if (comboBox4.Text == "Τιμολόγιο Πώλησης")
            {
                autonumber21();
                label23.Text = "ΠΩΛΗΣΗ";


            }
        }

        private void lblFrontistirio_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Encodes txtQrCode.Text as a QR code at error-correction level Q, which lets about a
        /// quarter of the symbol be damaged and still be read. It draws the code into pictureBox1
        /// at 5 pixels per module.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(txtQrCode.Text, QRCodeGenerator.ECCLevel.Q);
            QRCode qrCode = new QRCode(qrCodeData);
            pictureBox1.Image = qrCode.GetGraphic(5);

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same encoding as button13, but drawn into pic at 3 pixels per module, so the same text
        /// gives a smaller image.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            QRCodeGenerator qrGenerator = new QRCodeGenerator();
            QRCodeData qrCodeData = qrGenerator.CreateQrCode(txtQrCode.Text, QRCodeGenerator.ECCLevel.Q);
            QRCode qrCode = new QRCode(qrCodeData);
            pic.Image = qrCode.GetGraphic(3);
        }

        /// <summary>
        /// Looks up rows of tbl_Ypokatasthmata in the Nemesis_system database whose tax number
        /// equals lblafm.Text, passing the value as a parameter rather than in the SQL text.
        /// Neither the filled table nor the rows read are assigned to a control here. On success
        /// the only change to the form is clearing textBox19, which pd_Invoice1 prints under
        /// "Σύνολο Φ.Π.Α.".
        /// </summary>
        private void comboBox5_MouseClick(object sender, MouseEventArgs e)
        {
           
                SqlConnection sqlCon = new SqlConnection(myconnstrng);
                string value = lblafm.Text;
                DataTable dtbl = new DataTable();

                try

                {
                    // Open is inside the try, so a failed connection goes to the message box, and
                    // the finally block still runs.
                    sqlCon.Open();
                    string query = "SELECT * FROM Nemesis_system.dbo.tbl_Ypokatasthmata WHERE ΑΦΜ = @afm";
                    SqlCommand cmd = new SqlCommand(query, sqlCon);
                    cmd.Parameters.AddWithValue("@afm", value);
                    // Fill leaves the connection in the state it found it, so the connection is
                    // still open for the reader below.
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(dtbl);


                    // Runs the same query a second time on the same connection. This works because
                    // Fill has already finished; a connection can serve only one open reader at a
                    // time.
                    SqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                    }
                    reader.Close();

                    textBox19.Text = "";
                }
                catch (Exception ex)
                {
                    // Any exception, including SQL errors, is shown as its message text, and the
                    // handler returns normally.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closing in finally releases the connection whether the query succeeded or
                    // threw. Closing a connection that never opened raises no error.
                    sqlCon.Close();
                }
        }

        /// <summary>
        /// Needs a customer first: an empty lblafm shows a warning and opens no dialog. AFM is set
        /// before either Topoi_Proorismou instance is created. Only an OK result from the modal
        /// dialog copies PROORISMOS into button14, which pd_Invoice1 prints after "Τόπος
        /// Προορισμού:". Cancel leaves the button text as it was.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {

            if (lblafm.Text != "")
            {

                AFM = lblafm.Text;
                Topoi_Proorismou TP = new Topoi_Proorismou();
                TP.Show();
                TP.Close();

                Topoi_Proorismou y = new Topoi_Proorismou();
                if (y.ShowDialog() == DialogResult.OK)
                {
                    button14.Text = y.PROORISMOS;
                }

            }
            else
            {
                MessageBox.Show("Δεν έχετε ορίσει Πελάτη Τιμολόγησης..!!", "Επιλέξτε ένα Πελάτη Πρώτα!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
        }

      

        /// <summary>
        /// Same dialog pattern as button14, with no customer check. On OK, APOSTOLI goes into
        /// button16, which is printed after "Τόπος Φόρτωσης:".
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            Topoi_Fortosis TF = new Topoi_Fortosis();
            TF.Show();
            TF.Close();

            Topoi_Fortosis x = new Topoi_Fortosis();
            if (x.ShowDialog() == DialogResult.OK)
            {
                button16.Text = x.APOSTOLI;
            }
        }

      

        /// <summary>
        /// Empty text is skipped, so clearing the box shows no warning. Convert.ToInt32 throws on
        /// text such as "5.5" or "abc" and on values beyond the int range; the catch shows a
        /// message and leaves the text as typed. "150" is above 100, so it is reset to "0". That
        /// reset raises TextChanged again, and "0" passes. Negative values are not rejected by this
        /// check.
        /// </summary>
        private void txtEkptPerCent_TextChanged(object sender, EventArgs e)
        {
            if (txtEkptPerCent.Text != "")
            {
                try
                {
                    Int32 discount = Convert.ToInt32(txtEkptPerCent.Text);
                    if (discount > 100)
                    {
                        MessageBox.Show("Bάλτε μια Έκπτωση μικρότερη του 100..!!", "Μη Έγκυρη Έκπτωση..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtEkptPerCent.Text = "0";
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Παρακαλώ Eισάγετε έναν ακέραιο αριθμό..!!", "Προσοχή!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Both the discount and txtPrice are parsed as double using the current culture, and an
        /// exception from either parse lands in the catch. Example: price 10 and discount 12 resets
        /// the box to "0.00". A discount equal to the price passes, because the test is strictly
        /// greater than.
        /// </summary>
        private void txtEkptEuro_TextChanged(object sender, EventArgs e)
        {
            if (txtEkptEuro.Text != "")
            {
                try
                {
                    double discount = Convert.ToDouble(txtEkptEuro.Text);
                    double price = Convert.ToDouble(txtPrice.Text);
                    if (discount > price)
                    {
                        MessageBox.Show("Bάλτε μια έγκυρη Έκπτωση...!!", "Μη Έγκυρη Έκπτωση..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtEkptEuro.Text = "0.00";
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Παρακαλώ Eισάγετε έναν ακέραιο αριθμό..!!", "Προσοχή!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs whenever the customer name on button2 changes. The previous balance is loaded only
        /// while lblproigypol is empty. Setting it to "0.00" first means a customer with no
        /// matching row shows zero. Once the label holds a value, later name changes skip this
        /// lookup. The payment-method lookup below runs on every change.
        /// </summary>
        private void button2_TextChanged(object sender, EventArgs e)


        {
            if (lblproigypol.Text == "")
            {
                lblproigypol.Text = "0.00";
                string value = lblafm.Text;

                SqlConnection sqlCon2 = new SqlConnection(myconnstrng);
                DataTable dtbl2 = new DataTable();

                try

                {
                    sqlCon2.Open();
                    string query2 = "SELECT Υπόλοιπο FROM tbl_customers WHERE ΑΦΜ = @afm";
                    SqlCommand cmd2 = new SqlCommand(query2, sqlCon2);
                    cmd2.Parameters.AddWithValue("@afm", value);
                    SqlDataAdapter sda2 = new SqlDataAdapter(cmd2);
                    sda2.Fill(dtbl2);


                    SqlDataReader reader = cmd2.ExecuteReader();

                    while (reader.Read())
                    {
                        // If several customers share the tax number, the last row read wins.
                        lblproigypol.Text = reader["Υπόλοιπο"].ToString();

                    }
                    reader.Close();
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    sqlCon2.Close();
                }
            }



           

            string value3 = lblafm.Text;

            SqlConnection sqlCon3 = new SqlConnection(myconnstrng);
            DataTable dtbl3 = new DataTable();

            try

            {
                sqlCon3.Open();
                string query3 = "SELECT Τρόπος_Πληρωμής FROM tbl_customers WHERE ΑΦΜ = @afm";
                SqlCommand cmd3 = new SqlCommand(query3, sqlCon3);
                cmd3.Parameters.AddWithValue("@afm", value3);
                SqlDataAdapter sda3 = new SqlDataAdapter(cmd3);
                sda3.Fill(dtbl3);


                SqlDataReader reader = cmd3.ExecuteReader();

                while (reader.Read())
                {
                    // Same rule: the last matching row sets comboBox2's text. A customer with no
                    // row leaves the combo unchanged.
                    comboBox2.Text = reader["Τρόπος_Πληρωμής"].ToString();

                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlCon3.Close();
            }
        }


        /// <summary>
        /// PrintPage handler that draws one invoice page from the form's current control values.
        /// offset is the running y position, and every line adds a fixed step. Columns are lined up
        /// with leading spaces in proportional Arial, so alignment depends on how wide the printed
        /// text is. HasMorePages is left at its default false, so the document ends after this
        /// page, and anything drawn below the bottom edge is lost.
        /// </summary>
        public void pd_Invoice1(object sender, PrintPageEventArgs ev)
        {

            Graphics graphics = ev.Graphics;



            // printFont is never drawn with; its height sets the row spacing in the item loop.
            Font printFont = new Font("Courier New", 12);
            float fontHeight = printFont.GetHeight();


            int left = 10;
            int top = 10;
            // Lines are drawn at top + offset, so the first header line sits at y = 50.
            int offset = 40;  /// start after this point from the top


            graphics.DrawString("                                                                                              " + label16.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("                                                                                                            " + label17.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                                                                                                     " + label18.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                                                                                                     " + label19.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                                                                                                     " + label20.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                                                                                                     " + label34.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 23;
            graphics.DrawString("                                   ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 20;
            // The document line: type, series, current invoice number, date and label7, in one
            // bold row.
            graphics.DrawString("            " + comboBox4.Text + "                               " + textBox18.Text + "  " + _CurrentInvoiceNumber.ToString() + "   " + dateTimePicker1.Text + " " + label7.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 39;
            graphics.DrawString("         ΣΤΟΙΧΕΙΑ ΠΕΛΑΤΗ :", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 17;





            // The customer block runs on the left. The transport details on the right come from
            // label23, button16, button14 and textBox2.
            graphics.DrawString("         Κωδικός:                                                                                              Σχέτικα Παραστατικά: " + lblsxetikaparastatika.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("         Επωνυμία:   " + button2.Text + "                                                           Σκοπός Διακίνησης:" + label23.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("         Επάγγελμα:  " + lblepaggelma.Text + "                                             Τόπος Φόρτωσης: " + button16.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("         Διεύθυνση:  " + lbldieythinsi.Text + "                                     Τόπος Προορισμού: " + button14.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("           Α.Φ.Μ.:     " + lblafm.Text + "                                                                             Αριθμός Αυτοκ/του: " + textBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("           ΔΟΥ:        " + lbldoy.Text + "  Τηλ." + lbltilefono.Text + "                                            Tρόπος Πληρωμής: " + comboBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);

            offset += 15;

            String line2 = " ".PadRight(19);
            graphics.DrawString(line2, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            // The 86-unit jump leaves room between the customer block and the first item row.
            offset += 86;
            int dr = dataGridView1.Rows.Count;
            // The loop stops at Count - 1, so the last grid row is never printed. In a grid that
            // allows adding rows, that last row is the empty new-row entry.
            for (int i = 0; i < dr - 1; i++)
            {
                // Cells are read by index, so reordering the grid columns changes what prints. A
                // null cell in any of these nine columns throws here and ends the print.
                String qty = dataGridView1.Rows[i].Cells[8].Value.ToString();
                String price = dataGridView1.Rows[i].Cells[2].Value.ToString();
                String netValue = dataGridView1.Rows[i].Cells[7].Value.ToString();
                String name = dataGridView1.Rows[i].Cells[1].Value.ToString();
                String vat = dataGridView1.Rows[i].Cells[3].Value.ToString();
                String unit = dataGridView1.Rows[i].Cells[4].Value.ToString();
                String discount = dataGridView1.Rows[i].Cells[5].Value.ToString();
                String discountValue = dataGridView1.Rows[i].Cells[6].Value.ToString();
                String id = dataGridView1.Rows[i].Cells[0].Value.ToString();
                // Names containing two spaces followed by a hyphen print as a heading line in
                // Courier New. Math.Min keeps Substring within range for names shorter than 45
                // characters.
                if (name.Contains("  -"))
                {
                    String nm = name.Substring(0, Math.Min(45, name.Length));
                    graphics.DrawString(nm, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
                    // Headings advance fontHeight + 5 and regular rows fontHeight - 6. If
                    // fontHeight were 18, that would be 23 against 12.
                    offset = offset + (int)fontHeight + 5; //make the spacing consistent

                }

                else
                {


                    String nm = name;



                    // Column order on paper is code, name, unit, quantity, price, discount %,
                    // discount amount, value after discount, VAT. This differs from the cell order in the grid.
                    graphics.DrawString("                    " + id + "               " + nm + "        " + unit + "         " + qty + "           " + price + "   " + discount + "            " + discountValue + "            " + netValue + "      " + vat, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
                    offset = offset + (int)fontHeight - 6; //make the spacing consistent




                }
            }

            // The totals block sits a fixed 404 units below the last item row, so its place on the
            // page moves with the number of items.
            offset += 24;
            graphics.DrawString("                                              ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 380;
            // Previous balance on the left, with the total quantity from label12 on the right. The
            // next line prints the new balance.
            graphics.DrawString("                                     " + lblproigypol.Text + "                                                                                           Συνολική Ποσότητα: " + label12.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                     " + lblneoypol.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            // One row combines subtotal, tax and textBox19. The labelled lines below repeat the
            // subtotal, the discount and textBox19.
            graphics.DrawString("                                                                              " + txtSubtotal.Text + "     " + txtTax.Text + "      " + textBox19.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 14;
            graphics.DrawString("                                                                                                                                               Αξία Προ Έκπτωσης: " + txtSubtotal.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 20;
            graphics.DrawString("                                                                                                                                               Σύνολο Έκπτωσης:  " + txtDiscountEuro.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;
            graphics.DrawString("                                                                                                                                               Σύνολο Φ.Π.Α.:  " + textBox19.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 40;
            // The grand total is printed larger, in 12-point bold.
            graphics.DrawString("                                                                                                                                                 " + txtTotal.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 25;
            // Free text from textBox1 in 8-point, for longer notes.
            graphics.DrawString(textBox1.Text, new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 20;
            // Signature captions for issue, transport and receipt close the page.
            graphics.DrawString("               Έκδοση :                                                    Μεταφορά :                                                       Παραλαβή: ", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), left, top + offset);
            offset += 15;






        }

        private void metroButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When dataGridView2 is hidden, shows it with its two labels, swaps pictureBox4 for
        /// pictureBox12 and shrinks dataGridView1 to 1017 by 329. The else branch hides only the
        /// grid and labels, leaving the picture boxes and dataGridView1's size as they are.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {

            if (!dataGridView2.Visible)
            {
                dataGridView2.Visible = true;
                label55.Visible = true;
                label56.Visible = true;
                pictureBox4.Visible = false;
                pictureBox12.Visible = true;
                dataGridView1.Size = new Size(1017, 329);
            }
            else
            {
                dataGridView2.Visible = false;
                label55.Visible = false;
                label56.Visible = false;

            }
        }

        
    }
}
