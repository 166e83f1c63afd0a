using System;

namespace zallelio.BLL
{
    /// <summary>
    /// One line of a document: the product's number and the quantity sold, as
    /// subCategoriesDAL.DecreaseProduct takes them.
    /// </summary>
    class InvoiceDetailBLL
    {
        public int Κωδικός_id { get; set; }
        public decimal Ποσότητα { get; set; }
    }
}
