/*
 * Serves as the main menu form. On load it shows the date, time and logged-in user, reveals
 * optional buttons according to saved settings and tries to load a logo image. A timer then keeps
 * the clock labels current. Most buttons open another form with Show(), so each click creates a
 * new non-modal window. Several handlers first check the Timologisi setting, and when it equals
 * "1" they show a warning instead of opening the form. The static fields are set just before
 * Retail or POS_Invoice is opened.
 */
#define TRACE

using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using Zeroit.Framework.Button;
using System.Timers;
using zallelio.Setttings;
using zallelio;
using System.Linq.Expressions;
using MetroFramework.Controls;
using QRCoder;
using QRCoder.Exceptions;
using System.Net.Http;
using zallelio.UI;
using TextBox = System.Windows.Forms.TextBox;
using Label = System.Windows.Forms.Label;
using System.Drawing.Text;
using System.Management;
using System.Security.Policy;
using System.Security.Principal;

namespace zallelio.UI
{
    public partial class Leitourgies : Form
    {
        /// <summary>
        /// Being static, the value outlives this form instance and holds whatever the last sale
        /// button wrote: "" for the retail and open-orders buttons, or the space-padded "Delivery"
        /// text for the delivery button.
        /// </summary>
        public static string Delivery;
        /// <summary>
        /// Written only by the zeroitGlassButton3 handler, which assigns a fixed label before
        /// opening POS_Invoice; nothing in this form clears it again.
        /// </summary>
        public static string sxetikaparastatika;
        public Leitourgies()
        {
            InitializeComponent();
        }

        private void Leitourgies_Load(object sender, EventArgs e)
        {
            // After these assignments f holds the Frontistirio setting, i holds
            // frmGenerate.Delivery, and d ends up holding the Delivery setting, because the
            // Timologisi value is replaced on the next-but-one line; the two checks below rely on
            // d and i.
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            string i = frmGenerate.Delivery;
            d = zallelio.Properties.Settings.Default.Delivery;
            // When d is "1", zeroitGlassButton19 is shown; the designer places it at the same
            // point (356, 98) as the Delivery button, so if both are visible they overlap.
            if (d == "1")
            {
                zeroitGlassButton19.Visible = true;
            }


            // i is compared as the string "1"; any other value, including null, leaves
            // zeroitGlassButton2 at its designer visibility.
            if (i == "1")
            {
                zeroitGlassButton2.Visible = true;

            }
            // If the image file is missing or unreadable, the exception is swallowed and
            // pictureBox6 stays without an image, so loading continues.
            try
            {
                pictureBox6.Image = new Bitmap(@"C:\myDATA\BusinessLOGO.bmp");
            }
            catch (Exception ex)
            {

            }
            // The labels are filled here so they show a value before the first Tick; no Interval
            // is set on timer1, so it runs with the WinForms default.
            timer1.Start();
            label7.Text = DateTime.Now.ToLongDateString();
            label1.Text = DateTime.Now.ToLongTimeString();

            // LOGIN.loggedIn is appended as-is; a null value leaves only the prefix text.
            label2.Text = "Χειριστής: " + LOGIN.loggedIn;

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Uses the same gate as the retail button: when Timologisi is "1" a warning is shown,
        /// otherwise Delivery is cleared and a new Retail form opens.
        /// </summary>
        private void zeroitGlassButton4_Click(object sender, EventArgs e)
        {

            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
            else
            {
                // As with "Λιανική", the open orders are not a delivery sale.
                Leitourgies.Delivery = "";
                Retail y = new Retail();
                y.Show();
            }
        }

        /// <summary>
        /// No setting is checked here; each click opens another Customers window.
        /// </summary>
        private void zeroitGlassButton8_Click(object sender, EventArgs e)
        {
            Customers r = new Customers();
            r.Show();
        }

        /// <summary>
        /// Reads the same settings as the gated handlers but tests neither value, so Suppliers
        /// opens whatever Timologisi holds.
        /// </summary>
        private void zeroitGlassButton9_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;

            Suppliers r = new Suppliers();
            r.Show();
        }

        /// <summary>
        /// Application.Restart closes the running application and starts a new instance, with no
        /// confirmation prompt, unlike the pictureBox5 handler.
        /// </summary>
        private void zeroitGlassButton10_Click(object sender, EventArgs e)
        {
            Application.Restart();

        }

        /// <summary>
        /// Opens the same myDATA form as zeroitGlassButton19, but this button is visible without
        /// any setting check.
        /// </summary>
        private void zeroitGlassButton11_Click(object sender, EventArgs e)
        {
            myDATA r = new myDATA();
            r.Show();
        }

        private void zeroitGlassButton16_Click(object sender, EventArgs e)
        {
            ZReport r = new ZReport();
            r.Show();
        }

        private void zeroitGlassButton17_Click(object sender, EventArgs e)
        {
            ClerkReportPOS r = new ClerkReportPOS();
            r.Show();

        }

