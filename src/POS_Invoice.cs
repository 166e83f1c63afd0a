/*
 * Declares the fields of a Windows Forms window and its constructor. At construction the form
 * reads a connection string from application configuration and creates data-access and
 * business-object helpers, empty tables and decimal lists for seven groups named 6, 13, 24, 36, 0,
 * 9 and 17, plus matching decimal totals. It also declares the controls of its layout: grids, text
 * boxes and labels for the groups, two timers, a date picker and buttons. Field initializers run
 * before the constructor body, so the configuration value and helpers exist before any control
 * does. Two static strings are shared by every instance.
 */
using MetroFramework;
using zallelio.BLL;
using zallelio.DAL;
using QRCoder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;

namespace zallelio.UI
{
    public partial class POS_Invoice : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read once per form instance, during construction. If the configuration has no entry
        /// named connstrng, the indexer yields null and reading ConnectionString throws a
        /// NullReferenceException, so the form cannot be created at all.
        /// </summary>
        public string myconnstrng = System.Configuration.ConfigurationManager.ConnectionStrings["connstrng"].ConnectionString;
        string qrUrl = string.Empty;


        /// <summary>
        /// One helper instance per form, built by a field initializer before InitializeComponent
        /// runs, so it is usable from the first event handler.
        /// </summary>
        zallelio.DAL.subCategoriesDAL pDAL = new DAL.subCategoriesDAL();

        /// <summary>
        /// Created per form instance like the field below it; nothing here shares it with other
        /// forms.
        /// </summary>
        zallelio.BLL.invoiceRepBLL ak = new BLL.invoiceRepBLL();
        zallelio.DAL.invoiceRepDAL akdal = new DAL.invoiceRepDAL();

        zallelio.DAL.Mon_MetrDAL mdal = new DAL.Mon_MetrDAL();

        /// <summary>
        /// Despite its name, this is an in-memory DataTable, not a grid control; it starts with no
        /// columns and no rows.
        /// </summary>
        DataTable dataGridView = new DataTable();

        /// <summary>
        /// Both integer fields default to 0 until assigned, so 0 is a valid-looking row index
        /// before any selection is made.
        /// </summary>
        private int RowIndex;
        private int index;
        string InvNo = "";

        /// <summary>
        /// Seven lists, one per group, each starting empty; a sum over an empty list is 0m. Unlike
        /// the others, group 36 has a list and a total but no DataTable or grid below.
        /// </summary>
        List<Decimal> Percentage6 = new List<Decimal>();
        List<Decimal> Percentage13 = new List<Decimal>();
        List<Decimal> Percentage24 = new List<Decimal>();
        List<Decimal> Percentage36 = new List<Decimal>();
        List<Decimal> Percentage0 = new List<Decimal>();
        List<Decimal> Percentage9 = new List<Decimal>();
        List<Decimal> Percentage17 = new List<Decimal>();
        /// <summary>
        /// Static, so one value is shared by every POS_Invoice instance and stays after a form
        /// closes. It is null until something assigns it, not an empty string.
        /// </summary>
        public static string katpol;
        /// <summary>
        /// Shares the same static lifetime as the field above: assigning it from one window changes
        /// what every other window of this type reads.
        /// </summary>
        public static string AFM;
        /// <summary>
        /// Seven running totals, one per group, all starting at 0m because decimal fields default
        /// to zero. For example, after values 10.00 and 5.50 are summed into one total, it reads
        /// 15.50.
        /// </summary>
        decimal s6, s13, s24, s36, s0, s9, s17;

        /// <summary>
        /// Six empty tables, one for each group except 36; each has no schema until columns are
        /// added.
        /// </summary>
        DataTable datagridview13 = new DataTable();
        DataTable datagridview24 = new DataTable();
        DataTable datagridview6 = new DataTable();
        DataTable datagridview0 = new DataTable();
        DataTable datagridview9 = new DataTable();
        DataTable datagridview17 = new DataTable();


        /// <summary>
        /// Field initializers above have already run by the time this body starts, so the
        /// configuration read can fail before InitializeComponent is reached.
        /// </summary>
        public POS_Invoice()
        {
            // Until this call assigns them, every control field below is null, because none has an
            // initializer; touching a control earlier throws.
            InitializeComponent();
        }

        /// <summary>
        /// Container for non-visual components such as the two timers; it starts null and is only
        /// non-null if component creation assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblClerk;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDiscountEuro;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label LoggedInUser;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label lbldieythinsiypok;
        private System.Windows.Forms.Label lblepaggelma;
        private System.Windows.Forms.Label lblOnoma;
        private System.Windows.Forms.Label lbldieythinsi;
        private System.Windows.Forms.Label lbltilefono;
        private System.Windows.Forms.Label lbldoy;
        private System.Windows.Forms.Label lblafm;
        private System.Windows.Forms.Label lblgemh;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// One of two timers; a WinForms Timer raises Tick on the UI thread, so its handlers may
        /// touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label lbl50;
        private System.Windows.Forms.Label lbl51;
        private System.Windows.Forms.Label lbl52;
        private System.Windows.Forms.Label lbl53;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblFrontistirio;
        /// <summary>
        /// Control type from the Zeroit framework, unlike the standard buttons and the
        /// MetroFramework buttons declared nearby.
        /// </summary>
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton12;
        private System.Windows.Forms.Label lblantitypa;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblafmekdoti;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// The date picker's Value is a local DateTime including a time part unless its format or
        /// code strips it.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button button13;
        /// <summary>
        /// Text box and picture box that sit beside the QRCoder import; rendering is left to code
        /// that assigns the picture box's Image.
        /// </summary>
        private System.Windows.Forms.TextBox txtQrCode;
        private System.Windows.Forms.PictureBox pic;
        private MetroFramework.Controls.MetroButton metroButton1;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label lblektipotis;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lblproigypol;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblneoypol;
        private System.Windows.Forms.Label lblsxetikaparastatika;
        private MetroFramework.Controls.MetroButton metroButton2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblmetasximatismos;
        private System.Windows.Forms.Label lblSeira;
        private System.Windows.Forms.Label lblarithmos;
        /// <summary>
        /// Second timer, independent of the first; each has its own interval and enabled state.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// Six grid controls, one per group except 36, separate from the DataTable fields of
        /// similar names above; a table shows in a grid only once it is bound as that grid's
        /// DataSource.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv13;
        private System.Windows.Forms.DataGridView dgv24;
        /// <summary>
        /// Four group text boxes exist (13, 24, 0 and 6); groups 9, 17 and 36 have no text box
        /// here.
        /// </summary>
        private System.Windows.Forms.TextBox txt13;
        private System.Windows.Forms.TextBox txt24;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txt0;
        private System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.DataGridView dgv6;
        private System.Windows.Forms.DataGridView dgv0;
        /// <summary>
        /// Labels for groups 6, 13, 24 and 0 only, again fewer than the seven groups that have
        /// lists and totals.
        /// </summary>
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.Label lbl24;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.DataGridView dgv9;
        private System.Windows.Forms.DataGridView dgv17;
        /// <summary>
        /// Last buttons and labels of the layout; like every control field, they stay null until
        /// InitializeComponent assigns them.
        /// </summary>
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label lblKyriosSyntelestisFPA;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
    }
}
