/*
 * When the form loads, it hides helper labels and six per-table grids, presets the document type,
 * date, timers and the header labels, and fills the printer list. It then takes one of two
 * mutually exclusive paths that add the line-item columns. When the saved flag metasximatismos is
 * "1" and a related-document text exists, it loads an earlier document's lines and the customer
 * found under EnergaParastatika's tax number, series and number, then sums quantities and totals.
 * When label40 holds the e-invoicing text instead, it builds the same columns for an empty invoice
 * on credit. Button2_Click picks a customer and shows their latest invoice, PictureBox3_Click
 * clears the flag before closing, and Timer1_Tick keeps the clock label current.
 */
using System;
using ZXing;
using System.Web;
using System.Linq;
using System.Data;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;
using Zeroit.Framework.Button;
using zallelio.Setttings;
using zallelio.UI;
using zallelio.DAL;
using QRCoder;
using QRCoder.Exceptions;
using MetroFramework.Controls;
using System.Windows.Forms.DataVisualization.Charting;
namespace zallelio.UI
{
    using Setttings;
    using UI;
    public partial class POS_Invoice : Form
    {
        private int _CurrentInvoiceNumber { get; set; }

        /// <summary>
        /// Runs once when the form loads. The order matters: label40 is set at 193 and may be
        /// overwritten at 206, and the check at 453 reads it afterwards, so at most one of the two
        /// column-building blocks runs on a given load.
        /// </summary>
        private void POS_Invoice_Load(object sender, EventArgs e)
        {

            
            lblneoypol.Visible = false;
      
            // Puts the cursor in the barcode box so a scan can be entered straight away. The focus
            // call is repeated after autonumber() further down.
            txtBarcode.Focus();
            txtTax.Visible = false;
            lblneoypol.Text = "0.00";
            label52.Visible = false;
            label53.Visible = false;
            label54.Visible = false;
            label55.Visible = false;
            label56.Visible = false;
            label62.Visible = false;
            label63.Visible = false;
            lblKyriosSyntelestisFPA.Visible=false;
            lblmetasximatismos.Visible = false;
            lblarithmos.Visible = false;
            lblSeira.Visible = false;
            dataGridView2.Visible= false;
            dgv6.Visible = false;
            dgv13.Visible = false;
            dgv24.Visible = false;
            dgv0.Visible = false;
            dgv9.Visible = false;
            dgv17.Visible = false;
            dgv13.Visible = false;
            lbl6.Visible = false;
            lbl13.Visible = false;
            lbl24.Visible = false;
            lbl0.Visible = false;
            metroButton2.Visible = false;
            pictureBox12.Visible = false;
            
            // Preselects the document type and opens its drop-down, so the user sees the choice as
            // soon as the form appears.
            comboBox4.Text = "Τιμολόγιο Πώλησης-Δελτίο Αποστολής";
            comboBox4.DroppedDown = true;
            // The date picker's text is set from today's date in year-month-day form.
            dateTimePicker1.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
            // timer2 is started and then given a 2000 ms interval, so its ticks come every two
            // seconds.
            timer2.Start();
            timer2.Enabled = true;
            timer2.Interval = 2000;
           
           
            // Each header label is assigned twice. The value from Properties.Settings.Default
            // comes last, so the saved user settings are what the labels show.
            label16.Text = zallelio.Setttings.Programmatismos.SetValueForText1;
            label17.Text = zallelio.Setttings.Programmatismos.SetValueForText2;
            label18.Text = zallelio.Setttings.Programmatismos.SetValueForText3;
            label19.Text = zallelio.Setttings.Programmatismos.SetValueForText4;
            label20.Text = zallelio.Setttings.Programmatismos.SetValueForText5;
            label32.Text = zallelio.Setttings.Programmatismos.SetValueForText6;
            label34.Text = zallelio.Setttings.Programmatismos.SetValueForText7;
            label16.Text = zallelio.Setttings.Programmatismos.SetValueForText1;
            label16.Text = zallelio.Properties.Settings.Default.txt1;
            label17.Text = zallelio.Setttings.Programmatismos.SetValueForText2;
            label17.Text = zallelio.Properties.Settings.Default.txt2;
            label18.Text = zallelio.Setttings.Programmatismos.SetValueForText3;
            label18.Text = zallelio.Properties.Settings.Default.txt3;
            label19.Text = zallelio.Setttings.Programmatismos.SetValueForText4;
            label19.Text = zallelio.Properties.Settings.Default.txt4;
            label20.Text = zallelio.Setttings.Programmatismos.SetValueForText5;
            label20.Text = zallelio.Properties.Settings.Default.txt5;
            label32.Text = zallelio.Setttings.Programmatismos.SetValueForText6;
            label32.Text = zallelio.Properties.Settings.Default.txt6;
            label34.Text = zallelio.Setttings.Programmatismos.SetValueForText7;
            label34.Text = zallelio.Properties.Settings.Default.txt7;
            var Nautiliaki = zallelio.Properties.Settings.Default.Nautiliaki;
            var metasximatismos = zallelio.Properties.Settings.Default.metasximatismos;
            // The flag is kept in a hidden label, so other handlers on this form can read it
            // without going back to the settings.
            lblmetasximatismos.Text = metasximatismos.ToString();
            lblmetasximatismos.Visible = false;
            // In conversion mode ("1"), the labels 52–56 and dataGridView2, hidden above, are
            // shown to display the related document.
            if(metasximatismos == "1")
            {
                label52.Visible = true;
                label53.Visible = true;
                label54.Visible = true;
                label55.Visible = true;
                label56.Visible = true;
                dataGridView2.Visible = true;
            }


            label14.Visible = false;
            lblektipotis.Visible=false;
            comboBox3.Visible=false;
            autonumber();
            txtBarcode.TabIndex = 0;
            txtBarcode.Focus();
            txtBarcode.Focus();
            lblafmekdoti.Visible = false;
            // Shows the name stored in LOGIN.loggedIn as the clerk on this invoice.
            lblClerk.Text = LOGIN.loggedIn;
            timer1.Start();
            lblantitypa.Visible = false;
            pic.Visible=false;
            txtQrCode.Visible=false;
            metroButton1.Visible=false;
            button13.Visible = false;
            label8.Visible = false;
            // As with the header labels, each second assignment takes its value from the saved
            // settings. That value is the one left in the issuer tax number, the VAT rate, the
            // printer, the series labels, the copies and txtPrinter.
            lblafmekdoti.Text = Tameiakes.Afmgsis;
            lblafmekdoti.Text = zallelio.Properties.Settings.Default.AFM_GSIS;
            lblKyriosSyntelestisFPA.Text = Tameiakes.KyriosSyntelestisFPA;
            lblKyriosSyntelestisFPA.Text = zallelio.Properties.Settings.Default.KyriosSyntelestisFPA;
            lblektipotis.Text = Ektipotes.ektipotis_tim;
            lblektipotis.Text = zallelio.Properties.Settings.Default.ektypotis_tim;
            comboBox1.Text = (Ektipotes.ektipotis_tim);
            comboBox1.Text = (zallelio.Properties.Settings.Default.ektypotis_tim);
            lbl50.Text = Ektipotes.seiradeltap1;
            lbl50.Text = zallelio.Properties.Settings.Default.SeiraDeltAp;
            lbl51.Text = Ektipotes.seirapisttimdeltap1;
            lbl51.Text = zallelio.Properties.Settings.Default.SeiraPistTimDeltAp;
            lbl52.Text = Ektipotes.seiraapodpar1;
            lbl52.Text = zallelio.Properties.Settings.Default.SeiraApodPar;
            lbl53.Text = Ektipotes.seiratimpar1;
            lbl53.Text = zallelio.Properties.Settings.Default.SeiraTimPar;
            lblFrontistirio.Text = frmGenerate.Frontistirio;
            lblFrontistirio.Text = zallelio.Properties.Settings.Default.Frontistirio;
            lblantitypa.Text = (Ektipotes.antitypa1);
            lblantitypa.Text = (zallelio.Properties.Settings.Default.Antitypa);
            // The discount box starts at "0" for every new invoice.
            txtDiscount.Text = "0";
            txtPrinter.Text = (Ektipotes.ektipotes1);
            txtPrinter.Text = (zallelio.Properties.Settings.Default.Ektipotes1);

            textBox18.Text = (Ektipotes.seira1);
            textBox18.Text = (zallelio.Properties.Settings.Default.Seira);
            // label7 gets an initial time here. Timer1_Tick replaces it with the long time format
            // on every tick.
            label7.Text = System.DateTime.Now.ToString("HH: mm:ss");
            label8.Text = System.DateTime.Now.ToLongDateString();
            // Binds the rows returned by mdal.Select() to comboBox1, using the "Περιγραφή" column
            // for both the displayed text and the value.
            DataTable dtt1 = mdal.Select();
            comboBox1.DataSource = dtt1;
            comboBox1.DisplayMember = ("Περιγραφή");
            comboBox1.ValueMember = ("Περιγραφή");
            SqlConnection conn11 = new SqlConnection(myconnstrng);

            // Reads lblafm.Text as it stands at load time, before any customer has been chosen on
            // this form.
            var AFMCU = (lblafm.Text);
            {
                DataTable dataTable1 = new DataTable();
                try
                {
                    // The query is parameterised on the tax number. Any exception goes to a
                    // message box and loading continues, and the finally block closes the
                    // connection on both paths.
                    conn11.Open();
                    string selectCommand = "SELECT * FROM Nemesis_system.dbo.tbl_Ypokatasthmata WHERE ΑΦΜ = @afm";
                    SqlCommand cmd = new SqlCommand(selectCommand, conn11);
                    cmd.Parameters.AddWithValue("@afm", AFMCU);
                    SqlDataAdapter adapter11 = new SqlDataAdapter(cmd);
                    adapter11.Fill(dataTable1);
                    SqlDataReader reader11 = cmd.ExecuteReader();
                    while (reader11.Read())
                    {

                    }

                    reader11.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    conn11.Close();
                }
            }

            if (metasximatismos == "1")
            {
                // The related-document text and document type are copied from EnergaParastatika
                // only in conversion mode.
                lblsxetikaparastatika.Text = (EnergaParastatika.sxetikaparastatika);
                label53.Text = (EnergaParastatika.typosparastatikou);
            }
            // label40 takes its text from Leitourgies.sxetikaparastatika. If that text equals
            // "ΗΛΕΚΤΡΟΝΙΚΗ ΤΙΜΟΛΟΓΗΣΗ", the block at 453 builds a blank invoice.
            label40.Text = (Leitourgies.sxetikaparastatika);


            // These four values name the source document (customer tax number, series, number,
            // type). The two queries below filter on them.
            var AFM77 = (EnergaParastatika.AFM);
            var seira77 = (EnergaParastatika.seira);
            var arithmos77 = (EnergaParastatika.arithmos);
            var typos77 = (EnergaParastatika.typosparastatikou);

            lblarithmos.Text = (EnergaParastatika.arithmos);
            lblSeira.Text = (EnergaParastatika.seira);

            // Conversion requires both a non-empty related-document text and the flag "1". Setting
            // label40 to a different text here also stops the e-invoicing block at 453 from
            // running on this load.
            if (lblsxetikaparastatika.Text != "" && metasximatismos == "1")
            {
                label40.Text = "  Σχετικά Παραστατικά:";


                // With the "A4+" layout the table gets 10 columns: Kωδικός, Περιγραφή, Τιμή, ΦΠΑ,
                // ΜΜ, Εκπτ.%, Εκπτ.Ποσό, Αξία Μετά Εκπτ, Ποσ, Σύνολο. Any other layout gets 6
                // columns: Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο. The column indexes used by the
                // sums further down depend on this order.
                if (txtPrinter.Text == "A4+")
                { dataGridView.Columns.Add(("Kωδικός")); }

                dataGridView.Columns.Add(("Περιγραφή Προιόντος"));
                dataGridView.Columns.Add(("Τιμή"));
                dataGridView.Columns.Add(("ΦΠΑ"));
                dataGridView.Columns.Add(("ΜΜ"));
                if (txtPrinter.Text == "A4+")
                {
                    dataGridView.Columns.Add(("Εκπτ.%")); dataGridView.Columns.Add(("Εκπτ.Ποσό")); dataGridView.Columns.Add(("Αξία Μετά Εκπτ"));
                }
                dataGridView.Columns.Add(("Ποσ"));
                dataGridView.Columns.Add(("Σύνολο"));
                // Both grids are bound to the same column set. dataGridView2 is bound again to the
                // query result below, so only dataGridView1 keeps this binding.
                dataGridView1.DataSource = dataGridView;
                dataGridView2.DataSource = dataGridView;

                // Each of the six hidden dgv grids gets its own table with the same six columns
                // (description, price, VAT, unit, quantity, total), set up in the same way.
                datagridview13.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview13.Columns.Add(("Τιμή"));
                datagridview13.Columns.Add(("ΦΠΑ"));
                datagridview13.Columns.Add(("ΜΜ"));
                datagridview13.Columns.Add(("Ποσ"));
                datagridview13.Columns.Add(("Σύνολο"));
                dgv13.DataSource = datagridview13;


                datagridview24.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview24.Columns.Add(("Τιμή"));
                datagridview24.Columns.Add(("ΦΠΑ"));
                datagridview24.Columns.Add(("ΜΜ"));
                datagridview24.Columns.Add(("Ποσ"));
                datagridview24.Columns.Add(("Σύνολο"));
                dgv24.DataSource = datagridview24;


                datagridview6.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview6.Columns.Add(("Τιμή"));
                datagridview6.Columns.Add(("ΦΠΑ"));
                datagridview6.Columns.Add(("ΜΜ"));
                datagridview6.Columns.Add(("Ποσ"));
                datagridview6.Columns.Add(("Σύνολο"));
                dgv6.DataSource = datagridview6;


                datagridview9.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview9.Columns.Add(("Τιμή"));
                datagridview9.Columns.Add(("ΦΠΑ"));
                datagridview9.Columns.Add(("ΜΜ"));
                datagridview9.Columns.Add(("Ποσ"));
                datagridview9.Columns.Add(("Σύνολο"));
                dgv9.DataSource = datagridview9;


                datagridview17.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview17.Columns.Add(("Τιμή"));
                datagridview17.Columns.Add(("ΦΠΑ"));
                datagridview17.Columns.Add(("ΜΜ"));
                datagridview17.Columns.Add(("Ποσ"));
                datagridview17.Columns.Add(("Σύνολο"));
                dgv17.DataSource = datagridview17;


                datagridview0.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview0.Columns.Add(("Τιμή"));
                datagridview0.Columns.Add(("ΦΠΑ"));
                datagridview0.Columns.Add(("ΜΜ"));
                datagridview0.Columns.Add(("Ποσ"));
                datagridview0.Columns.Add(("Σύνολο"));
                dgv0.DataSource = datagridview0;


                // The "A4+" branch reads the four discount columns as well and shows the discount
                // boxes and their labels. The other branch reads only the six basic columns and
                // hides them.
                if (txtPrinter.Text == "A4+")
                {
                    SqlConnection conn1 = new SqlConnection(myconnstrng);
                    DataTable dataTable = new DataTable();
                    try
                    {
                        conn1.Open();
                        // Selects the source document's lines by customer tax number, document
                        // number and series. The result is bound to dataGridView2, so that grid's
                        // columns follow this SELECT list.
                        string selectCommand = "SELECT Κωδικός, Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Εκπτ, Εκπτ_Ποσό, Αξία_Μετά_Εκπτ, Ποσ, Σύνολο FROM tbl_ProdRepInvoice WHERE ΑΦΜ = @afm AND Αριθμός_Παραστατικού = @arithmos AND Σειρά = @seira";
                        SqlCommand cmd = new SqlCommand(selectCommand, conn1);
                        cmd.Parameters.AddWithValue("@afm", AFM77.ToString());
                        cmd.Parameters.AddWithValue("@arithmos", arithmos77.ToString());
                        cmd.Parameters.AddWithValue("@seira", seira77.ToString());
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                        adapter.Fill(dataTable);
                        SqlDataReader reader = cmd.ExecuteReader();
                        dataGridView2.DataSource = dataTable;
                        txtEkptEuro.Visible = true;
                        txtEkptPerCent.Visible = true;
                        label47.Visible = true;
                        label48.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        conn1.Close();
                    }

                    SqlConnection conn13 = new SqlConnection(myconnstrng);
                    {
                        DataTable dataTable1 = new DataTable();
                        try
                        {
                            conn13.Open();
                            // Looks up the customer under the source document's tax number to fill
                            // the header fields.
                            string selectCommand = "SELECT ΑΦΜ, Επώνυμο, Επάγγελμα, Διεύθυνση, ΑΦΜ, ΔΟΥ, Τηλέφωνο, Τρόπος_Πληρωμής FROM tbl_customers WHERE ΑΦΜ = @afm";
                            SqlCommand cmd = new SqlCommand(selectCommand, conn13);
                            cmd.Parameters.AddWithValue("@afm", AFM77.ToString());
                            SqlDataAdapter adapter13 = new SqlDataAdapter(cmd);
                            adapter13.Fill(dataTable1);
                            SqlDataReader reader13 = cmd.ExecuteReader();
                            double sum = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                sum += Convert.ToDouble(dataGridView1.Rows[i].Cells[9].Value);

                            }

                            double sum1 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                sum1 = sum1 + Convert.ToDouble(dataGridView1.Rows[i].Cells[8].Value);

                            }
                            // The quantity is formatted to two decimals. The totals are written
                            // with the default double format, so 25.5 appears as "25.5".
                            label12.Text = sum1.ToString("0.00");
                            txtTotal.Text = sum.ToString();
                            txtSubtotal.Text = sum.ToString();




                            // Ανάκτηση δεδομένων από τον πίνακα tbl_customers με βάση τον ΑΦΜ
                            while (reader13.Read())
                            {

                                // If several customer rows share the tax number, the last row read
                                // wins. If there is none, the header labels keep their previous
                                // text.
                                lblafm.Text = reader13["ΑΦΜ"].ToString();
                                button2.Text = reader13["Επώνυμο"].ToString();
                                lbldoy.Text = reader13["ΔΟΥ"].ToString();
                                lblepaggelma.Text = reader13["Επάγγελμα"].ToString();
                                lbldieythinsi.Text = reader13["Διεύθυνση"].ToString();
                                lbltilefono.Text = reader13["Τηλέφωνο"].ToString();
                                comboBox2.Text = reader13["Τρόπος_Πληρωμής"].ToString();
                            }
                            reader13.Close();

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            conn13.Close();
                        }
                    }
                }
                else
                {
                    // Same flow as the "A4+" branch, but with the six-column SELECT, and the
                    // discount controls are hidden.
                    SqlConnection conn1 = new SqlConnection(myconnstrng);
                    {
                        DataTable dataTable = new DataTable();
                        try
                        {
                            conn1.Open();
                            string selectCommand = "SELECT Περιγραφή, Τιμή, ΦΠΑ, ΜΜ, Ποσ, Σύνολο FROM tbl_ProdRepInvoice WHERE ΑΦΜ = @afm AND Αριθμός_Παραστατικού = @arithmos AND Σειρά = @seira";
                            SqlCommand cmd = new SqlCommand(selectCommand, conn1);
                            cmd.Parameters.AddWithValue("@afm", AFM77.ToString());
                            cmd.Parameters.AddWithValue("@arithmos", arithmos77.ToString());
                            cmd.Parameters.AddWithValue("@seira", seira77.ToString());
                            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                            adapter.Fill(dataTable);
                            SqlDataReader reader = cmd.ExecuteReader();
                            dataGridView2.DataSource = dataTable;
                            txtEkptEuro.Visible = false;
                            txtEkptPerCent.Visible = false;
                            label47.Visible = false;
                            label48.Visible = false;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            conn1.Close();
                        }
                    }
                    SqlConnection conn3 = new SqlConnection(myconnstrng);
                    {
                        DataTable dataTable1 = new DataTable();
                        try
                        {
                            conn3.Open();

                            string selectCommand = "SELECT ΑΦΜ, Επώνυμο, Επάγγελμα, Διεύθυνση, ΑΦΜ, ΔΟΥ, Τηλέφωνο, Τρόπος_Πληρωμής FROM tbl_customers WHERE ΑΦΜ = @afm";
                            SqlCommand cmd = new SqlCommand(selectCommand, conn3);
                            cmd.Parameters.AddWithValue("@afm", AFM77.ToString());
                            SqlDataAdapter adapter3 = new SqlDataAdapter(cmd);
                            adapter3.Fill(dataTable1);


                            // Ανάκτηση δεδομένων από τον πίνακα tbl_customers με βάση τον ΑΦΜ
                            SqlDataReader reader3 = cmd.ExecuteReader();
                            // Customer fields are filled here before the sums are computed, the
                            // reverse of the "A4+" branch. Both orders give the same visible
                            // result because the two steps touch different controls.
                            while (reader3.Read())
                            {

                                lblafm.Text = reader3["ΑΦΜ"].ToString();
                                button2.Text = reader3["Επώνυμο"].ToString();
                                lbldoy.Text = reader3["ΔΟΥ"].ToString();
                                lblepaggelma.Text = reader3["Επάγγελμα"].ToString();
                                lbldieythinsi.Text = reader3["Διεύθυνση"].ToString();
                                lbltilefono.Text = reader3["Τηλέφωνο"].ToString();
                                comboBox2.Text = reader3["Τρόπος_Πληρωμής"].ToString();
                            }
                            // In the 6-column layout, index 5 is Σύνολο and index 4 is Ποσ. For
                            // example, one row with Ποσ 4 and Σύνολο 12.40 gives txtTotal "12.4"
                            // and label12 "4.00".
                            double sum = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                sum += Convert.ToDouble(dataGridView1.Rows[i].Cells[5].Value);
                            }
                            txtTotal.Text = sum.ToString();
                            txtSubtotal.Text = sum.ToString();

                            double sum1 = 0;
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                sum1 = sum1 + Convert.ToDouble(dataGridView1.Rows[i].Cells[4].Value);

                            }
                            label12.Text = sum1.ToString("0.00");
                            reader3.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            conn3.Close();
                        }
                    }
                }
            }

            // E-invoicing mode builds the same columns as above for a new, empty invoice. No lines
            // are loaded, and dataGridView1/2 are not bound to the table here.
            if (label40.Text == "ΗΛΕΚΤΡΟΝΙΚΗ ΤΙΜΟΛΟΓΗΣΗ")
            {
                if (txtPrinter.Text == "A4+")
                { dataGridView.Columns.Add(("Kωδικός")); }

                dataGridView.Columns.Add(("Περιγραφή Προιόντος"));
                dataGridView.Columns.Add(("Τιμή"));
                dataGridView.Columns.Add(("ΦΠΑ"));
                dataGridView.Columns.Add(("ΜΜ"));
                if (txtPrinter.Text == "A4+")
                {
                    dataGridView.Columns.Add(("Εκπτ.%")); dataGridView.Columns.Add(("Εκπτ.Ποσό")); dataGridView.Columns.Add(("Αξία Μετά Εκπτ"));
                }
                dataGridView.Columns.Add(("Ποσ"));
                dataGridView.Columns.Add(("Σύνολο"));
             

               
                datagridview24.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview24.Columns.Add(("Τιμή"));
                datagridview24.Columns.Add(("ΦΠΑ"));
                datagridview24.Columns.Add(("ΜΜ"));
                datagridview24.Columns.Add(("Ποσ"));
                datagridview24.Columns.Add(("Σύνολο"));
                dgv24.DataSource = datagridview24;


                datagridview13.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview13.Columns.Add(("Τιμή"));
                datagridview13.Columns.Add(("ΦΠΑ"));
                datagridview13.Columns.Add(("ΜΜ"));
                datagridview13.Columns.Add(("Ποσ"));
                datagridview13.Columns.Add(("Σύνολο"));
                dgv13.DataSource = datagridview13;


                datagridview6.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview6.Columns.Add(("Τιμή"));
                datagridview6.Columns.Add(("ΦΠΑ"));
                datagridview6.Columns.Add(("ΜΜ"));
                datagridview6.Columns.Add(("Ποσ"));
                datagridview6.Columns.Add(("Σύνολο"));
                dgv6.DataSource = datagridview6;


                datagridview0.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview0.Columns.Add(("Τιμή"));
                datagridview0.Columns.Add(("ΦΠΑ"));
                datagridview0.Columns.Add(("ΜΜ"));
                datagridview0.Columns.Add(("Ποσ"));
                datagridview0.Columns.Add(("Σύνολο"));
                dgv0.DataSource = datagridview0;


                datagridview9.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview9.Columns.Add(("Τιμή"));
                datagridview9.Columns.Add(("ΦΠΑ"));
                datagridview9.Columns.Add(("ΜΜ"));
                datagridview9.Columns.Add(("Ποσ"));
                datagridview9.Columns.Add(("Σύνολο"));
                dgv9.DataSource = datagridview9;


                datagridview17.Columns.Add(("Περιγραφή Προιόντος"));
                datagridview17.Columns.Add(("Τιμή"));
                datagridview17.Columns.Add(("ΦΠΑ"));
                datagridview17.Columns.Add(("ΜΜ"));
                datagridview17.Columns.Add(("Ποσ"));
                datagridview17.Columns.Add(("Σύνολο"));
                dgv17.DataSource = datagridview17;
                // The customer button is shown and the payment method defaults to "ΕΠΙ ΠΙΣΤΩΣΕΙ".
                // Choosing a customer through Button2_Click can set it from the customer's record.
                button2.Visible = true;
                comboBox2.Text = "ΕΠΙ ΠΙΣΤΩΣΕΙ";

                // The discount boxes and their labels are shown only for the "A4+" layout,
                // matching the extra discount columns added for it.
                if (txtPrinter.Text == "A4+")
                {
                    txtEkptEuro.Visible = true;
                    txtEkptPerCent.Visible = true;
                    label47.Visible = true;
                    label48.Visible = true;
                }
                else
                {
                    txtEkptEuro.Visible = false;
                    txtEkptPerCent.Visible = false;
                    label47.Visible = false;
                    label48.Visible = false;
                }
            }
        }
      
        /// <summary>
        /// Opens the customer search dialog modally. Nothing on the form changes unless the dialog
        /// returns OK.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {

            // katpol is cleared before the dialog opens, so it is empty afterwards whether the
            // user confirms or cancels.
            katpol = "";
            SearchCustPOSInv search = new SearchCustPOSInv();
            if (search.ShowDialog() == DialogResult.OK)
            {
                lblOnoma.Text = search.ONOMA;
                // The tax number goes in first: the change of button2's text loads the balance
                // and payment method of the customer whose tax number lblafm holds.
                lblafm.Text = search.AFM;
                button2.Text = search.EPWNYMO; 
                lblepaggelma.Text = search.EPAGGELMA;
                lbldieythinsi.Text = search.DIEYTHINSI;
                lbldieythinsiypok.Text = search.DIEYTHINSIYPOK;
                lbldoy.Text = search.DOY;
                lblgemh.Text = search.GEMH;
                lbltilefono.Text = search.TILEFWNO;
                lblproigypol.Text = search.PROIGYPOL;
                // The last-invoice labels become visible before the query runs, emptied, so a
                // customer with no invoice shows none.
                label62.Visible = true;
                label63.Visible = true;
                label62.Text = "";
                label63.Text = "";


                SqlConnection conn15 = new SqlConnection(myconnstrng);
                {
                    var afm = lblafm.Text;
                    DataTable dataTable2 = new DataTable();
                    try
                    {
                        conn15.Open();
                        // TOP 1 with ORDER BY Αριθμός DESC returns the customer's most recent row
                        // in tbl_invoiceRep, or no row at all if the customer has none.
                        string selectCommand = "SELECT TOP 1 Σύνολο, Αριθμός_Παραστατικού, Σειρά, Ημερομηνία_Συναλλαγής FROM Nemesis_system.dbo.tbl_invoiceRep WHERE ΑΦΜ = @afm ORDER BY Αριθμός DESC";
                        SqlCommand cmd = new SqlCommand(selectCommand, conn15);
                        cmd.Parameters.AddWithValue("@afm", afm);
                        SqlDataAdapter adapter = new SqlDataAdapter(cmd);

                        adapter.Fill(dataTable2);
                        SqlDataReader reader2 = cmd.ExecuteReader();
                        while (reader2.Read())
                        {
                            // Λήψη της αξίας ως string και μετατροπή σε decimal

                            string originalDateString = reader2["Ημερομηνία_Συναλλαγής"].ToString();
                            // The stored date is turned into text and parsed back with the current
                            // culture, then shown as day/month/year. A value that does not parse
                            // throws, and the exception is shown in the message box from the catch
                            // block.
                            DateTime parsedDate = DateTime.Parse(originalDateString);
                            label62.Text = "Τελευταίο Παραστατικό : " + parsedDate.ToString("dd/MM/yyyy");
                            // Builds a line such as "Σειρά:A / 120 | Αξία: 45.50 €". The total is
                            // formatted to two decimals with the current culture's decimal
                            // separator.
                            label63.Text = "Σειρά:" + reader2["Σειρά"].ToString() + " / " + reader2["Αριθμός_Παραστατικού"].ToString() + " | Αξία: " + Convert.ToDecimal(reader2["Σύνολο"]).ToString("0.00")+ " €";

                        }
                        reader2.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        conn15.Close();
                    }
                }

            }
        }
     
        /// <summary>
        /// Closes the form and resets the conversion state. Clearing and saving the metasximatismos
        /// setting makes the check at 204 fail the next time the form loads, so a new invoice opens
        /// in e-invoicing mode rather than loading the related document again.
        /// </summary>
        private void PictureBox3_Click(object sender, EventArgs e)
        {
            lblsxetikaparastatika.Text = "";
            label40.Text = "ΗΛΕΚΤΡΟΝΙΚΗ ΤΙΜΟΛΟΓΗΣΗ";
            zallelio.Properties.Settings.Default.metasximatismos = "";
            zallelio.Properties.Settings.Default.Save();
            Close();
        }

        private void PictureBox7_Click(object sender, EventArgs e)
        {
            // The Shutdown form is shown without blocking, so this form stays usable while it is
            // open.
            Shutdown shut = new Shutdown();
            shut.Show();
        }

        private void Label19_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the clock label current, using the long time format in the current culture.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            label7.Text = System.DateTime.Now.ToLongTimeString();
            timer1.Start();
        }

      
    }

}
