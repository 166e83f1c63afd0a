/*
 * Drives the retail screen through external scripts that feed its serial devices and its fiscal
 * folder, then checks the screen, the database and the printed PDF. Each test seeds the tables it
 * reads and opens the screen as the menu does. It then triggers a device and polls with Until,
 * which pumps the message loop so the screen's timers can pick up the input. The fiscal test also
 * watches the exchange folder on a background thread while the receipt prints, then matches the
 * device's answer lines against the PDF text and QR code.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    /// <summary>
    /// The retail screen's devices, driven through their stand-ins (stubs/devices.sh, stubs/fiscal.sh):
    /// caller ID, scale, barcode scanner and the fiscal signing device.
    /// </summary>
    public class RetailDeviceTests
    {
        /// <summary>
        /// The first customer's number: the caller-ID script sends it, and both delivery rows are
        /// keyed to it.
        /// </summary>
        const string Phone = "2101234567";

        /// <summary>stubs/devices.sh ARGS: what the device sends to the program's end of its port.</summary>
        static void Device(params string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the base directory until a folder holds stubs/devices.sh; if none
            // does, the path eventually becomes null and Path.Combine throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "devices.sh")))
                dir = Path.GetDirectoryName(dir);
            // The arguments are joined with plain spaces and no quoting, so each one must be free
            // of spaces.
            var p = Process.Start(new ProcessStartInfo("sh", Path.Combine(dir, "stubs", "devices.sh") + " " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            // Stderr is read to the end before waiting, so a full pipe cannot block the script
            // from exiting.
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // A nonzero exit fails the test, with the script's stderr as the message.
            Assert.True(p.ExitCode == 0, err);
        }

        /// <summary>Lets the screen's timers run until <paramref name="done"/> holds or the time is up.</summary>
        static bool Until(Func<bool> done, int ms)
        {
            var sw = Stopwatch.StartNew();
            // At 20 ms per pass, a 5000 ms limit gives roughly 250 checks; DoEvents lets the
            // form's timers and handlers run on this thread meanwhile.
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so a condition that becomes true
            // just as time runs out still counts.
            return done();
        }

        /// <summary>Opens the retail screen as the menu does: "Λιανική" (retail) or "Delivery".</summary>
        static Retail OpenFromMenu(string menuButton)
        {
            // Clearing Timologisi keeps the module gate from refusing the screen.
            Properties.Settings.Default["Timologisi"] = "";
            var menu = new Leitourgies();
            menu.Show();
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(menu, menuButton));
            // Opening must not raise any dialog.
            Assert.Empty(seen);
            return Ui.Open<Retail>();
        }

        static void AddProduct(string barcode, string name, decimal price)
        {
            // The VAT rate 13 is what the fiscal line later reads as "13.00".
            Db.Exec("INSERT INTO tbl_products (Barcode, Περιγραφή, Κατηγορία, Τιμή, Ποσοστό_ΦΠΑ, Τμήμα, Μον_Μέτρησης, Ποσότητα) VALUES (@p0, @p1, N'ΤΥΡΙΑ', @p2, 13, N'1', N'ΤΕΜ', 1)",
                barcode, name, price);
        }

        static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Stdout is read to the end before WaitForExit, for the same pipe reason as in Device.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        static string PdfText(string pdf)
        {
            // With -layout, the text keeps its column positions; "-" sends it to stdout.
            return Run("pdftotext", "-layout \"" + pdf + "\" -");
        }

        /// <summary>The text of the QR code printed on the PDF (its only image).</summary>
        static string PdfQrCode(string pdf)
        {
            string prefix = Path.Combine(Path.GetTempPath(), "retaildevice-qr");
            // pdfimages names the first extracted image prefix-000.png, so the QR code must be the
            // PDF's first image. The fixed prefix means each call overwrites the previous one.
            Run("pdfimages", "-png \"" + pdf + "\" \"" + prefix + "\"");
            using (var image = new Bitmap(prefix + "-000.png"))
            {
                var result = new ZXing.BarcodeReader().Decode(image);
                // Decode returns null when it finds no code, and that null is passed on.
                return result == null ? null : result.Text;
            }
        }

        [Fact]
        public void CallerIdCallShowsTheNumberAndPicksTheCustomer()
        {
            Db.Exec("DELETE FROM tbl_customers");
            Db.Exec("DELETE FROM tbl_DeliveryRep");
            Db.Exec("DELETE FROM tbl_TempPOS");
            // This customer has two delivery rows; the screen must show the later one, whose total
            // is 23.40.
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Όνομα, Διεύθυνση, Όροφος, Κουδούνι, Τηλέφωνο, Υπόλοιπο) VALUES (N'Παπαδόπουλος', N'Νίκος', N'Ερμού 10', N'2', N'Παπ', @p0, 0)", Phone);
            Db.Exec("INSERT INTO tbl_DeliveryRep (Τηλέφωνο_Πελάτη, Σύνολο, Ημερομηνία) VALUES (@p0, 12.50, N'01/12/2026')", Phone);
            Db.Exec("INSERT INTO tbl_DeliveryRep (Τηλέφωνο_Πελάτη, Σύνολο, Ημερομηνία) VALUES (@p0, 23.40, N'05/12/2026')", Phone);
            // This second customer has no delivery rows, which is used below to check that the
            // labels are cleared.
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Όνομα, Διεύθυνση, Όροφος, Κουδούνι, Τηλέφωνο, Υπόλοιπο) VALUES (N'Νικολάου', N'Άννα', N'Αθηνάς 3', N'1', N'Νικ', N'2107654321', 0)");
            try
            {
                var retail = OpenFromMenu("zeroitGlassButton2");
                var callerButton = Ui.Find<Button>(retail, "zeroitGlassButton2");

                Device("call", Phone);
                // Waits up to 5 s for the call to reach the caller button's text.
                Assert.True(Until(() => callerButton.Text == Phone, 5000), "caller button reads " + callerButton.Text);

                string searched = null;
                // For the customer search dialog, records the search box text and then picks with
                // button1; any other form is answered with OK.
                Action<Form> pick = f =>
                {
                    if (f is SearchCustPOSInv search)
                    {
                        searched = Ui.Find<TextBox>(search, "txtSearch").Text;
                        Ui.Click(search, "button1");
                    }
                    else
                        f.DialogResult = DialogResult.OK;
                };
                var seen = Ui.Answering(pick, () => Ui.Click(retail, "zeroitGlassButton2"));

                // The search opens prefilled with the caller's number.
                Assert.Equal(Phone, searched);
                // Every dialog raised must be the customer search.
                Assert.All(seen, s => Assert.StartsWith("Αναζήτηση Πελάτη|", s));
                Assert.Equal("Παπαδόπουλος", Ui.Find<Button>(retail, "button18").Text);
                Assert.Equal("Ερμού 10", Ui.Find<Label>(retail, "label21").Text);
                Assert.Equal(Phone, Ui.Find<Label>(retail, "label22").Text);
                // the customer's last delivery
                Assert.Equal("05/12/2026", Ui.Find<Label>(retail, "label57").Text);
                Assert.Equal("23.40 €", Ui.Find<Label>(retail, "label58").Text);

                // A customer with no delivery yet shows none, not the previous customer's.
                Device("call", "2107654321");
                Assert.True(Until(() => callerButton.Text == "2107654321", 5000), "caller button reads " + callerButton.Text);
                Ui.Answering(pick, () => Ui.Click(retail, "zeroitGlassButton2"));
                Assert.Equal("Νικολάου", Ui.Find<Button>(retail, "button18").Text);
                // Concatenating both labels checks that each is empty at once.
                Assert.Equal("", Ui.Find<Label>(retail, "label57").Text + Ui.Find<Label>(retail, "label58").Text);
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ScaleWeightReachesTheScreen()
        {
            try
            {
                var retail = OpenFromMenu("zeroitGlassButton1");
                // The weight goes out as the string "1.250", and both labels must show it
                // unchanged.
                Device("weight", "1.250");
                var weight = Ui.Find<Label>(retail, "lblSerialBaros");
                Assert.True(Until(() => weight.Text == "1.250", 3000), "scale label reads " + weight.Text);
                // the weight is what a weighed product's line reads
                Assert.Equal("1.250", Ui.Find<Label>(retail, "lblBaros").Text);
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        [Fact]
        public void ScannedBarcodeAddsTheProduct()
        {
            // Emptying products and the temporary POS lines lets the count below be exactly one.
            Db.Exec("DELETE FROM tbl_products");
            Db.Exec("DELETE FROM tbl_TempPOS");
            AddProduct("5201234567890", "Φέτα 400g", 4.80m);
            try
            {
                var retail = OpenFromMenu("zeroitGlassButton1");
                Device("barcode", "5201234567890");
                var name = Ui.Find<TextBox>(retail, "txtProductName");
                // The scan alone fills the name and barcode boxes; button20 then adds the line.
                Assert.True(Until(() => name.Text == "Φέτα 400g", 3000), "product box reads " + name.Text);
                Assert.Equal("5201234567890", Ui.Find<TextBox>(retail, "txtBarcode").Text);

                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(retail, "button20"));

                Assert.Empty(seen);
                var grid = Ui.Find<DataGridView>(retail, "dataGridView1");
                Assert.Equal("Φέτα 400g", grid.Rows[0].Cells[0].Value.ToString());
                Assert.Equal("4.80", Ui.Find<TextBox>(retail, "txtSubtotal").Text);
                // Exactly one temporary POS row must exist for the product after a single add.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS WHERE Περιγραφή = N'Φέτα 400g'")));
            }
            finally
            {
                Ui.CloseAll();
            }
        }

        /// <summary>
        /// The receipt goes to the fiscal device as a file; the fiscal layout (80 mm, or A4 when the
        /// device setting reads "A4": only that one prints the payment method) prints the device's
        /// signature lines and its QR code.
        /// </summary>
        [Theory]
        [InlineData("1", false, 1)]
        [InlineData("A4", true, 13)]
        public void FiscalReceiptPrintsTheDeviceSignatureAndQrCode(string device, bool a4, int items)
        {
            Db.Exec("DELETE FROM tbl_products");
            Db.Exec("DELETE FROM tbl_TempPOS");
            Db.Exec("DELETE FROM tbl_ReceiptNo");
            // Seeding ReceiptNo with 1 makes this receipt number 2. That is why the label reads
            // "2", the files are Receipt2.txt and Answer2.txt, and the PDF reads "AΡ.ΠΑΡ/ΚΟΥ: 2".
            Db.Exec("INSERT INTO tbl_ReceiptNo (ReceiptNo) VALUES (N'1')");
            AddProduct("5201234567890", "Φέτα 400g", 4.80m);
            string pdfDir = Environment.GetEnvironmentVariable("ZALLELIO_PDF_DIR")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // This snapshot of existing PDFs lets the search below consider only files made during
            // this run.
            var before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];
            string output = Properties.Settings.Default.Output;
            // Leftover files in the output folder are removed so the watcher reads only this
            // receipt's exchange.
            foreach (var f in Directory.Exists(output) ? Directory.GetFiles(output) : new string[0])
                File.Delete(f);
            // what passes through the device's folder (the layout empties it once printed)
            var exchanged = new ConcurrentDictionary<string, string>();
            bool watching = true;
            var watcher = new Thread(() =>
            {
                while (watching)
                {
                    // Polls every 50 ms and keeps each file's latest text, decoded with code page
                    // 1253, keyed by file name. An IOException is skipped because a file may be
                    // written or removed while it is being read. This catches the files even
                    // though the layout empties the folder after printing.
                    foreach (var f in Directory.Exists(output) ? Directory.GetFiles(output) : new string[0])
                        try { exchanged[Path.GetFileName(f)] = File.ReadAllText(f, System.Text.Encoding.GetEncoding(1253)); } catch (IOException) { }
                    Thread.Sleep(50);
                }
            });
            // "A4" selects the A4 layout; any other value, here "1", gives the 80 mm layout.
            Properties.Settings.Default["Tameiaki1"] = device;
            try
            {
                var retail = OpenFromMenu("zeroitGlassButton1");
                Assert.Equal("     Aπόδειξη", Ui.Find<Button>(retail, "button4").Text);
                Assert.Equal("2", Ui.Find<Label>(retail, "label17").Text);
                // Each add makes its own line: 13 adds yield 13 name matches in the PDF, and each
                // receipt line shows quantity 1.00.
                for (int i = 0; i < items; i++)
                {
                    Ui.Find<TextBox>(retail, "txtBarcode").Text = "5201234567890";
                    Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(retail, "button20")));
                }

                // The watcher starts only after the items are added, and it is stopped and joined
                // before exchanged is read, so the dictionary is complete.
                watcher.Start();
                var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(retail, "button4"));
                watching = false;
                watcher.Join();

                Assert.Empty(seen);
                Assert.Contains("Φέτα 400g|1.00|4.80|13.00", exchanged["Receipt2.txt"]);
                // The answer file is split into lines with trailing CR removed. Index 2 is the
                // signature searched for in the PDF, index 3 must also appear in it, and index 8
                // must equal the QR code text.
                string[] answer = exchanged["Answer2.txt"].Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                string pdf = null, text = null;
                // Waits up to 10 s for a new PDF whose text contains the signature; if several
                // match, the last one checked is kept.
                Assert.True(Until(() =>
                {
                    foreach (var f in Directory.GetFiles(pdfDir, "*.pdf").Except(before))
                    {
                        string t = PdfText(f);
                        if (t.Contains(answer[2]))
                        {
                            pdf = f;
                            text = t;
                        }
                    }
                    return pdf != null;
                }, 10000), "no receipt PDF carries the device's signature " + answer[2]);
                Assert.Contains("AΡ.ΠΑΡ/ΚΟΥ: 2", text);
                // The lines of a long A4 receipt go on to a second page.
                Assert.Equal(items, System.Text.RegularExpressions.Regex.Matches(text, "Φέτα 400g").Count);
                // One item fits on one page; 13 items spill onto a second page.
                Assert.Matches(@"Pages:\s+" + (items > 1 ? 2 : 1) + @"\s", Run("pdfinfo", "\"" + pdf + "\""));
                Assert.Contains(answer[3], text);
                // The payment method line appears when the layout is A4 and is absent otherwise.
                Assert.Equal(a4, text.Contains("Τρόπος Πληρωμής : ΜΕΤΡΗΤΑ"));
                Assert.Equal(answer[8], PdfQrCode(pdf));
            }
            finally
            {
                // This is set again here so the watcher loop ends even when an assertion fails
                // before the join.
                watching = false;
                Properties.Settings.Default["Tameiaki1"] = "";
                Ui.CloseAll();
            }
        }
    }
}
