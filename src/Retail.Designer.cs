namespace zallelio.UI
{
    partial class Retail
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Retail));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            lblepilegmenoeidos = new System.Windows.Forms.Label();
            lblphonenumber = new System.Windows.Forms.Label();
            lblconvert = new System.Windows.Forms.Label();
            lblWeightAclas = new System.Windows.Forms.Label();
            lblWeightTemp = new System.Windows.Forms.Label();
            lblSerialBaros = new System.Windows.Forms.Label();
            lblTypos = new System.Windows.Forms.Label();
            lblZygaria = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            lblXroma = new System.Windows.Forms.Label();
            lblaytomatos = new System.Windows.Forms.Label();
            lblZCounter = new System.Windows.Forms.Label();
            lblPosoFPA = new System.Windows.Forms.Label();
            lblkatharo0 = new System.Windows.Forms.Label();
            lblkatharo36 = new System.Windows.Forms.Label();
            lblkatharo24 = new System.Windows.Forms.Label();
            lblkatharo13 = new System.Windows.Forms.Label();
            lblKatharo6 = new System.Windows.Forms.Label();
            lblKathariaksia = new System.Windows.Forms.Label();
            lblafm = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            txtTameiaki = new System.Windows.Forms.TextBox();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            label67 = new System.Windows.Forms.Label();
            lblTimologisi = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            lblFrontistirio = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            txtPrinter5 = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            txtPrinter4 = new System.Windows.Forms.TextBox();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            txtPrinter3 = new System.Windows.Forms.TextBox();
            txtPrinter2 = new System.Windows.Forms.TextBox();
            txtPrinter1 = new System.Windows.Forms.TextBox();
            label42 = new System.Windows.Forms.Label();
            LoggedInUser = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lblPrice = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            textBox3 = new System.Windows.Forms.TextBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblBaros = new System.Windows.Forms.Label();
            lblKwdikos = new System.Windows.Forms.Label();
            lblProthema = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            button20 = new System.Windows.Forms.Button();
            button15 = new System.Windows.Forms.Button();
            label14 = new System.Windows.Forms.Label();
            comboBox3 = new System.Windows.Forms.ComboBox();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            txtQuantity = new System.Windows.Forms.TextBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            txtTaxRate = new System.Windows.Forms.TextBox();
            label27 = new System.Windows.Forms.Label();
            txtPrice = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            txtProductName = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            textBox16 = new System.Windows.Forms.TextBox();
            label44 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            button18 = new System.Windows.Forms.Button();
            label30 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label75 = new System.Windows.Forms.Label();
            zeroitGlassButton1 = new Zeroit.Framework.Button.ZeroitGlassButton();
            button40 = new System.Windows.Forms.Button();
            zeroitGlassButton12 = new Zeroit.Framework.Button.ZeroitGlassButton();
            button38 = new System.Windows.Forms.Button();
            button32 = new System.Windows.Forms.Button();
            zeroitAcquaButton1 = new Zeroit.Framework.Button.ZeroitAcquaButton();
            button37 = new System.Windows.Forms.Button();
            button36 = new System.Windows.Forms.Button();
            label56 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            button16 = new System.Windows.Forms.Button();
            tabControl2 = new System.Windows.Forms.TabControl();
            imageList1 = new System.Windows.Forms.ImageList(components);
            btnOpen = new System.Windows.Forms.Button();
            button19 = new System.Windows.Forms.Button();
            button17 = new System.Windows.Forms.Button();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            textBox1 = new System.Windows.Forms.TextBox();
            richTextBox1 = new System.Windows.Forms.RichTextBox();
            label12 = new System.Windows.Forms.Label();
            textBox2 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            button4 = new System.Windows.Forms.Button();
            txtDiscountEuro = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            comboBox2 = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            textBox28 = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            textBox27 = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            txtTotal = new System.Windows.Forms.TextBox();
            label39 = new System.Windows.Forms.Label();
            txtDiscount = new System.Windows.Forms.TextBox();
            label35 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            txtSubtotal = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            περιγραφήDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            τιμήDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            φΠΑDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            τμDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ποσDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            σύνολοDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            τηλέφωνοDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            καθαρήΑξίαDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ποσόΦΠΑDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            κατηγορίαDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tblTempPOSBindingSource7 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet27 = new Nemesis_systemDataSet27();
            tblTempPOSBindingSource6 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet26 = new Nemesis_systemDataSet26();
            timer1 = new System.Windows.Forms.Timer(components);
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            lblClerk = new System.Windows.Forms.Label();
            timer2 = new System.Windows.Forms.Timer(components);
            tabControl1 = new System.Windows.Forms.TabControl();
            button1 = new System.Windows.Forms.Button();
            button12 = new System.Windows.Forms.Button();
            label23 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            dataGridView2 = new System.Windows.Forms.DataGridView();
            button21 = new System.Windows.Forms.Button();
            label48 = new System.Windows.Forms.Label();
            lblProductName = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            lblTax = new System.Windows.Forms.Label();
            lbltmima = new System.Windows.Forms.Label();
            lblPosotita = new System.Windows.Forms.Label();
            button25 = new System.Windows.Forms.Button();
            button24 = new System.Windows.Forms.Button();
            button23 = new System.Windows.Forms.Button();
            button22 = new System.Windows.Forms.Button();
            lblME = new System.Windows.Forms.Label();
            button29 = new System.Windows.Forms.Button();
            button30 = new System.Windows.Forms.Button();
            button31 = new System.Windows.Forms.Button();
            txtBarcode = new System.Windows.Forms.TextBox();
            label54 = new System.Windows.Forms.Label();
            dataGridView3 = new System.Windows.Forms.DataGridView();
            label61 = new System.Windows.Forms.Label();
            zeroitMacButton1 = new Zeroit.Framework.Button.ZeroitMacButton();
            label64 = new System.Windows.Forms.Label();
            lblTotalComma = new System.Windows.Forms.Label();
            lblPosotitaComma = new System.Windows.Forms.Label();
            dgv6 = new System.Windows.Forms.DataGridView();
            lblSeira = new System.Windows.Forms.Label();
            serialPort1 = new System.IO.Ports.SerialPort(components);
            lblSerialPort = new System.Windows.Forms.Label();
            cboPort = new System.Windows.Forms.ComboBox();
            timer3 = new System.Windows.Forms.Timer(components);
            timer4 = new System.Windows.Forms.Timer(components);
            lblSerialPortScanner = new System.Windows.Forms.Label();
            textBox4 = new System.Windows.Forms.TextBox();
            label70 = new System.Windows.Forms.Label();
            dgv13 = new System.Windows.Forms.DataGridView();
            dgv24 = new System.Windows.Forms.DataGridView();
            dgv36 = new System.Windows.Forms.DataGridView();
            dgv0 = new System.Windows.Forms.DataGridView();
            lblVat6 = new System.Windows.Forms.Label();
            lblVat13 = new System.Windows.Forms.Label();
            lblVat24 = new System.Windows.Forms.Label();
            lblVat36 = new System.Windows.Forms.Label();
            tblTempPOSBindingSource5 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet25 = new Nemesis_systemDataSet25();
            tblTempPOSBindingSource4 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet23 = new Nemesis_systemDataSet23();
            tblTempPOSBindingSource3 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet16 = new Nemesis_systemDataSet16();
            tblTempPOSBindingSource2 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet15 = new Nemesis_systemDataSet15();
            tblTempPOSBindingSource1 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet14 = new Nemesis_systemDataSet14();
            tblTempPOSBindingSource = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet13 = new Nemesis_systemDataSet13();
            tbl_TempPOSTableAdapter = new zallelio.Nemesis_systemDataSet13TableAdapters.tbl_TempPOSTableAdapter();
            tbl_TempPOSTableAdapter1 = new zallelio.Nemesis_systemDataSet14TableAdapters.tbl_TempPOSTableAdapter();
            tbl_TempPOSTableAdapter2 = new zallelio.Nemesis_systemDataSet15TableAdapters.tbl_TempPOSTableAdapter();
            tbl_TempPOSTableAdapter3 = new zallelio.Nemesis_systemDataSet16TableAdapters.tbl_TempPOSTableAdapter();
            tblExtrasBindingSource1 = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet21 = new Nemesis_systemDataSet21();
            nemesis_systemDataSet20 = new Nemesis_systemDataSet20();
            tblExtrasBindingSource = new System.Windows.Forms.BindingSource(components);
            tbl_ExtrasTableAdapter = new zallelio.Nemesis_systemDataSet20TableAdapters.tbl_ExtrasTableAdapter();
            tbl_ExtrasTableAdapter1 = new zallelio.Nemesis_systemDataSet21TableAdapters.tbl_ExtrasTableAdapter();
            tblDecimalBindingSource = new System.Windows.Forms.BindingSource(components);
            nemesis_systemDataSet22 = new Nemesis_systemDataSet22();
            tbl_DecimalTableAdapter = new zallelio.Nemesis_systemDataSet22TableAdapters.tbl_DecimalTableAdapter();
            tbl_TempPOSTableAdapter4 = new zallelio.Nemesis_systemDataSet23TableAdapters.tbl_TempPOSTableAdapter();
            nemesis_systemDataSet24 = new Nemesis_systemDataSet24();
            tbl_TempPOSTableAdapter5 = new zallelio.Nemesis_systemDataSet25TableAdapters.tbl_TempPOSTableAdapter();
            tbl_TempPOSTableAdapter6 = new zallelio.Nemesis_systemDataSet26TableAdapters.tbl_TempPOSTableAdapter();
            tbl_TempPOSTableAdapter7 = new zallelio.Nemesis_systemDataSet27TableAdapters.tbl_TempPOSTableAdapter();
            label72 = new System.Windows.Forms.Label();
            lblPlafon = new System.Windows.Forms.Label();
            serialPort2 = new System.IO.Ports.SerialPort(components);
            timer5 = new System.Windows.Forms.Timer(components);
            lblserialportscale = new System.Windows.Forms.Label();
            lblProthemaBarous = new System.Windows.Forms.Label();
            lblProthemaAksia = new System.Windows.Forms.Label();
            timer6 = new System.Windows.Forms.Timer(components);
            timer7 = new System.Windows.Forms.Timer(components);
            timer8 = new System.Windows.Forms.Timer(components);
            serialPort3 = new System.IO.Ports.SerialPort(components);
            lblserialportcallerid = new System.Windows.Forms.Label();
            txtReceive = new System.Windows.Forms.TextBox();
            lblkatharo = new System.Windows.Forms.Label();
            lblolamazi = new System.Windows.Forms.Label();
            lblteliko = new System.Windows.Forms.Label();
            vScrollBar1 = new System.Windows.Forms.VScrollBar();
            button39 = new System.Windows.Forms.Button();
            listView1 = new System.Windows.Forms.ListView();
            zeroitGlassButton2 = new Zeroit.Framework.Button.ZeroitGlassButton();
            pic = new System.Windows.Forms.PictureBox();
            btnHome = new System.Windows.Forms.Button();
            button35 = new System.Windows.Forms.Button();
            button34 = new System.Windows.Forms.Button();
            button33 = new System.Windows.Forms.Button();
            button28 = new System.Windows.Forms.Button();
            button27 = new System.Windows.Forms.Button();
            button26 = new System.Windows.Forms.Button();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            btnSearch = new System.Windows.Forms.Button();
            button14 = new System.Windows.Forms.Button();
            button13 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button11 = new System.Windows.Forms.Button();
            button10 = new System.Windows.Forms.Button();
            button9 = new System.Windows.Forms.Button();
            button8 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            panel5.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgv0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblExtrasBindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblExtrasBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblDecimalBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.SeaGreen;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(lblepilegmenoeidos);
            panel1.Controls.Add(lblphonenumber);
            panel1.Controls.Add(lblconvert);
            panel1.Controls.Add(lblWeightAclas);
            panel1.Controls.Add(lblWeightTemp);
            panel1.Controls.Add(lblSerialBaros);
            panel1.Controls.Add(lblTypos);
            panel1.Controls.Add(lblZygaria);
            panel1.Controls.Add(label74);
            panel1.Controls.Add(label73);
            panel1.Controls.Add(label71);
            panel1.Controls.Add(lblXroma);
            panel1.Controls.Add(lblaytomatos);
            panel1.Controls.Add(lblZCounter);
            panel1.Controls.Add(lblPosoFPA);
            panel1.Controls.Add(lblkatharo0);
            panel1.Controls.Add(lblkatharo36);
            panel1.Controls.Add(lblkatharo24);
            panel1.Controls.Add(lblkatharo13);
            panel1.Controls.Add(lblKatharo6);
            panel1.Controls.Add(lblKathariaksia);
            panel1.Controls.Add(lblafm);
            panel1.Controls.Add(label59);
            panel1.Controls.Add(label60);
            panel1.Controls.Add(label58);
            panel1.Controls.Add(label57);
            panel1.Controls.Add(label45);
            panel1.Controls.Add(pictureBox8);
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(txtTameiaki);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(label49);
            panel1.Controls.Add(textBox3);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1033, 50);
            panel1.TabIndex = 1;
            // 
            // lblepilegmenoeidos
            // 
            lblepilegmenoeidos.AutoSize = true;
            lblepilegmenoeidos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblepilegmenoeidos.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblepilegmenoeidos.ForeColor = System.Drawing.Color.Black;
            lblepilegmenoeidos.Location = new System.Drawing.Point(365, 29);
            lblepilegmenoeidos.Name = "lblepilegmenoeidos";
            lblepilegmenoeidos.Size = new System.Drawing.Size(171, 21);
            lblepilegmenoeidos.TabIndex = 179;
            lblepilegmenoeidos.Text = "ΕΠΙΛΕΓΜΕΝΟ ΕΙΔΟΣ";
            // 
            // lblphonenumber
            // 
            lblphonenumber.AutoSize = true;
            lblphonenumber.Location = new System.Drawing.Point(496, 33);
            lblphonenumber.Name = "lblphonenumber";
            lblphonenumber.Size = new System.Drawing.Size(82, 13);
            lblphonenumber.TabIndex = 173;
            lblphonenumber.Text = "lblphonenumber";
            // 
            // lblconvert
            // 
            lblconvert.AutoSize = true;
            lblconvert.Location = new System.Drawing.Point(759, 27);
            lblconvert.Name = "lblconvert";
            lblconvert.Size = new System.Drawing.Size(53, 13);
            lblconvert.TabIndex = 178;
            lblconvert.Text = "lblconvert";
            // 
            // lblWeightAclas
            // 
            lblWeightAclas.AutoSize = true;
            lblWeightAclas.Location = new System.Drawing.Point(212, 27);
            lblWeightAclas.Name = "lblWeightAclas";
            lblWeightAclas.Size = new System.Drawing.Size(77, 13);
            lblWeightAclas.TabIndex = 177;
            lblWeightAclas.Text = "lblWeightAclas";
            // 
            // lblWeightTemp
            // 
            lblWeightTemp.AutoSize = true;
            lblWeightTemp.Location = new System.Drawing.Point(647, 31);
            lblWeightTemp.Name = "lblWeightTemp";
            lblWeightTemp.Size = new System.Drawing.Size(78, 13);
            lblWeightTemp.TabIndex = 176;
            lblWeightTemp.Text = "lblWeightTemp";
            // 
            // lblSerialBaros
            // 
            lblSerialBaros.AutoSize = true;
            lblSerialBaros.Location = new System.Drawing.Point(440, 3);
            lblSerialBaros.Name = "lblSerialBaros";
            lblSerialBaros.Size = new System.Drawing.Size(70, 13);
            lblSerialBaros.TabIndex = 175;
            lblSerialBaros.Text = "lblSerialBaros";
            // 
            // lblTypos
            // 
            lblTypos.AutoSize = true;
            lblTypos.Location = new System.Drawing.Point(626, 12);
            lblTypos.Name = "lblTypos";
            lblTypos.Size = new System.Drawing.Size(46, 13);
            lblTypos.TabIndex = 174;
            lblTypos.Text = "lblTypos";
            // 
            // lblZygaria
            // 
            lblZygaria.AutoSize = true;
            lblZygaria.Location = new System.Drawing.Point(495, 18);
            lblZygaria.Name = "lblZygaria";
            lblZygaria.Size = new System.Drawing.Size(52, 13);
            lblZygaria.TabIndex = 173;
            lblZygaria.Text = "lblZygaria";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(376, 2);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(41, 13);
            label74.TabIndex = 172;
            label74.Text = "label74";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(329, 4);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(41, 13);
            label73.TabIndex = 171;
            label73.Text = "label73";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(698, 17);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(41, 13);
            label71.TabIndex = 170;
            label71.Text = "label71";
            // 
            // lblXroma
            // 
            lblXroma.AutoSize = true;
            lblXroma.Location = new System.Drawing.Point(531, 4);
            lblXroma.Name = "lblXroma";
            lblXroma.Size = new System.Drawing.Size(47, 13);
            lblXroma.TabIndex = 167;
            lblXroma.Text = "lblXroma";
            // 
            // lblaytomatos
            // 
            lblaytomatos.AutoSize = true;
            lblaytomatos.Location = new System.Drawing.Point(439, 35);
            lblaytomatos.Name = "lblaytomatos";
            lblaytomatos.Size = new System.Drawing.Size(65, 13);
            lblaytomatos.TabIndex = 166;
            lblaytomatos.Text = "lblaytomatos";
            // 
            // lblZCounter
            // 
            lblZCounter.AutoSize = true;
            lblZCounter.Location = new System.Drawing.Point(731, 35);
            lblZCounter.Name = "lblZCounter";
            lblZCounter.Size = new System.Drawing.Size(61, 13);
            lblZCounter.TabIndex = 165;
            lblZCounter.Text = "lblZCounter";
            // 
            // lblPosoFPA
            // 
            lblPosoFPA.AutoSize = true;
            lblPosoFPA.Location = new System.Drawing.Point(368, 35);
            lblPosoFPA.Name = "lblPosoFPA";
            lblPosoFPA.Size = new System.Drawing.Size(61, 13);
            lblPosoFPA.TabIndex = 164;
            lblPosoFPA.Text = "lblPosoFPA";
            // 
            // lblkatharo0
            // 
            lblkatharo0.AutoSize = true;
            lblkatharo0.Location = new System.Drawing.Point(597, 4);
            lblkatharo0.Name = "lblkatharo0";
            lblkatharo0.Size = new System.Drawing.Size(59, 13);
            lblkatharo0.TabIndex = 163;
            lblkatharo0.Text = "lblkatharo0";
            // 
            // lblkatharo36
            // 
            lblkatharo36.AutoSize = true;
            lblkatharo36.Location = new System.Drawing.Point(526, 17);
            lblkatharo36.Name = "lblkatharo36";
            lblkatharo36.Size = new System.Drawing.Size(65, 13);
            lblkatharo36.TabIndex = 162;
            lblkatharo36.Text = "lblkatharo36";
            // 
            // lblkatharo24
            // 
            lblkatharo24.AutoSize = true;
            lblkatharo24.Location = new System.Drawing.Point(610, 23);
            lblkatharo24.Name = "lblkatharo24";
            lblkatharo24.Size = new System.Drawing.Size(65, 13);
            lblkatharo24.TabIndex = 161;
            lblkatharo24.Text = "lblkatharo24";
            // 
            // lblkatharo13
            // 
            lblkatharo13.AutoSize = true;
            lblkatharo13.Location = new System.Drawing.Point(334, 20);
            lblkatharo13.Name = "lblkatharo13";
            lblkatharo13.Size = new System.Drawing.Size(65, 13);
            lblkatharo13.TabIndex = 160;
            lblkatharo13.Text = "lblkatharo13";
            // 
            // lblKatharo6
            // 
            lblKatharo6.AutoSize = true;
            lblKatharo6.Location = new System.Drawing.Point(259, 31);
            lblKatharo6.Name = "lblKatharo6";
            lblKatharo6.Size = new System.Drawing.Size(60, 13);
            lblKatharo6.TabIndex = 159;
            lblKatharo6.Text = "lblKatharo6";
            // 
            // lblKathariaksia
            // 
            lblKathariaksia.AutoSize = true;
            lblKathariaksia.Location = new System.Drawing.Point(538, 31);
            lblKathariaksia.Name = "lblKathariaksia";
            lblKathariaksia.Size = new System.Drawing.Size(75, 13);
            lblKathariaksia.TabIndex = 158;
            lblKathariaksia.Text = "lblKathariaksia";
            // 
            // lblafm
            // 
            lblafm.AutoSize = true;
            lblafm.Location = new System.Drawing.Point(325, 34);
            lblafm.Name = "lblafm";
            lblafm.Size = new System.Drawing.Size(34, 13);
            lblafm.TabIndex = 157;
            lblafm.Text = "lblafm";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label59.ForeColor = System.Drawing.Color.Gainsboro;
            label59.Location = new System.Drawing.Point(159, 12);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(118, 15);
            label59.TabIndex = 137;
            label59.Text = "Σύνολο σε Ευρώ (€) :";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label60.ForeColor = System.Drawing.SystemColors.ControlLight;
            label60.Location = new System.Drawing.Point(152, 0);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(126, 15);
            label60.TabIndex = 136;
            label60.Text = "Τελευταία Παραγγελία :";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label58.ForeColor = System.Drawing.SystemColors.ScrollBar;
            label58.Location = new System.Drawing.Point(280, 11);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(39, 16);
            label58.TabIndex = 135;
            label58.Text = "Poso";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label57.ForeColor = System.Drawing.SystemColors.MenuBar;
            label57.Location = new System.Drawing.Point(280, -2);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(37, 16);
            label57.TabIndex = 134;
            label57.Text = "Date";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label45.Location = new System.Drawing.Point(418, 6);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(66, 24);
            label45.TabIndex = 76;
            label45.Text = "Retail";
            // 
            // pictureBox8
            // 
            pictureBox8.Image = Properties.Resources.icons8_greece_30;
            pictureBox8.Location = new System.Drawing.Point(946, -1);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new System.Drawing.Size(30, 26);
            pictureBox8.TabIndex = 70;
            pictureBox8.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Properties.Resources.icons8_exit_48;
            pictureBox3.Location = new System.Drawing.Point(982, -1);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(58, 49);
            pictureBox3.TabIndex = 45;
            pictureBox3.TabStop = false;
            pictureBox3.Click += PictureBox3_Click;
            // 
            // txtTameiaki
            // 
            txtTameiaki.BackColor = System.Drawing.Color.SeaGreen;
            txtTameiaki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTameiaki.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtTameiaki.Location = new System.Drawing.Point(941, 35);
            txtTameiaki.Name = "txtTameiaki";
            txtTameiaki.ReadOnly = true;
            txtTameiaki.Size = new System.Drawing.Size(40, 14);
            txtTameiaki.TabIndex = 68;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.Gainsboro;
            panel4.Controls.Add(pictureBox9);
            panel4.Controls.Add(label67);
            panel4.Controls.Add(lblTimologisi);
            panel4.Controls.Add(label69);
            panel4.Controls.Add(lblFrontistirio);
            panel4.Controls.Add(label65);
            panel4.Controls.Add(label20);
            panel4.Controls.Add(label68);
            panel4.Controls.Add(label51);
            panel4.Controls.Add(txtPrinter5);
            panel4.Controls.Add(label66);
            panel4.Controls.Add(label46);
            panel4.Controls.Add(txtPrinter4);
            panel4.Controls.Add(label62);
            panel4.Controls.Add(label63);
            panel4.Controls.Add(txtPrinter3);
            panel4.Controls.Add(txtPrinter2);
            panel4.Controls.Add(txtPrinter1);
            panel4.Controls.Add(label42);
            panel4.Controls.Add(LoggedInUser);
            panel4.Controls.Add(label50);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(lblPrice);
            panel4.Controls.Add(label43);
            panel4.Controls.Add(label32);
            panel4.Controls.Add(label34);
            panel4.Controls.Add(label37);
            panel4.Controls.Add(label40);
            panel4.Location = new System.Drawing.Point(-1, 6);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(150, 44);
            panel4.TabIndex = 41;
            // 
            // pictureBox9
            // 
            pictureBox9.Image = Properties.Resources.synolo03;
            pictureBox9.Location = new System.Drawing.Point(0, -6);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new System.Drawing.Size(150, 51);
            pictureBox9.TabIndex = 70;
            pictureBox9.TabStop = false;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label67.Location = new System.Drawing.Point(126, 5);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(15, 4);
            label67.TabIndex = 148;
            label67.Text = "label67";
            // 
            // lblTimologisi
            // 
            lblTimologisi.AutoSize = true;
            lblTimologisi.Location = new System.Drawing.Point(12, 12);
            lblTimologisi.Name = "lblTimologisi";
            lblTimologisi.Size = new System.Drawing.Size(63, 13);
            lblTimologisi.TabIndex = 144;
            lblTimologisi.Text = "lblTimologisi";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label69.Location = new System.Drawing.Point(75, 6);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(15, 4);
            label69.TabIndex = 150;
            label69.Text = "label69";
            // 
            // lblFrontistirio
            // 
            lblFrontistirio.AutoSize = true;
            lblFrontistirio.Location = new System.Drawing.Point(38, 24);
            lblFrontistirio.Name = "lblFrontistirio";
            lblFrontistirio.Size = new System.Drawing.Size(64, 13);
            lblFrontistirio.TabIndex = 143;
            lblFrontistirio.Text = "lblFrontistirio";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label65.Location = new System.Drawing.Point(68, 17);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(15, 4);
            label65.TabIndex = 146;
            label65.Text = "label65";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label20.ForeColor = System.Drawing.Color.Gainsboro;
            label20.Location = new System.Drawing.Point(65, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(15, 4);
            label20.TabIndex = 74;
            label20.Text = "label20";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label68.Location = new System.Drawing.Point(63, 15);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(15, 4);
            label68.TabIndex = 149;
            label68.Text = "label68";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.ForeColor = System.Drawing.Color.Gainsboro;
            label51.Location = new System.Drawing.Point(12, 19);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(41, 13);
            label51.TabIndex = 133;
            label51.Text = "label51";
            // 
            // txtPrinter5
            // 
            txtPrinter5.BackColor = System.Drawing.Color.SeaGreen;
            txtPrinter5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrinter5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtPrinter5.Location = new System.Drawing.Point(101, 19);
            txtPrinter5.Name = "txtPrinter5";
            txtPrinter5.ReadOnly = true;
            txtPrinter5.Size = new System.Drawing.Size(40, 14);
            txtPrinter5.TabIndex = 73;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label66.Location = new System.Drawing.Point(57, 2);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(15, 4);
            label66.TabIndex = 147;
            label66.Text = "label66";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label46.Location = new System.Drawing.Point(30, 2);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(15, 4);
            label46.TabIndex = 145;
            label46.Text = "label46";
            // 
            // txtPrinter4
            // 
            txtPrinter4.BackColor = System.Drawing.Color.SeaGreen;
            txtPrinter4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrinter4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtPrinter4.Location = new System.Drawing.Point(63, 20);
            txtPrinter4.Name = "txtPrinter4";
            txtPrinter4.ReadOnly = true;
            txtPrinter4.Size = new System.Drawing.Size(40, 14);
            txtPrinter4.TabIndex = 72;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label62.ForeColor = System.Drawing.Color.Gainsboro;
            label62.Location = new System.Drawing.Point(112, 10);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(15, 4);
            label62.TabIndex = 139;
            label62.Text = "label62";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.BackColor = System.Drawing.Color.Gainsboro;
            label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label63.ForeColor = System.Drawing.Color.Gainsboro;
            label63.Location = new System.Drawing.Point(115, 21);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(15, 4);
            label63.TabIndex = 140;
            label63.Text = "label63";
            // 
            // txtPrinter3
            // 
            txtPrinter3.BackColor = System.Drawing.Color.SeaGreen;
            txtPrinter3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrinter3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtPrinter3.Location = new System.Drawing.Point(55, 12);
            txtPrinter3.Name = "txtPrinter3";
            txtPrinter3.ReadOnly = true;
            txtPrinter3.Size = new System.Drawing.Size(40, 14);
            txtPrinter3.TabIndex = 71;
            // 
            // txtPrinter2
            // 
            txtPrinter2.BackColor = System.Drawing.Color.SeaGreen;
            txtPrinter2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrinter2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtPrinter2.Location = new System.Drawing.Point(109, 0);
            txtPrinter2.Name = "txtPrinter2";
            txtPrinter2.ReadOnly = true;
            txtPrinter2.Size = new System.Drawing.Size(40, 14);
            txtPrinter2.TabIndex = 70;
            // 
            // txtPrinter1
            // 
            txtPrinter1.BackColor = System.Drawing.Color.SeaGreen;
            txtPrinter1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrinter1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtPrinter1.Location = new System.Drawing.Point(3, 2);
            txtPrinter1.Name = "txtPrinter1";
            txtPrinter1.ReadOnly = true;
            txtPrinter1.Size = new System.Drawing.Size(40, 14);
            txtPrinter1.TabIndex = 69;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.BackColor = System.Drawing.Color.Gainsboro;
            label42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            label42.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label42.Location = new System.Drawing.Point(84, 0);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(19, 18);
            label42.TabIndex = 42;
            label42.Text = "®";
            // 
            // LoggedInUser
            // 
            LoggedInUser.AutoSize = true;
            LoggedInUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LoggedInUser.Location = new System.Drawing.Point(30, 14);
            LoggedInUser.Name = "LoggedInUser";
            LoggedInUser.Size = new System.Drawing.Size(41, 13);
            LoggedInUser.TabIndex = 36;
            LoggedInUser.Text = "label49";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.BackColor = System.Drawing.Color.Gainsboro;
            label50.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Bold);
            label50.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label50.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label50.Location = new System.Drawing.Point(100, 14);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(114, 23);
            label50.TabIndex = 39;
            label50.Text = "Business";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label9.ForeColor = System.Drawing.Color.DarkGreen;
            label9.Location = new System.Drawing.Point(214, 40);
            label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(0, 19);
            label9.TabIndex = 60;
            // 
            // lblPrice
            // 
            lblPrice.AutoSize = true;
            lblPrice.ForeColor = System.Drawing.Color.Gainsboro;
            lblPrice.Location = new System.Drawing.Point(28, 19);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new System.Drawing.Size(41, 13);
            lblPrice.TabIndex = 114;
            lblPrice.Text = "lblPrice";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(4, 4);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(60, 13);
            label43.TabIndex = 75;
            label43.Text = "Αθροιστής";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(31, 3);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(41, 13);
            label32.TabIndex = 71;
            label32.Text = "tilefono";
            label32.TextChanged += label32_TextChanged;
            label32.Click += label32_Click;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(5, 5);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(41, 13);
            label34.TabIndex = 72;
            label34.Text = "label34";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(46, 4);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(37, 13);
            label37.TabIndex = 73;
            label37.Text = "synolo";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(31, 1);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(15, 13);
            label40.TabIndex = 74;
            label40.Text = "id";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.BackColor = System.Drawing.Color.SeaGreen;
            label49.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label49.ForeColor = System.Drawing.Color.Black;
            label49.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label49.Location = new System.Drawing.Point(151, 25);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(51, 22);
            label49.TabIndex = 40;
            label49.Text = "POS";
            // 
            // textBox3
            // 
            textBox3.BackColor = System.Drawing.Color.SeaGreen;
            textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox3.ForeColor = System.Drawing.Color.SeaGreen;
            textBox3.Location = new System.Drawing.Point(155, 11);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new System.Drawing.Size(40, 14);
            textBox3.TabIndex = 71;
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.icons8_minimize_window_48;
            pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox2.Location = new System.Drawing.Point(1805, -1);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(47, 50);
            pictureBox2.TabIndex = 2;
            pictureBox2.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label3.Location = new System.Drawing.Point(757, 15);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(187, 18);
            label3.TabIndex = 44;
            label3.Text = "SYNOLO Business - POS";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.icons8_delete_48;
            pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox1.Location = new System.Drawing.Point(1860, -1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(51, 50);
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label2.Location = new System.Drawing.Point(678, -2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(266, 17);
            label2.TabIndex = 43;
            label2.Text = "Copyright: Welsano Tameiaka Systimata";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label1.Location = new System.Drawing.Point(808, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(124, 16);
            label1.TabIndex = 42;
            label1.Text = "POS Version: 5.6.1";
            // 
            // lblBaros
            // 
            lblBaros.AutoSize = true;
            lblBaros.Location = new System.Drawing.Point(335, 50);
            lblBaros.Name = "lblBaros";
            lblBaros.Size = new System.Drawing.Size(44, 13);
            lblBaros.TabIndex = 145;
            lblBaros.Text = "lblBaros";
            // 
            // lblKwdikos
            // 
            lblKwdikos.AutoSize = true;
            lblKwdikos.Location = new System.Drawing.Point(349, 53);
            lblKwdikos.Name = "lblKwdikos";
            lblKwdikos.Size = new System.Drawing.Size(57, 13);
            lblKwdikos.TabIndex = 144;
            lblKwdikos.Text = "lblKwdikos";
            // 
            // lblProthema
            // 
            lblProthema.AutoSize = true;
            lblProthema.Location = new System.Drawing.Point(289, 53);
            lblProthema.Name = "lblProthema";
            lblProthema.Size = new System.Drawing.Size(62, 13);
            lblProthema.TabIndex = 143;
            lblProthema.Text = "lblProthema";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(-361, 252);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(247, 18);
            label4.TabIndex = 46;
            label4.Text = "* Στοιχεία Τιμολόγησης - Πελάτη :";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Gainsboro;
            panel3.Controls.Add(button20);
            panel3.Controls.Add(button15);
            panel3.Controls.Add(label14);
            panel3.Controls.Add(comboBox3);
            panel3.Controls.Add(comboBox1);
            panel3.Controls.Add(label28);
            panel3.Controls.Add(label29);
            panel3.Controls.Add(txtQuantity);
            panel3.Controls.Add(pictureBox5);
            panel3.Controls.Add(txtTaxRate);
            panel3.Controls.Add(label27);
            panel3.Controls.Add(txtPrice);
            panel3.Controls.Add(label26);
            panel3.Controls.Add(txtProductName);
            panel3.Controls.Add(label25);
            panel3.Controls.Add(label24);
            panel3.Location = new System.Drawing.Point(12, 99);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1006, 221);
            panel3.TabIndex = 49;
            // 
            // button20
            // 
            button20.BackColor = System.Drawing.Color.DarkSeaGreen;
            button20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button20.Image = Properties.Resources.icons8_xbox_x_35;
            button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button20.Location = new System.Drawing.Point(455, 179);
            button20.Name = "button20";
            button20.Size = new System.Drawing.Size(113, 42);
            button20.TabIndex = 72;
            button20.Text = "       Αναφορά         'Χ'";
            button20.UseVisualStyleBackColor = false;
            button20.Click += button20_Click;
            // 
            // button15
            // 
            button15.BackColor = System.Drawing.Color.Wheat;
            button15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button15.Image = Properties.Resources.icons8_invoice_32;
            button15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button15.Location = new System.Drawing.Point(883, 0);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(120, 38);
            button15.TabIndex = 69;
            button15.Text = "           Έκδοση              Τιμολογίου";
            button15.UseVisualStyleBackColor = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label14.Location = new System.Drawing.Point(874, 141);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 18);
            label14.TabIndex = 67;
            label14.Text = "Τμήμα";
            // 
            // comboBox3
            // 
            comboBox3.BackColor = System.Drawing.Color.LightGray;
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] { "1", "2", "3", "4", "5" });
            comboBox3.Location = new System.Drawing.Point(929, 138);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(53, 26);
            comboBox3.TabIndex = 60;
            // 
            // comboBox1
            // 
            comboBox1.BackColor = System.Drawing.Color.LightGray;
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(861, 44);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(140, 26);
            comboBox1.TabIndex = 55;
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label28.Location = new System.Drawing.Point(733, 47);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(122, 18);
            label28.TabIndex = 52;
            label28.Text = "Μον.Μέτρησης :";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label29.Location = new System.Drawing.Point(794, 101);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(85, 18);
            label29.TabIndex = 54;
            label29.Text = "Ποσότητα :";
            // 
            // txtQuantity
            // 
            txtQuantity.BackColor = System.Drawing.Color.LightGray;
            txtQuantity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtQuantity.Location = new System.Drawing.Point(881, 98);
            txtQuantity.Name = "txtQuantity";
            txtQuantity.Size = new System.Drawing.Size(115, 25);
            txtQuantity.TabIndex = 53;
            // 
            // pictureBox5
            // 
            pictureBox5.Image = Properties.Resources.icons8_barcode_reader_48;
            pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox5.Location = new System.Drawing.Point(21, 3);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(48, 48);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox5.TabIndex = 35;
            pictureBox5.TabStop = false;
            // 
            // txtTaxRate
            // 
            txtTaxRate.BackColor = System.Drawing.Color.Gainsboro;
            txtTaxRate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtTaxRate.Location = new System.Drawing.Point(693, 98);
            txtTaxRate.Name = "txtTaxRate";
            txtTaxRate.Size = new System.Drawing.Size(95, 25);
            txtTaxRate.TabIndex = 51;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label27.Location = new System.Drawing.Point(564, 101);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(124, 18);
            label27.TabIndex = 50;
            label27.Text = "Ποσοστό Φ.Π.Α :";
            // 
            // txtPrice
            // 
            txtPrice.BackColor = System.Drawing.Color.LightGray;
            txtPrice.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtPrice.Location = new System.Drawing.Point(390, 97);
            txtPrice.Name = "txtPrice";
            txtPrice.Size = new System.Drawing.Size(171, 25);
            txtPrice.TabIndex = 32;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label26.Location = new System.Drawing.Point(336, 101);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(48, 18);
            label26.TabIndex = 31;
            label26.Text = "Τιμή :";
            // 
            // txtProductName
            // 
            txtProductName.BackColor = System.Drawing.Color.LightGray;
            txtProductName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            txtProductName.Location = new System.Drawing.Point(143, 78);
            txtProductName.Multiline = true;
            txtProductName.Name = "txtProductName";
            txtProductName.Size = new System.Drawing.Size(190, 65);
            txtProductName.TabIndex = 30;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label25.Location = new System.Drawing.Point(43, 96);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(94, 18);
            label25.TabIndex = 29;
            label25.Text = "Περιγραφή :";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label24.Location = new System.Drawing.Point(451, 3);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(181, 19);
            label24.TabIndex = 28;
            label24.Text = "Αναζήτηση Προϊόντος:";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label17.Location = new System.Drawing.Point(884, 50);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(49, 15);
            label17.TabIndex = 71;
            label17.Text = "121212";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label16.Location = new System.Drawing.Point(784, 50);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(101, 15);
            label16.TabIndex = 70;
            label16.Text = "* A/A Απόδειξης :";
            // 
            // textBox16
            // 
            textBox16.BackColor = System.Drawing.SystemColors.MenuBar;
            textBox16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox16.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox16.ForeColor = System.Drawing.SystemColors.InfoText;
            textBox16.Location = new System.Drawing.Point(805, 329);
            textBox16.Multiline = true;
            textBox16.Name = "textBox16";
            textBox16.Size = new System.Drawing.Size(222, 27);
            textBox16.TabIndex = 36;
            textBox16.TextChanged += TextBox16_TextChanged;
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            label44.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label44.Location = new System.Drawing.Point(504, 332);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(76, 18);
            label44.TabIndex = 33;
            label44.Text = "Barcode :";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.BackColor = System.Drawing.SystemColors.ScrollBar;
            label22.ForeColor = System.Drawing.Color.Crimson;
            label22.Location = new System.Drawing.Point(324, 78);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(0, 13);
            label22.TabIndex = 78;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = System.Drawing.SystemColors.ScrollBar;
            label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label21.ForeColor = System.Drawing.Color.DarkGreen;
            label21.Location = new System.Drawing.Point(265, 49);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(0, 15);
            label21.TabIndex = 77;
            // 
            // button18
            // 
            button18.BackColor = System.Drawing.SystemColors.ScrollBar;
            button18.DialogResult = System.Windows.Forms.DialogResult.OK;
            button18.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button18.Location = new System.Drawing.Point(250, 39);
            button18.Name = "button18";
            button18.Size = new System.Drawing.Size(220, 67);
            button18.TabIndex = 76;
            button18.Text = "Eπιλογή Πελάτη";
            button18.UseVisualStyleBackColor = false;
            button18.Click += button18_Click;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label30.Location = new System.Drawing.Point(519, 366);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(183, 19);
            label30.TabIndex = 52;
            label30.Text = "* Προιόντα Απόδειξης :";
            label30.Click += label30_Click;
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.SystemColors.ControlLight;
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(label75);
            panel5.Controls.Add(zeroitGlassButton1);
            panel5.Controls.Add(button40);
            panel5.Controls.Add(zeroitGlassButton12);
            panel5.Controls.Add(button38);
            panel5.Controls.Add(button32);
            panel5.Controls.Add(zeroitAcquaButton1);
            panel5.Controls.Add(button37);
            panel5.Controls.Add(button36);
            panel5.Controls.Add(label56);
            panel5.Controls.Add(label55);
            panel5.Controls.Add(label53);
            panel5.Controls.Add(linkLabel1);
            panel5.Controls.Add(button16);
            panel5.Controls.Add(tabControl2);
            panel5.Controls.Add(btnOpen);
            panel5.Controls.Add(button19);
            panel5.Controls.Add(label22);
            panel5.Controls.Add(button17);
            panel5.Controls.Add(label18);
            panel5.Controls.Add(label21);
            panel5.Controls.Add(label19);
            panel5.Controls.Add(button18);
            panel5.Controls.Add(label15);
            panel5.Controls.Add(button2);
            panel5.Controls.Add(label13);
            panel5.Controls.Add(groupBox1);
            panel5.Controls.Add(button4);
            panel5.Controls.Add(txtDiscountEuro);
            panel5.Controls.Add(label6);
            panel5.Controls.Add(comboBox2);
            panel5.Controls.Add(label5);
            panel5.Controls.Add(pictureBox4);
            panel5.Controls.Add(textBox28);
            panel5.Controls.Add(label36);
            panel5.Controls.Add(textBox27);
            panel5.Controls.Add(label41);
            panel5.Controls.Add(label38);
            panel5.Controls.Add(txtTotal);
            panel5.Controls.Add(label39);
            panel5.Controls.Add(txtDiscount);
            panel5.Controls.Add(label35);
            panel5.Controls.Add(label33);
            panel5.Controls.Add(txtSubtotal);
            panel5.Controls.Add(label31);
            panel5.Location = new System.Drawing.Point(3, 332);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(472, 431);
            panel5.TabIndex = 54;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(416, 108);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(41, 13);
            label75.TabIndex = 168;
            label75.Text = "label75";
            // 
            // zeroitGlassButton1
            // 
            zeroitGlassButton1.AllowClickAnimation = true;
            zeroitGlassButton1.BackColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton1.ClickSpeed = 1;
            zeroitGlassButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            zeroitGlassButton1.Font = new System.Drawing.Font("Arial", 16.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            zeroitGlassButton1.ForeColor = System.Drawing.Color.Transparent;
            zeroitGlassButton1.GlowColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton1.Image = Properties.Resources.icons8_pincode_keyboard_381;
            zeroitGlassButton1.InnerBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton1.Location = new System.Drawing.Point(401, 234);
            zeroitGlassButton1.Margin = new System.Windows.Forms.Padding(2);
            zeroitGlassButton1.MaxOffset = 10;
            zeroitGlassButton1.Name = "zeroitGlassButton1";
            zeroitGlassButton1.Offset = 1;
            zeroitGlassButton1.OuterBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton1.ShineColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton1.Size = new System.Drawing.Size(69, 41);
            zeroitGlassButton1.TabIndex = 145;
            // 
            // button40
            // 
            button40.Location = new System.Drawing.Point(231, 45);
            button40.Name = "button40";
            button40.Size = new System.Drawing.Size(10, 10);
            button40.TabIndex = 167;
            button40.Text = "button40";
            button40.UseVisualStyleBackColor = true;
            // 
            // zeroitGlassButton12
            // 
            zeroitGlassButton12.AllowClickAnimation = true;
            zeroitGlassButton12.BackColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton12.ClickSpeed = 1;
            zeroitGlassButton12.Font = new System.Drawing.Font("Arial", 16.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            zeroitGlassButton12.ForeColor = System.Drawing.Color.Transparent;
            zeroitGlassButton12.GlowColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton12.Image = Properties.Resources.icons8_keyboard_31;
            zeroitGlassButton12.InnerBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton12.Location = new System.Drawing.Point(54, 262);
            zeroitGlassButton12.Margin = new System.Windows.Forms.Padding(2);
            zeroitGlassButton12.MaxOffset = 10;
            zeroitGlassButton12.Name = "zeroitGlassButton12";
            zeroitGlassButton12.Offset = 1;
            zeroitGlassButton12.OuterBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton12.ShineColor = System.Drawing.SystemColors.WindowFrame;
            zeroitGlassButton12.Size = new System.Drawing.Size(56, 32);
            zeroitGlassButton12.TabIndex = 144;
            // 
            // button38
            // 
            button38.BackColor = System.Drawing.SystemColors.ControlLight;
            button38.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button38.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button38.ForeColor = System.Drawing.Color.Black;
            button38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button38.Location = new System.Drawing.Point(13, 189);
            button38.Name = "button38";
            button38.Size = new System.Drawing.Size(163, 35);
            button38.TabIndex = 143;
            button38.Text = "Έκπτωση (€) :";
            button38.UseVisualStyleBackColor = false;
            // 
            // button32
            // 
            button32.BackColor = System.Drawing.SystemColors.ControlLight;
            button32.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button32.ForeColor = System.Drawing.Color.Red;
            button32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button32.Location = new System.Drawing.Point(13, 147);
            button32.Name = "button32";
            button32.Size = new System.Drawing.Size(163, 36);
            button32.TabIndex = 142;
            button32.Text = "Έκπτωση (%) :";
            button32.UseVisualStyleBackColor = false;
            // 
            // zeroitAcquaButton1
            // 
            zeroitAcquaButton1.AllowClickAnimation = true;
            zeroitAcquaButton1.BackColor = System.Drawing.SystemColors.Control;
            zeroitAcquaButton1.ClickMaxOffset = 10;
            zeroitAcquaButton1.ClickOffset = 1;
            zeroitAcquaButton1.ClickSpeed = 1;
            zeroitAcquaButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            zeroitAcquaButton1.FlatAppearance.BorderSize = 0;
            zeroitAcquaButton1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            zeroitAcquaButton1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            zeroitAcquaButton1.Location = new System.Drawing.Point(-4, 348);
            zeroitAcquaButton1.Name = "zeroitAcquaButton1";
            zeroitAcquaButton1.Size = new System.Drawing.Size(165, 27);
            zeroitAcquaButton1.TabIndex = 141;
            zeroitAcquaButton1.Text = "Σχόλια Παραστατικού";
            zeroitAcquaButton1.UseVisualStyleBackColor = false;
            // 
            // button37
            // 
            button37.BackColor = System.Drawing.Color.LightGray;
            button37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button37.Font = new System.Drawing.Font("Arial", 23.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button37.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button37.Location = new System.Drawing.Point(402, 185);
            button37.Name = "button37";
            button37.Size = new System.Drawing.Size(68, 48);
            button37.TabIndex = 136;
            button37.Text = "-";
            button37.UseVisualStyleBackColor = false;
            // 
            // button36
            // 
            button36.BackColor = System.Drawing.Color.LightGray;
            button36.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button36.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button36.Location = new System.Drawing.Point(402, 135);
            button36.Name = "button36";
            button36.Size = new System.Drawing.Size(68, 48);
            button36.TabIndex = 135;
            button36.Text = "+";
            button36.UseVisualStyleBackColor = false;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.BackColor = System.Drawing.Color.IndianRed;
            label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label56.Location = new System.Drawing.Point(226, -1);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(0, 12);
            label56.TabIndex = 134;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.BackColor = System.Drawing.SystemColors.ScrollBar;
            label55.Location = new System.Drawing.Point(277, 91);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(51, 13);
            label55.TabIndex = 129;
            label55.Text = "Όροφος:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.BackColor = System.Drawing.SystemColors.ScrollBar;
            label53.Location = new System.Drawing.Point(325, 91);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(0, 13);
            label53.TabIndex = 128;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            linkLabel1.LinkColor = System.Drawing.Color.Red;
            linkLabel1.Location = new System.Drawing.Point(351, 273);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(93, 14);
            linkLabel1.TabIndex = 84;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Μικτή Πληρωμή";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // button16
            // 
            button16.BackColor = System.Drawing.Color.DarkSeaGreen;
            button16.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button16.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button16.Image = Properties.Resources.icons8_cash_24;
            button16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button16.Location = new System.Drawing.Point(139, 57);
            button16.Name = "button16";
            button16.Size = new System.Drawing.Size(109, 49);
            button16.TabIndex = 75;
            button16.Text = "     Συρτάρι";
            button16.UseVisualStyleBackColor = false;
            // 
            // tabControl2
            // 
            tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            tabControl2.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            tabControl2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            tabControl2.ImageList = imageList1;
            tabControl2.ItemSize = new System.Drawing.Size(0, 23);
            tabControl2.Location = new System.Drawing.Point(0, 95);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(1029, 231);
            tabControl2.TabIndex = 137;
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "welsano logo diafano2.png");
            // 
            // btnOpen
            // 
            btnOpen.ForeColor = System.Drawing.SystemColors.ControlLight;
            btnOpen.Location = new System.Drawing.Point(231, 45);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(10, 10);
            btnOpen.TabIndex = 152;
            btnOpen.Text = "button39";
            btnOpen.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            button19.BackColor = System.Drawing.Color.DarkSalmon;
            button19.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button19.Image = Properties.Resources.icons8_order_history_26;
            button19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button19.Location = new System.Drawing.Point(4, 57);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(133, 49);
            button19.TabIndex = 71;
            button19.Text = "        Ανοικτές            Παραγγελίες";
            button19.UseVisualStyleBackColor = false;
            button19.Click += button19_Click;
            // 
            // button17
            // 
            button17.BackColor = System.Drawing.Color.IndianRed;
            button17.DialogResult = System.Windows.Forms.DialogResult.OK;
            button17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button17.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button17.Image = Properties.Resources.icons8_purchase_order_35;
            button17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button17.Location = new System.Drawing.Point(227, -1);
            button17.Name = "button17";
            button17.Size = new System.Drawing.Size(243, 44);
            button17.TabIndex = 83;
            button17.Text = "     Παραγγελία";
            button17.UseVisualStyleBackColor = false;
            button17.Click += button17_Click;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label18.ForeColor = System.Drawing.Color.IndianRed;
            label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label18.Location = new System.Drawing.Point(220, 409);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(40, 19);
            label18.TabIndex = 82;
            label18.Text = "0.00";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label19.ForeColor = System.Drawing.Color.IndianRed;
            label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label19.Location = new System.Drawing.Point(47, 409);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(173, 19);
            label19.TabIndex = 81;
            label19.Text = "* Συνολική Ποσότητα:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.DarkCyan;
            label15.Font = new System.Drawing.Font("Arial", 3.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label15.ForeColor = System.Drawing.Color.DarkCyan;
            label15.Location = new System.Drawing.Point(363, 373);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(17, 6);
            label15.TabIndex = 57;
            label15.Text = "lbl150";
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.LightSkyBlue;
            button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button2.Image = Properties.Resources.icons8_online_payment_33;
            button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button2.Location = new System.Drawing.Point(54, 1);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(171, 54);
            button2.TabIndex = 61;
            button2.Text = "       Eπιλογή Τρόπου         Πληρωμής-Ρέστα";
            button2.UseVisualStyleBackColor = false;
            button2.Click += Button2_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label13.ForeColor = System.Drawing.Color.Red;
            label13.Location = new System.Drawing.Point(344, 261);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(0, 14);
            label13.TabIndex = 39;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.LightGray;
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(richTextBox1);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(label11);
            groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            groupBox1.Location = new System.Drawing.Point(306, 284);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(162, 83);
            groupBox1.TabIndex = 38;
            groupBox1.TabStop = false;
            groupBox1.Text = "Τρόπος Πληρ.";
            groupBox1.Enter += GroupBox1_Enter;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox1.Location = new System.Drawing.Point(78, 5);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(82, 29);
            textBox1.TabIndex = 33;
            textBox1.TextChanged += TextBox1_TextChanged_2;
            // 
            // richTextBox1
            // 
            richTextBox1.Location = new System.Drawing.Point(-276, -60);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new System.Drawing.Size(613, 155);
            richTextBox1.TabIndex = 37;
            richTextBox1.Text = "";
            richTextBox1.TextChanged += richTextBox1_TextChanged;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label12.Location = new System.Drawing.Point(6, 54);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(63, 15);
            label12.TabIndex = 36;
            label12.Text = "ΚΑΡΤΑ (€)";
            // 
            // textBox2
            // 
            textBox2.BackColor = System.Drawing.Color.IndianRed;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox2.Location = new System.Drawing.Point(78, 46);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(82, 29);
            textBox2.TabIndex = 34;
            textBox2.TextChanged += TextBox2_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label11.Location = new System.Drawing.Point(6, 16);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(75, 14);
            label11.TabIndex = 35;
            label11.Text = "ΜΕΤΡΗΤΑ (€)";
            // 
            // button4
            // 
            button4.BackColor = System.Drawing.Color.DarkCyan;
            button4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button4.Image = Properties.Resources.icons8_cash_register_301;
            button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button4.Location = new System.Drawing.Point(290, 367);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(180, 62);
            button4.TabIndex = 27;
            button4.Text = "     Aπόδειξη";
            button4.UseVisualStyleBackColor = false;
            button4.Click += Button4_Click;
            // 
            // txtDiscountEuro
            // 
            txtDiscountEuro.BackColor = System.Drawing.Color.LightGray;
            txtDiscountEuro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiscountEuro.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtDiscountEuro.ForeColor = System.Drawing.Color.Black;
            txtDiscountEuro.Location = new System.Drawing.Point(184, 182);
            txtDiscountEuro.Name = "txtDiscountEuro";
            txtDiscountEuro.Size = new System.Drawing.Size(217, 35);
            txtDiscountEuro.TabIndex = 32;
            txtDiscountEuro.Text = "0.00";
            txtDiscountEuro.TextChanged += TextBox1_TextChanged_1;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(32, 187);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(140, 22);
            label6.TabIndex = 31;
            label6.Text = "Έκπτωση (€) :";
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            comboBox2.FormattingEnabled = true;
            comboBox2.Items.AddRange(new object[] { "ΜΕΤΡΗΤΑ", "ΚΑΡΤΑ", "ΜΕΡΙΚΗ ΠΛΗΡΩΜΗ" });
            comboBox2.Location = new System.Drawing.Point(164, 367);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(121, 32);
            comboBox2.TabIndex = 30;
            comboBox2.SelectedIndexChanged += ComboBox2_SelectedIndexChanged_1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(7, 379);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(161, 19);
            label5.TabIndex = 29;
            label5.Text = "Τρόπος Πληρωμής:";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Properties.Resources.icons8_purchase_order_48;
            pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox4.Location = new System.Drawing.Point(3, 1);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(48, 48);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox4.TabIndex = 24;
            pictureBox4.TabStop = false;
            // 
            // textBox28
            // 
            textBox28.BackColor = System.Drawing.SystemColors.ControlLight;
            textBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox28.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox28.ForeColor = System.Drawing.Color.Brown;
            textBox28.Location = new System.Drawing.Point(144, 320);
            textBox28.Multiline = true;
            textBox28.Name = "textBox28";
            textBox28.Size = new System.Drawing.Size(161, 41);
            textBox28.TabIndex = 20;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label36.ForeColor = System.Drawing.Color.Brown;
            label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label36.Location = new System.Drawing.Point(16, 325);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(119, 19);
            label36.TabIndex = 19;
            label36.Text = "Ρέστα Πελάτη:";
            // 
            // textBox27
            // 
            textBox27.BackColor = System.Drawing.SystemColors.ControlLight;
            textBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox27.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            textBox27.Location = new System.Drawing.Point(144, 285);
            textBox27.Name = "textBox27";
            textBox27.Size = new System.Drawing.Size(161, 32);
            textBox27.TabIndex = 17;
            textBox27.Text = "0.00";
            textBox27.TextChanged += TextBox27_TextChanged;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label41.ForeColor = System.Drawing.Color.SeaGreen;
            label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label41.Location = new System.Drawing.Point(40, 294);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(90, 19);
            label41.TabIndex = 16;
            label41.Text = "Είσπραξη:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label38.Location = new System.Drawing.Point(405, 238);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(60, 15);
            label38.TabIndex = 15;
            label38.Text = "Ευρώ (€) ";
            // 
            // txtTotal
            // 
            txtTotal.BackColor = System.Drawing.Color.LightGray;
            txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotal.Cursor = System.Windows.Forms.Cursors.No;
            txtTotal.Font = new System.Drawing.Font("Arial", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtTotal.ForeColor = System.Drawing.Color.ForestGreen;
            txtTotal.Location = new System.Drawing.Point(184, 220);
            txtTotal.Multiline = true;
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new System.Drawing.Size(217, 55);
            txtTotal.TabIndex = 14;
            txtTotal.Text = "0.00";
            txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTotal.TextChanged += TxtTotal_TextChanged;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label39.ForeColor = System.Drawing.Color.ForestGreen;
            label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label39.Location = new System.Drawing.Point(2, 233);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(183, 29);
            label39.TabIndex = 13;
            label39.Text = "Γενικό Σύνολο:";
            // 
            // txtDiscount
            // 
            txtDiscount.BackColor = System.Drawing.Color.LightGray;
            txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDiscount.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtDiscount.ForeColor = System.Drawing.Color.Red;
            txtDiscount.Location = new System.Drawing.Point(184, 147);
            txtDiscount.Multiline = true;
            txtDiscount.Name = "txtDiscount";
            txtDiscount.Size = new System.Drawing.Size(217, 33);
            txtDiscount.TabIndex = 8;
            txtDiscount.Text = "0";
            txtDiscount.TextChanged += TxtDiscount_TextChanged;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label35.ForeColor = System.Drawing.Color.Red;
            label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label35.Location = new System.Drawing.Point(32, 152);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(146, 22);
            label35.TabIndex = 7;
            label35.Text = "Έκπτωση (%) :";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label33.Location = new System.Drawing.Point(407, 114);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(60, 15);
            label33.TabIndex = 6;
            label33.Text = "Ευρώ (€) ";
            // 
            // txtSubtotal
            // 
            txtSubtotal.BackColor = System.Drawing.Color.LightGray;
            txtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSubtotal.Cursor = System.Windows.Forms.Cursors.No;
            txtSubtotal.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            txtSubtotal.ForeColor = System.Drawing.Color.RoyalBlue;
            txtSubtotal.Location = new System.Drawing.Point(184, 108);
            txtSubtotal.Multiline = true;
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.ReadOnly = true;
            txtSubtotal.Size = new System.Drawing.Size(217, 33);
            txtSubtotal.TabIndex = 5;
            txtSubtotal.Text = "0";
            txtSubtotal.TextChanged += TxtSubtotal_TextChanged;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label31.ForeColor = System.Drawing.Color.RoyalBlue;
            label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label31.Location = new System.Drawing.Point(16, 114);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(160, 22);
            label31.TabIndex = 4;
            label31.Text = "Μερικό Σύνολο :";
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.BackgroundColor = System.Drawing.SystemColors.MenuBar;
            dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { περιγραφήDataGridViewTextBoxColumn, τιμήDataGridViewTextBoxColumn, φΠΑDataGridViewTextBoxColumn, τμDataGridViewTextBoxColumn, ποσDataGridViewTextBoxColumn, σύνολοDataGridViewTextBoxColumn, idDataGridViewTextBoxColumn, τηλέφωνοDataGridViewTextBoxColumn, καθαρήΑξίαDataGridViewTextBoxColumn, ποσόΦΠΑDataGridViewTextBoxColumn, κατηγορίαDataGridViewTextBoxColumn });
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridView1.DataSource = tblTempPOSBindingSource7;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dataGridView1.Location = new System.Drawing.Point(480, 398);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            dataGridView1.RowTemplate.Height = 30;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(545, 311);
            dataGridView1.TabIndex = 55;
            dataGridView1.CellClick += this.DataGridView1_CellClick;
            dataGridView1.RowHeaderMouseClick += DataGridView1_RowHeaderMouseClick;
            // 
            // περιγραφήDataGridViewTextBoxColumn
            // 
            περιγραφήDataGridViewTextBoxColumn.DataPropertyName = "Περιγραφή";
            περιγραφήDataGridViewTextBoxColumn.HeaderText = "Περιγραφή Προιόντος";
            περιγραφήDataGridViewTextBoxColumn.Name = "περιγραφήDataGridViewTextBoxColumn";
            περιγραφήDataGridViewTextBoxColumn.Width = 177;
            // 
            // τιμήDataGridViewTextBoxColumn
            // 
            τιμήDataGridViewTextBoxColumn.DataPropertyName = "Τιμή";
            τιμήDataGridViewTextBoxColumn.HeaderText = "Τιμή";
            τιμήDataGridViewTextBoxColumn.Name = "τιμήDataGridViewTextBoxColumn";
            τιμήDataGridViewTextBoxColumn.Width = 61;
            // 
            // φΠΑDataGridViewTextBoxColumn
            // 
            φΠΑDataGridViewTextBoxColumn.DataPropertyName = "ΦΠΑ";
            φΠΑDataGridViewTextBoxColumn.HeaderText = "ΦΠΑ";
            φΠΑDataGridViewTextBoxColumn.Name = "φΠΑDataGridViewTextBoxColumn";
            φΠΑDataGridViewTextBoxColumn.Width = 66;
            // 
            // τμDataGridViewTextBoxColumn
            // 
            τμDataGridViewTextBoxColumn.DataPropertyName = "Τμ";
            τμDataGridViewTextBoxColumn.HeaderText = "Τμ";
            τμDataGridViewTextBoxColumn.Name = "τμDataGridViewTextBoxColumn";
            τμDataGridViewTextBoxColumn.Width = 48;
            // 
            // ποσDataGridViewTextBoxColumn
            // 
            ποσDataGridViewTextBoxColumn.DataPropertyName = "Ποσ";
            ποσDataGridViewTextBoxColumn.HeaderText = "Ποσ";
            ποσDataGridViewTextBoxColumn.Name = "ποσDataGridViewTextBoxColumn";
            ποσDataGridViewTextBoxColumn.Width = 64;
            // 
            // σύνολοDataGridViewTextBoxColumn
            // 
            σύνολοDataGridViewTextBoxColumn.DataPropertyName = "Σύνολο";
            σύνολοDataGridViewTextBoxColumn.HeaderText = "Σύνολο";
            σύνολοDataGridViewTextBoxColumn.Name = "σύνολοDataGridViewTextBoxColumn";
            σύνολοDataGridViewTextBoxColumn.Width = 87;
            // 
            // idDataGridViewTextBoxColumn
            // 
            idDataGridViewTextBoxColumn.DataPropertyName = "id";
            idDataGridViewTextBoxColumn.HeaderText = "id";
            idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            idDataGridViewTextBoxColumn.ReadOnly = true;
            idDataGridViewTextBoxColumn.Width = 47;
            // 
            // τηλέφωνοDataGridViewTextBoxColumn
            // 
            τηλέφωνοDataGridViewTextBoxColumn.DataPropertyName = "Τηλέφωνο";
            τηλέφωνοDataGridViewTextBoxColumn.HeaderText = "Τηλέφωνο";
            τηλέφωνοDataGridViewTextBoxColumn.Name = "τηλέφωνοDataGridViewTextBoxColumn";
            τηλέφωνοDataGridViewTextBoxColumn.Width = 106;
            // 
            // καθαρήΑξίαDataGridViewTextBoxColumn
            // 
            καθαρήΑξίαDataGridViewTextBoxColumn.DataPropertyName = "Καθαρή_Αξία";
            καθαρήΑξίαDataGridViewTextBoxColumn.HeaderText = "Καθαρή_Αξία";
            καθαρήΑξίαDataGridViewTextBoxColumn.Name = "καθαρήΑξίαDataGridViewTextBoxColumn";
            καθαρήΑξίαDataGridViewTextBoxColumn.Width = 131;
            // 
            // ποσόΦΠΑDataGridViewTextBoxColumn
            // 
            ποσόΦΠΑDataGridViewTextBoxColumn.DataPropertyName = "Ποσό_ΦΠΑ";
            ποσόΦΠΑDataGridViewTextBoxColumn.HeaderText = "Ποσό_ΦΠΑ";
            ποσόΦΠΑDataGridViewTextBoxColumn.Name = "ποσόΦΠΑDataGridViewTextBoxColumn";
            ποσόΦΠΑDataGridViewTextBoxColumn.Width = 115;
            // 
            // κατηγορίαDataGridViewTextBoxColumn
            // 
            κατηγορίαDataGridViewTextBoxColumn.DataPropertyName = "Κατηγορία";
            κατηγορίαDataGridViewTextBoxColumn.HeaderText = "Κατηγορία";
            κατηγορίαDataGridViewTextBoxColumn.Name = "κατηγορίαDataGridViewTextBoxColumn";
            κατηγορίαDataGridViewTextBoxColumn.Width = 109;
            // 
            // tblTempPOSBindingSource7
            // 
            tblTempPOSBindingSource7.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource7.DataSource = nemesis_systemDataSet27;
            // 
            // nemesis_systemDataSet27
            // 
            nemesis_systemDataSet27.DataSetName = "Nemesis_systemDataSet27";
            nemesis_systemDataSet27.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource6
            // 
            tblTempPOSBindingSource6.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource6.DataSource = nemesis_systemDataSet26;
            // 
            // nemesis_systemDataSet26
            // 
            nemesis_systemDataSet26.DataSetName = "Nemesis_systemDataSet26";
            nemesis_systemDataSet26.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timer1
            // 
            timer1.Tick += Timer1_Tick;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label7.Location = new System.Drawing.Point(820, 78);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(40, 16);
            label7.TabIndex = 56;
            label7.Text = "Time";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label8.Location = new System.Drawing.Point(767, 64);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(33, 15);
            label8.TabIndex = 57;
            label8.Text = "Date";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label10.Location = new System.Drawing.Point(127, 51);
            label10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(91, 19);
            label10.TabIndex = 59;
            label10.Text = "Χειριστής :";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // lblClerk
            // 
            lblClerk.AutoSize = true;
            lblClerk.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblClerk.ForeColor = System.Drawing.Color.SeaGreen;
            lblClerk.Location = new System.Drawing.Point(214, 51);
            lblClerk.Name = "lblClerk";
            lblClerk.Size = new System.Drawing.Size(49, 19);
            lblClerk.TabIndex = 69;
            lblClerk.Text = "Clerk";
            // 
            // timer2
            // 
            // 
            // tabControl1
            //
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            tabControl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            tabControl1.ImageList = imageList1;
            tabControl1.ItemSize = new System.Drawing.Size(0, 23);
            tabControl1.Location = new System.Drawing.Point(0, 95);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1029, 234);
            tabControl1.TabIndex = 79;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            tabControl1.Click += tabControl1_Click;
            tabControl1.DoubleClick += tabControl1_DoubleClick;
            tabControl1.MouseClick += tabControl1_MouseClick;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.Gainsboro;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.Location = new System.Drawing.Point(0, 75);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(104, 21);
            button1.TabIndex = 81;
            button1.Text = "Τιμολόγηση";
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click_1;
            // 
            // button12
            // 
            button12.BackColor = System.Drawing.Color.Gainsboro;
            button12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button12.Location = new System.Drawing.Point(104, 75);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(92, 21);
            button12.TabIndex = 82;
            button12.Text = "Takeaway";
            button12.UseVisualStyleBackColor = false;
            button12.Click += button12_Click_1;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label23.ForeColor = System.Drawing.Color.Gainsboro;
            label23.Location = new System.Drawing.Point(691, 65);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(7, 2);
            label23.TabIndex = 83;
            label23.Text = "label23";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Font = new System.Drawing.Font("Arial", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label47.ForeColor = System.Drawing.Color.Gainsboro;
            label47.Location = new System.Drawing.Point(679, 65);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(15, 4);
            label47.TabIndex = 84;
            label47.Text = "label47";
            // 
            // dataGridView2
            // 
            dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightGray;
            dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dataGridView2.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView2.DefaultCellStyle = dataGridViewCellStyle8;
            dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dataGridView2.Location = new System.Drawing.Point(499, 400);
            dataGridView2.Name = "dataGridView2";
            dataGridView2.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridView2.RowHeadersWidth = 5;
            dataGridView2.RowTemplate.Height = 33;
            dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView2.Size = new System.Drawing.Size(526, 370);
            dataGridView2.TabIndex = 109;
            dataGridView2.CellClick += dataGridView2_CellClick;
            dataGridView2.CellContentClick += dataGridView2_CellContentClick;
            dataGridView2.Scroll += dataGridView2_Scroll;
            // 
            // button21
            // 
            button21.BackColor = System.Drawing.Color.Gainsboro;
            button21.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button21.Location = new System.Drawing.Point(104, 75);
            button21.Name = "button21";
            button21.Size = new System.Drawing.Size(92, 21);
            button21.TabIndex = 110;
            button21.Text = "Delivery";
            button21.UseVisualStyleBackColor = false;
            button21.Click += button21_Click;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label48.ForeColor = System.Drawing.Color.Gainsboro;
            label48.Location = new System.Drawing.Point(679, 78);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(15, 4);
            label48.TabIndex = 111;
            label48.Text = "label48";
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblProductName.ForeColor = System.Drawing.Color.Gainsboro;
            lblProductName.Location = new System.Drawing.Point(653, 51);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(28, 4);
            lblProductName.TabIndex = 112;
            lblProductName.Text = "lblProductName";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label52.ForeColor = System.Drawing.Color.Gainsboro;
            label52.Location = new System.Drawing.Point(904, 78);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(21, 4);
            label52.TabIndex = 113;
            label52.Text = "lblMonMetr";
            // 
            // lblTax
            // 
            lblTax.AutoSize = true;
            lblTax.ForeColor = System.Drawing.Color.Gainsboro;
            lblTax.Location = new System.Drawing.Point(831, 50);
            lblTax.Name = "lblTax";
            lblTax.Size = new System.Drawing.Size(35, 13);
            lblTax.TabIndex = 115;
            lblTax.Text = "lblTax";
            // 
            // lbltmima
            // 
            lbltmima.AutoSize = true;
            lbltmima.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lbltmima.ForeColor = System.Drawing.Color.Gainsboro;
            lbltmima.Location = new System.Drawing.Point(908, 56);
            lbltmima.Name = "lbltmima";
            lbltmima.Size = new System.Drawing.Size(17, 4);
            lbltmima.TabIndex = 116;
            lbltmima.Text = "lbltmima";
            // 
            // lblPosotita
            // 
            lblPosotita.AutoSize = true;
            lblPosotita.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblPosotita.ForeColor = System.Drawing.Color.Gainsboro;
            lblPosotita.Location = new System.Drawing.Point(908, 50);
            lblPosotita.Name = "lblPosotita";
            lblPosotita.Size = new System.Drawing.Size(20, 4);
            lblPosotita.TabIndex = 117;
            lblPosotita.Text = "lblPosotita";
            // 
            // button25
            // 
            button25.BackColor = System.Drawing.Color.Crimson;
            button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button25.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button25.ForeColor = System.Drawing.SystemColors.ControlLight;
            button25.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button25.Location = new System.Drawing.Point(791, 361);
            button25.Name = "button25";
            button25.Size = new System.Drawing.Size(104, 46);
            button25.TabIndex = 121;
            button25.Text = "ΛΙΓΟ";
            button25.UseVisualStyleBackColor = false;
            button25.Click += button25_Click;
            // 
            // button24
            // 
            button24.BackColor = System.Drawing.Color.SeaGreen;
            button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button24.Location = new System.Drawing.Point(686, 361);
            button24.Name = "button24";
            button24.Size = new System.Drawing.Size(104, 46);
            button24.TabIndex = 120;
            button24.Text = "ΠΟΛΥ";
            button24.UseVisualStyleBackColor = false;
            button24.Click += button24_Click;
            // 
            // button23
            // 
            button23.BackColor = System.Drawing.Color.Crimson;
            button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button23.ForeColor = System.Drawing.SystemColors.ControlLight;
            button23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button23.Location = new System.Drawing.Point(581, 361);
            button23.Name = "button23";
            button23.Size = new System.Drawing.Size(104, 46);
            button23.TabIndex = 119;
            button23.Text = "ΧΩΡΙΣ";
            button23.UseVisualStyleBackColor = false;
            button23.Click += button23_Click;
            // 
            // button22
            // 
            button22.BackColor = System.Drawing.Color.SeaGreen;
            button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button22.Location = new System.Drawing.Point(476, 361);
            button22.Name = "button22";
            button22.Size = new System.Drawing.Size(104, 46);
            button22.TabIndex = 118;
            button22.Text = "ME";
            button22.UseVisualStyleBackColor = false;
            button22.Click += button22_Click;
            // 
            // lblME
            // 
            lblME.AutoSize = true;
            lblME.BackColor = System.Drawing.Color.Gainsboro;
            lblME.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblME.ForeColor = System.Drawing.Color.Gainsboro;
            lblME.Location = new System.Drawing.Point(802, 50);
            lblME.Name = "lblME";
            lblME.Size = new System.Drawing.Size(12, 4);
            lblME.TabIndex = 123;
            lblME.Text = "lblME";
            // 
            // button29
            // 
            button29.BackColor = System.Drawing.Color.LightGray;
            button29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button29.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button29.Location = new System.Drawing.Point(474, 327);
            button29.Name = "button29";
            button29.Size = new System.Drawing.Size(113, 35);
            button29.TabIndex = 126;
            button29.Text = "ΙΔΙΟΤΗΤΕΣ";
            button29.UseVisualStyleBackColor = false;
            button29.Click += button29_Click;
            // 
            // button30
            // 
            button30.BackColor = System.Drawing.Color.LightGray;
            button30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button30.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button30.Location = new System.Drawing.Point(586, 327);
            button30.Name = "button30";
            button30.Size = new System.Drawing.Size(121, 35);
            button30.TabIndex = 127;
            button30.Text = "ΠΡΟΣΘΕΤΑ (+)";
            button30.UseVisualStyleBackColor = false;
            button30.Click += button30_Click;
            // 
            // button31
            // 
            button31.BackColor = System.Drawing.Color.NavajoWhite;
            button31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button31.ForeColor = System.Drawing.Color.Crimson;
            button31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button31.Location = new System.Drawing.Point(705, 327);
            button31.Name = "button31";
            button31.Size = new System.Drawing.Size(100, 35);
            button31.TabIndex = 128;
            button31.Text = "ΜΟΝΟ";
            button31.UseVisualStyleBackColor = false;
            button31.Click += button31_Click;
            // 
            // txtBarcode
            // 
            txtBarcode.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            txtBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBarcode.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            txtBarcode.Location = new System.Drawing.Point(578, 329);
            txtBarcode.MaxLength = 40;
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new System.Drawing.Size(179, 25);
            txtBarcode.TabIndex = 132;
            txtBarcode.TextChanged += TxtBarcode_TextChanged;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 2.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label54.ForeColor = System.Drawing.Color.Gainsboro;
            label54.Location = new System.Drawing.Point(401, 52);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(0, 4);
            label54.TabIndex = 133;
            // 
            // dataGridView3
            // 
            dataGridView3.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.LightGray;
            dataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dataGridView3.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridView3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView3.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridView3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dataGridView3.Location = new System.Drawing.Point(542, 415);
            dataGridView3.Name = "dataGridView3";
            dataGridView3.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            dataGridView3.RowHeadersWidth = 5;
            dataGridView3.RowTemplate.Height = 33;
            dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView3.Size = new System.Drawing.Size(435, 317);
            dataGridView3.TabIndex = 134;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label61.ForeColor = System.Drawing.Color.Gainsboro;
            label61.Location = new System.Drawing.Point(297, 50);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(7, 2);
            label61.TabIndex = 135;
            label61.Text = "label61";
            // 
            // zeroitMacButton1
            // 
            zeroitMacButton1.AllowClickAnimation = true;
            zeroitMacButton1.AllowTransparency = true;
            zeroitMacButton1.BackColor = System.Drawing.Color.Transparent;
            zeroitMacButton1.ButtonColorDefault = System.Drawing.Color.FromArgb(90, 162, 214);
            zeroitMacButton1.ButtonColorDisabled = System.Drawing.Color.FromArgb(132, 130, 132);
            zeroitMacButton1.ButtonColorHover = System.Drawing.Color.FromArgb(59, 122, 87);
            zeroitMacButton1.ButtonColorNormal = System.Drawing.Color.Coral;
            zeroitMacButton1.ClickMaxOffset = 10;
            zeroitMacButton1.ClickOffset = 1;
            zeroitMacButton1.ClickSpeed = 1;
            zeroitMacButton1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            zeroitMacButton1.Location = new System.Drawing.Point(195, 67);
            zeroitMacButton1.Name = "zeroitMacButton1";
            zeroitMacButton1.Size = new System.Drawing.Size(92, 30);
            zeroitMacButton1.TabIndex = 141;
            zeroitMacButton1.Text = "Διανομέας";
            zeroitMacButton1.TextColorDefault = System.Drawing.Color.White;
            zeroitMacButton1.TextColorDisabled = System.Drawing.Color.White;
            zeroitMacButton1.TextColorHover = System.Drawing.Color.White;
            zeroitMacButton1.TextColorNormal = System.Drawing.Color.Black;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            label64.Location = new System.Drawing.Point(290, 74);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(0, 18);
            label64.TabIndex = 142;
            // 
            // lblTotalComma
            // 
            lblTotalComma.AutoSize = true;
            lblTotalComma.Location = new System.Drawing.Point(296, 66);
            lblTotalComma.Name = "lblTotalComma";
            lblTotalComma.Size = new System.Drawing.Size(76, 13);
            lblTotalComma.TabIndex = 146;
            lblTotalComma.Text = "lblTotalComma";
            // 
            // lblPosotitaComma
            // 
            lblPosotitaComma.AutoSize = true;
            lblPosotitaComma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            lblPosotitaComma.Location = new System.Drawing.Point(306, 65);
            lblPosotitaComma.Name = "lblPosotitaComma";
            lblPosotitaComma.Size = new System.Drawing.Size(90, 14);
            lblPosotitaComma.TabIndex = 147;
            lblPosotitaComma.Text = "lblPosotitaComma";
            // 
            // dgv6
            // 
            dgv6.AllowUserToDeleteRows = false;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.LightGray;
            dgv6.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            dgv6.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv6.BackgroundColor = System.Drawing.SystemColors.Menu;
            dgv6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv6.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dgv6.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dgv6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv6.DefaultCellStyle = dataGridViewCellStyle16;
            dgv6.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv6.Location = new System.Drawing.Point(564, 428);
            dgv6.Name = "dgv6";
            dgv6.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv6.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dgv6.RowHeadersWidth = 5;
            dgv6.RowTemplate.Height = 33;
            dgv6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv6.Size = new System.Drawing.Size(393, 284);
            dgv6.TabIndex = 148;
            // 
            // lblSeira
            // 
            lblSeira.AutoSize = true;
            lblSeira.Location = new System.Drawing.Point(344, 80);
            lblSeira.Name = "lblSeira";
            lblSeira.Size = new System.Drawing.Size(31, 13);
            lblSeira.TabIndex = 149;
            lblSeira.Text = "ΑΠΛ-";
            // 
            // lblSerialPort
            // 
            lblSerialPort.AutoSize = true;
            lblSerialPort.Location = new System.Drawing.Point(307, 67);
            lblSerialPort.Name = "lblSerialPort";
            lblSerialPort.Size = new System.Drawing.Size(52, 13);
            lblSerialPort.TabIndex = 150;
            lblSerialPort.Text = "SerialPort";
            // 
            // cboPort
            // 
            cboPort.FormattingEnabled = true;
            cboPort.Location = new System.Drawing.Point(314, 50);
            cboPort.Name = "cboPort";
            cboPort.Size = new System.Drawing.Size(92, 21);
            cboPort.TabIndex = 151;
            // 
            // timer3
            // 
            // 
            // timer4
            //
            timer4.Tick += timer4_Tick;
            //
            // lblSerialPortScanner
            //
            lblSerialPortScanner.AutoSize = true;
            lblSerialPortScanner.Location = new System.Drawing.Point(278, 61);
            lblSerialPortScanner.Name = "lblSerialPortScanner";
            lblSerialPortScanner.Size = new System.Drawing.Size(31, 13);
            lblSerialPortScanner.TabIndex = 153;
            lblSerialPortScanner.Text = "COM";
            // 
            // textBox4
            // 
            textBox4.Location = new System.Drawing.Point(178, 48);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(100, 20);
            textBox4.TabIndex = 154;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(297, 79);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(41, 13);
            label70.TabIndex = 155;
            label70.Text = "label70";
            // 
            // dgv13
            // 
            dgv13.AllowUserToDeleteRows = false;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.LightGray;
            dgv13.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            dgv13.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv13.BackgroundColor = System.Drawing.SystemColors.Menu;
            dgv13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv13.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dgv13.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv13.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dgv13.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv13.DefaultCellStyle = dataGridViewCellStyle20;
            dgv13.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv13.Location = new System.Drawing.Point(601, 443);
            dgv13.Name = "dgv13";
            dgv13.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv13.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dgv13.RowHeadersWidth = 5;
            dgv13.RowTemplate.Height = 33;
            dgv13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv13.Size = new System.Drawing.Size(313, 249);
            dgv13.TabIndex = 157;
            // 
            // dgv24
            // 
            dgv24.AllowUserToDeleteRows = false;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.LightGray;
            dgv24.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
            dgv24.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv24.BackgroundColor = System.Drawing.SystemColors.Menu;
            dgv24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv24.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dgv24.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv24.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            dgv24.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv24.DefaultCellStyle = dataGridViewCellStyle24;
            dgv24.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv24.Location = new System.Drawing.Point(614, 468);
            dgv24.Name = "dgv24";
            dgv24.ReadOnly = true;
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv24.RowHeadersDefaultCellStyle = dataGridViewCellStyle25;
            dgv24.RowHeadersWidth = 5;
            dgv24.RowTemplate.Height = 33;
            dgv24.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv24.Size = new System.Drawing.Size(290, 204);
            dgv24.TabIndex = 158;
            // 
            // dgv36
            // 
            dgv36.AllowUserToDeleteRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.LightGray;
            dgv36.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            dgv36.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv36.BackgroundColor = System.Drawing.SystemColors.Menu;
            dgv36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv36.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dgv36.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv36.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            dgv36.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv36.DefaultCellStyle = dataGridViewCellStyle28;
            dgv36.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv36.Location = new System.Drawing.Point(614, 470);
            dgv36.Name = "dgv36";
            dgv36.ReadOnly = true;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv36.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            dgv36.RowHeadersWidth = 5;
            dgv36.RowTemplate.Height = 33;
            dgv36.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv36.Size = new System.Drawing.Size(290, 176);
            dgv36.TabIndex = 159;
            // 
            // dgv0
            // 
            dgv0.AllowUserToDeleteRows = false;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.LightGray;
            dgv0.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            dgv0.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgv0.BackgroundColor = System.Drawing.SystemColors.Menu;
            dgv0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgv0.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dgv0.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv0.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            dgv0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.SandyBrown;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv0.DefaultCellStyle = dataGridViewCellStyle32;
            dgv0.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgv0.Location = new System.Drawing.Point(614, 480);
            dgv0.Name = "dgv0";
            dgv0.ReadOnly = true;
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle33.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv0.RowHeadersDefaultCellStyle = dataGridViewCellStyle33;
            dgv0.RowHeadersWidth = 5;
            dgv0.RowTemplate.Height = 33;
            dgv0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv0.Size = new System.Drawing.Size(290, 140);
            dgv0.TabIndex = 160;
            // 
            // lblVat6
            // 
            lblVat6.AutoSize = true;
            lblVat6.Location = new System.Drawing.Point(371, 77);
            lblVat6.Name = "lblVat6";
            lblVat6.Size = new System.Drawing.Size(39, 13);
            lblVat6.TabIndex = 161;
            lblVat6.Text = "lblVat6";
            // 
            // lblVat13
            // 
            lblVat13.AutoSize = true;
            lblVat13.Location = new System.Drawing.Point(357, 74);
            lblVat13.Name = "lblVat13";
            lblVat13.Size = new System.Drawing.Size(45, 13);
            lblVat13.TabIndex = 162;
            lblVat13.Text = "lblVat13";
            // 
            // lblVat24
            // 
            lblVat24.AutoSize = true;
            lblVat24.Location = new System.Drawing.Point(350, 76);
            lblVat24.Name = "lblVat24";
            lblVat24.Size = new System.Drawing.Size(45, 13);
            lblVat24.TabIndex = 163;
            lblVat24.Text = "lblVat24";
            // 
            // lblVat36
            // 
            lblVat36.AutoSize = true;
            lblVat36.Location = new System.Drawing.Point(357, 77);
            lblVat36.Name = "lblVat36";
            lblVat36.Size = new System.Drawing.Size(45, 13);
            lblVat36.TabIndex = 164;
            lblVat36.Text = "lblVat36";
            // 
            // tblTempPOSBindingSource5
            // 
            tblTempPOSBindingSource5.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource5.DataSource = nemesis_systemDataSet25;
            // 
            // nemesis_systemDataSet25
            // 
            nemesis_systemDataSet25.DataSetName = "Nemesis_systemDataSet25";
            nemesis_systemDataSet25.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource4
            // 
            tblTempPOSBindingSource4.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource4.DataSource = nemesis_systemDataSet23;
            // 
            // nemesis_systemDataSet23
            // 
            nemesis_systemDataSet23.DataSetName = "Nemesis_systemDataSet23";
            nemesis_systemDataSet23.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource3
            // 
            tblTempPOSBindingSource3.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource3.DataSource = nemesis_systemDataSet16;
            // 
            // nemesis_systemDataSet16
            // 
            nemesis_systemDataSet16.DataSetName = "Nemesis_systemDataSet16";
            nemesis_systemDataSet16.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource2
            // 
            tblTempPOSBindingSource2.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource2.DataSource = nemesis_systemDataSet15;
            // 
            // nemesis_systemDataSet15
            // 
            nemesis_systemDataSet15.DataSetName = "Nemesis_systemDataSet15";
            nemesis_systemDataSet15.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource1
            // 
            tblTempPOSBindingSource1.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource1.DataSource = nemesis_systemDataSet14;
            // 
            // nemesis_systemDataSet14
            // 
            nemesis_systemDataSet14.DataSetName = "Nemesis_systemDataSet14";
            nemesis_systemDataSet14.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTempPOSBindingSource
            // 
            tblTempPOSBindingSource.DataMember = "tbl_TempPOS";
            tblTempPOSBindingSource.DataSource = nemesis_systemDataSet13;
            // 
            // nemesis_systemDataSet13
            // 
            nemesis_systemDataSet13.DataSetName = "Nemesis_systemDataSet13";
            nemesis_systemDataSet13.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbl_TempPOSTableAdapter
            // 
            tbl_TempPOSTableAdapter.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter1
            // 
            tbl_TempPOSTableAdapter1.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter2
            // 
            tbl_TempPOSTableAdapter2.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter3
            // 
            tbl_TempPOSTableAdapter3.ClearBeforeFill = true;
            // 
            // tblExtrasBindingSource1
            // 
            tblExtrasBindingSource1.DataMember = "tbl_Extras";
            tblExtrasBindingSource1.DataSource = nemesis_systemDataSet21;
            // 
            // nemesis_systemDataSet21
            // 
            nemesis_systemDataSet21.DataSetName = "Nemesis_systemDataSet21";
            nemesis_systemDataSet21.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nemesis_systemDataSet20
            // 
            nemesis_systemDataSet20.DataSetName = "Nemesis_systemDataSet20";
            nemesis_systemDataSet20.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblExtrasBindingSource
            // 
            tblExtrasBindingSource.DataMember = "tbl_Extras";
            tblExtrasBindingSource.DataSource = nemesis_systemDataSet20;
            // 
            // tbl_ExtrasTableAdapter
            // 
            tbl_ExtrasTableAdapter.ClearBeforeFill = true;
            // 
            // tbl_ExtrasTableAdapter1
            // 
            tbl_ExtrasTableAdapter1.ClearBeforeFill = true;
            // 
            // tblDecimalBindingSource
            // 
            tblDecimalBindingSource.DataMember = "tbl_Decimal";
            tblDecimalBindingSource.DataSource = nemesis_systemDataSet22;
            // 
            // nemesis_systemDataSet22
            // 
            nemesis_systemDataSet22.DataSetName = "Nemesis_systemDataSet22";
            nemesis_systemDataSet22.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbl_DecimalTableAdapter
            // 
            tbl_DecimalTableAdapter.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter4
            // 
            tbl_TempPOSTableAdapter4.ClearBeforeFill = true;
            // 
            // nemesis_systemDataSet24
            // 
            nemesis_systemDataSet24.DataSetName = "Nemesis_systemDataSet24";
            nemesis_systemDataSet24.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbl_TempPOSTableAdapter5
            // 
            tbl_TempPOSTableAdapter5.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter6
            // 
            tbl_TempPOSTableAdapter6.ClearBeforeFill = true;
            // 
            // tbl_TempPOSTableAdapter7
            // 
            tbl_TempPOSTableAdapter7.ClearBeforeFill = true;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(727, 59);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(41, 13);
            label72.TabIndex = 165;
            label72.Text = "label72";
            // 
            // lblPlafon
            // 
            lblPlafon.AutoSize = true;
            lblPlafon.Location = new System.Drawing.Point(731, 55);
            lblPlafon.Name = "lblPlafon";
            lblPlafon.Size = new System.Drawing.Size(47, 13);
            lblPlafon.TabIndex = 166;
            lblPlafon.Text = "lblPlafon";
            // 
            // timer5
            //
            timer5.Tick += timer5_Tick_1;
            //
            // lblserialportscale
            //
            lblserialportscale.AutoSize = true;
            lblserialportscale.Location = new System.Drawing.Point(931, 48);
            lblserialportscale.Name = "lblserialportscale";
            lblserialportscale.Size = new System.Drawing.Size(84, 13);
            lblserialportscale.TabIndex = 167;
            lblserialportscale.Text = "lblserialportscale";
            // 
            // lblProthemaBarous
            // 
            lblProthemaBarous.AutoSize = true;
            lblProthemaBarous.Location = new System.Drawing.Point(966, 79);
            lblProthemaBarous.Name = "lblProthemaBarous";
            lblProthemaBarous.Size = new System.Drawing.Size(95, 13);
            lblProthemaBarous.TabIndex = 168;
            lblProthemaBarous.Text = "lblProthemaBarous";
            // 
            // lblProthemaAksia
            // 
            lblProthemaAksia.AutoSize = true;
            lblProthemaAksia.Location = new System.Drawing.Point(963, 69);
            lblProthemaAksia.Name = "lblProthemaAksia";
            lblProthemaAksia.Size = new System.Drawing.Size(88, 13);
            lblProthemaAksia.TabIndex = 169;
            lblProthemaAksia.Text = "lblProthemaAksia";
            // 
            // timer6
            // 
            // 
            // timer7
            // 
            timer7.Tick += timer7_Tick;
            // 
            // timer8
            // 
            timer8.Tick += timer8_Tick;
            // 
            // lblserialportcallerid
            // 
            lblserialportcallerid.AutoSize = true;
            lblserialportcallerid.Location = new System.Drawing.Point(661, 84);
            lblserialportcallerid.Name = "lblserialportcallerid";
            lblserialportcallerid.Size = new System.Drawing.Size(41, 13);
            lblserialportcallerid.TabIndex = 172;
            lblserialportcallerid.Text = "label76";
            // 
            // txtReceive
            // 
            txtReceive.Location = new System.Drawing.Point(614, 503);
            txtReceive.Multiline = true;
            txtReceive.Name = "txtReceive";
            txtReceive.Size = new System.Drawing.Size(204, 117);
            txtReceive.TabIndex = 173;
            txtReceive.TextChanged += txtReceive_TextChanged;
            // 
            // lblkatharo
            // 
            lblkatharo.AutoSize = true;
            lblkatharo.Location = new System.Drawing.Point(496, 385);
            lblkatharo.Name = "lblkatharo";
            lblkatharo.Size = new System.Drawing.Size(53, 13);
            lblkatharo.TabIndex = 174;
            lblkatharo.Text = "lblkatharo";
            // 
            // lblolamazi
            // 
            lblolamazi.AutoSize = true;
            lblolamazi.Location = new System.Drawing.Point(392, 88);
            lblolamazi.Name = "lblolamazi";
            lblolamazi.Size = new System.Drawing.Size(52, 13);
            lblolamazi.TabIndex = 175;
            lblolamazi.Text = "lblolamazi";
            // 
            // lblteliko
            // 
            lblteliko.AutoSize = true;
            lblteliko.Location = new System.Drawing.Point(728, 85);
            lblteliko.Name = "lblteliko";
            lblteliko.Size = new System.Drawing.Size(42, 13);
            lblteliko.TabIndex = 176;
            lblteliko.Text = "lblteliko";
            // 
            // vScrollBar1
            // 
            vScrollBar1.Location = new System.Drawing.Point(941, 415);
            vScrollBar1.Name = "vScrollBar1";
            vScrollBar1.Size = new System.Drawing.Size(84, 101);
            vScrollBar1.TabIndex = 177;
            vScrollBar1.Scroll += vScrollBar1_Scroll;
            // 
            // button39
            // 
            button39.BackColor = System.Drawing.Color.LightGray;
            button39.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button39.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button39.Location = new System.Drawing.Point(950, 671);
            button39.Name = "button39";
            button39.Size = new System.Drawing.Size(68, 48);
            button39.TabIndex = 178;
            button39.Text = "+";
            button39.UseVisualStyleBackColor = false;
            button39.Click += button39_Click_1;
            // 
            // listView1
            // 
            listView1.HideSelection = false;
            listView1.Location = new System.Drawing.Point(478, 402);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(555, 367);
            listView1.TabIndex = 179;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Tile;
            listView1.SelectedIndexChanged += listView1_SelectedIndexChanged_1;
            // 
            // zeroitGlassButton2
            // 
            zeroitGlassButton2.AllowClickAnimation = true;
            zeroitGlassButton2.BackColor = System.Drawing.SystemColors.MenuText;
            zeroitGlassButton2.ClickSpeed = 1;
            zeroitGlassButton2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            zeroitGlassButton2.ForeColor = System.Drawing.Color.Transparent;
            zeroitGlassButton2.GlowColor = System.Drawing.SystemColors.InfoText;
            zeroitGlassButton2.Image = Properties.Resources.icons8_telephone_25;
            zeroitGlassButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            zeroitGlassButton2.InnerBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton2.Location = new System.Drawing.Point(286, 51);
            zeroitGlassButton2.Margin = new System.Windows.Forms.Padding(2);
            zeroitGlassButton2.MaxOffset = 10;
            zeroitGlassButton2.Name = "zeroitGlassButton2";
            zeroitGlassButton2.Offset = 1;
            zeroitGlassButton2.OuterBorderColor = System.Drawing.Color.Transparent;
            zeroitGlassButton2.ShineColor = System.Drawing.SystemColors.MenuText;
            zeroitGlassButton2.Size = new System.Drawing.Size(130, 32);
            zeroitGlassButton2.TabIndex = 171;
            zeroitGlassButton2.Text = "CallerID";
            zeroitGlassButton2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            zeroitGlassButton2.Click += zeroitGlassButton2_Click;
            // 
            // pic
            // 
            pic.Location = new System.Drawing.Point(499, 515);
            pic.Name = "pic";
            pic.Size = new System.Drawing.Size(244, 227);
            pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pic.TabIndex = 170;
            pic.TabStop = false;
            // 
            // btnHome
            // 
            btnHome.BackColor = System.Drawing.Color.LightSteelBlue;
            btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnHome.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            btnHome.Image = Properties.Resources.icons8_home_page_35;
            btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnHome.Location = new System.Drawing.Point(735, 63);
            btnHome.Name = "btnHome";
            btnHome.Size = new System.Drawing.Size(222, 29);
            btnHome.TabIndex = 138;
            btnHome.Text = "     Βασικό Μενού";
            btnHome.UseVisualStyleBackColor = false;
            btnHome.Click += this.button38_Click;
            // 
            // button35
            // 
            button35.BackColor = System.Drawing.Color.SeaGreen;
            button35.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            button35.Image = Properties.Resources.icons8_plus_48;
            button35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            button35.Location = new System.Drawing.Point(481, 326);
            button35.Name = "button35";
            button35.Size = new System.Drawing.Size(46, 34);
            button35.TabIndex = 131;
            button35.Text = "Πρόσθεση";
            button35.UseVisualStyleBackColor = false;
            // 
            // button34
            // 
            button34.BackColor = System.Drawing.Color.LightSteelBlue;
            button34.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button34.Image = Properties.Resources.icons8_view_35;
            button34.Location = new System.Drawing.Point(654, 50);
            button34.Name = "button34";
            button34.Size = new System.Drawing.Size(56, 39);
            button34.TabIndex = 130;
            button34.UseVisualStyleBackColor = false;
            // 
            // button33
            // 
            button33.BackColor = System.Drawing.Color.LightSteelBlue;
            button33.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button33.Image = Properties.Resources.icons8_view_35;
            button33.Location = new System.Drawing.Point(664, 50);
            button33.Name = "button33";
            button33.Size = new System.Drawing.Size(56, 39);
            button33.TabIndex = 129;
            button33.UseVisualStyleBackColor = false;
            // 
            // button28
            // 
            button28.BackColor = System.Drawing.Color.SteelBlue;
            button28.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button28.Image = Properties.Resources.icons8_down_arrow_35;
            button28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button28.Location = new System.Drawing.Point(994, 50);
            button28.Name = "button28";
            button28.Size = new System.Drawing.Size(47, 38);
            button28.TabIndex = 125;
            button28.Text = "     Σμίκρυνση Τροπoπ/τών";
            button28.UseVisualStyleBackColor = false;
            // 
            // button27
            // 
            button27.BackColor = System.Drawing.Color.SteelBlue;
            button27.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button27.Image = Properties.Resources.icons8_up_301;
            button27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button27.Location = new System.Drawing.Point(806, 330);
            button27.Name = "button27";
            button27.Size = new System.Drawing.Size(222, 32);
            button27.TabIndex = 124;
            button27.Text = "     Μεγένθυση Τροπoπ/τών";
            button27.UseVisualStyleBackColor = false;
            // 
            // button26
            // 
            button26.BackColor = System.Drawing.Color.SteelBlue;
            button26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button26.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button26.Image = Properties.Resources.icons8_go_back_34;
            button26.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button26.Location = new System.Drawing.Point(895, 356);
            button26.Name = "button26";
            button26.Size = new System.Drawing.Size(138, 50);
            button26.TabIndex = 122;
            button26.Text = "     ΠΙΣΩ";
            button26.UseVisualStyleBackColor = false;
            button26.Click += button26_Click;
            // 
            // pictureBox10
            // 
            pictureBox10.Image = Properties.Resources.icons8_barcode_reader_19;
            pictureBox10.Location = new System.Drawing.Point(485, 329);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new System.Drawing.Size(23, 26);
            pictureBox10.TabIndex = 80;
            pictureBox10.TabStop = false;
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.LightGray;
            btnSearch.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnSearch.Image = Properties.Resources.icons8_search_16;
            btnSearch.Location = new System.Drawing.Point(763, 329);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(37, 27);
            btnSearch.TabIndex = 68;
            btnSearch.UseVisualStyleBackColor = false;
            // 
            // button14
            // 
            button14.BackColor = System.Drawing.Color.LightCoral;
            button14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button14.Image = Properties.Resources.icons8_xbox_z_35_2;
            button14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button14.Location = new System.Drawing.Point(535, 52);
            button14.Name = "button14";
            button14.Size = new System.Drawing.Size(110, 42);
            button14.TabIndex = 70;
            button14.Text = "       Έκδοση        'Ζ'";
            button14.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            button13.BackColor = System.Drawing.Color.DarkSeaGreen;
            button13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button13.Image = Properties.Resources.icons8_xbox_x_35;
            button13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button13.Location = new System.Drawing.Point(416, 52);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(113, 42);
            button13.TabIndex = 69;
            button13.Text = "       Αναφορά         'Χ'";
            button13.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            button3.Cursor = System.Windows.Forms.Cursors.Hand;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button3.ForeColor = System.Drawing.Color.Green;
            button3.Image = Properties.Resources.icons8_change_user_20;
            button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button3.Location = new System.Drawing.Point(0, 50);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(117, 25);
            button3.TabIndex = 68;
            button3.Text = "    Χειριστής";
            button3.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            button11.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            button11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button11.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button11.Image = Properties.Resources.icons8_pause_203;
            button11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button11.Location = new System.Drawing.Point(922, 356);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(105, 41);
            button11.TabIndex = 67;
            button11.Text = "     Αναμονή";
            button11.UseVisualStyleBackColor = false;
            // 
            // button10
            // 
            button10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            button10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button10.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button10.Image = Properties.Resources.icons8_delete_document_24;
            button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button10.Location = new System.Drawing.Point(816, 356);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(107, 41);
            button10.TabIndex = 66;
            button10.Text = "     Διαγραφή Όλων";
            button10.UseVisualStyleBackColor = false;
            button10.Click += Button10_Click;
            // 
            // button9
            // 
            button9.BackColor = System.Drawing.Color.DarkSeaGreen;
            button9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button9.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button9.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            button9.Image = Properties.Resources.icons8_last_27;
            button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button9.Location = new System.Drawing.Point(878, 711);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(125, 46);
            button9.TabIndex = 65;
            button9.Text = "       Τελευταία         Εγγραφή";
            button9.UseVisualStyleBackColor = false;
            button9.Click += Button9_Click;
            // 
            // button8
            // 
            button8.BackColor = System.Drawing.Color.DarkSeaGreen;
            button8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button8.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button8.Image = Properties.Resources.icons8_first_27;
            button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button8.Location = new System.Drawing.Point(500, 711);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(129, 46);
            button8.TabIndex = 64;
            button8.Text = "         Πρώτη            Εγγραφή";
            button8.UseVisualStyleBackColor = false;
            button8.Click += Button8_Click;
            // 
            // button7
            // 
            button7.BackColor = System.Drawing.Color.SteelBlue;
            button7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button7.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button7.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            button7.Image = Properties.Resources.icons8_back_20;
            button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button7.Location = new System.Drawing.Point(749, 711);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(123, 46);
            button7.TabIndex = 63;
            button7.Text = "     Προηγούμενο";
            button7.UseVisualStyleBackColor = false;
            button7.Click += Button7_Click;
            // 
            // button6
            // 
            button6.BackColor = System.Drawing.Color.SteelBlue;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button6.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button6.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            button6.Image = Properties.Resources.icons8_next_page_20;
            button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button6.Location = new System.Drawing.Point(635, 711);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(108, 46);
            button6.TabIndex = 62;
            button6.Text = "      Eπόμενο";
            button6.UseVisualStyleBackColor = false;
            button6.Click += Button6_Click_1;
            // 
            // button5
            // 
            button5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            button5.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            button5.Image = Properties.Resources.icons8_delete_25;
            button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button5.Location = new System.Drawing.Point(702, 355);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(113, 42);
            button5.TabIndex = 61;
            button5.Text = "      Διαγραφή";
            button5.UseVisualStyleBackColor = false;
            button5.Click += Button5_Click;
            // 
            // pictureBox7
            // 
            pictureBox7.Image = Properties.Resources.icons8_shutdown_48;
            pictureBox7.Location = new System.Drawing.Point(975, 50);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new System.Drawing.Size(46, 49);
            pictureBox7.TabIndex = 58;
            pictureBox7.TabStop = false;
            pictureBox7.Click += PictureBox7_Click;
            // 
            // pictureBox6
            // 
            pictureBox6.Image = Properties.Resources.icons8_used_product_48_E5c_icon;
            pictureBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            pictureBox6.Location = new System.Drawing.Point(484, 360);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(32, 32);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox6.TabIndex = 53;
            pictureBox6.TabStop = false;
            // 
            // Retail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Gainsboro;
            ClientSize = new System.Drawing.Size(1033, 782);
            Controls.Add(listView1);
            Controls.Add(button39);
            Controls.Add(vScrollBar1);
            Controls.Add(lblteliko);
            Controls.Add(lblolamazi);
            Controls.Add(lblkatharo);
            Controls.Add(txtReceive);
            Controls.Add(lblserialportcallerid);
            Controls.Add(zeroitGlassButton2);
            Controls.Add(pic);
            Controls.Add(lblProthemaAksia);
            Controls.Add(lblProthemaBarous);
            Controls.Add(lblserialportscale);
            Controls.Add(lblPlafon);
            Controls.Add(label72);
            Controls.Add(lblVat36);
            Controls.Add(lblVat24);
            Controls.Add(lblVat13);
            Controls.Add(lblVat6);
            Controls.Add(dgv0);
            Controls.Add(dgv36);
            Controls.Add(dgv24);
            Controls.Add(dgv13);
            Controls.Add(label70);
            Controls.Add(textBox4);
            Controls.Add(lblSerialPortScanner);
            Controls.Add(cboPort);
            Controls.Add(lblSerialPort);
            Controls.Add(lblSeira);
            Controls.Add(dgv6);
            Controls.Add(lblPosotitaComma);
            Controls.Add(lblTotalComma);
            Controls.Add(lblBaros);
            Controls.Add(label64);
            Controls.Add(zeroitMacButton1);
            Controls.Add(lblKwdikos);
            Controls.Add(lblProthema);
            Controls.Add(btnHome);
            Controls.Add(label61);
            Controls.Add(dataGridView3);
            Controls.Add(label54);
            Controls.Add(label17);
            Controls.Add(txtBarcode);
            Controls.Add(button35);
            Controls.Add(button34);
            Controls.Add(label16);
            Controls.Add(button33);
            Controls.Add(button31);
            Controls.Add(button30);
            Controls.Add(button29);
            Controls.Add(button28);
            Controls.Add(button27);
            Controls.Add(lblME);
            Controls.Add(button26);
            Controls.Add(button25);
            Controls.Add(button24);
            Controls.Add(button23);
            Controls.Add(button22);
            Controls.Add(lblPosotita);
            Controls.Add(lbltmima);
            Controls.Add(lblTax);
            Controls.Add(label52);
            Controls.Add(lblProductName);
            Controls.Add(label48);
            Controls.Add(button21);
            Controls.Add(dataGridView2);
            Controls.Add(label47);
            Controls.Add(label23);
            Controls.Add(button12);
            Controls.Add(button1);
            Controls.Add(pictureBox10);
            Controls.Add(tabControl1);
            Controls.Add(btnSearch);
            Controls.Add(button14);
            Controls.Add(button13);
            Controls.Add(textBox16);
            Controls.Add(lblClerk);
            Controls.Add(button3);
            Controls.Add(button11);
            Controls.Add(button10);
            Controls.Add(label44);
            Controls.Add(button9);
            Controls.Add(button8);
            Controls.Add(button7);
            Controls.Add(button6);
            Controls.Add(button5);
            Controls.Add(label10);
            Controls.Add(pictureBox7);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(dataGridView1);
            Controls.Add(panel5);
            Controls.Add(pictureBox6);
            Controls.Add(label30);
            Controls.Add(panel3);
            Controls.Add(label4);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "Retail";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Synolo - Point Of Sale";
            Load += Retail_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource7).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet27).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource6).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet26).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv6).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv13).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv24).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv36).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgv0).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource5).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet25).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource4).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet23).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource3).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet16).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet15).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet14).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblTempPOSBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet13).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblExtrasBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet21).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet20).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblExtrasBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblDecimalBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet22).EndInit();
            ((System.ComponentModel.ISupportInitialize)nemesis_systemDataSet24).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblepilegmenoeidos;
        private System.Windows.Forms.Label lblphonenumber;
        private System.Windows.Forms.Label lblconvert;
        private System.Windows.Forms.Label lblWeightAclas;
        private System.Windows.Forms.Label lblWeightTemp;
        private System.Windows.Forms.Label lblSerialBaros;
        private System.Windows.Forms.Label lblTypos;
        private System.Windows.Forms.Label lblZygaria;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label lblXroma;
        private System.Windows.Forms.Label lblaytomatos;
        private System.Windows.Forms.Label lblZCounter;
        private System.Windows.Forms.Label lblPosoFPA;
        private System.Windows.Forms.Label lblkatharo0;
        private System.Windows.Forms.Label lblkatharo36;
        private System.Windows.Forms.Label lblkatharo24;
        private System.Windows.Forms.Label lblkatharo13;
        private System.Windows.Forms.Label lblKatharo6;
        private System.Windows.Forms.Label lblKathariaksia;
        private System.Windows.Forms.Label lblafm;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtTameiaki;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label lblTimologisi;
        private System.Windows.Forms.Label lblFrontistirio;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPrinter5;
        private System.Windows.Forms.TextBox txtPrinter4;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox txtPrinter3;
        private System.Windows.Forms.TextBox txtPrinter2;
        private System.Windows.Forms.TextBox txtPrinter1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label LoggedInUser;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBaros;
        private System.Windows.Forms.Label lblKwdikos;
        private System.Windows.Forms.Label lblProthema;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label75;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton1;
        private System.Windows.Forms.Button button40;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton12;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button32;
        private Zeroit.Framework.Button.ZeroitAcquaButton zeroitAcquaButton1;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtSubtotal;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.DataGridViewTextBoxColumn περιγραφήDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn τιμήDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn φΠΑDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn τμDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ποσDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn σύνολοDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn τηλέφωνοDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn καθαρήΑξίαDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ποσόΦΠΑDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn κατηγορίαDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource7;
        private Nemesis_systemDataSet27 nemesis_systemDataSet27;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource6;
        private Nemesis_systemDataSet26 nemesis_systemDataSet26;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lbltmima;
        private System.Windows.Forms.Label lblPosotita;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label lblME;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.Label label61;
        private Zeroit.Framework.Button.ZeroitMacButton zeroitMacButton1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lblTotalComma;
        private System.Windows.Forms.Label lblPosotitaComma;
        private System.Windows.Forms.DataGridView dgv6;
        private System.Windows.Forms.Label lblSeira;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Label lblSerialPortScanner;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.DataGridView dgv13;
        private System.Windows.Forms.DataGridView dgv24;
        private System.Windows.Forms.DataGridView dgv36;
        private System.Windows.Forms.DataGridView dgv0;
        private System.Windows.Forms.Label lblVat6;
        private System.Windows.Forms.Label lblVat13;
        private System.Windows.Forms.Label lblVat24;
        private System.Windows.Forms.Label lblVat36;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource5;
        private Nemesis_systemDataSet25 nemesis_systemDataSet25;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource4;
        private Nemesis_systemDataSet23 nemesis_systemDataSet23;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource3;
        private Nemesis_systemDataSet16 nemesis_systemDataSet16;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource2;
        private Nemesis_systemDataSet15 nemesis_systemDataSet15;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource1;
        private Nemesis_systemDataSet14 nemesis_systemDataSet14;
        private System.Windows.Forms.BindingSource tblTempPOSBindingSource;
        private Nemesis_systemDataSet13 nemesis_systemDataSet13;
        private zallelio.Nemesis_systemDataSet13TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter;
        private zallelio.Nemesis_systemDataSet14TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter1;
        private zallelio.Nemesis_systemDataSet15TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter2;
        private zallelio.Nemesis_systemDataSet16TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter3;
        private System.Windows.Forms.BindingSource tblExtrasBindingSource1;
        private Nemesis_systemDataSet21 nemesis_systemDataSet21;
        private Nemesis_systemDataSet20 nemesis_systemDataSet20;
        private System.Windows.Forms.BindingSource tblExtrasBindingSource;
        private zallelio.Nemesis_systemDataSet20TableAdapters.tbl_ExtrasTableAdapter tbl_ExtrasTableAdapter;
        private zallelio.Nemesis_systemDataSet21TableAdapters.tbl_ExtrasTableAdapter tbl_ExtrasTableAdapter1;
        private System.Windows.Forms.BindingSource tblDecimalBindingSource;
        private Nemesis_systemDataSet22 nemesis_systemDataSet22;
        private zallelio.Nemesis_systemDataSet22TableAdapters.tbl_DecimalTableAdapter tbl_DecimalTableAdapter;
        private zallelio.Nemesis_systemDataSet23TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter4;
        private Nemesis_systemDataSet24 nemesis_systemDataSet24;
        private zallelio.Nemesis_systemDataSet25TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter5;
        private zallelio.Nemesis_systemDataSet26TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter6;
        private zallelio.Nemesis_systemDataSet27TableAdapters.tbl_TempPOSTableAdapter tbl_TempPOSTableAdapter7;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label lblPlafon;
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Label lblserialportscale;
        private System.Windows.Forms.Label lblProthemaBarous;
        private System.Windows.Forms.Label lblProthemaAksia;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.Timer timer8;
        private System.IO.Ports.SerialPort serialPort3;
        private System.Windows.Forms.Label lblserialportcallerid;
        private System.Windows.Forms.TextBox txtReceive;
        private System.Windows.Forms.Label lblkatharo;
        private System.Windows.Forms.Label lblolamazi;
        private System.Windows.Forms.Label lblteliko;
        private System.Windows.Forms.VScrollBar vScrollBar1;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.ListView listView1;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton2;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
    }
}
