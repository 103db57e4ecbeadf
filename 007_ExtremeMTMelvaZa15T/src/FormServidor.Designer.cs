using System;
using Microsoft.VisualBasic.CompilerServices;

namespace ExtremeMTMelvaZa_15T
{
    public partial class FormServidor : System.Windows.Forms.Form
    {

        // Descartar substituições de formulário para limpar a lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Necessário pelo Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer _PrencheLista;

        internal virtual System.Windows.Forms.Timer PrencheLista
        {
            get
            {
                return _PrencheLista;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_2 = new EventHandler(PrencheLista_Tick);
                System.Windows.Forms.Timer temp_1 = _PrencheLista;
                if (temp_1 != null)
                {
                    temp_1.Tick -= value_2;
                }

                _PrencheLista = value;
                temp_1 = _PrencheLista;
                if (temp_1 != null)
                {
                    temp_1.Tick += value_2;
                }
            }
        }

        private System.Windows.Forms.PictureBox _PictureBox1;

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        private System.Windows.Forms.NotifyIcon _NotifyIcon1;

        private System.Windows.Forms.NotifyIcon NotifyIcon1
        {
            get
            {
                return _NotifyIcon1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.MouseEventHandler value_2 = new System.Windows.Forms.MouseEventHandler(NotifyIcon1_MouseDoubleClick);
                System.Windows.Forms.NotifyIcon temp_1 = _NotifyIcon1;
                if (temp_1 != null)
                {
                    temp_1.MouseDoubleClick -= value_2;
                }

                _NotifyIcon1 = value;
                temp_1 = _NotifyIcon1;
                if (temp_1 != null)
                {
                    temp_1.MouseDoubleClick += value_2;
                }
            }
        }

        private System.Windows.Forms.Label _label8;

        private System.Windows.Forms.Label label8
        {
            get
            {
                return _label8;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _label8 = value;
            }
        }

        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_2 = new EventHandler(Button1_Click_1);
                System.Windows.Forms.Button temp_1 = _Button1;
                if (temp_1 != null)
                {
                    temp_1.Click -= value_2;
                }

                _Button1 = value;
                temp_1 = _Button1;
                if (temp_1 != null)
                {
                    temp_1.Click += value_2;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;

        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_2 = new EventHandler(Button2_Click);
                System.Windows.Forms.Button temp_1 = _Button2;
                if (temp_1 != null)
                {
                    temp_1.Click -= value_2;
                }

                _Button2 = value;
                temp_1 = _Button2;
                if (temp_1 != null)
                {
                    temp_1.Click += value_2;
                }
            }
        }

        private System.Windows.Forms.TextBox _IPText;

        internal virtual System.Windows.Forms.TextBox IPText
        {
            get
            {
                return _IPText;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IPText = value;
            }
        }

        private System.Windows.Forms.TextBox _PortaText;

        internal virtual System.Windows.Forms.TextBox PortaText
        {
            get
            {
                return _PortaText;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PortaText = value;
            }
        }

        private System.Windows.Forms.Label _Label1;

        private System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        private System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private System.Windows.Forms.TextBox _NTerm;

        internal virtual System.Windows.Forms.TextBox NTerm
        {
            get
            {
                return _NTerm;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _NTerm = value;
            }
        }

        private System.Windows.Forms.Label _Label3;

        private System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.TextBox _IP0;

        internal virtual System.Windows.Forms.TextBox IP0
        {
            get
            {
                return _IP0;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IP0 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;

        private System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.Label _Label5;

        private System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.TextBox _IP1;

        internal virtual System.Windows.Forms.TextBox IP1
        {
            get
            {
                return _IP1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IP1 = value;
            }
        }

        private System.Windows.Forms.Label _Label6;

        private System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private System.Windows.Forms.TextBox _IP2;

        internal virtual System.Windows.Forms.TextBox IP2
        {
            get
            {
                return _IP2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _IP2 = value;
            }
        }

        private System.Windows.Forms.Button _Button3;

        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_2 = new EventHandler(Button3_Click);
                System.Windows.Forms.Button temp_1 = _Button3;
                if (temp_1 != null)
                {
                    temp_1.Click -= value_2;
                }

                _Button3 = value;
                temp_1 = _Button3;
                if (temp_1 != null)
                {
                    temp_1.Click += value_2;
                }
            }
        }

        private System.Windows.Forms.Label _Label7;

