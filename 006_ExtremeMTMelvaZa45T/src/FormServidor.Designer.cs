using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace ExtremeMTMelvaZa_45T
{

	public partial class FormServidor : Form
	{
		// Descartar substituições de formulário para limpar a lista de componentes.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components is object)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Exigido pelo Windows Form Designer
		private System.Threading.Thread ServidorThread;
		private RotinasMicroterminal Rotinas;
		private ListBox lstIP;
		private System.Net.IPAddress IpServidor;
		private int Porta;
		private System.Net.Sockets.TcpListener Servidor;
		private System.Net.Sockets.TcpClient Microterminal;
		private long Id;
		private string PortaText_;
		private string IPText_;
		private string NTerm_;
		private string IP0_;
		private string IP1_;
		private string IP2_;
		private System.ComponentModel.IContainer components;

		// OBSERVAÇÃO: o procedimento a seguir é exigido pelo Windows Form Designer
		// Pode ser modificado usando o Windows Form Designer.  
		// Não o modifique usando o editor de códigos.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServidor));
			PrencheLista = new Timer(components);
			NotifyIcon1 = new NotifyIcon(components);
			label8 = new Label();
			IPText = new TextBox();
			PortaText = new TextBox();
			Label1 = new Label();
			Label2 = new Label();
			NTerm = new TextBox();
			Label3 = new Label();
			IP0 = new TextBox();
			Label4 = new Label();
			Label5 = new Label();
			IP1 = new TextBox();
			Label6 = new Label();
			IP2 = new TextBox();
			Button3 = new Button();
			Button2 = new Button();
			Button1 = new Button();
			PictureBox1 = new PictureBox();
			Label7 = new Label();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			// 
			// PrencheLista
			// 
			PrencheLista.Enabled = true;
			PrencheLista.Interval = 3000;
			// 
			// NotifyIcon1
			// 
			NotifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
			NotifyIcon1.BalloonTipText = "Exemplo Sistemas";
			NotifyIcon1.BalloonTipTitle = "Extreme MT";
			NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
			NotifyIcon1.Text = "Extreme MT - Exemplo Sistemas";
			NotifyIcon1.Visible = true;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
			label8.ForeColor = System.Drawing.Color.Black;
			label8.Location = new System.Drawing.Point(4, 9);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(329, 24);
			label8.TabIndex = 6;
			label8.Text = "Configurações dos Micro Termiais";
			// 
			// IPText
			// 
			IPText.Location = new System.Drawing.Point(275, 45);
			IPText.Name = "IPText";
			IPText.Size = new System.Drawing.Size(100, 20);
			IPText.TabIndex = 9;
			// 
			// PortaText
			// 
			PortaText.Location = new System.Drawing.Point(275, 68);
			PortaText.Name = "PortaText";
			PortaText.Size = new System.Drawing.Size(100, 20);
			PortaText.TabIndex = 9;
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label1.Location = new System.Drawing.Point(381, 57);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(81, 16);
			Label1.TabIndex = 6;
			Label1.Text = "IP - Servidor";
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label2.Location = new System.Drawing.Point(381, 83);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(40, 16);
			Label2.TabIndex = 6;
			Label2.Text = "Porta";
			// 
			// NTerm
			// 
			NTerm.Location = new System.Drawing.Point(275, 111);
			NTerm.Name = "NTerm";
			NTerm.Size = new System.Drawing.Size(34, 20);
			NTerm.TabIndex = 11;
			// 
			// Label3
			// 
			Label3.AutoSize = true;
			Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label3.Location = new System.Drawing.Point(315, 113);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(138, 16);
			Label3.TabIndex = 10;
			Label3.Text = "Numero de Terminais";
			// 
			// IP0
			// 
			IP0.Location = new System.Drawing.Point(275, 137);
			IP0.Name = "IP0";
			IP0.Size = new System.Drawing.Size(100, 20);
			IP0.TabIndex = 13;
			// 
			// Label4
			// 
			Label4.AutoSize = true;
			Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label4.Location = new System.Drawing.Point(381, 150);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(37, 16);
			Label4.TabIndex = 12;
			Label4.Text = "IP - 0";
			// 
			// Label5
			// 
			Label5.AutoSize = true;
			Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label5.Location = new System.Drawing.Point(381, 172);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(37, 16);
			Label5.TabIndex = 12;
			Label5.Text = "IP - 1";
			// 
			// IP1
			// 
			IP1.Location = new System.Drawing.Point(275, 159);
			IP1.Name = "IP1";
			IP1.Size = new System.Drawing.Size(100, 20);
			IP1.TabIndex = 13;
			// 
			// Label6
			// 
			Label6.AutoSize = true;
			Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label6.Location = new System.Drawing.Point(381, 194);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(37, 16);
			Label6.TabIndex = 12;
			Label6.Text = "IP - 2";
			// 
			// IP2
			// 
			IP2.Location = new System.Drawing.Point(275, 181);
			IP2.Name = "IP2";
			IP2.Size = new System.Drawing.Size(100, 20);
			IP2.TabIndex = 13;
			// 
			// Button3
			// 
			Button3.BackColor = System.Drawing.Color.Transparent;
			Button3.BackgroundImage = My.Resources.Resources.minimize_box_blue;
			Button3.BackgroundImageLayout = ImageLayout.Stretch;
			Button3.Location = new System.Drawing.Point(411, 2);
			Button3.Name = "Button3";
			Button3.Size = new System.Drawing.Size(28, 27);
			Button3.TabIndex = 14;
			Button3.UseVisualStyleBackColor = false;
			// 
			// Button2
			// 
			Button2.BackgroundImageLayout = ImageLayout.Center;
			Button2.FlatAppearance.BorderSize = 0;
			Button2.FlatStyle = FlatStyle.Flat;
			Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			Button2.Image = My.Resources.Resources._1305810220_button_ok11;
			Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			Button2.Location = new System.Drawing.Point(275, 258);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(197, 26);
			Button2.TabIndex = 8;
			Button2.Text = "Salvar Configuração";
			Button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			Button2.UseVisualStyleBackColor = true;
			// 
			// Button1
			// 
			Button1.BackColor = System.Drawing.Color.Transparent;
			Button1.BackgroundImageLayout = ImageLayout.Stretch;
			Button1.Image = My.Resources.Resources.close;
			Button1.Location = new System.Drawing.Point(455, 2);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(24, 27);
			Button1.TabIndex = 7;
			Button1.UseVisualStyleBackColor = false;
			// 
			// PictureBox1
			// 
			PictureBox1.Image = My.Resources.Resources.NOVO_LOGOGRANDE400;
			PictureBox1.Location = new System.Drawing.Point(8, 45);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new System.Drawing.Size(252, 239);
			PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			PictureBox1.TabIndex = 0;
			PictureBox1.TabStop = false;
			// 
			// Label7
			// 
			Label7.AutoSize = true;
			Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label7.Location = new System.Drawing.Point(1, 282);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(82, 16);
			Label7.TabIndex = 15;
			Label7.Text = "Versao 3.1.1";
			// 
			// FormServidor
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.DarkSeaGreen;
			ClientSize = new System.Drawing.Size(484, 301);
			Controls.Add(Label7);
			Controls.Add(Button3);
			Controls.Add(IP2);
			Controls.Add(Label6);
			Controls.Add(IP1);
			Controls.Add(Label5);
			Controls.Add(IP0);
			Controls.Add(Label4);
			Controls.Add(NTerm);
			Controls.Add(Label3);
			Controls.Add(PortaText);
			Controls.Add(IPText);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(Label2);
			Controls.Add(Label1);
			Controls.Add(label8);
			Controls.Add(PictureBox1);
			FormBorderStyle = FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormServidor";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "BRALATECExtremeMelvaZa";
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		internal virtual Timer PrencheLista
		{
			get
			{
				return _PrencheLista;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = PrencheLista_Tick;
				if (_PrencheLista != null)
				{
					_PrencheLista.Tick -= obj;
				}

				_PrencheLista = value;
				if (_PrencheLista != null)
				{
					_PrencheLista.Tick += obj;
				}
			}
		}

		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}
		private NotifyIcon NotifyIcon1
		{
			get
			{
				return _NotifyIcon1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				MouseEventHandler obj = NotifyIcon1_MouseDoubleClick;
				if (_NotifyIcon1 != null)
				{
					_NotifyIcon1.MouseDoubleClick -= obj;
				}

				_NotifyIcon1 = value;
				if (_NotifyIcon1 != null)
				{
					_NotifyIcon1.MouseDoubleClick += obj;
				}
			}
		}

		private Label label8
		{
			get
			{
				return _label8;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_label8 = value;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button1_Click_1;
				if (_Button1 != null)
				{
					_Button1.Click -= obj;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += obj;
				}
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= obj;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += obj;
				}
			}
		}

		internal virtual TextBox IPText
		{
			get
			{
				return _IPText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_IPText = value;
			}
		}

		internal virtual TextBox PortaText
		{
			get
			{
				return _PortaText;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PortaText = value;
			}
		}

		private Label Label1
		{
			get
			{
				return _Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		private Label Label2
		{
			get
			{
				return _Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual TextBox NTerm
		{
			get
			{
				return _NTerm;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_NTerm = value;
			}
		}

		private Label Label3
		{
			get
			{
				return _Label3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual TextBox IP0
		{
			get
			{
				return _IP0;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_IP0 = value;
			}
		}

		private Label Label4
		{
			get
			{
				return _Label4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label4 = value;
			}
		}

		private Label Label5
		{
			get
			{
				return _Label5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual TextBox IP1
		{
			get
			{
				return _IP1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_IP1 = value;
			}
		}

		private Label Label6
		{
			get
			{
				return _Label6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual TextBox IP2
		{
			get
			{
				return _IP2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_IP2 = value;
			}
		}

		internal virtual Button Button3
		{
			get
			{
				return _Button3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = Button3_Click;
				if (_Button3 != null)
				{
					_Button3.Click -= obj;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += obj;
				}
			}
		}

		private Label Label7
		{
			get
			{
				return _Label7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label7 = value;
			}
		}
	}

}
