namespace BelviFen
{
    partial class CPFCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CPFCliente));
            this.lbcpf = new System.Windows.Forms.MaskedTextBox();
            this.sair = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cliente = new System.Windows.Forms.TextBox();
            this.end = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.keyButton1 = new BelviFen.Controls.KeyButton();
            this.keyButton2 = new BelviFen.Controls.KeyButton();
            this.keyButtonD0 = new BelviFen.Controls.KeyButton();
            this.keyButtonD9 = new BelviFen.Controls.KeyButton();
            this.keyButtonD8 = new BelviFen.Controls.KeyButton();
            this.keyButtonD7 = new BelviFen.Controls.KeyButton();
            this.keyButtonD6 = new BelviFen.Controls.KeyButton();
            this.keyButtonD1 = new BelviFen.Controls.KeyButton();
            this.keyButtonD5 = new BelviFen.Controls.KeyButton();
            this.keyButtonD3 = new BelviFen.Controls.KeyButton();
            this.keyButtonD4 = new BelviFen.Controls.KeyButton();
            this.keyButtonD2 = new BelviFen.Controls.KeyButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbcpf
            // 
            this.lbcpf.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lbcpf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbcpf.Font = new System.Drawing.Font("Engravers MT", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcpf.ForeColor = System.Drawing.Color.White;
            this.lbcpf.Location = new System.Drawing.Point(29, 208);
            this.lbcpf.Margin = new System.Windows.Forms.Padding(4);
            this.lbcpf.Name = "lbcpf";
            this.lbcpf.RejectInputOnFirstFailure = true;
            this.lbcpf.Size = new System.Drawing.Size(349, 40);
            this.lbcpf.TabIndex = 0;
            this.lbcpf.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.lbcpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbcpf_KeyDown);
            this.lbcpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbcpf_KeyPress);
            // 
            // sair
            // 
            this.sair.BackColor = System.Drawing.Color.RoyalBlue;
            this.sair.BackgroundImage = global::MelleVio.Properties.Resources.SairRedondo;
            this.sair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sair.FlatAppearance.BorderSize = 0;
            this.sair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sair.Location = new System.Drawing.Point(672, 5);
            this.sair.Margin = new System.Windows.Forms.Padding(4);
            this.sair.Name = "sair";
            this.sair.Size = new System.Drawing.Size(49, 41);
            this.sair.TabIndex = 2;
            this.sair.UseVisualStyleBackColor = false;
            this.sair.Click += new System.EventHandler(this.sair_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MelleVio.Properties.Resources.cpf;
            this.pictureBox1.Location = new System.Drawing.Point(1, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(721, 382);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // cliente
            // 
            this.cliente.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cliente.ForeColor = System.Drawing.Color.White;
            this.cliente.Location = new System.Drawing.Point(29, 276);
            this.cliente.Margin = new System.Windows.Forms.Padding(4);
            this.cliente.Name = "cliente";
            this.cliente.Size = new System.Drawing.Size(349, 34);
            this.cliente.TabIndex = 1;
            this.cliente.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cliente_MouseClick);
            this.cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cliente_KeyDown);
            // 
            // end
            // 
            this.end.BackColor = System.Drawing.SystemColors.HotTrack;
            this.end.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.end.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.end.ForeColor = System.Drawing.Color.White;
            this.end.Location = new System.Drawing.Point(29, 335);
            this.end.Margin = new System.Windows.Forms.Padding(4);
            this.end.Name = "end";
            this.end.Size = new System.Drawing.Size(349, 34);
            this.end.TabIndex = 2;
            this.end.MouseClick += new System.Windows.Forms.MouseEventHandler(this.end_MouseClick);
            this.end.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cliente_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(31, 252);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 24);
            this.label1.TabIndex = 15;
            this.label1.Text = "Nome";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.RoyalBlue;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(31, 314);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 24);
            this.label2.TabIndex = 15;
            this.label2.Text = "Endereço   ";
            // 
            // keyButton1
            // 
            this.keyButton1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton1.FlatAppearance.BorderSize = 0;
            this.keyButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton1.ForeColor = System.Drawing.Color.Transparent;
            this.keyButton1.Image = global::MelleVio.Properties.Resources.back;
            this.keyButton1.IsPressed = false;
            this.keyButton1.KeyCode = 48;
            this.keyButton1.Location = new System.Drawing.Point(585, 235);
            this.keyButton1.Margin = new System.Windows.Forms.Padding(4);
            this.keyButton1.Name = "keyButton1";
            this.keyButton1.NormalText = null;
            this.keyButton1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButton1.ShiftText = null;
            this.keyButton1.Size = new System.Drawing.Size(69, 62);
            this.keyButton1.TabIndex = 14;
            this.keyButton1.UnNumLockKeyCode = 0;
            this.keyButton1.UnNumLockText = null;
            this.keyButton1.UseMnemonic = false;
            this.keyButton1.UseVisualStyleBackColor = false;
            this.keyButton1.Click += new System.EventHandler(this.label3_Click);
            // 
            // keyButton2
            // 
            this.keyButton2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButton2.BackgroundImage = global::MelleVio.Properties.Resources.botaopretoquadrado4;
            this.keyButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.keyButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButton2.FlatAppearance.BorderSize = 0;
            this.keyButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButton2.ForeColor = System.Drawing.Color.Transparent;
            this.keyButton2.IsPressed = false;
            this.keyButton2.KeyCode = 48;
            this.keyButton2.Location = new System.Drawing.Point(433, 304);
            this.keyButton2.Margin = new System.Windows.Forms.Padding(4);
            this.keyButton2.Name = "keyButton2";
            this.keyButton2.NormalText = null;
            this.keyButton2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButton2.ShiftText = null;
            this.keyButton2.Size = new System.Drawing.Size(221, 62);
            this.keyButton2.TabIndex = 3;
            this.keyButton2.Text = "ENTER";
            this.keyButton2.UnNumLockKeyCode = 0;
            this.keyButton2.UnNumLockText = null;
            this.keyButton2.UseMnemonic = false;
            this.keyButton2.UseVisualStyleBackColor = false;
            this.keyButton2.Click += new System.EventHandler(this.keyButton2_Click);
            // 
            // keyButtonD0
            // 
            this.keyButtonD0.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD0.FlatAppearance.BorderSize = 0;
            this.keyButtonD0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD0.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD0.ForeColor = System.Drawing.Color.Transparent;
            this.keyButtonD0.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD0.Image")));
            this.keyButtonD0.IsPressed = false;
            this.keyButtonD0.KeyCode = 48;
            this.keyButtonD0.Location = new System.Drawing.Point(508, 235);
            this.keyButtonD0.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD0.Name = "keyButtonD0";
            this.keyButtonD0.NormalText = null;
            this.keyButtonD0.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD0.ShiftText = null;
            this.keyButtonD0.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD0.TabIndex = 4;
            this.keyButtonD0.Text = "0";
            this.keyButtonD0.UnNumLockKeyCode = 0;
            this.keyButtonD0.UnNumLockText = null;
            this.keyButtonD0.UseMnemonic = false;
            this.keyButtonD0.UseVisualStyleBackColor = false;
            this.keyButtonD0.Click += new System.EventHandler(this.keyButtonD0_Click);
            // 
            // keyButtonD9
            // 
            this.keyButtonD9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD9.FlatAppearance.BorderSize = 0;
            this.keyButtonD9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD9.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD9.ForeColor = System.Drawing.Color.White;
            this.keyButtonD9.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD9.Image")));
            this.keyButtonD9.IsPressed = false;
            this.keyButtonD9.KeyCode = 57;
            this.keyButtonD9.Location = new System.Drawing.Point(584, 30);
            this.keyButtonD9.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD9.Name = "keyButtonD9";
            this.keyButtonD9.NormalText = null;
            this.keyButtonD9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD9.ShiftText = null;
            this.keyButtonD9.Size = new System.Drawing.Size(69, 63);
            this.keyButtonD9.TabIndex = 13;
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
            this.keyButtonD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD8.ForeColor = System.Drawing.Color.White;
            this.keyButtonD8.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD8.Image")));
            this.keyButtonD8.IsPressed = false;
            this.keyButtonD8.KeyCode = 56;
            this.keyButtonD8.Location = new System.Drawing.Point(508, 30);
            this.keyButtonD8.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD8.Name = "keyButtonD8";
            this.keyButtonD8.NormalText = null;
            this.keyButtonD8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD8.ShiftText = null;
            this.keyButtonD8.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD8.TabIndex = 12;
            this.keyButtonD8.Text = "8";
            this.keyButtonD8.UnNumLockKeyCode = 0;
            this.keyButtonD8.UnNumLockText = null;
            this.keyButtonD8.UseMnemonic = false;
            this.keyButtonD8.UseVisualStyleBackColor = false;
            this.keyButtonD8.Click += new System.EventHandler(this.keyButtonD8_Click);
            // 
            // keyButtonD7
            // 
            this.keyButtonD7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD7.FlatAppearance.BorderSize = 0;
            this.keyButtonD7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD7.ForeColor = System.Drawing.Color.White;
            this.keyButtonD7.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD7.Image")));
            this.keyButtonD7.IsPressed = false;
            this.keyButtonD7.KeyCode = 55;
            this.keyButtonD7.Location = new System.Drawing.Point(433, 30);
            this.keyButtonD7.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD7.Name = "keyButtonD7";
            this.keyButtonD7.NormalText = null;
            this.keyButtonD7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD7.ShiftText = null;
            this.keyButtonD7.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD7.TabIndex = 11;
            this.keyButtonD7.Text = "7";
            this.keyButtonD7.UnNumLockKeyCode = 0;
            this.keyButtonD7.UnNumLockText = null;
            this.keyButtonD7.UseMnemonic = false;
            this.keyButtonD7.UseVisualStyleBackColor = false;
            this.keyButtonD7.Click += new System.EventHandler(this.keyButtonD7_Click);
            // 
            // keyButtonD6
            // 
            this.keyButtonD6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD6.FlatAppearance.BorderSize = 0;
            this.keyButtonD6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD6.ForeColor = System.Drawing.Color.White;
            this.keyButtonD6.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD6.Image")));
            this.keyButtonD6.IsPressed = false;
            this.keyButtonD6.KeyCode = 54;
            this.keyButtonD6.Location = new System.Drawing.Point(584, 98);
            this.keyButtonD6.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD6.Name = "keyButtonD6";
            this.keyButtonD6.NormalText = null;
            this.keyButtonD6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD6.ShiftText = null;
            this.keyButtonD6.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD6.TabIndex = 10;
            this.keyButtonD6.Text = "6";
            this.keyButtonD6.UnNumLockKeyCode = 0;
            this.keyButtonD6.UnNumLockText = null;
            this.keyButtonD6.UseMnemonic = false;
            this.keyButtonD6.UseVisualStyleBackColor = false;
            this.keyButtonD6.Click += new System.EventHandler(this.keyButtonD6_Click);
            // 
            // keyButtonD1
            // 
            this.keyButtonD1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD1.FlatAppearance.BorderSize = 0;
            this.keyButtonD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD1.ForeColor = System.Drawing.Color.White;
            this.keyButtonD1.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD1.Image")));
            this.keyButtonD1.IsPressed = false;
            this.keyButtonD1.KeyCode = 49;
            this.keyButtonD1.Location = new System.Drawing.Point(433, 166);
            this.keyButtonD1.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD1.Name = "keyButtonD1";
            this.keyButtonD1.NormalText = null;
            this.keyButtonD1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD1.ShiftText = null;
            this.keyButtonD1.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD1.TabIndex = 5;
            this.keyButtonD1.Text = "1";
            this.keyButtonD1.UnNumLockKeyCode = 0;
            this.keyButtonD1.UnNumLockText = null;
            this.keyButtonD1.UseMnemonic = false;
            this.keyButtonD1.UseVisualStyleBackColor = false;
            this.keyButtonD1.Click += new System.EventHandler(this.keyButtonD1_Click);
            // 
            // keyButtonD5
            // 
            this.keyButtonD5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD5.FlatAppearance.BorderSize = 0;
            this.keyButtonD5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD5.ForeColor = System.Drawing.Color.White;
            this.keyButtonD5.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD5.Image")));
            this.keyButtonD5.IsPressed = false;
            this.keyButtonD5.KeyCode = 53;
            this.keyButtonD5.Location = new System.Drawing.Point(508, 98);
            this.keyButtonD5.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD5.Name = "keyButtonD5";
            this.keyButtonD5.NormalText = null;
            this.keyButtonD5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD5.ShiftText = null;
            this.keyButtonD5.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD5.TabIndex = 9;
            this.keyButtonD5.Text = "5";
            this.keyButtonD5.UnNumLockKeyCode = 0;
            this.keyButtonD5.UnNumLockText = null;
            this.keyButtonD5.UseMnemonic = false;
            this.keyButtonD5.UseVisualStyleBackColor = false;
            this.keyButtonD5.Click += new System.EventHandler(this.keyButtonD5_Click);
            // 
            // keyButtonD3
            // 
            this.keyButtonD3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD3.FlatAppearance.BorderSize = 0;
            this.keyButtonD3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD3.ForeColor = System.Drawing.Color.White;
            this.keyButtonD3.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD3.Image")));
            this.keyButtonD3.IsPressed = false;
            this.keyButtonD3.KeyCode = 51;
            this.keyButtonD3.Location = new System.Drawing.Point(584, 166);
            this.keyButtonD3.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD3.Name = "keyButtonD3";
            this.keyButtonD3.NormalText = null;
            this.keyButtonD3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD3.ShiftText = null;
            this.keyButtonD3.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD3.TabIndex = 7;
            this.keyButtonD3.Text = "3";
            this.keyButtonD3.UnNumLockKeyCode = 0;
            this.keyButtonD3.UnNumLockText = null;
            this.keyButtonD3.UseMnemonic = false;
            this.keyButtonD3.UseVisualStyleBackColor = false;
            this.keyButtonD3.Click += new System.EventHandler(this.keyButtonD3_Click);
            // 
            // keyButtonD4
            // 
            this.keyButtonD4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD4.FlatAppearance.BorderSize = 0;
            this.keyButtonD4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD4.ForeColor = System.Drawing.Color.White;
            this.keyButtonD4.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD4.Image")));
            this.keyButtonD4.IsPressed = false;
            this.keyButtonD4.KeyCode = 52;
            this.keyButtonD4.Location = new System.Drawing.Point(433, 98);
            this.keyButtonD4.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD4.Name = "keyButtonD4";
            this.keyButtonD4.NormalText = null;
            this.keyButtonD4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD4.ShiftText = null;
            this.keyButtonD4.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD4.TabIndex = 8;
            this.keyButtonD4.Text = "4";
            this.keyButtonD4.UnNumLockKeyCode = 0;
            this.keyButtonD4.UnNumLockText = null;
            this.keyButtonD4.UseMnemonic = false;
            this.keyButtonD4.UseVisualStyleBackColor = false;
            this.keyButtonD4.Click += new System.EventHandler(this.keyButtonD4_Click);
            // 
            // keyButtonD2
            // 
            this.keyButtonD2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD2.FlatAppearance.BorderSize = 0;
            this.keyButtonD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD2.ForeColor = System.Drawing.Color.White;
            this.keyButtonD2.Image = ((System.Drawing.Image)(resources.GetObject("keyButtonD2.Image")));
            this.keyButtonD2.IsPressed = false;
            this.keyButtonD2.KeyCode = 50;
            this.keyButtonD2.Location = new System.Drawing.Point(508, 166);
            this.keyButtonD2.Margin = new System.Windows.Forms.Padding(4);
            this.keyButtonD2.Name = "keyButtonD2";
            this.keyButtonD2.NormalText = null;
            this.keyButtonD2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.keyButtonD2.ShiftText = null;
            this.keyButtonD2.Size = new System.Drawing.Size(69, 62);
            this.keyButtonD2.TabIndex = 6;
            this.keyButtonD2.Text = "2";
            this.keyButtonD2.UnNumLockKeyCode = 0;
            this.keyButtonD2.UnNumLockText = null;
            this.keyButtonD2.UseMnemonic = false;
            this.keyButtonD2.UseVisualStyleBackColor = false;
            this.keyButtonD2.Click += new System.EventHandler(this.keyButtonD2_Click);
            // 
            // CPFCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(725, 391);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.end);
            this.Controls.Add(this.cliente);
            this.Controls.Add(this.keyButton1);
            this.Controls.Add(this.keyButton2);
            this.Controls.Add(this.keyButtonD0);
            this.Controls.Add(this.sair);
            this.Controls.Add(this.keyButtonD9);
            this.Controls.Add(this.keyButtonD8);
            this.Controls.Add(this.lbcpf);
            this.Controls.Add(this.keyButtonD7);
            this.Controls.Add(this.keyButtonD6);
            this.Controls.Add(this.keyButtonD1);
            this.Controls.Add(this.keyButtonD5);
            this.Controls.Add(this.keyButtonD3);
            this.Controls.Add(this.keyButtonD4);
            this.Controls.Add(this.keyButtonD2);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CPFCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CPFCliente";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Maroon;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button sair;
        private System.Windows.Forms.PictureBox pictureBox1;
        private BelviFen.Controls.KeyButton keyButtonD9;
        private BelviFen.Controls.KeyButton keyButtonD8;
        private BelviFen.Controls.KeyButton keyButtonD6;
        private BelviFen.Controls.KeyButton keyButtonD5;
        private BelviFen.Controls.KeyButton keyButtonD3;
        public BelviFen.Controls.KeyButton keyButtonD7;
        private BelviFen.Controls.KeyButton keyButtonD2;
        public BelviFen.Controls.KeyButton keyButtonD4;
        public BelviFen.Controls.KeyButton keyButtonD1;
        public BelviFen.Controls.KeyButton keyButtonD0;
        public BelviFen.Controls.KeyButton keyButton1;
        public BelviFen.Controls.KeyButton keyButton2;
        internal System.Windows.Forms.MaskedTextBox lbcpf;
        private System.Windows.Forms.TextBox cliente;
        private System.Windows.Forms.TextBox end;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
