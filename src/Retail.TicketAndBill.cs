/*
 * Renders two single-page printouts from the Retail form, an order ticket and a customer bill, and
 * works out the next receipt number. The two PrintPage handlers read the form's labels, buttons,
 * total box and dataGridView1 at the moment the page is drawn, so they print whatever those
 * controls hold then. autonumber writes the next number into label17, and both handlers print
 * label17, so it has to run before printing for the page to carry that number. Neither handler
 * sets HasMorePages, so each document is one page and anything drawn past the page bottom is cut
 * off.
 */
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Management;
using MetroFramework;
using ZXing.Common;
using ZXing;
using System.Timers;

namespace zallelio.UI
{
    public partial class Retail : System.Windows.Forms.Form
    {
      

        /// <summary>
        /// Draws the order ticket. Unlike the bill, it puts the receipt number in the header and
        /// prints only item rows that pass the VAT check below.
        /// </summary>
        public void pd_PrintPage2(object sender, PrintPageEventArgs ev)
        {
            Graphics g = ev.Graphics;

            Font printFont1 = new Font("Courier New", 12.0f);
            // Used only to space item rows and as the font of one blank line. The (int) casts
            // later truncate it, so a height of 18.9 px adds 18.
            float lineHeight = printFont1.GetHeight();


            // height is the running vertical offset below top. Each string is drawn at top +
            // height, and height is then advanced by a fixed step.
            int left = 10; // Left position in pixel. 
            int top = 10;
            int height = 40; //Totallenght of label in pixel.

            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/


            g.DrawString(" * ΠΑΡΑΓΓΕΛΙΑ *", new Font("Courier New", 18.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top);


            /*-------------ΤΕΛΟΣ ΚΕΝΤΡΙΚΗΣ ΕΠΙΚΕΦΑΛΙΔΑΣ--------------*/


            /*----------------ΚΕΝΤΡΙΚΑ ΣΤΟΙΧΕΙΑ-------------------*/
            height = height + 8;
            // label17 holds the number that autonumber computed, or whatever it was last set to.
            g.DrawString(" #  " + label17.Text + "  #", new Font("Courier New", 18.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);


            height = height + 10;
            g.DrawString("____________________________________", new Font("Courier New", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 7;

            // A string of spaces draws nothing visible. The gap on paper comes only from the
            // height steps around it.
            g.DrawString("                                   ", new Font("Courier New", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            /*------------------ΚΕΝΤΡΙΚΑ ΣΤΟΙΧΕΙΑ-----------------*/
            height = height + 15;

            
            g.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text + "", new Font("Arial", 7.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);


            height = height + 16;
            // The button caption is printed as is, so if no customer has been picked, the button's
            // current caption appears as the name.
            g.DrawString("Επωνυμία: " + button18.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Διεύθ.: " + label21.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Τηλέφωνο: " + label22.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Όροφος: " + label53.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Κουδούνι: " + label54.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Διανομέας: " + label64.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("                                   ", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            /*-------------ΣΤΟΙΧΕΙΑ ΤΟΠΟΘΕΤΗΣΗΣ ΠΑΡΑΓΓΕΛΙΑΣ------------*/

            height = height + 12;
            // The label is 16 characters, so PadRight(19) only adds three trailing spaces, which
            // cannot be seen when drawn left-aligned.
            string column = ("Στοιχεία Eιδών :").PadRight(19);
            g.DrawString(column, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 8;

            g.DrawString("____________________________________", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            // Moves the cursor below the rule so the first item starts one line plus 5 px further
            // down.
            height = height + (int)lineHeight + 5;

            /*-------------ΣΤΟΙΧΕΙΑ ΤΟΠΟΘΕΤΗΣΗΣ ΠΑΡΑΓΓΕΛΙΑΣ------------*/

            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/
            int rowsCount = this.dataGridView1.Rows.Count;

            // The bound stops one short of the grid's row count, so the last grid row is never
            // printed. With 1 row nothing prints, and with 0 rows the loop does not run.
            for (int i = 0; i < rowsCount - 1; i++)
            {
                // Cells 4, 1, 0 and 2 supply quantity, price, name and VAT. Every row up to the
                // bound must have non-null values in these cells, or ToString throws before
                // anything for that row is drawn.
                String item_quantity = this.dataGridView1.Rows[i].Cells[4].Value.ToString();
                String item_totalprice = this.dataGridView1.Rows[i].Cells[1].Value.ToString();
                String item_name = this.dataGridView1.Rows[i].Cells[0].Value.ToString();
                String item_vat = this.dataGridView1.Rows[i].Cells[2].Value.ToString();

                // A name containing two spaces followed by a dash is drawn as one larger red line,
                // cut to its first 24 characters. For example, a 30-character name prints
                // characters 0–23, and a 10-character name prints whole.
                if (item_name.Contains("  -"))
                {
                    string line = item_name.Substring(0, Math.Min(24, item_name.Length));
                    g.DrawString(line, new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Red), left, top + height);
                    height = height + (int)lineHeight + 5;
                }
                else
                {

                    // Only rows whose VAT cell text is exactly "13.00" are printed here. Text such
                    // as "13", "13.0" or "24.00" skips the row completely, and height does not
                    // move.
                    if (this.dataGridView1.Rows[i].Cells[2].Value.ToString() == "13.00")
                    {
                        g.DrawString(item_name, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Red), left, top + height);
                        // The step uses the Courier New 12 line height even though this line is
                        // Arial 10, so the detail line sits that far below the name.
                        height = height + (int)lineHeight;
                        /*--------------------------------------------------------*/
                        string line2 = "* Ποσ/τα: " + item_quantity + "  x  Τιμή: " + item_totalprice + "  |  ΦΠΑ: " + item_vat + "%";
                        g.DrawString(line2, new Font("Arial", 9.0f, System.Drawing.FontStyle.Italic), new SolidBrush(Color.Red), left, top + height);
                        /*--------------------------------------------------------*/
                        height = height + (int)lineHeight + 1;



                    }

                }
            }
            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/

            height = height + 20;
            g.DrawString("____________________________________", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 20;
            // The text is 22 characters, so PadRight(9) changes nothing. A string argument ignores
            // the "c" format, so the total prints exactly as txtTotal's text followed by " €".
            g.DrawString("             Σύνολο : ".PadRight(9) + String.Format("{0:c}", (txtTotal.Text + " €")), new Font("Century Gothic", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 20;
            g.DrawString("------------------------------------", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 18;
            // The quantity comes from label18 and is not summed from the printed rows, so it also
            // counts rows the VAT check skipped.
            g.DrawString("Συνολική Ποσότητα: " + label18.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 16;
            g.DrawString("------------------------------------", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 15;
            g.DrawString("                                    ", new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 12;
            // The receipt number appears again in the footer, taken from the same label17 value as
            // the header.
            g.DrawString("Αριθμός Απόδειξης : " + label17.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 12;
            g.DrawString("                                   ", new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 12;
            g.DrawString("ΣΧΟΛΙΑ: " + label56.Text + "", new Font("Arial", 8.0f, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), left, top + height);
            height = height + 12;
            // label8's text is printed with no prefix. label7 on the next line gets the time
            // caption.
            g.DrawString(label8.Text, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 15;
            g.DrawString("Ώρα : " + label7.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 12;
            g.DrawString("                                    ", printFont1, new SolidBrush(Color.Black), left, top + height);
            height = height + 12;
            // The closing line is long for its 12 pt font and is not wrapped, so on a narrow page
            // it can run past the right edge.
            g.DrawString("ΚΑΤΑΣΤΗΜΑ ΠΑΡΑΔΕΙΓΜΑ - * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ!! *", new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

        }

        /// <summary>
        /// PrintPage handler for the customer bill. The layout mirrors the ticket, but the receipt
        /// number is not in the header.
        /// </summary>
        public void pd_Apodeixeis(object sender, PrintPageEventArgs ev)
        {

            // Draws the customer bill from the same controls as the ticket, with no VAT check on
            // item rows.
            Graphics g = ev.Graphics;

            Font printFont1 = new Font("Courier New", 12.0f);
            float lineHeight = printFont1.GetHeight();


            int left = 10; // Left position in pixel. 
            int top = 10;
            // Starts at 40 like the ticket, but the first thing drawn at this offset is blank, so
            // the header sits higher without the receipt-number line.
            int height = 40; //Totallenght of label in pixel.

            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/


            g.DrawString(" * ΛΟΓΑΡΙΑΣΜΟΣ *", new Font("Courier New", 18.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top);



            /*----------------ΚΕΝΤΡΙΚΑ ΣΤΟΙΧΕΙΑ-------------------*/
            g.DrawString("                                   ", new Font("Courier New", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            // The ticket reaches the clerk line at offset 73, while here it is at 55, because the
            // header is shorter.
            height = height + 15;

            g.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text + "", new Font("Arial", 7.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 16;
            g.DrawString("Επωνυμία: " + button18.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Διεύθ.: " + label21.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Τηλέφωνο: " + label22.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 15;
            g.DrawString("Όροφος: " + label53.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Κουδούνι: " + label54.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("Διανομέας: " + label64.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);

            height = height + 15;
            g.DrawString("                                   ", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            /*-------------ΤΕΛΟΣ ΚΕΝΤΡΙΚΗΣ ΕΠΙΚΕΦΑΛΙΔΑΣ--------------*/

            /*-------------ΣΤΟΙΧΕΙΑ ΤΟΠΟΘΕΤΗΣΗΣ ΠΑΡΑΓΓΕΛΙΑΣ------------*/

            height = height + 12;
            string column = ("Στοιχεία Eιδών :").PadRight(19);
            g.DrawString(column, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 8;
            g.DrawString("____________________________________", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);


            height = height + (int)lineHeight + 5;

            /*-------------ΣΤΟΙΧΕΙΑ ΤΟΠΟΘΕΤΗΣΗΣ ΠΑΡΑΓΓΕΛΙΑΣ------------*/

            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/
            int rowsCount = this.dataGridView1.Rows.Count;

            // The same rule as the ticket applies: the last grid row is skipped, and rows up to
            // the bound need non-null cells 0, 1, 2 and 4.
            for (int i = 0; i < rowsCount - 1; i++)
            {
                String item_quantity = this.dataGridView1.Rows[i].Cells[4].Value.ToString();
                String item_totalprice = this.dataGridView1.Rows[i].Cells[1].Value.ToString();
                String item_name = this.dataGridView1.Rows[i].Cells[0].Value.ToString();
                String item_vat = this.dataGridView1.Rows[i].Cells[2].Value.ToString();

                if (item_name.Contains("  -"))
                {
                    string line = item_name.Substring(0, Math.Min(24, item_name.Length));
                    g.DrawString(line, new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Red), left, top + height);
                    height = height + (int)lineHeight + 5;
                }
                else
                {

                    /*--------------------------------------------------------*/
                    // Unlike the ticket, the bill has no VAT filter. Every row without "  -" gets
                    // a name line and a quantity/price/VAT line.
                    g.DrawString(item_name, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Red), left, top + height);
                    // The name line advances one truncated Courier New 12 line height, and the
                    // detail line adds one more line plus 1 px.
                    height = height + (int)lineHeight;
                    string line2 = "* Ποσ/τα: " + item_quantity + "  x  Τιμή: " + item_totalprice + "  |  ΦΠΑ: " + item_vat + "%";
                    g.DrawString(line2, new Font("Arial", 9.0f, System.Drawing.FontStyle.Italic), new SolidBrush(Color.Red), left, top + height);
                    /*--------------------------------------------------------*/
                    height = height + (int)lineHeight + 1;

                }
            }
            /*-------------------ΑΠΟΔΕΙΞΗ ΠΡΟΙΟΝΤΩΝ----------------------*/

            height = height + 20;
            g.DrawString("____________________________________", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 20;
            // Same output as the ticket's total: PadRight has no effect and the "c" format is
            // ignored for a string.
            g.DrawString("             Σύνολο : ".PadRight(9) + String.Format("{0:c}", (txtTotal.Text + " €")), new Font("Century Gothic", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 20;
            g.DrawString("------------------------------------", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 18;
            // label18 is printed as shown. On the bill it matches the printed rows only if the
            // grid and the label agree.
            g.DrawString("Συνολική Ποσότητα: " + label18.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 16;
            g.DrawString("------------------------------------", new Font("Courier New", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 15;
            // The store line is printed in the footer before the receipt number, unlike the
            // ticket, which ends with its closing line.
            g.DrawString("SYNOLO POS - Κατάστημα Παράδειγμα", new Font("Arial", 8.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 15;
            g.DrawString("                                    ", new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);



            // The footer steps here (8, 12, 10, 10, 13) are tighter than the ticket's, so the same
            // fields sit closer together.
            height = height + 8;
            g.DrawString("Αριθμός Απόδειξης : " + label17.Text + "", new Font("Arial", 9.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 12;
            g.DrawString("ΣΧΟΛΙΑ: " + label56.Text + "", new Font("Arial", 8.0f, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), left, top + height);
            height = height + 10;
            g.DrawString("                                   ", new Font("Courier New", 12.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 10;
            g.DrawString(label8.Text, new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            height = height + 13;
            g.DrawString("Ώρα : " + label7.Text + "", new Font("Arial", 10.0f, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), left, top + height);
            // Leaves a 15 px gap below the time line, which is where the image is placed.
            height = height + 15;


            // This is an exact, case-sensitive comparison with the placeholder caption, so any
            // other caption, even one that differs only in letter case, counts as a customer being
            // chosen and causes the image to be drawn.
            if (button18.Text != "Eπιλογή Πελάτη")
            {
                // Only the image uses the new left offset, because nothing else is drawn after it.
                left = 80;
                // DrawImage with a position only draws the image at its physical size, derived
                // from its resolution. pic.Image must be non-null whenever a customer is chosen,
                // or the call throws.
                g.DrawImage(pic.Image, left, top + height);
            }
        }

        /// <summary>
        /// Sets label17 to one more than the number of receipt rows in the database. The print
        /// handlers then show this number in the ticket header and in both footers.
        /// </summary>
        public void autonumber()
        {
            SqlConnection con = new SqlConnection(myconnstrng);
            con.Open();
            // COUNT(ReceiptNo) counts rows whose ReceiptNo is non-null. The next number therefore
            // depends on how many rows there are, not on the values stored in them.
            SqlCommand cmd = new SqlCommand("SELECT Count(ReceiptNo) FROM tbl_ReceiptNo", con);
            // COUNT always returns exactly one row, so ExecuteScalar gives a number. An empty
            // table yields 0.
            int n = Convert.ToInt32(cmd.ExecuteScalar());
            con.Close();
            // For example, 41 counted rows give 42, and an empty table gives 1.
            n = n + 1;
            // Only the label is updated, and nothing is written to tbl_ReceiptNo. Calling this
            // twice with no insert in between gives the same number both times.
            label17.Text = n.ToString();
        }
    }
}
