namespace BelviFen
{
    partial class Vincular_ComandaNaMesa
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Mesa = new System.Windows.Forms.Label();
            this.NComanda = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.keyButtonD2 = new BelviFen.Controls.KeyButton();
            this.keyButtonD9 = new BelviFen.Controls.KeyButton();
            this.keyButtonD8 = new BelviFen.Controls.KeyButton();
            this.keyButtonD6 = new BelviFen.Controls.KeyButton();
            this.keyButtonD5 = new BelviFen.Controls.KeyButton();
            this.keyButtonD3 = new BelviFen.Controls.KeyButton();
            this.keyButtonD7 = new BelviFen.Controls.KeyButton();
            this.keyButtonD4 = new BelviFen.Controls.KeyButton();
            this.keyButtonD1 = new BelviFen.Controls.KeyButton();
            this.keyButtonD0 = new BelviFen.Controls.KeyButton();
            this.KeyBottonSeta = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(31, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(365, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mesa a ser Vinculada :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(28, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(471, 37);
            this.label2.TabIndex = 0;
            this.label2.Text = "Inserir o numero da Comanda";
            // 
            // Mesa
            // 
            this.Mesa.AutoSize = true;
            this.Mesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mesa.ForeColor = System.Drawing.Color.Red;
            this.Mesa.Location = new System.Drawing.Point(394, 18);
            this.Mesa.Name = "Mesa";
            this.Mesa.Size = new System.Drawing.Size(57, 39);
            this.Mesa.TabIndex = 0;
            this.Mesa.Text = "05";
            // 
            // NComanda
            // 
            this.NComanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NComanda.Location = new System.Drawing.Point(177, 137);
            this.NComanda.Name = "NComanda";
            this.NComanda.Size = new System.Drawing.Size(200, 49);
            this.NComanda.TabIndex = 0;
            this.NComanda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NComanda.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NComanda_MouseClick);
            this.NComanda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NComanda_KeyDown);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::MelleVio.Properties.Resources.SairRedondo;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(503, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 52);
            this.button2.TabIndex = 2;
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = global::MelleVio.Properties.Resources.folder_open_delete4;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(410, 278);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(149, 40);
            this.button3.TabIndex = 1;
            this.button3.Text = "Desvincular";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::MelleVio.Properties.Resources.folder_add;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(21, 278);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "Vincular";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // keyButtonD2
            // 
            this.keyButtonD2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD2.FlatAppearance.BorderSize = 0;
            this.keyButtonD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD2.ForeColor = System.Drawing.Color.White;
            this.keyButtonD2.Image = global::MelleVio.Properties.Resources.botao2;
            this.keyButtonD2.IsPressed = false;
            this.keyButtonD2.KeyCode = 50;
            this.keyButtonD2.Location = new System.Drawing.Point(68, 209);
            this.keyButtonD2.Name = "keyButtonD2";
            this.keyButtonD2.NormalText = null;
            this.keyButtonD2.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD2.ShiftText = null;
            this.keyButtonD2.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD2.TabIndex = 31;
            this.keyButtonD2.UnNumLockKeyCode = 0;
            this.keyButtonD2.UnNumLockText = null;
            this.keyButtonD2.UseMnemonic = false;
            this.keyButtonD2.UseVisualStyleBackColor = false;
            this.keyButtonD2.Click += new System.EventHandler(this.keyButtonD2_Click);
            // 
            // keyButtonD9
            // 
            this.keyButtonD9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD9.FlatAppearance.BorderSize = 0;
            this.keyButtonD9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD9.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD9.ForeColor = System.Drawing.Color.White;
            this.keyButtonD9.Image = global::MelleVio.Properties.Resources.botao9;
            this.keyButtonD9.IsPressed = false;
            this.keyButtonD9.KeyCode = 57;
            this.keyButtonD9.Location = new System.Drawing.Point(460, 209);
            this.keyButtonD9.Name = "keyButtonD9";
            this.keyButtonD9.NormalText = null;
            this.keyButtonD9.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD9.ShiftText = null;
            this.keyButtonD9.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD9.TabIndex = 38;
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
            this.keyButtonD8.Image = global::MelleVio.Properties.Resources.botao8;
            this.keyButtonD8.IsPressed = false;
            this.keyButtonD8.KeyCode = 56;
            this.keyButtonD8.Location = new System.Drawing.Point(404, 209);
            this.keyButtonD8.Name = "keyButtonD8";
            this.keyButtonD8.NormalText = null;
            this.keyButtonD8.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD8.ShiftText = null;
            this.keyButtonD8.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD8.TabIndex = 37;
            this.keyButtonD8.UnNumLockKeyCode = 0;
            this.keyButtonD8.UnNumLockText = null;
            this.keyButtonD8.UseMnemonic = false;
            this.keyButtonD8.UseVisualStyleBackColor = false;
            this.keyButtonD8.Click += new System.EventHandler(this.keyButtonD8_Click);
            // 
            // keyButtonD6
            // 
            this.keyButtonD6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD6.FlatAppearance.BorderSize = 0;
            this.keyButtonD6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD6.ForeColor = System.Drawing.Color.White;
            this.keyButtonD6.Image = global::MelleVio.Properties.Resources.botao6;
            this.keyButtonD6.IsPressed = false;
            this.keyButtonD6.KeyCode = 54;
            this.keyButtonD6.Location = new System.Drawing.Point(292, 209);
            this.keyButtonD6.Name = "keyButtonD6";
            this.keyButtonD6.NormalText = null;
            this.keyButtonD6.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD6.ShiftText = null;
            this.keyButtonD6.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD6.TabIndex = 35;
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
            this.keyButtonD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD5.ForeColor = System.Drawing.Color.White;
            this.keyButtonD5.Image = global::MelleVio.Properties.Resources.botao5;
            this.keyButtonD5.IsPressed = false;
            this.keyButtonD5.KeyCode = 53;
            this.keyButtonD5.Location = new System.Drawing.Point(236, 209);
            this.keyButtonD5.Name = "keyButtonD5";
            this.keyButtonD5.NormalText = null;
            this.keyButtonD5.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD5.ShiftText = null;
            this.keyButtonD5.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD5.TabIndex = 34;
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
            this.keyButtonD3.Image = global::MelleVio.Properties.Resources.botao3;
            this.keyButtonD3.IsPressed = false;
            this.keyButtonD3.KeyCode = 51;
            this.keyButtonD3.Location = new System.Drawing.Point(124, 209);
            this.keyButtonD3.Name = "keyButtonD3";
            this.keyButtonD3.NormalText = null;
            this.keyButtonD3.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD3.ShiftText = null;
            this.keyButtonD3.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD3.TabIndex = 32;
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
            this.keyButtonD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD7.ForeColor = System.Drawing.Color.White;
            this.keyButtonD7.Image = global::MelleVio.Properties.Resources.botao7;
            this.keyButtonD7.IsPressed = false;
            this.keyButtonD7.KeyCode = 55;
            this.keyButtonD7.Location = new System.Drawing.Point(348, 209);
            this.keyButtonD7.Name = "keyButtonD7";
            this.keyButtonD7.NormalText = null;
            this.keyButtonD7.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD7.ShiftText = null;
            this.keyButtonD7.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD7.TabIndex = 36;
            this.keyButtonD7.UnNumLockKeyCode = 0;
            this.keyButtonD7.UnNumLockText = null;
            this.keyButtonD7.UseMnemonic = false;
            this.keyButtonD7.UseVisualStyleBackColor = false;
            this.keyButtonD7.Click += new System.EventHandler(this.keyButtonD7_Click);
            // 
            // keyButtonD4
            // 
            this.keyButtonD4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD4.FlatAppearance.BorderSize = 0;
            this.keyButtonD4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD4.ForeColor = System.Drawing.Color.White;
            this.keyButtonD4.Image = global::MelleVio.Properties.Resources.botao41;
            this.keyButtonD4.IsPressed = false;
            this.keyButtonD4.KeyCode = 52;
            this.keyButtonD4.Location = new System.Drawing.Point(180, 209);
            this.keyButtonD4.Name = "keyButtonD4";
            this.keyButtonD4.NormalText = null;
            this.keyButtonD4.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD4.ShiftText = null;
            this.keyButtonD4.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD4.TabIndex = 33;
            this.keyButtonD4.UnNumLockKeyCode = 0;
            this.keyButtonD4.UnNumLockText = null;
            this.keyButtonD4.UseMnemonic = false;
            this.keyButtonD4.UseVisualStyleBackColor = false;
            this.keyButtonD4.Click += new System.EventHandler(this.keyButtonD4_Click);
            // 
            // keyButtonD1
            // 
            this.keyButtonD1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD1.FlatAppearance.BorderSize = 0;
            this.keyButtonD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD1.ForeColor = System.Drawing.Color.White;
            this.keyButtonD1.Image = global::MelleVio.Properties.Resources.botao1;
            this.keyButtonD1.IsPressed = false;
            this.keyButtonD1.KeyCode = 49;
            this.keyButtonD1.Location = new System.Drawing.Point(12, 209);
            this.keyButtonD1.Name = "keyButtonD1";
            this.keyButtonD1.NormalText = null;
            this.keyButtonD1.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD1.ShiftText = null;
            this.keyButtonD1.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD1.TabIndex = 30;
            this.keyButtonD1.UnNumLockKeyCode = 0;
            this.keyButtonD1.UnNumLockText = null;
            this.keyButtonD1.UseMnemonic = false;
            this.keyButtonD1.UseVisualStyleBackColor = false;
            this.keyButtonD1.Click += new System.EventHandler(this.keyButtonD1_Click);
            // 
            // keyButtonD0
            // 
            this.keyButtonD0.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.keyButtonD0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.keyButtonD0.FlatAppearance.BorderSize = 0;
            this.keyButtonD0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyButtonD0.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyButtonD0.ForeColor = System.Drawing.Color.Transparent;
            this.keyButtonD0.Image = global::MelleVio.Properties.Resources.botao0;
            this.keyButtonD0.IsPressed = false;
            this.keyButtonD0.KeyCode = 48;
            this.keyButtonD0.Location = new System.Drawing.Point(516, 209);
            this.keyButtonD0.Name = "keyButtonD0";
            this.keyButtonD0.NormalText = null;
            this.keyButtonD0.Padding = new System.Windows.Forms.Padding(2);
            this.keyButtonD0.ShiftText = null;
            this.keyButtonD0.Size = new System.Drawing.Size(51, 51);
            this.keyButtonD0.TabIndex = 39;
            this.keyButtonD0.UnNumLockKeyCode = 0;
            this.keyButtonD0.UnNumLockText = null;
            this.keyButtonD0.UseMnemonic = false;
            this.keyButtonD0.UseVisualStyleBackColor = false;
            this.keyButtonD0.Click += new System.EventHandler(this.keyButtonD0_Click);
            // 
            // KeyBottonSeta
            // 
            this.KeyBottonSeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KeyBottonSeta.BackColor = System.Drawing.Color.Transparent;
            this.KeyBottonSeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KeyBottonSeta.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.KeyBottonSeta.FlatAppearance.BorderSize = 0;
            this.KeyBottonSeta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyBottonSeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.KeyBottonSeta.ForeColor = System.Drawing.Color.White;
            this.KeyBottonSeta.Image = global::MelleVio.Properties.Resources.back;
            this.KeyBottonSeta.Location = new System.Drawing.Point(396, 137);
            this.KeyBottonSeta.Name = "KeyBottonSeta";
            this.KeyBottonSeta.Size = new System.Drawing.Size(55, 51);
            this.KeyBottonSeta.TabIndex = 40;
            this.KeyBottonSeta.TabStop = false;
            this.KeyBottonSeta.UseVisualStyleBackColor = false;
            this.KeyBottonSeta.Click += new System.EventHandler(this.KeyBottonSeta_Click);
            // 
            // Vincular_ComandaNaMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SeaGreen;
            this.ClientSize = new System.Drawing.Size(572, 323);
            this.Controls.Add(this.KeyBottonSeta);
            this.Controls.Add(this.keyButtonD2);
            this.Controls.Add(this.keyButtonD9);
            this.Controls.Add(this.keyButtonD8);
            this.Controls.Add(this.keyButtonD6);
            this.Controls.Add(this.keyButtonD5);
            this.Controls.Add(this.keyButtonD3);
            this.Controls.Add(this.keyButtonD7);
            this.Controls.Add(this.keyButtonD4);
            this.Controls.Add(this.keyButtonD1);
            this.Controls.Add(this.keyButtonD0);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.NComanda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Mesa);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Vincular_ComandaNaMesa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vincular_ComandaNaMesa";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Mesa;
        private System.Windows.Forms.TextBox NComanda;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private BelviFen.Controls.KeyButton keyButtonD2;
        private BelviFen.Controls.KeyButton keyButtonD9;
        private BelviFen.Controls.KeyButton keyButtonD8;
        private BelviFen.Controls.KeyButton keyButtonD6;
        private BelviFen.Controls.KeyButton keyButtonD5;
        private BelviFen.Controls.KeyButton keyButtonD3;
        public BelviFen.Controls.KeyButton keyButtonD7;
        public BelviFen.Controls.KeyButton keyButtonD4;
        public BelviFen.Controls.KeyButton keyButtonD1;
        public BelviFen.Controls.KeyButton keyButtonD0;
        public System.Windows.Forms.Button KeyBottonSeta;
    }
}
