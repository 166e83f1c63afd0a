using System;
using System.Data;

namespace zallelio.BLL
{
    /// <summary>
    /// A document with its lines: POS_Invoice attaches the table of its line grid.
    /// </summary>
    class InvoiceBLL
    {
        public DataTable tranasctionsDetails { get; set; }
    }
}
