/*
 * Both methods are page-printing handlers on the invoice form, and each draws the current sale
 * onto a single page from values already shown in the form's controls. CreateReceipt1 builds a
 * narrow receipt from top to bottom with a running vertical offset. It draws the header labels,
 * the document type, the series and number, the customer block, one or two lines per grid row, the
 * totals, the balances and a footer, and adds a QR code when qrUrl holds text. CreateInvoice draws
 * much the same header, customer and totals data as a few large strings, placed by line breaks and
 * leading spaces, with no item rows. Neither handler sets HasMorePages, so anything past the page
 * bottom is lost rather than carried to a second page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZXing;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        /// <summary>
        /// Draws the receipt by reading controls at print time, so every text box, label and grid
        /// row must already hold the final values. Each element goes at startY + offsetY, and
        /// offsetY is advanced after every draw by roughly that line's font size plus a little
        /// spacing.
        /// </summary>
        public void CreateReceipt1(object sender, PrintPageEventArgs e)
        {
            //Step1: Get a Graphics object
            int i = 0;
            Graphics g = e.Graphics;
            Font printFont = new Font("Courier New", 12);
            // The line spacing of Courier New 12 serves as the step for the dash rules and the
            // item lines; it is truncated to int each time it is added to offsetY.
            float fontHeight = printFont.GetHeight();


            // Only offsetY changes after this point, and every element is left-aligned at x = 10.
            // The first line lands at y = 10 + 40 = 50; after the 23 step the second lands at 73.
            int startX = 10;
            int startY = 10;
            int offsetY = 40;

            // The seven header labels come first. The bold 11-point lines get larger steps (23 and
            // 20) than the regular 10-point lines (15).
            g.DrawString(label16.Text, new Font("Arial", 11, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 23;
            g.DrawString(label17.Text, new Font("Arial", 10, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString(label18.Text, new Font("Arial", 10, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString(label19.Text, new Font("Arial", 10, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString(label20.Text, new Font("Arial", 10, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString(label32.Text, new Font("Arial", 10, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString(label34.Text, new Font("Arial", 11, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 20;
            g.DrawString("**********************************", new Font("Courier New", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 18;
            // comboBox4 holds the document type, framed between two star rules; the same text
            // decides later whether the balance lines are printed.
            g.DrawString(" " + comboBox4.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 19;
            g.DrawString("**********************************", new Font("Courier New", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            // This whitespace-only string draws nothing visible; it only holds a 15-unit gap, as
            // the blank string further down does.
            g.DrawString("                                                 ", new Font("Courier New", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;






            // The series from textBox18 and the document number from textBox17 share one bold
            // line, separated by a vertical bar.
            g.DrawString("ΣΕΙΡΑ: " + textBox18.Text + "  |  AΡ.ΠΑΡ/ΚΟΥ: " + textBox17.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 20;
            g.DrawString("Ημερ/νία: " + dateTimePicker1.Text, new Font("Arial", 9, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Ώρα : " + label7.Text, new Font("Arial", 9, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 18;
            // The operator name is drawn at 7 points, the smallest font on the receipt.
            g.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text, new Font("Arial", 7, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 20;
            g.DrawString("                                   ", new Font("Courier New", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;
            g.DrawString("----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            // After a dash rule the step is fontHeight + 5 instead of a fixed value, leaving a
            // small gap under the rule.
            offsetY = offsetY + (int)fontHeight + 5;


            string stoixeiaPelath = "             Στοιχεία Πελάτη :".PadRight(19);
            g.DrawString(stoixeiaPelath, new Font("Arial", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += (int)fontHeight;
            g.DrawString("----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += (int)fontHeight;
            // The customer name comes from the caption of button2, not from a label like the other
            // customer fields.
            g.DrawString("Επωνυμία: " + button2.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Επάγγελμα: " + lblepaggelma.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Διεύθυνση: " + lbldieythinsi.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Διεύθυνση Υποκ.: " + lbldieythinsiypok.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Α.Φ.Μ. " + lblafm.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("ΔΟΥ: " + lbldoy.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("ΑΡ.ΓΕΜΗ: " + lblgemh.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            // The destination comes from button14's caption and is drawn at 8 points, one size
            // below the neighbouring lines.
            g.DrawString("Τόπ.Προορισμού:" + button14.Text, new Font("Arial", 8, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Τηλέφωνο: " + lbltilefono.Text, new Font("Arial", 9, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 20;

            g.DrawString("----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;
            string stoixeiaEidon = "              Στοιχεία Eιδών :".PadRight(19);
            g.DrawString(stoixeiaEidon, new Font("Arial", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += (int)fontHeight;
            g.DrawString("----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY = offsetY + (int)fontHeight + 5;



            // The count includes every grid row, and the loop below relies on it to leave out the
            // final one.
            int rowcount = dataGridView1.Rows.Count;

            // Iterating up to rowcount - 1 skips the last grid row. With 4 rows, indexes 0 to 2
            // are printed; with 0 or 1 rows, no item is printed and the totals follow straight
            // after the header rule.
            for (i = 0; i < rowcount - 1; i++)
            {
                // Column 4 is the quantity, column 1 the price, column 0 the description and
                // column 2 the VAT rate. Value.ToString() is called directly, so an empty cell in
                // any of these columns throws before the page is finished.
                string qty = dataGridView1.Rows[i].Cells[4].Value.ToString();

                string price = dataGridView1.Rows[i].Cells[1].Value.ToString();
                string description = dataGridView1.Rows[i].Cells[0].Value.ToString();
                string phpa = dataGridView1.Rows[i].Cells[2].Value.ToString();
                // Rows whose text contains two spaces and a dash are printed as a single line in
                // Courier, cut to at most 24 characters, with no price line.
                if (description.Contains("  -"))
                {
                    string shortDescription = description.Substring(0, Math.Min(24, description.Length));
                    g.DrawString(shortDescription, new Font("Courier New", 12, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
                    offsetY = offsetY + (int)fontHeight + 5;
                }
                else
                {
                    // An ordinary item takes two lines: the bold description, then a blue italic
                    // detail line. Together they advance offsetY by 2 × fontHeight + 1.
                    g.DrawString(description, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
                    offsetY += (int)fontHeight;

                    // The detail line joins column 3, a colon and the quantity, then the price and
                    // the VAT rate with a percent sign. For example, column 3 "A", quantity "2",
                    // price "1.50" and VAT "24" print as "* A:2  x  Τιμή: 1.50  |  ΦΠΑ: 24%".
                    g.DrawString("* "+dataGridView1.Rows[i].Cells[3].Value.ToString() + ":" + qty + "  x  Τιμή: " + price + "  |  ΦΠΑ: " + phpa + "%", new Font("Arial", 9, System.Drawing.FontStyle.Italic), new SolidBrush(Color.Blue), startX, startY + offsetY);
                    offsetY = offsetY + (int)fontHeight + 1;
                }
            }

            // A 20-unit gap separates the last item from the totals rule, whether or not any item
            // was printed.
            offsetY += 20;
            g.DrawString("----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY = offsetY + (int)fontHeight + 5;
            // The totals are copied verbatim from their text boxes with a unit appended, so they
            // appear exactly as typed on the form, with no rounding or reformatting here.
            g.DrawString("Καθαρή Αξία: ".PadRight(15) + string.Format("{0:c}", txtSubtotal.Text + " €"), new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("ΦΠΑ (%): ".PadRight(15) + string.Format("{0:c}", txtTax.Text + " %"), new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Αξία ΦΠΑ: ".PadRight(15) + string.Format("{0:c}", textBox19.Text + " €"), new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 18;
            g.DrawString("Έκπτωση (%): ".PadRight(15) + string.Format("{0:c}", txtDiscount.Text + " %"), new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Έκπτωση (€): ".PadRight(15) + string.Format("{0:c}", txtDiscountEuro.Text + " €"), new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 40;
            // The grand total is drawn at 14 points after a 40-unit gap, making it the most
            // prominent line; the 26 step afterwards allows for its larger height.
            g.DrawString("         ΣΥΝΟΛΟ : ".PadRight(12) + string.Format("{0:c}", txtTotal.Text + " €"), new Font("Arial", 14, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 26;
            g.DrawString("-----------------------------------", printFont, new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 15;
            g.DrawString("Αριθμός Αυτ/του: " + textBox2.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY = offsetY + 17;
            g.DrawString("Συνολική Ποσότητα: " + label12.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 17;
            g.DrawString("Τρόπος Πληρωμής: " + comboBox2.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 17;
            // When the document type equals that one delivery-note entry, nothing is drawn here
            // and offsetY is not advanced. Every other type gets the previous and new balance
            // lines, which push the rest of the receipt down by 30.
            if (comboBox4.Text == "Δέλτιο Αποστολής")
            {

            }
            else
            {
                g.DrawString("Προηγ.Υπόλοιπο:" + lblproigypol.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
                offsetY += 15;
                g.DrawString("Νέο Υπόλοιπο:" + lblneoypol.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
                offsetY += 15;

            }
            // Drawing an empty string shows nothing; this step only leaves a 16-unit gap before
            // the comments line.
            g.DrawString("", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 16;
            // The free-text comment from textBox1 is drawn on one line at 8 points. DrawString is
            // given only a point, not a rectangle, so a long comment is not wrapped and runs off
            // the right edge.
            g.DrawString("ΣΧΟΛΙΑ ΠΑΡ/ΚΟΥ: " + textBox1.Text, new Font("Arial", 8, System.Drawing.FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;
            g.DrawString("------------------------------------", new Font("Courier New", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 11;
            // The footer text between the rules is fixed and does not depend on any control.
            g.DrawString("SYNOLO Business - POS", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 13;
            g.DrawString("by Παράδειγμα Retail Solutions", new Font("Arial", 9, System.Drawing.FontStyle.Italic), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 13;
            g.DrawString("------------------------------------", new Font("Courier New", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;




            g.DrawString("------------------------------------", new Font("Courier New", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;


            g.DrawString("  * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ!! *", new Font("Courier New", 12, FontStyle.Bold), System.Drawing.Brushes.Black, startX, startY + offsetY);
            offsetY += 20;


            // The signature caption line is the last text, so offsetY is not advanced after it.
            g.DrawString("ΕΚΔΟΣΗ:     ΜΕΤΑΦΟΡΑ:     ΠΑΡΑΛΑΒΗ:", new Font("Arial", 9, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);

            // The QR code is encoded as UTF-8 at 150 × 150 with no quiet-zone padding, and the
            // writer returns a bitmap that is drawn directly.
            ZXing.BarcodeWriter writer = new ZXing.BarcodeWriter();
            writer.Format = ZXing.BarcodeFormat.QR_CODE;
            writer.Options = new ZXing.QrCode.QrCodeEncodingOptions
            {
                CharacterSet = "UTF-8",
                DisableECI = true,
                Width = 150,
                Height = 150,
                NoPadding = true
            };
            // The QR code appears only when qrUrl holds text; a null or empty value leaves the
            // receipt without one and no error is raised.
            if (!string.IsNullOrEmpty(qrUrl))
            {
                var bmp = writer.Write(qrUrl);
                // The code is pinned to the page's bottom-left corner, 5 units in from the left
                // and bottom, regardless of offsetY. With PageBounds.Bottom at 1100 and a 150-high
                // bitmap, its top edge is at 1100 - 155 = 945, so a long receipt can reach the
                // same area.
                g.DrawImage(bmp, new Point(e.PageBounds.Left + 5, e.PageBounds.Bottom - (bmp.Height + 5)));
                // The bitmap is released right after drawing because it is not needed once it is
                // on the page.
                bmp.Dispose();
            }
        }


        /// <summary>
        /// Draws a full-page invoice layout in four DrawString calls. offsetY grows by only 12
        /// between calls, so the vertical separation between blocks comes almost entirely from the
        /// blank lines at the start of each string. Horizontal placement comes from runs of spaces
        /// in proportional Arial, so changing the font or the text lengths moves the fields. No
        /// item rows and no QR code are drawn, and the totals are copied verbatim from the text
        /// boxes.
        /// </summary>
        public void CreateInvoice(object sender, PrintPageEventArgs e)
        {
            //Step1: Get a Graphics object
            Graphics g = e.Graphics;
            Font printFont = new Font("Courier New", 12);
            float fontHeight = printFont.GetHeight();


            int startX = 10;
            int startY = 10;
            int offsetY = 40;

            // The leading spaces push the series and _CurrentInvoiceNumber toward the right on the
            // first line, and the header labels follow one per line. label32 and comboBox4 are
            // joined with no separator, so the document type continues the last label's line.
            g.DrawString("                                                                      " + textBox18.Text + "     " + _CurrentInvoiceNumber.ToString() + "\r\n" + label16.Text + "\r\n" + label17.Text + "\r\n" + label18.Text + "\r\n" + label19.Text + "\r\n" + label20.Text + "\r\n" +
                label32.Text + comboBox4.Text , new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);

            offsetY += 12;


            // The two leading line breaks drop the date and time below the header block, and the
            // leading spaces right-align them.
            g.DrawString("\r\n\r\n                                                                                   ΗΜΕΡΟΜΗΝΙΑ : " + dateTimePicker1.Text + "\r\n" +

                "                                                                                                    Ώρα : " + label7.Text + "\r\n", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);

            offsetY += 12;
            g.DrawString("Στοιχεία Πελάτη :", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            // This block uses lblOnoma for the name and, in the next block, button16 for the place
            // of loading, whereas the receipt uses button2 and button14.
            g.DrawString(" Επωνυμία: " + lblOnoma.Text + "- Επάγγελμα: " + lblepaggelma.Text + "\r\n\r\n" +
"  Διεύθυνση: " + lbldieythinsi.Text + "- Διεύθυνση Yποκ.:" + lbldieythinsiypok.Text, new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);

            offsetY += 12;

            g.DrawString("- Α.Φ.Μ: " + lblafm.Text + "\r\n" +
"\r\nΔΟΥ: " + lbldoy.Text + "- Τηλέφωνο: " + lbltilefono.Text + "- Τόπος Φόρτωσης:  " + button16.Text + "\r\n" +
"\r\n\r\n\r\n", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);
            offsetY += 12;

            // The eight leading line breaks leave room between the customer data and the totals
            // block. The block then lists the net value, VAT rate, VAT amount, total and total
            // quantity, and ends with the signature caption line, the same one that closes the
            // receipt.
            g.DrawString("\r\n\r\n\r\n" +
"\r\n\r\n\r\n" +
"\r\n\r\n" +
"                                                                              ΚΑΘΑΡΗ ΑΞΙΑ : " + txtSubtotal.Text + "€" + "\r\n" +
"                                                                            Φ.Π.Α. : " + txtTax.Text + "%" + "\r\n" +
"                                                                                    AΞΙΑ ΦΠΑ : " + textBox19.Text + "€" + "\r\n" +
"\r\n" +
"                                                                                 ΣΥΝΟΛΟ : " + txtTotal.Text + " € " + "\r\n" +
"\r\n" +
"\r\n" +
"                                                    ΣΥΝΟΛΙΚΗ ΠΟΣΟΤΗΤΑ : " + label12.Text + "\r\nΕΚΔΟΣΗ :          ΜΕΤΑΦΟΡΑ :       ΠΑΡΑΛΑΒΗ :\r\n\r\n\r\n", new Font("Arial", 10, System.Drawing.FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + offsetY);


        }
    }
}
