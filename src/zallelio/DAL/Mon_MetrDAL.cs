using System;
using System.Windows.Forms;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace zallelio.DAL
{
    /// <summary>
    /// The units of measure of tbl_Mon_Metr, listed by the unit boxes of the retail and invoicing
    /// screens (DisplayMember and ValueMember Περιγραφή). Like subCategoriesDAL, an exception is
    /// shown in a message box and the table comes back empty.
    /// </summary>
    class Mon_MetrDAL
    {
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        public DataTable Select()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {
                string sql = "SELECT * FROM tbl_Mon_Metr";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                conn.Open();
                sda.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }

            return dt;
        }
    }
}
