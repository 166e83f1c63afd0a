using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace zallelio.UI
{
    /// <summary>
    /// Customer search: lists tbl_customers filtered by the text typed, and on choice keeps the
    /// chosen customer's details in the public fields and closes with OK. POS_Invoice and Retail
    /// (caller ID) open it.
    /// </summary>
    public class SearchCustPOSInv : SearchDialog
    {
        public string ONOMA;
        public string EPWNYMO;
        public string EPAGGELMA;
        public string DIEYTHINSI;
        public string DIEYTHINSIYPOK;
        public string AFM;
        public string DOY;
        public string GEMH;
        public string TILEFWNO;
        public string PROIGYPOL;
        public string OROFOS;
        public string KOUDOUNI;

        public SearchCustPOSInv()
            : base("SearchCustPOSInv", "Αναζήτηση Πελάτη", "ΑΝΑΖΗΤΗΣΗ ΠΕΛΑΤΗ", "Παρακαλώ Επιλέξτε ένα Πελάτη..!!", 900)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // The caller-ID number Retail hands over fills the search box once, so the calling
            // customer is what the list shows; a later opening starts with an empty box.
            txtSearch.Text = Retail.NumberTelephone;
            Retail.NumberTelephone = "";
            base.OnLoad(e);
        }

        protected override string Sql =>
            "SELECT Επώνυμο, Όνομα, ΑΦΜ, Επάγγελμα, Διεύθυνση, ΔΟΥ, ΓΕΜΗ, Τηλέφωνο, Όροφος, Κουδούνι, Υπόλοιπο " +
            "FROM tbl_customers WHERE Επώνυμο LIKE @keywords OR Όνομα LIKE @keywords OR ΑΦΜ LIKE @keywords" +
            " OR Τηλέφωνο LIKE @keywords OR Κινητό LIKE @keywords ORDER BY Επώνυμο";

        protected override void Take(DataGridViewRow row)
        {
            EPWNYMO = row.Cells["Επώνυμο"].Value.ToString();
            ONOMA = row.Cells["Όνομα"].Value.ToString();
            AFM = row.Cells["ΑΦΜ"].Value.ToString();
            EPAGGELMA = row.Cells["Επάγγελμα"].Value.ToString();
            DIEYTHINSI = row.Cells["Διεύθυνση"].Value.ToString();
            DIEYTHINSIYPOK = BranchAddress(AFM);
            DOY = row.Cells["ΔΟΥ"].Value.ToString();
            GEMH = row.Cells["ΓΕΜΗ"].Value.ToString();
            TILEFWNO = row.Cells["Τηλέφωνο"].Value.ToString();
            OROFOS = row.Cells["Όροφος"].Value.ToString();
            KOUDOUNI = row.Cells["Κουδούνι"].Value.ToString();
            PROIGYPOL = row.Cells["Υπόλοιπο"].Value.ToString();
        }

        /// <summary>
        /// The branch address is the customer's first branch in tbl_Ypokatasthmata, or empty when
        /// the customer has none.
        /// </summary>
        private string BranchAddress(string afm)
        {
            string address = "";
            SqlConnection conn = new SqlConnection(myconnstrng);
            try
            {
                string sql = "SELECT TOP 1 Διεύθυνση FROM tbl_Ypokatasthmata WHERE ΑΦΜ = @afm ORDER BY id";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@afm", afm);
                conn.Open();
                object value = cmd.ExecuteScalar();
                if (value != null)
                {
                    address = value.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }
            return address;
        }
    }
}
