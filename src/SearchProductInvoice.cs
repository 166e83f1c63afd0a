using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Product search for the invoicing screen: lists tbl_products filtered by the text typed, and
    /// on choice keeps the chosen product's values in the public fields and closes with OK.
    /// </summary>
    public class SearchProductInvoice : SearchDialog
    {
        public string KWDIKOS;
        public string PRODUCTNAME;
        public string PRICE;
        public string POSFPA;
        public string QUANTITY;
        public string MONMETR;
        public string TMIMA;

        public SearchProductInvoice()
            : base("SearchProductInvoice", "Αναζήτηση Προϊόντος", "ΑΝΑΖΗΤΗΣΗ ΠΡΟΪΟΝΤΟΣ", "Παρακαλώ Επιλέξτε ένα Προϊόν..!!", 900)
        {
        }

        protected override string Sql =>
            "SELECT Κωδικός_Προιόντος, Barcode, Περιγραφή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Μον_Μέτρησης, Ποσότητα, Τμήμα " +
            "FROM tbl_products WHERE Κωδικός_Προιόντος LIKE @keywords OR Barcode LIKE @keywords OR Περιγραφή LIKE @keywords" +
            " ORDER BY Περιγραφή";

        protected override void Take(DataGridViewRow row)
        {
            KWDIKOS = row.Cells["Κωδικός_Προιόντος"].Value.ToString();
            PRODUCTNAME = row.Cells["Περιγραφή"].Value.ToString();
            PRICE = row.Cells["Τιμή_Τιμολ"].Value.ToString();
            POSFPA = row.Cells["Ποσοστό_ΦΠΑ"].Value.ToString();
            QUANTITY = row.Cells["Ποσότητα"].Value.ToString();
            MONMETR = row.Cells["Μον_Μέτρησης"].Value.ToString();
            TMIMA = row.Cells["Τμήμα"].Value.ToString();
        }
    }
}
