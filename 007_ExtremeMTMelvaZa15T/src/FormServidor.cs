/*
 * Runs a TCP listener for micro terminals from a borderless WinForms window. On load it warns and
 * exits if another process with the same name is running, caches the first configuration and micro
 * terminal rows in ClasseGlobal, fills the text boxes from WiComm.ini, rebuilds the listener from
 * the address and port found there, and starts it. A background thread accepts connections,
 * numbers them and hands each one to a new RotinasMicroterminal. The save button rewrites the ini
 * file by swapping each loaded value for the text now in its box, so it depends on Load having
 * recorded those values first.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Model;
using Model.DataSet2TableAdapters;

namespace ExtremeMTMelvaZa_15T
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormServidor : Form
	{
		/// <summary>
		/// These six fields keep each value exactly as read from WiComm.ini. Button2_Click uses
		/// them as search text, so they must match the file's current contents.
		/// </summary>
		private string PortaText_;
		private string IPText_;
		private string NTerm_;
		private string IP0_;
		private string IP1_;
		private string IP2_;
		public FormServidor()
		{
			// Defaults are set before InitializeComponent. FormServidor_Load replaces the listener
			// only when WiComm.ini exists.
			Load += new EventHandler(FormServidor_Load);
			lstIP = new ListBox();
			IpServidor = System.Net.IPAddress.Parse("192.168.1.7");
			Porta = 1001;
			Servidor = new TcpListener(IpServidor, Porta);
			Microterminal = default(TcpClient);

			// This call is required by the designer.
			InitializeComponent();

		}
		private Thread ServidorThread;
		private RotinasMicroterminal Rotinas;
		private ListBox lstIP;
		private IPAddress IpServidor;

		private int Porta;
		private TcpListener Servidor;

		private TcpClient Microterminal;

		/// <summary>
		/// Id starts at 0, so the first accepted connection is numbered 1. It grows for the life of
		/// the process.
		/// </summary>
		private long Id;


		private void BtnIniciar_Click(object sender, System.EventArgs e)
		{

			try
			{
				// Start is called on the listener before the thread runs, so AcceptTcpClient never
				// runs on a listener that is not listening.
				ServidorThread = new System.Threading.Thread(new System.Threading.ThreadStart(ServerConnectionRequest));
				Servidor.Start();
				ServidorThread.IsBackground = true;
				ServidorThread.Start();
				PrencheLista.Enabled = true;

			}
			catch (System.Net.Sockets.SocketException se)
			{
				ProjectData.SetProjectError(se);
				System.Net.Sockets.SocketException socketex;
				socketex = se;
				// Winsock 10049 means the requested address is not valid on this machine, which is
				// the usual result of a wrong server IP in the ini file.
				if (socketex.ErrorCode == 10049)
				{
					string msg;
					msg = "Verifique o número do IP e da porta do Servidor";
					Microsoft.VisualBasic.Interaction.MsgBox(msg, MsgBoxStyle.Critical, "Servidor não encontrado...");
				}
				else
				{
					Microsoft.VisualBasic.Interaction.MsgBox(socketex.Message, MsgBoxStyle.Critical, "Erro no Servidor");
				}
				ProjectData.ClearProjectError();
			}


		}
		private void ServerConnectionRequest()
		{
			while (true)
			{
				try
				{
					// AcceptTcpClient blocks this background thread until a terminal connects.
					Microterminal = Servidor.AcceptTcpClient();
					IPEndPoint _IP = (IPEndPoint)Microterminal.Client.RemoteEndPoint;

					if (_IP != null)
					{
						// checked makes an overflow throw instead of wrapping to a negative
						// number.
						checked { Id += 1; }
						string _ClientIP = _IP.Address.ToString();
						// A repeat address is removed and added again, which moves it to the end.
						// Each IP therefore appears once, ordered by its latest connection.
						if (!lstIP.Items.Contains(_ClientIP))
							lstIP.Items.Add(_ClientIP);
						else
						{
							lstIP.Items.Remove(_ClientIP);
							lstIP.Items.Add(_ClientIP);
						}
					}
				}
				catch (System.Net.Sockets.SocketException se)
				{
					ProjectData.SetProjectError(se);
					System.Net.Sockets.SocketException socketex;
					socketex = se;

					// 10004 is the Winsock code for an interrupted blocking call. The list is then
					// cleared, the current client (if any) closed and the loop ended.
					if (socketex.ErrorCode == 10004)
					{
						lstIP.Items.Clear();
						if (Microterminal != null)
							Microterminal.Close();
						ProjectData.ClearProjectError();
						return;
					}
					ProjectData.ClearProjectError();
					continue;
				}
				// Each connection gets its own RotinasMicroterminal. The Rotinas field only keeps
				// the most recent one.
				Rotinas = new RotinasMicroterminal();

				Rotinas.IniciarRotinas(Microterminal, checked((int)Id));
			}
		}

		private void FormServidor_Load(object sender, System.EventArgs e)
		{
			string ExeName = "ExtremeMTMelvaZa_15T";
			// The current process counts in this result, so a length above 1 means another copy is
			// already running.
			Process[] pname = Process.GetProcessesByName(ExeName);
			if (pname.Length > 1)
			{
				MessageBox.Show("O BRALATECExtremeMelvaZa já está em execução", "Nortesul Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Application.Exit();
			}

			var _TableAdapterCFG = new PDV_CONFIGURACAOTableAdapter();
			if (ClasseGlobal._Configuracoes == null)
				ClasseGlobal._Configuracoes = _TableAdapterCFG.GetData().FirstOrDefault();

			var _TableAdapterMicroTerminal = new PDV_MicroTerminalTableAdapter();
			if (ClasseGlobal._MicroTerminal == null)
				ClasseGlobal._MicroTerminal = _TableAdapterMicroTerminal.GetData().FirstOrDefault();

			if (File.Exists("WiComm.ini"))
			{
				StreamReader Config;
				string Linha;

				Config = new System.IO.StreamReader("WiComm.ini");
				// This first line only tests whether the file is empty. Matching starts with the
				// line read inside the loop.
				Linha = Config.ReadLine();
				// Strings.Len returns 0 for null, so the loop ends at end of file or at an empty
				// line. At end of file, StartsWith on null throws, the catch ignores it, and the
				// test then exits.
				while (Strings.Len(Linha) != 0)
				{
					try
					{
						Linha = Config.ReadLine();
						//configuração da porta
						if (Linha.StartsWith("Porta"))
						{
							this.PortaText.Text = Linha.Replace("Porta=", "");
							this.PortaText_ = this.PortaText.Text;
						}
						//configuração do IP
						if (Linha.StartsWith("ServidorIP"))
						{
							this.IPText.Text = Linha.Replace("ServidorIP=", "");
							this.IPText_ = this.IPText.Text;
						}
						//configuração do NTerm
						if (Linha.StartsWith("NTerm"))
						{
							this.NTerm.Text = Linha.Replace("NTerm=", "");
							this.NTerm_ = this.NTerm.Text;
						}
						//configuração do IP0
						if (Linha.StartsWith("IP0"))
						{
							this.IP0.Text = Linha.Replace("IP0=", "");
							this.IP0_ = this.IP0.Text;
						}
						//configuração do IP1
						if (Linha.StartsWith("IP1"))
						{
							this.IP1.Text = Linha.Replace("IP1=", "");
							this.IP1_ = this.IP1.Text;
						}
						//configuração do IP2
						if (Linha.StartsWith("IP2"))
						{
							this.IP2.Text = Linha.Replace("IP2=", "");
							this.IP2_ = this.IP2.Text;
						}
					}
					catch (System.Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
					}
				}
				// The listener is rebuilt on the address and port read from the file. An empty or
				// invalid address or port keeps the previous one.
				Config.Close();
				System.Net.IPAddress IpLido;
				if (System.Net.IPAddress.TryParse(IPText.Text, out IpLido))
					IpServidor = IpLido;
				else
					MessageBox.Show("Verifique o número do IP do Servidor");
				int PortaLida;
				if (int.TryParse(PortaText.Text, out PortaLida))
					Porta = PortaLida;
				Servidor = new System.Net.Sockets.TcpListener(IpServidor, Porta);
			}
			else
			{
				MessageBox.Show("Arquivo não existe");
			}
			// Called with null arguments to start listening as soon as the form loads.
			BtnIniciar_Click(null, null);
		}
		private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.WindowState = FormWindowState.Normal;
			this.ShowInTaskbar = true;
		}
		/// <summary>
		/// Answering Yes ends the whole application, which also ends the background accept thread.
		/// </summary>
		private void Button1_Click_1(object sender, EventArgs e)
		{
			string msg;
			MsgBoxStyle style;
			string title;
			MsgBoxResult response;
			msg = "Deseja parar os TERMINAIS?";
			style = MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.DefaultButton2;
			title = "Confirmação";
			response = Interaction.MsgBox(msg, style, title);
			if (response == MsgBoxResult.Yes)
			{
				Application.Exit();
				ProjectData.EndApp();
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			string CFG_File;
			CFG_File = "WiComm.ini";
			FileStream Config;
			// The file must already exist, because FileMode.Open throws otherwise.
			Config = new System.IO.FileStream(CFG_File, FileMode.Open);

			StreamReader Read;
			Read = new System.IO.StreamReader(Config);

			string Conteudo;
			Conteudo = Read.ReadToEnd();
			// Closing the reader also closes the stream, which lets the same file be reopened just
			// below.
			Read.Close();

			FileStream Config_Nova;
			// FileMode.Create truncates the file, so Conteudo is now the only copy of its contents
			// until Write runs.
			Config_Nova = new System.IO.FileStream(CFG_File, FileMode.Create);

			// Empty originals are skipped because string.Replace rejects an empty search string.
			// Each replace matches the key together with its old value, so values under other
			// keys are left as they are.
			if (!string.IsNullOrEmpty(PortaText_))
			{
				// Example: if Porta=1001 was loaded and the box now holds 2000, the text
				// "Porta=1001" becomes "Porta=2000".
				Conteudo = Conteudo.Replace("Porta=" + PortaText_, "Porta=" + PortaText.Text);
			}

			if (!string.IsNullOrEmpty(IPText_))
			{
				Conteudo = Conteudo.Replace("ServidorIP=" + IPText_, "ServidorIP=" + IPText.Text);
			}

			if (!string.IsNullOrEmpty(NTerm_))
			{
				Conteudo = Conteudo.Replace("NTerm=" + NTerm_, "NTerm=" + NTerm.Text);
			}

			if (!string.IsNullOrEmpty(IP0_))
			{
				Conteudo = Conteudo.Replace("IP0=" + IP0_, "IP0=" + IP0.Text);
			}

			if (!string.IsNullOrEmpty(IP1_))
			{
				Conteudo = Conteudo.Replace("IP1=" + IP1_, "IP1=" + IP1.Text);
			}

			if (!string.IsNullOrEmpty(IP2_))
			{
				Conteudo = Conteudo.Replace("IP2=" + IP2_, "IP2=" + IP2.Text);
			}

			StreamWriter Config_Grava;
			Config_Grava = new System.IO.StreamWriter(Config_Nova);
			Config_Grava.Write(Conteudo);
			Config_Grava.Flush();
			Config_Grava.Close();
			MessageBox.Show("Arquivo salvo com sucesso");

		}



		private void Button3_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// The designer enables this timer with a 3000 ms interval. Its first tick minimizes the
		/// window three seconds after start, and Stop keeps it from firing again.
		/// </summary>
		private void PrencheLista_Tick(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
			PrencheLista.Stop();
		}
	}
}
