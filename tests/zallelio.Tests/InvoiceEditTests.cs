/*
 * Drives POS_Invoice as a user would, through the menu, against the shared test database and
 * Properties.Settings. Helpers seed customers and products and open the screen in a chosen printer
 * layout. They pick rows in search dialogs by setting the grid's current cell and pressing
 * button1, and they type into boxes and pump messages so change handlers run. Grid lines and total
 * boxes are read back as strings for exact comparison. Tests restore the settings they change in
 * finally blocks or Done. Conversion tests also clear and save metasximatismos through
 * EndConversion, because Save keeps the value beyond the run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zallelio.UI;

namespace zallelio.Tests
{
    /// <summary>
    /// The invoicing screen's editing jobs, from the menu's "Χονδρική" (and "Μετασχηματισμός
    /// Παραστατικού") as a person uses them: customer, lines, totals, discounts, numbering,
    /// places, QR preview and conversion of an issued document.
    /// </summary>
    public class InvoiceEditTests
    {
        /// <summary>
        /// The customer button shows this text until a customer is chosen.
        /// </summary>
        const string Prompt = "Eπιλογή Πελάτη";

        /// <summary>
        /// Two customers with every detail the screen shows, with balances 10.50 and 42.00 and
        /// different payment methods. Branches and issued documents are cleared so that rows from
        /// earlier tests cannot appear in the place lists or the last-document labels.
        /// </summary>
        static void Customers()
        {
            Db.Exec("DELETE FROM tbl_customers");
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Όνομα, ΑΦΜ, Επάγγελμα, Διεύθυνση, ΔΟΥ, ΓΕΜΗ, Τηλέφωνο, Τρόπος_Πληρωμής, Υπόλοιπο) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                "Παπαδόπουλος", "Γιώργος", "111111111", "Έμπορος", "Ερμού 1", "Α' Αθηνών", "100", "2101111111", "ΕΠΙ ΠΙΣΤΩΣΕΙ", 10.50m);
            Db.Exec("INSERT INTO tbl_customers (Επώνυμο, Όνομα, ΑΦΜ, Επάγγελμα, Διεύθυνση, ΔΟΥ, ΓΕΜΗ, Τηλέφωνο, Τρόπος_Πληρωμής, Υπόλοιπο) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                "Γεωργίου", "Μαρία", "222222222", "Φούρνος", "Σταδίου 5", "Β' Πειραιά", "200", "2102222222", "ΜΕΤΡΗΤΑ", 42.00m);
            Db.Exec("DELETE FROM tbl_Ypokatasthmata");
            Db.Exec("DELETE FROM tbl_invoiceRep");
        }

        /// <summary>
        /// P1 costs 10.00 at 24% and fills quantity 2; P2 costs 30.00 at 24%; Q3 costs 50.00 at 13%
        /// in ΚΙΛ. Ποσότητα is the quantity the screen proposes when the code is typed. The two
        /// units are inserted in the order comboBox1 must list them.
        /// </summary>
        static void Products()
        {
            Db.Exec("DELETE FROM tbl_products");
            string insert = "INSERT INTO tbl_products (Κωδικός_Προιόντος, Barcode, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Μον_Μέτρησης, Ποσότητα, Τμήμα) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)";
            Db.Exec(insert, "P1", "5200000000011", "Βίδες", 10m, 24m, "ΤΕΜ", 2m, "1");
            Db.Exec(insert, "P2", "5200000000028", "Καρφιά", 30m, 24m, "ΤΕΜ", 1m, "1");
            Db.Exec(insert, "Q3", "5200000000035", "Αλεύρι", 50m, 13m, "ΚΙΛ", 1m, "2");
            Db.Exec("DELETE FROM tbl_Mon_Metr");
            Db.Exec("INSERT INTO tbl_Mon_Metr (Περιγραφή) VALUES (@p0)", "ΤΕΜ");
            Db.Exec("INSERT INTO tbl_Mon_Metr (Περιγραφή) VALUES (@p0)", "ΚΙΛ");
        }

        /// <summary>Opens the invoicing screen from the menu's "Χονδρική", in the given printer layout.</summary>
        static POS_Invoice OpenFromMenu(string layout = "")
        {
            // Timologisi is cleared before the menu opens the screen. Ektipotes1 picks the layout:
            // with "" a line has six cells, with "A4+" ten, beginning with the product code.
            Properties.Settings.Default["Timologisi"] = "";
            Properties.Settings.Default["Ektipotes1"] = layout;
            var menu = new Leitourgies();
            menu.Show();
            // Any dialog the menu button raises is answered OK; Ui.Open then returns the open
            // invoice form, or null once it has closed.
            Ui.Answering(DialogResult.OK, () => Ui.Click(menu, "zeroitGlassButton3"));
            return Ui.Open<POS_Invoice>();
        }

        static void Done()
        {
            // Resets the layout so that the next test opens in the default one.
            Properties.Settings.Default["Ektipotes1"] = "";
            Ui.CloseAll();
        }

        /// <summary>Selects the row whose <paramref name="column"/> holds <paramref name="value"/> and presses "Επιλογή".</summary>
        static void Pick(Form dialog, string column, string value)
        {
            // Setting CurrentCell selects the first row whose cell in the column equals the value,
            // and button1 then confirms the choice; First throws if no row matches.
            var grid = Ui.Find<DataGridView>(dialog, "dataGridView1");
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            grid.CurrentCell = row.Cells[column];
            Ui.Click(dialog, "button1");
        }

        static void ChooseCustomer(POS_Invoice inv, string surname)
        {
            // Choosing a customer may raise dialogs other than the search. Those are answered OK,
            // and only the search dialog gets a row picked.
            Ui.Answering(f =>
            {
                if (f is SearchCustPOSInv)
                    Pick(f, "Επώνυμο", surname);
                else
                    f.DialogResult = DialogResult.OK;
            }, () => Ui.Click(inv, "button2"));
        }

        static string Text(Form form, string name)
        {
            // Controls.Find with true searches nested containers too; Single demands exactly one
            // control with that name.
            return form.Controls.Find(name, true).Single().Text;
        }

        static void Type(Form form, string name, string text)
        {
            // DoEvents lets the box's change handlers run, such as the product lookup, before the
            // next step reads the form.
            Ui.Find<TextBox>(form, name).Text = text;
            Application.DoEvents();
        }

        /// <summary>Adds a line the way a person does with the product code box and "add".</summary>
        static List<string> AddByCode(POS_Invoice inv, string code, string lineDiscount = null)
        {
            // Typing the code fills name, price, VAT and quantity. An optional percentage line
            // discount is typed before the line is added, and any messages are returned.
            Type(inv, "textBox16", code);
            if (lineDiscount != null)
                Type(inv, "txtEkptPerCent", lineDiscount);
            return Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
        }

        static string[] Lines(POS_Invoice inv, string grid = "dataGridView1")
        {
            // Skips the grid's empty new-row placeholder and joins each line's cell values with
            // ";".
            return Ui.Find<DataGridView>(inv, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(";", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        static void ClickLine(POS_Invoice inv, int row, string grid = "dataGridView1")
        {
            var g = Ui.Find<DataGridView>(inv, grid);
            // Setting CurrentCell alone does not raise the grid's cell-click handling, which loads
            // the line into the entry boxes, so OnCellClick is invoked directly.
            g.CurrentCell = g.Rows[row].Cells[0];
            Ui.Invoke(g, "OnCellClick", new DataGridViewCellEventArgs(0, row));
        }

        static string Totals(POS_Invoice inv)
        {
            // In order: subtotal, the 24% box, the 13% box, total VAT (textBox19) and the total.
            return string.Join(" ", new[] { "txtSubtotal", "txt24", "txt13", "textBox19", "txtTotal" }.Select(n => Text(inv, n)));
        }

        // ---- the screen opens from the menu ----

        [Fact]
        public void WholesaleOpensTheInvoiceWithTheFirstTypesNextNumber()
        {
            Products();
            // Four invoices are already numbered 1–4, so the first document type proposes 5, in
            // the series set by Seira.
            Db.Exec("DELETE FROM tbl_InvoicePOSNo");
            for (int i = 1; i <= 4; i++)
                Db.Exec("INSERT INTO tbl_InvoicePOSNo (InvPOSNo) VALUES (@p0)", i.ToString());
            Properties.Settings.Default["Seira"] = "ΤΔΑ";
            try
            {
                var inv = OpenFromMenu();
                Assert.NotNull(inv);
                var type = Ui.Find<ComboBox>(inv, "comboBox4");
                Assert.Equal(type.Items[0], type.Text);
                Assert.Equal("5", Text(inv, "textBox17"));
                Assert.Equal("ΤΔΑ", Text(inv, "textBox18"));
                // The units come from tbl_Mon_Metr in insert order.
                Assert.Equal(new[] { "ΤΕΜ", "ΚΙΛ" }, Ui.Find<ComboBox>(inv, "comboBox1").Items.Cast<System.Data.DataRowView>().Select(r => r["Περιγραφή"]));

                var customer = Ui.Find<Button>(inv, "button2");
                Assert.Equal(Prompt, customer.Text);
                // Until a customer is chosen, the customer button's text colour must change within
                // three seconds.
                Color first = customer.ForeColor;
                var until = DateTime.Now.AddSeconds(3);
                while (customer.ForeColor == first && DateTime.Now < until)
                    Application.DoEvents();
                Assert.NotEqual(first, customer.ForeColor);

                // Escape closes the screen, so no invoice form stays open.
                Ui.Invoke(inv, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Null(Ui.Open<POS_Invoice>());
            }
            finally
            {
                // Restores "A", the series the other tests expect on opening.
                Properties.Settings.Default["Seira"] = "A";
                Done();
            }
        }

        [Fact]
        public void ChangingTheDocumentTypeChangesNumberAndSeries()
        {
            // With no invoices numbered, the first type starts at 1. Credit-note numbers 1–6
            // exist, so that type proposes 7 with its own series ΠΤΠ.
            Db.Exec("DELETE FROM tbl_InvoicePOSNo");
            Db.Exec("DELETE FROM tbl_PistTimParPOSNo");
            for (int i = 1; i <= 6; i++)
                Db.Exec("INSERT INTO tbl_PistTimParPOSNo (InvNo) VALUES (@p0)", i.ToString());
            var inv = OpenFromMenu();
            Assert.Equal("1", Text(inv, "textBox17"));
            Assert.Equal("A", Text(inv, "textBox18"));

            Ui.Find<ComboBox>(inv, "comboBox4").SelectedItem = "Πιστωτικό Τιμολόγιο Παροχής Υπηρ.";
            Application.DoEvents();
            Assert.Equal("7", Text(inv, "textBox17"));
            Assert.Equal("ΠΤΠ", Text(inv, "textBox18"));
            Done();
        }

        // ---- the editing jobs ----

        [Fact]
        public void ChoosingTheCustomerShowsDetailsBalancePaymentAndLastDocument()
        {
            Customers();
            // The customer's latest document is number 8 worth 62.50. The document after it
            // belongs to the other ΑΦΜ and must not show.
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                "5", "A", "Γεωργίου", "222222222", 124m, "2024-04-01 09:00:00");
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                "8", "A", "Γεωργίου", "222222222", 62.5m, "2024-05-02 10:30:00");
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                "9", "A", "Παπαδόπουλος", "111111111", 10m, "2024-05-03 10:30:00");
            var inv = OpenFromMenu();

            ChooseCustomer(inv, "Γεωργίου");

            Assert.Equal("Γεωργίου", Text(inv, "button2"));
            Assert.Equal("222222222", Text(inv, "lblafm"));
            Assert.Equal("Β' Πειραιά", Text(inv, "lbldoy"));
            Assert.Equal("Σταδίου 5", Text(inv, "lbldieythinsi"));
            Assert.Equal("Φούρνος", Text(inv, "lblepaggelma"));
            // The balance of 42.00 is shown with two decimals, and the payment method comes from
            // the customer's row.
            Assert.Equal("42.00", Text(inv, "lblproigypol"));
            Assert.Equal("ΜΕΤΡΗΤΑ", Text(inv, "comboBox2"));
            Assert.Equal("Τελευταίο Παραστατικό : 02/05/2024", Text(inv, "label62"));
            Assert.Equal("Σειρά:A / 8 | Αξία: 62.50 €", Text(inv, "label63"));
            Done();
        }

        [Fact]
        public void ACustomerWithNoDocumentShowsNoneOfThePreviousCustomers()
        {
            Customers();
            // This document has no name, only the ΑΦΜ, yet the customer still finds it, so the
            // lookup goes by ΑΦΜ.
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4)",
                "5", "ΤΠΔ", "222222222", 133.88m, "2024-03-11 09:00:00");
            var inv = OpenFromMenu();
            ChooseCustomer(inv, "Γεωργίου");
            Assert.Equal("Τελευταίο Παραστατικό : 11/03/2024", Text(inv, "label62"));
            // A customer with no documents must blank both labels rather than keep the previous
            // customer's document.
            ChooseCustomer(inv, "Παπαδόπουλος");
            Assert.Equal("", Text(inv, "label62") + Text(inv, "label63"));
            Done();
        }

        [Fact]
        public void LinesAddedByCodeBarcodeAndSearchGiveSubtotalVatPerRateAndTotal()
        {
            Customers();
            Products();
            var inv = OpenFromMenu();
            ChooseCustomer(inv, "Παπαδόπουλος");

            Type(inv, "textBox16", "P1");
            // Typing the code alone fills the entry boxes, and adding the line shows no message.
            Assert.Equal(new[] { "Βίδες", "10.00", "24.00", "2.00" }, new[] { "txtProductName", "txtPrice", "txtTaxRate", "txtQuantity" }.Select(n => Text(inv, n)));
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1")));

            // A scanner types the barcode; the thirteenth digit looks it up and adds the line.
            var seen = Ui.Answering(DialogResult.OK, () =>
            {
                foreach (char c in "5200000000028")
                    Type(inv, "txtBarcode", Text(inv, "txtBarcode") + c);
            });
            Assert.Empty(seen);

            // A product picked in the search dialog brings its unit, ΚΙΛ, into comboBox1.
            Ui.Answering(f => Pick(f, "Περιγραφή", "Αλεύρι"), () => Ui.Click(inv, "btnSearch"));
            Assert.Equal("Αλεύρι", Text(inv, "txtProductName"));
            Assert.Equal("ΚΙΛ", Text(inv, "comboBox1"));
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));

            // In the default layout the cells are name, price, VAT rate, unit, quantity and value,
            // for example 10.00 × 2 = 20.00.
            Assert.Equal(new[]
            {
                "Βίδες;10.00;24.00;ΤΕΜ;2.00;20.00",
                "Καρφιά;30.00;24.00;ΤΕΜ;1.00;30.00",
                "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00",
            }, Lines(inv));
            // By hand: 20 + 30 + 50 = 100.00; 24% of 50 = 12.00; 13% of 50 = 6.50; total 118.50.
            Assert.Equal("100.00 12.00 6.50 18.50 118.50", Totals(inv));
            // label12 sums the quantities: 2 + 1 + 1 = 4.00.
            Assert.Equal("4.00", Text(inv, "label12"));
            Done();
        }

        [Fact]
        public void ClickNavigateRemoveAndClearTheLines()
        {
            Customers();
            Products();
            var inv = OpenFromMenu();
            ChooseCustomer(inv, "Παπαδόπουλος");
            AddByCode(inv, "P1");
            AddByCode(inv, "P2");
            AddByCode(inv, "Q3");

            // Traced by row index: clicked 1, then button8 to 0, button6 to 1, button9 to 2,
            // button6 at the last line stays at 2, and button7 back to 1.
            ClickLine(inv, 1);
            Assert.Equal("Καρφιά 30.00 24.00 1.00", string.Join(" ", new[] { "txtProductName", "txtPrice", "txtTaxRate", "txtQuantity" }.Select(n => Text(inv, n))));
            Ui.Click(inv, "button8");
            Assert.Equal("Βίδες", Text(inv, "txtProductName"));
            Ui.Click(inv, "button6");
            Assert.Equal("Καρφιά", Text(inv, "txtProductName"));
            Ui.Click(inv, "button9");
            Assert.Equal("Αλεύρι", Text(inv, "txtProductName"));
            Ui.Click(inv, "button6");
            Assert.Equal("Αλεύρι", Text(inv, "txtProductName"));
            Ui.Click(inv, "button7");
            Assert.Equal("Καρφιά", Text(inv, "txtProductName"));
            List<string> seen;

            // Removing the clicked 30.00 line at 24%: 70.00, 4.80, 6.50, 11.30, 81.30.
            ClickLine(inv, 1);
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button5"));
            Assert.Equal(new[] { "Βίδες;10.00;24.00;ΤΕΜ;2.00;20.00", "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00" }, Lines(inv));
            Assert.Equal("70.00 4.80 6.50 11.30 81.30", Totals(inv));
            // The quantities left are 2 + 1 = 3.00.
            Assert.Equal("3.00", Text(inv, "label12"));

            // With the clicked line's row unselected, the total stays the subtotal and VAT shown.
            ClickLine(inv, 0);
            Ui.Find<DataGridView>(inv, "dataGridView1").ClearSelection();
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button5"));
            Assert.Equal(decimal.Parse(Text(inv, "txtSubtotal")) + decimal.Parse(Text(inv, "textBox19")), decimal.Parse(Text(inv, "txtTotal")));

            ClickLine(inv, 0);
            // button12 empties the entry boxes. Removing with them empty is refused as an
            // incomplete entry, and both lines stay.
            Ui.Click(inv, "button12");
            Assert.All(new[] { "txtProductName", "txtPrice", "txtTaxRate", "txtQuantity", "txtBarcode", "textBox16" }, n => Assert.Equal("", Text(inv, n)));
            seen = Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button5"));
            Assert.StartsWith("* Ελλιπής Καταχώρηση Πεδίων !! *|", seen.Single());
            Assert.Equal(2, Lines(inv).Length);

            // Clearing the screen asks first. No keeps both lines, while Yes removes them and
            // zeroes every total.
            seen = Ui.Answering(DialogResult.No, () => Ui.Click(inv, "button10"));
            Assert.Equal(new[] { "ΠΡΟΣΟΧΗ.!!|Έχετε επιλέξει τον Καθαρισμό Οθόνης..Θέλετε να συνεχίσετε ?" }, seen);
            Assert.Equal(2, Lines(inv).Length);
            Ui.Answering(DialogResult.Yes, () => Ui.Click(inv, "button10"));
            Assert.Empty(Lines(inv));
            Assert.Equal("0.00 0.00 0.00 0.00 0.00", Totals(inv));

            // The cleared screen takes a new document's lines.
            AddByCode(inv, "Q3");
            AddByCode(inv, "P2");
            Assert.Equal(new[] { "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00", "Καρφιά;30.00;24.00;ΤΕΜ;1.00;30.00" }, Lines(inv));
            // 50 + 30 = 80.00; 24% of 30 = 7.20; 13% of 50 = 6.50; VAT 13.70, so the total is
            // 93.70.
            Assert.Equal("80.00 7.20 6.50 13.70 93.70", Totals(inv));
            Done();
        }

        [Fact]
        public void WholeDocumentDiscountInPercentAndEuro()
        {
            Customers();
            Products();
            var inv = OpenFromMenu();
            ChooseCustomer(inv, "Παπαδόπουλος");
            AddByCode(inv, "P1");
            AddByCode(inv, "P2");
            AddByCode(inv, "Q3");

            // 10% of 118.50 payable is 11.85; the total is 106.65, as 90.00 net with 10.80 and
            // 5.85 VAT gives by hand.
            Type(inv, "txtDiscount", "1");
            Type(inv, "txtDiscount", "10");
            Assert.Equal("11.85", Text(inv, "txtDiscountEuro"));
            Assert.Equal("106.65", Text(inv, "txtTotal"));
            // The discount changes only the payable total, while subtotal and VAT boxes keep their
            // undiscounted values.
            Assert.Equal("100.00 12.00 6.50 18.50", string.Join(" ", new[] { "txtSubtotal", "txt24", "txt13", "textBox19" }.Select(n => Text(inv, n))));

            // An amount replaces the percentage: it is shown as 18.50, and 118.50 − 18.50 =
            // 100.00.
            Type(inv, "txtDiscountEuro", "18.5");
            Assert.Equal("18.50", Text(inv, "txtDiscountEuro"));
            Assert.Equal("100.00", Text(inv, "txtTotal"));
            Done();
        }

        [Fact]
        public void EachDocumentTypeNumbersFromItsOwnCounterWithItsPurpose()
        {
            // Delivery notes 1 and 2 exist and the rental type has none. Each type must read its
            // own counter, series and purpose label.
            Db.Exec("DELETE FROM tbl_DeltApPOSNo");
            Db.Exec("DELETE FROM tbl_TimParPOSBNo");
            Db.Exec("INSERT INTO tbl_DeltApPOSNo (InvNo) VALUES (@p0)", "1");
            Db.Exec("INSERT INTO tbl_DeltApPOSNo (InvNo) VALUES (@p0)", "2");
            Properties.Settings.Default["SeiraDeltAp"] = "ΔΑ";
            try
            {
                var inv = OpenFromMenu();
                var type = Ui.Find<ComboBox>(inv, "comboBox4");
                type.SelectedItem = "Δέλτιο Αποστολής";
                Assert.Equal("3 ΔΑ Μεταφορά", Text(inv, "textBox17") + " " + Text(inv, "textBox18") + " " + Text(inv, "label23"));
                type.SelectedItem = "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)";
                Assert.Equal("1 B Παροχή - Μίσθωση", Text(inv, "textBox17") + " " + Text(inv, "textBox18") + " " + Text(inv, "label23"));

                // A delivery note issued meanwhile moves only its own type on.
                Db.Exec("INSERT INTO tbl_DeltApPOSNo (InvNo) VALUES (@p0)", "3");
                type.SelectedItem = "Δέλτιο Αποστολής";
                Assert.Equal("4", Text(inv, "textBox17"));
                type.SelectedItem = "Τιμολόγιο Παροχής Υπηρεσιών (Μίσθωση)";
                Assert.Equal("1", Text(inv, "textBox17"));
            }
            finally
            {
                // Restores "A" as the delivery-note series for the other tests.
                Properties.Settings.Default["SeiraDeltAp"] = "A";
                Done();
            }
        }

        [Fact]
        public void DestinationLoadingPlaceAndQrPreview()
        {
            Customers();
            // The first customer has two branches and the second has one. The company's own ΑΦΜ
            // row offers a loading place.
            Db.Exec("INSERT INTO tbl_Ypokatasthmata (ΑΦΜ, Διεύθυνση) VALUES (@p0, @p1)", "111111111", "Αποθήκη Ασπροπύργου");
            Db.Exec("INSERT INTO tbl_Ypokatasthmata (ΑΦΜ, Διεύθυνση) VALUES (@p0, @p1)", "111111111", "Κατάστημα Γλυφάδας");
            Db.Exec("INSERT INTO tbl_Ypokatasthmata (ΑΦΜ, Διεύθυνση) VALUES (@p0, @p1)", "222222222", "Φούρνος Πειραιά");
            Db.Exec("INSERT INTO tbl_Ypokatasthmata (ΑΦΜ, Διεύθυνση) VALUES (@p0, @p1)", Properties.Settings.Default.AFM_GSIS, "Έδρα μας Μεταμόρφωση");
            var inv = OpenFromMenu();

            // Without a customer the destination list is refused with a message.
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button14"));
            Assert.Equal(new[] { "Επιλέξτε ένα Πελάτη Πρώτα!!|Δεν έχετε ορίσει Πελάτη Τιμολόγησης..!!" }, seen);

            ChooseCustomer(inv, "Παπαδόπουλος");
            string[] listed = null;
            Ui.Answering(f =>
            {
                listed = Ui.Find<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                Pick(f, "Διεύθυνση", "Κατάστημα Γλυφάδας");
            }, () => Ui.Click(inv, "button14"));
            // Only branches with the chosen customer's ΑΦΜ are listed, in insert order; the chosen
            // one becomes the button's text.
            Assert.Equal(new[] { "Αποθήκη Ασπροπύργου", "Κατάστημα Γλυφάδας" }, listed);
            Assert.Equal("Κατάστημα Γλυφάδας", Text(inv, "button14"));

            // button16 offers the loading place, here the row under the company's own ΑΦΜ.
            Ui.Answering(f => Pick(f, "Διεύθυνση", "Έδρα μας Μεταμόρφωση"), () => Ui.Click(inv, "button16"));
            Assert.Equal("Έδρα μας Μεταμόρφωση", Text(inv, "button16"));

            // The QR preview draws the text of txtQrCode (the address myDATA returns).
            string url = "http://127.0.0.1:8085/qr?mark=400001";
            Ui.Find<TextBox>(inv, "txtQrCode").Text = url;
            // Both handlers run before the check; each picture box must then hold a QR code that
            // ZXing decodes back to the exact text.
            Ui.Invoke(inv, "button13_Click", inv, EventArgs.Empty);
            Ui.Invoke(inv, "metroButton1_Click", inv, EventArgs.Empty);
            foreach (var box in new[] { "pictureBox1", "pic" })
            {
                var image = (Bitmap)Ui.Find<PictureBox>(inv, box).Image;
                Assert.Equal(url, new ZXing.BarcodeReader().Decode(image).Text);
            }
            Done();
        }

        [Fact]
        public void ConversionLoadsAnIssuedDocumentsCustomerAndLinesForReissue()
        {
            Customers();
            Products();
            // Two documents with different ΑΦΜ and series. The lines of document 7 and document 3
            // are stored separately so that only the chosen document's lines may load.
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Τύπος_Παραστατικού, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "7", "ΔΑ", "Γεωργίου", "222222222", "Δέλτιο Αποστολής", 0m, "2024-05-01 10:00:00");
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Τύπος_Παραστατικού, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "3", "A", "Παπαδόπουλος", "111111111", "Τιμολόγιο Πώλησης-Δελτίο Αποστολής", 24.8m, "2024-05-02 10:00:00");
            Db.Exec("DELETE FROM tbl_ProdRepInvoice");
            string line = "INSERT INTO tbl_ProdRepInvoice (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Κωδικός, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)";
            Db.Exec(line, "7", "ΔΑ", "222222222", "P1", "Βίδες", 10m, 24m, "ΤΕΜ", 2m, 20m);
            Db.Exec(line, "7", "ΔΑ", "222222222", "Q3", "Αλεύρι", 50m, 13m, "ΚΙΛ", 1m, 50m);
            Db.Exec(line, "3", "A", "111111111", "P1", "Βίδες", 10m, 24m, "ΤΕΜ", 2m, 20m);
            try
            {
                Properties.Settings.Default["Timologisi"] = "";
                var menu = new Leitourgies();
                menu.Show();
                // zeroitGlassButton7 opens the list of documents that can be converted; both
                // documents appear in it.
                Ui.Click(menu, "zeroitGlassButton7");
                var list = Ui.Open<EnergaParastatika>();
                Assert.Equal(2, Ui.Find<DataGridView>(list, "dataGridView1").Rows.Count);
                Pick(list, "Αριθμός_Παραστατικού", "7");

                var inv = Ui.Open<POS_Invoice>();
                // Picking a document sets metasximatismos to "1" and names the earlier document on
                // the invoice.
                Assert.Equal("1", Properties.Settings.Default.metasximatismos);
                Assert.Equal("Δέλτιο Αποστολής ΔΑ 7", Text(inv, "lblsxetikaparastatika"));
                Assert.Equal("Γεωργίου 222222222 Β' Πειραιά Σταδίου 5", string.Join(" ", new[] { "button2", "lblafm", "lbldoy", "lbldieythinsi" }.Select(n => Text(inv, n))));
                // dataGridView2 shows only document 7's two lines, not the line of document 3.
                Assert.True(Ui.Find<DataGridView>(inv, "dataGridView2").Visible);
                Assert.Equal(new[] { "Βίδες;10.00;24.00;ΤΕΜ;2.00;20.00", "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00" }, Lines(inv, "dataGridView2"));

                // The lines of the earlier document go into the new one.
                ClickLine(inv, 1, "dataGridView2");
                Assert.Equal("Αλεύρι 50.00 13.00 1.00", string.Join(" ", new[] { "txtProductName", "txtPrice", "txtTaxRate", "txtQuantity" }.Select(n => Text(inv, n))));
                Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
                Assert.Equal(new[] { "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00" }, Lines(inv));
                Assert.Equal("50.00", Text(inv, "txtSubtotal"));
                ClickLine(inv, 0, "dataGridView2");
                Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
                Assert.Equal(new[] { "Αλεύρι;50.00;13.00;ΚΙΛ;1.00;50.00", "Βίδες;10.00;24.00;ΤΕΜ;2.00;20.00" }, Lines(inv));
                Assert.Equal("70.00", Text(inv, "txtSubtotal"));
            }
            finally { EndConversion(); }
        }

        /// <summary>
        /// Opens from the menu's "Μετασχηματισμός Παραστατικού" the delivery note ΤΠΔ 5 of Γεωργίου, with
        /// lines of 85.00 at 24 %, 25.20 at 13 % and one without a price.
        /// </summary>
        static POS_Invoice OpenConversion()
        {
            // The delivery note's total of 133.88 matches its priced lines. In the insert, @p1
            // serves as both price and line value, with quantity 1.
            Customers();
            Db.Exec("INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Τύπος_Παραστατικού, Σύνολο, Ημερομηνία_Συναλλαγής) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "5", "ΤΠΔ", "Γεωργίου", "222222222", "Δέλτιο Αποστολής", 133.88m, "2024-03-11 09:00:00");
            Db.Exec("DELETE FROM tbl_ProdRepInvoice");
            string line = "INSERT INTO tbl_ProdRepInvoice (Αριθμός_Παραστατικού, Σειρά, ΑΦΜ, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο) VALUES ('5', 'ΤΠΔ', '222222222', @p0, @p1, @p2, 'ΤΕΜ', 1, @p1)";
            Db.Exec(line, "Βίδες", 85m, 24m);
            Db.Exec(line, "Αλεύρι", 25.2m, 13m);
            Db.Exec(line, "Δείγμα", 0m, 24m);
            Properties.Settings.Default["Timologisi"] = "";
            var menu = new Leitourgies();
            menu.Show();
            Ui.Click(menu, "zeroitGlassButton7");
            Pick(Ui.Open<EnergaParastatika>(), "Αριθμός_Παραστατικού", "5");
            return Ui.Open<POS_Invoice>();
        }

        /// <summary>Clicks the earlier document's line and presses "add"; returns the messages shown.</summary>
        static List<string> ConvertLine(POS_Invoice inv, string name)
        {
            var grid = Ui.Find<DataGridView>(inv, "dataGridView2");
            // The row is found by its Περιγραφή cell, so the helper works whatever index the line
            // has after earlier moves.
            ClickLine(inv, grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Περιγραφή"].Value.ToString() == name).Index, "dataGridView2");
            return Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
        }

        static void EndConversion()
        {
            // Save writes the setting beyond the run, so it is cleared first.
            Properties.Settings.Default.metasximatismos = "";
            Properties.Settings.Default.Save();
            Done();
        }

        [Fact]
        public void ConversionTakesAMovedLineOffTheEarlierDocumentAndKeepsARefusedOne()
        {
            try
            {
                var inv = OpenConversion();
                ConvertLine(inv, "Βίδες");
                // The moved line leaves dataGridView2, whose second cell is the description.
                Assert.Equal(new[] { "Αλεύρι", "Δείγμα" }, Lines(inv, "dataGridView2").Select(l => l.Split(';')[1]));
                var seen = ConvertLine(inv, "Δείγμα");
                // A zero-price line is refused. It stays in tbl_ProdRepInvoice, while the moved
                // line is deleted from that table.
                Assert.Equal("Bάλτε Τιμή στο Είδος !!", seen.Single().Split('|')[0]);
                Assert.Equal(new object[] { "Αλεύρι", "Δείγμα" }, Db.Query("SELECT Περιγραφή FROM tbl_ProdRepInvoice ORDER BY id").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            }
            finally { EndConversion(); }
        }

        [Fact]
        public void ConvertedLinesCarryTheirVat()
        {
            try
            {
                var inv = OpenConversion();
                ConvertLine(inv, "Βίδες");
                ConvertLine(inv, "Αλεύρι");
                // As the delivery note: 110.20 net, 20.40 at 24 %, 3.28 at 13 %, 133.88.
                Assert.Equal("110.20 20.40 3.28 23.68 133.88", Totals(inv));
            }
            finally { EndConversion(); }
        }

        // ---- the VAT and discount rules the jobs rest on ----

        [Fact]
        public void LineDiscountLowersTheLineValueAndItsVat()
        {
            Customers();
            Products();
            // Opened in "A4+", where each line shows code, discount percent and amount, and the
            // discounted value.
            var inv = OpenFromMenu("A4+");
            ChooseCustomer(inv, "Παπαδόπουλος");
            AddByCode(inv, "P1", "10");
            AddByCode(inv, "P2", "10");
            AddByCode(inv, "Q3", "10");

            // For P1, 10% of 10.00 × 2 = 20.00 is 2.00, leaving 18.00. The last cell keeps the
            // undiscounted 20.00.
            Assert.Equal(new[]
            {
                "P1;Βίδες;10.00;24.00;ΤΕΜ;10.00;2.00;18.00;2.00;20.00",
                "P2;Καρφιά;30.00;24.00;ΤΕΜ;10.00;3.00;27.00;1.00;30.00",
                "Q3;Αλεύρι;50.00;13.00;ΚΙΛ;10.00;5.00;45.00;1.00;50.00",
            }, Lines(inv));
            // By hand: 18 + 27 + 45 = 90.00; 24% of 45 = 10.80; 13% of 45 = 5.85; 106.65.
            Assert.Equal("90.00 10.80 5.85 16.65 106.65", Totals(inv));
            Done();
        }

        [Fact]
        public void RemovingADiscountedLineTakesOffWhatItAdded()
        {
            Customers();
            Products();
            var inv = OpenFromMenu("A4+");
            ChooseCustomer(inv, "Παπαδόπουλος");
            AddByCode(inv, "P1", "10");
            AddByCode(inv, "Q3");
            ClickLine(inv, 0);
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button5"));
            // Removing the discounted P1 takes off 18.00 and its 4.32 VAT, not 20.00 and 4.80,
            // which leaves 50.00, 0.00, 6.50, 6.50 and 56.50.
            Assert.Equal("50.00 0.00 6.50 6.50 56.50", Totals(inv));
            Done();
        }

        [Fact]
        public void APickedProductsCodeStaysOnItsOwnLine()
        {
            Customers();
            Products();
            var inv = OpenFromMenu("A4+");
            ChooseCustomer(inv, "Παπαδόπουλος");
            Ui.Answering(f => Pick(f, "Περιγραφή", "Αλεύρι"), () => Ui.Click(inv, "btnSearch"));
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
            AddByCode(inv, "P1");
            // The code of the picked product Q3 stays on its own line, and the next line gets P1
            // rather than a carried-over code.
            Assert.Equal(new[] { "Q3", "P1" }, Lines(inv).Select(l => l.Split(';')[0]));
            Done();
        }

        [Fact]
        public void VatOfEachRateGoesToItsBox()
        {
            Customers();
            Db.Exec("DELETE FROM tbl_products");
            string insert = "INSERT INTO tbl_products (Κωδικός_Προιόντος, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Μον_Μέτρησης, Ποσότητα) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            // One product at each of 6%, 9%, 17% and 0%, each costing 100.00, so every VAT amount
            // equals its rate.
            Db.Exec(insert, "R06", "Βιβλίο", 100m, 6m, "ΤΕΜ", 1m);
            Db.Exec(insert, "R09", "Νησί 9", 100m, 9m, "ΤΕΜ", 1m);
            Db.Exec(insert, "R17", "Νησί 17", 100m, 17m, "ΤΕΜ", 1m);
            Db.Exec(insert, "R00", "Εξαγωγή", 100m, 0m, "ΤΕΜ", 1m);
            var inv = OpenFromMenu();
            ChooseCustomer(inv, "Παπαδόπουλος");
            foreach (var code in new[] { "R06", "R09", "R17", "R00" })
                AddByCode(inv, code);

            // The 9% amount goes to the txt13 box and the 17% amount to txt24, and label58 and
            // label60 show those rates. 6% and 0% have their own boxes.
            Assert.Equal("6.00 9.00 17.00 0.00", string.Join(" ", new[] { "txt6", "txt13", "txt24", "txt0" }.Select(n => Text(inv, n))));
            Assert.Equal("9% 17%", Text(inv, "label58") + " " + Text(inv, "label60"));
            // 4 × 100 = 400.00; VAT 6 + 9 + 17 + 0 = 32.00, so the total is 432.00.
            Assert.Equal("400.00 32.00 432.00", string.Join(" ", new[] { "txtSubtotal", "textBox19", "txtTotal" }.Select(n => Text(inv, n))));
            Done();
        }

        [Fact]
        public void AddingRefusesMissingFieldsOrCustomerAndZeroesDeliveryNotePrices()
        {
            Customers();
            Products();
            var inv = OpenFromMenu();
            // Without a customer, both adding and searching are refused, each with its own
            // message.
            Type(inv, "textBox16", "P1");
            var seen = Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
            Assert.Equal(new[] { "Δεν έχετε επιλέξει Πελάτη Τιμολόγησης !!|Παρακαλώ επιλέξτε πρώτα ένα Πελάτη..!!" }, seen);
            seen = Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "btnSearch"));
            Assert.Equal(new[] { "Δεν έχετε επιλέξει Πελάτη Τιμολόγησης !!|Παρακαλώ Επιλέξτε Πρώτα ένα Πελάτη..!!" }, seen);

            ChooseCustomer(inv, "Παπαδόπουλος");
            // An empty quantity is refused as an incomplete entry, and no line is added.
            Type(inv, "txtQuantity", "");
            seen = Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
            Assert.Single(seen);
            Assert.StartsWith("* Ελλιπής Καταχώρηση Πεδίων !! *|", seen[0]);
            Assert.Empty(Lines(inv));
            Type(inv, "txtQuantity", "2");

            // On a delivery note the price and value are zeroed. The quantity keeps its typed text
            // "2", and the totals stay 0.00.
            Ui.Find<ComboBox>(inv, "comboBox4").SelectedItem = "Δέλτιο Αποστολής";
            Ui.Answering(DialogResult.OK, () => Ui.Click(inv, "button1"));
            Assert.Equal(new[] { "Βίδες;0.00;24.00;ΤΕΜ;2;0.00" }, Lines(inv));
            Assert.Equal("0.00 0.00 0.00 0.00 0.00", Totals(inv));
            Done();
        }

        [Fact]
        public void DiscountChecksRejectTooLargeOrMalformedValues()
        {
            Customers();
            Products();
            var inv = OpenFromMenu("A4+");
            ChooseCustomer(inv, "Παπαδόπουλος");
            AddByCode(inv, "P2");
            AddByCode(inv, "Q3");
            // P2 and Q3 give the undiscounted baseline that every refusal below must restore.
            Assert.Equal("80.00 7.20 6.50 13.70 93.70", Totals(inv));

            // Whole document: above 100% is refused and the totals go back to no discount.
            var seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtDiscount", "120"));
            Assert.Equal(new[] { "Μη Έγκυρη Έκπτωση..|Bάλτε μια Έκπτωση μικρότερη του 100..!!" }, seen);
            Assert.Equal("0", Text(inv, "txtDiscount"));
            Assert.Equal("0.00", Text(inv, "txtDiscountEuro"));
            Assert.Equal("93.70", Text(inv, "txtTotal"));
            // A fraction such as 12.5 or a lone minus is refused with "ΛΑΘΟΣ ΤΙΜΗ" and leaves the
            // total at 93.70. A lone minus in the euro box shows no message.
            seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtDiscount", "12.5"));
            Assert.Equal(new[] { "|ΛΑΘΟΣ ΤΙΜΗ" }, seen);
            // A lone minus, in either box, is no discount.
            seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtDiscount", "-"));
            Assert.Equal(new[] { "|ΛΑΘΟΣ ΤΙΜΗ" }, seen);
            Assert.Equal("93.70", Text(inv, "txtTotal"));
            Type(inv, "txtDiscountEuro", "-");
            Assert.Equal("93.70", Text(inv, "txtTotal"));

            // Line: the percentage must be a whole number up to 100, the amount up to the price.
            Type(inv, "textBox16", "P1");
            // Line discount: 150 is refused and reset to 0, and 5.5 is refused as not whole. 12
            // exceeds P1's price of 10.00, so it is refused and reset to 0.00.
            seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtEkptPerCent", "150"));
            Assert.Equal(new[] { "Μη Έγκυρη Έκπτωση..|Bάλτε μια Έκπτωση μικρότερη του 100..!!" }, seen);
            Assert.Equal("0", Text(inv, "txtEkptPerCent"));
            seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtEkptPerCent", "5.5"));
            Assert.Equal(new[] { "Προσοχή!!|Παρακαλώ Eισάγετε έναν ακέραιο αριθμό..!!" }, seen);
            seen = Ui.Answering(DialogResult.OK, () => Type(inv, "txtEkptEuro", "12"));
            Assert.Equal(new[] { "Μη Έγκυρη Έκπτωση..|Bάλτε μια έγκυρη Έκπτωση...!!" }, seen);
            Assert.Equal("0.00", Text(inv, "txtEkptEuro"));
            Done();
        }
    }
}
