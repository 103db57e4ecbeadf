namespace BelviFen
{
    partial class EntradaDeSuprimento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntradaDeSuprimento));
            this.Val = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msgaux = new System.Windows.Forms.TextBox();
            this.keyButtonD9 = new BelviFen.Controls.KeyButton();
            this.keyButtonD8 = new BelviFen.Controls.KeyButton();
            this.keyButton4 = new BelviFen.Controls.KeyButton();
            this.keyButtonD6 = new BelviFen.Controls.KeyButton();
            this.keyButtonD5 = new BelviFen.Controls.KeyButton();
            this.keyButton3 = new BelviFen.Controls.KeyButton();
            this.keyButtonD3 = new BelviFen.Controls.KeyButton();
            this.keyButtonD7 = new BelviFen.Controls.KeyButton();
            this.keyButtonD2 = new BelviFen.Controls.KeyButton();
            this.keyButtonD4 = new BelviFen.Controls.KeyButton();
            this.keyButton1 = new BelviFen.Controls.KeyButton();
            this.keyButton2 = new BelviFen.Controls.KeyButton();
            this.keyButtonPonto = new BelviFen.Controls.KeyButton();
            this.keyButtonD1 = new BelviFen.Controls.KeyButton();
            this.keyButton00 = new BelviFen.Controls.KeyButton();
            this.keyButtonD0 = new BelviFen.Controls.KeyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Val
            // 
            this.Val.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Val.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Val.ForeColor = System.Drawing.Color.Black;
            this.Val.Location = new System.Drawing.Point(20, 40);
            this.Val.Name = "Val";
            this.Val.ReadOnly = true;
            this.Val.Size = new System.Drawing.Size(290, 38);
            this.Val.TabIndex = 0;
            this.Val.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Val_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(15, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 25);
            this.label1.TabIndex = 42;
            this.label1.Text = "Valor do Suprimento inicial";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(14, 375);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.TabIndex = 44;
            this.label2.Text = "Justificativa";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.msgaux);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.keyButtonD9);
            this.panel1.Controls.Add(this.keyButtonD8);
            this.panel1.Controls.Add(this.keyButton4);
            this.panel1.Controls.Add(this.keyButtonD6);
            this.panel1.Controls.Add(this.keyButtonD5);
            this.panel1.Controls.Add(this.keyButton3);
            this.panel1.Controls.Add(this.keyButtonD3);
            this.panel1.Controls.Add(this.keyButtonD7);
            this.panel1.Controls.Add(this.keyButtonD2);
            this.panel1.Controls.Add(this.keyButtonD4);
            this.panel1.Controls.Add(this.keyButton1);
            this.panel1.Controls.Add(this.keyButton2);
            this.panel1.Controls.Add(this.keyButtonPonto);
            this.panel1.Controls.Add(this.keyButtonD1);
            this.panel1.Controls.Add(this.keyButton00);
            this.panel1.Controls.Add(this.keyButtonD0);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.Val);
            this.panel1.Location = new System.Drawing.Point(5, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 469);
            this.panel1.TabIndex = 45;
            // 
            // msgaux
            // 
            this.msgaux.Location = new System.Drawing.Point(16, 398);
            this.msgaux.Multiline = true;
            this.msgaux.Name = "msgaux";
            this.msgaux.Size = new System.Drawing.Size(293, 54);
            this.msgaux.TabIndex = 45;
            // 
            // keyButtonD9
            // 
            this.keyButtonD9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD9.FlatAppearance.BorderSize = 0;
            this.keyButtonD9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD9.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD9.ForeColor = System.Drawing.Color.White;
            this.keyButtonD9.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD9.Image")));
            this.keyButtonD9.IsPressed = false;
            this.keyButtonD9.KeyCode = 57;
            this.keyButtonD9.Location = new System.Drawing.Point(147, 85);
            this.keyButtonD9.Name = "keyButtonD9";
            this.keyButtonD9.NormalText = null;
            this.keyButtonD9.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD9.ShiftText = null;
            this.keyButtonD9.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD9.TabIndex = 9;
            this.keyButtonD9.Text = "9";
            this.keyButtonD9.UnNumLockKeyCode = 0;
            this.keyButtonD9.UnNumLockText = null;
            this.keyButtonD9.UseMnemonic = false;
            this.keyButtonD9.UseVisualStyleBackColor = false;
            this.keyButtonD9.Click += new System.EventHandler(this.keyButtonD9_Click);
            // 
            // keyButtonD8
            // 
            this.keyButtonD8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD8.FlatAppearance.BorderSize = 0;
            this.keyButtonD8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD8.ForeColor = System.Drawing.Color.White;
            this.keyButtonD8.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD8.Image")));
            this.keyButtonD8.IsPressed = false;
            this.keyButtonD8.KeyCode = 56;
            this.keyButtonD8.Location = new System.Drawing.Point(93, 85);
            this.keyButtonD8.Name = "keyButtonD8";
            this.keyButtonD8.NormalText = null;
            this.keyButtonD8.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD8.ShiftText = null;
            this.keyButtonD8.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD8.TabIndex = 8;
            this.keyButtonD8.Text = "8";
            this.keyButtonD8.UnNumLockKeyCode = 0;
            this.keyButtonD8.UnNumLockText = null;
            this.keyButtonD8.UseMnemonic = false;
            this.keyButtonD8.UseVisualStyleBackColor = false;
            this.keyButtonD8.Click += new System.EventHandler(this.keyButtonD8_Click);
            // 
            // keyButton4
            // 
            this.keyButton4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton4.BackgroundImage = global::MelleVio.Properties.Resources.BotaoAzulBack1;
            this.keyButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton4.FlatAppearance.BorderSize = 0;
            this.keyButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton4.ForeColor = System.Drawing.Color.White;
            this.keyButton4.IsPressed = false;
            this.keyButton4.KeyCode = 54;
            this.keyButton4.Location = new System.Drawing.Point(204, 85);
            this.keyButton4.Name = "keyButton4";
            this.keyButton4.NormalText = null;
            this.keyButton4.Padding = new System.Windows.Forms.Padding(2);
            this.keyButton4.ShiftText = null;
            this.keyButton4.Size = new System.Drawing.Size(80, 50);
            this.keyButton4.TabIndex = 6;
            this.keyButton4.UnNumLockKeyCode = 0;
            this.keyButton4.UnNumLockText = null;
            this.keyButton4.UseMnemonic = false;
            this.keyButton4.UseVisualStyleBackColor = false;
            this.keyButton4.Click += new System.EventHandler(this.keyButton1_Click);
            // 
            // keyButtonD6
            // 
            this.keyButtonD6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD6.FlatAppearance.BorderSize = 0;
            this.keyButtonD6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD6.ForeColor = System.Drawing.Color.White;
            this.keyButtonD6.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD6.Image")));
            this.keyButtonD6.IsPressed = false;
            this.keyButtonD6.KeyCode = 54;
            this.keyButtonD6.Location = new System.Drawing.Point(147, 140);
            this.keyButtonD6.Name = "keyButtonD6";
            this.keyButtonD6.NormalText = null;
            this.keyButtonD6.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD6.ShiftText = null;
            this.keyButtonD6.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD6.TabIndex = 6;
            this.keyButtonD6.Text = "6";
            this.keyButtonD6.UnNumLockKeyCode = 0;
            this.keyButtonD6.UnNumLockText = null;
            this.keyButtonD6.UseMnemonic = false;
            this.keyButtonD6.UseVisualStyleBackColor = false;
            this.keyButtonD6.Click += new System.EventHandler(this.keyButtonD6_Click);
            // 
            // keyButtonD5
            // 
            this.keyButtonD5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD5.FlatAppearance.BorderSize = 0;
            this.keyButtonD5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD5.ForeColor = System.Drawing.Color.White;
            this.keyButtonD5.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD5.Image")));
            this.keyButtonD5.IsPressed = false;
            this.keyButtonD5.KeyCode = 53;
            this.keyButtonD5.Location = new System.Drawing.Point(93, 140);
            this.keyButtonD5.Name = "keyButtonD5";
            this.keyButtonD5.NormalText = null;
            this.keyButtonD5.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD5.ShiftText = null;
            this.keyButtonD5.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD5.TabIndex = 5;
            this.keyButtonD5.Text = "5";
            this.keyButtonD5.UnNumLockKeyCode = 0;
            this.keyButtonD5.UnNumLockText = null;
            this.keyButtonD5.UseMnemonic = false;
            this.keyButtonD5.UseVisualStyleBackColor = false;
            this.keyButtonD5.Click += new System.EventHandler(this.keyButtonD5_Click);
            // 
            // keyButton3
            // 
            this.keyButton3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoRetanguloAmareloLimpa1;
            this.keyButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton3.FlatAppearance.BorderSize = 0;
            this.keyButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton3.ForeColor = System.Drawing.Color.White;
            this.keyButton3.IsPressed = false;
            this.keyButton3.KeyCode = 51;
            this.keyButton3.Location = new System.Drawing.Point(204, 140);
            this.keyButton3.Name = "keyButton3";
            this.keyButton3.NormalText = null;
            this.keyButton3.Padding = new System.Windows.Forms.Padding(2);
            this.keyButton3.ShiftText = null;
            this.keyButton3.Size = new System.Drawing.Size(80, 50);
            this.keyButton3.TabIndex = 3;
            this.keyButton3.UnNumLockKeyCode = 0;
            this.keyButton3.UnNumLockText = null;
            this.keyButton3.UseMnemonic = false;
            this.keyButton3.UseVisualStyleBackColor = false;
            this.keyButton3.Click += new System.EventHandler(this.keyButton3_Click);
            // 
            // keyButtonD3
            // 
            this.keyButtonD3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD3.FlatAppearance.BorderSize = 0;
            this.keyButtonD3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD3.ForeColor = System.Drawing.Color.White;
            this.keyButtonD3.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD3.Image")));
            this.keyButtonD3.IsPressed = false;
            this.keyButtonD3.KeyCode = 51;
            this.keyButtonD3.Location = new System.Drawing.Point(147, 195);
            this.keyButtonD3.Name = "keyButtonD3";
            this.keyButtonD3.NormalText = null;
            this.keyButtonD3.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD3.ShiftText = null;
            this.keyButtonD3.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD3.TabIndex = 3;
            this.keyButtonD3.Text = "3";
            this.keyButtonD3.UnNumLockKeyCode = 0;
            this.keyButtonD3.UnNumLockText = null;
            this.keyButtonD3.UseMnemonic = false;
            this.keyButtonD3.UseVisualStyleBackColor = false;
            this.keyButtonD3.Click += new System.EventHandler(this.keyButtonD3_Click);
            // 
            // keyButtonD7
            // 
            this.keyButtonD7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD7.FlatAppearance.BorderSize = 0;
            this.keyButtonD7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD7.ForeColor = System.Drawing.Color.White;
            this.keyButtonD7.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD7.Image")));
            this.keyButtonD7.IsPressed = false;
            this.keyButtonD7.KeyCode = 55;
            this.keyButtonD7.Location = new System.Drawing.Point(39, 85);
            this.keyButtonD7.Name = "keyButtonD7";
            this.keyButtonD7.NormalText = null;
            this.keyButtonD7.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD7.ShiftText = null;
            this.keyButtonD7.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD7.TabIndex = 7;
            this.keyButtonD7.Text = "7";
            this.keyButtonD7.UnNumLockKeyCode = 0;
            this.keyButtonD7.UnNumLockText = null;
            this.keyButtonD7.UseMnemonic = false;
            this.keyButtonD7.UseVisualStyleBackColor = false;
            this.keyButtonD7.Click += new System.EventHandler(this.keyButtonD7_Click);
            // 
            // keyButtonD2
            // 
            this.keyButtonD2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD2.FlatAppearance.BorderSize = 0;
            this.keyButtonD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD2.ForeColor = System.Drawing.Color.White;
            this.keyButtonD2.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD2.Image")));
            this.keyButtonD2.IsPressed = false;
            this.keyButtonD2.KeyCode = 50;
            this.keyButtonD2.Location = new System.Drawing.Point(93, 195);
            this.keyButtonD2.Name = "keyButtonD2";
            this.keyButtonD2.NormalText = null;
            this.keyButtonD2.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD2.ShiftText = null;
            this.keyButtonD2.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD2.TabIndex = 2;
            this.keyButtonD2.Text = "2";
            this.keyButtonD2.UnNumLockKeyCode = 0;
            this.keyButtonD2.UnNumLockText = null;
            this.keyButtonD2.UseMnemonic = false;
            this.keyButtonD2.UseVisualStyleBackColor = false;
            this.keyButtonD2.Click += new System.EventHandler(this.keyButtonD2_Click);
            // 
            // keyButtonD4
            // 
            this.keyButtonD4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD4.FlatAppearance.BorderSize = 0;
            this.keyButtonD4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD4.ForeColor = System.Drawing.Color.White;
            this.keyButtonD4.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD4.Image")));
            this.keyButtonD4.IsPressed = false;
            this.keyButtonD4.KeyCode = 52;
            this.keyButtonD4.Location = new System.Drawing.Point(39, 140);
            this.keyButtonD4.Name = "keyButtonD4";
            this.keyButtonD4.NormalText = null;
            this.keyButtonD4.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD4.ShiftText = null;
            this.keyButtonD4.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD4.TabIndex = 4;
            this.keyButtonD4.Text = "4";
            this.keyButtonD4.UnNumLockKeyCode = 0;
            this.keyButtonD4.UnNumLockText = null;
            this.keyButtonD4.UseMnemonic = false;
            this.keyButtonD4.UseVisualStyleBackColor = false;
            this.keyButtonD4.Click += new System.EventHandler(this.keyButtonD4_Click);
            // 
            // keyButton1
            // 
            this.keyButton1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton1.BackgroundImage = global::MelleVio.Properties.Resources.supSair;
            this.keyButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton1.FlatAppearance.BorderSize = 0;
            this.keyButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton1.ForeColor = System.Drawing.Color.White;
            this.keyButton1.IsPressed = false;
            this.keyButton1.KeyCode = 190;
            this.keyButton1.Location = new System.Drawing.Point(98, 308);
            this.keyButton1.Name = "keyButton1";
            this.keyButton1.NormalText = null;
            this.keyButton1.Padding = new System.Windows.Forms.Padding(2);
            this.keyButton1.ShiftText = null;
            this.keyButton1.Size = new System.Drawing.Size(136, 50);
            this.keyButton1.TabIndex = 13;
            this.keyButton1.UnNumLockKeyCode = 0;
            this.keyButton1.UnNumLockText = null;
            this.keyButton1.UseMnemonic = false;
            this.keyButton1.UseVisualStyleBackColor = false;
            this.keyButton1.Click += new System.EventHandler(this.bt_enter_Click);
            // 
            // keyButton2
            // 
            this.keyButton2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton2.BackgroundImage = global::MelleVio.Properties.Resources.botaoEnter5;
            this.keyButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.keyButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton2.FlatAppearance.BorderSize = 0;
            this.keyButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton2.ForeColor = System.Drawing.Color.White;
            this.keyButton2.IsPressed = false;
            this.keyButton2.KeyCode = 190;
            this.keyButton2.Location = new System.Drawing.Point(204, 193);
            this.keyButton2.Name = "keyButton2";
            this.keyButton2.NormalText = null;
            this.keyButton2.Padding = new System.Windows.Forms.Padding(2);
            this.keyButton2.ShiftText = null;
            this.keyButton2.Size = new System.Drawing.Size(80, 108);
            this.keyButton2.TabIndex = 12;
            this.keyButton2.Text = ",";
            this.keyButton2.UnNumLockKeyCode = 0;
            this.keyButton2.UnNumLockText = null;
            this.keyButton2.UseMnemonic = false;
            this.keyButton2.UseVisualStyleBackColor = false;
            this.keyButton2.Click += new System.EventHandler(this.bt_enter_Click_1);
            // 
            // keyButtonPonto
            // 
            this.keyButtonPonto.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonPonto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonPonto.FlatAppearance.BorderSize = 0;
            this.keyButtonPonto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonPonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonPonto.ForeColor = System.Drawing.Color.White;
            this.keyButtonPonto.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonPonto.Image")));
            this.keyButtonPonto.IsPressed = false;
            this.keyButtonPonto.KeyCode = 190;
            this.keyButtonPonto.Location = new System.Drawing.Point(147, 250);
            this.keyButtonPonto.Name = "keyButtonPonto";
            this.keyButtonPonto.NormalText = null;
            this.keyButtonPonto.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonPonto.ShiftText = null;
            this.keyButtonPonto.Size = new System.Drawing.Size(51, 51);
            this.keyButtonPonto.TabIndex = 12;
            this.keyButtonPonto.Text = ",";
            this.keyButtonPonto.UnNumLockKeyCode = 0;
            this.keyButtonPonto.UnNumLockText = null;
            this.keyButtonPonto.UseMnemonic = false;
            this.keyButtonPonto.UseVisualStyleBackColor = false;
            this.keyButtonPonto.Click += new System.EventHandler(this.keyButtonPonto_Click);
            // 
            // keyButtonD1
            // 
            this.keyButtonD1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD1.FlatAppearance.BorderSize = 0;
            this.keyButtonD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD1.ForeColor = System.Drawing.Color.White;
            this.keyButtonD1.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD1.Image")));
            this.keyButtonD1.IsPressed = false;
            this.keyButtonD1.KeyCode = 49;
            this.keyButtonD1.Location = new System.Drawing.Point(39, 195);
            this.keyButtonD1.Name = "keyButtonD1";
            this.keyButtonD1.NormalText = null;
            this.keyButtonD1.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD1.ShiftText = null;
            this.keyButtonD1.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD1.TabIndex = 1;
            this.keyButtonD1.Text = "1";
            this.keyButtonD1.UnNumLockKeyCode = 0;
            this.keyButtonD1.UnNumLockText = null;
            this.keyButtonD1.UseMnemonic = false;
            this.keyButtonD1.UseVisualStyleBackColor = false;
            this.keyButtonD1.Click += new System.EventHandler(this.keyButtonD1_Click);
            // 
            // keyButton00
            // 
            this.keyButton00.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton00.FlatAppearance.BorderSize = 0;
            this.keyButton00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton00.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton00.ForeColor = System.Drawing.Color.White;
            this.keyButton00.Image = ((System.Drawing.Image)(resources.GetObject("keyButton00.Image")));
            this.keyButton00.IsPressed = false;
            this.keyButton00.KeyCode = 48;
            this.keyButton00.Location = new System.Drawing.Point(93, 250);
            this.keyButton00.Name = "keyButton00";
            this.keyButton00.NormalText = null;
            this.keyButton00.Padding = new System.Windows.Forms.Padding(2);
            this.keyButton00.ShiftText = null;
            this.keyButton00.Size = new System.Drawing.Size(51, 51);
            this.keyButton00.TabIndex = 11;
            this.keyButton00.Text = "00";
            this.keyButton00.UnNumLockKeyCode = 0;
            this.keyButton00.UnNumLockText = null;
            this.keyButton00.UseMnemonic = false;
            this.keyButton00.UseVisualStyleBackColor = false;
            this.keyButton00.Click += new System.EventHandler(this.keyButton00_Click);
            // 
            // keyButtonD0
            // 
            this.keyButtonD0.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD0.FlatAppearance.BorderSize = 0;
            this.keyButtonD0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD0.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD0.ForeColor = System.Drawing.Color.Transparent;
            this.keyButtonD0.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD0.Image")));
            this.keyButtonD0.IsPressed = false;
            this.keyButtonD0.KeyCode = 48;
            this.keyButtonD0.Location = new System.Drawing.Point(39, 250);
            this.keyButtonD0.Name = "keyButtonD0";
            this.keyButtonD0.NormalText = null;
            this.keyButtonD0.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD0.ShiftText = null;
            this.keyButtonD0.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD0.TabIndex = 10;
            this.keyButtonD0.Text = "0";
            this.keyButtonD0.UnNumLockKeyCode = 0;
            this.keyButtonD0.UnNumLockText = null;
            this.keyButtonD0.UseMnemonic = false;
            this.keyButtonD0.UseVisualStyleBackColor = false;
            this.keyButtonD0.Click += new System.EventHandler(this.keyButtonD0_Click);
            // 
            // EntradaDeSuprimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(337, 478);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EntradaDeSuprimento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RecuperaCxAberto";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Maroon;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TextBox Val;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox msgaux;
        private BelviFen.Controls.KeyButton keyButtonD9;
        private BelviFen.Controls.KeyButton keyButtonD8;
        private BelviFen.Controls.KeyButton keyButton4;
        private BelviFen.Controls.KeyButton keyButtonD6;
        private BelviFen.Controls.KeyButton keyButtonD5;
        private BelviFen.Controls.KeyButton keyButton3;
        private BelviFen.Controls.KeyButton keyButtonD3;
        public BelviFen.Controls.KeyButton keyButtonD7;
        private BelviFen.Controls.KeyButton keyButtonD2;
        public BelviFen.Controls.KeyButton keyButtonD4;
        private BelviFen.Controls.KeyButton keyButton1;
        private BelviFen.Controls.KeyButton keyButton2;
        private BelviFen.Controls.KeyButton keyButtonPonto;
        public BelviFen.Controls.KeyButton keyButtonD1;
        private BelviFen.Controls.KeyButton keyButton00;
        public BelviFen.Controls.KeyButton keyButtonD0;
    }
}
