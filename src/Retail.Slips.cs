/*
 * Drives a sales form's coloured tile list, product lookup, line removal, exit and slip printing.
 * A code typed into textBox16 or a barcode typed into txtBarcode is looked up through pDAL to fill
 * the entry boxes, and each of these handlers empties the other code box. Button3_Click takes the
 * selected lines off dataGridView1 and the current line's amount off the subtotal.
 * PictureBox3_Click clears the order state, may delete temporary order rows, and closes the form.
 * pd_PrintPage and pd_PrintTameio draw the same slip from form labels and a grid: the first prints
 * only marked lines and 13.00-rate lines from dataGridView3, the second prints every line of
 * dataGridView1.
 */
using zallelio.BLL;
using zallelio.DAL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        #region NEW

        /// <summary>
        /// Builds one tile: the title becomes the item text, the description becomes its second
        /// column (SubItems[1]), and the colour goes into Tag. ListView1_DrawItem reads both back,
        /// so every item in listView1 needs a description subitem and a Color in Tag, or drawing it
        /// fails on the index or on the cast.
        /// </summary>
        private void AddTile(string title, string description, Color color)
        {
            var item = new ListViewItem(title);
            item.SubItems.Add(description);
            item.Tag = color;
            listView1.Items.Add(item);
        }

        /// <summary>
        /// Paints each item itself as a coloured tile. The whole bounds are filled with the item's
        /// Tag colour, the title is centred in white on the top line, and the description is
        /// centred in a band that starts 50 pixels lower and is 50 pixels high. Example: for bounds
        /// with Top 100, the title is drawn from y 100 and the description inside y 150 to 200.
        /// </summary>
        private void ListView1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // The index is checked against the current item count, so a draw request for an index
            // outside the list paints nothing.
            if (e.ItemIndex >= 0 && e.ItemIndex < listView1.Items.Count)
            {
                var item = listView1.Items[e.ItemIndex];
                // Unboxing Tag to Color throws if Tag is null or holds any other type; AddTile and
                // the selection handler both store a Color there.
                var color = (Color)item.Tag;

                e.Graphics.FillRectangle(new SolidBrush(color), e.Bounds);
                TextRenderer.DrawText(e.Graphics, item.Text, listView1.Font, e.Bounds, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine);

                // The description band starts 50 pixels below the tile top whatever the font size,
                // so the tile height must leave room for it.
                var subTextRect = new Rectangle(e.Bounds.Left, e.Bounds.Top + 50, e.Bounds.Width, 50);
                TextRenderer.DrawText(e.Graphics, item.SubItems[1].Text, listView1.Font, subTextRect, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>
        /// Recolours the first selected item light blue by replacing its Tag. The old colour is not
        /// kept anywhere, so the item stays light blue after it is deselected. When several items
        /// are selected, only SelectedItems[0] changes.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                var selectedItem = listView1.SelectedItems[0];
                selectedItem.Tag = Color.LightBlue;
            }
        }

        #endregion NEW

        #region Newbutton

        /// <summary>
        /// Closes the form after resetting the order state. The labels and Orders.Telephone are
        /// cleared first. Then, only when the phone label holds the word Τηλέφωνο or is empty, rows
        /// of the temporary order table whose phone column equals that label text are deleted. The
        /// form closes whether the delete ran, was skipped or failed.
        /// </summary>
        private void PictureBox3_Click(object sender, EventArgs e)
        {
            lblME.Text = "";
            label48.Text = String.Empty;
            label32.Text = "";
            // A reopened order ends here as saving it does, so the next sale does not load it.
            Orders.Telephone = "";
            if (label22.Text == "Τηλέφωνο" || (label22.Text == ""))
            {
                SqlConnection conn = new SqlConnection(myconnstrng);
                // At this point the value can only be "Τηλέφωνο" or "". Example: with the label
                // showing Τηλέφωνο, only rows whose phone column is exactly Τηλέφωνο are deleted,
                // and rows stored under real numbers are left alone.
                var phoneDatasource = label22.Text;

                DataTable dtablephone = new DataTable();

                try
                {
                    conn.Open();
                    // The phone value is passed as a parameter rather than joined into the SQL
                    // text.
                    string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@phone";
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@phone", phoneDatasource);
                    // Fill runs the DELETE through the adapter. A DELETE returns no result set, so
                    // dtablephone stays empty; the effect that matters is the rows removed in the
                    // database.
                    SqlDataAdapter adp2 = new SqlDataAdapter(cmd);
                    adp2.Fill(dtablephone);
                }
                catch (Exception ex)
                {
                    // Any connection or command error is shown to the user and then swallowed, so
                    // execution still reaches this.Close() below.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs on success and on failure alike, so the connection is closed before the
                    // form closes.
                    conn.Close();
                }
            }
            this.Close();
        }

        #region NEW

        /// <summary>
        /// Looks up a product by the code typed in textBox16 through pDAL.GetProductForReceipt and
        /// fills the entry boxes from it; an empty box clears them instead. Setting txtBarcode.Text
        /// and textBox16.Text raises their TextChanged events. If TxtBarcode_TextChanged handles
        /// txtBarcode, this handler and that one therefore call each other before this one
        /// finishes.
        /// </summary>
        private void TextBox16_TextChanged(object sender, EventArgs e)
        {
            // Focus moves to txtBarcode on every change, so after the first character any further
            // typing lands in txtBarcode rather than textBox16.
            txtBarcode.Focus();
            string input = textBox16.Text;
            if (input == "")
            {
                // Empty input clears the entry boxes and comboBox1 but leaves comboBox3 as it was.
                txtBarcode.Text = "";
                txtProductName.Text = "";
                txtPrice.Text = "";
                txtTaxRate.Text = "";
                txtQuantity.Text = "";
                comboBox1.Text = "";
            }
            else
            {
                ProductsBLL product = pDAL.GetProductForReceipt(input);
                // Trace, with both handlers wired to their boxes, for input "X" whose product has
                // barcode "B". This assignment runs TxtBarcode_TextChanged, which looks up "B",
                // fills the boxes and empties textBox16. That re-enters this handler with "",
                // which clears txtBarcode and the boxes. Back here, the lines below refill the
                // boxes from the first lookup, and the final assignment finds txtBarcode already
                // empty, so no event is raised. The result is this product shown with both code
                // boxes empty.
                txtBarcode.Text = product.Barcode;
                txtProductName.Text = product.Περιγραφή;
                txtPrice.Text = product.Τιμή.ToString();
                txtTaxRate.Text = product.Ποσοστό_ΦΠΑ.ToString();
                comboBox3.Text = product.Τμήμα.ToString();
                txtQuantity.Text = product.Ποσότητα.ToString();
                comboBox1.Text = product.Μον_Μέτρησης;
                txtBarcode.Text = "";
            }
        }

        #endregion NEW

        #region NEW

        /// <summary>
        /// Looks up a product by barcode through pDAL.GetProductForReceipt2 and fills the name,
        /// price, tax rate, department and quantity boxes. An empty barcode clears only four of
        /// those boxes and leaves comboBox1 and comboBox3 as they were. Emptying textBox16 at the
        /// end leaves at most one of the two code boxes holding text.
        /// </summary>
        private void TxtBarcode_TextChanged(object sender, EventArgs e)
        {
            string input = txtBarcode.Text;
            if (input == "")
            {
                txtProductName.Text = "";
                txtPrice.Text = "";
                txtTaxRate.Text = "";
                txtQuantity.Text = "";
            }
            else
            {
                ProductsBLL product = pDAL.GetProductForReceipt2(input);
                txtProductName.Text = product.Περιγραφή;
                txtPrice.Text = product.Τιμή.ToString();
                txtTaxRate.Text = product.Ποσοστό_ΦΠΑ.ToString();
                comboBox3.Text = product.Τμήμα.ToString();
                txtQuantity.Text = product.Ποσότητα.ToString();
                comboBox1.Text = product.Μον_Μέτρησης;
                textBox16.Text = "";
            }
        }

        #endregion NEW

        #endregion Newbutton

        #region Newbutton

        /// <summary>
        /// Removes the selected grid rows and takes the current row's price times quantity off the
        /// subtotal. With no current row, the null-conditional reads give null, Convert.ToDecimal
        /// turns null into 0, and the subtotal stays the same. txtSubtotal must hold a number that
        /// decimal.Parse accepts under the current culture, or the click throws before any row is
        /// removed.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // The amount removed is the price and quantity of the selected line, whatever the
            // entry boxes hold. Example: price 2.50 × quantity 3 = 7.50, so a subtotal of 20.00
            // becomes 12.50.
            decimal price = Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[1].Value);
            decimal qty = Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[4].Value);
            decimal total = (price * qty);
            decimal subtotalamt = decimal.Parse(txtSubtotal.Text);
            subtotalamt -= total;

            // The subtotal is computed once, before the loop. Every pass therefore writes the same
            // value and resets the entry boxes to the same defaults: price 0.00, tax 24.00,
            // quantity 1 and discount 0. With no selected rows the loop body never runs, and
            // neither the subtotal box nor the entry boxes change.
            foreach (DataGridViewRow rw in dataGridView1.SelectedRows)
            {
                dataGridView1.Rows.RemoveAt(rw.Index);
                dataGridView1.DataSource = dataGridView;

                txtSubtotal.Text = subtotalamt.ToString();
                textBox16.Text = "";
                txtProductName.Text = "";
                txtPrice.Text = "0.00";
                txtTaxRate.Text = "24.00";
                txtQuantity.Text = "1";
                txtDiscount.Clear();
                txtDiscount.Text = "0";
            }
        }

        #endregion Newbutton

        #region Newbutton. Print Document

        #region PrintbyPack

        /// <summary>
        /// Draws the whole slip onto one page. yPoint stays 10 and every line after the first is
        /// drawn at yPoint + offset, so each increase of offset is the gap before the next line.
        /// HasMorePages is never set, so anything past the bottom of the page is not printed.
        /// Labels supply the order number, clerk, customer details, comment and time, and txtTotal
        /// and label18 supply the totals.
        /// </summary>
        public void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            var graphics = ev.Graphics;
            Font systemFont = new Font("Courier New", 12);
            // The height of Courier New 12 is the step used after item lines, even those drawn in
            // Arial 10 or 9. Example: if GetHeight returns 18.6, the int cast makes the step 18,
            // plus the extra 5 or 1 where it is added.
            float systemFontHeight = systemFont.GetHeight();

            var xPoint = 10;
            var yPoint = 10;
            var offset = 40;

            graphics.DrawString(" * ΠΑΡΑΓΓΕΛΙΑ *", new Font("Courier New", 18, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint);
            offset += 8; //Gap between lines
            graphics.DrawString(" #  " + label17.Text + "  #", new Font("Courier New", 18, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 10; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 7; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines

            graphics.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text, new Font("Arial", 7f, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 16; //Gap between lines
            graphics.DrawString("Επωνυμία: " + button18.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Διεύθ.: " + label21.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Τηλέφωνο: " + label22.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Όροφος: " + label53.Text, new Font("Arial", 9f,
             FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Κουδούνι: " + label54.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Διανομέας: " + label64.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines
            string underline = "Στοιχεία Eιδών :".PadRight(19);
            graphics.DrawString(underline, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 8; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + (int)systemFontHeight + 5; //Gap between lines

            // The loop stops one short of Rows.Count, so the grid's last row is never printed.
            // Cells 0, 1, 2 and 4 of every other row must be non-null, or ToString throws.
            int NoOfRows = dataGridView3.Rows.Count;

            for (int i = 0; i < NoOfRows - 1; i++)
            {
                var quantity = dataGridView3.Rows[i].Cells[4].Value.ToString();
                var price = dataGridView3.Rows[i].Cells[1].Value.ToString();
                var product = dataGridView3.Rows[i].Cells[0].Value.ToString();
                var taxrate = dataGridView3.Rows[i].Cells[2].Value.ToString();

                // These marked rows print as a single red Courier line without the quantity and
                // price line, and advance by the font height plus 5.
                if (product.Contains("  -"))
                {
                    // Lines containing "  -" are printed cut to at most 24 characters.
                    var discrip = product.Substring(0, Math.Min(24, product.Length));
                    graphics.DrawString(discrip, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Red), xPoint, yPoint + offset);
                    offset = offset + (int)systemFontHeight + 5; //Gap between lines
                }
                else
                {
                    // Only rows whose tax cell text is exactly "13.00" are printed here; any other
                    // rate, such as "24.00", prints nothing and leaves offset unchanged. The match
                    // is on text, so a cell showing "13" or "13.0" is skipped as well.
                    if (dataGridView3.Rows[i].Cells[2].Value.ToString() != "13.00")
                    {
                    }
                    else
                    {
                        // Each printed row takes two lines: the name in Arial 10, then quantity,
                        // price and tax in italic Arial 9, for example "* Ποσ/τα: 2  x  Τιμή: 3.50
                        // |  ΦΠΑ: 13.00%".
                        graphics.DrawString(product, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Red), xPoint, yPoint + offset);

                        offset = offset + (int)systemFontHeight; //Gap between lines
                        graphics.DrawString(
                            "* Ποσ/τα: " + quantity + "  x  " +
                            "Τιμή: " + price + "  |  " +
                            "ΦΠΑ: " + taxrate + "%", new Font("Arial", 9, FontStyle.Italic), new SolidBrush(Color.Red), xPoint, yPoint + offset);
                        offset = offset + (int)systemFontHeight + 1; //Gap between lines
                    }
                }
            }

            /////ΣΥΝΟΛΑ/////////////////////////////////////////////////////////////////////////
            offset = offset + 20; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 20; //Gap between lines
            // The label is already longer than 9 characters, so PadRight(9) adds nothing. The
            // {0:c} format is applied to a string, and a string ignores numeric format specifiers,
            // so txtTotal's text prints as it is with " €" after it: "12.50" prints as "12.50 €".
            graphics.DrawString("             Σύνολο : ".PadRight(9) + string.Format("{0:c}", txtTotal.Text + " €"), new Font("Century Gothic", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 20; //Gap between lines
            graphics.DrawString("------------------------------------", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 18; //Gap between lines
            // The total quantity is printed as label18 shows it, with no formatting or
            // recalculation.
            graphics.DrawString("Συνολική Ποσότητα: " + label18.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 16; //Gap between lines
            graphics.DrawString("------------------------------------", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("                                    ", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines

            graphics.DrawString("Αριθμός Απόδειξης : " + label17.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("ΣΧΟΛΙΑ: " + label56.Text, new Font("Arial", 8, FontStyle.Regular), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines

            graphics.DrawString(label8.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Ώρα : " + label7.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("                                    ", systemFont, new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines
            graphics.DrawString("ΠΑΡΑΔΕΙΓΜΑ POS - * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ!! *", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
        }

        #endregion PrintbyPack

        #region Tameio

        /// <summary>
        /// Builds the same slip as pd_PrintPage line for line, but reads dataGridView1 and prints
        /// every item row rather than only those at the 13.00 rate. To keep the two slips alike,
        /// any layout change has to be made in both handlers.
        /// </summary>
        public void pd_PrintTameio(object sender, PrintPageEventArgs ev)
        {
            var graphics = ev.Graphics;
            Font systemFont = new Font("Courier New", 12);
            float systemFontHeight = systemFont.GetHeight();

            var xPoint = 10;
            var yPoint = 10;
            var offset = 40;

            graphics.DrawString(" * ΠΑΡΑΓΓΕΛΙΑ *", new Font("Courier New", 18, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint);
            offset += 8; //Gap between lines
            graphics.DrawString(" #  " + label17.Text + "  #", new Font("Courier New", 18, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 10; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 7; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines

            graphics.DrawString("ΧEΙΡΙΣΤΗΣ: " + lblClerk.Text, new Font("Arial", 7f, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 16; //Gap between lines
            graphics.DrawString("Επωνυμία: " + button18.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Διεύθ.: " + label21.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Τηλέφωνο: " + label22.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Όροφος: " + label53.Text, new Font("Arial", 9f,
             FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Κουδούνι: " + label54.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("Διανομέας: " + label64.Text, new Font("Arial", 9f,
              FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 15; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines
            string underline = "Στοιχεία Eιδών :".PadRight(19);
            graphics.DrawString(underline, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 8; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + (int)systemFontHeight + 5; //Gap between lines

            // The last row is skipped here too. These rows come from the sale grid that
            // Button3_Click removes lines from, so the slip reflects any removals made before
            // printing.
            int NoOfRows = dataGridView1.Rows.Count;

            for (int i = 0; i < NoOfRows - 1; i++)
            {
                var quantity = dataGridView1.Rows[i].Cells[4].Value.ToString();
                var price = dataGridView1.Rows[i].Cells[1].Value.ToString();
                var product = dataGridView1.Rows[i].Cells[0].Value.ToString();
                var taxrate = dataGridView1.Rows[i].Cells[2].Value.ToString();

                // Here every row without the marker is printed with its quantity, price and tax
                // line, whatever its tax rate.
                if (product.Contains("  -"))
                {
                    var discrip = product.Substring(0, Math.Min(24, product.Length));
                    graphics.DrawString(discrip, new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Red), xPoint, yPoint + offset);
                    offset = offset + (int)systemFontHeight + 5; //Gap between lines
                }
                else
                {
                    graphics.DrawString(product, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Red), xPoint, yPoint + offset);
                    offset = offset + (int)systemFontHeight; //Gap between lines
                    graphics.DrawString(
                        "* Ποσ/τα: " + quantity + "  x  " +
                        "Τιμή: " + price + "  |  " +
                        "ΦΠΑ: " + taxrate + "%", new Font("Arial", 9, FontStyle.Italic), new SolidBrush(Color.Red), xPoint, yPoint + offset);
                    offset = offset + (int)systemFontHeight + 1; //Gap between lines
                }
            }

            /////ΣΥΝΟΛΑ/////////////////////////////////////////////////////////////////////////
            offset = offset + 20; //Gap between lines
            graphics.DrawString("____________________________________", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 20; //Gap between lines
            // Same total formatting as in pd_PrintPage: txtTotal's text followed by " €", with the
            // padding and the currency format having no effect.
            graphics.DrawString("             Σύνολο : ".PadRight(9) + string.Format("{0:c}", txtTotal.Text + " €"), new Font("Century Gothic", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 20; //Gap between lines
            graphics.DrawString("------------------------------------", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 18; //Gap between lines
            graphics.DrawString("Συνολική Ποσότητα: " + label18.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 16; //Gap between lines
            graphics.DrawString("------------------------------------", new Font("Courier New", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("                                    ", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines
            graphics.DrawString("Αριθμός Απόδειξης : " + label17.Text, new Font("Arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("                                   ", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("ΣΧΟΛΙΑ: " + label56.Text, new Font("Arial", 8, FontStyle.Regular), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines

            graphics.DrawString(label8.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 15; //Gap between lines
            graphics.DrawString("Ώρα : " + label7.Text, new Font("Arial", 10, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);

            offset = offset + 12; //Gap between lines
            graphics.DrawString("                                    ", systemFont, new SolidBrush(Color.Black), xPoint, yPoint + offset);
            offset = offset + 12; //Gap between lines
            graphics.DrawString("ΠΑΡΑΔΕΙΓΜΑ POS - * ΣΑΣ ΕΥΧΑΡΙΣΤΟΥΜΕ!! *", new Font("Courier New", 12, FontStyle.Bold), new SolidBrush(Color.Black), xPoint, yPoint + offset);
        }

        #endregion Tameio

        #endregion Newbutton. Print Document
    }
}
