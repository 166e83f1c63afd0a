/*
 * Fills the tbl_invoiceRep table when the form loads and shows it in a filterable grid bound
 * through a binding source.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Media;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using zallelio.UI;
using MetroFramework;

namespace zallelio.UI
{
    public partial class HlektronikoArxeio : Form 
    {
        public HlektronikoArxeio()
        {
            InitializeComponent();
        }

        private void HlektronikoArxeio_Load(object sender, EventArgs e)
        {
            // ClearBeforeFill is set, so each fill empties the table before loading and a refill
            // does not duplicate rows.
            this.tbl_invoiceRepTableAdapter.Fill(this.nemesis_systemDataSet32.tbl_invoiceRep);

        }



    }
}
