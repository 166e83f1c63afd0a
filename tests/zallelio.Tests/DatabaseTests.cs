/*
 * Calls subCategoriesDAL directly against the test database, with no form shown. One test takes a
 * product through Insert, Select, Search, Update and Delete. Another checks that stock changes
 * land on the tbl_products row chosen by Αριθμός, and that a name lookup returns the row carrying
 * that name. A third finds a receipt product by a fragment of its barcode. Calls are wrapped in
 * Ui.Answering with OK so that any message box is recorded, and an empty record shows none
 * appeared.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zallelio.BLL;
using zallelio.DAL;

namespace zallelio.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void ProductRoundTripsThroughSubCategoriesDAL()
        {
            Db.Exec("DELETE FROM tbl_subCategories");
            var dal = new subCategoriesDAL();
            var p = new subCategoriesBLL
            {
                Barcode = "5201234567890", Κωδικός_Προιόντος = "ΚΦ-1234", Περιγραφή = "Καφές φίλτρου", Κατηγορία = "Ροφήματα",
                id_Κατηγορίας = 1, Ομάδα_Τροποποιητών = "", Πληροφορίες = "ζεστό", Προμηθευτής = "Προμηθευτής Α", Τιμή = 13m,
                Τιμή_Τιμολ = 10.48m, Ποσοστό_ΦΠΑ = 24m, Τμήμα = "1", Μον_Μέτρησης = "ΤΕΜ", Stock = 5m, Ποσότητα = 1m,
                Ημερομηνία_Πρόσθεσης = new DateTime(2026, 12, 1), Προστέθηκε_Από = "admin"
            };
            Assert.True(dal.Insert(p));

            DataRow row = dal.Select().Rows.Cast<DataRow>().Single();
            Assert.Equal("Καφές φίλτρου", row["Περιγραφή"]);
            // Prices come back with two decimals: 13m reads as "13.00", and later 14.5m as
            // "14.50".
            Assert.Equal("13.00", row["Τιμή"].ToString());

            // Search matches by fragment. "1234" occurs in this row's code and its barcode, while
            // "9999" occurs nowhere.
            DataTable found = dal.Search("1234");
            Assert.Equal("ΚΦ-1234", found.Rows.Cast<DataRow>().Single()["Κωδικός_Προιόντος"]);
            Assert.Empty(dal.Search("9999").Rows);

            // Update finds its row by Αριθμός, so the key assigned on insert is copied onto the
            // object first.
            p.Αριθμός = Convert.ToInt32(row["Αριθμός"]);
            p.Τιμή = 14.5m;
            Assert.True(dal.Update(p));
            Assert.Equal("14.50", dal.Select().Rows[0]["Τιμή"].ToString());

            Assert.True(dal.Delete(p));
            Assert.Empty(dal.Select().Rows);
            // Deleting a row that is already gone must return false and show no message.
            var seen = Ui.Answering(DialogResult.OK, () => Assert.False(dal.Delete(p)));
            Assert.Empty(seen);
        }

        [Fact]
        public void StockAndProductIdAreReadFromTheRowsTheyBelongTo()
        {
            Db.Exec("DELETE FROM tbl_products");
            Db.Exec("DELETE FROM tbl_subCategories");
            // Stock starts at 10: +2.5 then -3 leaves 9.5.
            Db.Exec("INSERT INTO tbl_products (Περιγραφή, Ποσότητα) VALUES (@p0, 10)", "Καφές φίλτρου");
            int product = Convert.ToInt32(Db.Scalar("SELECT Αριθμός FROM tbl_products"));
            // The named row is inserted after another one, so a lookup that returned the first row
            // would give the wrong Αριθμός. The test expects the highest Αριθμός, the second
            // row's.
            Db.Exec("INSERT INTO tbl_subCategories (Περιγραφή) VALUES (@p0)", "Τσάι");
            Db.Exec("INSERT INTO tbl_subCategories (Περιγραφή) VALUES (@p0)", "Καφές φίλτρου");
            var dal = new subCategoriesDAL();
            var seen = Ui.Answering(DialogResult.OK, () =>
            {
                Assert.True(dal.IncreaseProduct(product, 2.5m));
                Assert.True(dal.DecreaseProduct(product, 3m));
                Assert.Equal(Convert.ToInt32(Db.Scalar("SELECT MAX(Αριθμός) FROM tbl_subCategories")), dal.GetProductIDFromName("Καφές φίλτρου").Αριθμός);
            });
            Assert.Empty(seen);
            Assert.Equal(9.5m, Convert.ToDecimal(Db.Scalar("SELECT Ποσότητα FROM tbl_products")));
        }

        [Fact]
        public void ReceiptProductIsFoundByPartOfItsBarcode()
        {
            Db.Exec("DELETE FROM tbl_products");
            Db.Exec("INSERT INTO tbl_products (Barcode, Κωδικός_Προιόντος, Περιγραφή, Τιμή, Τιμή_Τιμολ, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", "5209876543210", "ΝΡ-1", "Νερό 500ml", 0.5m, 0.44m, "ΤΕΜ", 13m, "2", 1m);

            // "98765" lies inside the barcode 5209876543210. The result carries the price 0.5, not
            // the invoice price 0.44.
            ProductsBLL p = new subCategoriesDAL().GetProductForReceipt("98765");

            Assert.Equal("Νερό 500ml", p.Περιγραφή);
            Assert.Equal(0.5m, p.Τιμή);
            Assert.Equal(13m, p.Ποσοστό_ΦΠΑ);
            Assert.Equal("2", p.Τμήμα);
        }
    }
}
