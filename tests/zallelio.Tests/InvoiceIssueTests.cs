/*
 * Drives the invoicing screen end to end and checks what issuing a document leaves behind: header
 * and line rows, number counters, the customer balance, stock, the XML written for myDATA with its
 * saved reply, and the printed PDF. Every test calls Seed to empty the tables and load one
 * customer and four products, then calls Open to set the output mode and open the screen from the
 * menu, and Fill to pick the customer, the type and the lines. Most tests then call Issue, which
 * presses the button and waits for the screen to clear, and a finally block always calls Reset.
 * Open and Reset share the saved settings dictionary, so Reset can only restore settings once Open
 * has captured them. Printouts are found by comparing the PDF folder before and after issuing, and
 * the new files are read back with command-line PDF tools.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    /// <summary>
    /// Issuing a document on the invoicing screen (ΕΚΔΟΣΗ / F12): records, customer balance, stock,
    /// myDATA transmission (the stand-in on 127.0.0.1:8085) and printing, in each output mode.
    /// </summary>
    public class InvoiceIssueTests
    {
        /// <summary>
        /// NewPdf also uses the tax number and the name to tell this test's printout apart from any
        /// other PDF in the folder.
        /// </summary>
        const string Afm = "088765431";
        const string Customer = "ΕΜΠΟΡΙΚΗ ΔΟΚΙΜΗ Ο.Ε.";
        /// <summary>
        /// Elements in BODY.xml are in this namespace, so Descendants must be given the qualified
        /// name; a bare local name would match nothing.
        /// </summary>
        static readonly XNamespace Inv = "http://www.aade.gr/myDATA/invoice/v1.0";

        /// <summary>
        /// Seed deletes every row of these tables, so each type's numbering starts again and the
        /// assertions can expect number 1 and a single header row.
        /// </summary>
        static readonly string[] Tables =
        {
            "tbl_customers", "tbl_products", "tbl_invoiceRep", "tbl_ProdRepInvoice", "tbl_ProdRep", "tbl_ProdRepBackup",
            "tbl_TimPolNo", "tbl_InvoicePOSNo", "tbl_PistTimDeltApPOSNo", "tbl_ApodLianPolPOSNo", "tbl_ApodEisprPOSNo",
            "tbl_PistTimParPOSNo", "tbl_ApodLianPolPOSNo1", "tbl_DeltApPOSNo"
        };

        /// <summary>A customer owing 100.00 and three products with 20 in stock (VAT 24, 13 and 6 %), plus one at 0 %.</summary>
        static void Seed(string payment = "ΕΠΙ ΠΙΣΤΩΣΕΙ")
        {
            foreach (string t in Tables)
                Db.Exec("DELETE FROM " + t);
            // The balance starts at 100, and the payment method comes from the parameter. The
            // balance assertions expect 157.30 when a 57.30 document is added, 42.70 when it is
            // taken off and 100.00 when it is left alone.
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Όνομα, Επάγγελμα, ΑΦΜ, ΔΟΥ, Διεύθυνση, Τηλέφωνο, Τρόπος_Πληρωμής, Υπόλοιπο) " +
                "VALUES (@p0, N'Νίκος', N'Παντοπωλείο', @p1, N'Α Αθηνών', N'Σταδίου 5', N'2107654321', @p2, 100)", Customer, Afm, payment);
            // Every product starts with 20 in stock, so the stock checks expect 20 minus the
            // quantity sold.
            string ins = "INSERT INTO tbl_products (Κωδικός_Προιόντος, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Μον_Μέτρησης, Ποσότητα, Stock) VALUES (@p0, @p1, @p2, @p3, N'ΤΕΜ', 1, 20)";
            Db.Exec(ins, "ΤΠ-001", "Ελαιόλαδο 1L", 10m, 24m);
            Db.Exec(ins, "ΤΠ-002", "Ζάχαρη 1kg", 2.5m, 13m);
            Db.Exec(ins, "ΤΠ-003", "Τετράδιο", 4m, 6m);
            Db.Exec(ins, "ΤΠ-004", "Εφημερίδα", 3m, 0m);
            // Removing the previous XML and reply makes a later read fail instead of passing on
            // another test's files.
            foreach (string f in new[] { "BODY.xml", "Receipt.txt", "Success.txt" })
                File.Delete(Path.Combine("C:/myDATA", f));
        }

        /// <summary>
        /// These are the settings Reset puts back. Any other setting a test changes must be
        /// restored by that test, as the Frontistirio one is.
        /// </summary>
        static readonly string[] Changed = { "Ektipotes1", "Antitypa", "Seira", "urlMyDATA" };
        /// <summary>
        /// Open fills this and Reset reads it. It stays null until Open runs, and in that case
        /// Reset leaves the settings alone.
        /// </summary>
        static Dictionary<string, object> saved;

        /// <summary>Sets the output mode (one copy) and opens the screen from the main menu ("Χονδρική").</summary>
        static POS_Invoice Open(string mode)
        {
            Directory.CreateDirectory("C:/myDATA");
            Directory.CreateDirectory("C:/Aclas");
            // The values are captured before the mode is written, so Reset restores what was there
            // before the test.
            saved = Changed.ToDictionary(n => n, n => Properties.Settings.Default[n]);
            Properties.Settings.Default["Ektipotes1"] = mode;
            Properties.Settings.Default["Antitypa"] = "";
            var menu = new Leitourgies();
            menu.Show();
            // The menu button raises a dialog, which is answered with OK; the invoicing screen it
            // opens is then looked up by Ui.Open.
            Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton3"));
            return Ui.Open<POS_Invoice>();
        }

        /// <summary>Puts the settings back (the menu saves the user settings) and closes the screens.</summary>
        static void Reset()
        {
            Ui.CloseAll();
            // A page still on its way to the PDF folder would be taken for the next test's printout.
            var until = DateTime.Now.AddSeconds(30);
            // lpstat -o lists the jobs still pending in the three queues, and empty output means
            // they have all finished. The loop keeps pumping window messages and gives up after 30
            // seconds.
            while (Run("lpstat", "-o Receipt FinePrint Invoice").Trim() != "" && DateTime.Now < until)
                Application.DoEvents();
            if (saved != null)
            {
                foreach (var s in saved)
                    Properties.Settings.Default[s.Key] = s.Value;
                // Saving is needed because the menu saves the user settings, which would otherwise
                // keep the test's values for later runs.
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>Picks the customer in the search dialog, chooses the document type and adds the lines by product code.</summary>
        static void Fill(POS_Invoice inv, string type, params (string code, string qty)[] lines)
        {
            // The handler takes the customer by clicking the search dialog's first button, and
            // answers any other form with OK.
            Ui.Answering(f => { if (f is SearchCustPOSInv s) Ui.Click(s, "button1"); else f.DialogResult = DialogResult.OK; },
                () => Ui.Click(inv, "button2"));
            Ui.Find<ComboBox>(inv, "comboBox4").SelectedItem = type;
            // With no lines given, Fill only picks the customer and the type; the empty-document
            // and discount tests rely on this.
            foreach (var (code, qty) in lines)
            {
                Ui.Find<TextBox>(inv, "textBox16").Text = code;
                Ui.Find<TextBox>(inv, "txtQuantity").Text = qty;
                Ui.Click(inv, "button1");
            }
        }

        /// <summary>
        /// Net is 2×10.00 + 4×2.50 + 5×4.00 = 50.00, VAT is 4.80 + 1.30 + 1.20 = 7.30, and the
        /// total is 57.30. Most expected figures below come from these numbers.
        /// </summary>
        static readonly (string, string)[] ThreeLines = { ("ΤΠ-001", "2"), ("ΤΠ-002", "4"), ("ΤΠ-003", "5") };

        /// <summary>Presses ΕΚΔΟΣΗ (or F12), answers every message and print dialog with OK, and waits for the screen to reset.</summary>
        static List<string> Issue(POS_Invoice inv, bool f12 = false)
        {
            // Each dialog raised while issuing is answered with OK and its text is recorded. The
            // assertions read each entry as caption|text.
            var seen = Ui.Answering(DialogResult.OK, () =>
            {
                if (f12)
                    Ui.Invoke(inv, "POS_Invoice_KeyDown", inv, new KeyEventArgs(Keys.F12));
                else
                    Ui.Click(inv, "button4");
                var until = DateTime.Now.AddSeconds(30);
                // The subtotal returning to 0.00 marks the reset that follows issuing. If it does
                // not return within 30 seconds, the loop gives up and the assertions below fail.
                while (Ui.Find<TextBox>(inv, "txtSubtotal").Text != "0.00" && DateTime.Now < until)
                    Application.DoEvents();
            });
            // The customer button's caption and a grid holding only its new-row placeholder show
            // that the form was cleared.
            Assert.Equal("Eπιλογή Πελάτη", Ui.Find<Button>(inv, "button2").Text);
            var grid = Ui.Find<DataGridView>(inv, "dataGridView1");
            Assert.True(grid.Rows.Count == 1 && grid.Rows[0].IsNewRow);
            return seen;
        }

        /// <summary>The mark the success message showed, after checking that it names a uid too.</summary>
        static string MarkShown(List<string> seen)
        {
            // Single fails when the success message is missing or appears twice.
            string msg = seen.Single(s => s.StartsWith("Επιτυχής Διαβίβαση"));
            Assert.Matches(@"UID :[0-9A-F]{40}", msg);
            // Group 1 holds the digits after "(Μ.ΑΡ.Κ.) : "; when there is no match, the result is
            // an empty string.
            return Regex.Match(msg, @"\(Μ\.ΑΡ\.Κ\.\) : (\d+)").Groups[1].Value;
        }

        /// <summary>
        /// Single means exactly one header row, so callers use this only after one document has
        /// been issued.
        /// </summary>
        static DataRow Header() => Db.Query("SELECT * FROM tbl_invoiceRep").Rows.Cast<DataRow>().Single();

        /// <summary>
        /// Seed inserts only one customer, so this scalar is that customer's balance.
        /// </summary>
        static decimal Balance() => Convert.ToDecimal(Db.Scalar("SELECT Υπόλοιπο FROM tbl_customers"));

        static XElement Body() => XElement.Load("C:/myDATA/BODY.xml");

        /// <summary>
        /// The reply is read with the Greek code page 1253 so that its text compares correctly.
        /// </summary>
        static string Receipt() => File.ReadAllText("C:/myDATA/Receipt.txt", Encoding.GetEncoding(1253));

        /// <summary>The three lines' records, the stock taken off and the number row of the type.</summary>
        static void AssertThreeLinesRecorded(string counterTable)
        {
            // The document type's counter table gains one row for each document issued.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + counterTable)));
            var lines = Db.Query("SELECT Περιγραφή, Ποσ, Σύνολο, Αριθμός_Παραστατικού, Σειρά FROM tbl_ProdRepInvoice ORDER BY id").Rows.Cast<DataRow>()
                .Select(r => r[0] + "|" + r[1] + "|" + r[2] + "|" + r[3] + "|" + r[4]);
            // Each line is checked as description|quantity|total|number|series; for example, 2 ×
            // 10.00 gives 20.00, with number 1 and series A.
            Assert.Equal(new[] { "Ελαιόλαδο 1L|2.00|20.00|1|A", "Ζάχαρη 1kg|4.00|10.00|1|A", "Τετράδιο|5.00|20.00|1|A" }, lines);
            // Both logs must hold the same descriptions and quantities, in the order the lines
            // were entered.
            foreach (string log in new[] { "tbl_ProdRep", "tbl_ProdRepBackup" })
                Assert.Equal(new[] { "Ελαιόλαδο 1L|2.00", "Ζάχαρη 1kg|4.00", "Τετράδιο|5.00" },
                    Db.Query("SELECT Περιγραφή, Ποσότητα FROM " + log + " ORDER BY id").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
            // Ordered by code, the stock is 20−2, 20−4 and 20−5, while ΤΠ-004, which is never
            // sold, stays at 20.
            Assert.Equal(new[] { "18.00", "16.00", "15.00", "20.00" },
                Db.Query("SELECT Stock FROM tbl_products ORDER BY Κωδικός_Προιόντος").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        /// <summary>
        /// ZALLELIO_PDF_DIR takes precedence; otherwise HOME/PDF is used, and Path.Combine throws
        /// if HOME is unset as well.
        /// </summary>
        static string PdfDir => Environment.GetEnvironmentVariable("ZALLELIO_PDF_DIR") ?? Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        /// <summary>
        /// A missing folder counts as empty, so a printout that creates it still shows up as new.
        /// </summary>
        static HashSet<string> Pdfs() => new HashSet<string>(Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf") : new string[0]);

        static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Only standard output is returned. It is read to the end before WaitForExit, so the
            // child never waits on a full output pipe.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>Waits for the printout of this test's customer that appeared after <paramref name="before"/>.</summary>
        static string NewPdf(HashSet<string> before)
        {
            var until = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < until)
            {
                // Each pass reads the text of every file that is new since before. Files lacking
                // this customer's tax number or name are skipped, and after 30 seconds the method
                // throws.
                foreach (string f in Pdfs().Except(before))
                {
                    string text = Run("pdftotext", "-layout \"" + f + "\" -");
                    if (text.Contains(Afm) || text.Contains(Customer))
                        return f;
                }
                Application.DoEvents();
            }
            throw new Xunit.Sdk.XunitException("no printout of " + Customer + " in " + PdfDir);
        }

        static string PdfText(string pdf) => Run("pdftotext", "-layout \"" + pdf + "\" -");

        /// <summary>The text of the QR code on the page, or null when the page has no image.</summary>
        static string PdfQrCode(string pdf)
        {
            string prefix = Path.Combine(Path.GetTempPath(), "invoiceissue-qr");
            // Images left by an earlier call are deleted first, so an old file cannot be decoded
            // as this page's image.
            foreach (string old in Directory.GetFiles(Path.GetTempPath(), "invoiceissue-qr*"))
                File.Delete(old);
            // pdfimages numbers the extracted images from 000, and only the first one is decoded.
            // When that image holds no readable code, Decode returns null and so does this method.
            Run("pdfimages", "-png \"" + pdf + "\" \"" + prefix + "\"");
            if (!File.Exists(prefix + "-000.png"))
                return null;
            using (var image = new Bitmap(prefix + "-000.png"))
                return new ZXing.BarcodeReader().Decode(image)?.Text;
        }

        [Fact]
        public void InvoiceInA4ModeIsRecordedTransmittedAndPrintedAsAGridOnFinePrint()
        {
            Seed();
            try
            {
                var inv = Open("A4");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                // The snapshot is taken before issuing, so NewPdf only considers files created by
                // this printout.
                var before = Pdfs();
                var seen = Issue(inv);

                string mark = MarkShown(seen);
                // This mode shows a print dialog, which is recorded as "Print|".
                Assert.Contains("Print|", seen);
                Assert.Contains("Πληροφορία|H Συναλλαγή Ολοκληρώθηκε Επιτυχώς.", seen);
                DataRow h = Header();
                // Header values are compared as text, in this column order. The previous balance
                // of 100.00 plus 57.30 gives 157.30, and the stored mark must match the one shown.
                Assert.Equal(new object[] { "1", "A", Customer, Afm, "Τιμολόγιο Πώλησης", "50.00", "7.30", "57.30", "ΕΠΙ ΠΙΣΤΩΣΕΙ", "100.00", "157.30", mark },
                    new[] { "Αριθμός_Παραστατικού", "Σειρά", "Επωνυμία_Πελάτη", "ΑΦΜ", "Τύπος_Παραστατικού", "Καθαρή_Αξία", "Ποσό_ΦΠΑ", "Σύνολο", "Τρόπος_Πληρωμής", "Προηγ_Υπόλοιπο", "Νέο_Υπόλοιπο", "ΜΑΡΚ" }
                        .Select(c => (object)h[c].ToString()));
                AssertThreeLinesRecorded("tbl_TimPolNo");
                Assert.Equal(157.30m, Balance());
                Assert.Equal("1.1", (string)Body().Descendants(Inv + "invoiceType").Single());
                // The saved reply carries the same mark, which ties the stored and shown mark to
                // the response.
                Assert.Contains("<invoiceMark>" + mark + "</invoiceMark>", Receipt());

                string pdf = NewPdf(before);
                // In this mode, three lines print on two pages, according to pdfinfo.
                Assert.Matches(@"Pages:\s+2\s", Run("pdfinfo", "\"" + pdf + "\""));
                // The grid is drawn in the grid's own font (DejaVu Sans here), of which pdftotext
                // loses some glyphs, so only the title and the tax number are read back.
                string text = PdfText(pdf);
                Assert.Contains("Τιμολόγιο Πώλησης", text);
                // pdftotext may split the number's digits with a space.
                Assert.Contains(Afm, text.Replace(" ", ""));
            }
            finally { Reset(); }
        }

        [Fact]
        public void InvoiceInA4PlusModePrintsTheFullInvoiceWithTheMyDataQrCode()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                var before = Pdfs();
                var seen = Issue(inv);

                string mark = MarkShown(seen);
                Assert.Equal(mark, Header()["ΜΑΡΚ"]);
                Assert.Equal("157.30", Header()["Νέο_Υπόλοιπο"].ToString());
                AssertThreeLinesRecorded("tbl_TimPolNo");
                Assert.Equal(157.30m, Balance());

                string pdf = NewPdf(before);
                string text = PdfText(pdf);
                Assert.Contains("Τιμολόγιο Πώλησης", text);
                // The full invoice prints each line with its unit, quantity and unit price, for
                // example 2 at 10.00; \s+ absorbs the layout spacing.
                Assert.Matches(@"Ελαιόλαδο 1L\s+ΤΕΜ\s+2\s+10\.00", text);
                Assert.Matches(@"Τετράδιο\s+ΤΕΜ\s+5\s+4\.00", text);
                Assert.Contains("57.30", text);
                // The QR text carries the mark as a mark= query parameter, and the trailing
                // ampersand makes sure the whole number matched.
                Assert.Contains("mark=" + mark + "&", PdfQrCode(pdf));
            }
            finally { Reset(); }
        }

        [Fact]
        public void ReceiptModeRecordsTheInvoiceAndPrintsTheNarrowReceiptWithQrForTheDeliveryNoteInvoice()
        {
            Seed();
            try
            {
                // With an empty mode, the plain invoice raises no print dialog, while the
                // delivery-note invoice below does.
                var inv = Open("");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                var seen = Issue(inv);
                Assert.DoesNotContain("Print|", seen);
                Assert.Equal(MarkShown(seen), Header()["ΜΑΡΚ"]);
                Assert.Equal("157.30", Header()["Νέο_Υπόλοιπο"].ToString());
                AssertThreeLinesRecorded("tbl_TimPolNo");

                // A short line with the heading mark "  -" prints as a heading.
                Db.Exec("INSERT INTO tbl_products (Κωδικός_Προιόντος, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Μον_Μέτρησης, Ποσότητα) VALUES (N'ΤΠ-005', N'ΔΩΡΟ  -', 0, 24, N'ΤΕΜ', 1)");
                // This second document is issued on the same screen: 2 × 2.50 = 5.00, 13 % VAT
                // gives 0.65, and the total is 5.65. The zero-price line adds nothing.
                Fill(inv, "Τιμολόγιο Πώλησης-Δελτίο Αποστολής", ("ΤΠ-002", "2"), ("ΤΠ-005", "1"));
                var before = Pdfs();
                seen = Issue(inv);
                string mark = MarkShown(seen);
                Assert.Contains("Print|", seen);
                // This type numbers from tbl_InvoicePOSNo, separately from tbl_TimPolNo, which the
                // first document used.
                Assert.Equal("1", Db.Scalar("SELECT InvPOSNo FROM tbl_InvoicePOSNo"));
                Assert.Equal(mark, Db.Scalar("SELECT ΜΑΡΚ FROM tbl_invoiceRep WHERE Τύπος_Παραστατικού = @p0", "Τιμολόγιο Πώλησης-Δελτίο Αποστολής"));
                // The 157.30 left by the first invoice plus 5.65 gives 162.95.
                Assert.Equal(157.30m + 5.65m, Balance());

                string pdf = NewPdf(before);
                string text = PdfText(pdf);
                Assert.Contains("Τιμολόγιο Πώλησης-Δελτίο Αποστολής", text);
                Assert.Contains("ΤΕΜ:2 x Τιμή: 2.50 | ΦΠΑ: 13.00%", text);
                Assert.Contains("Καθαρή Αξία: 5.00 €", text);
                // The spacing is part of the expected text, exactly as the receipt lays it out.
                Assert.Contains("Αξία ΦΠΑ:    0.65 €", text);
                Assert.Contains("ΣΥΝΟΛΟ : 5.65 €", text);
                Assert.Matches(@"ΔΩΡΟ\s+-", text);
                Assert.Contains("mark=" + mark + "&", PdfQrCode(pdf));
            }
            finally { Reset(); }
        }

        [Fact]
        public void CashRegisterModeWritesTheAclasFileAndRecordsTheInvoiceOnF12()
        {
            Seed();
            // The file is deleted so the assertion reads only what this issue writes.
            File.Delete("C:/Aclas/Invoice.txt");
            try
            {
                var inv = Open("WWW");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                var seen = Issue(inv, f12: true);

                // No dialog is expected in this mode.
                Assert.Empty(seen);
                string iv = "IV|" + Afm + "|Νίκος|Παντοπωλείο|Α Αθηνών|Σταδίου 5|2107654321|0";
                // The customer line is repeated before each item line. Each item line holds the
                // description, quantity, price and VAT rate, in the order the lines were entered.
                Assert.Equal(new[] { "FR", iv, "SI|Ελαιόλαδο 1L|2|10.00|24.00", iv, "SI|Ζάχαρη 1kg|4|2.50|13.00", iv, "SI|Τετράδιο|5|4.00|6.00", "CK|4" },
                    File.ReadAllLines("C:/Aclas/Invoice.txt", Encoding.GetEncoding(1253)));
                DataRow h = Header();
                Assert.Equal("1|Τιμολόγιο Πώλησης|57.30", h["Αριθμός_Παραστατικού"] + "|" + h["Τύπος_Παραστατικού"] + "|" + h["Σύνολο"]);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_InvoicePOSNo")));
                // In this mode, the backup log also holds the price and the VAT rate of each line.
                Assert.Equal(new[] { "Ελαιόλαδο 1L|10.00|24.00|2.00", "Ζάχαρη 1kg|2.50|13.00|4.00", "Τετράδιο|4.00|6.00|5.00" },
                    Db.Query("SELECT Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα FROM tbl_ProdRepBackup ORDER BY id").Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
                Assert.Equal(new[] { "18.00", "16.00", "15.00", "20.00" },
                    Db.Query("SELECT Stock FROM tbl_products ORDER BY Κωδικός_Προιόντος").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // The customer pays on credit, so 100.00 + 57.30 = 157.30.
                Assert.Equal(157.30m, Balance());

                // Choosing the customer again reads the date that document stored.
                var seen2 = Ui.Answering(f => { if (f is SearchCustPOSInv c) Ui.Click(c, "button1"); else f.DialogResult = DialogResult.OK; }, () => Ui.Click(inv, "button2"));
                // Picking the same customer again raises exactly one message.
                Assert.Single(seen2);
                // The label shows the date stored with the document just issued, formatted as
                // day/month/year.
                Assert.Equal("Τελευταίο Παραστατικό : " + DateTime.Today.ToString("dd/MM/yyyy"), Ui.Find<Label>(inv, "label62").Text);
            }
            finally { Reset(); }
        }

        [Fact]
        public void AnEmptyDocumentIsRefusedAfterAnIssuedOne()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                Issue(inv);
                Fill(inv, "Τιμολόγιο Πώλησης");
                // Waits for the refusal, or for a document issued after all (the screen resets).
                bool refused = false;
                // The refusal is recognised by the form's caption, and every form is answered with
                // OK.
                var seen = Ui.Answering(f => { refused |= f.Text == "Κενή Τιμολόγηση"; f.DialogResult = DialogResult.OK; }, () =>
                {
                    Ui.Click(inv, "button4");
                    var until = DateTime.Now.AddSeconds(30);
                    // The loop ends on the refusal, on the reset that an issued document would
                    // cause, or after 30 seconds.
                    while (!refused && Ui.Find<Button>(inv, "button2").Text != "Eπιλογή Πελάτη" && DateTime.Now < until)
                        Application.DoEvents();
                });
                Assert.Equal(new[] { "Κενή Τιμολόγηση|Παρακαλώ Εισάγετε ένα Προιόν/Υπηρεσία..!!" }, seen);
                // Only the earlier document has a header row.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_invoiceRep")));
            }
            finally { Reset(); }
        }

        [Fact]
        public void CreditInvoiceTakesTheTotalOffTheBalanceAndIsTransmittedAsType52()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                Fill(inv, "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.", ThreeLines);
                string mark = MarkShown(Issue(inv));

                // The credit invoice takes the total off the balance: 100.00 − 57.30 = 42.70.
                Assert.Equal(42.70m, Balance());
                Assert.Equal("42.70|" + mark, Header()["Νέο_Υπόλοιπο"] + "|" + Header()["ΜΑΡΚ"]);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_PistTimDeltApPOSNo")));
                XElement body = Body();
                Assert.Equal("5.2", (string)body.Descendants(Inv + "invoiceType").Single());
                // The counterpart carries the customer's tax number.
                Assert.Equal(Afm, (string)body.Descendants(Inv + "counterpart").Single().Element(Inv + "vatNumber"));

                // A credit service invoice numbers from its own counter.
                Fill(inv, "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.", ("ΤΠ-002", "1"));
                Issue(inv);
                // This type gets number 1 even though a credit document was already issued,
                // because it has its own counter.
                Assert.Equal("1", Db.Scalar("SELECT Αριθμός_Παραστατικού FROM tbl_invoiceRep WHERE Τύπος_Παραστατικού = @p0", "Πιστωτικό Τιμολόγιο Παροχής Υπηρ."));
            }
            finally { Reset(); }
        }

        /// <summary>
        /// Each retail receipt type is paired with the counter table it numbers from.
        /// </summary>
        [Theory]
        [InlineData("ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ", "tbl_ApodLianPolPOSNo")]
        [InlineData("ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ(ΣΕΙΡΑ Ε01)", "tbl_ApodLianPolPOSNo1")]
        public void RetailReceiptTakesTheTotalOffTheBalanceAndIsTransmittedAsType111WithoutCounterpart(string type, string counterTable)
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                Fill(inv, type, ThreeLines);
                string mark = MarkShown(Issue(inv));

                Assert.Equal(42.70m, Balance());
                Assert.Equal("42.70|" + mark, Header()["Νέο_Υπόλοιπο"] + "|" + Header()["ΜΑΡΚ"]);
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM " + counterTable)));
                XElement body = Body();
                Assert.Equal("11.1", (string)body.Descendants(Inv + "invoiceType").Single());
                // Retail receipts are expected with "." as series and no counterpart element.
                Assert.Equal(".", (string)body.Descendants(Inv + "series").Single());
                Assert.Empty(body.Descendants(Inv + "counterpart"));
                // Lines and summary are classified alike: retail sales of goods.
                Assert.All(body.Descendants().Where(e => e.Name.LocalName == "incomeClassification"), c =>
                    Assert.Equal("E3_561_003|category1_1", (string)c.Elements().First() + "|" + (string)c.Elements().ElementAt(1)));
            }
            finally { Reset(); }
        }

        [Fact]
        public void RetailReceiptWithTheFrontistirioModuleKeepsItsOwnNumberBesideTheDeliveryNote()
        {
            Seed();
            // The delivery-note counter already holds 1 and 2.
            Db.Exec("INSERT INTO tbl_DeltApPOSNo (InvNo) VALUES (N'1')");
            Db.Exec("INSERT INTO tbl_DeltApPOSNo (InvNo) VALUES (N'2')");
            // This setting is not among those Reset restores, so the finally block clears it.
            Properties.Settings.Default["Frontistirio"] = "1";
            try
            {
                var inv = Open("");
                Fill(inv, "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ", ThreeLines);
                Issue(inv);

                // The receipt adds 3 to the delivery-note counter, while the header and each of
                // the three lines keep number 1.
                Assert.Equal("3", Db.Scalar("SELECT InvNo FROM tbl_DeltApPOSNo ORDER BY InvNo DESC"));
                Assert.Equal("1", Header()["Αριθμός_Παραστατικού"]);
                Assert.Equal(new object[] { "1", "1", "1" }, Db.Query("SELECT Αριθμός_Παραστατικού FROM tbl_ProdRepInvoice").Rows.Cast<DataRow>().Select(r => r[0]));
            }
            finally
            {
                Properties.Settings.Default["Frontistirio"] = "";
                Reset();
            }
        }

        /// <summary>
        /// Expected balances are 100.00 where the document leaves the balance alone, 157.30 = 100 +
        /// 57.30 where it adds the total, and 42.70 = 100 − 57.30 where it takes the total off.
        /// </summary>
        [Theory]
        [InlineData("A4", "Τιμολόγιο Πώλησης", "ΜΕΤΡΗΤΑ", 100.00)]
        [InlineData("A4+", "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.", "ΜΕΤΡΗΤΑ", 100.00)]
        [InlineData("A4", "ΑΠΟΔΕΙΞΗ ΕΙΣΠΡΑΞΗΣ", "ΜΕΤΡΗΤΑ", 42.70)]
        [InlineData("", "Τιμολόγιο Πώλησης", "ΜΕΤΡΗΤΑ", 157.30)]
        [InlineData("", "ΑΠΟΔΕΙΞΗ ΛΙΑΝΙΚΩΝ ΣΥΝΑΛΛΑΓΩΝ", "ΕΠΙ ΠΙΣΤΩΣΕΙ", 42.70)]
        [InlineData("", "Πιστ.Τιμολογίο Πώλησης-Δελτ.Αποστ.", "ΕΠΙ ΠΙΣΤΩΣΕΙ", 42.70)]
        [InlineData("", "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)", "ΕΠΙ ΠΙΣΤΩΣΕΙ", 157.30)]
        [InlineData("A4", "Τιμολόγιο Παροχής Υπηρεσιών", "ΕΠΙ ΠΙΣΤΩΣΕΙ", 157.30)]
        public void BalanceMovesByDocumentTypePaymentMethodAndMode(string mode, string type, string payment, double balance)
        {
            Seed(payment);
            try
            {
                var inv = Open(mode);
                Fill(inv, type, ThreeLines);
                Issue(inv);

                // Casting the double argument to decimal keeps at most 15 significant digits, so
                // values such as 42.70 come out exact.
                Assert.Equal((decimal)balance, Balance());
                // ToString("0.00") gives two decimals, for example 100.00, to match the stored
                // text.
                Assert.Equal(payment + "|" + ((decimal)balance).ToString("0.00"), Header()["Τρόπος_Πληρωμής"] + "|" + Header()["Νέο_Υπόλοιπο"]);
            }
            finally { Reset(); }
        }

        [Fact]
        public void MyDataXmlCarriesEachLinesVatCategoryAndAmountAndTheirTotals()
        {
            Seed();
            try
            {
                var inv = Open("");
                // Adding the 0 % line brings net to 53.00 and gross to 60.30, while VAT stays at
                // 7.30.
                Fill(inv, "Τιμολόγιο Πώλησης", ("ΤΠ-001", "2"), ("ΤΠ-002", "4"), ("ΤΠ-003", "5"), ("ΤΠ-004", "1"));
                // The XML method is called directly, so nothing is issued and only the file is
                // inspected.
                Ui.Invoke(inv, "XMLFILE_TIM_POL");

                // ReadAllText drops any byte-order mark, so this checks that the file begins with
                // the root element.
                Assert.StartsWith("<InvoicesDoc", File.ReadAllText("C:/myDATA/BODY.xml"));
                XElement body = Body();
                var lines = body.Descendants(Inv + "invoiceDetails").Select(d =>
                    (string)d.Element(Inv + "netValue") + "|" + (string)d.Element(Inv + "vatCategory") + "|" +
                    (string)d.Element(Inv + "vatAmount") + "|" + (string)d.Element(Inv + "vatExemptionCategory"));
                // Each line is checked as net|vatCategory|vatAmount|exemption. Only the 0 % line
                // has zero VAT and an exemption category.
                Assert.Equal(new[] { "20.00|1|4.80|", "10.00|2|1.30|", "20.00|3|1.20|", "3.00|7|0.00|2" }, lines);
                XElement summary = body.Descendants(Inv + "invoiceSummary").Single();
                Assert.Equal("53.00", (string)summary.Element(Inv + "totalNetValue"));
                Assert.Equal("7.30", (string)summary.Element(Inv + "totalVatAmount"));
                Assert.Equal("60.30", (string)summary.Element(Inv + "totalGrossValue"));
                // The payment amount equals the gross total.
                Assert.Equal("60.30", (string)body.Descendants(Inv + "paymentMethodDetails").Single().Element(Inv + "amount"));
            }
            finally { Reset(); }
        }

        [Fact]
        public void MyDataXmlOfADiscountedLineCarriesTheVatOfItsNetValue()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                // The discounted line is entered by hand after Fill has picked the customer and
                // the type.
                Fill(inv, "Τιμολόγιο Πώλησης");
                Ui.Find<TextBox>(inv, "textBox16").Text = "ΤΠ-001";
                Ui.Find<TextBox>(inv, "txtQuantity").Text = "2";
                // A 10 % discount on 2 × 10.00 = 20.00 gives 18.00, and 24 % VAT on 18.00 is 4.32.
                Ui.Find<TextBox>(inv, "txtEkptPerCent").Text = "10";
                Ui.Click(inv, "button1");
                Issue(inv);

                XElement line = Body().Descendants(Inv + "invoiceDetails").Single();
                Assert.Equal("18.00|4.32|18.00", (string)line.Element(Inv + "netValue") + "|" + (string)line.Element(Inv + "vatAmount") + "|" +
                    (string)line.Descendants().Single(e => e.Name.LocalName == "amount"));
                Assert.Equal("4.32", (string)Body().Descendants(Inv + "totalVatAmount").Single());
            }
            finally { Reset(); }
        }

        [Fact]
        public void RejectedDocumentListsTheErrorsAndKeepsNoMarkOrQrCode()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                var first = Pdfs();
                string mark = MarkShown(Issue(inv));
                // The accepted first document is printed with an image.
                Assert.NotNull(PdfQrCode(NewPdf(first)));

                // Clearing the series makes the next submission fail; Reset restores the setting
                // because it is in Changed.
                Properties.Settings.Default["Seira"] = "";
                Fill(inv, "Τιμολόγιο Πώλησης", ("ΤΠ-002", "1"));
                var before = Pdfs();
                var seen = Issue(inv);

                Assert.Contains("Προσοχή!|-Element invoiceHeader/series is missing or empty. Code:101" + Environment.NewLine, seen);
                // Ordered by Αριθμός, the second document has number 2 and an empty mark.
                Assert.Equal(new[] { "1|" + mark, "2|" }, Db.Query("SELECT Αριθμός_Παραστατικού, ΜΑΡΚ FROM tbl_invoiceRep ORDER BY Αριθμός")
                    .Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
                Assert.Contains("<statusCode>ValidationError</statusCode>", Receipt());
                // The rejected document's printout has no image, so PdfQrCode returns null.
                Assert.Null(PdfQrCode(NewPdf(before)));
            }
            finally { Reset(); }
        }

        [Fact]
        public void AFailedTransmissionOrXmlIsShown()
        {
            Seed();
            try
            {
                var inv = Open("");
                // This is set after Open has saved the original URL, so Reset restores it.
                Properties.Settings.Default["urlMyDATA"] = "http://127.0.0.1:9/SendInvoices";
                Fill(inv, "Τιμολόγιο Πώλησης", ThreeLines);
                // Exactly one message is expected, with an empty caption and non-empty text.
                Assert.Matches("^\\|.", Issue(inv).Single());
                Assert.Equal("", Header()["ΜΑΡΚ"].ToString());

                // BODY.xml cannot be written where a folder takes its name.
                File.Delete("C:/myDATA/BODY.xml");
                // A folder with the file's name makes writing BODY.xml fail.
                Directory.CreateDirectory("C:/myDATA/BODY.xml");
                Fill(inv, "Τιμολόγιο Πώλησης", ("ΤΠ-002", "1"));
                Assert.Matches("^\\|.", Issue(inv).Single());
            }
            finally
            {
                // The folder is empty, so the non-recursive Delete succeeds.
                if (Directory.Exists("C:/myDATA/BODY.xml"))
                    Directory.Delete("C:/myDATA/BODY.xml");
                Reset();
            }
        }

        [Fact]
        public void AnInvoiceOfManyLinesGoesOnToASecondPage()
        {
            Seed();
            try
            {
                var inv = Open("A4+");
                // 35 lines of 4.00 give a net of 140.00, and 6 % VAT of 8.40 makes a total of
                // 148.40.
                Fill(inv, "Τιμολόγιο Πώλησης", Enumerable.Repeat(("ΤΠ-003", "1"), 35).ToArray());
                var before = Pdfs();
                Issue(inv);

                string pdf = NewPdf(before);
                Assert.Matches(@"Pages:\s+2\s", Run("pdfinfo", "\"" + pdf + "\""));
                string text = PdfText(pdf);
                // Each of the 35 lines must be printed once across the two pages.
                Assert.Equal(35, Regex.Matches(text, "Τετράδιο").Count);
                // The new balance, 100.00 and 148.40, closes the last page.
                Assert.Contains("248.40", text);
            }
            finally { Reset(); }
        }
    }
}
