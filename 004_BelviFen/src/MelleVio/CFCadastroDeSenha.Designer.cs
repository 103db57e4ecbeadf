namespace MelleVio {
    partial class CFCadastroDeSenha {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFCadastroDeSenha));
            this.label61 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BTPW = new System.Windows.Forms.Button();
            this.PW = new System.Windows.Forms.TextBox();
            this.PW2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label61.ForeColor = System.Drawing.Color.Yellow;
            this.label61.Location = new System.Drawing.Point(55, 16);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(136, 20);
            this.label61.TabIndex = 99;
            this.label61.Text = "Digite uma Senha";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(50, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 20);
            this.label1.TabIndex = 99;
            this.label1.Text = "Confirme a Senha ";
            // 
            // BTPW
            // 
            this.BTPW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTPW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTPW.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BTPW.FlatAppearance.BorderSize = 0;
            this.BTPW.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTPW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.BTPW.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.BTPW.Image = global::MelleVio.Properties.Resources._1305810220_button_ok1;
            this.BTPW.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BTPW.Location = new System.Drawing.Point(81, 201);
            this.BTPW.Name = "BTPW";
            this.BTPW.Size = new System.Drawing.Size(69, 57);
            this.BTPW.TabIndex = 2;
            this.BTPW.Text = "(Enter)";
            this.BTPW.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.BTPW.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BTPW.UseVisualStyleBackColor = true;
            this.BTPW.Click += new System.EventHandler(this.BTPW_Click);
            // 
            // PW
            // 
            this.PW.BackColor = System.Drawing.Color.Silver;
            this.PW.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.PW.Location = new System.Drawing.Point(26, 48);
            this.PW.Name = "PW";
            this.PW.PasswordChar = '#';
            this.PW.Size = new System.Drawing.Size(193, 24);
            this.PW.TabIndex = 0;
            this.PW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PW_KeyDown);
            this.PW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PW_KeyPress);
            // 
            // PW2
            // 
            this.PW2.BackColor = System.Drawing.Color.Silver;
            this.PW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.PW2.Location = new System.Drawing.Point(26, 151);
            this.PW2.Name = "PW2";
            this.PW2.PasswordChar = '#';
            this.PW2.Size = new System.Drawing.Size(193, 24);
            this.PW2.TabIndex = 1;
            this.PW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PW2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PW2_KeyDown);
            this.PW2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PW2_KeyPress);
            // 
            // CFCadastroDeSenha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.ClientSize = new System.Drawing.Size(244, 273);
            this.Controls.Add(this.PW2);
            this.Controls.Add(this.PW);
            this.Controls.Add(this.BTPW);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label61);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CFCadastroDeSenha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro de Senha";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.CFCadastroDeSenha_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button BTPW;
        public System.Windows.Forms.TextBox PW;
        public System.Windows.Forms.TextBox PW2;
    }
}
