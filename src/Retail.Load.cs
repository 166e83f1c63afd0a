/*
 * Runs the sale screen of the Retail form. On load it fills the designer's table adapters, hides
 * the helper controls, copies saved settings into labels, and opens up to three serial ports. It
 * also rebuilds the open order for the phone passed in from other forms: the order's tbl_TempPOS
 * lines are read into dataGridView1 and summed into the subtotal, total and quantity boxes.
 * TextChanged handlers rewrite money boxes to two decimals and derive the total from a percentage
 * or euro discount, the change due, and a cash/card split. Navigation buttons and cell clicks copy
 * one line into the edit boxes and leave its id in label40, which Button5_Click deletes by;
 * Button10_Click deletes every line stored under the phone in label22.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using zallelio.Setttings;
using QRCoder;
using MessageBox = System.Windows.Forms.MessageBox;

namespace zallelio.UI
{
    public partial class Retail : Form
    {
        // this handles the change in total (subtotal minus discount) and discount in euros.
        private void TxtDiscount_TextChanged(object sender, EventArgs e)
        {


            String strDte = txtDiscount.Text;
            // The value is checked before any total is written. A refused value (above 100, or not
            // a whole number such as "12.5" or a letter) sets the box back to 0, which re-enters
            // this handler and restores the total of the order without discount.
            if (txtDiscount.Text != "")
            {
                try
                {
                    int discount = Convert.ToInt32(txtDiscount.Text);
                    if (discount > 100)
                    {

                        MessageBox.Show("Bάλτε μια Έκπτωση μικρότερη του 100..!!", "Μη Έγκυρη Έκπτωση..", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDiscount.Text = "0";
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ΛΑΘΟΣ ΤΙΜΗ");
                    txtDiscount.Text = "0";
                    return;
                }
            }

            if (strDte == "")
            {
                txtDiscount.Clear();
            }
            else
            {

                // decimal.Parse throws on text that is no number, and nothing in this branch
                // catches it, so both boxes must hold numbers by the time a discount is typed.
                decimal subtotal = decimal.Parse(txtSubtotal.Text);
                decimal discount = decimal.Parse(txtDiscount.Text);
                // With subtotal 20.00 and discount 10: (100 − 10) / 100 = 0.9, and 0.9 × 20.00 =
                // 18.000, so the total box gets "18.000" and a discount of 0 gives back the
                // subtotal itself.
                decimal total = (100 - discount) / 100 * subtotal;
                txtTotal.Text = total.ToString();
                // The euro discount is the difference, not a second percentage: 20.00 − 18.000 =
                // 2.000 in that example.
                decimal dis1 = (subtotal - total);
                txtDiscountEuro.Text = dis1.ToString();

            }
        }
        /// <summary>
        /// Prepares the screen in a fixed order: data fills, hiding controls, delivery flags, then
        /// the open order of the phone in label32, settings, customer lookup, placeholder cleanup,
        /// serial ports, and finally the tab pages and product buttons.
        /// </summary>
        private void Retail_Load(object sender, EventArgs e)
        {       
            // The designer's adapters load tbl_TempPOS into eight datasets and tbl_Decimal into
            // one before any control is hidden or filled by hand.
            this.tbl_TempPOSTableAdapter7.Fill(nemesis_systemDataSet27.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter6.Fill(nemesis_systemDataSet26.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter5.Fill(nemesis_systemDataSet25.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter4.Fill(nemesis_systemDataSet23.tbl_TempPOS);
            this.tbl_DecimalTableAdapter.Fill(nemesis_systemDataSet22.tbl_Decimal);
            this.tbl_TempPOSTableAdapter3.Fill(nemesis_systemDataSet16.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter2.Fill(nemesis_systemDataSet15.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter1.Fill(nemesis_systemDataSet14.tbl_TempPOS);
            this.tbl_TempPOSTableAdapter.Fill(nemesis_systemDataSet13.tbl_TempPOS);
            // The scroll range is taken from dataGridView2's row count after the fills above; the
            // bar itself starts hidden.
            vScrollBar1.Maximum = dataGridView2.RowCount;
            vScrollBar1.Visible = false;
            lblepilegmenoeidos.Text = null;
            lblepilegmenoeidos.BorderStyle = BorderStyle.None;
            listView1.Visible = false;
            tabControl2.Visible = false;
            label75.Visible = false;
            richTextBox1.Visible = false;
            pic.Visible = false;
            // timer5 is set to 700 ms, timer6 to 45 s and timer8 to 3 s; timer4 follows at 1100
            // ms, and timer1 and timer2 start further down. Of these, only timer1, timer4 and
            // timer5 have Tick handlers in this file.
            timer5.Start();
            timer5.Interval = 700;
            timer6.Start();
            timer6.Interval =45000;
            timer8.Start();
            timer8.Interval =3000;
            txtSubtotal.Text = "0.00";
            txtTotal.Text = "0.00";
            lblSeira.Visible = false;
            lblserialportcallerid.Visible = false;
            txtReceive.Visible = false;
            lblphonenumber.Visible = false;
            lblolamazi.Visible = false;
            lblteliko.Visible = false;
            dataGridView3.Visible = false;
            dataGridView3.DataSource = null;
            btnHome.Visible = false;
            label72.Visible = false;
            lblPlafon.Visible = false;
            dgv6.Visible = false;
            timer4.Start();
            timer4.Interval = 1100;
            DataTable dtDecimal = ddal.Select();
            tabControl1.BackColor = Color.Gainsboro;
            label73.Visible = false;
            txtBarcode.Visible = true;
            button22.Visible = false;
            button23.Visible = false;
            button24.Visible = false;
            button25.Visible = false;
            button26.Visible = false;
            button27.Visible = false;
            button28.Visible = false;
            button29.Visible = false;
            button30.Visible = false;
            button31.Visible = false;
            button34.Visible = false;
            button35.Visible = false;
            label57.Visible = false;
            label58.Visible = false;
            label59.Visible = false;
            label60.Visible = false;
            label61.Visible = false;
            lblXroma.Visible = false;
            lblVat6.Visible = false;
            lblVat13.Visible = false;
            lblVat24.Visible = false;
            lblVat36.Visible = false;
            lblSerialPort.Visible = false;
            lblSerialPortScanner.Visible = false;
            lblkatharo0.Visible = false;
            lblKatharo6.Visible = false;
            lblkatharo13.Visible = false;
            lblkatharo24.Visible = false;
            lblkatharo36.Visible = false;
            lblKathariaksia.Visible = false;
            lblaytomatos.Visible = false;
            lblafm.Visible = false;
            lblBaros.Visible = false;
            label70.Visible = false;
            lblZCounter.Visible = false;
            btnOpen.Visible = false;
            cboPort.Visible = false;
            textBox4.Visible = false;
            label71.Visible = false;
            lblPosoFPA.Visible = false;
            lblPosotitaComma.Visible = false;
            lblkatharo.Visible = false;
            lblTotalComma.Visible = false;
            lblME.Text = "";
            lblProthema.Visible = false;
            lblKwdikos.Visible = false;
            lblBaros.Visible = false;
            // Btn1_Click parses lblBaros (the scale weight) and the extras grid parses the net value
            // and VAT labels before it sets them, so they start as numbers, not designer text.
            lblBaros.Text = "0";
            lblKathariaksia.Text = "0";
            lblPosoFPA.Text = "0";
            lblconvert.Visible = false;
            lblWeightAclas.Visible = false;
            lblSerialBaros.Visible = false;
            lblTypos.Visible = false;
            lblWeightTemp.Visible = false;
            lblZygaria.Visible = false;
            lblserialportscale.Visible = false;
            lblProthemaAksia.Visible = false;
            lblProthemaBarous.Visible = false;
            dataGridView2.Visible = false;
            txtBarcode.Focus();
            // label45 and label48 carry values other forms set before this one opens. An empty
            // label45 disables button17 and shows button21 in place of button12.
            label45.Text = Leitourgies.Delivery;
            label48.Text = Retail.Delivery1;
            label61.Text = FrmUser.Adeia;
            label32.Text = FrmUser.label32;
            Subtotal = txtSubtotal.Text;
            if (label45.Text == "")
            {
                button17.Enabled = false;
                button21.Visible = true;
                button12.Visible = false;
            }
            if (label45.Text != "")
            {
                button21.Visible = false;
                button12.Visible = true;
            }
            // A Retail.Delivery1 of "1" turns on the delivery layout and is cleared right here, so
            // the next Retail form that loads starts without it unless it is set again.
            if (label48.Text == "1")
            {
                label45.Text = "         Delivery";
                Retail.Delivery1 = ("");
                button21.Visible = false;
                button12.Visible = true;
                button17.Enabled = true;
            }
            // label22 holds the phone the order lines are stored under; every tbl_TempPOS lookup
            // and delete below keys on it, and the text "Τηλέφωνο" in it means no customer.
            label22.Text = label32.Text;
            
            if (label22.Text != "")
            {
                // The vCard text is built from the customer labels as they stand at this point and
                // the phone in label22; it is kept in richTextBox1 and drawn as a QR image in pic,
                // both hidden by the lines above.
                string richtext = "BEGIN:VCARD" + Environment.NewLine +
                    "VERSION:3.0" + Environment.NewLine +
                    "N:" + button18.Text + Environment.NewLine +
                    "FN:" + label53.Text + Environment.NewLine +
                    "ORG:" + label54.Text + Environment.NewLine +
                    "TITLE:" + button18.Text + Environment.NewLine +
                    "ADR:" + ";" + ";" + label21.Text + ";" + ";" + ";" + ";" + "Greece" + Environment.NewLine +
                    "TEL;WORK;VOICE:" + label22.Text + Environment.NewLine +
                    "TEL;CELL:" + Environment.NewLine +
                    "TEL;FAX:" + Environment.NewLine +
                    "EMAIL;WORK;INTERNET:" + Environment.NewLine +
                    "URL:" + "https://welsano.example/" + Environment.NewLine +
                    "NOTE:" + Environment.NewLine +
                    "CATEGORIES:" + "Synolo Business ERP" + Environment.NewLine +
                    "END:VCARD";
                richTextBox1.Text = richtext.ToString();
                // ECC level Q lets the code still be read with part of it damaged; GetGraphic(1)
                // draws one pixel per module, so the image is only as wide as the code's module
                // count.
                QRCodeGenerator qr = new QRCodeGenerator();
                QRCodeData qrCodeData = qr.CreateQrCode(richTextBox1.Text,
                    QRCodeGenerator.ECCLevel.Q, false, false,
                    QRCodeGenerator.EciMode.Default, -1);
                QRCode qrcode = new QRCode(qrCodeData);
                pic.Image = qrcode.GetGraphic(1);
                if (label32.Text != "")
                {
                    label32.Text = Orders.Telephone;//label32.Text in edit mode..!!!
                }
                // The grid is unbound before it is filled by hand, because Rows.Add throws on a
                // data-bound DataGridView.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                String phone1 = label32.Text;
                using (SqlConnection connection = new SqlConnection(myconnstrng))
                {
                    DataTable dt = new DataTable();
                    try
                    {
                        connection.Open();
                        string query = "SELECT * FROM tbl_TempPOS WHERE "
                          + @"Τηλέφωνο=@phone";
                        SqlCommand command = new SqlCommand(query, connection);
                        command.Parameters.AddWithValue("@phone", phone1);
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        SqlDataReader dr = command.ExecuteReader();
                        // Reader columns 0 to 10 go into the grid in table order. The edit-box
                        // code reads column 0 into txtProductName, 1 into txtPrice, 2 into
                        // txtTaxRate, 3 into comboBox3, 4 into txtQuantity, 5 into label37 and 6
                        // into label40.
                        while (dr.Read())
                        {
                            dataGridView1.Rows.Add
                                (dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], dr[8], dr[9], dr[10]);
                        }
                        dr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                label22.Text = label32.Text;
                // The sums run only when label32 holds a real phone, not the placeholder text.
                if (label32.Text != "Τηλέφωνο")
                {
                    double total = 0;
                    // With two lines whose column 5 holds 4.50 and 3.00, the sum ends at 7.50 and
                    // both boxes show "7.50". A cell that fails to parse is skipped by the empty
                    // catch, and the grid's empty new-entry row has a null cell and is skipped
                    // too. The boxes are rewritten on every pass, so the last pass leaves the full
                    // sum.
                    for (int r3 = 0; r3 < dataGridView1.Rows.Count; r3++)
                    {
                        try
                        {
                            if (dataGridView1.Rows[r3].Cells[5].Value != null)
                            {
                                total += double.Parse(dataGridView1.Rows[r3].Cells[5].Value.ToString());
                            }
                        }
                        catch { }
                        txtSubtotal.Text = (total).ToString("0.00");//.00 ellipsi meta tin paraleipomeni
                        txtTotal.Text = (total).ToString("0.00");
                    }
                    // Column 4 is summed the same way into label18, the quantity total that
                    // Button5_Click later reduces: quantities 1 and 2 give "3.00".
                    double total1 = 0;
                    for (int r4 = 0; r4 < dataGridView1.Rows.Count; r4++)
                    {
                        try
                        {
                            if (dataGridView1.Rows[r4].Cells[4].Value != null)
                            {
                                total1 += double.Parse(dataGridView1.Rows[r4].Cells[4].Value.ToString());
                            }
                        }
                        catch { }
                        label18.Text = (total1).ToString("0.00");//.00 ellipsi meta tin paraleipomeni
                    }
                }
            }
            // With no phone the labels go back to their prompt texts and the order starts empty.
            if (label32.Text == "")
            {
                label22.Text = ("Τηλέφωνο");
                label21.Text = ("Διεύθυνση Πελάτη");
                label53.Text = ("");
                label54.Text = ("");
                txtTotal.Text = ("0.00");
                txtSubtotal.Text = ("0");
                // Unbound, the grid no longer shows every tbl_TempPOS line the designer's adapter
                // loaded, other customers' open orders among them.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
            }

            txtBarcode.TabIndex = 0;
            txtBarcode.Focus();
            txtBarcode.Focus();
            // comboBox2 starts on "ΜΕΤΡΗΤΑ", the value for which ComboBox2_SelectedIndexChanged_1
            // hides the split-payment boxes.
            comboBox2.Text = "ΜΕΤΡΗΤΑ";
            lblClerk.Text = LOGIN.loggedIn;
             timer1.Start();
            timer2.Start();
            autonumber();
            txtDiscount.Text = "0";
            // In each pair below, the second assignment, from Properties.Settings.Default, is the
            // text the control keeps.
            txtTameiaki.Text = zallelio.Setttings.Tameiakes.Tameiaki1;
            txtTameiaki.Text = Properties.Settings.Default.Tameiaki1;
            txtPrinter1.Text = zallelio.Setttings.Tameiakes.Printer1;
            txtPrinter1.Text = Properties.Settings.Default.Printer1;
            txtPrinter2.Text = zallelio.Setttings.Tameiakes.Printer2;
            txtPrinter2.Text = Properties.Settings.Default.Printer2;
            txtPrinter3.Text = zallelio.Setttings.Tameiakes.Printer3;
            txtPrinter3.Text = Properties.Settings.Default.Printer3;
            txtPrinter4.Text = zallelio.Setttings.Tameiakes.Printer4;
            txtPrinter4.Text = Properties.Settings.Default.Printer4;
            txtPrinter5.Text = zallelio.Setttings.Tameiakes.Printer5;
            txtPrinter5.Text = Properties.Settings.Default.Printer5;
            label51.Text = zallelio.Setttings.Tameiakes.Tropopoihtes;
            label51.Text = Properties.Settings.Default.Tropopoihtes;
            label63.Text = zallelio.Setttings.Tameiakes.Ypokathgories;
            label63.Text = Properties.Settings.Default.Ypokathgories;
            lblSerialPortScanner.Text = zallelio.Setttings.Tameiakes.SerialPortScanner;
            lblSerialPortScanner.Text = Properties.Settings.Default.SerialPort;
            lblFrontistirio.Text = zallelio.Setttings.frmGenerate.Frontistirio;
            lblFrontistirio.Text = Properties.Settings.Default.Frontistirio;
            lblTimologisi.Text = zallelio.Setttings.frmGenerate.Timologisi;
            lblTimologisi.Text = Properties.Settings.Default.Timologisi;
            lblaytomatos.Text = zallelio.Setttings.frmGenerate.Aytomatos;
            lblaytomatos.Text = Properties.Settings.Default.Aytomatos;
            label46.Text = zallelio.Setttings.Programmatismos.SetValueForText1;
            label46.Text = Properties.Settings.Default.txt1;
            label65.Text = zallelio.Setttings.Programmatismos.SetValueForText2;
            label65.Text = Properties.Settings.Default.txt2;
            label66.Text = zallelio.Setttings.Programmatismos.SetValueForText3;
            label66.Text = Properties.Settings.Default.txt3;
            label67.Text = zallelio.Setttings.Programmatismos.SetValueForText4;
            label67.Text = Properties.Settings.Default.txt4;
            label68.Text = zallelio.Setttings.Programmatismos.SetValueForText5;
            label68.Text = Properties.Settings.Default.txt5;
            label69.Text = zallelio.Setttings.Programmatismos.SetValueForText6;
            label69.Text = Properties.Settings.Default.txt6;
            lblafm.Text = zallelio.Setttings.Tameiakes.Afmgsis;
            lblafm.Text = Properties.Settings.Default.AFM_GSIS;
            lblXroma.Text = zallelio.Setttings.Tameiakes.Xroma;
            lblXroma.Text = Properties.Settings.Default.Xroma;
            lblZygaria.Text = zallelio.Setttings.Tameiakes.Zygaria;
            lblZygaria.Text = Properties.Settings.Default.Zygaria;
            lblserialportscale.Text = zallelio.Setttings.Tameiakes.SerialPortScale;
            lblserialportscale.Text = Properties.Settings.Default.SerialPortScale;
            lblProthemaAksia.Text = Properties.Settings.Default.ProthemaAksia;
            lblProthemaBarous.Text = Properties.Settings.Default.ProthemaBaros;
            lblserialportcallerid.Text = zallelio.Setttings.Tameiakes.SerialPortCallerID;
            lblserialportcallerid.Text = Properties.Settings.Default.SerialPortCallerID;
            // label7 and label8 show the time and date at load; Timer1_Tick keeps label7 current
            // afterwards.
            label7.Text = System.DateTime.Now.ToString("HH:mm:ss");
            label8.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
            // Either setting at "1" hides zeroitMacButton1, label64 and button21 and relabels
            // button19. The two blocks do the same thing, so having both set changes nothing more.
            if (lblTimologisi.Text == "1")
            {
                zeroitMacButton1.Visible = false;
                label64.Visible = false;
                button21.Visible = false;
                button19.Text = "  Aνοικτές   Αναμονές";
            }
            if (lblFrontistirio.Text == "1")
            {
                zeroitMacButton1.Visible = false;
                label64.Visible = false;
                button21.Visible = false;
                button19.Text = "  Aνοικτές   Αναμονές";
            }
            // The payment methods from mdal fill comboBox1 with the Περιγραφή column as both shown
            // text and value, so SelectedValue is the description string itself.
            DataTable dtMethods = mdal.Select();
            comboBox1.DataSource = dtMethods;
            comboBox1.DisplayMember = "Περιγραφή";
            comboBox1.ValueMember = "Περιγραφή";
            label74.Visible = false;
            textBox1.Visible = false;
            textBox2.Visible = false;
            label11.Visible = false;
            label12.Visible = false;
            groupBox1.Visible = false;
            linkLabel1.Visible = false;
            label13.Visible = false;
            button2.Visible = true;
            dgv6.Visible = false;
            dgv13.Visible = false;
            dgv24.Visible = false;
            dgv36.Visible = false;
            dgv0.Visible = false;

            // button4's caption depends only on whether txtTameiaki received a setting.
            if (txtTameiaki.Text == "")
            {
                button4.Text = "    Έκδοση";
            }
            else
            {
                button4.Text = "     Aπόδειξη";
            }
            // The customer's details for the phone come from tbl_customers. When several rows
            // match, the while loop overwrites the labels and the last row read wins; no match
            // leaves the labels as they were.
            if (label22.Text != "Τηλέφωνο")
            {
                string textbox = label22.Text;
                using (SqlConnection connection = new SqlConnection(myconnstrng))
                {
                    DataTable dt = new DataTable();
                    try
                    {
                        connection.Open();
                        string query = "SELECT Επώνυμο, Διεύθυνση, Όροφος, Κουδούνι FROM tbl_customers WHERE "
                          + @"Τηλέφωνο=@phone";
                        SqlCommand command = new SqlCommand(query, connection);
                        command.Parameters.AddWithValue("@phone", textbox);
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        SqlDataReader dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            button18.Text = dr["Επώνυμο"].ToString();
                            label21.Text = dr["Διεύθυνση"].ToString();
                            label53.Text = dr["Όροφος"].ToString();
                            label54.Text = dr["Κουδούνι"].ToString();
                        }
                        dr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
            if (label22.Text == "Τηλέφωνο")
            {
                label18.Text = ("0.00");
            }
            // Lines whose phone column holds the placeholder text "Τηλέφωνο" are deleted whenever
            // the form opens without a customer, so such lines from an earlier sale without
            // customer are gone before a new one starts.
            if (label22.Text == "Τηλέφωνο" || label32.Text == "Τηλέφωνο")
            {
                using (SqlConnection connection = new SqlConnection(myconnstrng))
                {
                    DataTable dt = new DataTable();
                    try
                    {
                        connection.Open();
                        string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE "
                          + @"Τηλέφωνο= 'Τηλέφωνο'";
                        SqlCommand command = new SqlCommand(query, connection);
                        // Fill executes the DELETE; the DataTable it is given stays empty.
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }

                }
            }
            // cboPort is offered the machine's port names only when lblSerialPort holds
            // "SerialPort"; both controls were hidden above.
            if (lblSerialPort.Text == "SerialPort")
            {
                string[] ports = SerialPort.GetPortNames();
                cboPort.Items.AddRange(ports);
            }
            // Each device's port is opened only when its setting names one. OpenPort reports any
            // failure, and the timers skip a port that is not open.
            if (lblSerialPortScanner.Text != "")
            {
                OpenSerialPort();
            }
            if (lblserialportscale.Text != "")
            {
                OpenSerialPort2();
            }
            if (lblserialportcallerid.Text != "")
            {
                OpenSerialPort3();
            }
            // The tab pages and product buttons are built last, after every settings label has its
            // saved text.
            CreateTabPages();
            CreateProductsButtons();
            label32.Visible = true;
        }

        /// <summary>
        /// Copies the port's buffered text into txtBarcode only when lblaytomatos is "1". Otherwise
        /// the data stays in the port's buffer, and timer4 sees BytesToRead above zero again on its
        /// next tick.
        /// </summary>
        public void ReadfromSerialPort()
        {
            if (lblaytomatos.Text == "1")
            {
                try
                {
                    if (serialPort1.IsOpen)
                    {
                        // ReadExisting takes every character buffered so far, and the result
                        // replaces the box's text instead of being appended to it.
                        txtBarcode.Text = serialPort1.ReadExisting();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Reads the port named by lblserialportscale into lblSerialBaros; timer5_Tick_1 then
        /// copies a trimmed copy of it to lblBaros.
        /// </summary>
        public void ReadfromSerialPort2()
        {
            try
            {
                if (serialPort2.IsOpen)
                {
                    lblSerialBaros.Text = serialPort2.ReadExisting();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts the text from the port named by lblserialportcallerid into txtReceive, a box that
        /// Retail_Load hides.
        /// </summary>
        public void ReadfromSerialPort3()
        {
            try
            {
                if (serialPort3.IsOpen)
                {
                    // Raw caller ID text. Each read replaces the box with whatever is currently
                    // buffered, "" when nothing is (Mono's ReadExisting would wait for data).
                    txtReceive.Text = serialPort3.BytesToRead > 0 ? serialPort3.ReadExisting() : "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // The three devices' ports are named by the settings shown in the labels (barcode scanner,
        // scale, caller ID). A port that cannot be opened is reported and stays closed.
        public void OpenSerialPort()
        {
            OpenPort(serialPort1, lblSerialPortScanner.Text);
        }
        public void OpenSerialPort2()
        {
            OpenPort(serialPort2, lblserialportscale.Text);
        }
        public void OpenSerialPort3()
        {
            OpenPort(serialPort3, lblserialportcallerid.Text);
        }
        /// <summary>
        /// Shared by the three openers: it sets the name first and then opens, and any exception
        /// from either step is shown instead of thrown, leaving the port closed.
        /// </summary>
        private void OpenPort(System.IO.Ports.SerialPort port, string name)
        {
            try
            {
                // The PortName setter throws on an empty name and on a port that is already open,
                // and Open throws when the port is missing or busy; all of these land in the catch
                // below.
                port.PortName = name;
                port.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // timer4 polls the scanner, timer5 the scale; each reads only when its device has sent
        // something, so an idle device leaves the boxes as they are.
        private void timer4_Tick(object sender, EventArgs e)
        {
            // timer4 fires every 1100 ms, as set in Retail_Load.
            if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
            {
                ReadfromSerialPort();
            }
        }
        private void timer5_Tick_1(object sender, EventArgs e)
        {
            // timer5 fires every 700 ms. For example, a reading of " 1.250\r\n" leaves "1.250" in
            // lblBaros.
            if (serialPort2.IsOpen && serialPort2.BytesToRead > 0)
            {
                ReadfromSerialPort2();
                // The weight is what Btn1_Click reads from lblBaros.
                lblBaros.Text = lblSerialBaros.Text.Trim();
            }
        }
        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
          
        }
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works out the change due as paid minus total, then rewrites the paid box in two-decimal
        /// form. With a total of 42.30 and 50 typed, textBox28 shows 7.70, and a smaller payment
        /// gives a negative number.
        /// </summary>
        private void TextBox27_TextChanged(object sender, EventArgs e) //TextBox : Ποσό Πληρωμής
        {
            String paidText = textBox27.Text;
            if (paidText == "")
            {
                textBox27.Clear();
            }
            else
            {
                // Text that is no number counts as nothing paid, and is shown as 0.00 below.
                decimal paid;
                decimal.TryParse(textBox27.Text, out paid);
                // txtTotal is parsed strictly, so text in it that is no number makes this handler
                // throw.
                decimal total = decimal.Parse(txtTotal.Text);
                decimal resta = paid - total;
                textBox28.Text = resta.ToString();
            }
            // This part runs for empty text too: TryParse of "" gives 0, so a cleared box is
            // rewritten as "0.00", and a typed "7" becomes "7.00". Writing the box raises
            // TextChanged once more, and that pass finds the text already formatted and writes the
            // same value.
            double paid1;
            double.TryParse(textBox27.Text, out paid1); // TextBox : Ποσό Πληρωμής. 2 Decimals....!!
            textBox27.Text = paid1.ToString("0.00"); // TextBox : Ποσό Πληρωμής. 2 Decimals....!!
        }

        /// <summary>
        /// Rewrites the subtotal in two-decimal form: "7.5" becomes "7.50", and text that is no
        /// number becomes "0.00".
        /// </summary>
        private void TxtSubtotal_TextChanged(object sender, EventArgs e) //TextBox :Subtotal
        {
            double Subtotal; 
            double.TryParse(txtSubtotal.Text, out Subtotal); //TextBox :Subtotal 2 Decimals....!!
            txtSubtotal.Text = Subtotal.ToString("0.00"); //TextBox :Subtotal 2 Decimals....!!
        }

        /// <summary>
        /// Takes a euro discount off the subtotal. With a subtotal of 20.00 and "2.5" typed, the
        /// total becomes 17.50 and the discount box is rewritten as "2.50".
        /// </summary>
        private void TextBox1_TextChanged_1(object sender, EventArgs e)
        {
            String strDte = txtDiscountEuro.Text;
            if (strDte == "")
            {
                txtDiscountEuro.Clear();
            }
            else
            {

                // The subtotal is parsed strictly, so a subtotal box that holds no number makes
                // this handler throw.
                decimal subtotal = decimal.Parse(txtSubtotal.Text);
                // Text that is no number counts as no discount, and is shown as 0.00 below.
                decimal discoun1;
                decimal.TryParse(txtDiscountEuro.Text, out discoun1);
                decimal total = (subtotal - discoun1);
                txtTotal.Text = total.ToString();

                double dis2;
                double.TryParse(txtDiscountEuro.Text, out dis2); // TextBox DiscountEURO .00
                txtDiscountEuro.Text = dis2.ToString("0.00"); // TextBox DiscountEURO .00
            }
        }

        private void DataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

  

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rewrites the total in two-decimal form the same way, so "18.000" from the percentage
        /// discount shows as "18.00".
        /// </summary>
        private void TxtTotal_TextChanged(object sender, EventArgs e) //TextBox : Total
        {
            double totals; 
            double.TryParse(txtTotal.Text, out totals); //TextBox :totals 2 Decimals....!!
            txtTotal.Text = totals.ToString("0.00"); //TextBox :totals 2 Decimals....!!
        }

        /// <summary>
        /// Refreshes the clock in label7 using the current culture's long time format.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            label7.Text = DateTime.Now.ToLongTimeString();
            timer1.Start();
        }

        private void PictureBox7_Click(object sender, EventArgs e)
        {
            Shutdown shut = new Shutdown();
            shut.Show();
        }

        /// <summary>
        /// "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ" shows the cash and card boxes with their labels and disables button2;
        /// any other choice hides those boxes and enables button2 again.
        /// </summary>
        private void ComboBox2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (comboBox2.Text == "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ")
            {
                textBox1.Visible = true;
                textBox2.Visible = true;
                label11.Visible = true;
                label12.Visible = true;
                linkLabel1.Visible = true;
                groupBox1.Visible = true;
                label13.Visible = true;
                button2.Enabled = false;
            }
            else
            {
                textBox1.Visible = false;
                textBox2.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                groupBox1.Visible = false;
                label13.Visible = false;
                button2.Enabled = true;
            }
            // The cash choice repeats what the else branch did and also makes button2 visible.
            if (comboBox2.Text == "ΜΕΤΡΗΤΑ")
            {
                textBox1.Visible = false;
                textBox2.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                groupBox1.Visible = false;
                label13.Visible = false;
                button2.Visible = true;
                button2.Enabled = true;
            }
        }

        private void GroupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Splits the total into cash and card. With a total of 30.00 and 12 typed as cash, the
        /// card box becomes "18.00"; cash above the total gives a negative card amount.
        /// </summary>
        private void TextBox1_TextChanged_2(object sender, EventArgs e)
        {
            String strDte = textBox1.Text;
            if (strDte == "")
            {
                textBox1.Clear();
            }
            else
            {

                decimal total = decimal.Parse(txtTotal.Text);
                // Text that is no number counts as no cash.
                decimal cash;
                decimal.TryParse(textBox1.Text, out cash);
                decimal card = total - cash;
                textBox2.Text = card.ToString();
                double card1;
                double.TryParse(textBox2.Text, out card1);
                // The ".00" format has no digit before the point, so 0.5 shows as ".50" and 0 as
                // ".00".
                textBox2.Text = card1.ToString(".00");
            }
        }

        /// <summary>
        /// Mirror of the cash handler: the card amount typed here sets the cash box to total minus
        /// card, in the same ".00" format.
        /// </summary>
        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            String strDte = textBox2.Text;
            if (strDte == "")
            {
                textBox2.Clear();
            }
            else
            {

                // The total is parsed strictly, as in the cash handler.
                decimal total = decimal.Parse(txtTotal.Text);
                // Text that is no number counts as no card payment.
                decimal card;
                decimal.TryParse(textBox2.Text, out card);
                decimal cash = total - card;
                textBox1.Text = cash.ToString();
                double cash1;
                double.TryParse(textBox1.Text, out cash1);
                textBox1.Text = cash1.ToString(".00");
            }
        }

        /// <summary>
        /// Total is filled from txtTotal before the dialog opens. Only an OK result copies the
        /// dialog's paid amount, payment method, cash and card back into the boxes, and focus
        /// always returns to the barcode box.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Total = txtTotal.Text;
            TroposPliromis trospliromis = new TroposPliromis();
            trospliromis.Show();
            trospliromis.Close();
            TroposPliromis Tropospromis = new TroposPliromis();
            if (Tropospromis.ShowDialog() == DialogResult.OK)
            {
                textBox27.Text = Tropospromis.EISPRAXI;
                comboBox2.Text = Tropospromis.TROPOSPLIROMIS;
                textBox1.Text = Tropospromis.METRITA;
                textBox2.Text = Tropospromis.KARTA;

            }
            txtBarcode.Focus();
        }

        /// <summary>
        /// Removes the current line. Its tbl_TempPOS row is deleted by the id in label40, and the
        /// order is then reloaded from the database for the phone in label22, so the grid shows
        /// what the table holds.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            lblepilegmenoeidos.Text = null;
            lblepilegmenoeidos.BorderStyle = BorderStyle.None;
            txtBarcode.Focus();
            string name = txtProductName.Text;
            // The amount removed is the selected line's price and quantity, whatever the edit
            // boxes hold. With price 2.50 and quantity 2, a subtotal of 10.00 becomes 5.00 and a
            // label18 of 3.00 becomes 1.00.
            decimal price = Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[1].Value);
            decimal qty = Convert.ToDecimal(dataGridView1.CurrentRow?.Cells[4].Value);
            string tax = txtTaxRate.Text;
            string series = comboBox3.Text;
            decimal calc1 = price * qty;
            // Subtotal and quantity are parsed strictly; a box that holds no number makes this
            // handler throw before anything is deleted.
            decimal subtotal1 = decimal.Parse(txtSubtotal.Text);
            subtotal1 -= calc1;
            decimal totalQuantity = decimal.Parse(label18.Text);
            totalQuantity -= qty;
            using (SqlConnection connection = new SqlConnection(myconnstrng))
            {
                // label40 is set from column 6 by DataGridView1_CellClick and the
                // first/last/next/previous buttons.
                string id = label40.Text;
                DataTable dt = new DataTable();
                try
                {
                    connection.Open();
                    string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE "
                      + @"id=@id";
                    SqlCommand command = new SqlCommand(query, connection);
                    command.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    connection.Close();
                }


            }
            // The new totals and the reset of the edit boxes are written only inside this loop, so
            // they change only when at least one row is selected; the reload inside it rebuilds
            // the whole grid from tbl_TempPOS.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                dataGridView1.Rows.RemoveAt(row.Index);
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                using (SqlConnection connection = new SqlConnection(myconnstrng))
                {
                    string phone = label22.Text;
                    DataTable dt = new DataTable();
                    try
                    {
                        connection.Open();
                        string query = "SELECT * FROM tbl_TempPOS WHERE "
                          + @"Τηλέφωνο=@phone";
                        SqlCommand command = new SqlCommand(query, connection);
                        command.Parameters.AddWithValue("@phone", phone);
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dt);
                        SqlDataReader dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            dataGridView1.Rows.Add
                                (dr[0], dr[1], dr[2], dr[3], dr[4], dr[5], dr[6], dr[7], dr[8], dr[9], dr[10]);
                        }
                        dr.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                txtSubtotal.Text = subtotal1.ToString();
                label18.Text = totalQuantity.ToString();
                textBox16.Text = "";
                txtProductName.Text = "";
                txtDiscount.Text = "0";
                txtPrice.Text = "0.00";
                // The edit boxes go back to their defaults: price 0.00, tax rate 24.00 and
                // quantity 1.00.
                txtTaxRate.Text = "24.00";
                txtQuantity.Text = "1.00";
                textBox27.Text = "0.00";
                textBox28.Text = "";
                textBox1.Text = "";
                textBox2.Text = "";
                txtDiscount.Clear();
                txtDiscount.Text = "0";


            }
        }
        private void Button6_Click(object sender, EventArgs e)
        {

        }

        private void Button6_Click_1(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Math.Min keeps the selection on the last line when it is already there (Count - 2,
                // as in Button9_Click: the grid's last row is the empty new-entry row; Math.Max keeps
                // an empty sale on that row). Calling the click handler loads that row into the edit
                // boxes.
                dataGridView1.CurrentCell = dataGridView1.Rows[Math.Max(Math.Min(dataGridView1.CurrentRow.Index + 1, dataGridView1.Rows.Count - 2), 0)].Cells[dataGridView1.CurrentCell.ColumnIndex];
                DataGridView1_CellClick(dataGridView1, new DataGridViewCellEventArgs(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentRow.Index));
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Moves the selection one line up, staying on the first line, and loads it the same way a
        /// click does.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[Math.Max(dataGridView1.CurrentRow.Index - 1, 0)].Cells[dataGridView1.CurrentCell.ColumnIndex];
                DataGridView1_CellClick(dataGridView1, new DataGridViewCellEventArgs(dataGridView1.CurrentCell.ColumnIndex, dataGridView1.CurrentRow.Index));
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Selects the first line and loads it into the edit boxes.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            int rowNumber = 0;
            // An empty sale has only the grid's empty last row, and nothing to select.
            if (dataGridView1.Rows[rowNumber].IsNewRow)
            {
                return;
            }
            dataGridView1.CurrentCell = dataGridView1.Rows[rowNumber].Cells[0];
            // Columns map to the edit boxes as in Retail_Load: 0 to txtProductName, 1 to txtPrice,
            // 2 to txtTaxRate, 4 to txtQuantity, 3 to comboBox3, 5 to label37, and 6 to label40,
            // the id that Button5_Click deletes by.
            txtProductName.Text = dataGridView1.Rows[rowNumber].Cells[0].Value.ToString();
            txtPrice.Text = dataGridView1.Rows[rowNumber].Cells[1].Value.ToString();
            txtTaxRate.Text = dataGridView1.Rows[rowNumber].Cells[2].Value.ToString();
            txtQuantity.Text = dataGridView1.Rows[rowNumber].Cells[4].Value.ToString();
            comboBox3.Text = dataGridView1.Rows[rowNumber].Cells[3].Value.ToString();
            label37.Text = dataGridView1.Rows[rowNumber].Cells[5].Value.ToString();
            label40.Text = dataGridView1.Rows[rowNumber].Cells[6].Value.ToString();
            txtBarcode.Focus();
        }

        private void Button9_Click(object sender, EventArgs e)
        {


            // Count - 2 selects the row before the grid's last row. With 5 rows this is index 3.
            // An empty sale has only that last, empty row, and nothing to select.
            int rowNumber = dataGridView1.Rows.Count - 2;
            if (rowNumber < 0)
            {
                return;
            }
            dataGridView1.CurrentCell = dataGridView1.Rows[rowNumber].Cells[0];
            txtProductName.Text = dataGridView1.Rows[rowNumber].Cells[0].Value.ToString();
            txtPrice.Text = dataGridView1.Rows[rowNumber].Cells[1].Value.ToString();
            txtTaxRate.Text = dataGridView1.Rows[rowNumber].Cells[2].Value.ToString();
            txtQuantity.Text = dataGridView1.Rows[rowNumber].Cells[4].Value.ToString();
            comboBox3.Text = dataGridView1.Rows[rowNumber].Cells[3].Value.ToString();
            label37.Text = dataGridView1.Rows[rowNumber].Cells[5].Value.ToString();
            label40.Text = dataGridView1.Rows[rowNumber].Cells[6].Value.ToString();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Loads the clicked line into the edit boxes; the next and previous buttons also call it
        /// directly to load the row they move to.
        /// </summary>
        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int rowNumber = e.RowIndex;
            // A header click (-1) or the empty new-entry row has no line to load.
            if (rowNumber < 0 || dataGridView1.Rows[rowNumber].IsNewRow)
            {
                return;
            }
            // Same column map as Button8_Click and Button9_Click.
            txtProductName.Text = dataGridView1.Rows[rowNumber].Cells[0].Value.ToString();
            txtPrice.Text = dataGridView1.Rows[rowNumber].Cells[1].Value.ToString();
            txtTaxRate.Text = dataGridView1.Rows[rowNumber].Cells[2].Value.ToString();
            txtQuantity.Text = dataGridView1.Rows[rowNumber].Cells[4].Value.ToString();
            comboBox3.Text = dataGridView1.Rows[rowNumber].Cells[3].Value.ToString();
            label37.Text = dataGridView1.Rows[rowNumber].Cells[5].Value.ToString();
            label40.Text = dataGridView1.Rows[rowNumber].Cells[6].Value.ToString();
            txtBarcode.Focus();
        }

        /// <summary>
        /// "Διαγραφή Όλων": deletes every line of the order (the tbl_TempPOS rows of the phone in
        /// label22) and zeroes the totals.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless Yes is chosen, and the barcode box gets focus either way.
            if (MessageBox.Show("Θα διαγραφούν όλα τα είδη της παραγγελίας..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                using (SqlConnection connection = new SqlConnection(myconnstrng))
                {
                    try
                    {
                        connection.Open();
                        // Every line whose phone equals label22's text is deleted, including those
                        // stored under the placeholder "Τηλέφωνο" when no customer is set.
                        string query = "DELETE FROM Nemesis_system.dbo.tbl_TempPOS WHERE Τηλέφωνο=@Telephone";
                        SqlCommand command = new SqlCommand(query, connection);
                        command.Parameters.AddWithValue("@Telephone", label22.Text);
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                // The screen is cleared even when the DELETE failed, since the catch above only
                // shows the message.
                dataGridView1.DataSource = null;
                dataGridView1.Rows.Clear();
                txtSubtotal.Text = "0.00";
                txtDiscountEuro.Text = "0.00";
                txtTotal.Text = "0.00";
                label18.Text = "0.00";
                textBox16.Text = "";
                txtProductName.Text = "";
                txtPrice.Text = "0.00";
                txtTaxRate.Text = "24.00";
                txtQuantity.Text = "1";
                textBox27.Text = "0.00";
                textBox28.Text = "";
                textBox1.Text = "";
                textBox2.Text = "";
                txtDiscount.Text = "0";
            }
            txtBarcode.Focus();
        }
    }
}
