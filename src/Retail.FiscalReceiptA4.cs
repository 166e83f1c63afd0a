/*
 * Prints a retail receipt one page at a time from a PrintPage handler on the Retail form. Each
 * call waits, then reads signature lines and QR text from an answer file named after label17 in
 * the Output folder. It draws a header block, then the grid rows starting at receiptRow. When the
 * rows fit, it also draws the totals, the signature values and the QR image. receiptRow is the
 * state shared between calls: it holds the resume row when a page fills and goes back to 0 once
 * all rows are drawn.
 */
using System;
using System.Drawing;
using System.IO;
using QRCoder;
using System.Drawing.Printing;
using System.Linq;

using zallelio.UI;
using System.Windows.Forms;
using System.Threading;
using zallelio.Properties;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        // The grid row that pd_FiscalReceiptA4 prints first on the next page.
        int receiptRow;

        /// <summary>
        /// The handler's signature fits a PrintDocument PrintPage event. Each call draws one page,
        /// and setting ev.HasMorePages to true asks for another call.
        /// </summary>
        public void pd_FiscalReceiptA4(object sender, PrintPageEventArgs ev)
        {
            int sleepTime = 4100;
            // Blocks the calling thread for 4.1 seconds on each page, before the answer file is
            // read.
            Thread.Sleep(sleepTime);
            try
            {
                int count = 0;
                float drwNum = 0;
                float drwSum = 0;

                // The answer file path is the Output setting, then "Answer", the text of label17,
                // and ".txt". If label17 holds 105, the file is Answer105.txt in that folder.
                string vDevicePath4 = zallelio.Properties.Settings.Default.Output + "Answer" + label17.Text + ".txt";
                // The file must have at least nine lines, because indexes 2 to 6 and 8 are read. A
                // shorter or missing file throws, and the outer catch handles it.
                string[] lines5 = File.ReadAllLines(vDevicePath4);
                string iSignaturekey = lines5[2].ToString();
                string iSignatureManufacturekey = lines5[3].ToString();
                string iQRCodekey = lines5[4].ToString();
                string ieDPSignaturekey = lines5[5].ToString();
                string QRCodeManufacturekey = lines5[6].ToString();
                string QRCodeText = lines5[8].ToString();
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // Builds the QR code from the ninth line of the answer file with error correction
                // level Q. GetGraphic(2) renders each module as 2 pixels.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(QRCodeText.ToString(), QRCodeGenerator.ECCLevel.Q);
                QRCode qrCode = new QRCode(qrCodeData);
                // The bitmap is stored in the pic control's Image property, and that same image is
                // drawn onto the page near the end.
                pic.Image = qrCode.GetGraphic(2);

                Graphics g = ev.Graphics;
                Font f1 = new Font("Courier New", 12);
                float fontHeight = f1.GetHeight();

                int startX = 10;

                int startY = 10;
                // Offset is the running vertical position below startY. Each drawn line adds its
                // own height to it, so the first header text lands at y 50.
                int Offset = 40;

                // The leading spaces push each header line to the right, since every string is
                // drawn from the same x of 10.
                g.DrawString("                                                                                      " + label46.Text, new Font("Arial", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 23;

                g.DrawString("                                                                                                             " + label65.Text, new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;

                g.DrawString("                                                                                                             " + label66.Text, new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;

                g.DrawString("                                                                                                             " + label67.Text, new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;
                
                g.DrawString("                                                                                                             " + label68.Text, new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;
                g.DrawString("                                                                                                             " + label69.Text, new Font("Arial", 10, FontStyle.Regular), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 20;
                
                g.DrawString("***********************************************************************************************************************************************************************", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 18;
                g.DrawString("                                                            Aπόδειξη Λιανικών Συναλλαγών", new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 19;
                g.DrawString("***********************************************************************************************************************************************************************", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;

                g.DrawString("                                                 ", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 10;

                g.DrawString("AΡ.ΠΑΡ/ΚΟΥ: " + label17.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 20;

                g.DrawString("Ημερ/νία: " + label8.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 15;

                g.DrawString("Ώρα : " + label7.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 18;

                g.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text, new Font("Arial", 7, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 10;

                g.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------------------------------------", f1, new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 20;

                string header = "              Στοιχεία Παρ/κού :".PadRight(19);
                g.DrawString(header, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                // The step uses the height of the 12-point Courier New font, cut down to a whole
                // number.
                Offset = Offset + (int)fontHeight;

                g.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------------", f1, new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + (int)fontHeight + 5;

                float frmGetprice = 0;
                int intRows = dataGridView1.Rows.Count;

                // The loop stops before the last grid row. A null value in any read cell throws on
                // ToString and aborts the whole page. A page starts at receiptRow, and rows go on to
                // the next page once they reach the room that the total, the signature lines and
                // the QR code take below them.
                for (int i = receiptRow; i < intRows - 1; i++)
                {
                    // With a MarginBounds.Bottom of 1069, for example, rows stop once startY +
                    // Offset passes 729. That leaves 340 units for the footer block.
                    if (startY + Offset > ev.MarginBounds.Bottom - 340)
                    {
                        // The next call starts its loop at row i. The header block above the loop
                        // is drawn again on that page.
                        receiptRow = i;
                        ev.HasMorePages = true;
                        return;
                    }
                    // Cells 4, 1, 0 and 2 supply the quantity, price, description and tax in that
                    // order.
                    string rfQuantity = dataGridView1.Rows[i].Cells[4].Value.ToString();

                    string rfPrice = dataGridView1.Rows[i].Cells[1].Value.ToString();

                    string rfTxticket = dataGridView1.Rows[i].Cells[0].Value.ToString();

                    string rfTax = dataGridView1.Rows[i].Cells[2].Value.ToString();

                    // Rows whose first cell contains two spaces and a dash print at most their first
                    // 24 characters.
                    if (rfTxticket.Contains("  -"))
                    {
                        string receiptText2 = rfTxticket.Substring(0, Math.Min(24, rfTxticket.Length));
                        g.DrawString(receiptText2, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        // These short rows take one line, while other rows take two.
                        Offset = Offset + (int)fontHeight + 5;
                    }
                    else
                    {
                        g.DrawString(rfTxticket, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset = Offset + (int)fontHeight;

                        // The second line lists the quantity, the price and the tax figure
                        // followed by a percent sign. For quantity 2, price 1.50 and tax 24 it
                        // ends with "24%".
                        g.DrawString("* " + rfQuantity + "  x  Τιμή: " + rfPrice + "  |  ΦΠΑ: " + rfTax + "%", new Font("Arial", 9, FontStyle.Italic), new SolidBrush(Color.Black), startX, startY + Offset);
                        Offset = Offset + (int)fontHeight + 1;

                    }
                }
                // Only reached when the loop runs out of rows. Resetting here makes the next print
                // job start from the first row.
                receiptRow = 0;
                Offset = Offset + 10;

                g.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", f1, new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + (int)fontHeight + 5;

                // The {0:c} specifier receives a string, which is written out unchanged. The line
                // therefore shows txtTotal's text followed by a space and the euro sign.
                g.DrawString("                                                           ΣΥΝΟΛΟ : ".PadRight(12) + string.Format("{0:c}", txtTotal.Text + " €"), new Font("Arial", 14f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 30;

                g.DrawString("---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", f1, new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 17;

                // label18 and comboBox2 supply the quantity and payment lines as they appear on
                // the form.
                g.DrawString("Συνολική Ποσότητα : " + label18.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 17;

                g.DrawString("Τρόπος Πληρωμής : " + comboBox2.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 17;

                // Adds a second 17-unit step, which leaves a blank gap before the next dashed
                // line.
                Offset = Offset + 17;

                g.DrawString("----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 17;
                g.DrawString("                              * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ !! *", new Font("Courier New", 12f, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 34;

                g.DrawString(iSignaturekey + " " + iSignatureManufacturekey + " " + iQRCodekey + " " + ieDPSignaturekey + " " + QRCodeManufacturekey, new Font("Courier New", 8, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);
                Offset = Offset + 13;
                // The assignments inside the call change startX to 80 and startY to 10 plus the
                // current Offset. Every later draw in this method uses those values.
                g.DrawImage(pic.Image, startX = 80, startY = 10 + Offset);

                Offset = Offset + 10;


                // Drawn at x 80, with a y of the new startY plus Offset. Offset has grown by 10
                // since startY was set.
                g.DrawString("", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), startX, startY + Offset);


                try
                {
                    // Runs only on the page that finishes the rows, because earlier pages return
                    // inside the loop. The answer file is therefore still there for each page that
                    // needs it.
                    DirectoryInfo di = new DirectoryInfo(zallelio.Properties.Settings.Default.Output);
                    foreach (FileInfo file in di.GetFiles())
                    {
                        // Every file in the Output folder is removed, including the answer file
                        // read above.
                        file.Delete();
                    }
                    foreach (DirectoryInfo subDirectory in di.GetDirectories())
                    {
                        // Subdirectories are deleted recursively, together with their contents.
                        subDirectory.Delete(true);
                    }
                }
                catch (Exception)
                {
                    // Any failure while clearing the folder shows this error dialog with the
                    // receipt number from label17. Printing of the page is not affected.
                    MessageBox.Show("To παραστατικό " + label17.Text + " δεν πήρε σήμανση..Ελέγξτε τον Φορολογικό μηχανισμό αν είναι συνδεδεμένος!!", "Πρόβλημα επικοινωνίας με ΕΑΦΔΣΣ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                // Any exception from reading the file, building the QR code or drawing ends up
                // here. The dialogs show its message and then a fixed error text. HasMorePages is
                // not set in this path, so no further page is requested.
                MessageBox.Show(ex.Message.ToString());
                MessageBox.Show("To Aρχείο προς Ανάγνωση του Φορολογικού μηχανισμού δεν περιέχει Ψηφιακή Υπογραφή(ΠΑΗΨΣ)!!.", "Κενή Υπογραφή ΠΑΗΨΣ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