        private System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }
        // OBSERVAÇÃO: o procedimento a seguir é exigido pelo Windows Form Designer
        // Pode ser modificado usando o Windows Form Designer.  
        // Não a modifique usando o editor de códigos.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServidor));
            this.PrencheLista = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this._label8 = new System.Windows.Forms.Label();
            this._IPText = new System.Windows.Forms.TextBox();
            this._PortaText = new System.Windows.Forms.TextBox();
            this._Label1 = new System.Windows.Forms.Label();
            this._Label2 = new System.Windows.Forms.Label();
            this._NTerm = new System.Windows.Forms.TextBox();
            this._Label3 = new System.Windows.Forms.Label();
            this._IP0 = new System.Windows.Forms.TextBox();
            this._Label4 = new System.Windows.Forms.Label();
            this._Label5 = new System.Windows.Forms.Label();
            this._IP1 = new System.Windows.Forms.TextBox();
            this._Label6 = new System.Windows.Forms.Label();
            this._IP2 = new System.Windows.Forms.TextBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this._PictureBox1 = new System.Windows.Forms.PictureBox();
            this._Label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PrencheLista
            // 
            this._PrencheLista.Enabled = true;
            this._PrencheLista.Interval = 3000;
            // 
            // NotifyIcon1
            // 
            this._NotifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this._NotifyIcon1.BalloonTipText = "Nortesul Sistemas";
            this._NotifyIcon1.BalloonTipTitle = "Extreme MT";
            this._NotifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon")));
            this._NotifyIcon1.Text = "Extreme MT - Nortesul Sistemas";
            this._NotifyIcon1.Visible = true;
            // 
            // label8
            // 
            this._label8.AutoSize = true;
            this._label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._label8.Location = new System.Drawing.Point(4, 4);
            this._label8.Name = "label8";
            this._label8.Size = new System.Drawing.Size(279, 20);
            this._label8.TabIndex = 6;
            this._label8.Text = "Configurações dos Micro Termiais";
            // 
            // IPText
            // 
            this._IPText.Location = new System.Drawing.Point(287, 44);
            this._IPText.Name = "IPText";
            this._IPText.Size = new System.Drawing.Size(100, 20);
            this._IPText.TabIndex = 9;
            // 
            // PortaText
            // 
            this._PortaText.Location = new System.Drawing.Point(287, 67);
            this._PortaText.Name = "PortaText";
            this._PortaText.Size = new System.Drawing.Size(100, 20);
            this._PortaText.TabIndex = 9;
            // 
            // Label1
            // 
            this._Label1.AutoSize = true;
            this._Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label1.Location = new System.Drawing.Point(393, 45);
            this._Label1.Name = "Label1";
            this._Label1.Size = new System.Drawing.Size(81, 16);
            this._Label1.TabIndex = 6;
            this._Label1.Text = "IP - Servidor";
            // 
            // Label2
            // 
            this._Label2.AutoSize = true;
            this._Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label2.Location = new System.Drawing.Point(393, 71);
            this._Label2.Name = "Label2";
            this._Label2.Size = new System.Drawing.Size(40, 16);
            this._Label2.TabIndex = 6;
            this._Label2.Text = "Porta";
            // 
            // NTerm
            // 
            this._NTerm.Location = new System.Drawing.Point(287, 110);
            this._NTerm.Name = "NTerm";
            this._NTerm.Size = new System.Drawing.Size(34, 20);
            this._NTerm.TabIndex = 11;
            // 
            // Label3
            // 
            this._Label3.AutoSize = true;
            this._Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label3.Location = new System.Drawing.Point(327, 112);
            this._Label3.Name = "Label3";
            this._Label3.Size = new System.Drawing.Size(138, 16);
            this._Label3.TabIndex = 10;
            this._Label3.Text = "Numero de Terminais";
            // 
            // IP0
            // 
            this._IP0.Location = new System.Drawing.Point(287, 136);
            this._IP0.Name = "IP0";
            this._IP0.Size = new System.Drawing.Size(100, 20);
            this._IP0.TabIndex = 13;
            // 
            // Label4
            // 
            this._Label4.AutoSize = true;
            this._Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label4.Location = new System.Drawing.Point(393, 138);
            this._Label4.Name = "Label4";
            this._Label4.Size = new System.Drawing.Size(37, 16);
            this._Label4.TabIndex = 12;
            this._Label4.Text = "IP - 0";
            // 
            // Label5
            // 
            this._Label5.AutoSize = true;
            this._Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label5.Location = new System.Drawing.Point(393, 160);
            this._Label5.Name = "Label5";
            this._Label5.Size = new System.Drawing.Size(37, 16);
            this._Label5.TabIndex = 12;
            this._Label5.Text = "IP - 1";
            // 
            // IP1
            // 
            this._IP1.Location = new System.Drawing.Point(287, 158);
            this._IP1.Name = "IP1";
            this._IP1.Size = new System.Drawing.Size(100, 20);
            this._IP1.TabIndex = 13;
            // 
            // Label6
            // 
            this._Label6.AutoSize = true;
            this._Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label6.Location = new System.Drawing.Point(393, 182);
            this._Label6.Name = "Label6";
            this._Label6.Size = new System.Drawing.Size(37, 16);
            this._Label6.TabIndex = 12;
            this._Label6.Text = "IP - 2";
            // 
            // IP2
            // 
            this._IP2.Location = new System.Drawing.Point(287, 180);
            this._IP2.Name = "IP2";
            this._IP2.Size = new System.Drawing.Size(100, 20);
            this._IP2.TabIndex = 13;
            // 
            // Button3
            // 
            this._Button3.BackColor = System.Drawing.Color.Transparent;
            this._Button3.BackgroundImage = global::ExtremeMTMelvaZa_15T.My.Resources.Resources.minimize_box_blue;
            this._Button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._Button3.Location = new System.Drawing.Point(405, 4);
            this._Button3.Name = "Button3";
            this._Button3.Size = new System.Drawing.Size(28, 27);
            this._Button3.TabIndex = 14;
            this._Button3.UseVisualStyleBackColor = false;
            // 
            // Button2
            // 
            this._Button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._Button2.FlatAppearance.BorderSize = 0;
            this._Button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Button2.Image = global::ExtremeMTMelvaZa_15T.My.Resources.Resources._1305810220_button_ok11;
            this._Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._Button2.Location = new System.Drawing.Point(287, 264);
            this._Button2.Name = "Button2";
            this._Button2.Size = new System.Drawing.Size(196, 26);
            this._Button2.TabIndex = 8;
            this._Button2.Text = "Salvar Configuração";
            this._Button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this._Button1.BackColor = System.Drawing.Color.Transparent;
            this._Button1.BackgroundImage = global::ExtremeMTMelvaZa_15T.My.Resources.Resources.close;
            this._Button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._Button1.Location = new System.Drawing.Point(455, 4);
            this._Button1.Name = "Button1";
            this._Button1.Size = new System.Drawing.Size(24, 27);
            this._Button1.TabIndex = 7;
            this._Button1.UseVisualStyleBackColor = false;
            // 
            // PictureBox1
            // 
            this._PictureBox1.Image = global::ExtremeMTMelvaZa_15T.My.Resources.Resources.NOVO_LOGOMT;
            this._PictureBox1.Location = new System.Drawing.Point(12, 45);
            this._PictureBox1.Name = "PictureBox1";
            this._PictureBox1.Size = new System.Drawing.Size(257, 245);
            this._PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._PictureBox1.TabIndex = 0;
            this._PictureBox1.TabStop = false;
            // 
            // Label7
            // 
            this._Label7.AutoSize = true;
            this._Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            this._Label7.Location = new System.Drawing.Point(2, 281);
            this._Label7.Name = "Label7";
            this._Label7.Size = new System.Drawing.Size(82, 16);
            this._Label7.TabIndex = 16;
            this._Label7.Text = "Versao 4.0.0";
            // 
            // FormServidor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.ClientSize = new System.Drawing.Size(489, 302);
            this.Controls.Add(this._Label7);
            this.Controls.Add(this._Button3);
            this.Controls.Add(this._IP2);
            this.Controls.Add(this._Label6);
            this.Controls.Add(this._IP1);
            this.Controls.Add(this._Label5);
            this.Controls.Add(this._IP0);
            this.Controls.Add(this._Label4);
            this.Controls.Add(this._NTerm);
            this.Controls.Add(this._Label3);
            this.Controls.Add(this._PortaText);
            this.Controls.Add(this._IPText);
            this.Controls.Add(this._Button2);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Label2);
            this.Controls.Add(this._Label1);
            this.Controls.Add(this._label8);
            this.Controls.Add(this._PictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormServidor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRALATECExtremeMelvaZa";
            ((System.ComponentModel.ISupportInitialize)(this._PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
