using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    /// <summary>
    /// The retail screen's sales jobs, each started from the main menu as a person would:
    /// product buttons and extras, typed items, lines, discounts and payment, the receipt, delivery
    /// orders with their tickets, and the switches that leave the screen.
    /// </summary>
    public class RetailTests : IDisposable
    {
        /// <summary>
        /// The customer phone seeded by Data; tests use it to pick out order rows, stored lines and
        /// printed slips.
        /// </summary>
        const string Phone = "2109876543";
        /// <summary>
        /// The exact label45 text of the delivery mode, leading spaces included, because the
        /// asserts compare it with Equal.
        /// </summary>
        const string Delivery = "         Delivery";
        /// <summary>
        /// The settings each test blanks in Data and Dispose puts back.
        /// </summary>
        static readonly string[] Settings = { "Timologisi", "Frontistirio", "Tropopoihtes", "Tameiaki1", "SerialPort", "SerialPortScale", "SerialPortCallerID", "txt1" };
        /// <summary>
        /// xUnit builds a new instance for every test, so this snapshot is taken before that test
        /// changes anything.
        /// </summary>
        readonly Dictionary<string, object> saved = Settings.ToDictionary(s => s, s => Properties.Settings.Default[s]);

        /// <summary>
        /// Runs after every test. It closes the screens the test left open, then writes each saved
        /// setting back.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
            foreach (var setting in saved)
                Properties.Settings.Default[setting.Key] = setting.Value;
        }

        /// <summary>
        /// Puts every test on the same footing. It blanks the settings, clears the static fields
        /// that would otherwise carry delivery mode or a phone from one test into the next, empties
        /// the tables, and seeds two button products, two extras, one barcode product, one unit and
        /// one customer.
        /// </summary>
        static void Data()
        {
            foreach (var setting in Settings)
                Properties.Settings.Default[setting] = "";
            Properties.Settings.Default["txt1"] = "ΚΑΦΕ ΠΑΡΑΔΕΙΓΜΑ";
            Leitourgies.Delivery = "";
            Retail.Delivery1 = "";
            FrmUser.label32 = "";
            Orders.Telephone = "";
            foreach (var table in new[] { "tbl_TempPOS", "tbl_subCategories", "tbl_Extras", "tbl_ReceiptNo", "tbl_Orders", "tbl_CustOrders", "tbl_customers", "tbl_products", "tbl_Mon_Metr" })
                Db.Exec("DELETE FROM " + table);
            // Only this product names the extras' group ("ΚΑΦΕΣ") as its modifier group, so only
            // it brings up the extras grid; the other product has an empty group.
            Product("Φραπέ", "Ροφήματα", 2.50m, 24m, "ΚΑΦΕΣ");
            Product("Σουβλάκι", "Φαγητά", 3.10m, 13m, "");
            Extra("Ζάχαρη", 0m, 24m);
            Extra("Παγωτό", 12.40m, 24m);
            // A product reached by typing, not by a button; the item test finds it both through
            // textBox16 and through its full barcode.
            Db.Exec("INSERT INTO tbl_products (Barcode, Περιγραφή, Τιμή, Ποσοστό_ΦΠΑ, Τμήμα, Μον_Μέτρησης, Ποσότητα) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "5201234567890", "Εσπρέσο διπλό", 2.20m, 24m, "1", "ΤΕΜ", 1m);
            Db.Exec("INSERT INTO tbl_Mon_Metr (Περιγραφή) VALUES (@p0)", "ΤΕΜ");
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Διεύθυνση, Όροφος, Κουδούνι, Τηλέφωνο) VALUES (@p0, @p1, @p2, @p3, @p4)", "Ιωάννου", "Ερμού 5", "2", "Ιωάννου Κ.", Phone);
        }

        /// <summary>
        /// Adds one button product under the given category, which becomes the tab it shows on.
        /// Department is "1" and quantity 1.
        /// </summary>
        static void Product(string name, string category, decimal price, decimal vat, string extras)
        {
            Db.Exec("INSERT INTO tbl_subCategories (Περιγραφή, Κατηγορία, Τιμή, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα, Ομάδα_Τροποποιητών) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                name, category, price, vat, "1", 1m, extras);
        }

        /// <summary>
        /// Adds one extra in the "ΚΑΦΕΣ" group, department "1", quantity 1.
        /// </summary>
        static void Extra(string name, decimal price, decimal vat)
        {
            Db.Exec("INSERT INTO tbl_Extras (Περιγραφή, Τιμή, ΦΠΑ, Ποσότητα, Τμήμα, Ομάδα) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", name, price, vat, 1m, "1", "ΚΑΦΕΣ");
        }

        /// <summary>Opens the main menu and presses one of its buttons; returns the retail screen it opens.</summary>
        static Retail FromMenu(string button)
        {
            // A fresh menu for each call; Ui.Open later finds the retail screen it opens as the
            // last open Retail.
            var menu = new Leitourgies();
            menu.Show();
            // Any dialog is answered OK so the test cannot hang, and Assert.Empty fails the test
            // if opening the screen shows one.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(menu, button)));
            return Ui.Open<Retail>();
        }

        /// <summary>
        /// Yields every control under c depth first, each child before its own descendants, so
        /// buttons nested in panels inside a tab page are found too.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in All(child))
                    yield return d;
            }
        }

        static string Text(Form f, string name) => Ui.Find<Control>(f, name).Text;

        /// <summary>
        /// Setting Text raises TextChanged, so the screen's handlers react as if the text had been
        /// typed.
        /// </summary>
        static void Type(Form f, string name, string text) => Ui.Find<Control>(f, name).Text = text;

        /// <summary>Clicks the tab of the product's category, then the product's button.</summary>
        static List<string> Press(Retail r, string product)
        {
            var tabs = Ui.Find<TabControl>(r, "tabControl1");
            // Picks the tab whose page holds a button with the product's text; Single throws if no
            // tab, or more than one, holds it.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => All(p).OfType<Button>().Any(b => b.Text == product));
            // Raises Click on the tab control, as a person's click on the tab would.
            Ui.Click(r, "tabControl1");
            var button = All(tabs.SelectedTab).OfType<Button>().Single(b => b.Text == product);
            // Returns the dialogs met. A product refused before a delivery customer is chosen
            // shows up here as a warning.
            return Ui.Answering(DialogResult.OK, () => { button.PerformClick(); Application.DoEvents(); });
        }

        /// <summary>
        /// DataGridView has no public way to raise CellClick, so the protected OnCellClick is
        /// called at column 0 of the given row.
        /// </summary>
        static void CellClick(DataGridView grid, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
            // Pumps messages so the screen finishes handling the click before the test reads it.
            Application.DoEvents();
        }

        /// <summary>
        /// Raises LinkClicked for the label's first link through the protected OnLinkClicked.
        /// </summary>
        static void Click(LinkLabel link)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Application.DoEvents();
        }

        /// <summary>
        /// Renders each sale line as "cell 0, cell 4, x, cell 1", which the asserts read as
        /// description, quantity and price, for example "Φραπέ 1.00 x 2.50". The grid's blank
        /// new-entry row is left out.
        /// </summary>
        static string[] Lines(Retail r)
        {
            return Ui.Find<DataGridView>(r, "dataGridView1").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells[0].Value + " " + row.Cells[4].Value + " x " + row.Cells[1].Value).ToArray();
        }

        /// <summary>
        /// button18 opens the customer dialog, and that dialog's button1 is clicked. Afterwards
        /// button18 shows the surname and label22 the phone.
        /// </summary>
        static void ChooseCustomer(Retail r)
        {
            Ui.Answering(f => Ui.Click(f, "button1"), () => Ui.Click(r, "button18"));
        }

        /// <summary>
        /// The folder that Printed reads printed pages from, as files in the user profile.
        /// </summary>
        static string PdfFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// A snapshot of the files in that folder; empty when the folder doesn't exist yet.
        /// </summary>
        static HashSet<string> Pdfs() => new HashSet<string>(Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder) : new string[0]);

        static string Run(string file, string args)
        {
            // Output is redirected so the tool's text can be read back.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Reading to the end before WaitForExit keeps a full output pipe from stalling the
            // child process.
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        /// <summary>
        /// The text of each page printed on <paramref name="queue"/> since <paramref name="before"/>
        /// that holds <paramref name="mark"/> (other programs may print meanwhile); waits until
        /// <paramref name="count"/> of them have landed.
        /// </summary>
        static List<string> Printed(string queue, HashSet<string> before, string mark, int count)
        {
            var found = new List<string>();
            var watch = Stopwatch.StartNew();
            // Polls for at most 15 seconds. If fewer than count pages turn up, it returns what it
            // found, and the callers' Single then fails.
            while (watch.ElapsedMilliseconds < 15000)
            {
                // Collects the ids of the completed jobs on this queue. For example, an lpstat
                // line starting "Printer5-42 " yields "42".
                var jobs = new HashSet<string>(Regex.Matches(Run("lpstat", "-W completed -o " + queue), "^" + queue + @"-(\d+)\s", RegexOptions.Multiline)
                    .Cast<Match>().Select(m => m.Groups[1].Value));
                // Keeps only files that are new since the snapshot and whose name ends
                // job_<id>.pdf for one of those ids. Each is turned into layout text on stdout by
                // pdftotext, and only texts holding the mark are kept.
                found = Pdfs().Except(before)
                    .Where(f => jobs.Contains(Regex.Match(f, @"job_(\d+)\.pdf$").Groups[1].Value))
                    .Select(f => Run("pdftotext", "-layout \"" + f + "\" -"))
                    .Where(t => t.Contains(mark)).ToList();
                if (found.Count >= count)
                    break;
                // Waits between polls and pumps messages, so the screen stays responsive while
                // jobs land.
                Thread.Sleep(200);
                Application.DoEvents();
            }
            return found;
        }

        [Fact]
        public void MenuOpensTheScreenWithProductTabsReceiptNumberAndSettings()
        {
            Data();
            // With receipt numbers 1 and 2 already stored, the screen is expected to show 3 in
            // label17.
            Db.Exec("INSERT INTO tbl_ReceiptNo (ReceiptNo) VALUES (@p0)", "1");
            Db.Exec("INSERT INTO tbl_ReceiptNo (ReceiptNo) VALUES (@p0)", "2");
            var r = FromMenu("zeroitGlassButton1");
            var tabs = Ui.Find<TabControl>(r, "tabControl1");
            // One tab for each category, in this order, and the drinks tab holds only its own
            // product's button.
            Assert.Equal(new[] { "Ροφήματα", "Φαγητά" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal(new[] { "Φραπέ" }, All(tabs.TabPages[0]).OfType<Button>().Select(b => b.Text));
            Assert.Equal("3", Text(r, "label17"));
            Assert.Equal("ΚΑΦΕ ΠΑΡΑΔΕΙΓΜΑ", Text(r, "label46"));
            Assert.Equal("ΤΕΜ", Ui.Find<ComboBox>(r, "comboBox1").GetItemText(Ui.Find<ComboBox>(r, "comboBox1").Items[0]));
            // The sale screen opened by zeroitGlassButton1 has no delivery label, and its
            // delivery-order button17 is disabled.
            Assert.Equal("", Text(r, "label45"));
            Assert.False(Ui.Find<Button>(r, "button17").Enabled);
            // Closes everything so the second screen starts fresh from its own menu.
            Ui.CloseAll();

            // zeroitGlassButton2 opens the same screen in delivery mode: the label is set,
            // button17 is enabled and label22 shows its placeholder text.
            r = FromMenu("zeroitGlassButton2");
            Assert.Equal(Delivery, Text(r, "label45"));
            Assert.True(Ui.Find<Button>(r, "button17").Enabled);
            Assert.Equal("Τηλέφωνο", Text(r, "label22"));
        }

        [Fact]
        public void ProductButtonAddsItsLineAndExtrasCarryTheChosenModifier()
        {
            Data();
            // This setting switches on the extras grid for products with a modifier group.
            Properties.Settings.Default["Tropopoihtes"] = "1";
            var r = FromMenu("zeroitGlassButton1");
            Assert.Empty(Press(r, "Φραπέ"));
            Assert.Equal(new[] { "Φραπέ 1.00 x 2.50" }, Lines(r));
            // The button press also stores the line, with its category, in tbl_TempPOS.
            Assert.Equal("Ροφήματα", Db.Scalar("SELECT Κατηγορία FROM tbl_TempPOS"));
            var extras = Ui.Find<DataGridView>(r, "dataGridView2");
            Assert.True(extras.Visible);
            Assert.Equal(new object[] { "Ζάχαρη", "Παγωτό" }, extras.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => x.Cells[0].Value));

            // Scrolling the extras sideways leaves their vertical scrollbar where it is.
            typeof(DataGridView).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(extras, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 500, ScrollOrientation.HorizontalScroll) });
            Assert.Equal(0, Ui.Find<VScrollBar>(r, "vScrollBar1").Value);

            // button23 chooses the modifier the next extra carries; it shows in the extra's line
            // text.
            Ui.Click(r, "button23");
            CellClick(extras, 0);
            // The extra in row 0 costs 0.00, so the subtotal stays at the drink's 2.50.
            Assert.Equal(new[] { "Φραπέ 1.00 x 2.50", "-> ΧΩΡΙΣ Ζάχαρη 1.00 x 0.00" }, Lines(r));
            Assert.Equal("2.50", Text(r, "txtSubtotal"));

            // button26 hides the extras and brings the sale lines back.
            Ui.Click(r, "button26");
            Assert.True(Ui.Find<DataGridView>(r, "dataGridView1").Visible);
            Assert.False(extras.Visible);
        }

        [Fact]
        public void ItemFoundByCodeOrBarcodeOrTypedIsAddedByButton20()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            // Typing the code fills in the product's name and price.
            Type(r, "textBox16", "56789");
            Assert.Equal("Εσπρέσο διπλό", Text(r, "txtProductName"));
            Assert.Equal("2.20", Text(r, "txtPrice"));
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button20")));

            // The full barcode finds the same product, and its VAT rate is shown with two
            // decimals.
            Type(r, "txtBarcode", "5201234567890");
            Assert.Equal("Εσπρέσο διπλό", Text(r, "txtProductName"));
            Assert.Equal("24.00", Text(r, "txtTaxRate"));
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button20")));

            Type(r, "txtProductName", "Πίτα");
            Type(r, "txtPrice", "0.50");
            Type(r, "txtTaxRate", "13.00");
            // With an empty quantity, button20 refuses the line with a "ΛΑΘΟΣ ΤΙΜΗ" message that
            // has an empty caption, and adds nothing.
            Type(r, "txtQuantity", "");
            Assert.Equal(new[] { "|ΛΑΘΟΣ ΤΙΜΗ" }, Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button20")));
            Type(r, "txtQuantity", "2");
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button20")));
            // Subtotal 2.20 + 2.20 + 2 × 0.50 = 5.40, and each line is also a row in tbl_TempPOS.
            Assert.Equal(new[] { "Εσπρέσο διπλό 1.00 x 2.20", "Εσπρέσο διπλό 1.00 x 2.20", "Πίτα 2.00 x 0.50" }, Lines(r));
            Assert.Equal("5.40", Text(r, "txtSubtotal"));
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS")));
        }

        [Fact]
        public void LinesAreChosenWalkedAndDeleted()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            Press(r, "Φραπέ");
            Press(r, "Σουβλάκι");
            Press(r, "Φραπέ");
            var grid = Ui.Find<DataGridView>(r, "dataGridView1");

            // Rows are 0 Φραπέ, 1 Σουβλάκι, 2 Φραπέ. Clicking row 1 loads it into the entry boxes.
            CellClick(grid, 1);
            Assert.Equal("Σουβλάκι", Text(r, "txtProductName"));
            Assert.Equal("3.10", Text(r, "txtPrice"));
            // button8 goes to the first line, button6 to the next, button9 to the last and button7
            // to the previous one.
            Ui.Click(r, "button8");
            Assert.Equal("Φραπέ", Text(r, "txtProductName"));
            Ui.Click(r, "button6");
            Assert.Equal("Σουβλάκι", Text(r, "txtProductName"));
            Ui.Click(r, "button9");
            // Cell 6 of the last row is what label40 shows for it.
            Assert.Equal(grid.Rows[2].Cells[6].Value.ToString(), Text(r, "label40"));
            Ui.Click(r, "button7");
            Assert.Equal("Σουβλάκι", Text(r, "txtProductName"));

            // The selected line goes, with its own amount, whatever the entry boxes hold.
            Type(r, "txtQuantity", "3");
            Type(r, "txtPrice", "");
            // button5 deletes the selected Σουβλάκι line.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button5")));
            Assert.Equal(new[] { "Φραπέ 1.00 x 2.50", "Φραπέ 1.00 x 2.50" }, Lines(r));
            // Two drinks remain: 2 × 2.50 = 5.00.
            Assert.Equal("5.00", Text(r, "txtSubtotal"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS WHERE Περιγραφή = @p0", "Σουβλάκι")));

            // button10 asks first; No keeps both lines.
            Ui.Answering(DialogResult.No, () => Ui.Click(r, "button10"));
            Assert.Equal(2, Lines(r).Length);
            var seen = Ui.Answering(DialogResult.Yes, () => Ui.Click(r, "button10"));
            // Yes clears the sale after one confirmation and no further dialog, and it empties
            // tbl_TempPOS as well.
            Assert.Single(seen);
            Assert.Empty(Lines(r));
            Assert.Equal("0.00", Text(r, "txtTotal"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS")));
            // An empty sale has no first or last line to go to.
            Ui.Click(r, "button9");
            Ui.Click(r, "button8");
            // Neither button may fail or add anything on an empty grid.
            Assert.Empty(Lines(r));
        }

        [Fact]
        public void DiscountsChangeTheTotalAndThePaymentDialogFillsThePaymentBoxes()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            // Four drinks at 2.50 give a subtotal of 10.00.
            for (int i = 0; i < 4; i++)
                Press(r, "Φραπέ");
            Assert.Equal("10.00", Text(r, "txtSubtotal"));
            // A 10 percent discount: 10.00 − 1.00 = 9.00, and the euro box shows the 1.00.
            Type(r, "txtDiscount", "10");
            Assert.Equal("9.00", Text(r, "txtTotal"));
            Assert.Equal("1.00", Text(r, "txtDiscountEuro"));
            // A euro amount entered afterwards sets the total on its own: 10.00 − 2 = 8.00.
            Type(r, "txtDiscountEuro", "2");
            Assert.Equal("8.00", Text(r, "txtTotal"));

            // button2 opens the payment dialog; 20 is typed as received and its button1 confirms.
            Ui.Answering(f => { Type(f, "txtEispraxi", "20"); Ui.Click(f, "button1"); }, () => Ui.Click(r, "button2"));
            Assert.Equal("20.00", Text(r, "textBox27"));
            // Change is 20.00 − 8.00 = 12.00, and the payment method box is filled in.
            Assert.Equal("12.00", Text(r, "textBox28"));
            Assert.Equal("ΜΕΤΡΗΤΑ", Text(r, "comboBox2"));
            // A lone minus is no amount paid.
            Type(r, "textBox27", "-");
            Assert.Equal("0.00", Text(r, "textBox27"));

            // Choosing partial payment shows the partial amount boxes.
            Ui.Find<ComboBox>(r, "comboBox2").SelectedItem = "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ";
            Assert.True(Ui.Find<TextBox>(r, "textBox1").Visible);
            Ui.Answering(f =>
            {
                Ui.Find<ComboBox>(f, "comboBox1").SelectedItem = "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ";
                Type(f, "txtMetrita", "5");
                Ui.Click(f, "button1");
            }, () => Click(Ui.Find<LinkLabel>(r, "linkLabel1")));
            Assert.Equal("5.00", Text(r, "textBox1"));
            // What is left to pay is 8.00 − 5.00 = 3.00.
            Assert.Equal("3.00", Text(r, "textBox2"));
        }

        [Fact]
        public void ReceiptPrintsTheOrderAndTheNextSaleGetsTheNextNumber()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            Press(r, "Φραπέ");
            Press(r, "Σουβλάκι");
            // 2.50 + 3.10 = 5.60; less 0.60 gives the 5.00 the receipt must show.
            Type(r, "txtDiscountEuro", "0.60");
            // Taken before printing, so pages printed earlier are ignored.
            var before = Pdfs();
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button4")));

            // The receipt goes to the Printer5 queue and carries the txt1 text, which tells it
            // apart from pages other programs print.
            var receipt = Printed("Printer5", before, "ΚΑΦΕ ΠΑΡΑΔΕΙΓΜΑ", 1).Single();
            Assert.Contains("Φραπέ", receipt);
            Assert.Contains("Σουβλάκι", receipt);
            Assert.Matches(@"1\.00 +x +Τιμή: 2\.50", receipt);
            Assert.Matches(@"1\.00 +x +Τιμή: 3\.10", receipt);
            Assert.Matches(@"0\.60 €", receipt);
            Assert.Matches(@"5\.00 €", receipt);
            // \b keeps a receipt number such as 10 from passing as 1.
            Assert.Matches(@"AΡ\.ΠΑΡ/ΚΟΥ: 1\b", receipt);

            // The printed number is stored, the sale lines are cleared, and the screen moves on to
            // number 2.
            Assert.Equal("1", Db.Scalar("SELECT ReceiptNo FROM tbl_ReceiptNo"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS")));
            Assert.Equal("2", Text(r, "label17"));
            Assert.Empty(Lines(r));
            Assert.Equal("0.00", Text(r, "txtTotal"));
        }

        [Fact]
        public void DeliveryOrderIsSavedWithItsTicketsAndReopenedFromTheOpenOrders()
        {
            Data();
            var r = FromMenu("zeroitGlassButton2");
            // A delivery sale needs its customer before any line can be added.
            ChooseCustomer(r);
            Assert.Equal("Ιωάννου", Text(r, "button18"));
            Assert.Equal(Phone, Text(r, "label22"));
            Press(r, "Σουβλάκι");
            Press(r, "Φραπέ");
            // A short line with the heading mark "  -" prints as a heading on the slips.
            Type(r, "txtProductName", "Πίτα  -");
            Type(r, "txtPrice", "0.50");
            Type(r, "txtTaxRate", "13.00");
            // A typed line added by button20, next to the two button products.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button20")));
            Assert.Equal(new[] { "Σουβλάκι 1.00 x 3.10", "Φραπέ 1.00 x 2.50", "Πίτα  - 1.00 x 0.50" }, Lines(r));

            var before = Pdfs();
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button17")));
            // Saving the order stores one tbl_Orders row per line, in the order they were entered.
            Assert.Equal(new object[] { "Σουβλάκι", "Φραπέ", "Πίτα  -" }, Db.Query("SELECT Είδη FROM tbl_Orders WHERE Τηλέφωνο = @p0 ORDER BY id", Phone).Rows.Cast<DataRow>().Select(x => x[0]));
            // The order total is 3.10 + 2.50 + 0.50 = 6.10.
            Assert.Equal(6.10m, Db.Scalar("SELECT MAX(Σύνολο) FROM tbl_Orders"));
            // The customer's address is copied into tbl_CustOrders under the same phone.
            Assert.Equal("Ερμού 5", Db.Scalar("SELECT Διεύθυνση FROM tbl_CustOrders WHERE Τηλέφωνο = @p0", Phone));
            // Each of the four ticket queues gets one page with the phone, the Σουβλάκι line, the
            // heading line and the order total, but not the drink.
            foreach (var queue in new[] { "Printer1", "Printer2", "Printer3", "Printer4" })
            {
                var ticket = Printed(queue, before, Phone, 1).Single();
                Assert.Contains("Σουβλάκι", ticket);
                Assert.Contains("Πίτα", ticket);
                Assert.DoesNotContain("Φραπέ", ticket);
                Assert.Matches(@"6\.10 €", ticket);
            }
            // The Printer5 slip lists every line and a total quantity of 3.00.
            var till = Printed("Printer5", before, Phone, 1).Single();
            Assert.Contains("Φραπέ", till);
            Assert.Matches(@"1\.00 +x +Τιμή: 3\.10", till);
            Assert.Matches(@"6\.10 €", till);
            Assert.Matches(@"Συνολική Ποσότητα: 3\.00", till);
            // After saving, the screen is empty and label22 is back to its placeholder text.
            Assert.Empty(Lines(r));
            Assert.Equal("Τηλέφωνο", Text(r, "label22"));
            Ui.CloseAll();

            // button19 on the screen opened by zeroitGlassButton4 opens the open orders list; its
            // first row is the order just saved.
            r = FromMenu("zeroitGlassButton4");
            Ui.Click(r, "button19");
            var orders = Ui.Open<Orders>();
            Assert.Equal(Phone, Ui.Find<DataGridView>(orders, "dataGridView1").Rows[0].Cells["Τηλέφωνο"].Value);
            // The list's button1 reopens that order in a delivery-mode retail screen, with the
            // customer, the three lines and the 6.10 total.
            Ui.Click(orders, "button1");
            r = Ui.Open<Retail>();
            Assert.Equal(Delivery, Text(r, "label45"));
            Assert.Equal(Phone, Text(r, "label22"));
            Assert.Equal("Ιωάννου", Text(r, "button18"));
            Assert.Equal(new[] { "Σουβλάκι 1.00 x 3.10", "Φραπέ 1.00 x 2.50", "Πίτα  - 1.00 x 0.50" }, Lines(r));
            Assert.Equal("6.10", Text(r, "txtTotal"));
        }

        [Fact]
        public void SwitchesInvoicingAndExitLeaveTheScreen()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            // button21, answered Yes, leaves this screen for a new one in delivery mode.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(r, "button21"));
            // The old screen may be disposed or only hidden; either one counts as left.
            Assert.True(r.IsDisposed || !r.Visible);
            r = Ui.Open<Retail>();
            Assert.Equal(Delivery, Text(r, "label45"));

            // button12 switches back to a sale without delivery.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(r, "button12"));
            r = Ui.Open<Retail>();
            Assert.Equal("", Text(r, "label45"));

            // button1 goes to invoicing: POS_Invoice opens and no retail screen stays open.
            Ui.Answering(DialogResult.Yes, () => Ui.Click(r, "button1"));
            Assert.NotNull(Ui.Open<POS_Invoice>());
            Assert.Null(Ui.Open<Retail>());

            var menu = Ui.Open<Leitourgies>();
            Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton1"));
            r = Ui.Open<Retail>();
            // pictureBox3 closes the retail screen and leaves the same menu open.
            Ui.Click(r, "pictureBox3");
            Assert.Null(Ui.Open<Retail>());
            Assert.Same(menu, Ui.Open<Leitourgies>());
        }

        [Fact]
        public void AnExtraIsSplitIntoNetValueAndVat()
        {
            Data();
            Properties.Settings.Default["Tropopoihtes"] = "1";
            var r = FromMenu("zeroitGlassButton1");
            Press(r, "Φραπέ");
            // button22 picks the modifier that gives a "-> ΜΕ" line; row 1 of the extras is the
            // 12.40 one.
            Ui.Click(r, "button22");
            CellClick(Ui.Find<DataGridView>(r, "dataGridView2"), 1);
            var line = Db.Query("SELECT Περιγραφή, Σύνολο, Καθαρή_Αξία, Ποσό_ΦΠΑ FROM tbl_TempPOS WHERE Περιγραφή LIKE @p0", "%Παγωτό").Rows[0];
            Assert.Equal("-> ΜΕ Παγωτό", line[0]);
            Assert.Equal(12.40m, line[1]);
            // Net and VAT are stored as text, hence the parsing. With VAT at 24, 12.40 / 1.24 =
            // 10.00 net and 12.40 − 10.00 = 2.40 VAT.
            Assert.Equal(10.00m, decimal.Parse((string)line[2]));
            Assert.Equal(2.40m, decimal.Parse((string)line[3]));
            // Subtotal 2.50 + 12.40 = 14.90.
            Assert.Equal("14.90", Text(r, "txtSubtotal"));
        }

        [Fact]
        public void NextStopsOnTheLastLineSoDeleteTakesThatLineOffTheSale()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            Press(r, "Φραπέ");
            Press(r, "Σουβλάκι");
            // Last line is row 1; Next from there stays on row 1.
            Ui.Click(r, "button9");
            Ui.Click(r, "button6");
            Assert.Equal(1, Ui.Find<DataGridView>(r, "dataGridView1").CurrentRow.Index);
            // So the delete takes the Σουβλάκι line, both on screen and in tbl_TempPOS.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button5")));
            Assert.Equal(new[] { "Φραπέ 1.00 x 2.50" }, Lines(r));
            Assert.Equal("2.50", Text(r, "txtSubtotal"));
            Assert.Equal(new object[] { "Φραπέ" }, Db.Query("SELECT Περιγραφή FROM tbl_TempPOS").Rows.Cast<DataRow>().Select(x => x[0]));
        }

        [Fact]
        public void RefusedOrMalformedDiscountLeavesTheTotalWithoutDiscount()
        {
            Data();
            var r = FromMenu("zeroitGlassButton1");
            Press(r, "Φραπέ");
            Type(r, "txtDiscount", "10");
            // Above 100 percent the discount is refused with a message, the box is reset to "0"
            // and the total is back to the undiscounted 2.50.
            var seen = Ui.Answering(DialogResult.OK, () => Type(r, "txtDiscount", "150"));
            Assert.Equal(new[] { "Μη Έγκυρη Έκπτωση..|Bάλτε μια Έκπτωση μικρότερη του 100..!!" }, seen);
            Assert.Equal("0", Text(r, "txtDiscount"));
            Assert.Equal("2.50", Text(r, "txtTotal"));
            // A non-numeric percentage is refused, and the total stays 2.50.
            seen = Ui.Answering(DialogResult.OK, () => Type(r, "txtDiscount", "α"));
            Assert.Equal(new[] { "|ΛΑΘΟΣ ΤΙΜΗ" }, seen);
            Assert.Equal("2.50", Text(r, "txtTotal"));
            // A fractional percentage is refused as well.
            seen = Ui.Answering(DialogResult.OK, () => Type(r, "txtDiscount", "12.5"));
            Assert.Equal(new[] { "|ΛΑΘΟΣ ΤΙΜΗ" }, seen);
            // Exactly 100 is accepted without a message and brings the total to 0.00.
            seen = Ui.Answering(DialogResult.OK, () => Type(r, "txtDiscount", "100"));
            Assert.Empty(seen);
            Assert.Equal("0.00", Text(r, "txtTotal"));
        }

        [Fact]
        public void AReopenedOrderLeftByTheExitStaysOutOfTheNextSale()
        {
            Data();
            // Seeds a saved delivery order: a customer order row and two sale lines bound to the
            // phone.
            Db.Exec("INSERT INTO tbl_CustOrders (Διεύθυνση, Επωνυμία, Τηλέφωνο) VALUES (@p0, @p1, @p2)", "Ερμού 5", "Ιωάννου", Phone);
            foreach (var product in new[] { "Σουβλάκι", "Φραπέ" })
                Db.Exec("INSERT INTO tbl_TempPOS (Περιγραφή, Τιμή, ΦΠΑ, Τμ, Ποσ, Σύνολο, Τηλέφωνο) VALUES (@p0, 2, 24, '1', 1, 2, @p1)", product, Phone);
            var r = FromMenu("zeroitGlassButton4");
            Ui.Click(r, "button19");
            Ui.Click(Ui.Open<Orders>(), "button1");
            r = Ui.Open<Retail>();
            Assert.Equal(2, Lines(r).Length);
            // Leaves the reopened order through pictureBox3 without saving or clearing it.
            Ui.Click(r, "pictureBox3");

            Ui.Answering(DialogResult.OK, () => Ui.Click(Ui.Open<Leitourgies>(), "zeroitGlassButton1"));
            r = Ui.Open<Retail>();
            // A new sale from the menu starts empty, with the placeholder and a zero total.
            Assert.Empty(Lines(r));
            Assert.Equal("Τηλέφωνο", Text(r, "label22"));
            Assert.Equal("0.00", Text(r, "txtTotal"));
            // The order's two stored lines are still in tbl_TempPOS under the phone.
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS WHERE Τηλέφωνο = @p0", Phone)));
        }

        [Fact]
        public void DeliveryNeedsTheCustomerBeforeItsLinesAndItsOrder()
        {
            Data();
            var r = FromMenu("zeroitGlassButton2");
            // Before a customer is chosen, a product press shows this warning and stores no line.
            Assert.Equal(new[] { "ΠΡΟΣΟΧΗ|Παρακαλώ εισάγετε Πρώτα τα Στοιχεία του Πελάτη.!" }, Press(r, "Φραπέ"));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_TempPOS")));
            // Saving the order without a customer warns too, and no customer order row is written.
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(r, "button17"));
            Assert.Equal(new[] { "ΠΡΟΣΟΧΗ|Δεν έχετε Εισάγει τα Στοιχεία του Πελάτη..!!" }, seen);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM tbl_CustOrders")));

            ChooseCustomer(r);
            Assert.Empty(Press(r, "Φραπέ"));
            // Once the customer is chosen, the line is stored with the customer's phone.
            Assert.Equal(Phone, Db.Scalar("SELECT Τηλέφωνο FROM tbl_TempPOS"));
        }
    }
}
