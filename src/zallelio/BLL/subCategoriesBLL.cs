using System;

namespace zallelio.BLL
{
    /// <summary>
    /// One row of tbl_subCategories, a product of the retail product buttons. subCategoriesDAL
    /// writes it with Insert/Update/Delete; Retail's product buttons carry a list of them in Tag.
    /// </summary>
    class subCategoriesBLL
    {
        public int Αριθμός { get; set; }
        public string Barcode { get; set; }
        public string Κωδικός_Προιόντος { get; set; }
        public string Περιγραφή { get; set; }
        public string Κατηγορία { get; set; }
        public int id_Κατηγορίας { get; set; }
        public string Ομάδα_Τροποποιητών { get; set; }
        public string Πληροφορίες { get; set; }
        public string Προμηθευτής { get; set; }
        public decimal Τιμή { get; set; }
        public decimal Τιμή_Τιμολ { get; set; }
        public decimal Ποσοστό_ΦΠΑ { get; set; }
        public string Τμήμα { get; set; }
        public string Μον_Μέτρησης { get; set; }
        public decimal Stock { get; set; }
        public decimal Ποσότητα { get; set; }
        public DateTime Ημερομηνία_Πρόσθεσης { get; set; }
        public string Προστέθηκε_Από { get; set; }
    }
}
