namespace BelviFen
{
    public partial class ComandasAbertas : System.Windows.Forms.Form {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComandasAbertas));
            lbcmdt1 = new System.Windows.Forms.Label();
            lbchr1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            Pg = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            button2 = new System.Windows.Forms.Button();
            nc = new System.Windows.Forms.TextBox();
            button1 = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            Btd = new BelviFen.Controls.KeyButton();
            BtS = new BelviFen.Controls.KeyButton();
            Op1 = new System.Windows.Forms.TextBox();
            Cx1 = new System.Windows.Forms.TextBox();
            lbcomvlr1 = new System.Windows.Forms.TextBox();
            LbNC1 = new System.Windows.Forms.TextBox();
            LbNC2 = new System.Windows.Forms.TextBox();
            cx2 = new System.Windows.Forms.TextBox();
            lbcomvlr2 = new System.Windows.Forms.TextBox();
            op2 = new System.Windows.Forms.TextBox();
            lbchr2 = new System.Windows.Forms.Label();
            lbcmdt2 = new System.Windows.Forms.Label();
            LbNC3 = new System.Windows.Forms.TextBox();
            LbNC4 = new System.Windows.Forms.TextBox();
            LbNC5 = new System.Windows.Forms.TextBox();
            LbNC6 = new System.Windows.Forms.TextBox();
            lbcomvlr3 = new System.Windows.Forms.TextBox();
            lbcomvlr4 = new System.Windows.Forms.TextBox();
            lbcomvlr5 = new System.Windows.Forms.TextBox();
            lbcomvlr6 = new System.Windows.Forms.TextBox();
            lbcmdt3 = new System.Windows.Forms.Label();
            lbcmdt4 = new System.Windows.Forms.Label();
            lbcmdt5 = new System.Windows.Forms.Label();
            lbcmdt6 = new System.Windows.Forms.Label();
            lbchr3 = new System.Windows.Forms.Label();
            lbchr4 = new System.Windows.Forms.Label();
            lbchr5 = new System.Windows.Forms.Label();
            lbchr6 = new System.Windows.Forms.Label();
            op3 = new System.Windows.Forms.TextBox();
            cx3 = new System.Windows.Forms.TextBox();
            op4 = new System.Windows.Forms.TextBox();
            cx4 = new System.Windows.Forms.TextBox();
            op5 = new System.Windows.Forms.TextBox();
            cx5 = new System.Windows.Forms.TextBox();
            op6 = new System.Windows.Forms.TextBox();
            cx6 = new System.Windows.Forms.TextBox();
            lbcmdt7 = new System.Windows.Forms.Label();
            lbchr7 = new System.Windows.Forms.Label();
            op7 = new System.Windows.Forms.TextBox();
            lbcomvlr7 = new System.Windows.Forms.TextBox();
            cx7 = new System.Windows.Forms.TextBox();
            LbNC7 = new System.Windows.Forms.TextBox();
            lbcmdt8 = new System.Windows.Forms.Label();
            lbchr8 = new System.Windows.Forms.Label();
            op8 = new System.Windows.Forms.TextBox();
            lbcomvlr8 = new System.Windows.Forms.TextBox();
            cx8 = new System.Windows.Forms.TextBox();
            LbNC8 = new System.Windows.Forms.TextBox();
            lbcmdt9 = new System.Windows.Forms.Label();
            lbchr9 = new System.Windows.Forms.Label();
            op9 = new System.Windows.Forms.TextBox();
            lbcomvlr9 = new System.Windows.Forms.TextBox();
            cx9 = new System.Windows.Forms.TextBox();
            LbNC9 = new System.Windows.Forms.TextBox();
            lbcmdt10 = new System.Windows.Forms.Label();
            lbchr10 = new System.Windows.Forms.Label();
            op10 = new System.Windows.Forms.TextBox();
            lbcomvlr10 = new System.Windows.Forms.TextBox();
            cx10 = new System.Windows.Forms.TextBox();
            LbNC10 = new System.Windows.Forms.TextBox();
            lbcmdt11 = new System.Windows.Forms.Label();
            lbchr11 = new System.Windows.Forms.Label();
            op11 = new System.Windows.Forms.TextBox();
            lbcomvlr11 = new System.Windows.Forms.TextBox();
            cx11 = new System.Windows.Forms.TextBox();
            LbNC11 = new System.Windows.Forms.TextBox();
            lbcmdt12 = new System.Windows.Forms.Label();
            lbchr12 = new System.Windows.Forms.Label();
            op12 = new System.Windows.Forms.TextBox();
            lbcomvlr12 = new System.Windows.Forms.TextBox();
            cx12 = new System.Windows.Forms.TextBox();
            LbNC12 = new System.Windows.Forms.TextBox();
            lbcmdt13 = new System.Windows.Forms.Label();
            lbchr13 = new System.Windows.Forms.Label();
            op13 = new System.Windows.Forms.TextBox();
            lbcomvlr13 = new System.Windows.Forms.TextBox();
            cx13 = new System.Windows.Forms.TextBox();
            LbNC13 = new System.Windows.Forms.TextBox();
            lbcmdt14 = new System.Windows.Forms.Label();
            lbchr14 = new System.Windows.Forms.Label();
            op14 = new System.Windows.Forms.TextBox();
            lbcomvlr14 = new System.Windows.Forms.TextBox();
            cx14 = new System.Windows.Forms.TextBox();
            LbNC14 = new System.Windows.Forms.TextBox();
            lbcmdt15 = new System.Windows.Forms.Label();
            lbchr15 = new System.Windows.Forms.Label();
            op15 = new System.Windows.Forms.TextBox();
            lbcomvlr15 = new System.Windows.Forms.TextBox();
            cx15 = new System.Windows.Forms.TextBox();
            LbNC15 = new System.Windows.Forms.TextBox();
            lbcmdt16 = new System.Windows.Forms.Label();
            lbchr16 = new System.Windows.Forms.Label();
            op16 = new System.Windows.Forms.TextBox();
            lbcomvlr16 = new System.Windows.Forms.TextBox();
            cx16 = new System.Windows.Forms.TextBox();
            LbNC16 = new System.Windows.Forms.TextBox();
            lbcmdt17 = new System.Windows.Forms.Label();
            lbchr17 = new System.Windows.Forms.Label();
            op17 = new System.Windows.Forms.TextBox();
            lbcomvlr17 = new System.Windows.Forms.TextBox();
            cx17 = new System.Windows.Forms.TextBox();
            LbNC17 = new System.Windows.Forms.TextBox();
            lbcmdt18 = new System.Windows.Forms.Label();
            lbchr18 = new System.Windows.Forms.Label();
            op18 = new System.Windows.Forms.TextBox();
            lbcomvlr18 = new System.Windows.Forms.TextBox();
            cx18 = new System.Windows.Forms.TextBox();
            LbNC18 = new System.Windows.Forms.TextBox();
            cm6 = new System.Windows.Forms.PictureBox();
            cm5 = new System.Windows.Forms.PictureBox();
            cm4 = new System.Windows.Forms.PictureBox();
            cm1 = new System.Windows.Forms.PictureBox();
            cm2 = new System.Windows.Forms.PictureBox();
            cm3 = new System.Windows.Forms.PictureBox();
            cm7 = new System.Windows.Forms.PictureBox();
            cm12 = new System.Windows.Forms.PictureBox();
            cm11 = new System.Windows.Forms.PictureBox();
            cm10 = new System.Windows.Forms.PictureBox();
            cm9 = new System.Windows.Forms.PictureBox();
            cm8 = new System.Windows.Forms.PictureBox();
            cm18 = new System.Windows.Forms.PictureBox();
            cm17 = new System.Windows.Forms.PictureBox();
            cm16 = new System.Windows.Forms.PictureBox();
            cm15 = new System.Windows.Forms.PictureBox();
            cm14 = new System.Windows.Forms.PictureBox();
            cm13 = new System.Windows.Forms.PictureBox();
            ImgDelivery1 = new System.Windows.Forms.Label();
            ImgDelivery2 = new System.Windows.Forms.Label();
            ImgDelivery3 = new System.Windows.Forms.Label();
            ImgDelivery4 = new System.Windows.Forms.Label();
            ImgDelivery5 = new System.Windows.Forms.Label();
            ImgDelivery6 = new System.Windows.Forms.Label();
            ImgDelivery7 = new System.Windows.Forms.Label();
            ImgDelivery8 = new System.Windows.Forms.Label();
            ImgDelivery9 = new System.Windows.Forms.Label();
            ImgDelivery10 = new System.Windows.Forms.Label();
            ImgDelivery11 = new System.Windows.Forms.Label();
            ImgDelivery12 = new System.Windows.Forms.Label();
            ImgDelivery13 = new System.Windows.Forms.Label();
            ImgDelivery14 = new System.Windows.Forms.Label();
            ImgDelivery15 = new System.Windows.Forms.Label();
            ImgDelivery16 = new System.Windows.Forms.Label();
            ImgDelivery17 = new System.Windows.Forms.Label();
            ImgDelivery18 = new System.Windows.Forms.Label();
            nome1 = new System.Windows.Forms.TextBox();
            nome2 = new System.Windows.Forms.TextBox();
            nome3 = new System.Windows.Forms.TextBox();
            nome4 = new System.Windows.Forms.TextBox();
            nome5 = new System.Windows.Forms.TextBox();
            nome6 = new System.Windows.Forms.TextBox();
            nome7 = new System.Windows.Forms.TextBox();
            nome8 = new System.Windows.Forms.TextBox();
            nome9 = new System.Windows.Forms.TextBox();
            nome10 = new System.Windows.Forms.TextBox();
            nome11 = new System.Windows.Forms.TextBox();
            nome12 = new System.Windows.Forms.TextBox();
            nome13 = new System.Windows.Forms.TextBox();
            nome14 = new System.Windows.Forms.TextBox();
            nome15 = new System.Windows.Forms.TextBox();
            nome16 = new System.Windows.Forms.TextBox();
            nome17 = new System.Windows.Forms.TextBox();
            nome18 = new System.Windows.Forms.TextBox();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cm6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cm13).BeginInit();
            this.SuspendLayout();
            // 
            // lbcmdt1
            // 
            lbcmdt1.AutoSize = true;
            lbcmdt1.BackColor = System.Drawing.Color.White;
            lbcmdt1.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt1.Location = new System.Drawing.Point(39, 181);
            lbcmdt1.Name = "lbcmdt1";
            lbcmdt1.Size = new System.Drawing.Size(82, 16);
            lbcmdt1.TabIndex = 2;
            lbcmdt1.Text = "30/01/2014";
            lbcmdt1.Visible = false;
            lbcmdt1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // lbchr1
            // 
            lbchr1.AutoSize = true;
            lbchr1.BackColor = System.Drawing.Color.White;
            lbchr1.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr1.ForeColor = System.Drawing.Color.Black;
            lbchr1.Location = new System.Drawing.Point(60, 202);
            lbchr1.Name = "lbchr1";
            lbchr1.Size = new System.Drawing.Size(44, 16);
            lbchr1.TabIndex = 2;
            lbchr1.Text = "14:00";
            lbchr1.Visible = false;
            lbchr1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label1.Location = new System.Drawing.Point(4, 14);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(262, 31);
            label1.TabIndex = 70;
            label1.Text = "Comandas Abertas";
            // 
            // Pg
            // 
            Pg.AutoSize = true;
            Pg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Pg.Location = new System.Drawing.Point(708, 16);
            Pg.Name = "Pg";
            Pg.Size = new System.Drawing.Size(45, 25);
            Pg.TabIndex = 73;
            Pg.Text = "1/1";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label2.Location = new System.Drawing.Point(617, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(85, 25);
            label2.TabIndex = 73;
            label2.Text = "Pagina";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.BackColor = System.Drawing.Color.SteelBlue;
            groupBox1.Controls.Add(button2);
            groupBox1.Controls.Add(nc);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(Pg);
            groupBox1.Location = new System.Drawing.Point(8, -3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(914, 53);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // button2
            // 
            button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoRetanguloAmareloLimpa;
            button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Location = new System.Drawing.Point(785, 13);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(64, 31);
            button2.TabIndex = 74;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // nc
            // 
            nc.BackColor = System.Drawing.Color.SteelBlue;
            nc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nc.Location = new System.Drawing.Point(383, 15);
            nc.Name = "nc";
            nc.Size = new System.Drawing.Size(68, 26);
            nc.TabIndex = 0;
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button1.BackgroundImage = global::MelleVio.Properties.Resources.SairRedondo;
            button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(862, 10);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(46, 37);
            button1.TabIndex = 3;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(340, 16);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 25);
            label3.TabIndex = 73;
            label3.Text = "N. ";
            // 
            // Btd
            // 
            Btd.BackColor = System.Drawing.Color.Transparent;
            Btd.Cursor = System.Windows.Forms.Cursors.Hand;
            Btd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Btd.ForeColor = System.Drawing.Color.White;
            Btd.Image = global::MelleVio.Properties.Resources._1389909846_icon_ios7_arrow_right;
            Btd.IsPressed = false;
            Btd.KeyCode = 40;
            Btd.Location = new System.Drawing.Point(521, 14);
            Btd.Name = "Btd";
            Btd.NormalText = null;
            Btd.Padding = new System.Windows.Forms.Padding(2);
            Btd.ShiftText = null;
            Btd.Size = new System.Drawing.Size(46, 33);
            Btd.TabIndex = 2;
            Btd.UnNumLockKeyCode = 0;
            Btd.UnNumLockText = null;
            Btd.UseMnemonic = false;
            Btd.UseVisualStyleBackColor = false;
            Btd.Click += new System.EventHandler(this.Btd_Click);
            // 
            // BtS
            // 
            BtS.BackColor = System.Drawing.Color.Transparent;
            BtS.Cursor = System.Windows.Forms.Cursors.Hand;
            BtS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            BtS.ForeColor = System.Drawing.Color.White;
            BtS.Image = global::MelleVio.Properties.Resources._1389909805_icon_ios7_arrow_left;
            BtS.IsPressed = false;
            BtS.KeyCode = 38;
            BtS.Location = new System.Drawing.Point(465, 15);
            BtS.Name = "BtS";
            BtS.NormalText = null;
            BtS.Padding = new System.Windows.Forms.Padding(2);
            BtS.ShiftText = null;
            BtS.Size = new System.Drawing.Size(46, 31);
            BtS.TabIndex = 1;
            BtS.UnNumLockKeyCode = 0;
            BtS.UnNumLockText = null;
            BtS.UseMnemonic = false;
            BtS.UseVisualStyleBackColor = false;
            BtS.Click += new System.EventHandler(this.BtS_Click);
            // 
            // Op1
            // 
            Op1.BackColor = System.Drawing.Color.White;
            Op1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Op1.Cursor = System.Windows.Forms.Cursors.Hand;
            Op1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Op1.ForeColor = System.Drawing.Color.MediumBlue;
            Op1.Location = new System.Drawing.Point(24, 224);
            Op1.Name = "Op1";
            Op1.ReadOnly = true;
            Op1.Size = new System.Drawing.Size(120, 15);
            Op1.TabIndex = 70;
            Op1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Op1.Visible = false;
            Op1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // Cx1
            // 
            Cx1.BackColor = System.Drawing.Color.White;
            Cx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Cx1.Cursor = System.Windows.Forms.Cursors.Hand;
            Cx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Cx1.ForeColor = System.Drawing.Color.MediumBlue;
            Cx1.Location = new System.Drawing.Point(24, 244);
            Cx1.Name = "Cx1";
            Cx1.ReadOnly = true;
            Cx1.Size = new System.Drawing.Size(120, 15);
            Cx1.TabIndex = 71;
            Cx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            Cx1.Visible = false;
            Cx1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // lbcomvlr1
            // 
            lbcomvlr1.BackColor = System.Drawing.Color.White;
            lbcomvlr1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr1.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr1.ForeColor = System.Drawing.Color.Red;
            lbcomvlr1.Location = new System.Drawing.Point(24, 161);
            lbcomvlr1.Name = "lbcomvlr1";
            lbcomvlr1.ReadOnly = true;
            lbcomvlr1.Size = new System.Drawing.Size(120, 15);
            lbcomvlr1.TabIndex = 70;
            lbcomvlr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr1.Visible = false;
            lbcomvlr1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // LbNC1
            // 
            LbNC1.BackColor = System.Drawing.Color.White;
            LbNC1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC1.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC1.ForeColor = System.Drawing.Color.Red;
            LbNC1.Location = new System.Drawing.Point(24, 70);
            LbNC1.Name = "LbNC1";
            LbNC1.ReadOnly = true;
            LbNC1.Size = new System.Drawing.Size(120, 28);
            LbNC1.TabIndex = 72;
            LbNC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC1.Visible = false;
            LbNC1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // LbNC2
            // 
            LbNC2.BackColor = System.Drawing.Color.White;
            LbNC2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC2.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC2.ForeColor = System.Drawing.Color.Red;
            LbNC2.Location = new System.Drawing.Point(178, 70);
            LbNC2.Name = "LbNC2";
            LbNC2.ReadOnly = true;
            LbNC2.Size = new System.Drawing.Size(120, 28);
            LbNC2.TabIndex = 78;
            LbNC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC2.Visible = false;
            LbNC2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // cx2
            // 
            cx2.BackColor = System.Drawing.Color.White;
            cx2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx2.Cursor = System.Windows.Forms.Cursors.Hand;
            cx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx2.ForeColor = System.Drawing.Color.MediumBlue;
            cx2.Location = new System.Drawing.Point(178, 244);
            cx2.Name = "cx2";
            cx2.ReadOnly = true;
            cx2.Size = new System.Drawing.Size(120, 15);
            cx2.TabIndex = 77;
            cx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx2.Visible = false;
            cx2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // lbcomvlr2
            // 
            lbcomvlr2.BackColor = System.Drawing.Color.White;
            lbcomvlr2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr2.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr2.ForeColor = System.Drawing.Color.Red;
            lbcomvlr2.Location = new System.Drawing.Point(178, 161);
            lbcomvlr2.Name = "lbcomvlr2";
            lbcomvlr2.ReadOnly = true;
            lbcomvlr2.Size = new System.Drawing.Size(120, 15);
            lbcomvlr2.TabIndex = 75;
            lbcomvlr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr2.Visible = false;
            lbcomvlr2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // op2
            // 
            op2.BackColor = System.Drawing.Color.White;
            op2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op2.Cursor = System.Windows.Forms.Cursors.Hand;
            op2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op2.ForeColor = System.Drawing.Color.MediumBlue;
            op2.Location = new System.Drawing.Point(178, 224);
            op2.Name = "op2";
            op2.ReadOnly = true;
            op2.Size = new System.Drawing.Size(120, 15);
            op2.TabIndex = 76;
            op2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op2.Visible = false;
            op2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // lbchr2
            // 
            lbchr2.AutoSize = true;
            lbchr2.BackColor = System.Drawing.Color.White;
            lbchr2.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr2.ForeColor = System.Drawing.Color.Black;
            lbchr2.Location = new System.Drawing.Point(214, 202);
            lbchr2.Name = "lbchr2";
            lbchr2.Size = new System.Drawing.Size(44, 16);
            lbchr2.TabIndex = 73;
            lbchr2.Text = "14:00";
            lbchr2.Visible = false;
            lbchr2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // lbcmdt2
            // 
            lbcmdt2.AutoSize = true;
            lbcmdt2.BackColor = System.Drawing.Color.White;
            lbcmdt2.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt2.Location = new System.Drawing.Point(193, 181);
            lbcmdt2.Name = "lbcmdt2";
            lbcmdt2.Size = new System.Drawing.Size(82, 16);
            lbcmdt2.TabIndex = 74;
            lbcmdt2.Text = "30/01/2014";
            lbcmdt2.Visible = false;
            lbcmdt2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // LbNC3
            // 
            LbNC3.BackColor = System.Drawing.Color.White;
            LbNC3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC3.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC3.ForeColor = System.Drawing.Color.Red;
            LbNC3.Location = new System.Drawing.Point(333, 70);
            LbNC3.Name = "LbNC3";
            LbNC3.ReadOnly = true;
            LbNC3.Size = new System.Drawing.Size(120, 28);
            LbNC3.TabIndex = 79;
            LbNC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC3.Visible = false;
            LbNC3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // LbNC4
            // 
            LbNC4.BackColor = System.Drawing.Color.White;
            LbNC4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC4.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC4.ForeColor = System.Drawing.Color.Red;
            LbNC4.Location = new System.Drawing.Point(486, 70);
            LbNC4.Name = "LbNC4";
            LbNC4.ReadOnly = true;
            LbNC4.Size = new System.Drawing.Size(120, 28);
            LbNC4.TabIndex = 79;
            LbNC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC4.Visible = false;
            LbNC4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // LbNC5
            // 
            LbNC5.BackColor = System.Drawing.Color.White;
            LbNC5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC5.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC5.ForeColor = System.Drawing.Color.Red;
            LbNC5.Location = new System.Drawing.Point(641, 70);
            LbNC5.Name = "LbNC5";
            LbNC5.ReadOnly = true;
            LbNC5.Size = new System.Drawing.Size(120, 28);
            LbNC5.TabIndex = 79;
            LbNC5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC5.Visible = false;
            LbNC5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // LbNC6
            // 
            LbNC6.BackColor = System.Drawing.Color.White;
            LbNC6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC6.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC6.ForeColor = System.Drawing.Color.Red;
            LbNC6.Location = new System.Drawing.Point(794, 70);
            LbNC6.Name = "LbNC6";
            LbNC6.ReadOnly = true;
            LbNC6.Size = new System.Drawing.Size(120, 28);
            LbNC6.TabIndex = 79;
            LbNC6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC6.Visible = false;
            LbNC6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // lbcomvlr3
            // 
            lbcomvlr3.BackColor = System.Drawing.Color.White;
            lbcomvlr3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr3.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr3.ForeColor = System.Drawing.Color.Red;
            lbcomvlr3.Location = new System.Drawing.Point(333, 161);
            lbcomvlr3.Name = "lbcomvlr3";
            lbcomvlr3.ReadOnly = true;
            lbcomvlr3.Size = new System.Drawing.Size(120, 15);
            lbcomvlr3.TabIndex = 75;
            lbcomvlr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr3.Visible = false;
            lbcomvlr3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // lbcomvlr4
            // 
            lbcomvlr4.BackColor = System.Drawing.Color.White;
            lbcomvlr4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr4.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr4.ForeColor = System.Drawing.Color.Red;
            lbcomvlr4.Location = new System.Drawing.Point(486, 161);
            lbcomvlr4.Name = "lbcomvlr4";
            lbcomvlr4.ReadOnly = true;
            lbcomvlr4.Size = new System.Drawing.Size(120, 15);
            lbcomvlr4.TabIndex = 75;
            lbcomvlr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr4.Visible = false;
            lbcomvlr4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // lbcomvlr5
            // 
            lbcomvlr5.BackColor = System.Drawing.Color.White;
            lbcomvlr5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr5.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr5.ForeColor = System.Drawing.Color.Red;
            lbcomvlr5.Location = new System.Drawing.Point(641, 161);
            lbcomvlr5.Name = "lbcomvlr5";
            lbcomvlr5.ReadOnly = true;
            lbcomvlr5.Size = new System.Drawing.Size(120, 15);
            lbcomvlr5.TabIndex = 75;
            lbcomvlr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr5.Visible = false;
            lbcomvlr5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // lbcomvlr6
            // 
            lbcomvlr6.BackColor = System.Drawing.Color.White;
            lbcomvlr6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr6.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr6.ForeColor = System.Drawing.Color.Red;
            lbcomvlr6.Location = new System.Drawing.Point(794, 161);
            lbcomvlr6.Name = "lbcomvlr6";
            lbcomvlr6.ReadOnly = true;
            lbcomvlr6.Size = new System.Drawing.Size(120, 15);
            lbcomvlr6.TabIndex = 75;
            lbcomvlr6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr6.Visible = false;
            lbcomvlr6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // lbcmdt3
            // 
            lbcmdt3.AutoSize = true;
            lbcmdt3.BackColor = System.Drawing.Color.White;
            lbcmdt3.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt3.Location = new System.Drawing.Point(348, 181);
            lbcmdt3.Name = "lbcmdt3";
            lbcmdt3.Size = new System.Drawing.Size(82, 16);
            lbcmdt3.TabIndex = 74;
            lbcmdt3.Text = "30/01/2014";
            lbcmdt3.Visible = false;
            lbcmdt3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // lbcmdt4
            // 
            lbcmdt4.AutoSize = true;
            lbcmdt4.BackColor = System.Drawing.Color.White;
            lbcmdt4.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt4.Location = new System.Drawing.Point(501, 181);
            lbcmdt4.Name = "lbcmdt4";
            lbcmdt4.Size = new System.Drawing.Size(82, 16);
            lbcmdt4.TabIndex = 74;
            lbcmdt4.Text = "30/01/2014";
            lbcmdt4.Visible = false;
            lbcmdt4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // lbcmdt5
            // 
            lbcmdt5.AutoSize = true;
            lbcmdt5.BackColor = System.Drawing.Color.White;
            lbcmdt5.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt5.Location = new System.Drawing.Point(656, 181);
            lbcmdt5.Name = "lbcmdt5";
            lbcmdt5.Size = new System.Drawing.Size(82, 16);
            lbcmdt5.TabIndex = 74;
            lbcmdt5.Text = "30/01/2014";
            lbcmdt5.Visible = false;
            lbcmdt5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // lbcmdt6
            // 
            lbcmdt6.AutoSize = true;
            lbcmdt6.BackColor = System.Drawing.Color.White;
            lbcmdt6.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt6.Location = new System.Drawing.Point(809, 181);
            lbcmdt6.Name = "lbcmdt6";
            lbcmdt6.Size = new System.Drawing.Size(82, 16);
            lbcmdt6.TabIndex = 74;
            lbcmdt6.Text = "30/01/2014";
            lbcmdt6.Visible = false;
            lbcmdt6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // lbchr3
            // 
            lbchr3.AutoSize = true;
            lbchr3.BackColor = System.Drawing.Color.White;
            lbchr3.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr3.ForeColor = System.Drawing.Color.Black;
            lbchr3.Location = new System.Drawing.Point(369, 202);
            lbchr3.Name = "lbchr3";
            lbchr3.Size = new System.Drawing.Size(44, 16);
            lbchr3.TabIndex = 73;
            lbchr3.Text = "14:00";
            lbchr3.Visible = false;
            lbchr3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // lbchr4
            // 
            lbchr4.AutoSize = true;
            lbchr4.BackColor = System.Drawing.Color.White;
            lbchr4.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr4.ForeColor = System.Drawing.Color.Black;
            lbchr4.Location = new System.Drawing.Point(522, 202);
            lbchr4.Name = "lbchr4";
            lbchr4.Size = new System.Drawing.Size(44, 16);
            lbchr4.TabIndex = 73;
            lbchr4.Text = "14:00";
            lbchr4.Visible = false;
            lbchr4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // lbchr5
            // 
            lbchr5.AutoSize = true;
            lbchr5.BackColor = System.Drawing.Color.White;
            lbchr5.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr5.ForeColor = System.Drawing.Color.Black;
            lbchr5.Location = new System.Drawing.Point(677, 202);
            lbchr5.Name = "lbchr5";
            lbchr5.Size = new System.Drawing.Size(44, 16);
            lbchr5.TabIndex = 73;
            lbchr5.Text = "14:00";
            lbchr5.Visible = false;
            lbchr5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // lbchr6
            // 
            lbchr6.AutoSize = true;
            lbchr6.BackColor = System.Drawing.Color.White;
            lbchr6.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr6.ForeColor = System.Drawing.Color.Black;
            lbchr6.Location = new System.Drawing.Point(830, 202);
            lbchr6.Name = "lbchr6";
            lbchr6.Size = new System.Drawing.Size(44, 16);
            lbchr6.TabIndex = 73;
            lbchr6.Text = "14:00";
            lbchr6.Visible = false;
            lbchr6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // op3
            // 
            op3.BackColor = System.Drawing.Color.White;
            op3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op3.Cursor = System.Windows.Forms.Cursors.Hand;
            op3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op3.ForeColor = System.Drawing.Color.MediumBlue;
            op3.Location = new System.Drawing.Point(333, 224);
            op3.Name = "op3";
            op3.ReadOnly = true;
            op3.Size = new System.Drawing.Size(120, 15);
            op3.TabIndex = 76;
            op3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op3.Visible = false;
            op3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // cx3
            // 
            cx3.BackColor = System.Drawing.Color.White;
            cx3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx3.Cursor = System.Windows.Forms.Cursors.Hand;
            cx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx3.ForeColor = System.Drawing.Color.MediumBlue;
            cx3.Location = new System.Drawing.Point(333, 244);
            cx3.Name = "cx3";
            cx3.ReadOnly = true;
            cx3.Size = new System.Drawing.Size(120, 15);
            cx3.TabIndex = 77;
            cx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx3.Visible = false;
            cx3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // op4
            // 
            op4.BackColor = System.Drawing.Color.White;
            op4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op4.Cursor = System.Windows.Forms.Cursors.Hand;
            op4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op4.ForeColor = System.Drawing.Color.MediumBlue;
            op4.Location = new System.Drawing.Point(486, 224);
            op4.Name = "op4";
            op4.ReadOnly = true;
            op4.Size = new System.Drawing.Size(120, 15);
            op4.TabIndex = 76;
            op4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op4.Visible = false;
            op4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // cx4
            // 
            cx4.BackColor = System.Drawing.Color.White;
            cx4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx4.Cursor = System.Windows.Forms.Cursors.Hand;
            cx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx4.ForeColor = System.Drawing.Color.MediumBlue;
            cx4.Location = new System.Drawing.Point(486, 244);
            cx4.Name = "cx4";
            cx4.ReadOnly = true;
            cx4.Size = new System.Drawing.Size(120, 15);
            cx4.TabIndex = 77;
            cx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx4.Visible = false;
            cx4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // op5
            // 
            op5.BackColor = System.Drawing.Color.White;
            op5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op5.Cursor = System.Windows.Forms.Cursors.Hand;
            op5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op5.ForeColor = System.Drawing.Color.MediumBlue;
            op5.Location = new System.Drawing.Point(641, 224);
            op5.Name = "op5";
            op5.ReadOnly = true;
            op5.Size = new System.Drawing.Size(120, 15);
            op5.TabIndex = 76;
            op5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op5.Visible = false;
            op5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // cx5
            // 
            cx5.BackColor = System.Drawing.Color.White;
            cx5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx5.Cursor = System.Windows.Forms.Cursors.Hand;
            cx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx5.ForeColor = System.Drawing.Color.MediumBlue;
            cx5.Location = new System.Drawing.Point(641, 244);
            cx5.Name = "cx5";
            cx5.ReadOnly = true;
            cx5.Size = new System.Drawing.Size(120, 15);
            cx5.TabIndex = 77;
            cx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx5.Visible = false;
            cx5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // op6
            // 
            op6.BackColor = System.Drawing.Color.White;
            op6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op6.Cursor = System.Windows.Forms.Cursors.Hand;
            op6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op6.ForeColor = System.Drawing.Color.MediumBlue;
            op6.Location = new System.Drawing.Point(794, 224);
            op6.Name = "op6";
            op6.ReadOnly = true;
            op6.Size = new System.Drawing.Size(120, 15);
            op6.TabIndex = 76;
            op6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op6.Visible = false;
            op6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // cx6
            // 
            cx6.BackColor = System.Drawing.Color.White;
            cx6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx6.Cursor = System.Windows.Forms.Cursors.Hand;
            cx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx6.ForeColor = System.Drawing.Color.MediumBlue;
            cx6.Location = new System.Drawing.Point(794, 244);
            cx6.Name = "cx6";
            cx6.ReadOnly = true;
            cx6.Size = new System.Drawing.Size(120, 15);
            cx6.TabIndex = 77;
            cx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx6.Visible = false;
            cx6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // lbcmdt7
            // 
            lbcmdt7.AutoSize = true;
            lbcmdt7.BackColor = System.Drawing.Color.White;
            lbcmdt7.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt7.Location = new System.Drawing.Point(41, 396);
            lbcmdt7.Name = "lbcmdt7";
            lbcmdt7.Size = new System.Drawing.Size(82, 16);
            lbcmdt7.TabIndex = 2;
            lbcmdt7.Text = "30/01/2014";
            lbcmdt7.Visible = false;
            lbcmdt7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // lbchr7
            // 
            lbchr7.AutoSize = true;
            lbchr7.BackColor = System.Drawing.Color.White;
            lbchr7.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr7.ForeColor = System.Drawing.Color.Black;
            lbchr7.Location = new System.Drawing.Point(62, 417);
            lbchr7.Name = "lbchr7";
            lbchr7.Size = new System.Drawing.Size(44, 16);
            lbchr7.TabIndex = 2;
            lbchr7.Text = "14:00";
            lbchr7.Visible = false;
            lbchr7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // op7
            // 
            op7.BackColor = System.Drawing.Color.White;
            op7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op7.Cursor = System.Windows.Forms.Cursors.Hand;
            op7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op7.ForeColor = System.Drawing.Color.MediumBlue;
            op7.Location = new System.Drawing.Point(26, 440);
            op7.Name = "op7";
            op7.ReadOnly = true;
            op7.Size = new System.Drawing.Size(120, 15);
            op7.TabIndex = 70;
            op7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op7.Visible = false;
            op7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // lbcomvlr7
            // 
            lbcomvlr7.BackColor = System.Drawing.Color.White;
            lbcomvlr7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr7.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr7.ForeColor = System.Drawing.Color.Red;
            lbcomvlr7.Location = new System.Drawing.Point(26, 376);
            lbcomvlr7.Name = "lbcomvlr7";
            lbcomvlr7.ReadOnly = true;
            lbcomvlr7.Size = new System.Drawing.Size(120, 15);
            lbcomvlr7.TabIndex = 70;
            lbcomvlr7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr7.Visible = false;
            lbcomvlr7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // cx7
            // 
            cx7.BackColor = System.Drawing.Color.White;
            cx7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx7.Cursor = System.Windows.Forms.Cursors.Hand;
            cx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx7.ForeColor = System.Drawing.Color.MediumBlue;
            cx7.Location = new System.Drawing.Point(26, 460);
            cx7.Name = "cx7";
            cx7.ReadOnly = true;
            cx7.Size = new System.Drawing.Size(120, 15);
            cx7.TabIndex = 71;
            cx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx7.Visible = false;
            cx7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // LbNC7
            // 
            LbNC7.BackColor = System.Drawing.Color.White;
            LbNC7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC7.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC7.ForeColor = System.Drawing.Color.Red;
            LbNC7.Location = new System.Drawing.Point(26, 286);
            LbNC7.Name = "LbNC7";
            LbNC7.ReadOnly = true;
            LbNC7.Size = new System.Drawing.Size(120, 28);
            LbNC7.TabIndex = 72;
            LbNC7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC7.Visible = false;
            LbNC7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // lbcmdt8
            // 
            lbcmdt8.AutoSize = true;
            lbcmdt8.BackColor = System.Drawing.Color.White;
            lbcmdt8.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt8.Location = new System.Drawing.Point(194, 396);
            lbcmdt8.Name = "lbcmdt8";
            lbcmdt8.Size = new System.Drawing.Size(82, 16);
            lbcmdt8.TabIndex = 2;
            lbcmdt8.Text = "30/01/2014";
            lbcmdt8.Visible = false;
            lbcmdt8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // lbchr8
            // 
            lbchr8.AutoSize = true;
            lbchr8.BackColor = System.Drawing.Color.White;
            lbchr8.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr8.ForeColor = System.Drawing.Color.Black;
            lbchr8.Location = new System.Drawing.Point(215, 417);
            lbchr8.Name = "lbchr8";
            lbchr8.Size = new System.Drawing.Size(44, 16);
            lbchr8.TabIndex = 2;
            lbchr8.Text = "14:00";
            lbchr8.Visible = false;
            lbchr8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // op8
            // 
            op8.BackColor = System.Drawing.Color.White;
            op8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op8.Cursor = System.Windows.Forms.Cursors.Hand;
            op8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op8.ForeColor = System.Drawing.Color.MediumBlue;
            op8.Location = new System.Drawing.Point(179, 440);
            op8.Name = "op8";
            op8.ReadOnly = true;
            op8.Size = new System.Drawing.Size(120, 15);
            op8.TabIndex = 70;
            op8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op8.Visible = false;
            op8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // lbcomvlr8
            // 
            lbcomvlr8.BackColor = System.Drawing.Color.White;
            lbcomvlr8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr8.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr8.ForeColor = System.Drawing.Color.Red;
            lbcomvlr8.Location = new System.Drawing.Point(179, 376);
            lbcomvlr8.Name = "lbcomvlr8";
            lbcomvlr8.ReadOnly = true;
            lbcomvlr8.Size = new System.Drawing.Size(120, 15);
            lbcomvlr8.TabIndex = 70;
            lbcomvlr8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr8.Visible = false;
            lbcomvlr8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // cx8
            // 
            cx8.BackColor = System.Drawing.Color.White;
            cx8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx8.Cursor = System.Windows.Forms.Cursors.Hand;
            cx8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx8.ForeColor = System.Drawing.Color.MediumBlue;
            cx8.Location = new System.Drawing.Point(179, 460);
            cx8.Name = "cx8";
            cx8.ReadOnly = true;
            cx8.Size = new System.Drawing.Size(120, 15);
            cx8.TabIndex = 71;
            cx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx8.Visible = false;
            cx8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // LbNC8
            // 
            LbNC8.BackColor = System.Drawing.Color.White;
            LbNC8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC8.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC8.ForeColor = System.Drawing.Color.Red;
            LbNC8.Location = new System.Drawing.Point(179, 286);
            LbNC8.Name = "LbNC8";
            LbNC8.ReadOnly = true;
            LbNC8.Size = new System.Drawing.Size(120, 28);
            LbNC8.TabIndex = 72;
            LbNC8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC8.Visible = false;
            LbNC8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // lbcmdt9
            // 
            lbcmdt9.AutoSize = true;
            lbcmdt9.BackColor = System.Drawing.Color.White;
            lbcmdt9.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt9.Location = new System.Drawing.Point(348, 396);
            lbcmdt9.Name = "lbcmdt9";
            lbcmdt9.Size = new System.Drawing.Size(82, 16);
            lbcmdt9.TabIndex = 2;
            lbcmdt9.Text = "30/01/2014";
            lbcmdt9.Visible = false;
            lbcmdt9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // lbchr9
            // 
            lbchr9.AutoSize = true;
            lbchr9.BackColor = System.Drawing.Color.White;
            lbchr9.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr9.ForeColor = System.Drawing.Color.Black;
            lbchr9.Location = new System.Drawing.Point(369, 417);
            lbchr9.Name = "lbchr9";
            lbchr9.Size = new System.Drawing.Size(44, 16);
            lbchr9.TabIndex = 2;
            lbchr9.Text = "14:00";
            lbchr9.Visible = false;
            lbchr9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // op9
            // 
            op9.BackColor = System.Drawing.Color.White;
            op9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op9.Cursor = System.Windows.Forms.Cursors.Hand;
            op9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op9.ForeColor = System.Drawing.Color.MediumBlue;
            op9.Location = new System.Drawing.Point(333, 440);
            op9.Name = "op9";
            op9.ReadOnly = true;
            op9.Size = new System.Drawing.Size(120, 15);
            op9.TabIndex = 70;
            op9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op9.Visible = false;
            op9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // lbcomvlr9
            // 
            lbcomvlr9.BackColor = System.Drawing.Color.White;
            lbcomvlr9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr9.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr9.ForeColor = System.Drawing.Color.Red;
            lbcomvlr9.Location = new System.Drawing.Point(333, 376);
            lbcomvlr9.Name = "lbcomvlr9";
            lbcomvlr9.ReadOnly = true;
            lbcomvlr9.Size = new System.Drawing.Size(120, 15);
            lbcomvlr9.TabIndex = 70;
            lbcomvlr9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr9.Visible = false;
            lbcomvlr9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // cx9
            // 
            cx9.BackColor = System.Drawing.Color.White;
            cx9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx9.Cursor = System.Windows.Forms.Cursors.Hand;
            cx9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx9.ForeColor = System.Drawing.Color.MediumBlue;
            cx9.Location = new System.Drawing.Point(333, 460);
            cx9.Name = "cx9";
            cx9.ReadOnly = true;
            cx9.Size = new System.Drawing.Size(120, 15);
            cx9.TabIndex = 71;
            cx9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx9.Visible = false;
            cx9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // LbNC9
            // 
            LbNC9.BackColor = System.Drawing.Color.White;
            LbNC9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC9.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC9.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC9.ForeColor = System.Drawing.Color.Red;
            LbNC9.Location = new System.Drawing.Point(333, 286);
            LbNC9.Name = "LbNC9";
            LbNC9.ReadOnly = true;
            LbNC9.Size = new System.Drawing.Size(120, 28);
            LbNC9.TabIndex = 72;
            LbNC9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC9.Visible = false;
            LbNC9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // lbcmdt10
            // 
            lbcmdt10.AutoSize = true;
            lbcmdt10.BackColor = System.Drawing.Color.White;
            lbcmdt10.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt10.Location = new System.Drawing.Point(501, 396);
            lbcmdt10.Name = "lbcmdt10";
            lbcmdt10.Size = new System.Drawing.Size(82, 16);
            lbcmdt10.TabIndex = 2;
            lbcmdt10.Text = "30/01/2014";
            lbcmdt10.Visible = false;
            lbcmdt10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // lbchr10
            // 
            lbchr10.AutoSize = true;
            lbchr10.BackColor = System.Drawing.Color.White;
            lbchr10.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr10.ForeColor = System.Drawing.Color.Black;
            lbchr10.Location = new System.Drawing.Point(522, 417);
            lbchr10.Name = "lbchr10";
            lbchr10.Size = new System.Drawing.Size(44, 16);
            lbchr10.TabIndex = 2;
            lbchr10.Text = "14:00";
            lbchr10.Visible = false;
            lbchr10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // op10
            // 
            op10.BackColor = System.Drawing.Color.White;
            op10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op10.Cursor = System.Windows.Forms.Cursors.Hand;
            op10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op10.ForeColor = System.Drawing.Color.MediumBlue;
            op10.Location = new System.Drawing.Point(486, 440);
            op10.Name = "op10";
            op10.ReadOnly = true;
            op10.Size = new System.Drawing.Size(120, 15);
            op10.TabIndex = 70;
            op10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op10.Visible = false;
            op10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // lbcomvlr10
            // 
            lbcomvlr10.BackColor = System.Drawing.Color.White;
            lbcomvlr10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr10.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr10.ForeColor = System.Drawing.Color.Red;
            lbcomvlr10.Location = new System.Drawing.Point(486, 376);
            lbcomvlr10.Name = "lbcomvlr10";
            lbcomvlr10.ReadOnly = true;
            lbcomvlr10.Size = new System.Drawing.Size(120, 15);
            lbcomvlr10.TabIndex = 70;
            lbcomvlr10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr10.Visible = false;
            lbcomvlr10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // cx10
            // 
            cx10.BackColor = System.Drawing.Color.White;
            cx10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx10.Cursor = System.Windows.Forms.Cursors.Hand;
            cx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx10.ForeColor = System.Drawing.Color.MediumBlue;
            cx10.Location = new System.Drawing.Point(486, 460);
            cx10.Name = "cx10";
            cx10.ReadOnly = true;
            cx10.Size = new System.Drawing.Size(120, 15);
            cx10.TabIndex = 71;
            cx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx10.Visible = false;
            cx10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // LbNC10
            // 
            LbNC10.BackColor = System.Drawing.Color.White;
            LbNC10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC10.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC10.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC10.ForeColor = System.Drawing.Color.Red;
            LbNC10.Location = new System.Drawing.Point(486, 286);
            LbNC10.Name = "LbNC10";
            LbNC10.ReadOnly = true;
            LbNC10.Size = new System.Drawing.Size(120, 28);
            LbNC10.TabIndex = 72;
            LbNC10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC10.Visible = false;
            LbNC10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // lbcmdt11
            // 
            lbcmdt11.AutoSize = true;
            lbcmdt11.BackColor = System.Drawing.Color.White;
            lbcmdt11.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt11.Location = new System.Drawing.Point(656, 396);
            lbcmdt11.Name = "lbcmdt11";
            lbcmdt11.Size = new System.Drawing.Size(82, 16);
            lbcmdt11.TabIndex = 2;
            lbcmdt11.Text = "30/01/2014";
            lbcmdt11.Visible = false;
            lbcmdt11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // lbchr11
            // 
            lbchr11.AutoSize = true;
            lbchr11.BackColor = System.Drawing.Color.White;
            lbchr11.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr11.ForeColor = System.Drawing.Color.Black;
            lbchr11.Location = new System.Drawing.Point(677, 417);
            lbchr11.Name = "lbchr11";
            lbchr11.Size = new System.Drawing.Size(44, 16);
            lbchr11.TabIndex = 2;
            lbchr11.Text = "14:00";
            lbchr11.Visible = false;
            lbchr11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // op11
            // 
            op11.BackColor = System.Drawing.Color.White;
            op11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op11.Cursor = System.Windows.Forms.Cursors.Hand;
            op11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op11.ForeColor = System.Drawing.Color.MediumBlue;
            op11.Location = new System.Drawing.Point(641, 440);
            op11.Name = "op11";
            op11.ReadOnly = true;
            op11.Size = new System.Drawing.Size(120, 15);
            op11.TabIndex = 70;
            op11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op11.Visible = false;
            op11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // lbcomvlr11
            // 
            lbcomvlr11.BackColor = System.Drawing.Color.White;
            lbcomvlr11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr11.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr11.ForeColor = System.Drawing.Color.Red;
            lbcomvlr11.Location = new System.Drawing.Point(641, 376);
            lbcomvlr11.Name = "lbcomvlr11";
            lbcomvlr11.ReadOnly = true;
            lbcomvlr11.Size = new System.Drawing.Size(120, 15);
            lbcomvlr11.TabIndex = 70;
            lbcomvlr11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr11.Visible = false;
            lbcomvlr11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // cx11
            // 
            cx11.BackColor = System.Drawing.Color.White;
            cx11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx11.Cursor = System.Windows.Forms.Cursors.Hand;
            cx11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx11.ForeColor = System.Drawing.Color.MediumBlue;
            cx11.Location = new System.Drawing.Point(641, 460);
            cx11.Name = "cx11";
            cx11.ReadOnly = true;
            cx11.Size = new System.Drawing.Size(120, 15);
            cx11.TabIndex = 71;
            cx11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx11.Visible = false;
            cx11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // LbNC11
            // 
            LbNC11.BackColor = System.Drawing.Color.White;
            LbNC11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC11.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC11.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC11.ForeColor = System.Drawing.Color.Red;
            LbNC11.Location = new System.Drawing.Point(641, 286);
            LbNC11.Name = "LbNC11";
            LbNC11.ReadOnly = true;
            LbNC11.Size = new System.Drawing.Size(120, 28);
            LbNC11.TabIndex = 72;
            LbNC11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC11.Visible = false;
            LbNC11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // lbcmdt12
            // 
            lbcmdt12.AutoSize = true;
            lbcmdt12.BackColor = System.Drawing.Color.White;
            lbcmdt12.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt12.Location = new System.Drawing.Point(809, 396);
            lbcmdt12.Name = "lbcmdt12";
            lbcmdt12.Size = new System.Drawing.Size(82, 16);
            lbcmdt12.TabIndex = 2;
            lbcmdt12.Text = "30/01/2014";
            lbcmdt12.Visible = false;
            lbcmdt12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // lbchr12
            // 
            lbchr12.AutoSize = true;
            lbchr12.BackColor = System.Drawing.Color.White;
            lbchr12.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr12.ForeColor = System.Drawing.Color.Black;
            lbchr12.Location = new System.Drawing.Point(830, 417);
            lbchr12.Name = "lbchr12";
            lbchr12.Size = new System.Drawing.Size(44, 16);
            lbchr12.TabIndex = 2;
            lbchr12.Text = "14:00";
            lbchr12.Visible = false;
            lbchr12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // op12
            // 
            op12.BackColor = System.Drawing.Color.White;
            op12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op12.Cursor = System.Windows.Forms.Cursors.Hand;
            op12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op12.ForeColor = System.Drawing.Color.MediumBlue;
            op12.Location = new System.Drawing.Point(794, 440);
            op12.Name = "op12";
            op12.ReadOnly = true;
            op12.Size = new System.Drawing.Size(120, 15);
            op12.TabIndex = 70;
            op12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op12.Visible = false;
            op12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // lbcomvlr12
            // 
            lbcomvlr12.BackColor = System.Drawing.Color.White;
            lbcomvlr12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr12.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr12.ForeColor = System.Drawing.Color.Red;
            lbcomvlr12.Location = new System.Drawing.Point(794, 376);
            lbcomvlr12.Name = "lbcomvlr12";
            lbcomvlr12.ReadOnly = true;
            lbcomvlr12.Size = new System.Drawing.Size(120, 15);
            lbcomvlr12.TabIndex = 70;
            lbcomvlr12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr12.Visible = false;
            lbcomvlr12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // cx12
            // 
            cx12.BackColor = System.Drawing.Color.White;
            cx12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx12.Cursor = System.Windows.Forms.Cursors.Hand;
            cx12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx12.ForeColor = System.Drawing.Color.MediumBlue;
            cx12.Location = new System.Drawing.Point(794, 460);
            cx12.Name = "cx12";
            cx12.ReadOnly = true;
            cx12.Size = new System.Drawing.Size(120, 15);
            cx12.TabIndex = 71;
            cx12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx12.Visible = false;
            cx12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // LbNC12
            // 
            LbNC12.BackColor = System.Drawing.Color.White;
            LbNC12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC12.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC12.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC12.ForeColor = System.Drawing.Color.Red;
            LbNC12.Location = new System.Drawing.Point(794, 286);
            LbNC12.Name = "LbNC12";
            LbNC12.ReadOnly = true;
            LbNC12.Size = new System.Drawing.Size(120, 28);
            LbNC12.TabIndex = 72;
            LbNC12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC12.Visible = false;
            LbNC12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // lbcmdt13
            // 
            lbcmdt13.AutoSize = true;
            lbcmdt13.BackColor = System.Drawing.Color.White;
            lbcmdt13.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt13.Location = new System.Drawing.Point(43, 616);
            lbcmdt13.Name = "lbcmdt13";
            lbcmdt13.Size = new System.Drawing.Size(82, 16);
            lbcmdt13.TabIndex = 2;
            lbcmdt13.Text = "30/01/2014";
            lbcmdt13.Visible = false;
            lbcmdt13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // lbchr13
            // 
            lbchr13.AutoSize = true;
            lbchr13.BackColor = System.Drawing.Color.White;
            lbchr13.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr13.ForeColor = System.Drawing.Color.Black;
            lbchr13.Location = new System.Drawing.Point(62, 637);
            lbchr13.Name = "lbchr13";
            lbchr13.Size = new System.Drawing.Size(44, 16);
            lbchr13.TabIndex = 2;
            lbchr13.Text = "14:00";
            lbchr13.Visible = false;
            lbchr13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // op13
            // 
            op13.BackColor = System.Drawing.Color.White;
            op13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op13.Cursor = System.Windows.Forms.Cursors.Hand;
            op13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op13.ForeColor = System.Drawing.Color.MediumBlue;
            op13.Location = new System.Drawing.Point(24, 659);
            op13.Name = "op13";
            op13.ReadOnly = true;
            op13.Size = new System.Drawing.Size(120, 15);
            op13.TabIndex = 70;
            op13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op13.Visible = false;
            op13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // lbcomvlr13
            // 
            lbcomvlr13.BackColor = System.Drawing.Color.White;
            lbcomvlr13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr13.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr13.ForeColor = System.Drawing.Color.Red;
            lbcomvlr13.Location = new System.Drawing.Point(24, 596);
            lbcomvlr13.Name = "lbcomvlr13";
            lbcomvlr13.ReadOnly = true;
            lbcomvlr13.Size = new System.Drawing.Size(120, 15);
            lbcomvlr13.TabIndex = 70;
            lbcomvlr13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr13.Visible = false;
            lbcomvlr13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // cx13
            // 
            cx13.BackColor = System.Drawing.Color.White;
            cx13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx13.Cursor = System.Windows.Forms.Cursors.Hand;
            cx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx13.ForeColor = System.Drawing.Color.MediumBlue;
            cx13.Location = new System.Drawing.Point(25, 679);
            cx13.Name = "cx13";
            cx13.Size = new System.Drawing.Size(120, 15);
            cx13.TabIndex = 71;
            cx13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx13.Visible = false;
            cx13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // LbNC13
            // 
            LbNC13.BackColor = System.Drawing.Color.White;
            LbNC13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC13.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC13.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC13.ForeColor = System.Drawing.Color.Red;
            LbNC13.Location = new System.Drawing.Point(24, 505);
            LbNC13.Name = "LbNC13";
            LbNC13.ReadOnly = true;
            LbNC13.Size = new System.Drawing.Size(120, 28);
            LbNC13.TabIndex = 72;
            LbNC13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC13.Visible = false;
            LbNC13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // lbcmdt14
            // 
            lbcmdt14.AutoSize = true;
            lbcmdt14.BackColor = System.Drawing.Color.White;
            lbcmdt14.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt14.Location = new System.Drawing.Point(198, 615);
            lbcmdt14.Name = "lbcmdt14";
            lbcmdt14.Size = new System.Drawing.Size(82, 16);
            lbcmdt14.TabIndex = 2;
            lbcmdt14.Text = "30/01/2014";
            lbcmdt14.Visible = false;
            lbcmdt14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // lbchr14
            // 
            lbchr14.AutoSize = true;
            lbchr14.BackColor = System.Drawing.Color.White;
            lbchr14.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr14.ForeColor = System.Drawing.Color.Black;
            lbchr14.Location = new System.Drawing.Point(217, 636);
            lbchr14.Name = "lbchr14";
            lbchr14.Size = new System.Drawing.Size(44, 16);
            lbchr14.TabIndex = 2;
            lbchr14.Text = "14:00";
            lbchr14.Visible = false;
            lbchr14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // op14
            // 
            op14.BackColor = System.Drawing.Color.White;
            op14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op14.Cursor = System.Windows.Forms.Cursors.Hand;
            op14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op14.ForeColor = System.Drawing.Color.MediumBlue;
            op14.Location = new System.Drawing.Point(179, 658);
            op14.Name = "op14";
            op14.ReadOnly = true;
            op14.Size = new System.Drawing.Size(120, 15);
            op14.TabIndex = 70;
            op14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op14.Visible = false;
            op14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // lbcomvlr14
            // 
            lbcomvlr14.BackColor = System.Drawing.Color.White;
            lbcomvlr14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr14.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr14.ForeColor = System.Drawing.Color.Red;
            lbcomvlr14.Location = new System.Drawing.Point(179, 595);
            lbcomvlr14.Name = "lbcomvlr14";
            lbcomvlr14.ReadOnly = true;
            lbcomvlr14.Size = new System.Drawing.Size(120, 15);
            lbcomvlr14.TabIndex = 70;
            lbcomvlr14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr14.Visible = false;
            lbcomvlr14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // cx14
            // 
            cx14.BackColor = System.Drawing.Color.White;
            cx14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx14.Cursor = System.Windows.Forms.Cursors.Hand;
            cx14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx14.ForeColor = System.Drawing.Color.MediumBlue;
            cx14.Location = new System.Drawing.Point(179, 678);
            cx14.Name = "cx14";
            cx14.Size = new System.Drawing.Size(120, 15);
            cx14.TabIndex = 71;
            cx14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx14.Visible = false;
            cx14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // LbNC14
            // 
            LbNC14.BackColor = System.Drawing.Color.White;
            LbNC14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC14.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC14.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC14.ForeColor = System.Drawing.Color.Red;
            LbNC14.Location = new System.Drawing.Point(179, 504);
            LbNC14.Name = "LbNC14";
            LbNC14.ReadOnly = true;
            LbNC14.Size = new System.Drawing.Size(120, 28);
            LbNC14.TabIndex = 72;
            LbNC14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC14.Visible = false;
            LbNC14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // lbcmdt15
            // 
            lbcmdt15.AutoSize = true;
            lbcmdt15.BackColor = System.Drawing.Color.White;
            lbcmdt15.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt15.Location = new System.Drawing.Point(351, 615);
            lbcmdt15.Name = "lbcmdt15";
            lbcmdt15.Size = new System.Drawing.Size(82, 16);
            lbcmdt15.TabIndex = 2;
            lbcmdt15.Text = "30/01/2014";
            lbcmdt15.Visible = false;
            lbcmdt15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // lbchr15
            // 
            lbchr15.AutoSize = true;
            lbchr15.BackColor = System.Drawing.Color.White;
            lbchr15.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr15.ForeColor = System.Drawing.Color.Black;
            lbchr15.Location = new System.Drawing.Point(370, 636);
            lbchr15.Name = "lbchr15";
            lbchr15.Size = new System.Drawing.Size(44, 16);
            lbchr15.TabIndex = 2;
            lbchr15.Text = "14:00";
            lbchr15.Visible = false;
            lbchr15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // op15
            // 
            op15.BackColor = System.Drawing.Color.White;
            op15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op15.Cursor = System.Windows.Forms.Cursors.Hand;
            op15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op15.ForeColor = System.Drawing.Color.MediumBlue;
            op15.Location = new System.Drawing.Point(332, 658);
            op15.Name = "op15";
            op15.ReadOnly = true;
            op15.Size = new System.Drawing.Size(120, 15);
            op15.TabIndex = 70;
            op15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op15.Visible = false;
            op15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // lbcomvlr15
            // 
            lbcomvlr15.BackColor = System.Drawing.Color.White;
            lbcomvlr15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr15.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr15.ForeColor = System.Drawing.Color.Red;
            lbcomvlr15.Location = new System.Drawing.Point(332, 595);
            lbcomvlr15.Name = "lbcomvlr15";
            lbcomvlr15.ReadOnly = true;
            lbcomvlr15.Size = new System.Drawing.Size(120, 15);
            lbcomvlr15.TabIndex = 70;
            lbcomvlr15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr15.Visible = false;
            lbcomvlr15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // cx15
            // 
            cx15.BackColor = System.Drawing.Color.White;
            cx15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx15.Cursor = System.Windows.Forms.Cursors.Hand;
            cx15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx15.ForeColor = System.Drawing.Color.MediumBlue;
            cx15.Location = new System.Drawing.Point(332, 678);
            cx15.Name = "cx15";
            cx15.Size = new System.Drawing.Size(120, 15);
            cx15.TabIndex = 71;
            cx15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx15.Visible = false;
            cx15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // LbNC15
            // 
            LbNC15.BackColor = System.Drawing.Color.White;
            LbNC15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC15.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC15.ForeColor = System.Drawing.Color.Red;
            LbNC15.Location = new System.Drawing.Point(332, 504);
            LbNC15.Name = "LbNC15";
            LbNC15.ReadOnly = true;
            LbNC15.Size = new System.Drawing.Size(120, 28);
            LbNC15.TabIndex = 72;
            LbNC15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC15.Visible = false;
            LbNC15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // lbcmdt16
            // 
            lbcmdt16.AutoSize = true;
            lbcmdt16.BackColor = System.Drawing.Color.White;
            lbcmdt16.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt16.Location = new System.Drawing.Point(506, 615);
            lbcmdt16.Name = "lbcmdt16";
            lbcmdt16.Size = new System.Drawing.Size(82, 16);
            lbcmdt16.TabIndex = 2;
            lbcmdt16.Text = "30/01/2014";
            lbcmdt16.Visible = false;
            lbcmdt16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // lbchr16
            // 
            lbchr16.AutoSize = true;
            lbchr16.BackColor = System.Drawing.Color.White;
            lbchr16.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr16.ForeColor = System.Drawing.Color.Black;
            lbchr16.Location = new System.Drawing.Point(525, 636);
            lbchr16.Name = "lbchr16";
            lbchr16.Size = new System.Drawing.Size(44, 16);
            lbchr16.TabIndex = 2;
            lbchr16.Text = "14:00";
            lbchr16.Visible = false;
            lbchr16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // op16
            // 
            op16.BackColor = System.Drawing.Color.White;
            op16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op16.Cursor = System.Windows.Forms.Cursors.Hand;
            op16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op16.ForeColor = System.Drawing.Color.MediumBlue;
            op16.Location = new System.Drawing.Point(487, 658);
            op16.Name = "op16";
            op16.ReadOnly = true;
            op16.Size = new System.Drawing.Size(120, 15);
            op16.TabIndex = 70;
            op16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op16.Visible = false;
            op16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // lbcomvlr16
            // 
            lbcomvlr16.BackColor = System.Drawing.Color.White;
            lbcomvlr16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr16.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr16.ForeColor = System.Drawing.Color.Red;
            lbcomvlr16.Location = new System.Drawing.Point(487, 595);
            lbcomvlr16.Name = "lbcomvlr16";
            lbcomvlr16.ReadOnly = true;
            lbcomvlr16.Size = new System.Drawing.Size(120, 15);
            lbcomvlr16.TabIndex = 70;
            lbcomvlr16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr16.Visible = false;
            lbcomvlr16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // cx16
            // 
            cx16.BackColor = System.Drawing.Color.White;
            cx16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx16.Cursor = System.Windows.Forms.Cursors.Hand;
            cx16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx16.ForeColor = System.Drawing.Color.MediumBlue;
            cx16.Location = new System.Drawing.Point(487, 678);
            cx16.Name = "cx16";
            cx16.Size = new System.Drawing.Size(120, 15);
            cx16.TabIndex = 71;
            cx16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx16.Visible = false;
            cx16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // LbNC16
            // 
            LbNC16.BackColor = System.Drawing.Color.White;
            LbNC16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC16.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC16.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC16.ForeColor = System.Drawing.Color.Red;
            LbNC16.Location = new System.Drawing.Point(487, 504);
            LbNC16.Name = "LbNC16";
            LbNC16.ReadOnly = true;
            LbNC16.Size = new System.Drawing.Size(120, 28);
            LbNC16.TabIndex = 72;
            LbNC16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC16.Visible = false;
            LbNC16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // lbcmdt17
            // 
            lbcmdt17.AutoSize = true;
            lbcmdt17.BackColor = System.Drawing.Color.White;
            lbcmdt17.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt17.Location = new System.Drawing.Point(656, 615);
            lbcmdt17.Name = "lbcmdt17";
            lbcmdt17.Size = new System.Drawing.Size(82, 16);
            lbcmdt17.TabIndex = 2;
            lbcmdt17.Text = "30/01/2014";
            lbcmdt17.Visible = false;
            lbcmdt17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // lbchr17
            // 
            lbchr17.AutoSize = true;
            lbchr17.BackColor = System.Drawing.Color.White;
            lbchr17.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr17.ForeColor = System.Drawing.Color.Black;
            lbchr17.Location = new System.Drawing.Point(677, 636);
            lbchr17.Name = "lbchr17";
            lbchr17.Size = new System.Drawing.Size(44, 16);
            lbchr17.TabIndex = 2;
            lbchr17.Text = "14:00";
            lbchr17.Visible = false;
            lbchr17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // op17
            // 
            op17.BackColor = System.Drawing.Color.White;
            op17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op17.Cursor = System.Windows.Forms.Cursors.Hand;
            op17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op17.ForeColor = System.Drawing.Color.MediumBlue;
            op17.Location = new System.Drawing.Point(641, 658);
            op17.Name = "op17";
            op17.ReadOnly = true;
            op17.Size = new System.Drawing.Size(120, 15);
            op17.TabIndex = 70;
            op17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op17.Visible = false;
            op17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // lbcomvlr17
            // 
            lbcomvlr17.BackColor = System.Drawing.Color.White;
            lbcomvlr17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr17.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr17.ForeColor = System.Drawing.Color.Red;
            lbcomvlr17.Location = new System.Drawing.Point(641, 595);
            lbcomvlr17.Name = "lbcomvlr17";
            lbcomvlr17.ReadOnly = true;
            lbcomvlr17.Size = new System.Drawing.Size(120, 15);
            lbcomvlr17.TabIndex = 70;
            lbcomvlr17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr17.Visible = false;
            lbcomvlr17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // cx17
            // 
            cx17.BackColor = System.Drawing.Color.White;
            cx17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx17.Cursor = System.Windows.Forms.Cursors.Hand;
            cx17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx17.ForeColor = System.Drawing.Color.MediumBlue;
            cx17.Location = new System.Drawing.Point(641, 678);
            cx17.Name = "cx17";
            cx17.Size = new System.Drawing.Size(120, 15);
            cx17.TabIndex = 71;
            cx17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx17.Visible = false;
            cx17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // LbNC17
            // 
            LbNC17.BackColor = System.Drawing.Color.White;
            LbNC17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC17.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC17.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC17.ForeColor = System.Drawing.Color.Red;
            LbNC17.Location = new System.Drawing.Point(641, 504);
            LbNC17.Name = "LbNC17";
            LbNC17.ReadOnly = true;
            LbNC17.Size = new System.Drawing.Size(120, 28);
            LbNC17.TabIndex = 72;
            LbNC17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC17.Visible = false;
            LbNC17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // lbcmdt18
            // 
            lbcmdt18.AutoSize = true;
            lbcmdt18.BackColor = System.Drawing.Color.White;
            lbcmdt18.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcmdt18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcmdt18.Location = new System.Drawing.Point(809, 615);
            lbcmdt18.Name = "lbcmdt18";
            lbcmdt18.Size = new System.Drawing.Size(82, 16);
            lbcmdt18.TabIndex = 2;
            lbcmdt18.Text = "30/01/2014";
            lbcmdt18.Visible = false;
            lbcmdt18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // lbchr18
            // 
            lbchr18.AutoSize = true;
            lbchr18.BackColor = System.Drawing.Color.White;
            lbchr18.Cursor = System.Windows.Forms.Cursors.Hand;
            lbchr18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbchr18.ForeColor = System.Drawing.Color.Black;
            lbchr18.Location = new System.Drawing.Point(830, 636);
            lbchr18.Name = "lbchr18";
            lbchr18.Size = new System.Drawing.Size(44, 16);
            lbchr18.TabIndex = 2;
            lbchr18.Text = "14:00";
            lbchr18.Visible = false;
            lbchr18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // op18
            // 
            op18.BackColor = System.Drawing.Color.White;
            op18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            op18.Cursor = System.Windows.Forms.Cursors.Hand;
            op18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            op18.ForeColor = System.Drawing.Color.MediumBlue;
            op18.Location = new System.Drawing.Point(794, 658);
            op18.Name = "op18";
            op18.ReadOnly = true;
            op18.Size = new System.Drawing.Size(120, 15);
            op18.TabIndex = 70;
            op18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            op18.Visible = false;
            op18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // lbcomvlr18
            // 
            lbcomvlr18.BackColor = System.Drawing.Color.White;
            lbcomvlr18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lbcomvlr18.Cursor = System.Windows.Forms.Cursors.Hand;
            lbcomvlr18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lbcomvlr18.ForeColor = System.Drawing.Color.Red;
            lbcomvlr18.Location = new System.Drawing.Point(794, 595);
            lbcomvlr18.Name = "lbcomvlr18";
            lbcomvlr18.ReadOnly = true;
            lbcomvlr18.Size = new System.Drawing.Size(120, 15);
            lbcomvlr18.TabIndex = 70;
            lbcomvlr18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lbcomvlr18.Visible = false;
            lbcomvlr18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // cx18
            // 
            cx18.BackColor = System.Drawing.Color.White;
            cx18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            cx18.Cursor = System.Windows.Forms.Cursors.Hand;
            cx18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            cx18.ForeColor = System.Drawing.Color.MediumBlue;
            cx18.Location = new System.Drawing.Point(794, 678);
            cx18.Name = "cx18";
            cx18.Size = new System.Drawing.Size(120, 15);
            cx18.TabIndex = 71;
            cx18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            cx18.Visible = false;
            cx18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // LbNC18
            // 
            LbNC18.BackColor = System.Drawing.Color.White;
            LbNC18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LbNC18.Cursor = System.Windows.Forms.Cursors.Hand;
            LbNC18.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            LbNC18.ForeColor = System.Drawing.Color.Red;
            LbNC18.Location = new System.Drawing.Point(794, 504);
            LbNC18.Name = "LbNC18";
            LbNC18.ReadOnly = true;
            LbNC18.Size = new System.Drawing.Size(120, 28);
            LbNC18.TabIndex = 72;
            LbNC18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LbNC18.Visible = false;
            LbNC18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // cm6
            // 
            cm6.BackColor = System.Drawing.Color.Silver;
            cm6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cm6.Cursor = System.Windows.Forms.Cursors.Hand;
            cm6.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm6.Location = new System.Drawing.Point(779, 56);
            cm6.Name = "cm6";
            cm6.Size = new System.Drawing.Size(150, 209);
            cm6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm6.TabIndex = 9;
            cm6.TabStop = false;
            cm6.Visible = false;
            cm6.Click += new System.EventHandler(this.cm6_Click);
            // 
            // cm5
            // 
            cm5.Cursor = System.Windows.Forms.Cursors.Hand;
            cm5.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm5.Location = new System.Drawing.Point(626, 56);
            cm5.Name = "cm5";
            cm5.Size = new System.Drawing.Size(150, 209);
            cm5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm5.TabIndex = 8;
            cm5.TabStop = false;
            cm5.Visible = false;
            cm5.Click += new System.EventHandler(this.cm5_Click);
            // 
            // cm4
            // 
            cm4.Cursor = System.Windows.Forms.Cursors.Hand;
            cm4.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm4.Location = new System.Drawing.Point(472, 56);
            cm4.Name = "cm4";
            cm4.Size = new System.Drawing.Size(150, 209);
            cm4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm4.TabIndex = 7;
            cm4.TabStop = false;
            cm4.Visible = false;
            cm4.Click += new System.EventHandler(this.cm4_Click);
            // 
            // cm1
            // 
            cm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            cm1.Cursor = System.Windows.Forms.Cursors.Hand;
            cm1.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm1.Location = new System.Drawing.Point(10, 56);
            cm1.Name = "cm1";
            cm1.Size = new System.Drawing.Size(150, 209);
            cm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm1.TabIndex = 4;
            cm1.TabStop = false;
            cm1.Visible = false;
            cm1.Click += new System.EventHandler(this.cm1_Click);
            // 
            // cm2
            // 
            cm2.Cursor = System.Windows.Forms.Cursors.Hand;
            cm2.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm2.Location = new System.Drawing.Point(164, 56);
            cm2.Name = "cm2";
            cm2.Size = new System.Drawing.Size(150, 209);
            cm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm2.TabIndex = 5;
            cm2.TabStop = false;
            cm2.Visible = false;
            cm2.Click += new System.EventHandler(this.cm2_Click);
            // 
            // cm3
            // 
            cm3.Cursor = System.Windows.Forms.Cursors.Hand;
            cm3.Image = global::MelleVio.Properties.Resources.Comandas8;
            cm3.Location = new System.Drawing.Point(318, 56);
            cm3.Name = "cm3";
            cm3.Size = new System.Drawing.Size(150, 209);
            cm3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm3.TabIndex = 6;
            cm3.TabStop = false;
            cm3.Visible = false;
            cm3.Click += new System.EventHandler(this.cm3_Click);
            // 
            // cm7
            // 
            cm7.Cursor = System.Windows.Forms.Cursors.Hand;
            cm7.Image = (System.Drawing.Image)resources.GetObject("cm7.Image");
            cm7.Location = new System.Drawing.Point(10, 267);
            cm7.Name = "cm7";
            cm7.Size = new System.Drawing.Size(150, 216);
            cm7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm7.TabIndex = 34;
            cm7.TabStop = false;
            cm7.Visible = false;
            cm7.Click += new System.EventHandler(this.cm7_Click);
            // 
            // cm12
            // 
            cm12.Cursor = System.Windows.Forms.Cursors.Hand;
            cm12.Image = (System.Drawing.Image)resources.GetObject("cm12.Image");
            cm12.Location = new System.Drawing.Point(779, 267);
            cm12.Name = "cm12";
            cm12.Size = new System.Drawing.Size(150, 216);
            cm12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm12.TabIndex = 39;
            cm12.TabStop = false;
            cm12.Visible = false;
            cm12.Click += new System.EventHandler(this.cm12_Click);
            // 
            // cm11
            // 
            cm11.Cursor = System.Windows.Forms.Cursors.Hand;
            cm11.Image = (System.Drawing.Image)resources.GetObject("cm11.Image");
            cm11.Location = new System.Drawing.Point(626, 267);
            cm11.Name = "cm11";
            cm11.Size = new System.Drawing.Size(150, 216);
            cm11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm11.TabIndex = 38;
            cm11.TabStop = false;
            cm11.Visible = false;
            cm11.Click += new System.EventHandler(this.cm11_Click);
            // 
            // cm10
            // 
            cm10.Cursor = System.Windows.Forms.Cursors.Hand;
            cm10.Image = (System.Drawing.Image)resources.GetObject("cm10.Image");
            cm10.Location = new System.Drawing.Point(472, 267);
            cm10.Name = "cm10";
            cm10.Size = new System.Drawing.Size(150, 216);
            cm10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm10.TabIndex = 37;
            cm10.TabStop = false;
            cm10.Visible = false;
            cm10.Click += new System.EventHandler(this.cm10_Click);
            // 
            // cm9
            // 
            cm9.Cursor = System.Windows.Forms.Cursors.Hand;
            cm9.Image = (System.Drawing.Image)resources.GetObject("cm9.Image");
            cm9.Location = new System.Drawing.Point(318, 267);
            cm9.Name = "cm9";
            cm9.Size = new System.Drawing.Size(150, 216);
            cm9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm9.TabIndex = 36;
            cm9.TabStop = false;
            cm9.Visible = false;
            cm9.Click += new System.EventHandler(this.cm9_Click);
            // 
            // cm8
            // 
            cm8.Cursor = System.Windows.Forms.Cursors.Hand;
            cm8.Image = (System.Drawing.Image)resources.GetObject("cm8.Image");
            cm8.Location = new System.Drawing.Point(164, 267);
            cm8.Name = "cm8";
            cm8.Size = new System.Drawing.Size(150, 216);
            cm8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm8.TabIndex = 35;
            cm8.TabStop = false;
            cm8.Visible = false;
            cm8.Click += new System.EventHandler(this.cm8_Click);
            // 
            // cm18
            // 
            cm18.Cursor = System.Windows.Forms.Cursors.Hand;
            cm18.Image = (System.Drawing.Image)resources.GetObject("cm18.Image");
            cm18.Location = new System.Drawing.Point(779, 485);
            cm18.Name = "cm18";
            cm18.Size = new System.Drawing.Size(150, 219);
            cm18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm18.TabIndex = 69;
            cm18.TabStop = false;
            cm18.Visible = false;
            cm18.Click += new System.EventHandler(this.cm18_Click);
            // 
            // cm17
            // 
            cm17.Cursor = System.Windows.Forms.Cursors.Hand;
            cm17.Image = (System.Drawing.Image)resources.GetObject("cm17.Image");
            cm17.Location = new System.Drawing.Point(626, 485);
            cm17.Name = "cm17";
            cm17.Size = new System.Drawing.Size(150, 219);
            cm17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm17.TabIndex = 68;
            cm17.TabStop = false;
            cm17.Visible = false;
            cm17.Click += new System.EventHandler(this.cm17_Click);
            // 
            // cm16
            // 
            cm16.Cursor = System.Windows.Forms.Cursors.Hand;
            cm16.Image = (System.Drawing.Image)resources.GetObject("cm16.Image");
            cm16.Location = new System.Drawing.Point(472, 485);
            cm16.Name = "cm16";
            cm16.Size = new System.Drawing.Size(150, 219);
            cm16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm16.TabIndex = 67;
            cm16.TabStop = false;
            cm16.Visible = false;
            cm16.Click += new System.EventHandler(this.cm16_Click);
            // 
            // cm15
            // 
            cm15.Cursor = System.Windows.Forms.Cursors.Hand;
            cm15.Image = (System.Drawing.Image)resources.GetObject("cm15.Image");
            cm15.Location = new System.Drawing.Point(318, 485);
            cm15.Name = "cm15";
            cm15.Size = new System.Drawing.Size(150, 219);
            cm15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm15.TabIndex = 66;
            cm15.TabStop = false;
            cm15.Visible = false;
            cm15.Click += new System.EventHandler(this.cm15_Click);
            // 
            // cm14
            // 
            cm14.Cursor = System.Windows.Forms.Cursors.Hand;
            cm14.Image = (System.Drawing.Image)resources.GetObject("cm14.Image");
            cm14.Location = new System.Drawing.Point(164, 485);
            cm14.Name = "cm14";
            cm14.Size = new System.Drawing.Size(150, 219);
            cm14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm14.TabIndex = 65;
            cm14.TabStop = false;
            cm14.Visible = false;
            cm14.Click += new System.EventHandler(this.cm14_Click);
            // 
            // cm13
            // 
            cm13.Cursor = System.Windows.Forms.Cursors.Hand;
            cm13.Image = (System.Drawing.Image)resources.GetObject("cm13.Image");
            cm13.Location = new System.Drawing.Point(10, 485);
            cm13.Name = "cm13";
            cm13.Size = new System.Drawing.Size(150, 219);
            cm13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            cm13.TabIndex = 64;
            cm13.TabStop = false;
            cm13.Visible = false;
            cm13.Click += new System.EventHandler(this.cm13_Click);
            // 
            // ImgDelivery1
            // 
            ImgDelivery1.AutoSize = true;
            ImgDelivery1.BackColor = System.Drawing.Color.White;
            ImgDelivery1.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery1.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery1.ForeColor = System.Drawing.Color.Red;
            ImgDelivery1.Location = new System.Drawing.Point(24, 101);
            ImgDelivery1.Name = "ImgDelivery1";
            ImgDelivery1.Size = new System.Drawing.Size(116, 32);
            ImgDelivery1.TabIndex = 80;
            ImgDelivery1.Text = "Delivery";
            ImgDelivery1.Visible = false;
            // 
            // ImgDelivery2
            // 
            ImgDelivery2.AutoSize = true;
            ImgDelivery2.BackColor = System.Drawing.Color.White;
            ImgDelivery2.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery2.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery2.ForeColor = System.Drawing.Color.Red;
            ImgDelivery2.Location = new System.Drawing.Point(178, 101);
            ImgDelivery2.Name = "ImgDelivery2";
            ImgDelivery2.Size = new System.Drawing.Size(116, 32);
            ImgDelivery2.TabIndex = 81;
            ImgDelivery2.Text = "Delivery";
            ImgDelivery2.Visible = false;
            // 
            // ImgDelivery3
            // 
            ImgDelivery3.AutoSize = true;
            ImgDelivery3.BackColor = System.Drawing.Color.White;
            ImgDelivery3.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery3.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery3.ForeColor = System.Drawing.Color.Red;
            ImgDelivery3.Location = new System.Drawing.Point(333, 101);
            ImgDelivery3.Name = "ImgDelivery3";
            ImgDelivery3.Size = new System.Drawing.Size(116, 32);
            ImgDelivery3.TabIndex = 81;
            ImgDelivery3.Text = "Delivery";
            ImgDelivery3.Visible = false;
            // 
            // ImgDelivery4
            // 
            ImgDelivery4.AutoSize = true;
            ImgDelivery4.BackColor = System.Drawing.Color.White;
            ImgDelivery4.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery4.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery4.ForeColor = System.Drawing.Color.Red;
            ImgDelivery4.Location = new System.Drawing.Point(486, 101);
            ImgDelivery4.Name = "ImgDelivery4";
            ImgDelivery4.Size = new System.Drawing.Size(116, 32);
            ImgDelivery4.TabIndex = 81;
            ImgDelivery4.Text = "Delivery";
            ImgDelivery4.Visible = false;
            // 
            // ImgDelivery5
            // 
            ImgDelivery5.AutoSize = true;
            ImgDelivery5.BackColor = System.Drawing.Color.White;
            ImgDelivery5.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery5.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery5.ForeColor = System.Drawing.Color.Red;
            ImgDelivery5.Location = new System.Drawing.Point(641, 101);
            ImgDelivery5.Name = "ImgDelivery5";
            ImgDelivery5.Size = new System.Drawing.Size(116, 32);
            ImgDelivery5.TabIndex = 81;
            ImgDelivery5.Text = "Delivery";
            ImgDelivery5.Visible = false;
            // 
            // ImgDelivery6
            // 
            ImgDelivery6.AutoSize = true;
            ImgDelivery6.BackColor = System.Drawing.Color.White;
            ImgDelivery6.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery6.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery6.ForeColor = System.Drawing.Color.Red;
            ImgDelivery6.Location = new System.Drawing.Point(794, 102);
            ImgDelivery6.Name = "ImgDelivery6";
            ImgDelivery6.Size = new System.Drawing.Size(116, 32);
            ImgDelivery6.TabIndex = 81;
            ImgDelivery6.Text = "Delivery";
            ImgDelivery6.Visible = false;
            // 
            // ImgDelivery7
            // 
            ImgDelivery7.AutoSize = true;
            ImgDelivery7.BackColor = System.Drawing.Color.White;
            ImgDelivery7.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery7.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery7.ForeColor = System.Drawing.Color.Red;
            ImgDelivery7.Location = new System.Drawing.Point(26, 316);
            ImgDelivery7.Name = "ImgDelivery7";
            ImgDelivery7.Size = new System.Drawing.Size(116, 32);
            ImgDelivery7.TabIndex = 81;
            ImgDelivery7.Text = "Delivery";
            ImgDelivery7.Visible = false;
            // 
            // ImgDelivery8
            // 
            ImgDelivery8.AutoSize = true;
            ImgDelivery8.BackColor = System.Drawing.Color.White;
            ImgDelivery8.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery8.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery8.ForeColor = System.Drawing.Color.Red;
            ImgDelivery8.Location = new System.Drawing.Point(179, 316);
            ImgDelivery8.Name = "ImgDelivery8";
            ImgDelivery8.Size = new System.Drawing.Size(116, 32);
            ImgDelivery8.TabIndex = 81;
            ImgDelivery8.Text = "Delivery";
            ImgDelivery8.Visible = false;
            // 
            // ImgDelivery9
            // 
            ImgDelivery9.AutoSize = true;
            ImgDelivery9.BackColor = System.Drawing.Color.White;
            ImgDelivery9.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery9.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery9.ForeColor = System.Drawing.Color.Red;
            ImgDelivery9.Location = new System.Drawing.Point(333, 316);
            ImgDelivery9.Name = "ImgDelivery9";
            ImgDelivery9.Size = new System.Drawing.Size(116, 32);
            ImgDelivery9.TabIndex = 81;
            ImgDelivery9.Text = "Delivery";
            ImgDelivery9.Visible = false;
            // 
            // ImgDelivery10
            // 
            ImgDelivery10.AutoSize = true;
            ImgDelivery10.BackColor = System.Drawing.Color.White;
            ImgDelivery10.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery10.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery10.ForeColor = System.Drawing.Color.Red;
            ImgDelivery10.Location = new System.Drawing.Point(486, 316);
            ImgDelivery10.Name = "ImgDelivery10";
            ImgDelivery10.Size = new System.Drawing.Size(116, 32);
            ImgDelivery10.TabIndex = 81;
            ImgDelivery10.Text = "Delivery";
            ImgDelivery10.Visible = false;
            // 
            // ImgDelivery11
            // 
            ImgDelivery11.AutoSize = true;
            ImgDelivery11.BackColor = System.Drawing.Color.White;
            ImgDelivery11.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery11.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery11.ForeColor = System.Drawing.Color.Red;
            ImgDelivery11.Location = new System.Drawing.Point(641, 316);
            ImgDelivery11.Name = "ImgDelivery11";
            ImgDelivery11.Size = new System.Drawing.Size(116, 32);
            ImgDelivery11.TabIndex = 81;
            ImgDelivery11.Text = "Delivery";
            ImgDelivery11.Visible = false;
            // 
            // ImgDelivery12
            // 
            ImgDelivery12.AutoSize = true;
            ImgDelivery12.BackColor = System.Drawing.Color.White;
            ImgDelivery12.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery12.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery12.ForeColor = System.Drawing.Color.Red;
            ImgDelivery12.Location = new System.Drawing.Point(794, 317);
            ImgDelivery12.Name = "ImgDelivery12";
            ImgDelivery12.Size = new System.Drawing.Size(116, 32);
            ImgDelivery12.TabIndex = 81;
            ImgDelivery12.Text = "Delivery";
            ImgDelivery12.Visible = false;
            // 
            // ImgDelivery13
            // 
            ImgDelivery13.AutoSize = true;
            ImgDelivery13.BackColor = System.Drawing.Color.White;
            ImgDelivery13.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery13.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery13.ForeColor = System.Drawing.Color.Red;
            ImgDelivery13.Location = new System.Drawing.Point(23, 534);
            ImgDelivery13.Name = "ImgDelivery13";
            ImgDelivery13.Size = new System.Drawing.Size(116, 32);
            ImgDelivery13.TabIndex = 81;
            ImgDelivery13.Text = "Delivery";
            ImgDelivery13.Visible = false;
            // 
            // ImgDelivery14
            // 
            ImgDelivery14.AutoSize = true;
            ImgDelivery14.BackColor = System.Drawing.Color.White;
            ImgDelivery14.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery14.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery14.ForeColor = System.Drawing.Color.Red;
            ImgDelivery14.Location = new System.Drawing.Point(178, 534);
            ImgDelivery14.Name = "ImgDelivery14";
            ImgDelivery14.Size = new System.Drawing.Size(116, 32);
            ImgDelivery14.TabIndex = 81;
            ImgDelivery14.Text = "Delivery";
            ImgDelivery14.Visible = false;
            // 
            // ImgDelivery15
            // 
            ImgDelivery15.AutoSize = true;
            ImgDelivery15.BackColor = System.Drawing.Color.White;
            ImgDelivery15.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery15.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery15.ForeColor = System.Drawing.Color.Red;
            ImgDelivery15.Location = new System.Drawing.Point(331, 534);
            ImgDelivery15.Name = "ImgDelivery15";
            ImgDelivery15.Size = new System.Drawing.Size(116, 32);
            ImgDelivery15.TabIndex = 81;
            ImgDelivery15.Text = "Delivery";
            ImgDelivery15.Visible = false;
            // 
            // ImgDelivery16
            // 
            ImgDelivery16.AutoSize = true;
            ImgDelivery16.BackColor = System.Drawing.Color.White;
            ImgDelivery16.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery16.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery16.ForeColor = System.Drawing.Color.Red;
            ImgDelivery16.Location = new System.Drawing.Point(486, 534);
            ImgDelivery16.Name = "ImgDelivery16";
            ImgDelivery16.Size = new System.Drawing.Size(116, 32);
            ImgDelivery16.TabIndex = 81;
            ImgDelivery16.Text = "Delivery";
            ImgDelivery16.Visible = false;
            // 
            // ImgDelivery17
            // 
            ImgDelivery17.AutoSize = true;
            ImgDelivery17.BackColor = System.Drawing.Color.White;
            ImgDelivery17.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery17.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery17.ForeColor = System.Drawing.Color.Red;
            ImgDelivery17.Location = new System.Drawing.Point(641, 534);
            ImgDelivery17.Name = "ImgDelivery17";
            ImgDelivery17.Size = new System.Drawing.Size(116, 32);
            ImgDelivery17.TabIndex = 81;
            ImgDelivery17.Text = "Delivery";
            ImgDelivery17.Visible = false;
            // 
            // ImgDelivery18
            // 
            ImgDelivery18.AutoSize = true;
            ImgDelivery18.BackColor = System.Drawing.Color.White;
            ImgDelivery18.Cursor = System.Windows.Forms.Cursors.Hand;
            ImgDelivery18.Font = new System.Drawing.Font("Britannic Bold", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ImgDelivery18.ForeColor = System.Drawing.Color.Red;
            ImgDelivery18.Location = new System.Drawing.Point(794, 534);
            ImgDelivery18.Name = "ImgDelivery18";
            ImgDelivery18.Size = new System.Drawing.Size(116, 32);
            ImgDelivery18.TabIndex = 81;
            ImgDelivery18.Text = "Delivery";
            ImgDelivery18.Visible = false;
            // 
            // nome1
            // 
            nome1.BackColor = System.Drawing.Color.White;
            nome1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome1.Cursor = System.Windows.Forms.Cursors.Hand;
            nome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome1.Location = new System.Drawing.Point(18, 133);
            nome1.Multiline = true;
            nome1.Name = "nome1";
            nome1.ReadOnly = true;
            nome1.Size = new System.Drawing.Size(132, 26);
            nome1.TabIndex = 82;
            nome1.Text = "consumidor";
            nome1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome1.Visible = false;
            // 
            // nome2
            // 
            nome2.BackColor = System.Drawing.Color.White;
            nome2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome2.Cursor = System.Windows.Forms.Cursors.Hand;
            nome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome2.Location = new System.Drawing.Point(172, 133);
            nome2.Multiline = true;
            nome2.Name = "nome2";
            nome2.ReadOnly = true;
            nome2.Size = new System.Drawing.Size(132, 26);
            nome2.TabIndex = 82;
            nome2.Text = "consumidor";
            nome2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome2.Visible = false;
            // 
            // nome3
            // 
            nome3.BackColor = System.Drawing.Color.White;
            nome3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome3.Cursor = System.Windows.Forms.Cursors.Hand;
            nome3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome3.Location = new System.Drawing.Point(327, 133);
            nome3.Multiline = true;
            nome3.Name = "nome3";
            nome3.ReadOnly = true;
            nome3.Size = new System.Drawing.Size(132, 26);
            nome3.TabIndex = 82;
            nome3.Text = "consumidor";
            nome3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome3.Visible = false;
            // 
            // nome4
            // 
            nome4.BackColor = System.Drawing.Color.White;
            nome4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome4.Cursor = System.Windows.Forms.Cursors.Hand;
            nome4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome4.Location = new System.Drawing.Point(480, 133);
            nome4.Multiline = true;
            nome4.Name = "nome4";
            nome4.ReadOnly = true;
            nome4.Size = new System.Drawing.Size(132, 26);
            nome4.TabIndex = 82;
            nome4.Text = "consumidor";
            nome4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome4.Visible = false;
            // 
            // nome5
            // 
            nome5.BackColor = System.Drawing.Color.White;
            nome5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome5.Cursor = System.Windows.Forms.Cursors.Hand;
            nome5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome5.Location = new System.Drawing.Point(635, 133);
            nome5.Multiline = true;
            nome5.Name = "nome5";
            nome5.ReadOnly = true;
            nome5.Size = new System.Drawing.Size(132, 26);
            nome5.TabIndex = 82;
            nome5.Text = "consumidor";
            nome5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome5.Visible = false;
            // 
            // nome6
            // 
            nome6.BackColor = System.Drawing.Color.White;
            nome6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome6.Cursor = System.Windows.Forms.Cursors.Hand;
            nome6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome6.Location = new System.Drawing.Point(788, 133);
            nome6.Multiline = true;
            nome6.Name = "nome6";
            nome6.ReadOnly = true;
            nome6.Size = new System.Drawing.Size(132, 26);
            nome6.TabIndex = 82;
            nome6.Text = "consumidor";
            nome6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome6.Visible = false;
            // 
            // nome7
            // 
            nome7.BackColor = System.Drawing.Color.White;
            nome7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome7.Cursor = System.Windows.Forms.Cursors.Hand;
            nome7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome7.Location = new System.Drawing.Point(20, 348);
            nome7.Multiline = true;
            nome7.Name = "nome7";
            nome7.ReadOnly = true;
            nome7.Size = new System.Drawing.Size(132, 26);
            nome7.TabIndex = 82;
            nome7.Text = "consumidor";
            nome7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome7.Visible = false;
            // 
            // nome8
            // 
            nome8.BackColor = System.Drawing.Color.White;
            nome8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome8.Cursor = System.Windows.Forms.Cursors.Hand;
            nome8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome8.Location = new System.Drawing.Point(173, 347);
            nome8.Multiline = true;
            nome8.Name = "nome8";
            nome8.ReadOnly = true;
            nome8.Size = new System.Drawing.Size(132, 26);
            nome8.TabIndex = 82;
            nome8.Text = "consumidor";
            nome8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome8.Visible = false;
            // 
            // nome9
            // 
            nome9.BackColor = System.Drawing.Color.White;
            nome9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome9.Cursor = System.Windows.Forms.Cursors.Hand;
            nome9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome9.Location = new System.Drawing.Point(327, 348);
            nome9.Multiline = true;
            nome9.Name = "nome9";
            nome9.ReadOnly = true;
            nome9.Size = new System.Drawing.Size(132, 26);
            nome9.TabIndex = 82;
            nome9.Text = "consumidor";
            nome9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome9.Visible = false;
            // 
            // nome10
            // 
            nome10.BackColor = System.Drawing.Color.White;
            nome10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome10.Cursor = System.Windows.Forms.Cursors.Hand;
            nome10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome10.Location = new System.Drawing.Point(480, 348);
            nome10.Multiline = true;
            nome10.Name = "nome10";
            nome10.ReadOnly = true;
            nome10.Size = new System.Drawing.Size(132, 26);
            nome10.TabIndex = 82;
            nome10.Text = "consumidor";
            nome10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome10.Visible = false;
            // 
            // nome11
            // 
            nome11.BackColor = System.Drawing.Color.White;
            nome11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome11.Cursor = System.Windows.Forms.Cursors.Hand;
            nome11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome11.Location = new System.Drawing.Point(635, 348);
            nome11.Multiline = true;
            nome11.Name = "nome11";
            nome11.ReadOnly = true;
            nome11.Size = new System.Drawing.Size(132, 26);
            nome11.TabIndex = 82;
            nome11.Text = "consumidor";
            nome11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome11.Visible = false;
            // 
            // nome12
            // 
            nome12.BackColor = System.Drawing.Color.White;
            nome12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome12.Cursor = System.Windows.Forms.Cursors.Hand;
            nome12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome12.Location = new System.Drawing.Point(788, 348);
            nome12.Multiline = true;
            nome12.Name = "nome12";
            nome12.ReadOnly = true;
            nome12.Size = new System.Drawing.Size(132, 26);
            nome12.TabIndex = 82;
            nome12.Text = "consumidor";
            nome12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome12.Visible = false;
            // 
            // nome13
            // 
            nome13.BackColor = System.Drawing.Color.White;
            nome13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome13.Cursor = System.Windows.Forms.Cursors.Hand;
            nome13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome13.Location = new System.Drawing.Point(19, 566);
            nome13.Multiline = true;
            nome13.Name = "nome13";
            nome13.ReadOnly = true;
            nome13.Size = new System.Drawing.Size(132, 26);
            nome13.TabIndex = 82;
            nome13.Text = "consumidor";
            nome13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome13.Visible = false;
            // 
            // nome14
            // 
            nome14.BackColor = System.Drawing.Color.White;
            nome14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome14.Cursor = System.Windows.Forms.Cursors.Hand;
            nome14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome14.Location = new System.Drawing.Point(172, 565);
            nome14.Multiline = true;
            nome14.Name = "nome14";
            nome14.ReadOnly = true;
            nome14.Size = new System.Drawing.Size(132, 26);
            nome14.TabIndex = 82;
            nome14.Text = "consumidor";
            nome14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome14.Visible = false;
            // 
            // nome15
            // 
            nome15.BackColor = System.Drawing.Color.White;
            nome15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome15.Cursor = System.Windows.Forms.Cursors.Hand;
            nome15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome15.Location = new System.Drawing.Point(326, 566);
            nome15.Multiline = true;
            nome15.Name = "nome15";
            nome15.ReadOnly = true;
            nome15.Size = new System.Drawing.Size(132, 26);
            nome15.TabIndex = 82;
            nome15.Text = "consumidor";
            nome15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome15.Visible = false;
            // 
            // nome16
            // 
            nome16.BackColor = System.Drawing.Color.White;
            nome16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome16.Cursor = System.Windows.Forms.Cursors.Hand;
            nome16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome16.Location = new System.Drawing.Point(479, 566);
            nome16.Multiline = true;
            nome16.Name = "nome16";
            nome16.ReadOnly = true;
            nome16.Size = new System.Drawing.Size(132, 26);
            nome16.TabIndex = 82;
            nome16.Text = "consumidor";
            nome16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome16.Visible = false;
            // 
            // nome17
            // 
            nome17.BackColor = System.Drawing.Color.White;
            nome17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome17.Cursor = System.Windows.Forms.Cursors.Hand;
            nome17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome17.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome17.Location = new System.Drawing.Point(635, 566);
            nome17.Multiline = true;
            nome17.Name = "nome17";
            nome17.ReadOnly = true;
            nome17.Size = new System.Drawing.Size(132, 26);
            nome17.TabIndex = 82;
            nome17.Text = "consumidor";
            nome17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome17.Visible = false;
            // 
            // nome18
            // 
            nome18.BackColor = System.Drawing.Color.White;
            nome18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            nome18.Cursor = System.Windows.Forms.Cursors.Hand;
            nome18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            nome18.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            nome18.Location = new System.Drawing.Point(788, 566);
            nome18.Multiline = true;
            nome18.Name = "nome18";
            nome18.ReadOnly = true;
            nome18.Size = new System.Drawing.Size(132, 26);
            nome18.TabIndex = 82;
            nome18.Text = "consumidor";
            nome18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            nome18.Visible = false;
            // 
            // ComandasAbertas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(927, 701);
            ControlBox = false;
            Controls.Add(nome18);
            Controls.Add(nome12);
            Controls.Add(nome17);
            Controls.Add(nome11);
            Controls.Add(nome16);
            Controls.Add(nome10);
            Controls.Add(nome15);
            Controls.Add(nome9);
            Controls.Add(nome14);
            Controls.Add(nome13);
            Controls.Add(nome8);
            Controls.Add(nome7);
            Controls.Add(nome6);
            Controls.Add(nome5);
            Controls.Add(nome4);
            Controls.Add(nome3);
            Controls.Add(nome2);
            Controls.Add(nome1);
            Controls.Add(ImgDelivery12);
            Controls.Add(ImgDelivery11);
            Controls.Add(ImgDelivery10);
            Controls.Add(ImgDelivery9);
            Controls.Add(ImgDelivery8);
            Controls.Add(ImgDelivery18);
            Controls.Add(ImgDelivery17);
            Controls.Add(ImgDelivery16);
            Controls.Add(ImgDelivery15);
            Controls.Add(ImgDelivery14);
            Controls.Add(ImgDelivery13);
            Controls.Add(ImgDelivery7);
            Controls.Add(ImgDelivery6);
            Controls.Add(ImgDelivery5);
            Controls.Add(ImgDelivery4);
            Controls.Add(ImgDelivery3);
            Controls.Add(ImgDelivery2);
            Controls.Add(ImgDelivery1);
            Controls.Add(LbNC6);
            Controls.Add(LbNC5);
            Controls.Add(LbNC4);
            Controls.Add(LbNC3);
            Controls.Add(LbNC2);
            Controls.Add(cx6);
            Controls.Add(cx5);
            Controls.Add(cx4);
            Controls.Add(cx3);
            Controls.Add(cx2);
            Controls.Add(lbcomvlr6);
            Controls.Add(op6);
            Controls.Add(lbcomvlr5);
            Controls.Add(op5);
            Controls.Add(lbcomvlr4);
            Controls.Add(op4);
            Controls.Add(lbcomvlr3);
            Controls.Add(op3);
            Controls.Add(lbcomvlr2);
            Controls.Add(op2);
            Controls.Add(lbchr6);
            Controls.Add(lbchr5);
            Controls.Add(lbchr4);
            Controls.Add(lbchr3);
            Controls.Add(lbchr2);
            Controls.Add(lbcmdt6);
            Controls.Add(lbcmdt5);
            Controls.Add(lbcmdt4);
            Controls.Add(lbcmdt3);
            Controls.Add(lbcmdt2);
            Controls.Add(LbNC12);
            Controls.Add(cx12);
            Controls.Add(LbNC11);
            Controls.Add(cx11);
            Controls.Add(LbNC10);
            Controls.Add(cx10);
            Controls.Add(LbNC9);
            Controls.Add(cx9);
            Controls.Add(lbcomvlr12);
            Controls.Add(LbNC8);
            Controls.Add(lbcomvlr11);
            Controls.Add(cx8);
            Controls.Add(lbcomvlr10);
            Controls.Add(LbNC18);
            Controls.Add(LbNC17);
            Controls.Add(LbNC16);
            Controls.Add(LbNC15);
            Controls.Add(cx18);
            Controls.Add(LbNC14);
            Controls.Add(cx17);
            Controls.Add(LbNC13);
            Controls.Add(cx16);
            Controls.Add(LbNC7);
            Controls.Add(cx15);
            Controls.Add(lbcomvlr9);
            Controls.Add(cx14);
            Controls.Add(op12);
            Controls.Add(cx13);
            Controls.Add(lbcomvlr18);
            Controls.Add(cx7);
            Controls.Add(lbcomvlr17);
            Controls.Add(op11);
            Controls.Add(lbcomvlr16);
            Controls.Add(lbcomvlr8);
            Controls.Add(lbcomvlr15);
            Controls.Add(op10);
            Controls.Add(lbcomvlr14);
            Controls.Add(op18);
            Controls.Add(LbNC1);
            Controls.Add(op17);
            Controls.Add(lbcomvlr13);
            Controls.Add(op16);
            Controls.Add(op9);
            Controls.Add(op15);
            Controls.Add(lbcomvlr7);
            Controls.Add(op14);
            Controls.Add(op8);
            Controls.Add(op13);
            Controls.Add(Cx1);
            Controls.Add(op7);
            Controls.Add(lbcomvlr1);
            Controls.Add(Op1);
            Controls.Add(groupBox1);
            Controls.Add(lbchr12);
            Controls.Add(lbchr11);
            Controls.Add(lbchr10);
            Controls.Add(lbchr9);
            Controls.Add(lbcmdt12);
            Controls.Add(lbchr18);
            Controls.Add(cm6);
            Controls.Add(lbchr17);
            Controls.Add(lbcmdt11);
            Controls.Add(lbchr16);
            Controls.Add(lbchr8);
            Controls.Add(lbchr15);
            Controls.Add(lbcmdt10);
            Controls.Add(lbchr14);
            Controls.Add(lbcmdt18);
            Controls.Add(cm5);
            Controls.Add(lbcmdt17);
            Controls.Add(lbchr13);
            Controls.Add(lbcmdt16);
            Controls.Add(lbcmdt9);
            Controls.Add(lbcmdt15);
            Controls.Add(lbchr7);
            Controls.Add(lbcmdt14);
            Controls.Add(lbcmdt8);
            Controls.Add(lbcmdt13);
            Controls.Add(cm4);
            Controls.Add(lbcmdt7);
            Controls.Add(lbchr1);
            Controls.Add(lbcmdt1);
            Controls.Add(cm1);
            Controls.Add(cm2);
            Controls.Add(cm3);
            Controls.Add(cm7);
            Controls.Add(cm12);
            Controls.Add(cm11);
            Controls.Add(cm10);
            Controls.Add(cm9);
            Controls.Add(cm8);
            Controls.Add(cm18);
            Controls.Add(cm17);
            Controls.Add(cm16);
            Controls.Add(cm15);
            Controls.Add(cm14);
            Controls.Add(cm13);
            Cursor = System.Windows.Forms.Cursors.Hand;
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ComandasAbertas";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ComandasAbertas";
            TopMost = true;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cm6).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm5).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm4).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm7).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm12).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm11).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm10).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm9).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm8).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm18).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm17).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm16).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm15).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm14).EndInit();
            ((System.ComponentModel.ISupportInitialize)cm13).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
