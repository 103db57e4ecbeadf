namespace BelviFen
{
    partial class Carregando
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Carregando));
            this.label2 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.BKExtremeService = new System.ComponentModel.BackgroundWorker();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.BKBuscaImp = new System.ComponentModel.BackgroundWorker();
            this.msg = new System.Windows.Forms.Label();
            this.BKIniciaImpressora = new System.ComponentModel.BackgroundWorker();
            this.TIni = new System.Windows.Forms.Timer(this.components);
            this.BtSair = new System.Windows.Forms.Button();
            this.LNKConf = new System.Windows.Forms.LinkLabel();
            this.BKProgressBar = new System.ComponentModel.BackgroundWorker();
            this.BKPromocaoDia = new System.ComponentModel.BackgroundWorker();
            this.BKAtivaECF = new System.ComponentModel.BackgroundWorker();
            this.BKEnviaFechamentoSAT = new System.ComponentModel.BackgroundWorker();
            this.BKValidade = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BK1 = new System.ComponentModel.BackgroundWorker();
            this.BK2 = new System.ComponentModel.BackgroundWorker();
            this.BK3 = new System.ComponentModel.BackgroundWorker();
            this.BK4 = new System.ComponentModel.BackgroundWorker();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Century", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "Carregando o Sistema";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer2
            // 
            this.timer2.Interval = 4000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // msg
            // 
            this.msg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.msg.AutoSize = true;
            this.msg.BackColor = System.Drawing.Color.Transparent;
            this.msg.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msg.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.msg.Location = new System.Drawing.Point(6, 174);
            this.msg.Name = "msg";
            this.msg.Size = new System.Drawing.Size(12, 20);
            this.msg.TabIndex = 2;
            this.msg.Text = " ";
            // 
            // BKIniciaImpressora
            // 
            this.BKIniciaImpressora.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BKIniciaImpressora_DoWork);
            this.BKIniciaImpressora.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BKIniciaImpressora_RunWorkerCompleted);
            // 
            // TIni
            // 
            this.TIni.Tick += new System.EventHandler(this.TIni_Tick);
            // 
            // BtSair
            // 
            this.BtSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtSair.FlatAppearance.BorderSize = 0;
            this.BtSair.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtSair.Location = new System.Drawing.Point(551, 2);
            this.BtSair.Name = "BtSair";
            this.BtSair.Size = new System.Drawing.Size(46, 37);
            this.BtSair.TabIndex = 4;
            this.BtSair.UseVisualStyleBackColor = true;
            this.BtSair.Visible = false;
            // 
            // LNKConf
            // 
            this.LNKConf.AutoSize = true;
            this.LNKConf.BackColor = System.Drawing.Color.Transparent;
            this.LNKConf.LinkColor = System.Drawing.Color.LightSkyBlue;
            this.LNKConf.Location = new System.Drawing.Point(495, 181);
            this.LNKConf.Name = "LNKConf";
            this.LNKConf.Size = new System.Drawing.Size(99, 13);
            this.LNKConf.TabIndex = 5;
            this.LNKConf.TabStop = true;
            this.LNKConf.Text = "Abrir Configurações";
            this.LNKConf.Visible = false;
            // 
            // BKPromocaoDia
            // 
            this.BKPromocaoDia.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BKPromocaoDia_DoWork);
            // 
            // BKValidade
            // 
            this.BKValidade.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BKValidade_DoWork);
            this.BKValidade.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BKValidade_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // BK1
            // 
            this.BK1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BK1_DoWork);
            this.BK1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BK1_RunWorkerCompleted);
            // 
            // BK2
            // 
            this.BK2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BK2_DoWork);
            this.BK2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BK2_RunWorkerCompleted);
            // 
            // BK3
            // 
            this.BK3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BK3_DoWork);
            this.BK3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BK3_RunWorkerCompleted);
            // 
            // BK4
            // 
            this.BK4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BK4_DoWork);
            this.BK4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BK4_RunWorkerCompleted);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::MelleVio.Properties.Resources.carregandoMENOR;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            this.pictureBox1.WaitOnLoad = true;
            // 
            // Carregando
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.BackgroundImage = global::MelleVio.Properties.Resources.carregandoMENOR;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 200);
            this.Controls.Add(this.msg);
            this.Controls.Add(this.LNKConf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BtSair);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Carregando";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.GhostWhite;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Carregando_FormClosing);
            this.Shown += new System.EventHandler(this.Carregando_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer2;
        private System.ComponentModel.BackgroundWorker BKExtremeService;
        private System.Windows.Forms.Timer timer3;
        private System.ComponentModel.BackgroundWorker BKBuscaImp;
        private System.Windows.Forms.Label msg;
        private System.ComponentModel.BackgroundWorker BKIniciaImpressora;
        public System.Windows.Forms.Timer TIni;
        private System.Windows.Forms.Button BtSair;
        private System.Windows.Forms.LinkLabel LNKConf;
        public System.ComponentModel.BackgroundWorker BKProgressBar;
        public System.ComponentModel.BackgroundWorker BKPromocaoDia;
        public System.ComponentModel.BackgroundWorker BKAtivaECF;
        public System.ComponentModel.BackgroundWorker BKEnviaFechamentoSAT;
        public System.ComponentModel.BackgroundWorker BKValidade;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker BK1;
        private System.ComponentModel.BackgroundWorker BK2;
        private System.ComponentModel.BackgroundWorker BK3;
        private System.ComponentModel.BackgroundWorker BK4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
