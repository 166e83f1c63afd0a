using System;

namespace zallelio.BLL
{
    /// <summary>
    /// One header row of tbl_invoiceRep, the record of an issued document. POS_Invoice fills it
    /// and invoiceRepDAL.Insert writes it.
    /// </summary>
    class invoiceRepBLL
    {
        public string Αριθμός_Παραστατικού { get; set; }
        public string Σειρά { get; set; }
        public string Επωνυμία_Πελάτη { get; set; }
        public string ΑΦΜ { get; set; }
        public string Διεύθυνση { get; set; }
        public string Τύπος_Παραστατικού { get; set; }
        public decimal Καθαρή_Αξία { get; set; }
        public decimal Ποσό_ΦΠΑ { get; set; }
        public decimal Σύνολο { get; set; }
        public decimal Ποσότητα { get; set; }
        public string Ημερομηνία_Συναλλαγής { get; set; }
        public string ΧΕΙΡΙΣΤΗΣ { get; set; }
    }
}
