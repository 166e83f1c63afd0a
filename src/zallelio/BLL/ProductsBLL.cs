namespace zallelio.BLL
{
    /// <summary>
    /// A product of tbl_products as subCategoriesDAL.GetProductFor... return it; the retail
    /// screen fills its entry boxes from it. With no matching row it keeps these defaults, so
    /// the text members read "" and the numbers 0.
    /// </summary>
    class ProductsBLL
    {
        public int Αριθμός { get; set; }
        public string Barcode { get; set; } = "";
        public string Περιγραφή { get; set; } = "";
        public decimal Τιμή { get; set; }
        public string Μον_Μέτρησης { get; set; } = "";
        public decimal Ποσοστό_ΦΠΑ { get; set; }
        public string Τμήμα { get; set; } = "";
        public decimal Ποσότητα { get; set; }
    }
}