        private void zeroitGlassButton18_Click(object sender, EventArgs e)
        {
            HlektronikoArxeio r = new HlektronikoArxeio();
            r.Show();
        }

        private void zeroitGlassButton19_Click(object sender, EventArgs e)
        {
            myDATA r = new myDATA();
            r.Show();
        }

        /// <summary>
        /// Closes only this form; whether the application exits depends on how the form was shown.
        /// </summary>
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Calling Start on a timer that is already running keeps it running, so each Tick just
        /// rewrites the date and time labels.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
           

            timer1.Start();
            label7.Text = DateTime.Now.ToLongDateString();
            label1.Text = DateTime.Now.ToLongTimeString();

        }

        /// <summary>
        /// When Timologisi is "1" only the warning appears; otherwise Delivery is set to "" before
        /// Retail opens, marking the sale as not a delivery.
        /// </summary>
        private void zeroitGlassButton1_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
            else
            {
                Leitourgies.Delivery = "";
                Retail r = new Retail();
                r.Show();
            }
        }

        /// <summary>
        /// The metasximatismos setting is cleared and saved before POS_Invoice opens, so the empty
        /// value persists even across a restart.
        /// </summary>
        private void zeroitGlassButton3_Click(object sender, EventArgs e)
        {
            sxetikaparastatika = "ΗΛΕΚΤΡΟΝΙΚΗ ΤΙΜΟΛΟΓΗΣΗ";
            Properties.Settings.Default.metasximatismos = "";
            Properties.Settings.Default.Save();
            POS_Invoice r = new POS_Invoice();
            r.Show();
        }

        /// <summary>
        /// Same gate as the retail button; on success Delivery is set to the space-padded
        /// "Delivery" text, and that is the only difference from the retail path.
        /// </summary>
        private void zeroitGlassButton2_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
            else
            {
                Leitourgies.Delivery = "         Delivery";
                Retail r = new Retail();
                r.Show();
            }

        }

        /// <summary>
        /// Also restarts the whole application without confirmation, like the zeroitGlassButton10
        /// handler.
        /// </summary>
        private void zeroitGlassButton13_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        /// <summary>
        /// The arguments "/s /t 0" ask Windows to shut down with zero delay, and the command runs
        /// only after the user answers Yes.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            var result10 = MessageBox.Show("Έχετε επιλέξει την Απενεργοποίηση του Υπολογιστή..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!",
MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result10 == DialogResult.Yes)
            {
                Process.Start("shutdown", "/s /t 0");
            }
        }

        /// <summary>
        /// "/r /t 0" restarts Windows at once; any other answer than Yes leaves the machine
        /// running.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            var result10 = MessageBox.Show("Έχετε επιλέξει την Επανεκκίνηση του Υπολογιστή..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!",
MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result10 == DialogResult.Yes)
            {
                Process.Start("shutdown", "/r /t 0");
            }

        }

        /// <summary>
        /// Only a Yes answer triggers Application.Restart; No simply closes the prompt.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            var result10 = MessageBox.Show("Έχετε επιλέξει την Επανεκκίνηση της Εφαρμογής..Θέλετε να συνεχίσετε ?", "ΠΡΟΣΟΧΗ.!!",
MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (result10 == DialogResult.Yes)
            {
                Application.Restart();
            }

        }

        /// <summary>
        /// A bare host name is passed to Process.Start, which relies on the shell to resolve it
        /// through the default handler.
        /// </summary>
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            Process.Start("www.posvendor.example");
        }

        /// <summary>
        /// When Timologisi is "1" the warning blocks the form; otherwise a new Paralaves form
        /// opens.
        /// </summary>
        private void zeroitGlassButton15_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
            else
            {
                Paralaves r = new Paralaves();
                r.Show();
            }
        }

        /// <summary>
        /// Only the blocking branch exists: when Timologisi is not "1", a click does nothing.
        /// </summary>
        private void zeroitGlassButton5_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// When Timologisi is "1" the warning blocks the form; otherwise a new EnergaParastatika
        /// form opens.
        /// </summary>
        private void zeroitGlassButton7_Click(object sender, EventArgs e)
        {
            string f = frmGenerate.Frontistirio;
            f = zallelio.Properties.Settings.Default.Frontistirio;
            string d = frmGenerate.Timologisi;
            d = zallelio.Properties.Settings.Default.Timologisi;
            if (d == "1")
            {
                MessageBox.Show("Τα Module που έχετε ενεργοποιημένα δεν επαρκούν για αυτή την Λειτουργία.! Επικοινωνήστε με τον Dealer σας ή την εταιρεία Παράδειγμα Α.Ε..", "Μη επαρκή Module",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning,
                       MessageBoxDefaultButton.Button1);
            }
            else
            {
                EnergaParastatika r = new EnergaParastatika();
                r.Show();
            }

        }
    }
}
