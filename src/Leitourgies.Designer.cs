namespace zallelio.UI
{
    partial class Leitourgies
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Leitourgies));
            this.zeroitGlassButton4 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton5 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton6 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton7 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton8 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton9 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton10 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton11 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton12 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton13 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton14 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton15 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton16 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton17 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.zeroitGlassButton18 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.zeroitGlassButton19 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.zeroitGlassButton3 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton2 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.zeroitGlassButton1 = new Zeroit.Framework.Button.ZeroitGlassButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // zeroitGlassButton4
            // 
            this.zeroitGlassButton4.AllowClickAnimation = true;
            this.zeroitGlassButton4.ClickSpeed = 1;
            this.zeroitGlassButton4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton4.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton4.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton4.Location = new System.Drawing.Point(81, 221);
            this.zeroitGlassButton4.MaxOffset = 10;
            this.zeroitGlassButton4.Name = "zeroitGlassButton4";
            this.zeroitGlassButton4.Offset = 1;
            this.zeroitGlassButton4.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton4.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton4.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton4.TabIndex = 5;
            this.zeroitGlassButton4.Text = "Ανοικτές Παραγγελίες";
            this.zeroitGlassButton4.Click += new System.EventHandler(this.zeroitGlassButton4_Click);
            // 
            // zeroitGlassButton5
            // 
            this.zeroitGlassButton5.AllowClickAnimation = true;
            this.zeroitGlassButton5.ClickSpeed = 1;
            this.zeroitGlassButton5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton5.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton5.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton5.Location = new System.Drawing.Point(261, 221);
            this.zeroitGlassButton5.MaxOffset = 10;
            this.zeroitGlassButton5.Name = "zeroitGlassButton5";
            this.zeroitGlassButton5.Offset = 1;
            this.zeroitGlassButton5.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton5.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton5.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton5.TabIndex = 6;
            this.zeroitGlassButton5.Text = "Κλήσεις";
            this.zeroitGlassButton5.Click += new System.EventHandler(this.zeroitGlassButton5_Click);
            // 
            // zeroitGlassButton6
            // 
            this.zeroitGlassButton6.AllowClickAnimation = true;
            this.zeroitGlassButton6.ClickSpeed = 1;
            this.zeroitGlassButton6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton6.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton6.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton6.Location = new System.Drawing.Point(441, 221);
            this.zeroitGlassButton6.MaxOffset = 10;
            this.zeroitGlassButton6.Name = "zeroitGlassButton6";
            this.zeroitGlassButton6.Offset = 1;
            this.zeroitGlassButton6.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton6.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton6.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton6.TabIndex = 7;
            this.zeroitGlassButton6.Text = "Ανοικτές Αναμονές";
            // 
            // zeroitGlassButton7
            // 
            this.zeroitGlassButton7.AllowClickAnimation = true;
            this.zeroitGlassButton7.ClickSpeed = 1;
            this.zeroitGlassButton7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton7.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton7.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton7.Location = new System.Drawing.Point(621, 221);
            this.zeroitGlassButton7.MaxOffset = 10;
            this.zeroitGlassButton7.Name = "zeroitGlassButton7";
            this.zeroitGlassButton7.Offset = 1;
            this.zeroitGlassButton7.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton7.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton7.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton7.TabIndex = 8;
            this.zeroitGlassButton7.Text = "Μετασχηματισμός Παραστατικού";
            this.zeroitGlassButton7.Click += new System.EventHandler(this.zeroitGlassButton7_Click);
            // 
            // zeroitGlassButton8
            // 
            this.zeroitGlassButton8.AllowClickAnimation = true;
            this.zeroitGlassButton8.BackColor = System.Drawing.SystemColors.GrayText;
            this.zeroitGlassButton8.ClickSpeed = 1;
            this.zeroitGlassButton8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton8.ForeColor = System.Drawing.Color.Black;
            this.zeroitGlassButton8.GlowColor = System.Drawing.Color.LightGray;
            this.zeroitGlassButton8.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton8.Location = new System.Drawing.Point(81, 327);
            this.zeroitGlassButton8.MaxOffset = 10;
            this.zeroitGlassButton8.Name = "zeroitGlassButton8";
            this.zeroitGlassButton8.Offset = 1;
            this.zeroitGlassButton8.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton8.ShineColor = System.Drawing.Color.Silver;
            this.zeroitGlassButton8.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton8.TabIndex = 9;
            this.zeroitGlassButton8.Text = "Πελάτες";
            this.zeroitGlassButton8.Click += new System.EventHandler(this.zeroitGlassButton8_Click);
            // 
            // zeroitGlassButton9
            // 
            this.zeroitGlassButton9.AllowClickAnimation = true;
            this.zeroitGlassButton9.BackColor = System.Drawing.SystemColors.GrayText;
            this.zeroitGlassButton9.ClickSpeed = 1;
            this.zeroitGlassButton9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton9.ForeColor = System.Drawing.Color.Black;
            this.zeroitGlassButton9.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton9.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton9.Location = new System.Drawing.Point(261, 327);
            this.zeroitGlassButton9.MaxOffset = 10;
            this.zeroitGlassButton9.Name = "zeroitGlassButton9";
            this.zeroitGlassButton9.Offset = 1;
            this.zeroitGlassButton9.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton9.ShineColor = System.Drawing.Color.Silver;
            this.zeroitGlassButton9.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton9.TabIndex = 10;
            this.zeroitGlassButton9.Text = "Προμηθευτές";
            this.zeroitGlassButton9.Click += new System.EventHandler(this.zeroitGlassButton9_Click);
            // 
            // zeroitGlassButton10
            // 
            this.zeroitGlassButton10.AllowClickAnimation = true;
            this.zeroitGlassButton10.BackColor = System.Drawing.SystemColors.GrayText;
            this.zeroitGlassButton10.ClickSpeed = 1;
            this.zeroitGlassButton10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton10.ForeColor = System.Drawing.Color.Black;
            this.zeroitGlassButton10.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton10.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton10.Location = new System.Drawing.Point(441, 328);
            this.zeroitGlassButton10.MaxOffset = 10;
            this.zeroitGlassButton10.Name = "zeroitGlassButton10";
            this.zeroitGlassButton10.Offset = 1;
            this.zeroitGlassButton10.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton10.ShineColor = System.Drawing.Color.Silver;
            this.zeroitGlassButton10.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton10.TabIndex = 11;
            this.zeroitGlassButton10.Text = "Back Office Manager";
            this.zeroitGlassButton10.Click += new System.EventHandler(this.zeroitGlassButton10_Click);
            // 
            // zeroitGlassButton11
            // 
            this.zeroitGlassButton11.AllowClickAnimation = true;
            this.zeroitGlassButton11.BackColor = System.Drawing.SystemColors.GrayText;
            this.zeroitGlassButton11.ClickSpeed = 1;
            this.zeroitGlassButton11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton11.ForeColor = System.Drawing.Color.Black;
            this.zeroitGlassButton11.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton11.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton11.Location = new System.Drawing.Point(621, 327);
            this.zeroitGlassButton11.MaxOffset = 10;
            this.zeroitGlassButton11.Name = "zeroitGlassButton11";
            this.zeroitGlassButton11.Offset = 1;
            this.zeroitGlassButton11.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton11.ShineColor = System.Drawing.Color.Silver;
            this.zeroitGlassButton11.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton11.TabIndex = 12;
            this.zeroitGlassButton11.Text = "Ηλεκτρονικά Βιβλία - myDATA ";
            this.zeroitGlassButton11.Click += new System.EventHandler(this.zeroitGlassButton11_Click);
            // 
            // zeroitGlassButton12
            // 
            this.zeroitGlassButton12.AllowClickAnimation = true;
            this.zeroitGlassButton12.ClickSpeed = 1;
            this.zeroitGlassButton12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton12.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton12.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton12.Location = new System.Drawing.Point(81, 441);
            this.zeroitGlassButton12.MaxOffset = 10;
            this.zeroitGlassButton12.Name = "zeroitGlassButton12";
            this.zeroitGlassButton12.Offset = 1;
            this.zeroitGlassButton12.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton12.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton12.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton12.TabIndex = 13;
            this.zeroitGlassButton12.Text = "Συρτάρι";
            // 
            // zeroitGlassButton13
            // 
            this.zeroitGlassButton13.AllowClickAnimation = true;
            this.zeroitGlassButton13.ClickSpeed = 1;
            this.zeroitGlassButton13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton13.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton13.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton13.Location = new System.Drawing.Point(261, 441);
            this.zeroitGlassButton13.MaxOffset = 10;
            this.zeroitGlassButton13.Name = "zeroitGlassButton13";
            this.zeroitGlassButton13.Offset = 1;
            this.zeroitGlassButton13.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton13.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton13.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton13.TabIndex = 14;
            this.zeroitGlassButton13.Text = "Χειριστής";
            this.zeroitGlassButton13.Click += new System.EventHandler(this.zeroitGlassButton13_Click);
            // 
            // zeroitGlassButton14
            // 
            this.zeroitGlassButton14.AllowClickAnimation = true;
            this.zeroitGlassButton14.ClickSpeed = 1;
            this.zeroitGlassButton14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton14.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton14.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton14.Location = new System.Drawing.Point(441, 442);
            this.zeroitGlassButton14.MaxOffset = 10;
            this.zeroitGlassButton14.Name = "zeroitGlassButton14";
            this.zeroitGlassButton14.Offset = 1;
            this.zeroitGlassButton14.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton14.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton14.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton14.TabIndex = 15;
            this.zeroitGlassButton14.Text = "Εξοφλημένες Παραγγελίες";
            // 
            // zeroitGlassButton15
            // 
            this.zeroitGlassButton15.AllowClickAnimation = true;
            this.zeroitGlassButton15.ClickSpeed = 1;
            this.zeroitGlassButton15.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton15.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton15.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton15.Location = new System.Drawing.Point(441, 554);
            this.zeroitGlassButton15.MaxOffset = 10;
            this.zeroitGlassButton15.Name = "zeroitGlassButton15";
            this.zeroitGlassButton15.Offset = 1;
            this.zeroitGlassButton15.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton15.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton15.Size = new System.Drawing.Size(354, 85);
            this.zeroitGlassButton15.TabIndex = 18;
            this.zeroitGlassButton15.Text = "Παραλαβή Εμπορευμάτων/Αποθέμα Αποθήκης";
            this.zeroitGlassButton15.Click += new System.EventHandler(this.zeroitGlassButton15_Click);
            // 
            // zeroitGlassButton16
            // 
            this.zeroitGlassButton16.AllowClickAnimation = true;
            this.zeroitGlassButton16.ClickSpeed = 1;
            this.zeroitGlassButton16.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton16.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton16.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton16.Location = new System.Drawing.Point(261, 554);
            this.zeroitGlassButton16.MaxOffset = 10;
            this.zeroitGlassButton16.Name = "zeroitGlassButton16";
            this.zeroitGlassButton16.Offset = 1;
            this.zeroitGlassButton16.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton16.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton16.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton16.TabIndex = 17;
            this.zeroitGlassButton16.Text = "Αναφορά * Ζ *";
            this.zeroitGlassButton16.Click += new System.EventHandler(this.zeroitGlassButton16_Click);
            // 
            // zeroitGlassButton17
            // 
            this.zeroitGlassButton17.AllowClickAnimation = true;
            this.zeroitGlassButton17.ClickSpeed = 1;
            this.zeroitGlassButton17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton17.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton17.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton17.Location = new System.Drawing.Point(81, 554);
            this.zeroitGlassButton17.MaxOffset = 10;
            this.zeroitGlassButton17.Name = "zeroitGlassButton17";
            this.zeroitGlassButton17.Offset = 1;
            this.zeroitGlassButton17.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton17.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton17.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton17.TabIndex = 16;
            this.zeroitGlassButton17.Text = "Αναφορά Χειριστή";
            this.zeroitGlassButton17.Click += new System.EventHandler(this.zeroitGlassButton17_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(-7, 744);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1042, 39);
            this.panel1.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label2.ForeColor = System.Drawing.SystemColors.Control;
            this.label2.Location = new System.Drawing.Point(495, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 18);
            this.label2.TabIndex = 27;
            this.label2.Text = "Clerk";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(873, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 18);
            this.label1.TabIndex = 26;
            this.label1.Text = "Time";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Century Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label7.ForeColor = System.Drawing.SystemColors.Control;
            this.label7.Location = new System.Drawing.Point(48, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 18);
            this.label7.TabIndex = 25;
            this.label7.Text = "Date";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox5);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.panel2.Location = new System.Drawing.Point(869, 231);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(88, 364);
            this.panel2.TabIndex = 21;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::zallelio.Properties.Resources.icons8_application_window_60;
            this.pictureBox5.Location = new System.Drawing.Point(16, 284);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(59, 61);
            this.pictureBox5.TabIndex = 25;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::zallelio.Properties.Resources.icons8_restart_60;
            this.pictureBox4.Location = new System.Drawing.Point(14, 151);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(61, 61);
            this.pictureBox4.TabIndex = 24;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::zallelio.Properties.Resources.icons8_shutdown_62;
            this.pictureBox3.Location = new System.Drawing.Point(13, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(62, 62);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 23;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // zeroitGlassButton18
            // 
            this.zeroitGlassButton18.AllowClickAnimation = true;
            this.zeroitGlassButton18.ClickSpeed = 1;
            this.zeroitGlassButton18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton18.ForeColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton18.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton18.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton18.Location = new System.Drawing.Point(621, 442);
            this.zeroitGlassButton18.MaxOffset = 10;
            this.zeroitGlassButton18.Name = "zeroitGlassButton18";
            this.zeroitGlassButton18.Offset = 1;
            this.zeroitGlassButton18.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton18.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton18.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton18.SpecialSymbolColor = System.Drawing.Color.Firebrick;
            this.zeroitGlassButton18.TabIndex = 23;
            this.zeroitGlassButton18.Text = "Ηλεκτρονικό Αρχείο";
            this.zeroitGlassButton18.Click += new System.EventHandler(this.zeroitGlassButton18_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // zeroitGlassButton19
            // 
            this.zeroitGlassButton19.AllowClickAnimation = true;
            this.zeroitGlassButton19.ClickSpeed = 1;
            this.zeroitGlassButton19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton19.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton19.Image = global::zallelio.Properties.Resources.icons8_cloud_checked_64;
            this.zeroitGlassButton19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zeroitGlassButton19.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton19.Location = new System.Drawing.Point(356, 98);
            this.zeroitGlassButton19.MaxOffset = 10;
            this.zeroitGlassButton19.Name = "zeroitGlassButton19";
            this.zeroitGlassButton19.Offset = 1;
            this.zeroitGlassButton19.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton19.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton19.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton19.TabIndex = 131;
            this.zeroitGlassButton19.Text = "             myDATA ";
            this.zeroitGlassButton19.Click += new System.EventHandler(this.zeroitGlassButton19_Click);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::zallelio.Properties.Resources.welsano_logo_gred3333;
            this.pictureBox11.Location = new System.Drawing.Point(822, 643);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(165, 62);
            this.pictureBox11.TabIndex = 130;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::zallelio.Properties.Resources.icons8_delete_48;
            this.pictureBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox7.Location = new System.Drawing.Point(965, -3);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(70, 65);
            this.pictureBox7.TabIndex = 122;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(784, 62);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(221, 142);
            this.pictureBox6.TabIndex = 24;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::zallelio.Properties.Resources.icons8_greece_30;
            this.pictureBox2.Location = new System.Drawing.Point(12, 669);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(38, 36);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::zallelio.Properties.Resources.synolo201;
            this.pictureBox1.Location = new System.Drawing.Point(-7, -3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // zeroitGlassButton3
            // 
            this.zeroitGlassButton3.AllowClickAnimation = true;
            this.zeroitGlassButton3.ClickSpeed = 1;
            this.zeroitGlassButton3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton3.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton3.Image = global::zallelio.Properties.Resources.icons8_transaction_list_63;
            this.zeroitGlassButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zeroitGlassButton3.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton3.Location = new System.Drawing.Point(580, 99);
            this.zeroitGlassButton3.MaxOffset = 10;
            this.zeroitGlassButton3.Name = "zeroitGlassButton3";
            this.zeroitGlassButton3.Offset = 1;
            this.zeroitGlassButton3.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton3.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton3.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton3.TabIndex = 4;
            this.zeroitGlassButton3.Text = "            Χονδρική";
            this.zeroitGlassButton3.Click += new System.EventHandler(this.zeroitGlassButton3_Click);
            // 
            // zeroitGlassButton2
            // 
            this.zeroitGlassButton2.AllowClickAnimation = true;
            this.zeroitGlassButton2.ClickSpeed = 1;
            this.zeroitGlassButton2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton2.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton2.Image = global::zallelio.Properties.Resources.icons8_supplier_63;
            this.zeroitGlassButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zeroitGlassButton2.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton2.Location = new System.Drawing.Point(356, 98);
            this.zeroitGlassButton2.MaxOffset = 10;
            this.zeroitGlassButton2.Name = "zeroitGlassButton2";
            this.zeroitGlassButton2.Offset = 1;
            this.zeroitGlassButton2.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton2.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton2.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton2.TabIndex = 3;
            this.zeroitGlassButton2.Text = "           Delivery";
            this.zeroitGlassButton2.Click += new System.EventHandler(this.zeroitGlassButton2_Click);
            // 
            // zeroitGlassButton1
            // 
            this.zeroitGlassButton1.AllowClickAnimation = true;
            this.zeroitGlassButton1.ClickSpeed = 1;
            this.zeroitGlassButton1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.zeroitGlassButton1.GlowColor = System.Drawing.Color.SpringGreen;
            this.zeroitGlassButton1.Image = global::zallelio.Properties.Resources.icons8_cash_register_45;
            this.zeroitGlassButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.zeroitGlassButton1.InnerBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton1.Location = new System.Drawing.Point(131, 99);
            this.zeroitGlassButton1.MaxOffset = 10;
            this.zeroitGlassButton1.Name = "zeroitGlassButton1";
            this.zeroitGlassButton1.Offset = 1;
            this.zeroitGlassButton1.OuterBorderColor = System.Drawing.Color.Transparent;
            this.zeroitGlassButton1.ShineColor = System.Drawing.SystemColors.WindowFrame;
            this.zeroitGlassButton1.Size = new System.Drawing.Size(174, 85);
            this.zeroitGlassButton1.TabIndex = 2;
            this.zeroitGlassButton1.Text = "         Λιανική";
            this.zeroitGlassButton1.Click += new System.EventHandler(this.zeroitGlassButton1_Click);
            // 
            // Leitourgies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(1033, 782);
            this.Controls.Add(this.zeroitGlassButton19);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.zeroitGlassButton18);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.zeroitGlassButton15);
            this.Controls.Add(this.zeroitGlassButton16);
            this.Controls.Add(this.zeroitGlassButton17);
            this.Controls.Add(this.zeroitGlassButton14);
            this.Controls.Add(this.zeroitGlassButton13);
            this.Controls.Add(this.zeroitGlassButton12);
            this.Controls.Add(this.zeroitGlassButton11);
            this.Controls.Add(this.zeroitGlassButton10);
            this.Controls.Add(this.zeroitGlassButton9);
            this.Controls.Add(this.zeroitGlassButton8);
            this.Controls.Add(this.zeroitGlassButton7);
            this.Controls.Add(this.zeroitGlassButton6);
            this.Controls.Add(this.zeroitGlassButton5);
            this.Controls.Add(this.zeroitGlassButton4);
            this.Controls.Add(this.zeroitGlassButton3);
            this.Controls.Add(this.zeroitGlassButton2);
            this.Controls.Add(this.zeroitGlassButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Leitourgies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Χονδρική";
            this.Load += new System.EventHandler(this.Leitourgies_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton1;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton2;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton3;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton4;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton5;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton6;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton7;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton8;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton9;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton10;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton11;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton12;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton13;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton14;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton15;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton16;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton17;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton18;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Zeroit.Framework.Button.ZeroitGlassButton zeroitGlassButton19;
    }
}
