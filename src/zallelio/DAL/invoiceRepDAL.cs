using System;
using System.Windows.Forms;
using zallelio.BLL;
using System.Configuration;
using System.Data.SqlClient;

namespace zallelio.DAL
{
    /// <summary>
    /// Writes the header rows of issued documents to tbl_invoiceRep. Like subCategoriesDAL, the
    /// method opens its own connection, shows an exception in a message box and returns false.
    /// </summary>
    class invoiceRepDAL
    {
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        /// <summary>
        /// Returns true only when the server reports at least one inserted row. Αριθμός is the
        /// table's identity key and is not supplied.
        /// </summary>
        public bool Insert(invoiceRepBLL p)
        {
            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);

            try
            {
                string sql = "INSERT INTO tbl_invoiceRep (Αριθμός_Παραστατικού, Σειρά, Επωνυμία_Πελάτη, ΑΦΜ, Διεύθυνση, Τύπος_Παραστατικού," +
                    " Καθαρή_Αξία, Ποσό_ΦΠΑ, Σύνολο, Ποσότητα, Ημερομηνία_Συναλλαγής, ΧΕΙΡΙΣΤΗΣ)" +
                    " VALUES (@Αριθμός_Παραστατικού, @Σειρά, @Επωνυμία_Πελάτη, @ΑΦΜ, @Διεύθυνση, @Τύπος_Παραστατικού," +
                    " @Καθαρή_Αξία, @Ποσό_ΦΠΑ, @Σύνολο, @Ποσότητα, @Ημερομηνία_Συναλλαγής, @ΧΕΙΡΙΣΤΗΣ)";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Αριθμός_Παραστατικού", p.Αριθμός_Παραστατικού);
                cmd.Parameters.AddWithValue("@Σειρά", p.Σειρά);
                cmd.Parameters.AddWithValue("@Επωνυμία_Πελάτη", p.Επωνυμία_Πελάτη);
                cmd.Parameters.AddWithValue("@ΑΦΜ", p.ΑΦΜ);
                cmd.Parameters.AddWithValue("@Διεύθυνση", p.Διεύθυνση);
                cmd.Parameters.AddWithValue("@Τύπος_Παραστατικού", p.Τύπος_Παραστατικού);
                cmd.Parameters.AddWithValue("@Καθαρή_Αξία", p.Καθαρή_Αξία);
                cmd.Parameters.AddWithValue("@Ποσό_ΦΠΑ", p.Ποσό_ΦΠΑ);
                cmd.Parameters.AddWithValue("@Σύνολο", p.Σύνολο);
                cmd.Parameters.AddWithValue("@Ποσότητα", p.Ποσότητα);
                cmd.Parameters.AddWithValue("@Ημερομηνία_Συναλλαγής", p.Ημερομηνία_Συναλλαγής);
                cmd.Parameters.AddWithValue("@ΧΕΙΡΙΣΤΗΣ", p.ΧΕΙΡΙΣΤΗΣ);

                conn.Open();

                int rows = cmd.ExecuteNonQuery();

                if (rows > 0)
                {
                    isSuccess = true;
                }
                else
                {
                    isSuccess = false;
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

            return isSuccess;
        }
    }
}
