/*
 * Polls serial port 3 on a timer and puts a ten-or-more-character value from the received text on
 * zeroitGlassButton2. Clicking that button stores the value in Retail.NumberTelephone and opens a
 * SearchCustPOSInv dialog. After OK, the chosen customer's fields go into labels, and the latest
 * tbl_DeliveryRep total and date for that customer's phone are looked up. The rest keeps
 * dataGridView2 and vScrollBar1 scrolled together, opens a demotreeviewdatagrid window and
 * disposes components.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        private void timer8_Tick(object sender, EventArgs e)
        {
            // Both branches run the same read-and-parse steps, so the label45 text check does not
            // change the outcome.
            if (this.label45.Text == "         Delivery")
            {
                try
                {
                    if (this.serialPort3.IsOpen)
                    {
                        // The value is read from txtReceive, so the read here must fill it before
                        // the parse below.
                        this.ReadfromSerialPort3();
                        string str = "";
                        try
                        {
                            // Reads the sixth line and drops its first five characters:
                            // "ABCDE0123456789" gives "0123456789", which is 10 long and is shown.
                            // Fewer than six lines makes Lines[5] throw. No lines leaves str
                            // empty, and Substring(5) throws. The inner catch silently swallows
                            // both.
                            if (this.txtReceive.Lines.Length != 0)
                                str = this.txtReceive.Lines[5];
                            str = str.Substring(5);
                            if (str.Length >= 10)
                            {
                                this.lblphonenumber.Text = str.ToString();
                                this.zeroitGlassButton2.Text = this.lblphonenumber.Text;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only failures from IsOpen or ReadfromSerialPort3 reach this message, because
                    // parse errors are caught inside.
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                try
                {
                    if (this.serialPort3.IsOpen)
                    {
                        this.ReadfromSerialPort3();
                        string str3 = "";
                        try
                        {
                            if (this.txtReceive.Lines.Length != 0)
                                str3 = this.txtReceive.Lines[5];
                            str3 = str3.Substring(5);
                            if (str3.Length >= 10)
                            {
                                this.lblphonenumber.Text = str3.ToString();
                                this.zeroitGlassButton2.Text = this.lblphonenumber.Text;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void zeroitGlassButton2_Click(object sender, EventArgs e)
        {
            // The value is kept in the static field before the button text is reset two lines
            // down, which would otherwise lose it.
            Retail.NumberTelephone = this.zeroitGlassButton2.Text;
            SearchCustPOSInv searchCustPosInv = new SearchCustPOSInv();
            // The button goes back to "CallerID" whatever the dialog result, so a cancel also
            // clears the shown number.
            this.zeroitGlassButton2.Text = "CallerID";
            if (searchCustPosInv.ShowDialog() != DialogResult.OK)
                return;
            this.button18.Text = searchCustPosInv.EPWNYMO;
            this.label21.Text = searchCustPosInv.DIEYTHINSI;
            this.label22.Text = searchCustPosInv.TILEFWNO;
            this.label53.Text = searchCustPosInv.OROFOS;
            this.label54.Text = searchCustPosInv.KOUDOUNI;
            this.label57.Visible = true;
            this.label58.Visible = true;
            this.label59.Visible = true;
            this.label60.Visible = true;
            // The lookup is keyed on label22, which was just set from the dialog's TILEFWNO value.
            SqlConnection sqlConnection = new SqlConnection(this.myconnstrng);
            string text = this.label22.Text;
            DataTable dataTable = new DataTable();
            try
            {
                sqlConnection.Open();
                string cmdText = "SELECT TOP 1 Σύνολο, Ημερομηνία FROM Nemesis_system.dbo.tbl_DeliveryRep WHERE Τηλέφωνο_Πελάτη = @phone ORDER BY Αριθμός DESC";
                SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
                // A parameter keeps the label text out of the SQL string, and a null reference is
                // sent as DBNull.
                sqlCommand.Parameters.AddWithValue("@phone", (object)text ?? DBNull.Value);
                new SqlDataAdapter(sqlCommand).Fill(dataTable);
                // TOP 1 with ORDER BY Αριθμός DESC yields at most one row, the highest-numbered
                // one, so the loop sets the labels once or not at all.
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                // With no rows, label57 and label58 stay empty rather than keep the previous
                // customer's order.
                this.label57.Text = "";
                this.label58.Text = "";
                while (sqlDataReader.Read())
                {
                    this.label57.Text = sqlDataReader["Ημερομηνία"].ToString();
                    this.label58.Text = sqlDataReader["Σύνολο"].ToString() + " €";
                }
                sqlDataReader.Close();
            }
            catch (Exception ex)
            {
                // Any open, query or read error is shown, and the labels keep whatever they held
                // at that point.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is always closed.
                sqlConnection.Close();
            }
        }

        private void txtReceive_TextChanged(object sender, EventArgs e)
        {
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void timer7_Tick(object sender, EventArgs e)
        {
        }

        private void dataGridView2_Scroll(object sender, ScrollEventArgs e)
        {
            // Horizontal scrolls are ignored. Setting Value outside the scroll bar's
            // Minimum..Maximum throws ArgumentOutOfRangeException.
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                this.vScrollBar1.Value = e.NewValue;
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // This is the reverse of the grid handler, and together the two keep the grid's top
            // row and the bar's position equal.
            this.dataGridView2.FirstDisplayedScrollingRowIndex = e.NewValue;
        }

        private void button39_Click_1(object sender, EventArgs e)
        {
            // Each click opens a new non-modal window.
            new demotreeviewdatagrid().Show();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void listView1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void label30_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only when disposing is true, while the base dispose runs in
            // both cases.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
