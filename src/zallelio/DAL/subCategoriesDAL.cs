/*
 * Reads and writes rows of tbl_subCategories, and looks up or adjusts rows of tbl_products, in SQL
 * Server through ADO.NET. Each method that runs SQL opens its own SqlConnection from myconnstrng,
 * runs one parameterized command, and closes the connection in a finally block, so no connection
 * is held between calls. Most failures are shown to the user in a MessageBox and become a false
 * result, a DataTable as it stood, or a ProductsBLL left at its defaults or partly filled;
 * GetProductQty instead rethrows. Stock changes go through GetProductQty and then UpdateQuantity:
 * IncreaseProduct and DecreaseProduct read the stored Ποσότητα, add or subtract the amount, and
 * write the absolute result back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using zallelio.BLL;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;

namespace zallelio.DAL
{
    class subCategoriesDAL
    {
        /// <summary>
        /// Read from the application configuration entry named "connstrng" when the instance is
        /// built; if that entry is absent, the indexer yields null and constructing the class
        /// throws before any method runs.
        /// </summary>
        public string myconnstrng = ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;

        /// <summary>
        /// Returns every column of every tbl_subCategories row. If opening or filling fails, the
        /// error is shown and the table is returned as it stands, so a caller sees the same empty
        /// table for a failure as for an empty table in the database.
        /// </summary>
        public DataTable Select()
        {
            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {
                string sql = "SELECT * FROM tbl_subCategories";
                SqlCommand cmd = new SqlCommand(sql, conn);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                conn.Open();
                sda.Fill(dt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message );
            }
            finally
            {

                // Close does nothing on a connection that never opened, so this finally block
                // needs no check for the case where Open threw.
                conn.Close();
            }

            return dt;
        }

        /// <summary>
        /// Adds one tbl_subCategories row from the properties of p and returns true when the
        /// database reports at least one affected row. Any exception is shown in a MessageBox and
        /// the method returns false.
        /// </summary>
        public bool Insert(subCategoriesBLL p)
        {
            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);

            try
            {

                // The column list and the VALUES list pair up by position, and each placeholder is
                // filled by name below. Αριθμός is not listed, so its value comes from the table
                // definition; it is the key that Update and Delete later match on.
                string sql = "INSERT INTO tbl_subCategories (Barcode, Κωδικός_Προιόντος, Περιγραφή, Κατηγορία, id_Κατηγορίας, Ομάδα_Τροποποιητών, Πληροφορίες," +
                    "Προμηθευτής,Τιμή, Τιμή_Τιμολ, Ποσοστό_ΦΠΑ, Τμήμα, Μον_Μέτρησης, Stock, Ποσότητα, Ημερομηνία_Πρόσθεσης, Προστέθηκε_Από)" +
                     "VALUES (@Barcode, @Κωδικός_Προιόντος, @Περιγραφή, @Κατηγορία,@id_Κατηγορίας, @Ομάδα_Τροποποιητών," +
                     " @Πληροφορίες, @Προμηθευτής,@Τιμή, @Τιμή_Τιμολ, @Ποσοστό_ΦΠΑ, @Τμήμα ,@Μον_Μέτρησης, @Stock,@Ποσότητα," +
                     "@Ημερομηνία_Πρόσθεσης, @Προστέθηκε_Από)";

                SqlCommand cmd = new SqlCommand(sql, conn);
                // AddWithValue infers each SQL type from the runtime type of the property. A
                // property holding null, rather than DBNull.Value, is treated by SqlClient as a
                // parameter that was not supplied, and the command then fails into the catch
                // below; GetProductIDFromName maps null to DBNull.Value instead.
                cmd.Parameters.AddWithValue("@Barcode", p.Barcode);
                cmd.Parameters.AddWithValue("@Κωδικός_Προιόντος", p.Κωδικός_Προιόντος);
                cmd.Parameters.AddWithValue("@Περιγραφή", p.Περιγραφή);
                cmd.Parameters.AddWithValue("@Κατηγορία", p.Κατηγορία);
                cmd.Parameters.AddWithValue("@id_Κατηγορίας", p.id_Κατηγορίας);
                cmd.Parameters.AddWithValue("@Ομάδα_Τροποποιητών", p.Ομάδα_Τροποποιητών);
                cmd.Parameters.AddWithValue("@Πληροφορίες", p.Πληροφορίες);
                cmd.Parameters.AddWithValue("@Προμηθευτής", p.Προμηθευτής);
                cmd.Parameters.AddWithValue("@Τιμή", p.Τιμή);
                cmd.Parameters.AddWithValue("@Τιμή_Τιμολ", p.Τιμή_Τιμολ);
                cmd.Parameters.AddWithValue("@Ποσοστό_ΦΠΑ", p.Ποσοστό_ΦΠΑ);
                cmd.Parameters.AddWithValue("@Τμήμα", p.Τμήμα);
                cmd.Parameters.AddWithValue("@Μον_Μέτρησης", p.Μον_Μέτρησης);
                cmd.Parameters.AddWithValue("@Stock", p.Stock);
                cmd.Parameters.AddWithValue("@Ποσότητα", p.Ποσότητα);
                cmd.Parameters.AddWithValue("@Ημερομηνία_Πρόσθεσης", p.Ημερομηνία_Πρόσθεσης);
                cmd.Parameters.AddWithValue("@Προστέθηκε_Από", p.Προστέθηκε_Από);

                conn.Open();

                // ExecuteNonQuery returns the count of affected rows, which is 1 for a successful
                // single-row insert.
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

        /// <summary>
        /// Overwrites all seventeen data columns of the tbl_subCategories row whose Αριθμός equals
        /// p.Αριθμός. Every property of p is written, so a caller must fill all of them, not only
        /// the ones it changed.
        /// </summary>
        public bool Update(subCategoriesBLL p)
        {

            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);
            try
            {

                string sql = "UPDATE tbl_subCategories SET Barcode=@Barcode, Κωδικός_Προιόντος=@Κωδικός_Προιόντος, Περιγραφή=@Περιγραφή," +
                    " Κατηγορία=@Κατηγορία, id_Κατηγορίας=@id_Κατηγορίας, Ομάδα_Τροποποιητών=@Ομάδα_Τροποποιητών, Πληροφορίες=@Πληροφορίες, Προμηθευτής=@Προμηθευτής," +
                    " Τιμή=@Τιμή, Τιμή_Τιμολ=@Τιμή_Τιμολ, Ποσοστό_ΦΠΑ=@Ποσοστό_ΦΠΑ, Τμήμα=@Τμήμα, Μον_Μέτρησης=@Μον_Μέτρησης, Stock=@Stock, Ποσότητα=@Ποσότητα, " +
                    "Ημερομηνία_Πρόσθεσης=@Ημερομηνία_Πρόσθεσης, Προστέθηκε_Από=@Προστέθηκε_Από WHERE Αριθμός=@Αριθμός";

                SqlCommand cmd = new SqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("@Barcode", p.Barcode);
                cmd.Parameters.AddWithValue("@Κωδικός_Προιόντος", p.Κωδικός_Προιόντος);
                cmd.Parameters.AddWithValue("@Περιγραφή", p.Περιγραφή);
                cmd.Parameters.AddWithValue("@Κατηγορία", p.Κατηγορία);
                cmd.Parameters.AddWithValue("@id_Κατηγορίας", p.id_Κατηγορίας);
                cmd.Parameters.AddWithValue("@Ομάδα_Τροποποιητών", p.Ομάδα_Τροποποιητών);
                cmd.Parameters.AddWithValue("@Πληροφορίες", p.Πληροφορίες);
                cmd.Parameters.AddWithValue("@Προμηθευτής", p.Προμηθευτής);
                cmd.Parameters.AddWithValue("@Τιμή", p.Τιμή);
                cmd.Parameters.AddWithValue("@Τιμή_Τιμολ", p.Τιμή_Τιμολ);
                cmd.Parameters.AddWithValue("@Ποσοστό_ΦΠΑ", p.Ποσοστό_ΦΠΑ);
                cmd.Parameters.AddWithValue("@Τμήμα", p.Τμήμα);
                cmd.Parameters.AddWithValue("@Μον_Μέτρησης", p.Μον_Μέτρησης);
                cmd.Parameters.AddWithValue("@Stock", p.Stock);
                cmd.Parameters.AddWithValue("@Ποσότητα", p.Ποσότητα);
                cmd.Parameters.AddWithValue("@Ημερομηνία_Πρόσθεσης", p.Ημερομηνία_Πρόσθεσης);
                cmd.Parameters.AddWithValue("@Προστέθηκε_Από", p.Προστέθηκε_Από);
                // This value selects the row. An Αριθμός with no matching row updates 0 rows,
                // raises no error and makes the method return false.
                cmd.Parameters.AddWithValue("@Αριθμός", p.Αριθμός);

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

        /// <summary>
        /// Only p.Αριθμός is read from p; the other properties play no part in the delete. Returns
        /// false both when no row matched and when the command threw.
        /// </summary>
        public bool Delete(subCategoriesBLL p)
        {

            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);

            try
            {

                string sql = "DELETE FROM tbl_subCategories WHERE Αριθμός=@Αριθμός";

                SqlCommand cmd = new SqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("@Αριθμός", p.Αριθμός);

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

        /// <summary>
        /// Returns the tbl_subCategories rows where any of eight columns contains keywords as a
        /// substring. On error the message is shown and the table is returned as it stands.
        /// </summary>
        public DataTable Search(string keywords)
        {

            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                // The single @keywords pattern is tested against every column. SQL Server converts
                // numeric columns such as Αριθμός or Τιμή to text before LIKE, so a keywords value
                // of "12" matches an Αριθμός of 112 and also a Τιμή whose text contains 12.
                string sql = "SELECT * FROM tbl_subCategories WHERE Κωδικός_Προιόντος LIKE @keywords" +
                    " OR Αριθμός LIKE @keywords OR " +
                    "Περιγραφή LIKE @keywords OR Κατηγορία LIKE @keywords" +
                    " OR Τιμή LIKE @keywords OR Ποσοστό_ΦΠΑ LIKE @keywords OR Μον_Μέτρησης LIKE @keywords" +
                    " OR Πληροφορίες LIKE @keywords";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // The value is wrapped in % on both sides, so "abc" becomes "%abc%". An empty
                // keywords value gives "%%", which matches every row with a non-null value in any
                // of the columns. Any % or _ typed by the user is passed through and acts as a
                // wildcard.
                cmd.Parameters.AddWithValue("@keywords", "%" + keywords + "%");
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

        //Προϊόντα για Τιμολόγιο------------------

        public ProductsBLL GetProductForInvoice (string keyword)
        {
            // Searches tbl_products, not tbl_subCategories. With no matching row, the ProductsBLL
            // is returned with its default values, and callers get no other sign that nothing was
            // found.
            ProductsBLL p = new ProductsBLL();


            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                // Barcode, Τιμή and Περιγραφή are each tested against the same "%keyword%"
                // pattern, so a single keyword can match on any of the three.
                string sql = "SELECT Barcode, Περιγραφή, Τιμή, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Ποσότητα FROM tbl_products " +
                    "WHERE Barcode LIKE @keyword OR Τιμή LIKE @keyword" +
                    " OR Περιγραφή LIKE @keyword";

                // This SqlDataAdapter constructor builds its SelectCommand from the SQL text and
                // the connection, and the parameter is added to that SelectCommand.
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");

                conn.Open();
                sda.Fill(dt);


                // Only the first row is used. The query has no ORDER BY, so when several products
                // match, which one is returned is not fixed by the query.
                if(dt.Rows.Count >0)
                {
                    p.Barcode = dt.Rows[0]["Barcode"].ToString();
                    p.Περιγραφή = dt.Rows[0]["Περιγραφή"].ToString();
                    // Each decimal goes through ToString and then Decimal.Parse. A NULL column
                    // becomes an empty string, Parse throws FormatException, and the catch shows
                    // the message; p is then returned with Barcode and Περιγραφή already set but
                    // the later fields left at their defaults.
                    p.Τιμή = Decimal.Parse(dt.Rows[0]["Τιμή"].ToString());
                    p.Μον_Μέτρησης = dt.Rows[0]["Μον_Μέτρησης"].ToString();
                    p.Ποσότητα = Decimal.Parse(dt.Rows[0]["Ποσότητα"].ToString());
                    p.Ποσοστό_ΦΠΑ = Decimal.Parse(dt.Rows[0]["Ποσοστό_ΦΠΑ"].ToString());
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

            return p;
        }

        //Προϊόντα για Αποδείξεις-------------

        public ProductsBLL GetProductForReceipt (string keyword)
        {
            // Runs the same search as GetProductForInvoice and also copies Τμήμα into the result.
            // No match gives a default ProductsBLL; a NULL numeric column stops the copy partway,
            // as in GetProductForInvoice.
            ProductsBLL p = new ProductsBLL();

            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                string sql = "SELECT Barcode, Περιγραφή, Τιμή, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα FROM tbl_products" +
                    " WHERE Barcode LIKE @keyword OR Τιμή LIKE @keyword" +
                    " OR Περιγραφή LIKE @keyword";

                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");

                conn.Open();
                sda.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    p.Barcode = dt.Rows[0]["Barcode"].ToString();
                    p.Περιγραφή = dt.Rows[0]["Περιγραφή"].ToString();
                    p.Τιμή = Decimal.Parse(dt.Rows[0]["Τιμή"].ToString());
                    p.Μον_Μέτρησης = dt.Rows[0]["Μον_Μέτρησης"].ToString();
                    p.Ποσότητα = Decimal.Parse(dt.Rows[0]["Ποσότητα"].ToString());
                    p.Ποσοστό_ΦΠΑ = Decimal.Parse(dt.Rows[0]["Ποσοστό_ΦΠΑ"].ToString());
                    p.Τμήμα = dt.Rows[0]["Τμήμα"].ToString();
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

            return p;
        }

        public ProductsBLL GetProductForReceipt2(string keyword)
        {
            // Runs the same query and the same field mapping as GetProductForReceipt, with the
            // same no-match and error behaviour.
            ProductsBLL p = new ProductsBLL();

            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                string sql = "SELECT Barcode, Περιγραφή, Τιμή, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Τμήμα, Ποσότητα FROM tbl_products" +
                    " WHERE Barcode LIKE @keyword OR Τιμή LIKE @keyword" +
                    " OR Περιγραφή LIKE @keyword";

                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");

                conn.Open();
                sda.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    p.Barcode = dt.Rows[0]["Barcode"].ToString();
                    p.Περιγραφή = dt.Rows[0]["Περιγραφή"].ToString();
                    p.Τιμή = Decimal.Parse(dt.Rows[0]["Τιμή"].ToString());
                    p.Μον_Μέτρησης = dt.Rows[0]["Μον_Μέτρησης"].ToString();
                    p.Ποσότητα = Decimal.Parse(dt.Rows[0]["Ποσότητα"].ToString());
                    p.Ποσοστό_ΦΠΑ = Decimal.Parse(dt.Rows[0]["Ποσοστό_ΦΠΑ"].ToString());
                    p.Τμήμα = dt.Rows[0]["Τμήμα"].ToString();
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

            return p;
        }

        //Προϊόντα για Τιμολόγιο με βάση Μερική αναζήτηση---------

        public ProductsBLL GetProductForInvoice1(string keyword)
        {
            // Matches the keyword against Barcode only, as a substring. p.Barcode is not copied
            // from the row and keeps its default, so a caller must already hold the barcode it
            // searched for.
            ProductsBLL p = new ProductsBLL();


            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                string sql = "SELECT Barcode, Περιγραφή, Τιμή, Μον_Μέτρησης, Ποσοστό_ΦΠΑ, Ποσότητα FROM tbl_products" +
                    " WHERE Barcode LIKE @keyword";

                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddWithValue("@keyword", "%" + keyword + "%");

                conn.Open();
                sda.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    p.Περιγραφή = dt.Rows[0]["Περιγραφή"].ToString();
                    p.Τιμή = Decimal.Parse(dt.Rows[0]["Τιμή"].ToString());
                    p.Μον_Μέτρησης = dt.Rows[0]["Μον_Μέτρησης"].ToString();
                    p.Ποσότητα = Decimal.Parse(dt.Rows[0]["Ποσότητα"].ToString());
                    p.Ποσοστό_ΦΠΑ = Decimal.Parse(dt.Rows[0]["Ποσοστό_ΦΠΑ"].ToString());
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

            return p;
        }



        //Standard Function to get the product id from its name
        public ProductsBLL GetProductIDFromName(string Όνομα_Προιόντος)
        {
            // Looks up tbl_subCategories by exact equality on Περιγραφή and returns a ProductsBLL
            // in which only Αριθμός is set. When no row matches, Αριθμός keeps its default.
            ProductsBLL p = new ProductsBLL();

            SqlConnection conn = new SqlConnection(myconnstrng);
            DataTable dt = new DataTable();

            try
            {

                string sql = "SELECT Αριθμός FROM tbl_subCategories WHERE Περιγραφή=@Όνομα_Προιόντος";
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                // A null name is sent as DBNull.Value. Under the default ANSI_NULLS setting, "=
                // NULL" is never true, so a null name finds no row instead of failing on a missing
                // parameter.
                sda.SelectCommand.Parameters.AddWithValue("@Όνομα_Προιόντος", (object)Όνομα_Προιόντος ?? DBNull.Value);

                conn.Open();
                sda.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    // When several rows share this Περιγραφή, the first returned row supplies the
                    // id.
                    p.Αριθμός = int.Parse(dt.Rows[0]["Αριθμός"].ToString());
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

            return p;
        }
      

        //Standard Function to get Product Stock
        public decimal GetProductQty(int ProductID)
        {

            // Returns 0 when no row matches. A failed query is thrown to the caller, so that no
            // stock is written from a quantity that was never read.
            SqlConnection conn = new SqlConnection(myconnstrng);
            decimal Qty;
            // Starts at 0, which is the value returned when no product has that Αριθμός.
            Qty = 0;
            DataTable dt = new DataTable();

            try
            {

                string sql = "SELECT Ποσότητα FROM tbl_products WHERE Αριθμός = @Αριθμός";
                SqlCommand cmd = new SqlCommand(sql,conn);
                cmd.Parameters.AddWithValue("@Αριθμός", ProductID);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                conn.Open();
                sda.Fill(dt);

                //for each row found in the table we will set the item quantity
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read. A NULL Ποσότητα makes Decimal.Parse throw a
                    // FormatException, which passes through the catch below to the caller.
                    Qty = Decimal.Parse(dt.Rows[0]["Ποσότητα"].ToString());

                }
               
            }
            catch(Exception)
            {
                // A bare throw keeps the original stack trace; the finally block still closes the
                // connection before the exception leaves the method.
                throw;
            }
            finally
            {
                conn.Close();
            }

            //return our item stock
            return Qty;

        }

        //Standard function to Update product Quantity
        public bool UpdateQuantity(int ProductID, decimal Stock)
        {
            // Sets Ποσότητα to the given absolute value rather than adding to it. Returns true
            // only when a tbl_products row with that Αριθμός was updated.
            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);
            try
            {

                string sql = "UPDATE tbl_products SET Ποσότητα=@Ποσότητα WHERE Αριθμός=@Αριθμός";
                //create sql command
                SqlCommand cmd = new SqlCommand(sql, conn);
                //create sql parameters ana value for our parameters
                cmd.Parameters.AddWithValue("@Ποσότητα", Stock);
                // A ProductID with no matching row updates 0 rows and returns false without an
                // error.
                cmd.Parameters.AddWithValue("@Αριθμός", ProductID);
               //open database connection
                conn.Open();

                //create int variable to save our function 
                //created for our sql
                int rows = cmd.ExecuteNonQuery();

                //cheklarw sto int variable an exei τιμες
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
                // Failures are shown here rather than rethrown, so callers such as IncreaseProduct
                // and DecreaseProduct receive only false.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                conn.Close();
            }

            return isSuccess;
        }

        //Standard function to Increase Product Quantity
        public bool IncreaseProduct(int Κωδικός_Προιόντος, decimal Αυξημένη_Ποσότητα)
        {
            // The quantity is read and written as two separate round trips. Example: a stored 10
            // plus 2.5 writes 12.5. If the read fails, its message is shown and nothing is written.
            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);
            // When no product has that id, GetProductQty returns 0 and UpdateQuantity then matches
            // no row, so the method returns false. A failed write is shown inside UpdateQuantity
            // and also comes back here as false.
            try
            {
                //get or first or current quantity stock
                decimal CurrentQuantity = GetProductQty(Κωδικός_Προιόντος);

                //add the increase to our current quantity
                decimal NewQuantity = CurrentQuantity + Αυξημένη_Ποσότητα ;

                //call UpdateQuantity
                isSuccess = UpdateQuantity(Κωδικός_Προιόντος, NewQuantity);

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

        //Standard function to Decrease Product Quantity
        public bool DecreaseProduct(int ProductID, decimal Qty)
        {
            // Example: a stored 10 minus a Qty of 3 writes 7. There is no lower bound, so a
            // stored 2 minus 5 writes -3.
            bool isSuccess = false;

            SqlConnection conn = new SqlConnection(myconnstrng);
            // A read failure from GetProductQty is caught below and shown, and nothing is written.
            // A missing ProductID reads as 0 and then updates no row, so the result is false.
            try
            {
                //get or first or current quantity stock
                decimal CurrentQuantity = GetProductQty(ProductID);

                //Minus the stock by our current quantity
                decimal NewQuantity = CurrentQuantity - Qty;

                //call UpdateQuantity
                isSuccess = UpdateQuantity(ProductID, NewQuantity);

            }
            //συλληψη σφαλματων και μεταβλητη μυνημα καταστροφης ως ex
            //αναθεση της ιδιοτητας του μηνυματος ως εξαιρεση της συλληψης σφαλματων
            catch (Exception ex)
            {
                // Only the read can reach this catch, because UpdateQuantity handles its own
                // exceptions and returns false.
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
