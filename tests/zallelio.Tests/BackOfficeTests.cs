/*
 * Drives the back-office screens against the shared test database. The open-balances screen is
 * checked three ways: on screen, as a tab-separated export and as a PDF printout read back with
 * pdftotext. Other tests cover the maintenance screen that clears tables only after a Yes, the
 * menu's archive grid, and Program.Main started with a form name. Tests seed the tables they read
 * with Db.Exec, let form handlers run through Application.DoEvents and answer dialogs through
 * Ui.Answering. Most end with Ui.CloseAll so the next test starts with no form open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    public class BackOfficeTests
    {
        /// <summary>
        /// Three customers with balances 10.50, 4.25 and 0, so the open balances come to two
        /// customers and 14.75. Deleting first keeps rows left by other tests out of the counts.
        /// </summary>
        static void Customers()
        {
            Db.Exec("DELETE FROM tbl_customers");
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, ΑΦΜ, Υπόλοιπο) VALUES (@p0, @p1, @p2)", "Παπαδόπουλος", "111111111", 10.50m);
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, ΑΦΜ, Υπόλοιπο) VALUES (@p0, @p1, @p2)", "Γεωργίου", "222222222", 4.25m);
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, ΑΦΜ, Υπόλοιπο) VALUES (@p0, @p1, @p2)", "Νικολάου", "333333333", 0m);
        }

        [Fact]
        public void OpenBalancesListCustomersWithABalanceAndTheirTotal()
        {
            Customers();
            var screen = new Anoiktaypoloipa();
            screen.Show();
            // Lets the screen's load handling fill its labels before they are read.
            Application.DoEvents();
            // 10.50 + 4.25 = 14.75; the zero-balance customer is neither summed nor counted, so
            // label1 reads 2.
            Assert.Equal("14.75", Ui.Find<Label>(screen, "label2").Text);
            Assert.Equal("2", Ui.Find<Label>(screen, "label1").Text);
            Ui.CloseAll();
        }

        [Fact]
        public void ExportWritesTheOpenBalancesInCodePage1253()
        {
            Customers();
            // A new Guid in the name keeps one run from reading or overwriting another run's
            // export.
            string file = Path.Combine(Path.GetTempPath(), "anoikta-" + Guid.NewGuid() + ".xls");
            var screen = new Anoiktaypoloipa();
            screen.Show();
            Application.DoEvents();
            // The handler gets the save dialog that button4 raises. It finds the file-name box by
            // its .xls text, searching nested controls, and presses Save under either caption, so
            // the test works on English or Greek Windows.
            Ui.Answering(f =>
            {
                var name = Descendants(f).OfType<ComboBox>().First(c => c.Text.EndsWith(".xls"));
                name.Text = file;
                Descendants(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Αποθήκευση").PerformClick();
            }, () => Ui.Click(screen, "button4"));
            // Reading with code page 1253 checks that the Greek text was written in that encoding;
            // RemoveEmptyEntries drops the blank line after the last row.
            string[] lines = File.ReadAllText(file, Encoding.GetEncoding(1253)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("Κωδικός_Πελάτη\tΥπόλοιπο\tΕπώνυμο", lines[0]);
            // The third tab field of each data row holds the surname: rows follow insert order and
            // the zero-balance customer is absent.
            Assert.Equal(new[] { "Παπαδόπουλος", "Γεωργίου" }, lines.Skip(1).Select(l => l.Split('\t')[2]));
            File.Delete(file);
            Ui.CloseAll();
        }

        [Fact]
        public void PrintPrintsTheOpenBalancesWithTheirTitleAndTotal()
        {
            Customers();
            // The listing taken before printing lets the loop read only PDFs that appear in this
            // folder afterwards.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            var before = Directory.GetFiles(folder);
            var screen = new Anoiktaypoloipa();
            screen.Show();
            Application.DoEvents();
            // Exactly one dialog, recorded as "Print|", must appear; it is answered OK.
            Assert.Equal(new[] { "Print|" }, Ui.Answering(DialogResult.OK, () => Ui.Click(screen, "button3")));
            // The page in drawing order, with the words that the narrow columns break joined again.
            string text = "";
            // The PDF can appear some time after the click returns, so the folder is polled for up
            // to 30 seconds until the text holds the total 14.75. DoEvents keeps the form's
            // messages moving between attempts.
            var until = DateTime.Now.AddSeconds(30);
            while (!text.Contains("14.75") && DateTime.Now < until)
            {
                foreach (string pdf in Directory.GetFiles(folder).Except(before))
                {
                    // The final "-" argument sends the text to standard output, which is read to
                    // its end before WaitForExit.
                    var p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-raw \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    text = System.Text.RegularExpressions.Regex.Replace(p.StandardOutput.ReadToEnd(), "[-\u2010]\n", "");
                    p.WaitForExit();
                }
                Application.DoEvents();
            }
            // The title must open the page, each listed surname must stand on its own line, and
            // the zero-balance customer must not be printed.
            Assert.StartsWith("Ανοικτά - Εκρεμμή Υπόλοιπα Πελατών\n", text);
            Assert.Contains("\nΠαπαδόπουλος\n", text);
            Assert.Contains("\nΓεωργίου\n", text);
            Assert.DoesNotContain("Νικολάου", text);
            // pdftotext loses the € of the total's caption.
            Assert.Matches("\nΣύνολο σε Ευρώ .*: 14.75\nΠοσότητα: 2\n", text);
            Ui.CloseAll();
        }

        /// <summary>
        /// Walks depth-first, yielding each control before its children, because Control.Controls
        /// holds only direct children and a dialog's boxes sit inside containers.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child))
                    yield return d;
            }
        }

        [Fact]
        public void MaintenanceButtonsClearTheirDataOnlyAfterYes()
        {
            Customers();
            Db.Exec("DELETE FROM tbl_Categories");
            Db.Exec("INSERT INTO tbl_Categories (Κατηγορία) VALUES (@p0)", "Ροφήματα");
            Db.Exec("DELETE FROM tbl_products");
            Db.Exec("INSERT INTO tbl_products (Περιγραφή, Stock) VALUES (@p0, @p1)", "Καφές", 7m);
            var screen = new Antistoixiseis();
            screen.Show();
            // Answering No to every maintenance button must leave all rows in place: three
            // customers and one product.
            foreach (var button in new[] { "metroButton2", "metroButton3", "metroButton4", "metroButton5", "metroButton6" })
                Ui.Answering(DialogResult.No, () => Ui.Click(screen, button));
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_customers")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_products")));

            // metroButton6 zeroes stock and metroButton3 zeroes balances while keeping the rows.
            // They are checked before the deleting buttons run, since with no rows left there
            // would be no stock or sum to read.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(screen, "metroButton6"));
            Assert.Equal(0m, Db.Scalar("SELECT Stock FROM tbl_products"));
            Ui.Answering(DialogResult.Yes, () => Ui.Click(screen, "metroButton3"));
            Assert.Equal(0m, Db.Scalar("SELECT SUM(Υπόλοιπο) FROM tbl_customers"));
            // Together these three buttons empty customers, products and categories.
            foreach (var button in new[] { "metroButton2", "metroButton4", "metroButton5" })
                Ui.Answering(DialogResult.Yes, () => Ui.Click(screen, button));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_customers")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_products")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_Categories")));
            Ui.CloseAll();
        }

        [Fact]
        public void MenuOpensTheArchiveWithTheIssuedDocuments()
        {
            Db.Exec("DELETE FROM tbl_invoiceRep");
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, Τύπος_Παραστατικού, Σύνολο) VALUES (@p0, @p1, @p2, @p3, @p4)", "1", "A", "Παπαδόπουλος", "ΤΙΜΟΛΟΓΙΟ", 124m);
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, Τύπος_Παραστατικού, Σύνολο) VALUES (@p0, @p1, @p2, @p3, @p4)", "2", "A", "Γεωργίου", "ΤΙΜΟΛΟΓΙΟ", 62m);
            var menu = new Leitourgies();
            menu.Show();
            Ui.Click(menu, "zeroitGlassButton18");
            var archive = Ui.Open<HlektronikoArxeio>();
            var grid = Ui.Find<DataGridView>(archive, "advancedDataGridView1");
            // The grid binds 17 columns.
            Assert.Equal(17, grid.Columns.Count);
            // Surnames are read through the column whose DataPropertyName is Επωνυμία_Πελάτη, so
            // the check does not depend on column order; rows come back in insert order.
            var names = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "Επωνυμία_Πελάτη").Value);
            Assert.Equal(new object[] { "Παπαδόπουλος", "Γεωργίου" }, names);
            Ui.CloseAll();
        }

        [Fact]
        public void QuantityDialogStartedByNameClosesWithOkOrCancel()
        {
            // Main is static and non-public, so it is reached by reflection; its single argument
            // "Quantity" names the form to show.
            var main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            Form shown = null;
            // The handler records the form shown and presses button1, which must close it with OK.
            // The second run presses pictureBox1, which must close it with Cancel.
            Ui.Answering(f => { shown = f; Ui.Click(f, "button1"); }, () => main.Invoke(null, new object[] { new[] { "Quantity" } }));
            Assert.IsType<Quantity>(shown);
            Assert.Equal(DialogResult.OK, shown.DialogResult);
            Ui.Answering(f => { shown = f; Ui.Click(f, "pictureBox1"); }, () => main.Invoke(null, new object[] { new[] { "Quantity" } }));
            Assert.Equal(DialogResult.Cancel, shown.DialogResult);
        }
    }
}
