/*
 * Renders retail receipts for the form by drawing text straight onto a print page, reading every
 * value from the form's labels, text boxes, combo box and grid at the moment the page is printed.
 * Both print-page handlers lay the page out top to bottom, adding a fixed or font-based step to a
 * running y offset after each line. The first handler prints a plain receipt from form data only.
 * The second pauses, reads a per-receipt answer file from the configured output folder, draws the
 * signature lines and a QR code taken from that file, and then empties the output folder. The
 * answer file must therefore be in place before the second handler's pause ends.
 */
using System;
using System.Windows.Forms;
namespace zallelio.UI
{
    public partial class Retail : Form
    {
        /// <summary>
        /// Both print handlers take a parameter also named sender, which hides this field inside
        /// them.
        /// </summary>
        private Button sender;
        /// <summary>
        /// Printed as-is after the total caption in both layouts; the text is never parsed as a
        /// number.
        /// </summary>
        private TextBox txtTotal;
        /// <summary>
        /// The percent and euro discount boxes appear only on the plain receipt, each followed by
        /// its unit sign.
        /// </summary>
        private TextBox txtDiscount;
        /// <summary>
        /// Rows are read by cell index: 0 is the description, 1 the price, 2 the VAT rate and 4 the
        /// quantity; column 3 is never read.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Its text is printed after the payment-method caption on the plain receipt.
        /// </summary>
        private ComboBox comboBox2;
        private TextBox txtDiscountEuro;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Printed in 7-point type after the operator caption, the smallest text on the plain
        /// receipt.
        /// </summary>
        private Label lblClerk;
        /// <summary>
        /// Holds the receipt number: it is printed on both layouts, forms part of the answer file
        /// name and appears in the delete-failure message.
        /// </summary>
        private Label label17;
        private Label label18;
        private Button button18;
        private Label label21;
        private Label label22;
        /// <summary>
        /// Its text is printed in 8-point type after the receipt-comments caption.
        /// </summary>
        private Label label56;
        /// <summary>
        /// label46 is drawn bold as the first line of both layouts, and label65 to label69 follow
        /// it as five regular lines.
        /// </summary>
        private Label label46;
        private Label label65;
        private Label label66;
        private Label label67;
        private Label label68;
        private Label label69;
        /// <summary>
        /// Receives a newly generated QR bitmap on each fiscal print, which is then drawn onto the
        /// page from this control.
        /// </summary>
        private PictureBox pic;

