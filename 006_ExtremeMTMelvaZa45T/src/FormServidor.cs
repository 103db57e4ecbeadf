/*
 * Runs a Windows Forms TCP server that accepts connections from micro terminals and hands each one
 * to a RotinasMicroterminal, with a small screen for viewing and saving connection settings. On
 * load the form checks for another running copy and loads the first configuration and micro
 * terminal rows into global state. It then reads the server address, port, terminal count and
 * three IPs from WiComm.ini, rebuilds the listener and starts it. Accepting runs on a background
 * thread that records each client's address in lstIP and shares Microterminal, Id and Rotinas with
 * the form. A timer minimizes the window shortly after start, the tray icon restores it, and the
 * save button writes the edited values back into WiComm.ini.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;

namespace ExtremeMTMelvaZa_45T
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FormServidor : Form
	{
		/// <summary>
		/// Backing fields for the control properties declared in the designer part. The setters for
		/// PrencheLista, NotifyIcon1 and Button1 to Button3 detach their event handler from the old
		/// control and attach it to the new one whenever a field is replaced.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("PrencheLista")]
		private global::System.Windows.Forms.Timer _PrencheLista;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
		private global::System.Windows.Forms.PictureBox _PictureBox1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("NotifyIcon1")]
		private global::System.Windows.Forms.NotifyIcon _NotifyIcon1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("label8")]
		private global::System.Windows.Forms.Label _label8;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private global::System.Windows.Forms.Button _Button1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
		private global::System.Windows.Forms.Button _Button2;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("IPText")]
		private global::System.Windows.Forms.TextBox _IPText;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("PortaText")]
		private global::System.Windows.Forms.TextBox _PortaText;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private global::System.Windows.Forms.Label _Label1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private global::System.Windows.Forms.Label _Label2;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("NTerm")]
		private global::System.Windows.Forms.TextBox _NTerm;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private global::System.Windows.Forms.Label _Label3;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("IP0")]
		private global::System.Windows.Forms.TextBox _IP0;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
		private global::System.Windows.Forms.Label _Label4;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
		private global::System.Windows.Forms.Label _Label5;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("IP1")]
		private global::System.Windows.Forms.TextBox _IP1;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
		private global::System.Windows.Forms.Label _Label6;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("IP2")]
		private global::System.Windows.Forms.TextBox _IP2;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button3")]
		private global::System.Windows.Forms.Button _Button3;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
		private global::System.Windows.Forms.Label _Label7;
		/// <summary>
		/// The Load handler is hooked before InitializeComponent. The listener built here from the
		/// default address and port is only a fallback, because FormServidor_Load replaces it when
		/// WiComm.ini exists.
		/// </summary>
		public FormServidor()
		{
			this.Load += new EventHandler(this.FormServidor_Load);
			lstIP = new ListBox();
			IpServidor = IPAddress.Parse("192.168.15.5");
			Porta = 1001; // número da porta (deve ser a mesma no cliente).
			Servidor = new TcpListener(IpServidor, Porta);
			Microterminal = null;
			InitializeComponent();
		}

		/// <summary>
		/// Servidor.Start runs before the thread starts, so a bind error such as a wrong IP throws
		/// here and the accept thread is never started. The thread is a background one, so it does
		/// not keep the process alive once the form is gone.
		/// </summary>
		private void BtnIniciar_Click(object sender, EventArgs e)
		{
			try
			{
				ServidorThread = new Thread(ServerConnectionRequest);
				Servidor.Start();
				ServidorThread.IsBackground = true;
				ServidorThread.Start();
				PrencheLista.Enabled = true;
			}
			catch (SocketException sex)
			{
				// Error 10049 is the Winsock "address not available" code: the IP is not assigned
				// to this machine. Any other SocketException here shows its own message and leaves
				// the server not listening.
				if (System.Convert.ToBoolean(sex.ErrorCode == 10049))
				{ // MostraErro
					string MensagemErro = "Verifique o número do IP e da porta do Servidor";
					Interaction.MsgBox(MensagemErro, MsgBoxStyle.Critical, "Servidor não encontrado...");
				}
				else
				{
					Interaction.MsgBox(sex.Message, MsgBoxStyle.Critical, "Erro no Servidor");
				}
			}

		}
		/// <summary>
		/// Loops on the background thread, blocking in AcceptTcpClient until a terminal connects.
		/// Id counts accepted connections with a known endpoint. It is only incremented here and is
		/// passed to IniciarRotinas as the connection's number.
		/// </summary>
		private void ServerConnectionRequest()
		{
			while (true)
			{
				try
				{
					Microterminal = Servidor.AcceptTcpClient();
					var remoteIpEndPoint = (System.Net.IPEndPoint)Microterminal.Client.RemoteEndPoint;
					if (remoteIpEndPoint != null)
					{
						Id += 1;
						string IP = remoteIpEndPoint.Address.ToString();
						// A repeated address is moved to the end, so the list is ordered by latest
						// connection; with [A, B], a new connection from A gives [B, A].
						if (!lstIP.Items.Contains(IP))
						{
							lstIP.Items.Add(IP);
						}
						else
						{
							lstIP.Items.Remove(IP);
							lstIP.Items.Add(IP);
						}
					}
				}
				catch (SocketException sex)
				{
					// 10004 is the Winsock interrupted-call code, raised when a blocking accept is
					// cut off by stopping the listener. The thread then clears the list, closes
					// the last client and ends. Any other socket error is skipped and the accept
					// is retried.
					if (System.Convert.ToBoolean(sex.ErrorCode == 10004))
					{
						lstIP.Items.Clear();
						if (Microterminal != null)
							Microterminal.Close();
						return;
					}
					continue;
				}
				// Reached after every successful accept. Each connection gets its own
				// RotinasMicroterminal, and the Rotinas field keeps only the latest one.
				Rotinas = new RotinasMicroterminal();
				Rotinas.IniciarRotinas(Microterminal, System.Convert.ToInt32(Id));
			}
		}

		private void FormServidor_Load(object sender, EventArgs e)
		{
			const string processName = "ExtremeMTMelvaZa_45T";

			var processes = System.Diagnostics.Process.GetProcessesByName(processName);

			// The count includes this process, so more than one means another copy with the same
			// process name is already running.
			if (processes.Length > 1)
			{
				MessageBox.Show("O BRALATECExtremeMelvaZa já está em execução", "Exemplo Sistemas", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Application.Exit();
			}

			Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter PDV_CONFIGURACAOTA = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
			// Each global is filled only while it is still null, and only the first row of each
			// table is kept. An empty table leaves the global null.
			if (Model.ClasseGlobal._Configuracoes == null)
				Model.ClasseGlobal._Configuracoes = PDV_CONFIGURACAOTA.GetData().FirstOrDefault();

			Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter PDV_MicroTerminalTA = new Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter();
			if (Model.ClasseGlobal._MicroTerminal == null)
				Model.ClasseGlobal._MicroTerminal = PDV_MicroTerminalTA.GetData().FirstOrDefault();

			// Verifica se o arquivo existe, se existir ler
			if (File.Exists("WiComm.ini")) //Verifica arquivo existe
			{
				// The first line read only decides whether the loop runs, and keys are matched
				// from the second line on. The loop stops at end of file or after an empty line.
				StreamReader ArqLeitura = new StreamReader("WiComm.ini");
				string linha = ArqLeitura.ReadLine();
				while (!string.IsNullOrEmpty(linha))
				{
					linha = ArqLeitura.ReadLine();
					if (linha == null)
						break;
					if (linha.StartsWith("Porta"))
					{
						// Removing the key prefix turns 'Porta=1001' into '1001'. The raw value is
						// also kept in the underscore field so Button2_Click can find the old text
						// later.
						PortaText.Text = linha.Replace("Porta=", "");
						PortaText_ = PortaText.Text;
					}
					if (linha.StartsWith("ServidorIP"))
					{
						IPText.Text = linha.Replace("ServidorIP=", "");
						IPText_ = IPText.Text;
					}
					if (linha.StartsWith("NTerm"))
					{
						NTerm.Text = linha.Replace("NTerm=", "");
						NTerm_ = NTerm.Text;
					}
					if (linha.StartsWith("IP0"))
					{
						IP0.Text = linha.Replace("IP0=", "");
						IP0_ = IP0.Text;
					}
					if (linha.StartsWith("IP1"))
					{
						IP1.Text = linha.Replace("IP1=", "");
						IP1_ = IP1.Text;
					}
					if (linha.StartsWith("IP2"))
					{
						IP2.Text = linha.Replace("IP2=", "");
						IP2_ = IP2.Text;
					}
				}
				ArqLeitura.Close(); // Encerra a LEITURA do Arquivo 
				IPAddress IpLido;
				if (IPAddress.TryParse(IPText.Text, out IpLido))
					IpServidor = IpLido;
				else
					MessageBox.Show("Verifique o número do IP do Servidor");
				int PortaLida;
				if (int.TryParse(PortaText.Text, out PortaLida))
					Porta = PortaLida;
				// A TcpListener fixes its endpoint at construction, so the one built in the
				// constructor is replaced here. It must happen before BtnIniciar_Click starts it.
				// An empty or invalid ini address or port keeps the previous one.
				Servidor = new TcpListener(IpServidor, Porta);
			}
			else
			{
				// Without the ini, the address and port set in the constructor stay in use.
				MessageBox.Show("Arquivo não existe");
			}
			// Called directly with null arguments, so the server starts as soon as the form loads,
			// whether or not the ini was read.
			this.BtnIniciar_Click(null, null);
		}
		/// <summary>
		/// Restores the window and its taskbar entry after it was minimized by the timer or by
		/// Button3.
		/// </summary>
		private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.WindowState = FormWindowState.Normal;
			this.ShowInTaskbar = true;
		}

		private void Button1_Click_1(object sender, EventArgs e)
		{
			string Pergunta = "Deseja parar os TERMINAIS?";
			string Titulo = "Confirmação";
			MsgBoxResult t = Interaction.MsgBox(Pergunta, MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.DefaultButton2, Titulo);
			if (t == MsgBoxResult.Yes)
			{
				// Application.Exit only asks the forms to close. Environment.Exit(0) then ends the
				// process at once, including the background accept thread.
				Application.Exit();
				Environment.Exit(0);
			}
		}

		/// <summary>
		/// Rewrites each key in WiComm.ini with its edited value; with 'NTerm=3' loaded and 5
		/// typed, that line becomes 'NTerm=5'. A null underscore field means the key was not found
		/// at load, and that key is left unchanged.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			string Arquivo = "WiComm.ini";
			FileStream ArqLeitura = new FileStream(Arquivo, FileMode.Open);
			StreamReader StreamLeitura = new StreamReader(ArqLeitura);
			string Copia;
			Copia = StreamLeitura.ReadToEnd();
			StreamLeitura.Close();
			// FileMode.Create truncates the file, so its whole text must already be in Copia and
			// the reader closed before this line.
			FileStream ArqEscrita = new FileStream(Arquivo, FileMode.Create);
			// Each Replace matches the key together with its old value, so values under other
			// keys are left as they are.
			if (PortaText_ != null)
				Copia = Copia.Replace("Porta=" + PortaText_, "Porta=" + PortaText.Text);
			if (IPText_ != null)
				Copia = Copia.Replace("ServidorIP=" + IPText_, "ServidorIP=" + IPText.Text);
			if (NTerm_ != null)
				Copia = Copia.Replace("NTerm=" + NTerm_, "NTerm=" + NTerm.Text);
			if (IP0_ != null)
				Copia = Copia.Replace("IP0=" + IP0_, "IP0=" + IP0.Text);
			if (IP1_ != null)
				Copia = Copia.Replace("IP1=" + IP1_, "IP1=" + IP1.Text);
			if (IP2_ != null)
				Copia = Copia.Replace("IP2=" + IP2_, "IP2=" + IP2.Text);
			StreamWriter StreamEscrita = new StreamWriter(ArqEscrita);
			StreamEscrita.Write(Copia);
			StreamEscrita.Flush();
			StreamEscrita.Close();
			MessageBox.Show("Arquivo salvo com sucesso");
		}

		/// <summary>
		/// The tray icon's double-click is the way back to a normal window.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// The designer enables this timer with a 3000 ms interval. The first tick minimizes the
		/// form and stops the timer, so the window hides about three seconds after start and stays
		/// minimized until restored.
		/// </summary>
		private void PrencheLista_Tick(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Minimized;
			PrencheLista.Stop();
		}
	}
}
