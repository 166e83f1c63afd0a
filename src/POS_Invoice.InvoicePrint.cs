/*
 * Prints an invoice from the form's current controls through System.Drawing.Printing, in two
 * layouts: Greek (pd_Invoice) and bilingual Greek/English (pd_Invoice2). Both have the PrintPage
 * handler signature, and each call rebuilds its page from scratch. It draws the header, then
 * prints grid rows starting at the shared invoiceRow field. When the next row would pass y 780,
 * the handler saves that row index, sets HasMorePages and returns, so the print document calls it
 * again for another page. When the rows run out, invoiceRow goes back to 0 and a totals block at
 * fixed coordinates ends the page. Only pd_Invoice adds per-rate VAT markers and a QR code.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using Zeroit.Framework.Button;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace zallelio.UI
{
    public partial class POS_Invoice : Form
    {
        // The grid row the invoice page handlers print first on the next page.
        int invoiceRow;

        /// <summary>
        /// Print-page handler for the Greek layout. It draws one page from the current form state:
        /// fixed header, customer and transport block, item rows, VAT-rate markers, totals,
        /// signature captions and, when qrUrl has text, a QR code. Item rows that would run into the
        /// totals block go on to the next page, which repeats the header; the totals, captions
        /// and QR code come on the last page.
        /// </summary>
        public void pd_Invoice(object sender, PrintPageEventArgs ev)
        {
            //για υπολογισμο αλληλεπικαλυψης
            decimal sxetikacurrent6 = decimal.Parse(lbl6.Text);
            // Like the lbl6 parse above, each of these uses decimal.Parse with the current culture
            // and throws FormatException on empty or non-numeric text, so such a label stops the
            // page before anything is drawn.
            decimal sxetikacurrent13 = decimal.Parse(lbl13.Text);
            decimal sxetikacurrent24 = decimal.Parse(lbl24.Text);
            decimal sxetikacurrent0 = decimal.Parse(lbl0.Text);

            // The txt fields go through the same parse, so each one must also hold a number in the
            // current culture's format.
            decimal sxetikacurrent6new = decimal.Parse(txt6.Text);
            decimal sxetikacurrent13new = decimal.Parse(txt13.Text);
            decimal sxetikacurrent24new = decimal.Parse(txt24.Text);
            decimal sxetikacurrent0new = decimal.Parse(txt0.Text);

            // Each sum adds the label value and the text-box value for the same rate.
            decimal total6isagomeno = sxetikacurrent6 + sxetikacurrent6new;
            decimal total13isagomeno = sxetikacurrent13 + sxetikacurrent13new;
            decimal total24isagomeno = sxetikacurrent24 + sxetikacurrent24new;
            decimal total0isagomeno = sxetikacurrent0 + sxetikacurrent0new;

            // Subtracting the label value back out leaves each totalN equal to its txt value. For
            // example, lbl6 10.00 and txt6 2.50 give total6isagomeno 12.50, and then total6 is
            // 2.50.
            decimal total6 = total6isagomeno - sxetikacurrent6;
            decimal total13 = total13isagomeno - sxetikacurrent13;
            decimal total24 = total24isagomeno - sxetikacurrent24;
            decimal total0 = total0isagomeno - sxetikacurrent0;

            int y = 0;
            float _newx = 0;
            float _newy = 0;



            // All drawing goes through this page's Graphics, so it lands only on the page being
            // printed in this call.
            Graphics g = ev.Graphics;
            // Only this font's line height is taken; it sets both the item-row step and the
            // page-break test below.
            Font printFont = new Font("Courier New", 12);
            float fontheight = printFont.GetHeight();
            // Rows placed by offset are drawn at startx and at starty + offset, so offset is the
            // running vertical position. Every call starts it again at 40.
            int startx = 10;
            int starty = 10;
            int offset = 40;
            float x = 10f;
            float y2 = 830f;

            // The company block sits at fixed page coordinates. x and y2 are assigned inside the
            // argument list, so each call also leaves them at the values it used. The leading
            // spaces in proportional Arial push the text right, and the offset steps alongside do
            // not move these lines.
            g.DrawString("                                                                                      " + label16.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), x = 48f, y2 = 25f);
            offset += 15;
            g.DrawString("                                                                                                         " + label17.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 45f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label18.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 60f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label19.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 75f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label20.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 90f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label32.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 105f);
            g.DrawString("                                                                                                                     " + label34.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 120f);
            // After the steps above, offset is 134, so the first line placed by offset (the blank
            // string below) sits at y 144.
            offset += 23;

            g.DrawString("                                   ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 20;

            // Document type from comboBox4, and on the same y 164, pushed right by 105 spaces, the
            // series, the current invoice number, the date and label7.
            g.DrawString("            " + comboBox4.Text + "                     ", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(105) + textBox18.Text + "  " + _CurrentInvoiceNumber + "      " + dateTimePicker1.Text + "  " + label7.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 39;

            g.DrawString("          ΣΤΟΙΧΕΙΑ ΠΕΛΑΤΗ :", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 17;

            // Each customer row pairs a left-hand field with a transport or payment field 120
            // spaces in, on the same y. The rows are 15 units apart.
            g.DrawString("          Κωδικός:                                                                                                  Σχετικά Παραστατικά: " + lblsxetikaparastatika.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            // PadRight(35) pads the company name with spaces to at least 35 characters; a longer
            // name is not cut.
            g.DrawString("          Επωνυμία:   " + button2.Text.PadRight(35, ' '), new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Σκοπός Διακίνησης: " + label23.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("          Επάγγελμα: " + lblepaggelma.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τόπος Φόρτωσης: " + button16.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("          Διεύθυνση:  " + lbldieythinsi.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τόπος Προορισμού: " + button14.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("          Α.Φ.Μ.:        " + lblafm.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Αριθμός Αυτοκ/του: " + textBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("          ΔΟΥ:           " + lbldoy.Text + "  Τηλ." + lbltilefono.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τρόπος Πληρωμής: " + comboBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            string headerLine = " ".PadRight(19);
            g.DrawString(headerLine, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            // The 86-unit step brings offset to 386, so the first item row is drawn at y 396
            // (starty 10 + 386).
            offset += 86;

            float fTotalSubTotal = 0;
            int desrows = dataGridView1.Rows.Count;
            // The last grid row is never printed (idx stops at Count - 2). With an empty or
            // one-row grid, the loop body does not run. A page starts at invoiceRow.
            for (int idx = invoiceRow; idx < desrows - 1; idx++)
            {
                // With h as the integer line height, a row is drawn only when 10 + offset + h + 5
                // is at most 780. A normal row then adds h − 5 to offset and a heading row adds h
                // + 5, so each heading row takes 10 units more of the page.
                if (starty + offset + (int)fontheight + 5 > 780)
                {
                    // idx is the first row not yet drawn. The next call resumes the loop there
                    // under a fresh header, because offset and the other locals restart on each
                    // call.
                    invoiceRow = idx;
                    ev.HasMorePages = true;
                    return;
                }
                // Cell indexes follow the A4+ column order: 0 code, 1 name, 2 price, 3 VAT, 4
                // unit, 5 discount %, 6 discount amount, 7 value after discount, 8 quantity.
                // Calling ToString on a null cell Value throws NullReferenceException.
                string QTY = dataGridView1.Rows[idx].Cells[8].Value.ToString();
                // Every cell is read before the heading test, so heading rows also need non-null
                // values in all nine cells.
                string Price = dataGridView1.Rows[idx].Cells[2].Value.ToString();
                string NetValue = dataGridView1.Rows[idx].Cells[7].Value.ToString();
                string ProductName = dataGridView1.Rows[idx].Cells[1].Value.ToString();
                string Vat = dataGridView1.Rows[idx].Cells[3].Value.ToString();
                string Unit = dataGridView1.Rows[idx].Cells[4].Value.ToString();
                string Discount = dataGridView1.Rows[idx].Cells[5].Value.ToString();
                string Discountvalue = dataGridView1.Rows[idx].Cells[6].Value.ToString();
                string DESID = dataGridView1.Rows[idx].Cells[0].Value.ToString();

                // A name containing two spaces followed by a hyphen marks a heading row. Only its
                // name is drawn, in bold 12pt Courier New and cut to 39 characters: a 50-character
                // name keeps its first 39, and a 20-character one stays whole.
                if (ProductName.Contains("  -"))
                {
                    string ProductName2 = ProductName.Substring(0, Math.Min(39, ProductName.Length));
                    g.DrawString(ProductName2, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
                    offset = offset + (int)fontheight + 5;
                }
                else
                {
                    string productRowValue = ProductName;
                    // Substring(0, Length) returns the whole name, so normal rows print names
                    // uncut even when they are long.
                    string ProductName2 = dataGridView1.Rows[idx].Cells[1].Value.ToString().Substring(0, dataGridView1.Rows[idx].Cells[1].Value.ToString().Length);
                    // Taking a substring that starts at the string's full length gives an empty
                    // string for any price text.
                    string SN = dataGridView1.Rows[idx].Cells[2].Value.ToString().Substring(dataGridView1.Rows[idx].Cells[2].Value.ToString().Length);


                    // The four strings share startx and y. Their leading space counts (9, 32, 108,
                    // 139) set the columns, so alignment depends on Arial's space width and on
                    // earlier text in the same string. For example, a longer Price shifts
                    // Discount, Discountvalue, NetValue and Vat to the right.
                    g.DrawString("".PadRight(9) + DESID, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    g.DrawString("".PadRight(32) + ProductName2, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    g.DrawString("".PadRight(108) + Unit + "       " + QTY, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    g.DrawString("".PadRight(139) + Price + "     " + Discount + "          " + Discountvalue + "         " + NetValue + "         " + Vat, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    // Normal rows move down h − 5, a tighter step than the heading rows use.
                    offset = offset + (int)fontheight - 5;
                }
            }

            // This is reached only when every remaining row fits. The reset lets the next print
            // job start at row 0, and because HasMorePages is not set here this page is the last
            // one.
            invoiceRow = 0;
            string sbl = "2";
            // From here on, offset places only the blank line below. All the totals use fixed y
            // values, so they print in the same spot however many rows came before.
            offset += 24;

            g.DrawString("                                              ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);

            RectangleF rect = new RectangleF(0, 100, 100, 50);

            // The totals block is pinned at y 780 and below, where the item rows stop.
            g.DrawString("                                     " + lblproigypol.Text + "                                                                                          Συνολική Ποσότητα: " + label12.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 780f);
            offset += 14;
            // lblproigypol and, on the same line, the total quantity from label12 sit at y 780.
            // lblneoypol sits below it at 800.
            g.DrawString("                                     " + lblneoypol.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 800f);
            offset += 14;
            // A marker prints only when the text is not exactly "0.00". This is a string
            // comparison, so "0" or "0,00" would still print it. Each rate has its own y: 810,
            // 822, 836 and 848.
            if (txt6.Text != "0.00")
            {
                g.DrawString("                                                                             -     6.00 %      -", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 810f);
            }
            if (txt13.Text != "0.00")
            {
                g.DrawString("                                                                             -    13.00 %       -", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 822f);
            }
            if (txt24.Text != "0.00")
            {
                g.DrawString("                                                                             -    24.00 %      -", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 836f);
            }
            if (txt0.Text != "0.00")
            {
                g.DrawString("                                                                             -     0.00 %      -", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 848f);
            }
            offset += 14;
            // The right-hand totals column shows the pre-discount value, the discount total and
            // the VAT total at y 825, 840 and 855. txtTotal then follows in 12pt at 910 with no
            // caption.
            g.DrawString("                                                                                                                                            Αξία Προ Έκπτωσης: " + txtSubtotal.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 825f);
            offset += 20;
            g.DrawString("                                                                                                                                            Σύνολο Έκπτωσης:   " + txtDiscountEuro.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 840f);
            offset += 15;
            g.DrawString("                                                                                                                                            Σύνολο Φ.Π.Α.:       " + textBox19.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 855f);
            offset += 40;
            g.DrawString("                                                                                                                                              " + txtTotal.Text + "", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 910f);
            offset += 25;

            // textBox1 is drawn from a point in 8pt at y 950, so it does not wrap except at line
            // breaks inside the text.
            g.DrawString("" + textBox1.Text, new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 950f);
            offset += 23;


            // The captions Έκδοση, Μεταφορά and Παραλαβή sit at fixed y 1060, below every other
            // line on the page.
            g.DrawString("          Έκδοση:                                   Μεταφορά:                                   Παραλαβή:", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 1060f);
            offset += 15;
            // The writer asks for a 150×150 QR code carrying UTF-8 text with no ECI marker and no
            // padding margin around the symbol.
            BarcodeWriter barcodeWriter = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions
                {
                    CharacterSet = "UTF-8",
                    DisableECI = true,
                    Width = 150,
                    Height = 150,
                    NoPadding = true
                }
            };

            // The QR code is drawn only when qrUrl is non-null and non-empty, and only on the
            // final page, because earlier pages return from the row loop first.
            if (qrUrl != null && qrUrl.Length > 0)
            {
                var qrImg = barcodeWriter.Write(qrUrl);
                // The image's right and bottom edges sit 50 units inside the page's full bounds,
                // so its place ignores offset and the margins. For example, a 150-wide image on an
                // 850-wide page starts at x 650 (850 − 200).
                g.DrawImage(qrImg, new Point(ev.PageBounds.Right - (qrImg.Width + 50), ev.PageBounds.Bottom - (qrImg.Height + 50)));
                // A new bitmap is written on each page that draws a code and is disposed once it
                // has been drawn.
                qrImg.Dispose();
            }


        }





        /// <summary>
        /// Bilingual Greek/English version of the same page. It uses the same coordinates, grid
        /// columns and pages as pd_Invoice but prints no QR code and no per-rate VAT markers.
        /// </summary>
        public void pd_Invoice2(object sender, PrintPageEventArgs ev)
        {
            int y = 0;
            float _newx = 0;
            float _newy = 0;

            // The header repeats pd_Invoice step for step: every offset increment matches, so the
            // first item row again lands at y 396.
            Graphics g = ev.Graphics;
            Font printFont = new Font("Courier New", 12);
            float fontheight = printFont.GetHeight();
            int startx = 10;
            int starty = 10;
            int offset = 40;
            float x = 10f;
            float y2 = 830f;



            g.DrawString("                                                                                      " + label16.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), x = 48f, y2 = 25f);
            offset += 15;
            g.DrawString("                                                                                                         " + label17.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 45f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label18.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 60f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label19.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 75f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label20.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 90f);
            offset += 14;
            g.DrawString("                                                                                                                     " + label32.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 105f);
            g.DrawString("                                                                                                                     " + label34.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), x = 50f, y2 = 120f);
            offset += 23;

            g.DrawString("                                   ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 20;

            g.DrawString("            " + comboBox4.Text + "                     ", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(105) + textBox18.Text + "  " + _CurrentInvoiceNumber + "      " + dateTimePicker1.Text + "  " + label7.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 39;

            // The bilingual captions start with 6 spaces instead of 10. The right-hand column
            // still starts 120 spaces in.
            g.DrawString("        ΣΤΟΙΧΕΙΑ ΠΕΛΑΤΗ/CUSTOMER INFORMATION :", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 17;

            g.DrawString("      Κωδικός/ID:                                                                                                  Σχετικά Παραστατικά/Relevant Inv: " + lblsxetikaparastatika.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("      Επωνυμία/Company:   " + button2.Text.PadRight(35, ' '), new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Σκοπός Διακίνησης/Trackin Purp.: " + label23.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("      Επάγγελμα/Profession: " + lblepaggelma.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τόπος Φόρτωσης/Load.Place: " + button16.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("      Διεύθυνση/Address:  " + lbldieythinsi.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τόπος Προορισμού/Dest.Place: " + button14.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("      Α.Φ.Μ./Vat:        " + lblafm.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Αριθμός Αυτοκ/του: " + textBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            g.DrawString("      ΔΟΥ/Tax Point:           " + lbldoy.Text + "  Τηλ./Tel." + lbltilefono.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            g.DrawString("".PadRight(120) + "Τρόπος Πληρωμής: " + comboBox2.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 15;

            string headerLine = " ".PadRight(19);
            g.DrawString(headerLine, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
            offset += 86;

            float fTotalSubTotal = 0;
            // No decimal parsing comes before this loop, so non-numeric VAT fields do not stop
            // this layout.
            int desrows = dataGridView1.Rows.Count;

            // Same row rules as pd_Invoice: the last grid row is skipped, a null cell throws, and
            // rows that would run into the totals go on to the next page.
            for (int idx = invoiceRow; idx < desrows - 1; idx++)
            {
                if (starty + offset + (int)fontheight + 5 > 780)
                {
                    invoiceRow = idx;
                    ev.HasMorePages = true;
                    return;
                }
                string QTY = dataGridView1.Rows[idx].Cells[8].Value.ToString();
                string Price = dataGridView1.Rows[idx].Cells[2].Value.ToString();
                string NetValue = dataGridView1.Rows[idx].Cells[7].Value.ToString();
                string ProductName = dataGridView1.Rows[idx].Cells[1].Value.ToString();
                string Vat = dataGridView1.Rows[idx].Cells[3].Value.ToString();
                string Unit = dataGridView1.Rows[idx].Cells[4].Value.ToString();
                string Discount = dataGridView1.Rows[idx].Cells[5].Value.ToString();
                string Discountvalue = dataGridView1.Rows[idx].Cells[6].Value.ToString();
                string DESID = dataGridView1.Rows[idx].Cells[0].Value.ToString();

                if (ProductName.Contains("  -"))
                {
                    string ProductName2 = ProductName.Substring(0, Math.Min(39, ProductName.Length));
                    g.DrawString(ProductName2, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);
                    offset = offset + (int)fontheight + 5;
                }
                else
                {
                    string productRowValue = ProductName;
                    string ProductName2 = dataGridView1.Rows[idx].Cells[1].Value.ToString().Substring(0, dataGridView1.Rows[idx].Cells[1].Value.ToString().Length);
                    string SN = dataGridView1.Rows[idx].Cells[2].Value.ToString().Substring(dataGridView1.Rows[idx].Cells[2].Value.ToString().Length);

                    g.DrawString("".PadRight(9) + DESID, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    // The columns differ slightly from pd_Invoice. The name starts at 31 spaces,
                    // the price group at 137, and there are two more spaces before Vat.
                    g.DrawString("".PadRight(31) + ProductName2, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    g.DrawString("".PadRight(108) + Unit + "       " + QTY, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    g.DrawString("".PadRight(137) + Price + "     " + Discount + "          " + Discountvalue + "         " + NetValue + "           " + Vat, new Font("Arial", 9, FontStyle.Regular), new SolidBrush(Color.Black), startx, starty + offset);
                    offset = offset + (int)fontheight - 5;
                }
            }

            // As in pd_Invoice, the reset happens only after the last row has been drawn, so the
            // next job starts from the first row.
            invoiceRow = 0;
            string sbl = "2";
            offset += 24;

            g.DrawString("                                              ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startx, starty + offset);

            RectangleF rect = new RectangleF(0, 100, 100, 50);
            g.DrawString("                                     " + lblproigypol.Text + "                                                                                    Συνολική Ποσότητα: " + label12.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 780f);
            offset += 14;
            g.DrawString("                                     " + lblneoypol.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 800f);
            offset += 14;
            // In place of the per-rate markers, one line at y 810 shows txtSubtotal, txtTax and
            // textBox19 together. It prints whatever those fields hold.
            g.DrawString("                                                                             " + txtSubtotal.Text + "     " + txtTax.Text + "      " + textBox19.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 25f, y2 = 810f);
            offset += 14;
            g.DrawString("                                                                                                                                            Αξία Προ Έκπτωσης: " + txtSubtotal.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 825f);
            offset += 20;
            g.DrawString("                                                                                                                                            Σύνολο Έκπτωσης:   " + txtDiscountEuro.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 840f);
            offset += 15;
            g.DrawString("                                                                                                                                            Σύνολο Φ.Π.Α.:       " + textBox19.Text + "", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 855f);
            offset += 40;
            g.DrawString("                                                                                                                                              " + txtTotal.Text + "", new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 910f);
            offset += 25;

            g.DrawString("" + textBox1.Text, new Font("Arial", 8, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 950f);
            offset += 23;

            // The same three captions as pd_Invoice, at y 1060, with wider spacing and a space
            // before each colon.
            g.DrawString("               Έκδοση :                                                    Μεταφορά :                                                       Παραλαβή: ", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), x = 10f, y2 = 1060f);
            // Nothing is drawn after the captions, so this layout has no QR code.
            offset += 15;
        }

    }
}