        /// <summary>
        /// Draws the plain receipt on one page using only control values, with no file access; each
        /// line builds its own Font and brush.
        /// </summary>
        public void pd_CreateReceipt1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            var grobj = e.Graphics;
            var font = new System.Drawing.Font("Courier New", 12);
            // Line height of the 12-point Courier New font, used as the step after separators and
            // item rows; the int cast drops the fraction, so 18.9 steps 18.
            float fontHeight = font.GetHeight();
            int Left = 10; int Top = 10;
            // Every line is drawn at Top + startY, so the first one lands at 10 + 40 = 50 in the
            // page units of e.Graphics; changing a font size without changing the step that
            // follows makes lines overlap.
            int startY = 40;
            grobj.DrawString(label46.Text, new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 23;
            grobj.DrawString(label65.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString(label66.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString(label67.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString(label68.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString(label69.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 20;
            grobj.DrawString("********************************************", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 18;
            grobj.DrawString("     Aπόδειξη Λιανικών Συναλλαγών", new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 19;
            grobj.DrawString("********************************************", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            // A string of spaces draws nothing visible, so this line and the later blank ones only
            // push later lines down through their steps.
            grobj.DrawString("                                                 ", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("AΡ.ΠΑΡ/ΚΟΥ: " + label17.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 20;
            grobj.DrawString("Ημερ/νία: " + label8.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("Ώρα : " + label7.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 18;
            grobj.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text, new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 20;
            grobj.DrawString("                                   ", new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 12;
            grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight + 5;
            // The literal is already longer than 19 characters, so PadRight leaves it unchanged
            // and the leading spaces alone centre the caption.
            String customerHeader = "             Στοιχεία Πελάτη :".PadRight(19);
            grobj.DrawString(customerHeader, new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight;
            grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight;
            grobj.DrawString("Επωνυμία: " + button18.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("Διεύθυνση: " + label21.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("Τηλέφωνο: " + label22.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 20;
            grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 12;
            String receiptHeader = "              Στοιχεία Παρ/κού :".PadRight(19);
            grobj.DrawString(receiptHeader, new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight;
            grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight + 5;

            int RecordCount = dataGridView1.Rows.Count;
            // The loop stops one short of Rows.Count, so the last grid row is never printed, and
            // an empty grid prints no items.
            for (int i = 0; i < RecordCount - 1; i++)
            {
                // Each printed row needs values in cells 0, 1, 2 and 4, because ToString is called
                // on all four.
                string Qty = dataGridView1.Rows[i].Cells[4].Value.ToString();
                string Price = dataGridView1.Rows[i].Cells[1].Value.ToString();
                string Production = dataGridView1.Rows[i].Cells[0].Value.ToString();
                string VatCodes = dataGridView1.Rows[i].Cells[2].Value.ToString();
                // A description containing two spaces and a dash marks a discount row. At most its
                // first 24 characters are printed.
                if (Production.Contains("  -"))
                {
                    // Math.Min keeps Substring within the string: a 10-character description
                    // prints whole, while a 30-character one prints its first 24.
                    string discountbraket = Production.Substring(0, Math.Min(24, Production.Length));
                    grobj.DrawString(discountbraket, new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Red), Left, Top + startY);
                    startY += (int)fontHeight + 5;
                }
                else
                {
                    // A regular item takes two lines: the bold description, then the detail line,
                    // where quantity 2, price 3.50 and VAT 24 give "* 2  x  Τιμή: 3.50  |  ΦΠΑ:
                    // 24%".
                    grobj.DrawString(Production, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Red), Left, Top + startY);
                    startY += (int)fontHeight;
                    grobj.DrawString("* " + Qty + "  x" + "  Τιμή: " + Price + "  |  " + "ΦΠΑ: " + VatCodes + "%", new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Italic), new System.Drawing.SolidBrush(System.Drawing.Color.Red), Left, Top + startY);
                    startY += (int)fontHeight + 1;
                }
            }
            startY += 20;
            grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += (int)fontHeight + 5;
            // A string argument ignores the {0:c} specifier, so the box text prints unchanged with
            // " %" appended; "Έκπτωση (%): " has 13 characters, so PadRight(15) adds two spaces
            // before it.
            grobj.DrawString("Έκπτωση (%): ".PadRight(15) + string.Format("{0:c}", txtDiscount.Text + " %"), new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("Έκπτωση (€): ".PadRight(15) + string.Format("{0:c}", txtDiscountEuro.Text + " €"), new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 40;
            // The caption is 18 characters long, so PadRight(12) has no effect here.
            grobj.DrawString("         ΣΥΝΟΛΟ : ".PadRight(12) + string.Format("{0:c}", txtTotal.Text + " €"), new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 26;
            grobj.DrawString("-----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 15;
            grobj.DrawString("Συνολική Ποσότητα: " + label18.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 17;
            grobj.DrawString("Τρόπος Πληρωμής: " + comboBox2.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 17;
            grobj.DrawString("Σχόλια Παρ/κού: " + label56.Text, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 12;
            grobj.DrawString("ΑΘΕΩΡΗΤΑ ΒΑΣΗ ΠΟΛ.1004/2013 ΠΑΡ.23/4", new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 12;
            // The empty string draws nothing; only the 17-unit step after it matters.
            grobj.DrawString("", new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 17;
            grobj.DrawString("------------------------------------", new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 11;
            grobj.DrawString("SYNOLO Business - POS", new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 13;
            grobj.DrawString("by Υπόδειγμα Λύσεις Πληρωμών", new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Italic), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 13;
            grobj.DrawString("------------------------------------", new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
            startY += 12;
            grobj.DrawString("------------------------------------", new System.Drawing.Font("Courier New", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY); startY += 12;
            // HasMorePages is never set, so the receipt is a single page whatever the number of
            // rows.
            grobj.DrawString("  * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ!! *", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + startY);
        }
        /// <summary>
        /// Prints the fiscal receipt: after a pause it reads the answer file named by the receipt
        /// number, builds the QR image, draws a compact layout with signature lines and the QR
        /// code, and then clears the output folder; any failure shows message boxes rather than
        /// leaving the handler with an exception.
        /// </summary>
        public void pd_FiscalReceipt(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            int sleepTime = 4100;
            // Blocks the calling thread for 4100 ms each time a page is printed, so the answer
            // file is read only after that pause.
            System.Threading.Thread.Sleep(sleepTime);
            try
            {
                // The name is appended directly to the Output setting, so the setting must end in
                // a path separator; with receipt number 125 the file is Output + "Answer125.txt".
                string path2 = Properties.Settings.Default.Output + "Answer" + label17.Text + ".txt";
                var myarray = System.IO.File.ReadAllLines(path2);
                string MER = myarray[2].ToString();
                string SIGN = myarray[3].ToString();
                string K1 = myarray[4].ToString();
                string K2 = myarray[5].ToString();
                string K3 = myarray[6].ToString();
                string U1 = myarray[8].ToString();
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                // The ninth line is encoded at error-correction level Q, and GetGraphic(2) renders
                // each QR module as 2×2 pixels.
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(U1.ToString(), QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                pic.Image = qrCode.GetGraphic(2);
                var grobj = ev.Graphics;
                var font = new System.Drawing.Font("Courier New", 12);
                // This layout starts at the page corner, with smaller fonts and tighter steps than
                // the plain receipt.
                float fontHeight = font.GetHeight(); int Left = 0; int Top = 0; int Yvalue = 0;
                grobj.DrawString(label46.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 13;
                grobj.DrawString(label65.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 10;
                grobj.DrawString(label66.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 10;
                grobj.DrawString(label67.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 10;
                grobj.DrawString(label68.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 10;
                grobj.DrawString(label69.Text, new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 12;
                grobj.DrawString("********************************", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 12;
                grobj.DrawString("     Aπόδειξη Λιανικών Συναλλαγών", new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 12;
                grobj.DrawString("********************************", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 8;
                grobj.DrawString("                                                 ", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 5;
                grobj.DrawString("AΡ.ΠΑΡ/ΚΟΥ: " + label17.Text, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 11;
                // The date and time come from the current clock rather than the form labels; "h"
                // gives a 12-hour hour with no leading zero and "tt" the culture's AM/PM marker.
                grobj.DrawString("Ημερ/νία: " + System.DateTime.Now.ToString("dd/MM/yyyy - h:mm:ss tt"), new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 3;
                grobj.DrawString("---------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                Yvalue = Yvalue + (int)fontHeight + 2;
                int RecordCount = dataGridView1.Rows.Count;
                // Same row rules as the plain layout: the last grid row is skipped, and discount
                // rows print at most 24 characters.
                for (int i = 0; i < RecordCount - 1; i++)
                {
                    string Qty = dataGridView1.Rows[i].Cells[4].Value.ToString();
                    string Price = dataGridView1.Rows[i].Cells[1].Value.ToString();
                    string Production = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    string VatCodes = dataGridView1.Rows[i].Cells[2].Value.ToString();

                    if (Production.Contains("  -"))
                    {
                        string discountbraket = Production.Substring(0, Math.Min(24, Production.Length));
                        grobj.DrawString(discountbraket, new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                        Yvalue = Yvalue + (int)fontHeight + 3;
                    }
                    else
                    {
                        grobj.DrawString(Production, new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                        Yvalue += (int)fontHeight;
                        grobj.DrawString("* " + Qty + "  x" + "  Τιμή: " + Price + "  |  " + "ΦΠΑ: " + VatCodes + "%", new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Italic), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                        Yvalue = Yvalue + (int)fontHeight + 1;
                    }
                }
                Yvalue += 3;
                grobj.DrawString("---------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                Yvalue = Yvalue + (int)fontHeight + 5;
                // Only the total is printed here; the discount and payment lines of the plain
                // layout are left out.
                grobj.DrawString("         ΣΥΝΟΛΟ : ".PadRight(12) + string.Format("{0:c}", txtTotal.Text + " €"), new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                Yvalue += 10;
                grobj.DrawString("----------------------------------", font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue); Yvalue += 15;
                // The third line of the answer file is printed in 8-point bold Courier New.
                grobj.DrawString(MER ?? "", new System.Drawing.Font("Courier New", 8, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                Yvalue += 13;
                // The signature and the three K values share one line, separated by single spaces.
                grobj.DrawString(SIGN + " " + K1 + " " + K2 + " " + K3, new System.Drawing.Font("Courier New", 8, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);
                // The QR image is placed at x 80, 10 units below the current offset, and Top keeps
                // that new value for the call that follows.
                Yvalue += 9; Left = 80;
                Top = 10 + Yvalue;
                grobj.DrawImage(pic.Image, Left, Top);
                Yvalue += 9;
                grobj.DrawString("", new System.Drawing.Font("Courier New", 12, System.Drawing.FontStyle.Bold), new System.Drawing.SolidBrush(System.Drawing.Color.Black), Left, Top + Yvalue);

                #region Delete Files
                // Runs only after the whole page has been drawn, so a drawing failure leaves the
                // output folder untouched.
                try
                {
                    // Deletes every file, the answer file just read included, and every
                    // subdirectory with its contents, so a later print cannot pick up this answer
                    // file again.
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Properties.Settings.Default.Output);
                    foreach (System.IO.FileInfo file in di.GetFiles())
                    {
                        file.Delete();
                    }
                    foreach (System.IO.DirectoryInfo dir in di.GetDirectories())
                    {
                        dir.Delete(true);
                    }
                }
                catch (System.Exception)
                {
                    // A failure while deleting shows this hand-icon box naming the receipt number
                    // and asking for the fiscal device's connection to be checked; the page
                    // already drawn is still printed.
                    System.Windows.Forms.MessageBox.Show("To παραστατικό " + label17.Text + " δεν πήρε σήμανση..Ελέγξτε τον Φορολογικό μηχανισμό αν είναι συνδεδεμένος!!", "Πρόβλημα επικοινωνίας με ΕΑΦΔΣΣ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // Any earlier failure, in reading the file, building the QR image or drawing,
                // shows the raw exception message first, then the box saying the answer file holds
                // no digital signature; lines already drawn stay on the page.
                MessageBox.Show(ex.Message.ToString());
                System.Windows.Forms.MessageBox.Show("To Aρχείο προς Ανάγνωση του Φορολογικού μηχανισμού δεν περιέχει Ψηφιακή Υπογραφή(ΠΑΗΨΣ)!!.", "Κενή Υπογραφή ΠΑΗΨΣ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
