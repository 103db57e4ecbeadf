namespace BelviFen
{
  public partial class ComandasAbertasP : System.Windows.Forms.Form
  {
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BelviFen.ComandasAbertas));
      this.lbcmdt1 = new System.Windows.Forms.Label();
      this.lbchr1 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.Pg = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.button2 = new System.Windows.Forms.Button();
      this.nc = new System.Windows.Forms.TextBox();
      this.button1 = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.Btd = new BelviFen.Controls.KeyButton();
      this.BtS = new BelviFen.Controls.KeyButton();
      this.Op1 = new System.Windows.Forms.TextBox();
      this.Cx1 = new System.Windows.Forms.TextBox();
      this.lbcomvlr1 = new System.Windows.Forms.TextBox();
      this.LbNC1 = new System.Windows.Forms.TextBox();
      this.LbNC2 = new System.Windows.Forms.TextBox();
      this.cx2 = new System.Windows.Forms.TextBox();
      this.lbcomvlr2 = new System.Windows.Forms.TextBox();
      this.op2 = new System.Windows.Forms.TextBox();
      this.lbchr2 = new System.Windows.Forms.Label();
      this.lbcmdt2 = new System.Windows.Forms.Label();
      this.LbNC3 = new System.Windows.Forms.TextBox();
      this.LbNC4 = new System.Windows.Forms.TextBox();
      this.LbNC5 = new System.Windows.Forms.TextBox();
      this.LbNC6 = new System.Windows.Forms.TextBox();
      this.lbcomvlr3 = new System.Windows.Forms.TextBox();
      this.lbcomvlr4 = new System.Windows.Forms.TextBox();
      this.lbcomvlr5 = new System.Windows.Forms.TextBox();
      this.lbcomvlr6 = new System.Windows.Forms.TextBox();
      this.lbcmdt3 = new System.Windows.Forms.Label();
      this.lbcmdt4 = new System.Windows.Forms.Label();
      this.lbcmdt5 = new System.Windows.Forms.Label();
      this.lbcmdt6 = new System.Windows.Forms.Label();
      this.lbchr3 = new System.Windows.Forms.Label();
      this.lbchr4 = new System.Windows.Forms.Label();
      this.lbchr5 = new System.Windows.Forms.Label();
      this.lbchr6 = new System.Windows.Forms.Label();
      this.op3 = new System.Windows.Forms.TextBox();
      this.cx3 = new System.Windows.Forms.TextBox();
      this.op4 = new System.Windows.Forms.TextBox();
      this.cx4 = new System.Windows.Forms.TextBox();
      this.op5 = new System.Windows.Forms.TextBox();
      this.cx5 = new System.Windows.Forms.TextBox();
      this.op6 = new System.Windows.Forms.TextBox();
      this.cx6 = new System.Windows.Forms.TextBox();
      this.lbcmdt7 = new System.Windows.Forms.Label();
      this.lbchr7 = new System.Windows.Forms.Label();
      this.op7 = new System.Windows.Forms.TextBox();
      this.lbcomvlr7 = new System.Windows.Forms.TextBox();
      this.cx7 = new System.Windows.Forms.TextBox();
      this.LbNC7 = new System.Windows.Forms.TextBox();
      this.lbcmdt8 = new System.Windows.Forms.Label();
      this.lbchr8 = new System.Windows.Forms.Label();
      this.op8 = new System.Windows.Forms.TextBox();
      this.lbcomvlr8 = new System.Windows.Forms.TextBox();
      this.cx8 = new System.Windows.Forms.TextBox();
      this.LbNC8 = new System.Windows.Forms.TextBox();
      this.lbcmdt9 = new System.Windows.Forms.Label();
      this.lbchr9 = new System.Windows.Forms.Label();
      this.op9 = new System.Windows.Forms.TextBox();
      this.lbcomvlr9 = new System.Windows.Forms.TextBox();
      this.cx9 = new System.Windows.Forms.TextBox();
      this.LbNC9 = new System.Windows.Forms.TextBox();
      this.lbcmdt10 = new System.Windows.Forms.Label();
      this.lbchr10 = new System.Windows.Forms.Label();
      this.op10 = new System.Windows.Forms.TextBox();
      this.lbcomvlr10 = new System.Windows.Forms.TextBox();
      this.cx10 = new System.Windows.Forms.TextBox();
      this.LbNC10 = new System.Windows.Forms.TextBox();
      this.lbcmdt11 = new System.Windows.Forms.Label();
      this.lbchr11 = new System.Windows.Forms.Label();
      this.op11 = new System.Windows.Forms.TextBox();
      this.lbcomvlr11 = new System.Windows.Forms.TextBox();
      this.cx11 = new System.Windows.Forms.TextBox();
      this.LbNC11 = new System.Windows.Forms.TextBox();
      this.lbcmdt12 = new System.Windows.Forms.Label();
      this.lbchr12 = new System.Windows.Forms.Label();
      this.op12 = new System.Windows.Forms.TextBox();
      this.lbcomvlr12 = new System.Windows.Forms.TextBox();
      this.cx12 = new System.Windows.Forms.TextBox();
      this.LbNC12 = new System.Windows.Forms.TextBox();
      this.lbcmdt13 = new System.Windows.Forms.Label();
      this.lbchr13 = new System.Windows.Forms.Label();
      this.op13 = new System.Windows.Forms.TextBox();
      this.lbcomvlr13 = new System.Windows.Forms.TextBox();
      this.cx13 = new System.Windows.Forms.TextBox();
      this.LbNC13 = new System.Windows.Forms.TextBox();
      this.lbcmdt14 = new System.Windows.Forms.Label();
      this.lbchr14 = new System.Windows.Forms.Label();
      this.op14 = new System.Windows.Forms.TextBox();
      this.lbcomvlr14 = new System.Windows.Forms.TextBox();
      this.cx14 = new System.Windows.Forms.TextBox();
      this.LbNC14 = new System.Windows.Forms.TextBox();
      this.lbcmdt15 = new System.Windows.Forms.Label();
      this.lbchr15 = new System.Windows.Forms.Label();
      this.op15 = new System.Windows.Forms.TextBox();
      this.lbcomvlr15 = new System.Windows.Forms.TextBox();
      this.cx15 = new System.Windows.Forms.TextBox();
      this.LbNC15 = new System.Windows.Forms.TextBox();
      this.lbcmdt16 = new System.Windows.Forms.Label();
      this.lbchr16 = new System.Windows.Forms.Label();
      this.op16 = new System.Windows.Forms.TextBox();
      this.lbcomvlr16 = new System.Windows.Forms.TextBox();
      this.cx16 = new System.Windows.Forms.TextBox();
      this.LbNC16 = new System.Windows.Forms.TextBox();
      this.lbcmdt17 = new System.Windows.Forms.Label();
      this.lbchr17 = new System.Windows.Forms.Label();
      this.op17 = new System.Windows.Forms.TextBox();
      this.lbcomvlr17 = new System.Windows.Forms.TextBox();
      this.cx17 = new System.Windows.Forms.TextBox();
      this.LbNC17 = new System.Windows.Forms.TextBox();
      this.lbcmdt18 = new System.Windows.Forms.Label();
      this.lbchr18 = new System.Windows.Forms.Label();
      this.op18 = new System.Windows.Forms.TextBox();
      this.lbcomvlr18 = new System.Windows.Forms.TextBox();
      this.cx18 = new System.Windows.Forms.TextBox();
      this.LbNC18 = new System.Windows.Forms.TextBox();
      this.cm6 = new System.Windows.Forms.PictureBox();
      this.cm5 = new System.Windows.Forms.PictureBox();
      this.cm4 = new System.Windows.Forms.PictureBox();
      this.cm1 = new System.Windows.Forms.PictureBox();
      this.cm2 = new System.Windows.Forms.PictureBox();
      this.cm3 = new System.Windows.Forms.PictureBox();
      this.cm7 = new System.Windows.Forms.PictureBox();
      this.cm12 = new System.Windows.Forms.PictureBox();
      this.cm11 = new System.Windows.Forms.PictureBox();
      this.cm10 = new System.Windows.Forms.PictureBox();
      this.cm9 = new System.Windows.Forms.PictureBox();
      this.cm8 = new System.Windows.Forms.PictureBox();
      this.cm18 = new System.Windows.Forms.PictureBox();
      this.cm17 = new System.Windows.Forms.PictureBox();
      this.cm16 = new System.Windows.Forms.PictureBox();
      this.cm15 = new System.Windows.Forms.PictureBox();
      this.cm14 = new System.Windows.Forms.PictureBox();
      this.cm13 = new System.Windows.Forms.PictureBox();
      this.ImgDelivery1 = new System.Windows.Forms.Label();
      this.ImgDelivery2 = new System.Windows.Forms.Label();
      this.ImgDelivery3 = new System.Windows.Forms.Label();
      this.ImgDelivery4 = new System.Windows.Forms.Label();
      this.ImgDelivery5 = new System.Windows.Forms.Label();
      this.ImgDelivery6 = new System.Windows.Forms.Label();
      this.ImgDelivery7 = new System.Windows.Forms.Label();
      this.ImgDelivery8 = new System.Windows.Forms.Label();
      this.ImgDelivery9 = new System.Windows.Forms.Label();
      this.ImgDelivery10 = new System.Windows.Forms.Label();
      this.ImgDelivery11 = new System.Windows.Forms.Label();
      this.ImgDelivery12 = new System.Windows.Forms.Label();
      this.ImgDelivery13 = new System.Windows.Forms.Label();
      this.ImgDelivery14 = new System.Windows.Forms.Label();
      this.ImgDelivery15 = new System.Windows.Forms.Label();
      this.ImgDelivery16 = new System.Windows.Forms.Label();
      this.ImgDelivery17 = new System.Windows.Forms.Label();
      this.ImgDelivery18 = new System.Windows.Forms.Label();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cm6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm18)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm13)).BeginInit();
      this.SuspendLayout();
      // 
      // lbcmdt1
      // 
      this.lbcmdt1.AutoSize = true;
      this.lbcmdt1.BackColor = System.Drawing.Color.White;
      this.lbcmdt1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt1.Location = new System.Drawing.Point(30, 144);
      this.lbcmdt1.Name = "lbcmdt1";
      this.lbcmdt1.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt1.TabIndex = 2;
      this.lbcmdt1.Text = "30/01/2014";
      this.lbcmdt1.Visible = false;
      this.lbcmdt1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // lbchr1
      // 
      this.lbchr1.AutoSize = true;
      this.lbchr1.BackColor = System.Drawing.Color.White;
      this.lbchr1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr1.ForeColor = System.Drawing.Color.Black;
      this.lbchr1.Location = new System.Drawing.Point(49, 165);
      this.lbchr1.Name = "lbchr1";
      this.lbchr1.Size = new System.Drawing.Size(44, 16);
      this.lbchr1.TabIndex = 2;
      this.lbchr1.Text = "14:00";
      this.lbchr1.Visible = false;
      this.lbchr1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(4, 11);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(233, 29);
      this.label1.TabIndex = 70;
      this.label1.Text = "Comandas Abertas";
      // 
      // Pg
      // 
      this.Pg.AutoSize = true;
      this.Pg.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Pg.Location = new System.Drawing.Point(609, 14);
      this.Pg.Name = "Pg";
      this.Pg.Size = new System.Drawing.Size(45, 25);
      this.Pg.TabIndex = 73;
      this.Pg.Text = "1/1";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(518, 14);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(85, 25);
      this.label2.TabIndex = 73;
      this.label2.Text = "Pagina";
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.BackColor = System.Drawing.Color.SteelBlue;
      this.groupBox1.Controls.Add(this.button2);
      this.groupBox1.Controls.Add(this.nc);
      this.groupBox1.Controls.Add(this.button1);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.Pg);
      this.groupBox1.Controls.Add(this.Btd);
      this.groupBox1.Controls.Add(this.BtS);
      this.groupBox1.Location = new System.Drawing.Point(2, -5);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(794, 53);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // button2
      // 
      this.button2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoRetanguloAmareloLimpa;
      this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button2.FlatAppearance.BorderSize = 0;
      this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button2.Location = new System.Drawing.Point(660, 11);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(64, 31);
      this.button2.TabIndex = 74;
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // nc
      // 
      this.nc.BackColor = System.Drawing.Color.SteelBlue;
      this.nc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.nc.Location = new System.Drawing.Point(294, 13);
      this.nc.Name = "nc";
      this.nc.Size = new System.Drawing.Size(68, 26);
      this.nc.TabIndex = 0;
      // 
      // button1
      // 
      this.button1.BackgroundImage = global::MelleVio.Properties.Resources.SairRedondo;
      this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Location = new System.Drawing.Point(739, 8);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(46, 37);
      this.button1.TabIndex = 3;
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(251, 14);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(42, 25);
      this.label3.TabIndex = 73;
      this.label3.Text = "N. ";
      // 
      // Btd
      // 
      this.Btd.BackColor = System.Drawing.Color.Transparent;
      this.Btd.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Btd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Btd.ForeColor = System.Drawing.Color.White;
      this.Btd.Image = global::MelleVio.Properties.Resources._1389909846_icon_ios7_arrow_right;
      this.Btd.IsPressed = false;
      this.Btd.KeyCode = 40;
      this.Btd.Location = new System.Drawing.Point(444, 10);
      this.Btd.Name = "Btd";
      this.Btd.NormalText = null;
      this.Btd.Padding = new System.Windows.Forms.Padding(2);
      this.Btd.ShiftText = null;
      this.Btd.Size = new System.Drawing.Size(46, 33);
      this.Btd.TabIndex = 2;
      this.Btd.UnNumLockKeyCode = 0;
      this.Btd.UnNumLockText = null;
      this.Btd.UseMnemonic = false;
      this.Btd.UseVisualStyleBackColor = false;
      this.Btd.Click += new System.EventHandler(this.Btd_Click);
      // 
      // BtS
      // 
      this.BtS.BackColor = System.Drawing.Color.Transparent;
      this.BtS.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BtS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.BtS.ForeColor = System.Drawing.Color.White;
      this.BtS.Image = global::MelleVio.Properties.Resources._1389909805_icon_ios7_arrow_left;
      this.BtS.IsPressed = false;
      this.BtS.KeyCode = 38;
      this.BtS.Location = new System.Drawing.Point(396, 11);
      this.BtS.Name = "BtS";
      this.BtS.NormalText = null;
      this.BtS.Padding = new System.Windows.Forms.Padding(2);
      this.BtS.ShiftText = null;
      this.BtS.Size = new System.Drawing.Size(46, 31);
      this.BtS.TabIndex = 1;
      this.BtS.UnNumLockKeyCode = 0;
      this.BtS.UnNumLockText = null;
      this.BtS.UseMnemonic = false;
      this.BtS.UseVisualStyleBackColor = false;
      this.BtS.Click += new System.EventHandler(this.BtS_Click);
      // 
      // Op1
      // 
      this.Op1.BackColor = System.Drawing.Color.White;
      this.Op1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Op1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Op1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Op1.ForeColor = System.Drawing.Color.MediumBlue;
      this.Op1.Location = new System.Drawing.Point(19, 188);
      this.Op1.Name = "Op1";
      this.Op1.ReadOnly = true;
      this.Op1.Size = new System.Drawing.Size(104, 15);
      this.Op1.TabIndex = 70;
      this.Op1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.Op1.Visible = false;
      this.Op1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // Cx1
      // 
      this.Cx1.BackColor = System.Drawing.Color.White;
      this.Cx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Cx1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Cx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Cx1.ForeColor = System.Drawing.Color.MediumBlue;
      this.Cx1.Location = new System.Drawing.Point(19, 207);
      this.Cx1.Name = "Cx1";
      this.Cx1.ReadOnly = true;
      this.Cx1.Size = new System.Drawing.Size(104, 15);
      this.Cx1.TabIndex = 71;
      this.Cx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.Cx1.Visible = false;
      this.Cx1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // lbcomvlr1
      // 
      this.lbcomvlr1.BackColor = System.Drawing.Color.White;
      this.lbcomvlr1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr1.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr1.Location = new System.Drawing.Point(19, 122);
      this.lbcomvlr1.Name = "lbcomvlr1";
      this.lbcomvlr1.ReadOnly = true;
      this.lbcomvlr1.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr1.TabIndex = 70;
      this.lbcomvlr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr1.Visible = false;
      this.lbcomvlr1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // LbNC1
      // 
      this.LbNC1.BackColor = System.Drawing.Color.White;
      this.LbNC1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC1.ForeColor = System.Drawing.Color.Red;
      this.LbNC1.Location = new System.Drawing.Point(21, 59);
      this.LbNC1.Name = "LbNC1";
      this.LbNC1.ReadOnly = true;
      this.LbNC1.Size = new System.Drawing.Size(104, 28);
      this.LbNC1.TabIndex = 72;
      this.LbNC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC1.Visible = false;
      this.LbNC1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // LbNC2
      // 
      this.LbNC2.BackColor = System.Drawing.Color.White;
      this.LbNC2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC2.ForeColor = System.Drawing.Color.Red;
      this.LbNC2.Location = new System.Drawing.Point(150, 59);
      this.LbNC2.Name = "LbNC2";
      this.LbNC2.ReadOnly = true;
      this.LbNC2.Size = new System.Drawing.Size(106, 28);
      this.LbNC2.TabIndex = 78;
      this.LbNC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC2.Visible = false;
      this.LbNC2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // cx2
      // 
      this.cx2.BackColor = System.Drawing.Color.White;
      this.cx2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx2.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx2.Location = new System.Drawing.Point(148, 207);
      this.cx2.Name = "cx2";
      this.cx2.ReadOnly = true;
      this.cx2.Size = new System.Drawing.Size(106, 15);
      this.cx2.TabIndex = 77;
      this.cx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx2.Visible = false;
      this.cx2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // lbcomvlr2
      // 
      this.lbcomvlr2.BackColor = System.Drawing.Color.White;
      this.lbcomvlr2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr2.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr2.Location = new System.Drawing.Point(148, 122);
      this.lbcomvlr2.Name = "lbcomvlr2";
      this.lbcomvlr2.ReadOnly = true;
      this.lbcomvlr2.Size = new System.Drawing.Size(106, 15);
      this.lbcomvlr2.TabIndex = 75;
      this.lbcomvlr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr2.Visible = false;
      this.lbcomvlr2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // op2
      // 
      this.op2.BackColor = System.Drawing.Color.White;
      this.op2.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op2.ForeColor = System.Drawing.Color.MediumBlue;
      this.op2.Location = new System.Drawing.Point(148, 188);
      this.op2.Name = "op2";
      this.op2.ReadOnly = true;
      this.op2.Size = new System.Drawing.Size(106, 15);
      this.op2.TabIndex = 76;
      this.op2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op2.Visible = false;
      this.op2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // lbchr2
      // 
      this.lbchr2.AutoSize = true;
      this.lbchr2.BackColor = System.Drawing.Color.White;
      this.lbchr2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr2.ForeColor = System.Drawing.Color.Black;
      this.lbchr2.Location = new System.Drawing.Point(178, 165);
      this.lbchr2.Name = "lbchr2";
      this.lbchr2.Size = new System.Drawing.Size(44, 16);
      this.lbchr2.TabIndex = 73;
      this.lbchr2.Text = "14:00";
      this.lbchr2.Visible = false;
      this.lbchr2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // lbcmdt2
      // 
      this.lbcmdt2.AutoSize = true;
      this.lbcmdt2.BackColor = System.Drawing.Color.White;
      this.lbcmdt2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt2.Location = new System.Drawing.Point(159, 144);
      this.lbcmdt2.Name = "lbcmdt2";
      this.lbcmdt2.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt2.TabIndex = 74;
      this.lbcmdt2.Text = "30/01/2014";
      this.lbcmdt2.Visible = false;
      this.lbcmdt2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // LbNC3
      // 
      this.LbNC3.BackColor = System.Drawing.Color.White;
      this.LbNC3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC3.ForeColor = System.Drawing.Color.Red;
      this.LbNC3.Location = new System.Drawing.Point(276, 59);
      this.LbNC3.Name = "LbNC3";
      this.LbNC3.ReadOnly = true;
      this.LbNC3.Size = new System.Drawing.Size(104, 28);
      this.LbNC3.TabIndex = 79;
      this.LbNC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC3.Visible = false;
      this.LbNC3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // LbNC4
      // 
      this.LbNC4.BackColor = System.Drawing.Color.White;
      this.LbNC4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC4.ForeColor = System.Drawing.Color.Red;
      this.LbNC4.Location = new System.Drawing.Point(406, 59);
      this.LbNC4.Name = "LbNC4";
      this.LbNC4.ReadOnly = true;
      this.LbNC4.Size = new System.Drawing.Size(104, 28);
      this.LbNC4.TabIndex = 79;
      this.LbNC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC4.Visible = false;
      this.LbNC4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // LbNC5
      // 
      this.LbNC5.BackColor = System.Drawing.Color.White;
      this.LbNC5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC5.ForeColor = System.Drawing.Color.Red;
      this.LbNC5.Location = new System.Drawing.Point(534, 59);
      this.LbNC5.Name = "LbNC5";
      this.LbNC5.ReadOnly = true;
      this.LbNC5.Size = new System.Drawing.Size(104, 28);
      this.LbNC5.TabIndex = 79;
      this.LbNC5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC5.Visible = false;
      this.LbNC5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // LbNC6
      // 
      this.LbNC6.BackColor = System.Drawing.Color.White;
      this.LbNC6.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC6.ForeColor = System.Drawing.Color.Red;
      this.LbNC6.Location = new System.Drawing.Point(661, 59);
      this.LbNC6.Name = "LbNC6";
      this.LbNC6.ReadOnly = true;
      this.LbNC6.Size = new System.Drawing.Size(105, 28);
      this.LbNC6.TabIndex = 79;
      this.LbNC6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC6.Visible = false;
      this.LbNC6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // lbcomvlr3
      // 
      this.lbcomvlr3.BackColor = System.Drawing.Color.White;
      this.lbcomvlr3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr3.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr3.Location = new System.Drawing.Point(275, 122);
      this.lbcomvlr3.Name = "lbcomvlr3";
      this.lbcomvlr3.ReadOnly = true;
      this.lbcomvlr3.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr3.TabIndex = 75;
      this.lbcomvlr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr3.Visible = false;
      this.lbcomvlr3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // lbcomvlr4
      // 
      this.lbcomvlr4.BackColor = System.Drawing.Color.White;
      this.lbcomvlr4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr4.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr4.Location = new System.Drawing.Point(405, 122);
      this.lbcomvlr4.Name = "lbcomvlr4";
      this.lbcomvlr4.ReadOnly = true;
      this.lbcomvlr4.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr4.TabIndex = 75;
      this.lbcomvlr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr4.Visible = false;
      this.lbcomvlr4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // lbcomvlr5
      // 
      this.lbcomvlr5.BackColor = System.Drawing.Color.White;
      this.lbcomvlr5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr5.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr5.Location = new System.Drawing.Point(530, 122);
      this.lbcomvlr5.Name = "lbcomvlr5";
      this.lbcomvlr5.ReadOnly = true;
      this.lbcomvlr5.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr5.TabIndex = 75;
      this.lbcomvlr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr5.Visible = false;
      this.lbcomvlr5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // lbcomvlr6
      // 
      this.lbcomvlr6.BackColor = System.Drawing.Color.White;
      this.lbcomvlr6.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr6.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr6.Location = new System.Drawing.Point(660, 122);
      this.lbcomvlr6.Name = "lbcomvlr6";
      this.lbcomvlr6.ReadOnly = true;
      this.lbcomvlr6.Size = new System.Drawing.Size(105, 15);
      this.lbcomvlr6.TabIndex = 75;
      this.lbcomvlr6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr6.Visible = false;
      this.lbcomvlr6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // lbcmdt3
      // 
      this.lbcmdt3.AutoSize = true;
      this.lbcmdt3.BackColor = System.Drawing.Color.White;
      this.lbcmdt3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt3.Location = new System.Drawing.Point(286, 144);
      this.lbcmdt3.Name = "lbcmdt3";
      this.lbcmdt3.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt3.TabIndex = 74;
      this.lbcmdt3.Text = "30/01/2014";
      this.lbcmdt3.Visible = false;
      this.lbcmdt3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // lbcmdt4
      // 
      this.lbcmdt4.AutoSize = true;
      this.lbcmdt4.BackColor = System.Drawing.Color.White;
      this.lbcmdt4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt4.Location = new System.Drawing.Point(416, 144);
      this.lbcmdt4.Name = "lbcmdt4";
      this.lbcmdt4.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt4.TabIndex = 74;
      this.lbcmdt4.Text = "30/01/2014";
      this.lbcmdt4.Visible = false;
      this.lbcmdt4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // lbcmdt5
      // 
      this.lbcmdt5.AutoSize = true;
      this.lbcmdt5.BackColor = System.Drawing.Color.White;
      this.lbcmdt5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt5.Location = new System.Drawing.Point(544, 144);
      this.lbcmdt5.Name = "lbcmdt5";
      this.lbcmdt5.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt5.TabIndex = 74;
      this.lbcmdt5.Text = "30/01/2014";
      this.lbcmdt5.Visible = false;
      this.lbcmdt5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // lbcmdt6
      // 
      this.lbcmdt6.AutoSize = true;
      this.lbcmdt6.BackColor = System.Drawing.Color.White;
      this.lbcmdt6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt6.Location = new System.Drawing.Point(672, 144);
      this.lbcmdt6.Name = "lbcmdt6";
      this.lbcmdt6.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt6.TabIndex = 74;
      this.lbcmdt6.Text = "30/01/2014";
      this.lbcmdt6.Visible = false;
      this.lbcmdt6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // lbchr3
      // 
      this.lbchr3.AutoSize = true;
      this.lbchr3.BackColor = System.Drawing.Color.White;
      this.lbchr3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr3.ForeColor = System.Drawing.Color.Black;
      this.lbchr3.Location = new System.Drawing.Point(305, 165);
      this.lbchr3.Name = "lbchr3";
      this.lbchr3.Size = new System.Drawing.Size(44, 16);
      this.lbchr3.TabIndex = 73;
      this.lbchr3.Text = "14:00";
      this.lbchr3.Visible = false;
      this.lbchr3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // lbchr4
      // 
      this.lbchr4.AutoSize = true;
      this.lbchr4.BackColor = System.Drawing.Color.White;
      this.lbchr4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr4.ForeColor = System.Drawing.Color.Black;
      this.lbchr4.Location = new System.Drawing.Point(430, 165);
      this.lbchr4.Name = "lbchr4";
      this.lbchr4.Size = new System.Drawing.Size(44, 16);
      this.lbchr4.TabIndex = 73;
      this.lbchr4.Text = "14:00";
      this.lbchr4.Visible = false;
      this.lbchr4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // lbchr5
      // 
      this.lbchr5.AutoSize = true;
      this.lbchr5.BackColor = System.Drawing.Color.White;
      this.lbchr5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr5.ForeColor = System.Drawing.Color.Black;
      this.lbchr5.Location = new System.Drawing.Point(563, 165);
      this.lbchr5.Name = "lbchr5";
      this.lbchr5.Size = new System.Drawing.Size(44, 16);
      this.lbchr5.TabIndex = 73;
      this.lbchr5.Text = "14:00";
      this.lbchr5.Visible = false;
      this.lbchr5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // lbchr6
      // 
      this.lbchr6.AutoSize = true;
      this.lbchr6.BackColor = System.Drawing.Color.White;
      this.lbchr6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr6.ForeColor = System.Drawing.Color.Black;
      this.lbchr6.Location = new System.Drawing.Point(691, 165);
      this.lbchr6.Name = "lbchr6";
      this.lbchr6.Size = new System.Drawing.Size(44, 16);
      this.lbchr6.TabIndex = 73;
      this.lbchr6.Text = "14:00";
      this.lbchr6.Visible = false;
      this.lbchr6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // op3
      // 
      this.op3.BackColor = System.Drawing.Color.White;
      this.op3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op3.ForeColor = System.Drawing.Color.MediumBlue;
      this.op3.Location = new System.Drawing.Point(275, 188);
      this.op3.Name = "op3";
      this.op3.ReadOnly = true;
      this.op3.Size = new System.Drawing.Size(104, 15);
      this.op3.TabIndex = 76;
      this.op3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op3.Visible = false;
      this.op3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // cx3
      // 
      this.cx3.BackColor = System.Drawing.Color.White;
      this.cx3.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx3.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx3.Location = new System.Drawing.Point(275, 207);
      this.cx3.Name = "cx3";
      this.cx3.ReadOnly = true;
      this.cx3.Size = new System.Drawing.Size(104, 15);
      this.cx3.TabIndex = 77;
      this.cx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx3.Visible = false;
      this.cx3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // op4
      // 
      this.op4.BackColor = System.Drawing.Color.White;
      this.op4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op4.ForeColor = System.Drawing.Color.MediumBlue;
      this.op4.Location = new System.Drawing.Point(405, 188);
      this.op4.Name = "op4";
      this.op4.ReadOnly = true;
      this.op4.Size = new System.Drawing.Size(104, 15);
      this.op4.TabIndex = 76;
      this.op4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op4.Visible = false;
      this.op4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // cx4
      // 
      this.cx4.BackColor = System.Drawing.Color.White;
      this.cx4.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx4.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx4.Location = new System.Drawing.Point(405, 207);
      this.cx4.Name = "cx4";
      this.cx4.ReadOnly = true;
      this.cx4.Size = new System.Drawing.Size(104, 15);
      this.cx4.TabIndex = 77;
      this.cx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx4.Visible = false;
      this.cx4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // op5
      // 
      this.op5.BackColor = System.Drawing.Color.White;
      this.op5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op5.ForeColor = System.Drawing.Color.MediumBlue;
      this.op5.Location = new System.Drawing.Point(533, 188);
      this.op5.Name = "op5";
      this.op5.ReadOnly = true;
      this.op5.Size = new System.Drawing.Size(104, 15);
      this.op5.TabIndex = 76;
      this.op5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op5.Visible = false;
      this.op5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // cx5
      // 
      this.cx5.BackColor = System.Drawing.Color.White;
      this.cx5.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx5.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx5.Location = new System.Drawing.Point(533, 207);
      this.cx5.Name = "cx5";
      this.cx5.ReadOnly = true;
      this.cx5.Size = new System.Drawing.Size(104, 15);
      this.cx5.TabIndex = 77;
      this.cx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx5.Visible = false;
      this.cx5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // op6
      // 
      this.op6.BackColor = System.Drawing.Color.White;
      this.op6.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op6.ForeColor = System.Drawing.Color.MediumBlue;
      this.op6.Location = new System.Drawing.Point(660, 188);
      this.op6.Name = "op6";
      this.op6.ReadOnly = true;
      this.op6.Size = new System.Drawing.Size(105, 15);
      this.op6.TabIndex = 76;
      this.op6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op6.Visible = false;
      this.op6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // cx6
      // 
      this.cx6.BackColor = System.Drawing.Color.White;
      this.cx6.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx6.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx6.Location = new System.Drawing.Point(660, 207);
      this.cx6.Name = "cx6";
      this.cx6.ReadOnly = true;
      this.cx6.Size = new System.Drawing.Size(105, 15);
      this.cx6.TabIndex = 77;
      this.cx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx6.Visible = false;
      this.cx6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // lbcmdt7
      // 
      this.lbcmdt7.AutoSize = true;
      this.lbcmdt7.BackColor = System.Drawing.Color.White;
      this.lbcmdt7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt7.Location = new System.Drawing.Point(30, 328);
      this.lbcmdt7.Name = "lbcmdt7";
      this.lbcmdt7.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt7.TabIndex = 2;
      this.lbcmdt7.Text = "30/01/2014";
      this.lbcmdt7.Visible = false;
      this.lbcmdt7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // lbchr7
      // 
      this.lbchr7.AutoSize = true;
      this.lbchr7.BackColor = System.Drawing.Color.White;
      this.lbchr7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr7.ForeColor = System.Drawing.Color.Black;
      this.lbchr7.Location = new System.Drawing.Point(49, 349);
      this.lbchr7.Name = "lbchr7";
      this.lbchr7.Size = new System.Drawing.Size(44, 16);
      this.lbchr7.TabIndex = 2;
      this.lbchr7.Text = "14:00";
      this.lbchr7.Visible = false;
      this.lbchr7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // op7
      // 
      this.op7.BackColor = System.Drawing.Color.White;
      this.op7.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op7.ForeColor = System.Drawing.Color.MediumBlue;
      this.op7.Location = new System.Drawing.Point(19, 372);
      this.op7.Name = "op7";
      this.op7.ReadOnly = true;
      this.op7.Size = new System.Drawing.Size(104, 15);
      this.op7.TabIndex = 70;
      this.op7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op7.Visible = false;
      this.op7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // lbcomvlr7
      // 
      this.lbcomvlr7.BackColor = System.Drawing.Color.White;
      this.lbcomvlr7.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr7.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr7.Location = new System.Drawing.Point(19, 306);
      this.lbcomvlr7.Name = "lbcomvlr7";
      this.lbcomvlr7.ReadOnly = true;
      this.lbcomvlr7.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr7.TabIndex = 70;
      this.lbcomvlr7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr7.Visible = false;
      this.lbcomvlr7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // cx7
      // 
      this.cx7.BackColor = System.Drawing.Color.White;
      this.cx7.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx7.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx7.Location = new System.Drawing.Point(20, 392);
      this.cx7.Name = "cx7";
      this.cx7.ReadOnly = true;
      this.cx7.Size = new System.Drawing.Size(104, 15);
      this.cx7.TabIndex = 71;
      this.cx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx7.Visible = false;
      this.cx7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // LbNC7
      // 
      this.LbNC7.BackColor = System.Drawing.Color.White;
      this.LbNC7.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC7.ForeColor = System.Drawing.Color.Red;
      this.LbNC7.Location = new System.Drawing.Point(20, 240);
      this.LbNC7.Name = "LbNC7";
      this.LbNC7.ReadOnly = true;
      this.LbNC7.Size = new System.Drawing.Size(104, 28);
      this.LbNC7.TabIndex = 72;
      this.LbNC7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC7.Visible = false;
      this.LbNC7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // lbcmdt8
      // 
      this.lbcmdt8.AutoSize = true;
      this.lbcmdt8.BackColor = System.Drawing.Color.White;
      this.lbcmdt8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt8.Location = new System.Drawing.Point(159, 328);
      this.lbcmdt8.Name = "lbcmdt8";
      this.lbcmdt8.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt8.TabIndex = 2;
      this.lbcmdt8.Text = "30/01/2014";
      this.lbcmdt8.Visible = false;
      this.lbcmdt8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // lbchr8
      // 
      this.lbchr8.AutoSize = true;
      this.lbchr8.BackColor = System.Drawing.Color.White;
      this.lbchr8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr8.ForeColor = System.Drawing.Color.Black;
      this.lbchr8.Location = new System.Drawing.Point(178, 349);
      this.lbchr8.Name = "lbchr8";
      this.lbchr8.Size = new System.Drawing.Size(44, 16);
      this.lbchr8.TabIndex = 2;
      this.lbchr8.Text = "14:00";
      this.lbchr8.Visible = false;
      this.lbchr8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // op8
      // 
      this.op8.BackColor = System.Drawing.Color.White;
      this.op8.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op8.ForeColor = System.Drawing.Color.MediumBlue;
      this.op8.Location = new System.Drawing.Point(148, 372);
      this.op8.Name = "op8";
      this.op8.ReadOnly = true;
      this.op8.Size = new System.Drawing.Size(106, 15);
      this.op8.TabIndex = 70;
      this.op8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op8.Visible = false;
      this.op8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // lbcomvlr8
      // 
      this.lbcomvlr8.BackColor = System.Drawing.Color.White;
      this.lbcomvlr8.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr8.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr8.Location = new System.Drawing.Point(148, 306);
      this.lbcomvlr8.Name = "lbcomvlr8";
      this.lbcomvlr8.ReadOnly = true;
      this.lbcomvlr8.Size = new System.Drawing.Size(106, 15);
      this.lbcomvlr8.TabIndex = 70;
      this.lbcomvlr8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr8.Visible = false;
      this.lbcomvlr8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // cx8
      // 
      this.cx8.BackColor = System.Drawing.Color.White;
      this.cx8.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx8.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx8.Location = new System.Drawing.Point(149, 392);
      this.cx8.Name = "cx8";
      this.cx8.ReadOnly = true;
      this.cx8.Size = new System.Drawing.Size(106, 15);
      this.cx8.TabIndex = 71;
      this.cx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx8.Visible = false;
      this.cx8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // LbNC8
      // 
      this.LbNC8.BackColor = System.Drawing.Color.White;
      this.LbNC8.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC8.ForeColor = System.Drawing.Color.Red;
      this.LbNC8.Location = new System.Drawing.Point(149, 240);
      this.LbNC8.Name = "LbNC8";
      this.LbNC8.ReadOnly = true;
      this.LbNC8.Size = new System.Drawing.Size(106, 28);
      this.LbNC8.TabIndex = 72;
      this.LbNC8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC8.Visible = false;
      this.LbNC8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // lbcmdt9
      // 
      this.lbcmdt9.AutoSize = true;
      this.lbcmdt9.BackColor = System.Drawing.Color.White;
      this.lbcmdt9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt9.Location = new System.Drawing.Point(286, 328);
      this.lbcmdt9.Name = "lbcmdt9";
      this.lbcmdt9.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt9.TabIndex = 2;
      this.lbcmdt9.Text = "30/01/2014";
      this.lbcmdt9.Visible = false;
      this.lbcmdt9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // lbchr9
      // 
      this.lbchr9.AutoSize = true;
      this.lbchr9.BackColor = System.Drawing.Color.White;
      this.lbchr9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr9.ForeColor = System.Drawing.Color.Black;
      this.lbchr9.Location = new System.Drawing.Point(305, 349);
      this.lbchr9.Name = "lbchr9";
      this.lbchr9.Size = new System.Drawing.Size(44, 16);
      this.lbchr9.TabIndex = 2;
      this.lbchr9.Text = "14:00";
      this.lbchr9.Visible = false;
      this.lbchr9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // op9
      // 
      this.op9.BackColor = System.Drawing.Color.White;
      this.op9.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op9.ForeColor = System.Drawing.Color.MediumBlue;
      this.op9.Location = new System.Drawing.Point(275, 372);
      this.op9.Name = "op9";
      this.op9.ReadOnly = true;
      this.op9.Size = new System.Drawing.Size(104, 15);
      this.op9.TabIndex = 70;
      this.op9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op9.Visible = false;
      this.op9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // lbcomvlr9
      // 
      this.lbcomvlr9.BackColor = System.Drawing.Color.White;
      this.lbcomvlr9.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr9.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr9.Location = new System.Drawing.Point(275, 306);
      this.lbcomvlr9.Name = "lbcomvlr9";
      this.lbcomvlr9.ReadOnly = true;
      this.lbcomvlr9.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr9.TabIndex = 70;
      this.lbcomvlr9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr9.Visible = false;
      this.lbcomvlr9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // cx9
      // 
      this.cx9.BackColor = System.Drawing.Color.White;
      this.cx9.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx9.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx9.Location = new System.Drawing.Point(276, 392);
      this.cx9.Name = "cx9";
      this.cx9.ReadOnly = true;
      this.cx9.Size = new System.Drawing.Size(104, 15);
      this.cx9.TabIndex = 71;
      this.cx9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx9.Visible = false;
      this.cx9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // LbNC9
      // 
      this.LbNC9.BackColor = System.Drawing.Color.White;
      this.LbNC9.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC9.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC9.ForeColor = System.Drawing.Color.Red;
      this.LbNC9.Location = new System.Drawing.Point(276, 240);
      this.LbNC9.Name = "LbNC9";
      this.LbNC9.ReadOnly = true;
      this.LbNC9.Size = new System.Drawing.Size(104, 28);
      this.LbNC9.TabIndex = 72;
      this.LbNC9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC9.Visible = false;
      this.LbNC9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // lbcmdt10
      // 
      this.lbcmdt10.AutoSize = true;
      this.lbcmdt10.BackColor = System.Drawing.Color.White;
      this.lbcmdt10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt10.Location = new System.Drawing.Point(416, 328);
      this.lbcmdt10.Name = "lbcmdt10";
      this.lbcmdt10.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt10.TabIndex = 2;
      this.lbcmdt10.Text = "30/01/2014";
      this.lbcmdt10.Visible = false;
      this.lbcmdt10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // lbchr10
      // 
      this.lbchr10.AutoSize = true;
      this.lbchr10.BackColor = System.Drawing.Color.White;
      this.lbchr10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr10.ForeColor = System.Drawing.Color.Black;
      this.lbchr10.Location = new System.Drawing.Point(435, 349);
      this.lbchr10.Name = "lbchr10";
      this.lbchr10.Size = new System.Drawing.Size(44, 16);
      this.lbchr10.TabIndex = 2;
      this.lbchr10.Text = "14:00";
      this.lbchr10.Visible = false;
      this.lbchr10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // op10
      // 
      this.op10.BackColor = System.Drawing.Color.White;
      this.op10.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op10.ForeColor = System.Drawing.Color.MediumBlue;
      this.op10.Location = new System.Drawing.Point(405, 372);
      this.op10.Name = "op10";
      this.op10.ReadOnly = true;
      this.op10.Size = new System.Drawing.Size(104, 15);
      this.op10.TabIndex = 70;
      this.op10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op10.Visible = false;
      this.op10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // lbcomvlr10
      // 
      this.lbcomvlr10.BackColor = System.Drawing.Color.White;
      this.lbcomvlr10.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr10.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr10.Location = new System.Drawing.Point(405, 306);
      this.lbcomvlr10.Name = "lbcomvlr10";
      this.lbcomvlr10.ReadOnly = true;
      this.lbcomvlr10.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr10.TabIndex = 70;
      this.lbcomvlr10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr10.Visible = false;
      this.lbcomvlr10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // cx10
      // 
      this.cx10.BackColor = System.Drawing.Color.White;
      this.cx10.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx10.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx10.Location = new System.Drawing.Point(406, 392);
      this.cx10.Name = "cx10";
      this.cx10.ReadOnly = true;
      this.cx10.Size = new System.Drawing.Size(104, 15);
      this.cx10.TabIndex = 71;
      this.cx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx10.Visible = false;
      this.cx10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // LbNC10
      // 
      this.LbNC10.BackColor = System.Drawing.Color.White;
      this.LbNC10.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC10.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC10.ForeColor = System.Drawing.Color.Red;
      this.LbNC10.Location = new System.Drawing.Point(406, 240);
      this.LbNC10.Name = "LbNC10";
      this.LbNC10.ReadOnly = true;
      this.LbNC10.Size = new System.Drawing.Size(104, 28);
      this.LbNC10.TabIndex = 72;
      this.LbNC10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC10.Visible = false;
      this.LbNC10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // lbcmdt11
      // 
      this.lbcmdt11.AutoSize = true;
      this.lbcmdt11.BackColor = System.Drawing.Color.White;
      this.lbcmdt11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt11.Location = new System.Drawing.Point(544, 328);
      this.lbcmdt11.Name = "lbcmdt11";
      this.lbcmdt11.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt11.TabIndex = 2;
      this.lbcmdt11.Text = "30/01/2014";
      this.lbcmdt11.Visible = false;
      this.lbcmdt11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // lbchr11
      // 
      this.lbchr11.AutoSize = true;
      this.lbchr11.BackColor = System.Drawing.Color.White;
      this.lbchr11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr11.ForeColor = System.Drawing.Color.Black;
      this.lbchr11.Location = new System.Drawing.Point(563, 349);
      this.lbchr11.Name = "lbchr11";
      this.lbchr11.Size = new System.Drawing.Size(44, 16);
      this.lbchr11.TabIndex = 2;
      this.lbchr11.Text = "14:00";
      this.lbchr11.Visible = false;
      this.lbchr11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // op11
      // 
      this.op11.BackColor = System.Drawing.Color.White;
      this.op11.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op11.ForeColor = System.Drawing.Color.MediumBlue;
      this.op11.Location = new System.Drawing.Point(533, 372);
      this.op11.Name = "op11";
      this.op11.ReadOnly = true;
      this.op11.Size = new System.Drawing.Size(104, 15);
      this.op11.TabIndex = 70;
      this.op11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op11.Visible = false;
      this.op11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // lbcomvlr11
      // 
      this.lbcomvlr11.BackColor = System.Drawing.Color.White;
      this.lbcomvlr11.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr11.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr11.Location = new System.Drawing.Point(533, 306);
      this.lbcomvlr11.Name = "lbcomvlr11";
      this.lbcomvlr11.ReadOnly = true;
      this.lbcomvlr11.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr11.TabIndex = 70;
      this.lbcomvlr11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr11.Visible = false;
      this.lbcomvlr11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // cx11
      // 
      this.cx11.BackColor = System.Drawing.Color.White;
      this.cx11.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx11.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx11.Location = new System.Drawing.Point(534, 392);
      this.cx11.Name = "cx11";
      this.cx11.ReadOnly = true;
      this.cx11.Size = new System.Drawing.Size(104, 15);
      this.cx11.TabIndex = 71;
      this.cx11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx11.Visible = false;
      this.cx11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // LbNC11
      // 
      this.LbNC11.BackColor = System.Drawing.Color.White;
      this.LbNC11.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC11.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC11.ForeColor = System.Drawing.Color.Red;
      this.LbNC11.Location = new System.Drawing.Point(534, 240);
      this.LbNC11.Name = "LbNC11";
      this.LbNC11.ReadOnly = true;
      this.LbNC11.Size = new System.Drawing.Size(104, 28);
      this.LbNC11.TabIndex = 72;
      this.LbNC11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC11.Visible = false;
      this.LbNC11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // lbcmdt12
      // 
      this.lbcmdt12.AutoSize = true;
      this.lbcmdt12.BackColor = System.Drawing.Color.White;
      this.lbcmdt12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt12.Location = new System.Drawing.Point(672, 328);
      this.lbcmdt12.Name = "lbcmdt12";
      this.lbcmdt12.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt12.TabIndex = 2;
      this.lbcmdt12.Text = "30/01/2014";
      this.lbcmdt12.Visible = false;
      this.lbcmdt12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // lbchr12
      // 
      this.lbchr12.AutoSize = true;
      this.lbchr12.BackColor = System.Drawing.Color.White;
      this.lbchr12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr12.ForeColor = System.Drawing.Color.Black;
      this.lbchr12.Location = new System.Drawing.Point(691, 349);
      this.lbchr12.Name = "lbchr12";
      this.lbchr12.Size = new System.Drawing.Size(44, 16);
      this.lbchr12.TabIndex = 2;
      this.lbchr12.Text = "14:00";
      this.lbchr12.Visible = false;
      this.lbchr12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // op12
      // 
      this.op12.BackColor = System.Drawing.Color.White;
      this.op12.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op12.ForeColor = System.Drawing.Color.MediumBlue;
      this.op12.Location = new System.Drawing.Point(660, 372);
      this.op12.Name = "op12";
      this.op12.ReadOnly = true;
      this.op12.Size = new System.Drawing.Size(105, 15);
      this.op12.TabIndex = 70;
      this.op12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op12.Visible = false;
      this.op12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // lbcomvlr12
      // 
      this.lbcomvlr12.BackColor = System.Drawing.Color.White;
      this.lbcomvlr12.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr12.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr12.Location = new System.Drawing.Point(660, 306);
      this.lbcomvlr12.Name = "lbcomvlr12";
      this.lbcomvlr12.ReadOnly = true;
      this.lbcomvlr12.Size = new System.Drawing.Size(105, 15);
      this.lbcomvlr12.TabIndex = 70;
      this.lbcomvlr12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr12.Visible = false;
      this.lbcomvlr12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // cx12
      // 
      this.cx12.BackColor = System.Drawing.Color.White;
      this.cx12.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx12.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx12.Location = new System.Drawing.Point(661, 392);
      this.cx12.Name = "cx12";
      this.cx12.ReadOnly = true;
      this.cx12.Size = new System.Drawing.Size(105, 15);
      this.cx12.TabIndex = 71;
      this.cx12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx12.Visible = false;
      this.cx12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // LbNC12
      // 
      this.LbNC12.BackColor = System.Drawing.Color.White;
      this.LbNC12.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC12.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC12.ForeColor = System.Drawing.Color.Red;
      this.LbNC12.Location = new System.Drawing.Point(661, 240);
      this.LbNC12.Name = "LbNC12";
      this.LbNC12.ReadOnly = true;
      this.LbNC12.Size = new System.Drawing.Size(105, 28);
      this.LbNC12.TabIndex = 72;
      this.LbNC12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC12.Visible = false;
      this.LbNC12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // lbcmdt13
      // 
      this.lbcmdt13.AutoSize = true;
      this.lbcmdt13.BackColor = System.Drawing.Color.White;
      this.lbcmdt13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt13.Location = new System.Drawing.Point(30, 513);
      this.lbcmdt13.Name = "lbcmdt13";
      this.lbcmdt13.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt13.TabIndex = 2;
      this.lbcmdt13.Text = "30/01/2014";
      this.lbcmdt13.Visible = false;
      this.lbcmdt13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // lbchr13
      // 
      this.lbchr13.AutoSize = true;
      this.lbchr13.BackColor = System.Drawing.Color.White;
      this.lbchr13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr13.ForeColor = System.Drawing.Color.Black;
      this.lbchr13.Location = new System.Drawing.Point(49, 534);
      this.lbchr13.Name = "lbchr13";
      this.lbchr13.Size = new System.Drawing.Size(44, 16);
      this.lbchr13.TabIndex = 2;
      this.lbchr13.Text = "14:00";
      this.lbchr13.Visible = false;
      this.lbchr13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // op13
      // 
      this.op13.BackColor = System.Drawing.Color.White;
      this.op13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op13.ForeColor = System.Drawing.Color.MediumBlue;
      this.op13.Location = new System.Drawing.Point(19, 556);
      this.op13.Name = "op13";
      this.op13.ReadOnly = true;
      this.op13.Size = new System.Drawing.Size(104, 15);
      this.op13.TabIndex = 70;
      this.op13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op13.Visible = false;
      this.op13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // lbcomvlr13
      // 
      this.lbcomvlr13.BackColor = System.Drawing.Color.White;
      this.lbcomvlr13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr13.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr13.Location = new System.Drawing.Point(19, 491);
      this.lbcomvlr13.Name = "lbcomvlr13";
      this.lbcomvlr13.ReadOnly = true;
      this.lbcomvlr13.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr13.TabIndex = 70;
      this.lbcomvlr13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr13.Visible = false;
      this.lbcomvlr13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // cx13
      // 
      this.cx13.BackColor = System.Drawing.Color.White;
      this.cx13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx13.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx13.Location = new System.Drawing.Point(21, 576);
      this.cx13.Name = "cx13";
      this.cx13.Size = new System.Drawing.Size(104, 15);
      this.cx13.TabIndex = 71;
      this.cx13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx13.Visible = false;
      this.cx13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // LbNC13
      // 
      this.LbNC13.BackColor = System.Drawing.Color.White;
      this.LbNC13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC13.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC13.ForeColor = System.Drawing.Color.Red;
      this.LbNC13.Location = new System.Drawing.Point(20, 424);
      this.LbNC13.Name = "LbNC13";
      this.LbNC13.ReadOnly = true;
      this.LbNC13.Size = new System.Drawing.Size(104, 28);
      this.LbNC13.TabIndex = 72;
      this.LbNC13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC13.Visible = false;
      this.LbNC13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // lbcmdt14
      // 
      this.lbcmdt14.AutoSize = true;
      this.lbcmdt14.BackColor = System.Drawing.Color.White;
      this.lbcmdt14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt14.Location = new System.Drawing.Point(159, 512);
      this.lbcmdt14.Name = "lbcmdt14";
      this.lbcmdt14.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt14.TabIndex = 2;
      this.lbcmdt14.Text = "30/01/2014";
      this.lbcmdt14.Visible = false;
      this.lbcmdt14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // lbchr14
      // 
      this.lbchr14.AutoSize = true;
      this.lbchr14.BackColor = System.Drawing.Color.White;
      this.lbchr14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr14.ForeColor = System.Drawing.Color.Black;
      this.lbchr14.Location = new System.Drawing.Point(178, 533);
      this.lbchr14.Name = "lbchr14";
      this.lbchr14.Size = new System.Drawing.Size(44, 16);
      this.lbchr14.TabIndex = 2;
      this.lbchr14.Text = "14:00";
      this.lbchr14.Visible = false;
      this.lbchr14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // op14
      // 
      this.op14.BackColor = System.Drawing.Color.White;
      this.op14.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op14.ForeColor = System.Drawing.Color.MediumBlue;
      this.op14.Location = new System.Drawing.Point(148, 555);
      this.op14.Name = "op14";
      this.op14.ReadOnly = true;
      this.op14.Size = new System.Drawing.Size(106, 15);
      this.op14.TabIndex = 70;
      this.op14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op14.Visible = false;
      this.op14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // lbcomvlr14
      // 
      this.lbcomvlr14.BackColor = System.Drawing.Color.White;
      this.lbcomvlr14.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr14.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr14.Location = new System.Drawing.Point(148, 490);
      this.lbcomvlr14.Name = "lbcomvlr14";
      this.lbcomvlr14.ReadOnly = true;
      this.lbcomvlr14.Size = new System.Drawing.Size(106, 15);
      this.lbcomvlr14.TabIndex = 70;
      this.lbcomvlr14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr14.Visible = false;
      this.lbcomvlr14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // cx14
      // 
      this.cx14.BackColor = System.Drawing.Color.White;
      this.cx14.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx14.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx14.Location = new System.Drawing.Point(149, 575);
      this.cx14.Name = "cx14";
      this.cx14.Size = new System.Drawing.Size(106, 15);
      this.cx14.TabIndex = 71;
      this.cx14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx14.Visible = false;
      this.cx14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // LbNC14
      // 
      this.LbNC14.BackColor = System.Drawing.Color.White;
      this.LbNC14.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC14.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC14.ForeColor = System.Drawing.Color.Red;
      this.LbNC14.Location = new System.Drawing.Point(149, 423);
      this.LbNC14.Name = "LbNC14";
      this.LbNC14.ReadOnly = true;
      this.LbNC14.Size = new System.Drawing.Size(106, 28);
      this.LbNC14.TabIndex = 72;
      this.LbNC14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC14.Visible = false;
      this.LbNC14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // lbcmdt15
      // 
      this.lbcmdt15.AutoSize = true;
      this.lbcmdt15.BackColor = System.Drawing.Color.White;
      this.lbcmdt15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt15.Location = new System.Drawing.Point(286, 512);
      this.lbcmdt15.Name = "lbcmdt15";
      this.lbcmdt15.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt15.TabIndex = 2;
      this.lbcmdt15.Text = "30/01/2014";
      this.lbcmdt15.Visible = false;
      this.lbcmdt15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // lbchr15
      // 
      this.lbchr15.AutoSize = true;
      this.lbchr15.BackColor = System.Drawing.Color.White;
      this.lbchr15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr15.ForeColor = System.Drawing.Color.Black;
      this.lbchr15.Location = new System.Drawing.Point(305, 533);
      this.lbchr15.Name = "lbchr15";
      this.lbchr15.Size = new System.Drawing.Size(44, 16);
      this.lbchr15.TabIndex = 2;
      this.lbchr15.Text = "14:00";
      this.lbchr15.Visible = false;
      this.lbchr15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // op15
      // 
      this.op15.BackColor = System.Drawing.Color.White;
      this.op15.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op15.ForeColor = System.Drawing.Color.MediumBlue;
      this.op15.Location = new System.Drawing.Point(275, 555);
      this.op15.Name = "op15";
      this.op15.ReadOnly = true;
      this.op15.Size = new System.Drawing.Size(104, 15);
      this.op15.TabIndex = 70;
      this.op15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op15.Visible = false;
      this.op15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // lbcomvlr15
      // 
      this.lbcomvlr15.BackColor = System.Drawing.Color.White;
      this.lbcomvlr15.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr15.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr15.Location = new System.Drawing.Point(275, 490);
      this.lbcomvlr15.Name = "lbcomvlr15";
      this.lbcomvlr15.ReadOnly = true;
      this.lbcomvlr15.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr15.TabIndex = 70;
      this.lbcomvlr15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr15.Visible = false;
      this.lbcomvlr15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // cx15
      // 
      this.cx15.BackColor = System.Drawing.Color.White;
      this.cx15.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx15.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx15.Location = new System.Drawing.Point(276, 575);
      this.cx15.Name = "cx15";
      this.cx15.Size = new System.Drawing.Size(104, 15);
      this.cx15.TabIndex = 71;
      this.cx15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx15.Visible = false;
      this.cx15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // LbNC15
      // 
      this.LbNC15.BackColor = System.Drawing.Color.White;
      this.LbNC15.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC15.ForeColor = System.Drawing.Color.Red;
      this.LbNC15.Location = new System.Drawing.Point(276, 423);
      this.LbNC15.Name = "LbNC15";
      this.LbNC15.ReadOnly = true;
      this.LbNC15.Size = new System.Drawing.Size(104, 28);
      this.LbNC15.TabIndex = 72;
      this.LbNC15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC15.Visible = false;
      this.LbNC15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // lbcmdt16
      // 
      this.lbcmdt16.AutoSize = true;
      this.lbcmdt16.BackColor = System.Drawing.Color.White;
      this.lbcmdt16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt16.Location = new System.Drawing.Point(416, 512);
      this.lbcmdt16.Name = "lbcmdt16";
      this.lbcmdt16.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt16.TabIndex = 2;
      this.lbcmdt16.Text = "30/01/2014";
      this.lbcmdt16.Visible = false;
      this.lbcmdt16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // lbchr16
      // 
      this.lbchr16.AutoSize = true;
      this.lbchr16.BackColor = System.Drawing.Color.White;
      this.lbchr16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr16.ForeColor = System.Drawing.Color.Black;
      this.lbchr16.Location = new System.Drawing.Point(435, 533);
      this.lbchr16.Name = "lbchr16";
      this.lbchr16.Size = new System.Drawing.Size(44, 16);
      this.lbchr16.TabIndex = 2;
      this.lbchr16.Text = "14:00";
      this.lbchr16.Visible = false;
      this.lbchr16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // op16
      // 
      this.op16.BackColor = System.Drawing.Color.White;
      this.op16.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op16.ForeColor = System.Drawing.Color.MediumBlue;
      this.op16.Location = new System.Drawing.Point(405, 555);
      this.op16.Name = "op16";
      this.op16.ReadOnly = true;
      this.op16.Size = new System.Drawing.Size(104, 15);
      this.op16.TabIndex = 70;
      this.op16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op16.Visible = false;
      this.op16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // lbcomvlr16
      // 
      this.lbcomvlr16.BackColor = System.Drawing.Color.White;
      this.lbcomvlr16.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr16.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr16.Location = new System.Drawing.Point(405, 490);
      this.lbcomvlr16.Name = "lbcomvlr16";
      this.lbcomvlr16.ReadOnly = true;
      this.lbcomvlr16.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr16.TabIndex = 70;
      this.lbcomvlr16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr16.Visible = false;
      this.lbcomvlr16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // cx16
      // 
      this.cx16.BackColor = System.Drawing.Color.White;
      this.cx16.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx16.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx16.Location = new System.Drawing.Point(406, 575);
      this.cx16.Name = "cx16";
      this.cx16.Size = new System.Drawing.Size(104, 15);
      this.cx16.TabIndex = 71;
      this.cx16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx16.Visible = false;
      this.cx16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // LbNC16
      // 
      this.LbNC16.BackColor = System.Drawing.Color.White;
      this.LbNC16.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC16.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC16.ForeColor = System.Drawing.Color.Red;
      this.LbNC16.Location = new System.Drawing.Point(406, 423);
      this.LbNC16.Name = "LbNC16";
      this.LbNC16.ReadOnly = true;
      this.LbNC16.Size = new System.Drawing.Size(104, 28);
      this.LbNC16.TabIndex = 72;
      this.LbNC16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC16.Visible = false;
      this.LbNC16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // lbcmdt17
      // 
      this.lbcmdt17.AutoSize = true;
      this.lbcmdt17.BackColor = System.Drawing.Color.White;
      this.lbcmdt17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt17.Location = new System.Drawing.Point(544, 512);
      this.lbcmdt17.Name = "lbcmdt17";
      this.lbcmdt17.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt17.TabIndex = 2;
      this.lbcmdt17.Text = "30/01/2014";
      this.lbcmdt17.Visible = false;
      this.lbcmdt17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // lbchr17
      // 
      this.lbchr17.AutoSize = true;
      this.lbchr17.BackColor = System.Drawing.Color.White;
      this.lbchr17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr17.ForeColor = System.Drawing.Color.Black;
      this.lbchr17.Location = new System.Drawing.Point(563, 533);
      this.lbchr17.Name = "lbchr17";
      this.lbchr17.Size = new System.Drawing.Size(44, 16);
      this.lbchr17.TabIndex = 2;
      this.lbchr17.Text = "14:00";
      this.lbchr17.Visible = false;
      this.lbchr17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // op17
      // 
      this.op17.BackColor = System.Drawing.Color.White;
      this.op17.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op17.ForeColor = System.Drawing.Color.MediumBlue;
      this.op17.Location = new System.Drawing.Point(533, 555);
      this.op17.Name = "op17";
      this.op17.ReadOnly = true;
      this.op17.Size = new System.Drawing.Size(104, 15);
      this.op17.TabIndex = 70;
      this.op17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op17.Visible = false;
      this.op17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // lbcomvlr17
      // 
      this.lbcomvlr17.BackColor = System.Drawing.Color.White;
      this.lbcomvlr17.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr17.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr17.Location = new System.Drawing.Point(533, 490);
      this.lbcomvlr17.Name = "lbcomvlr17";
      this.lbcomvlr17.ReadOnly = true;
      this.lbcomvlr17.Size = new System.Drawing.Size(104, 15);
      this.lbcomvlr17.TabIndex = 70;
      this.lbcomvlr17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr17.Visible = false;
      this.lbcomvlr17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // cx17
      // 
      this.cx17.BackColor = System.Drawing.Color.White;
      this.cx17.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx17.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx17.Location = new System.Drawing.Point(534, 575);
      this.cx17.Name = "cx17";
      this.cx17.Size = new System.Drawing.Size(104, 15);
      this.cx17.TabIndex = 71;
      this.cx17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx17.Visible = false;
      this.cx17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // LbNC17
      // 
      this.LbNC17.BackColor = System.Drawing.Color.White;
      this.LbNC17.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC17.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC17.ForeColor = System.Drawing.Color.Red;
      this.LbNC17.Location = new System.Drawing.Point(534, 423);
      this.LbNC17.Name = "LbNC17";
      this.LbNC17.ReadOnly = true;
      this.LbNC17.Size = new System.Drawing.Size(104, 28);
      this.LbNC17.TabIndex = 72;
      this.LbNC17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC17.Visible = false;
      this.LbNC17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // lbcmdt18
      // 
      this.lbcmdt18.AutoSize = true;
      this.lbcmdt18.BackColor = System.Drawing.Color.White;
      this.lbcmdt18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcmdt18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcmdt18.Location = new System.Drawing.Point(672, 512);
      this.lbcmdt18.Name = "lbcmdt18";
      this.lbcmdt18.Size = new System.Drawing.Size(82, 16);
      this.lbcmdt18.TabIndex = 2;
      this.lbcmdt18.Text = "30/01/2014";
      this.lbcmdt18.Visible = false;
      this.lbcmdt18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // lbchr18
      // 
      this.lbchr18.AutoSize = true;
      this.lbchr18.BackColor = System.Drawing.Color.White;
      this.lbchr18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbchr18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbchr18.ForeColor = System.Drawing.Color.Black;
      this.lbchr18.Location = new System.Drawing.Point(691, 533);
      this.lbchr18.Name = "lbchr18";
      this.lbchr18.Size = new System.Drawing.Size(44, 16);
      this.lbchr18.TabIndex = 2;
      this.lbchr18.Text = "14:00";
      this.lbchr18.Visible = false;
      this.lbchr18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // op18
      // 
      this.op18.BackColor = System.Drawing.Color.White;
      this.op18.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.op18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.op18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.op18.ForeColor = System.Drawing.Color.MediumBlue;
      this.op18.Location = new System.Drawing.Point(660, 555);
      this.op18.Name = "op18";
      this.op18.ReadOnly = true;
      this.op18.Size = new System.Drawing.Size(105, 15);
      this.op18.TabIndex = 70;
      this.op18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.op18.Visible = false;
      this.op18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // lbcomvlr18
      // 
      this.lbcomvlr18.BackColor = System.Drawing.Color.White;
      this.lbcomvlr18.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lbcomvlr18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.lbcomvlr18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbcomvlr18.ForeColor = System.Drawing.Color.Red;
      this.lbcomvlr18.Location = new System.Drawing.Point(660, 490);
      this.lbcomvlr18.Name = "lbcomvlr18";
      this.lbcomvlr18.ReadOnly = true;
      this.lbcomvlr18.Size = new System.Drawing.Size(105, 15);
      this.lbcomvlr18.TabIndex = 70;
      this.lbcomvlr18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.lbcomvlr18.Visible = false;
      this.lbcomvlr18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // cx18
      // 
      this.cx18.BackColor = System.Drawing.Color.White;
      this.cx18.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.cx18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cx18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cx18.ForeColor = System.Drawing.Color.MediumBlue;
      this.cx18.Location = new System.Drawing.Point(659, 575);
      this.cx18.Name = "cx18";
      this.cx18.Size = new System.Drawing.Size(105, 15);
      this.cx18.TabIndex = 71;
      this.cx18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.cx18.Visible = false;
      this.cx18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // LbNC18
      // 
      this.LbNC18.BackColor = System.Drawing.Color.White;
      this.LbNC18.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.LbNC18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.LbNC18.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.LbNC18.ForeColor = System.Drawing.Color.Red;
      this.LbNC18.Location = new System.Drawing.Point(661, 423);
      this.LbNC18.Name = "LbNC18";
      this.LbNC18.ReadOnly = true;
      this.LbNC18.Size = new System.Drawing.Size(105, 28);
      this.LbNC18.TabIndex = 72;
      this.LbNC18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.LbNC18.Visible = false;
      this.LbNC18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // cm6
      // 
      this.cm6.BackColor = System.Drawing.Color.Silver;
      this.cm6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.cm6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm6.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm6.Location = new System.Drawing.Point(652, 49);
      this.cm6.Name = "cm6";
      this.cm6.Size = new System.Drawing.Size(120, 182);
      this.cm6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm6.TabIndex = 9;
      this.cm6.TabStop = false;
      this.cm6.Visible = false;
      this.cm6.Click += new System.EventHandler(this.cm6_Click);
      // 
      // cm5
      // 
      this.cm5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm5.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm5.Location = new System.Drawing.Point(524, 49);
      this.cm5.Name = "cm5";
      this.cm5.Size = new System.Drawing.Size(120, 182);
      this.cm5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm5.TabIndex = 8;
      this.cm5.TabStop = false;
      this.cm5.Visible = false;
      this.cm5.Click += new System.EventHandler(this.cm5_Click);
      // 
      // cm4
      // 
      this.cm4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm4.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm4.Location = new System.Drawing.Point(396, 49);
      this.cm4.Name = "cm4";
      this.cm4.Size = new System.Drawing.Size(120, 182);
      this.cm4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm4.TabIndex = 7;
      this.cm4.TabStop = false;
      this.cm4.Visible = false;
      this.cm4.Click += new System.EventHandler(this.cm4_Click);
      // 
      // cm1
      // 
      this.cm1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.cm1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm1.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm1.Location = new System.Drawing.Point(11, 49);
      this.cm1.Name = "cm1";
      this.cm1.Size = new System.Drawing.Size(120, 182);
      this.cm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm1.TabIndex = 4;
      this.cm1.TabStop = false;
      this.cm1.Visible = false;
      this.cm1.Click += new System.EventHandler(this.cm1_Click);
      // 
      // cm2
      // 
      this.cm2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm2.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm2.Location = new System.Drawing.Point(139, 49);
      this.cm2.Name = "cm2";
      this.cm2.Size = new System.Drawing.Size(120, 182);
      this.cm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm2.TabIndex = 5;
      this.cm2.TabStop = false;
      this.cm2.Visible = false;
      this.cm2.Click += new System.EventHandler(this.cm2_Click);
      // 
      // cm3
      // 
      this.cm3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm3.Image = global::MelleVio.Properties.Resources.Comandas8;
      this.cm3.Location = new System.Drawing.Point(267, 49);
      this.cm3.Name = "cm3";
      this.cm3.Size = new System.Drawing.Size(120, 182);
      this.cm3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm3.TabIndex = 6;
      this.cm3.TabStop = false;
      this.cm3.Visible = false;
      this.cm3.Click += new System.EventHandler(this.cm3_Click);
      // 
      // cm7
      // 
      this.cm7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm7.Image = ((System.Drawing.Image)(resources.GetObject("cm7.Image")));
      this.cm7.Location = new System.Drawing.Point(11, 232);
      this.cm7.Name = "cm7";
      this.cm7.Size = new System.Drawing.Size(120, 182);
      this.cm7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm7.TabIndex = 34;
      this.cm7.TabStop = false;
      this.cm7.Visible = false;
      this.cm7.Click += new System.EventHandler(this.cm7_Click);
      // 
      // cm12
      // 
      this.cm12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm12.Image = ((System.Drawing.Image)(resources.GetObject("cm12.Image")));
      this.cm12.Location = new System.Drawing.Point(652, 232);
      this.cm12.Name = "cm12";
      this.cm12.Size = new System.Drawing.Size(120, 182);
      this.cm12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm12.TabIndex = 39;
      this.cm12.TabStop = false;
      this.cm12.Visible = false;
      this.cm12.Click += new System.EventHandler(this.cm12_Click);
      // 
      // cm11
      // 
      this.cm11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm11.Image = ((System.Drawing.Image)(resources.GetObject("cm11.Image")));
      this.cm11.Location = new System.Drawing.Point(524, 232);
      this.cm11.Name = "cm11";
      this.cm11.Size = new System.Drawing.Size(120, 182);
      this.cm11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm11.TabIndex = 38;
      this.cm11.TabStop = false;
      this.cm11.Visible = false;
      this.cm11.Click += new System.EventHandler(this.cm11_Click);
      // 
      // cm10
      // 
      this.cm10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm10.Image = ((System.Drawing.Image)(resources.GetObject("cm10.Image")));
      this.cm10.Location = new System.Drawing.Point(396, 232);
      this.cm10.Name = "cm10";
      this.cm10.Size = new System.Drawing.Size(120, 182);
      this.cm10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm10.TabIndex = 37;
      this.cm10.TabStop = false;
      this.cm10.Visible = false;
      this.cm10.Click += new System.EventHandler(this.cm10_Click);
      // 
      // cm9
      // 
      this.cm9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm9.Image = ((System.Drawing.Image)(resources.GetObject("cm9.Image")));
      this.cm9.Location = new System.Drawing.Point(267, 232);
      this.cm9.Name = "cm9";
      this.cm9.Size = new System.Drawing.Size(120, 182);
      this.cm9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm9.TabIndex = 36;
      this.cm9.TabStop = false;
      this.cm9.Visible = false;
      this.cm9.Click += new System.EventHandler(this.cm9_Click);
      // 
      // cm8
      // 
      this.cm8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm8.Image = ((System.Drawing.Image)(resources.GetObject("cm8.Image")));
      this.cm8.Location = new System.Drawing.Point(139, 232);
      this.cm8.Name = "cm8";
      this.cm8.Size = new System.Drawing.Size(120, 182);
      this.cm8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm8.TabIndex = 35;
      this.cm8.TabStop = false;
      this.cm8.Visible = false;
      this.cm8.Click += new System.EventHandler(this.cm8_Click);
      // 
      // cm18
      // 
      this.cm18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm18.Image = ((System.Drawing.Image)(resources.GetObject("cm18.Image")));
      this.cm18.Location = new System.Drawing.Point(652, 415);
      this.cm18.Name = "cm18";
      this.cm18.Size = new System.Drawing.Size(120, 182);
      this.cm18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm18.TabIndex = 69;
      this.cm18.TabStop = false;
      this.cm18.Visible = false;
      this.cm18.Click += new System.EventHandler(this.cm18_Click);
      // 
      // cm17
      // 
      this.cm17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm17.Image = ((System.Drawing.Image)(resources.GetObject("cm17.Image")));
      this.cm17.Location = new System.Drawing.Point(524, 415);
      this.cm17.Name = "cm17";
      this.cm17.Size = new System.Drawing.Size(120, 182);
      this.cm17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm17.TabIndex = 68;
      this.cm17.TabStop = false;
      this.cm17.Visible = false;
      this.cm17.Click += new System.EventHandler(this.cm17_Click);
      // 
      // cm16
      // 
      this.cm16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm16.Image = ((System.Drawing.Image)(resources.GetObject("cm16.Image")));
      this.cm16.Location = new System.Drawing.Point(396, 415);
      this.cm16.Name = "cm16";
      this.cm16.Size = new System.Drawing.Size(120, 182);
      this.cm16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm16.TabIndex = 67;
      this.cm16.TabStop = false;
      this.cm16.Visible = false;
      this.cm16.Click += new System.EventHandler(this.cm16_Click);
      // 
      // cm15
      // 
      this.cm15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm15.Image = ((System.Drawing.Image)(resources.GetObject("cm15.Image")));
      this.cm15.Location = new System.Drawing.Point(267, 415);
      this.cm15.Name = "cm15";
      this.cm15.Size = new System.Drawing.Size(120, 182);
      this.cm15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm15.TabIndex = 66;
      this.cm15.TabStop = false;
      this.cm15.Visible = false;
      this.cm15.Click += new System.EventHandler(this.cm15_Click);
      // 
      // cm14
      // 
      this.cm14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm14.Image = ((System.Drawing.Image)(resources.GetObject("cm14.Image")));
      this.cm14.Location = new System.Drawing.Point(139, 415);
      this.cm14.Name = "cm14";
      this.cm14.Size = new System.Drawing.Size(120, 182);
      this.cm14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm14.TabIndex = 65;
      this.cm14.TabStop = false;
      this.cm14.Visible = false;
      this.cm14.Click += new System.EventHandler(this.cm14_Click);
      // 
      // cm13
      // 
      this.cm13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.cm13.Image = ((System.Drawing.Image)(resources.GetObject("cm13.Image")));
      this.cm13.Location = new System.Drawing.Point(11, 415);
      this.cm13.Name = "cm13";
      this.cm13.Size = new System.Drawing.Size(120, 182);
      this.cm13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.cm13.TabIndex = 64;
      this.cm13.TabStop = false;
      this.cm13.Visible = false;
      this.cm13.Click += new System.EventHandler(this.cm13_Click);
      // 
      // ImgDelivery1
      // 
      this.ImgDelivery1.AutoSize = true;
      this.ImgDelivery1.BackColor = System.Drawing.Color.White;
      this.ImgDelivery1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery1.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery1.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery1.Location = new System.Drawing.Point(21, 90);
      this.ImgDelivery1.Name = "ImgDelivery1";
      this.ImgDelivery1.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery1.TabIndex = 80;
      this.ImgDelivery1.Text = "Delivery";
      this.ImgDelivery1.Visible = false;
      // 
      // ImgDelivery2
      // 
      this.ImgDelivery2.AutoSize = true;
      this.ImgDelivery2.BackColor = System.Drawing.Color.White;
      this.ImgDelivery2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery2.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery2.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery2.Location = new System.Drawing.Point(149, 90);
      this.ImgDelivery2.Name = "ImgDelivery2";
      this.ImgDelivery2.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery2.TabIndex = 81;
      this.ImgDelivery2.Text = "Delivery";
      this.ImgDelivery2.Visible = false;
      // 
      // ImgDelivery3
      // 
      this.ImgDelivery3.AutoSize = true;
      this.ImgDelivery3.BackColor = System.Drawing.Color.White;
      this.ImgDelivery3.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery3.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery3.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery3.Location = new System.Drawing.Point(277, 90);
      this.ImgDelivery3.Name = "ImgDelivery3";
      this.ImgDelivery3.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery3.TabIndex = 81;
      this.ImgDelivery3.Text = "Delivery";
      this.ImgDelivery3.Visible = false;
      // 
      // ImgDelivery4
      // 
      this.ImgDelivery4.AutoSize = true;
      this.ImgDelivery4.BackColor = System.Drawing.Color.White;
      this.ImgDelivery4.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery4.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery4.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery4.Location = new System.Drawing.Point(406, 90);
      this.ImgDelivery4.Name = "ImgDelivery4";
      this.ImgDelivery4.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery4.TabIndex = 81;
      this.ImgDelivery4.Text = "Delivery";
      this.ImgDelivery4.Visible = false;
      // 
      // ImgDelivery5
      // 
      this.ImgDelivery5.AutoSize = true;
      this.ImgDelivery5.BackColor = System.Drawing.Color.White;
      this.ImgDelivery5.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery5.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery5.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery5.Location = new System.Drawing.Point(534, 90);
      this.ImgDelivery5.Name = "ImgDelivery5";
      this.ImgDelivery5.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery5.TabIndex = 81;
      this.ImgDelivery5.Text = "Delivery";
      this.ImgDelivery5.Visible = false;
      // 
      // ImgDelivery6
      // 
      this.ImgDelivery6.AutoSize = true;
      this.ImgDelivery6.BackColor = System.Drawing.Color.White;
      this.ImgDelivery6.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery6.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery6.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery6.Location = new System.Drawing.Point(662, 91);
      this.ImgDelivery6.Name = "ImgDelivery6";
      this.ImgDelivery6.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery6.TabIndex = 81;
      this.ImgDelivery6.Text = "Delivery";
      this.ImgDelivery6.Visible = false;
      // 
      // ImgDelivery7
      // 
      this.ImgDelivery7.AutoSize = true;
      this.ImgDelivery7.BackColor = System.Drawing.Color.White;
      this.ImgDelivery7.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery7.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery7.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery7.Location = new System.Drawing.Point(21, 272);
      this.ImgDelivery7.Name = "ImgDelivery7";
      this.ImgDelivery7.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery7.TabIndex = 81;
      this.ImgDelivery7.Text = "Delivery";
      this.ImgDelivery7.Visible = false;
      // 
      // ImgDelivery8
      // 
      this.ImgDelivery8.AutoSize = true;
      this.ImgDelivery8.BackColor = System.Drawing.Color.White;
      this.ImgDelivery8.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery8.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery8.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery8.Location = new System.Drawing.Point(149, 272);
      this.ImgDelivery8.Name = "ImgDelivery8";
      this.ImgDelivery8.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery8.TabIndex = 81;
      this.ImgDelivery8.Text = "Delivery";
      this.ImgDelivery8.Visible = false;
      // 
      // ImgDelivery9
      // 
      this.ImgDelivery9.AutoSize = true;
      this.ImgDelivery9.BackColor = System.Drawing.Color.White;
      this.ImgDelivery9.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery9.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery9.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery9.Location = new System.Drawing.Point(277, 272);
      this.ImgDelivery9.Name = "ImgDelivery9";
      this.ImgDelivery9.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery9.TabIndex = 81;
      this.ImgDelivery9.Text = "Delivery";
      this.ImgDelivery9.Visible = false;
      // 
      // ImgDelivery10
      // 
      this.ImgDelivery10.AutoSize = true;
      this.ImgDelivery10.BackColor = System.Drawing.Color.White;
      this.ImgDelivery10.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery10.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery10.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery10.Location = new System.Drawing.Point(406, 272);
      this.ImgDelivery10.Name = "ImgDelivery10";
      this.ImgDelivery10.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery10.TabIndex = 81;
      this.ImgDelivery10.Text = "Delivery";
      this.ImgDelivery10.Visible = false;
      // 
      // ImgDelivery11
      // 
      this.ImgDelivery11.AutoSize = true;
      this.ImgDelivery11.BackColor = System.Drawing.Color.White;
      this.ImgDelivery11.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery11.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery11.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery11.Location = new System.Drawing.Point(534, 272);
      this.ImgDelivery11.Name = "ImgDelivery11";
      this.ImgDelivery11.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery11.TabIndex = 81;
      this.ImgDelivery11.Text = "Delivery";
      this.ImgDelivery11.Visible = false;
      // 
      // ImgDelivery12
      // 
      this.ImgDelivery12.AutoSize = true;
      this.ImgDelivery12.BackColor = System.Drawing.Color.White;
      this.ImgDelivery12.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery12.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery12.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery12.Location = new System.Drawing.Point(662, 273);
      this.ImgDelivery12.Name = "ImgDelivery12";
      this.ImgDelivery12.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery12.TabIndex = 81;
      this.ImgDelivery12.Text = "Delivery";
      this.ImgDelivery12.Visible = false;
      // 
      // ImgDelivery13
      // 
      this.ImgDelivery13.AutoSize = true;
      this.ImgDelivery13.BackColor = System.Drawing.Color.White;
      this.ImgDelivery13.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery13.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery13.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery13.Location = new System.Drawing.Point(21, 456);
      this.ImgDelivery13.Name = "ImgDelivery13";
      this.ImgDelivery13.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery13.TabIndex = 81;
      this.ImgDelivery13.Text = "Delivery";
      this.ImgDelivery13.Visible = false;
      // 
      // ImgDelivery14
      // 
      this.ImgDelivery14.AutoSize = true;
      this.ImgDelivery14.BackColor = System.Drawing.Color.White;
      this.ImgDelivery14.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery14.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery14.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery14.Location = new System.Drawing.Point(149, 456);
      this.ImgDelivery14.Name = "ImgDelivery14";
      this.ImgDelivery14.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery14.TabIndex = 81;
      this.ImgDelivery14.Text = "Delivery";
      this.ImgDelivery14.Visible = false;
      // 
      // ImgDelivery15
      // 
      this.ImgDelivery15.AutoSize = true;
      this.ImgDelivery15.BackColor = System.Drawing.Color.White;
      this.ImgDelivery15.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery15.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery15.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery15.Location = new System.Drawing.Point(277, 456);
      this.ImgDelivery15.Name = "ImgDelivery15";
      this.ImgDelivery15.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery15.TabIndex = 81;
      this.ImgDelivery15.Text = "Delivery";
      this.ImgDelivery15.Visible = false;
      // 
      // ImgDelivery16
      // 
      this.ImgDelivery16.AutoSize = true;
      this.ImgDelivery16.BackColor = System.Drawing.Color.White;
      this.ImgDelivery16.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery16.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery16.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery16.Location = new System.Drawing.Point(406, 456);
      this.ImgDelivery16.Name = "ImgDelivery16";
      this.ImgDelivery16.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery16.TabIndex = 81;
      this.ImgDelivery16.Text = "Delivery";
      this.ImgDelivery16.Visible = false;
      // 
      // ImgDelivery17
      // 
      this.ImgDelivery17.AutoSize = true;
      this.ImgDelivery17.BackColor = System.Drawing.Color.White;
      this.ImgDelivery17.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery17.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery17.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery17.Location = new System.Drawing.Point(534, 456);
      this.ImgDelivery17.Name = "ImgDelivery17";
      this.ImgDelivery17.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery17.TabIndex = 81;
      this.ImgDelivery17.Text = "Delivery";
      this.ImgDelivery17.Visible = false;
      // 
      // ImgDelivery18
      // 
      this.ImgDelivery18.AutoSize = true;
      this.ImgDelivery18.BackColor = System.Drawing.Color.White;
      this.ImgDelivery18.Cursor = System.Windows.Forms.Cursors.Hand;
      this.ImgDelivery18.Font = new System.Drawing.Font("Britannic Bold", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ImgDelivery18.ForeColor = System.Drawing.Color.Maroon;
      this.ImgDelivery18.Location = new System.Drawing.Point(662, 456);
      this.ImgDelivery18.Name = "ImgDelivery18";
      this.ImgDelivery18.Size = new System.Drawing.Size(98, 27);
      this.ImgDelivery18.TabIndex = 81;
      this.ImgDelivery18.Text = "Delivery";
      this.ImgDelivery18.Visible = false;
      // 
      // ComandasAbertasP
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Silver;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.ClientSize = new System.Drawing.Size(800, 602);
      this.Controls.Add(this.ImgDelivery12);
      this.Controls.Add(this.ImgDelivery11);
      this.Controls.Add(this.ImgDelivery10);
      this.Controls.Add(this.ImgDelivery9);
      this.Controls.Add(this.ImgDelivery8);
      this.Controls.Add(this.ImgDelivery18);
      this.Controls.Add(this.ImgDelivery17);
      this.Controls.Add(this.ImgDelivery16);
      this.Controls.Add(this.ImgDelivery15);
      this.Controls.Add(this.ImgDelivery14);
      this.Controls.Add(this.ImgDelivery13);
      this.Controls.Add(this.ImgDelivery7);
      this.Controls.Add(this.ImgDelivery6);
      this.Controls.Add(this.ImgDelivery5);
      this.Controls.Add(this.ImgDelivery4);
      this.Controls.Add(this.ImgDelivery3);
      this.Controls.Add(this.ImgDelivery2);
      this.Controls.Add(this.ImgDelivery1);
      this.Controls.Add(this.LbNC6);
      this.Controls.Add(this.LbNC5);
      this.Controls.Add(this.LbNC4);
      this.Controls.Add(this.LbNC3);
      this.Controls.Add(this.LbNC2);
      this.Controls.Add(this.cx6);
      this.Controls.Add(this.cx5);
      this.Controls.Add(this.cx4);
      this.Controls.Add(this.cx3);
      this.Controls.Add(this.cx2);
      this.Controls.Add(this.lbcomvlr6);
      this.Controls.Add(this.op6);
      this.Controls.Add(this.lbcomvlr5);
      this.Controls.Add(this.op5);
      this.Controls.Add(this.lbcomvlr4);
      this.Controls.Add(this.op4);
      this.Controls.Add(this.lbcomvlr3);
      this.Controls.Add(this.op3);
      this.Controls.Add(this.lbcomvlr2);
      this.Controls.Add(this.op2);
      this.Controls.Add(this.lbchr6);
      this.Controls.Add(this.lbchr5);
      this.Controls.Add(this.lbchr4);
      this.Controls.Add(this.lbchr3);
      this.Controls.Add(this.lbchr2);
      this.Controls.Add(this.lbcmdt6);
      this.Controls.Add(this.lbcmdt5);
      this.Controls.Add(this.lbcmdt4);
      this.Controls.Add(this.lbcmdt3);
      this.Controls.Add(this.lbcmdt2);
      this.Controls.Add(this.LbNC12);
      this.Controls.Add(this.cx12);
      this.Controls.Add(this.LbNC11);
      this.Controls.Add(this.cx11);
      this.Controls.Add(this.LbNC10);
      this.Controls.Add(this.cx10);
      this.Controls.Add(this.LbNC9);
      this.Controls.Add(this.cx9);
      this.Controls.Add(this.lbcomvlr12);
      this.Controls.Add(this.LbNC8);
      this.Controls.Add(this.lbcomvlr11);
      this.Controls.Add(this.cx8);
      this.Controls.Add(this.lbcomvlr10);
      this.Controls.Add(this.LbNC18);
      this.Controls.Add(this.LbNC17);
      this.Controls.Add(this.LbNC16);
      this.Controls.Add(this.LbNC15);
      this.Controls.Add(this.cx18);
      this.Controls.Add(this.LbNC14);
      this.Controls.Add(this.cx17);
      this.Controls.Add(this.LbNC13);
      this.Controls.Add(this.cx16);
      this.Controls.Add(this.LbNC7);
      this.Controls.Add(this.cx15);
      this.Controls.Add(this.lbcomvlr9);
      this.Controls.Add(this.cx14);
      this.Controls.Add(this.op12);
      this.Controls.Add(this.cx13);
      this.Controls.Add(this.lbcomvlr18);
      this.Controls.Add(this.cx7);
      this.Controls.Add(this.lbcomvlr17);
      this.Controls.Add(this.op11);
      this.Controls.Add(this.lbcomvlr16);
      this.Controls.Add(this.lbcomvlr8);
      this.Controls.Add(this.lbcomvlr15);
      this.Controls.Add(this.op10);
      this.Controls.Add(this.lbcomvlr14);
      this.Controls.Add(this.op18);
      this.Controls.Add(this.LbNC1);
      this.Controls.Add(this.op17);
      this.Controls.Add(this.lbcomvlr13);
      this.Controls.Add(this.op16);
      this.Controls.Add(this.op9);
      this.Controls.Add(this.op15);
      this.Controls.Add(this.lbcomvlr7);
      this.Controls.Add(this.op14);
      this.Controls.Add(this.op8);
      this.Controls.Add(this.op13);
      this.Controls.Add(this.Cx1);
      this.Controls.Add(this.op7);
      this.Controls.Add(this.lbcomvlr1);
      this.Controls.Add(this.Op1);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.lbchr12);
      this.Controls.Add(this.lbchr11);
      this.Controls.Add(this.lbchr10);
      this.Controls.Add(this.lbchr9);
      this.Controls.Add(this.lbcmdt12);
      this.Controls.Add(this.lbchr18);
      this.Controls.Add(this.cm6);
      this.Controls.Add(this.lbchr17);
      this.Controls.Add(this.lbcmdt11);
      this.Controls.Add(this.lbchr16);
      this.Controls.Add(this.lbchr8);
      this.Controls.Add(this.lbchr15);
      this.Controls.Add(this.lbcmdt10);
      this.Controls.Add(this.lbchr14);
      this.Controls.Add(this.lbcmdt18);
      this.Controls.Add(this.cm5);
      this.Controls.Add(this.lbcmdt17);
      this.Controls.Add(this.lbchr13);
      this.Controls.Add(this.lbcmdt16);
      this.Controls.Add(this.lbcmdt9);
      this.Controls.Add(this.lbcmdt15);
      this.Controls.Add(this.lbchr7);
      this.Controls.Add(this.lbcmdt14);
      this.Controls.Add(this.lbcmdt8);
      this.Controls.Add(this.lbcmdt13);
      this.Controls.Add(this.cm4);
      this.Controls.Add(this.lbcmdt7);
      this.Controls.Add(this.lbchr1);
      this.Controls.Add(this.lbcmdt1);
      this.Controls.Add(this.cm1);
      this.Controls.Add(this.cm2);
      this.Controls.Add(this.cm3);
      this.Controls.Add(this.cm7);
      this.Controls.Add(this.cm12);
      this.Controls.Add(this.cm11);
      this.Controls.Add(this.cm10);
      this.Controls.Add(this.cm9);
      this.Controls.Add(this.cm8);
      this.Controls.Add(this.cm18);
      this.Controls.Add(this.cm17);
      this.Controls.Add(this.cm16);
      this.Controls.Add(this.cm15);
      this.Controls.Add(this.cm14);
      this.Controls.Add(this.cm13);
      this.Cursor = System.Windows.Forms.Cursors.Hand;
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ComandasAbertas";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ComandasAbertas";
      this.TopMost = true;
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cm6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm18)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cm13)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
