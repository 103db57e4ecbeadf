/*
 * Lays out fifty numbered table buttons, action buttons, text readouts and range tabs on a
 * borderless, always-on-top form.
 */
namespace BelviFen
{
    public partial class MenuMesasG : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maroon is both BackColor and TransparencyKey, so any form area the background image
        /// leaves uncovered shows through.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtBack = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.btTrocar = new System.Windows.Forms.Button();
            this.btdetalhar = new System.Windows.Forms.Button();
            this.bttrocar2 = new System.Windows.Forms.Button();
            this.btjuntar = new System.Windows.Forms.Button();
            this.btfecharconta = new System.Windows.Forms.Button();
            this.ms02 = new System.Windows.Forms.Button();
            this.ms03 = new System.Windows.Forms.Button();
            this.ms04 = new System.Windows.Forms.Button();
            this.ms05 = new System.Windows.Forms.Button();
            this.ms06 = new System.Windows.Forms.Button();
            this.ms07 = new System.Windows.Forms.Button();
            this.ms08 = new System.Windows.Forms.Button();
            this.ms09 = new System.Windows.Forms.Button();
            this.ms10 = new System.Windows.Forms.Button();
            this.ms01 = new System.Windows.Forms.Button();
            this.ms12 = new System.Windows.Forms.Button();
            this.ms11 = new System.Windows.Forms.Button();
            this.ms13 = new System.Windows.Forms.Button();
            this.ms14 = new System.Windows.Forms.Button();
            this.ms15 = new System.Windows.Forms.Button();
            this.ms16 = new System.Windows.Forms.Button();
            this.ms17 = new System.Windows.Forms.Button();
            this.ms18 = new System.Windows.Forms.Button();
            this.ms19 = new System.Windows.Forms.Button();
            this.ms20 = new System.Windows.Forms.Button();
            this.ms22 = new System.Windows.Forms.Button();
            this.ms21 = new System.Windows.Forms.Button();
            this.ms23 = new System.Windows.Forms.Button();
            this.ms24 = new System.Windows.Forms.Button();
            this.ms25 = new System.Windows.Forms.Button();
            this.ms26 = new System.Windows.Forms.Button();
            this.ms27 = new System.Windows.Forms.Button();
            this.ms28 = new System.Windows.Forms.Button();
            this.ms29 = new System.Windows.Forms.Button();
            this.ms30 = new System.Windows.Forms.Button();
            this.ms32 = new System.Windows.Forms.Button();
            this.ms31 = new System.Windows.Forms.Button();
            this.ms33 = new System.Windows.Forms.Button();
            this.ms34 = new System.Windows.Forms.Button();
            this.ms35 = new System.Windows.Forms.Button();
            this.ms36 = new System.Windows.Forms.Button();
            this.ms37 = new System.Windows.Forms.Button();
            this.ms38 = new System.Windows.Forms.Button();
            this.ms39 = new System.Windows.Forms.Button();
            this.ms40 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.MesaSel = new System.Windows.Forms.TextBox();
            this.ComMesa = new System.Windows.Forms.TextBox();
            this.Consumo = new System.Windows.Forms.TextBox();
            this.textoreseva = new System.Windows.Forms.Label();
            this.msg1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.ms50 = new System.Windows.Forms.Button();
            this.ms49 = new System.Windows.Forms.Button();
            this.ms48 = new System.Windows.Forms.Button();
            this.ms47 = new System.Windows.Forms.Button();
            this.ms46 = new System.Windows.Forms.Button();
            this.ms45 = new System.Windows.Forms.Button();
            this.ms44 = new System.Windows.Forms.Button();
            this.ms43 = new System.Windows.Forms.Button();
            this.ms41 = new System.Windows.Forms.Button();
            this.ms42 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtBack
            // 
            this.BtBack.BackColor = System.Drawing.Color.Transparent;
            this.BtBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtBack.FlatAppearance.BorderSize = 0;
            this.BtBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.BtBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BtBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BtBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtBack.Location = new System.Drawing.Point(662, 18);
            this.BtBack.Name = "BtBack";
            this.BtBack.Size = new System.Drawing.Size(75, 71);
            this.BtBack.TabIndex = 6;
            this.BtBack.Text = " ";
            this.BtBack.UseVisualStyleBackColor = false;
            // 
            // btNext
            // 
            this.btNext.BackColor = System.Drawing.Color.Transparent;
            this.btNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btNext.FlatAppearance.BorderSize = 0;
            this.btNext.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNext.Location = new System.Drawing.Point(743, 18);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(75, 71);
            this.btNext.TabIndex = 7;
            this.btNext.Text = " ";
            this.btNext.UseVisualStyleBackColor = false;
            // 
            // btClose
            // 
            this.btClose.BackColor = System.Drawing.Color.Transparent;
            this.btClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btClose.FlatAppearance.BorderSize = 0;
            this.btClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btClose.Location = new System.Drawing.Point(854, 11);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(100, 82);
            this.btClose.TabIndex = 46;
            this.btClose.UseVisualStyleBackColor = false;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btTrocar
            // 
            this.btTrocar.BackColor = System.Drawing.Color.Transparent;
            this.btTrocar.BackgroundImage = global::MelleVio.Properties.Resources.Trocar;
            this.btTrocar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTrocar.FlatAppearance.BorderSize = 0;
            this.btTrocar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btTrocar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btTrocar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btTrocar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTrocar.Location = new System.Drawing.Point(416, 610);
            this.btTrocar.Name = "btTrocar";
            this.btTrocar.Size = new System.Drawing.Size(62, 62);
            this.btTrocar.TabIndex = 40;
            this.btTrocar.UseVisualStyleBackColor = false;
            this.btTrocar.Click += new System.EventHandler(this.btTrocar_Click);
            // 
            // btdetalhar
            // 
            this.btdetalhar.BackColor = System.Drawing.Color.Transparent;
            this.btdetalhar.BackgroundImage = global::MelleVio.Properties.Resources.Detalhar;
            this.btdetalhar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btdetalhar.FlatAppearance.BorderSize = 0;
            this.btdetalhar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btdetalhar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btdetalhar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btdetalhar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btdetalhar.Location = new System.Drawing.Point(676, 610);
            this.btdetalhar.Name = "btdetalhar";
            this.btdetalhar.Size = new System.Drawing.Size(62, 62);
            this.btdetalhar.TabIndex = 42;
            this.btdetalhar.UseVisualStyleBackColor = false;
            this.btdetalhar.Click += new System.EventHandler(this.btdetalhar_Click);
            // 
            // bttrocar2
            // 
            this.bttrocar2.BackColor = System.Drawing.Color.Transparent;
            this.bttrocar2.BackgroundImage = global::MelleVio.Properties.Resources.ReservarMesa;
            this.bttrocar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bttrocar2.FlatAppearance.BorderSize = 0;
            this.bttrocar2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.bttrocar2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.bttrocar2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.bttrocar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bttrocar2.Location = new System.Drawing.Point(351, 610);
            this.bttrocar2.Name = "bttrocar2";
            this.bttrocar2.Size = new System.Drawing.Size(62, 62);
            this.bttrocar2.TabIndex = 44;
            this.bttrocar2.UseVisualStyleBackColor = false;
            this.bttrocar2.Click += new System.EventHandler(this.bttrocar2_Click_1);
            // 
            // btjuntar
            // 
            this.btjuntar.BackColor = System.Drawing.Color.Transparent;
            this.btjuntar.BackgroundImage = global::MelleVio.Properties.Resources.JuntarMesa;
            this.btjuntar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btjuntar.FlatAppearance.BorderSize = 0;
            this.btjuntar.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btjuntar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btjuntar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btjuntar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btjuntar.Location = new System.Drawing.Point(481, 610);
            this.btjuntar.Name = "btjuntar";
            this.btjuntar.Size = new System.Drawing.Size(62, 62);
            this.btjuntar.TabIndex = 41;
            this.btjuntar.UseVisualStyleBackColor = false;
            this.btjuntar.Click += new System.EventHandler(this.btjuntar_Click);
            // 
            // btfecharconta
            // 
            this.btfecharconta.BackColor = System.Drawing.Color.Transparent;
            this.btfecharconta.BackgroundImage = global::MelleVio.Properties.Resources.FecharConta;
            this.btfecharconta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btfecharconta.Enabled = false;
            this.btfecharconta.FlatAppearance.BorderSize = 0;
            this.btfecharconta.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btfecharconta.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btfecharconta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btfecharconta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btfecharconta.Location = new System.Drawing.Point(546, 610);
            this.btfecharconta.Name = "btfecharconta";
            this.btfecharconta.Size = new System.Drawing.Size(62, 62);
            this.btfecharconta.TabIndex = 45;
            this.btfecharconta.UseVisualStyleBackColor = false;
            this.btfecharconta.Click += new System.EventHandler(this.btfecharconta_Click);
            // 
            // ms02
            // 
            this.ms02.BackColor = System.Drawing.Color.Transparent;
            this.ms02.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms02.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms02.FlatAppearance.BorderSize = 4;
            this.ms02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms02.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms02.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms02.Location = new System.Drawing.Point(120, 107);
            this.ms02.Name = "ms02";
            this.ms02.Size = new System.Drawing.Size(95, 91);
            this.ms02.TabIndex = 1;
            this.ms02.Text = "02";
            this.ms02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms02.UseVisualStyleBackColor = false;
            this.ms02.Click += new System.EventHandler(this.ms02_Click);
            // 
            // ms03
            // 
            this.ms03.BackColor = System.Drawing.Color.Transparent;
            this.ms03.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms03.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms03.FlatAppearance.BorderSize = 4;
            this.ms03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms03.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms03.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms03.Location = new System.Drawing.Point(219, 107);
            this.ms03.Name = "ms03";
            this.ms03.Size = new System.Drawing.Size(95, 91);
            this.ms03.TabIndex = 2;
            this.ms03.Text = "03";
            this.ms03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms03.UseVisualStyleBackColor = false;
            this.ms03.Click += new System.EventHandler(this.ms03_Click);
            // 
            // ms04
            // 
            this.ms04.BackColor = System.Drawing.Color.Transparent;
            this.ms04.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms04.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms04.FlatAppearance.BorderSize = 4;
            this.ms04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms04.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms04.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms04.Location = new System.Drawing.Point(318, 107);
            this.ms04.Name = "ms04";
            this.ms04.Size = new System.Drawing.Size(95, 91);
            this.ms04.TabIndex = 3;
            this.ms04.Text = "04";
            this.ms04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms04.UseVisualStyleBackColor = false;
            this.ms04.Click += new System.EventHandler(this.ms04_Click);
            // 
            // ms05
            // 
            this.ms05.BackColor = System.Drawing.Color.Transparent;
            this.ms05.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms05.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms05.FlatAppearance.BorderSize = 4;
            this.ms05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms05.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms05.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms05.Location = new System.Drawing.Point(417, 107);
            this.ms05.Name = "ms05";
            this.ms05.Size = new System.Drawing.Size(95, 91);
            this.ms05.TabIndex = 4;
            this.ms05.Text = "05";
            this.ms05.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms05.UseVisualStyleBackColor = false;
            this.ms05.Click += new System.EventHandler(this.ms05_Click);
            // 
            // ms06
            // 
            this.ms06.BackColor = System.Drawing.Color.Transparent;
            this.ms06.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc1;
            this.ms06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms06.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms06.FlatAppearance.BorderSize = 4;
            this.ms06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms06.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms06.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms06.Location = new System.Drawing.Point(516, 107);
            this.ms06.Name = "ms06";
            this.ms06.Size = new System.Drawing.Size(95, 91);
            this.ms06.TabIndex = 5;
            this.ms06.Text = "06";
            this.ms06.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms06.UseVisualStyleBackColor = false;
            this.ms06.Click += new System.EventHandler(this.ms06_Click);
            // 
            // ms07
            // 
            this.ms07.BackColor = System.Drawing.Color.Transparent;
            this.ms07.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms07.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms07.FlatAppearance.BorderSize = 4;
            this.ms07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms07.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms07.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms07.Location = new System.Drawing.Point(615, 107);
            this.ms07.Name = "ms07";
            this.ms07.Size = new System.Drawing.Size(95, 91);
            this.ms07.TabIndex = 6;
            this.ms07.Text = "07";
            this.ms07.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms07.UseVisualStyleBackColor = false;
            this.ms07.Click += new System.EventHandler(this.ms07_Click);
            // 
            // ms08
            // 
            this.ms08.BackColor = System.Drawing.Color.Transparent;
            this.ms08.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms08.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms08.FlatAppearance.BorderSize = 4;
            this.ms08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms08.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms08.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms08.Location = new System.Drawing.Point(715, 107);
            this.ms08.Name = "ms08";
            this.ms08.Size = new System.Drawing.Size(95, 91);
            this.ms08.TabIndex = 7;
            this.ms08.Text = "08";
            this.ms08.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms08.UseVisualStyleBackColor = false;
            this.ms08.Click += new System.EventHandler(this.ms08_Click);
            // 
            // ms09
            // 
            this.ms09.BackColor = System.Drawing.Color.Transparent;
            this.ms09.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms09.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms09.FlatAppearance.BorderSize = 4;
            this.ms09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms09.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms09.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms09.Location = new System.Drawing.Point(815, 107);
            this.ms09.Name = "ms09";
            this.ms09.Size = new System.Drawing.Size(95, 91);
            this.ms09.TabIndex = 8;
            this.ms09.Text = "09";
            this.ms09.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms09.UseVisualStyleBackColor = false;
            this.ms09.Click += new System.EventHandler(this.ms09_Click);
            // 
            // ms10
            // 
            this.ms10.BackColor = System.Drawing.Color.Transparent;
            this.ms10.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms10.FlatAppearance.BorderSize = 4;
            this.ms10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms10.Location = new System.Drawing.Point(915, 107);
            this.ms10.Name = "ms10";
            this.ms10.Size = new System.Drawing.Size(95, 91);
            this.ms10.TabIndex = 9;
            this.ms10.Text = "10";
            this.ms10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms10.UseVisualStyleBackColor = false;
            this.ms10.Click += new System.EventHandler(this.ms10_Click);
            // 
            // ms01
            // 
            this.ms01.BackColor = System.Drawing.Color.Transparent;
            this.ms01.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms01.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms01.FlatAppearance.BorderSize = 4;
            this.ms01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms01.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms01.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms01.Location = new System.Drawing.Point(21, 107);
            this.ms01.Name = "ms01";
            this.ms01.Size = new System.Drawing.Size(95, 91);
            this.ms01.TabIndex = 0;
            this.ms01.Text = "01";
            this.ms01.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms01.UseVisualStyleBackColor = false;
            this.ms01.Click += new System.EventHandler(this.ms01_Click);
            // 
            // ms12
            // 
            this.ms12.BackColor = System.Drawing.Color.Transparent;
            this.ms12.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms12.FlatAppearance.BorderSize = 4;
            this.ms12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms12.Location = new System.Drawing.Point(120, 202);
            this.ms12.Name = "ms12";
            this.ms12.Size = new System.Drawing.Size(95, 91);
            this.ms12.TabIndex = 11;
            this.ms12.Text = "12";
            this.ms12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms12.UseVisualStyleBackColor = false;
            this.ms12.Click += new System.EventHandler(this.ms12_Click);
            // 
            // ms11
            // 
            this.ms11.BackColor = System.Drawing.Color.Transparent;
            this.ms11.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms11.FlatAppearance.BorderSize = 4;
            this.ms11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms11.Location = new System.Drawing.Point(21, 202);
            this.ms11.Name = "ms11";
            this.ms11.Size = new System.Drawing.Size(95, 91);
            this.ms11.TabIndex = 10;
            this.ms11.Text = "11";
            this.ms11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms11.UseVisualStyleBackColor = false;
            this.ms11.Click += new System.EventHandler(this.ms11_Click);
            // 
            // ms13
            // 
            this.ms13.BackColor = System.Drawing.Color.Transparent;
            this.ms13.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms13.FlatAppearance.BorderSize = 4;
            this.ms13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms13.Location = new System.Drawing.Point(219, 202);
            this.ms13.Name = "ms13";
            this.ms13.Size = new System.Drawing.Size(95, 91);
            this.ms13.TabIndex = 12;
            this.ms13.Text = "13";
            this.ms13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms13.UseVisualStyleBackColor = false;
            this.ms13.Click += new System.EventHandler(this.ms13_Click);
            // 
            // ms14
            // 
            this.ms14.BackColor = System.Drawing.Color.Transparent;
            this.ms14.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms14.FlatAppearance.BorderSize = 4;
            this.ms14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms14.Location = new System.Drawing.Point(318, 202);
            this.ms14.Name = "ms14";
            this.ms14.Size = new System.Drawing.Size(95, 91);
            this.ms14.TabIndex = 13;
            this.ms14.Text = "14";
            this.ms14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms14.UseVisualStyleBackColor = false;
            this.ms14.Click += new System.EventHandler(this.ms14_Click);
            // 
            // ms15
            // 
            this.ms15.BackColor = System.Drawing.Color.Transparent;
            this.ms15.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms15.FlatAppearance.BorderSize = 4;
            this.ms15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms15.Location = new System.Drawing.Point(417, 202);
            this.ms15.Name = "ms15";
            this.ms15.Size = new System.Drawing.Size(95, 91);
            this.ms15.TabIndex = 14;
            this.ms15.Text = "15";
            this.ms15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms15.UseVisualStyleBackColor = false;
            this.ms15.Click += new System.EventHandler(this.ms15_Click);
            // 
            // ms16
            // 
            this.ms16.BackColor = System.Drawing.Color.Transparent;
            this.ms16.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms16.FlatAppearance.BorderSize = 4;
            this.ms16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms16.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms16.Location = new System.Drawing.Point(516, 202);
            this.ms16.Name = "ms16";
            this.ms16.Size = new System.Drawing.Size(95, 91);
            this.ms16.TabIndex = 15;
            this.ms16.Text = "16";
            this.ms16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms16.UseVisualStyleBackColor = false;
            this.ms16.Click += new System.EventHandler(this.ms16_Click);
            // 
            // ms17
            // 
            this.ms17.BackColor = System.Drawing.Color.Transparent;
            this.ms17.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms17.FlatAppearance.BorderSize = 4;
            this.ms17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms17.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms17.Location = new System.Drawing.Point(615, 202);
            this.ms17.Name = "ms17";
            this.ms17.Size = new System.Drawing.Size(95, 91);
            this.ms17.TabIndex = 16;
            this.ms17.Text = "17";
            this.ms17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms17.UseVisualStyleBackColor = false;
            this.ms17.Click += new System.EventHandler(this.ms17_Click);
            // 
            // ms18
            // 
            this.ms18.BackColor = System.Drawing.Color.Transparent;
            this.ms18.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms18.FlatAppearance.BorderSize = 4;
            this.ms18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms18.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms18.Location = new System.Drawing.Point(715, 202);
            this.ms18.Name = "ms18";
            this.ms18.Size = new System.Drawing.Size(95, 91);
            this.ms18.TabIndex = 17;
            this.ms18.Text = "18";
            this.ms18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms18.UseVisualStyleBackColor = false;
            this.ms18.Click += new System.EventHandler(this.ms18_Click);
            // 
            // ms19
            // 
            this.ms19.BackColor = System.Drawing.Color.Transparent;
            this.ms19.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms19.FlatAppearance.BorderSize = 4;
            this.ms19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms19.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms19.Location = new System.Drawing.Point(815, 202);
            this.ms19.Name = "ms19";
            this.ms19.Size = new System.Drawing.Size(95, 91);
            this.ms19.TabIndex = 18;
            this.ms19.Text = "19";
            this.ms19.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms19.UseVisualStyleBackColor = false;
            this.ms19.Click += new System.EventHandler(this.ms19_Click);
            // 
            // ms20
            // 
            this.ms20.BackColor = System.Drawing.Color.Transparent;
            this.ms20.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms20.FlatAppearance.BorderSize = 4;
            this.ms20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms20.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms20.Location = new System.Drawing.Point(915, 202);
            this.ms20.Name = "ms20";
            this.ms20.Size = new System.Drawing.Size(95, 91);
            this.ms20.TabIndex = 19;
            this.ms20.Text = "20";
            this.ms20.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms20.UseVisualStyleBackColor = false;
            this.ms20.Click += new System.EventHandler(this.ms20_Click);
            // 
            // ms22
            // 
            this.ms22.BackColor = System.Drawing.Color.Transparent;
            this.ms22.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms22.FlatAppearance.BorderSize = 4;
            this.ms22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms22.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms22.Location = new System.Drawing.Point(120, 298);
            this.ms22.Name = "ms22";
            this.ms22.Size = new System.Drawing.Size(95, 91);
            this.ms22.TabIndex = 21;
            this.ms22.Text = "22";
            this.ms22.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms22.UseVisualStyleBackColor = false;
            this.ms22.Click += new System.EventHandler(this.ms22_Click);
            // 
            // ms21
            // 
            this.ms21.BackColor = System.Drawing.Color.Transparent;
            this.ms21.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms21.FlatAppearance.BorderSize = 4;
            this.ms21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms21.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms21.Location = new System.Drawing.Point(21, 298);
            this.ms21.Name = "ms21";
            this.ms21.Size = new System.Drawing.Size(95, 91);
            this.ms21.TabIndex = 20;
            this.ms21.Text = "21";
            this.ms21.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms21.UseVisualStyleBackColor = false;
            this.ms21.Click += new System.EventHandler(this.ms21_Click);
            // 
            // ms23
            // 
            this.ms23.BackColor = System.Drawing.Color.Transparent;
            this.ms23.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms23.FlatAppearance.BorderSize = 4;
            this.ms23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms23.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms23.Location = new System.Drawing.Point(219, 298);
            this.ms23.Name = "ms23";
            this.ms23.Size = new System.Drawing.Size(95, 91);
            this.ms23.TabIndex = 22;
            this.ms23.Text = "23";
            this.ms23.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms23.UseVisualStyleBackColor = false;
            this.ms23.Click += new System.EventHandler(this.ms23_Click);
            // 
            // ms24
            // 
            this.ms24.BackColor = System.Drawing.Color.Transparent;
            this.ms24.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms24.FlatAppearance.BorderSize = 4;
            this.ms24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms24.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms24.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms24.Location = new System.Drawing.Point(318, 298);
            this.ms24.Name = "ms24";
            this.ms24.Size = new System.Drawing.Size(95, 91);
            this.ms24.TabIndex = 23;
            this.ms24.Text = "24";
            this.ms24.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms24.UseVisualStyleBackColor = false;
            this.ms24.Click += new System.EventHandler(this.ms24_Click);
            // 
            // ms25
            // 
            this.ms25.BackColor = System.Drawing.Color.Transparent;
            this.ms25.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms25.FlatAppearance.BorderSize = 4;
            this.ms25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms25.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms25.Location = new System.Drawing.Point(417, 298);
            this.ms25.Name = "ms25";
            this.ms25.Size = new System.Drawing.Size(95, 91);
            this.ms25.TabIndex = 24;
            this.ms25.Text = "25";
            this.ms25.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms25.UseVisualStyleBackColor = false;
            this.ms25.Click += new System.EventHandler(this.ms25_Click);
            // 
            // ms26
            // 
            this.ms26.BackColor = System.Drawing.Color.Transparent;
            this.ms26.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms26.FlatAppearance.BorderSize = 4;
            this.ms26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms26.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms26.Location = new System.Drawing.Point(516, 298);
            this.ms26.Name = "ms26";
            this.ms26.Size = new System.Drawing.Size(95, 91);
            this.ms26.TabIndex = 25;
            this.ms26.Text = "26";
            this.ms26.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms26.UseVisualStyleBackColor = false;
            this.ms26.Click += new System.EventHandler(this.ms26_Click);
            // 
            // ms27
            // 
            this.ms27.BackColor = System.Drawing.Color.Transparent;
            this.ms27.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms27.FlatAppearance.BorderSize = 4;
            this.ms27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms27.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms27.Location = new System.Drawing.Point(615, 298);
            this.ms27.Name = "ms27";
            this.ms27.Size = new System.Drawing.Size(95, 91);
            this.ms27.TabIndex = 26;
            this.ms27.Text = "27";
            this.ms27.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms27.UseVisualStyleBackColor = false;
            this.ms27.Click += new System.EventHandler(this.ms27_Click);
            // 
            // ms28
            // 
            this.ms28.BackColor = System.Drawing.Color.Transparent;
            this.ms28.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms28.FlatAppearance.BorderSize = 4;
            this.ms28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms28.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms28.Location = new System.Drawing.Point(715, 298);
            this.ms28.Name = "ms28";
            this.ms28.Size = new System.Drawing.Size(95, 91);
            this.ms28.TabIndex = 27;
            this.ms28.Text = "28";
            this.ms28.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms28.UseVisualStyleBackColor = false;
            this.ms28.Click += new System.EventHandler(this.ms28_Click);
            // 
            // ms29
            // 
            this.ms29.BackColor = System.Drawing.Color.Transparent;
            this.ms29.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms29.FlatAppearance.BorderSize = 4;
            this.ms29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms29.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms29.Location = new System.Drawing.Point(815, 298);
            this.ms29.Name = "ms29";
            this.ms29.Size = new System.Drawing.Size(95, 91);
            this.ms29.TabIndex = 28;
            this.ms29.Text = "29";
            this.ms29.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms29.UseVisualStyleBackColor = false;
            this.ms29.Click += new System.EventHandler(this.ms29_Click);
            // 
            // ms30
            // 
            this.ms30.BackColor = System.Drawing.Color.Transparent;
            this.ms30.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms30.FlatAppearance.BorderSize = 4;
            this.ms30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms30.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms30.Location = new System.Drawing.Point(915, 298);
            this.ms30.Name = "ms30";
            this.ms30.Size = new System.Drawing.Size(95, 91);
            this.ms30.TabIndex = 29;
            this.ms30.Text = "30";
            this.ms30.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms30.UseVisualStyleBackColor = false;
            this.ms30.Click += new System.EventHandler(this.ms30_Click);
            // 
            // ms32
            // 
            this.ms32.BackColor = System.Drawing.Color.Transparent;
            this.ms32.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms32.FlatAppearance.BorderSize = 4;
            this.ms32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms32.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms32.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms32.Location = new System.Drawing.Point(120, 395);
            this.ms32.Name = "ms32";
            this.ms32.Size = new System.Drawing.Size(95, 91);
            this.ms32.TabIndex = 31;
            this.ms32.Text = "32";
            this.ms32.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms32.UseVisualStyleBackColor = false;
            this.ms32.Click += new System.EventHandler(this.ms32_Click);
            // 
            // ms31
            // 
            this.ms31.BackColor = System.Drawing.Color.Transparent;
            this.ms31.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms31.FlatAppearance.BorderSize = 4;
            this.ms31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms31.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms31.Location = new System.Drawing.Point(21, 395);
            this.ms31.Name = "ms31";
            this.ms31.Size = new System.Drawing.Size(95, 91);
            this.ms31.TabIndex = 30;
            this.ms31.Text = "31";
            this.ms31.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms31.UseVisualStyleBackColor = false;
            this.ms31.Click += new System.EventHandler(this.ms31_Click);
            // 
            // ms33
            // 
            this.ms33.BackColor = System.Drawing.Color.Transparent;
            this.ms33.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms33.FlatAppearance.BorderSize = 4;
            this.ms33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms33.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms33.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms33.Location = new System.Drawing.Point(219, 395);
            this.ms33.Name = "ms33";
            this.ms33.Size = new System.Drawing.Size(95, 91);
            this.ms33.TabIndex = 32;
            this.ms33.Text = "33";
            this.ms33.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms33.UseVisualStyleBackColor = false;
            this.ms33.Click += new System.EventHandler(this.ms33_Click);
            // 
            // ms34
            // 
            this.ms34.BackColor = System.Drawing.Color.Transparent;
            this.ms34.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms34.FlatAppearance.BorderSize = 4;
            this.ms34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms34.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms34.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms34.Location = new System.Drawing.Point(318, 395);
            this.ms34.Name = "ms34";
            this.ms34.Size = new System.Drawing.Size(95, 91);
            this.ms34.TabIndex = 33;
            this.ms34.Text = "34";
            this.ms34.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms34.UseVisualStyleBackColor = false;
            this.ms34.Click += new System.EventHandler(this.ms34_Click);
            // 
            // ms35
            // 
            this.ms35.BackColor = System.Drawing.Color.Transparent;
            this.ms35.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms35.FlatAppearance.BorderSize = 4;
            this.ms35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms35.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms35.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms35.Location = new System.Drawing.Point(417, 395);
            this.ms35.Name = "ms35";
            this.ms35.Size = new System.Drawing.Size(95, 91);
            this.ms35.TabIndex = 34;
            this.ms35.Text = "35";
            this.ms35.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms35.UseVisualStyleBackColor = false;
            this.ms35.Click += new System.EventHandler(this.ms35_Click);
            // 
            // ms36
            // 
            this.ms36.BackColor = System.Drawing.Color.Transparent;
            this.ms36.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms36.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms36.FlatAppearance.BorderSize = 4;
            this.ms36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms36.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms36.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms36.Location = new System.Drawing.Point(516, 395);
            this.ms36.Name = "ms36";
            this.ms36.Size = new System.Drawing.Size(95, 91);
            this.ms36.TabIndex = 35;
            this.ms36.Text = "36";
            this.ms36.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms36.UseVisualStyleBackColor = false;
            this.ms36.Click += new System.EventHandler(this.ms36_Click);
            // 
            // ms37
            // 
            this.ms37.BackColor = System.Drawing.Color.Transparent;
            this.ms37.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms37.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms37.FlatAppearance.BorderSize = 4;
            this.ms37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms37.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms37.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms37.Location = new System.Drawing.Point(615, 395);
            this.ms37.Name = "ms37";
            this.ms37.Size = new System.Drawing.Size(95, 91);
            this.ms37.TabIndex = 36;
            this.ms37.Text = "37";
            this.ms37.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms37.UseVisualStyleBackColor = false;
            this.ms37.Click += new System.EventHandler(this.ms37_Click);
            // 
            // ms38
            // 
            this.ms38.BackColor = System.Drawing.Color.Transparent;
            this.ms38.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms38.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms38.FlatAppearance.BorderSize = 4;
            this.ms38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms38.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms38.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms38.Location = new System.Drawing.Point(715, 395);
            this.ms38.Name = "ms38";
            this.ms38.Size = new System.Drawing.Size(95, 91);
            this.ms38.TabIndex = 37;
            this.ms38.Text = "38";
            this.ms38.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms38.UseVisualStyleBackColor = false;
            this.ms38.Click += new System.EventHandler(this.ms38_Click);
            // 
            // ms39
            // 
            this.ms39.BackColor = System.Drawing.Color.Transparent;
            this.ms39.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms39.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms39.FlatAppearance.BorderSize = 4;
            this.ms39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms39.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms39.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms39.Location = new System.Drawing.Point(815, 395);
            this.ms39.Name = "ms39";
            this.ms39.Size = new System.Drawing.Size(95, 91);
            this.ms39.TabIndex = 38;
            this.ms39.Text = "39";
            this.ms39.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms39.UseVisualStyleBackColor = false;
            this.ms39.Click += new System.EventHandler(this.ms39_Click);
            // 
            // ms40
            // 
            this.ms40.BackColor = System.Drawing.Color.Transparent;
            this.ms40.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms40.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms40.FlatAppearance.BorderSize = 4;
            this.ms40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms40.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms40.Location = new System.Drawing.Point(915, 395);
            this.ms40.Name = "ms40";
            this.ms40.Size = new System.Drawing.Size(95, 91);
            this.ms40.TabIndex = 39;
            this.ms40.Text = "40";
            this.ms40.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms40.UseVisualStyleBackColor = false;
            this.ms40.Click += new System.EventHandler(this.ms40_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BackgroundImage = global::MelleVio.Properties.Resources.VincularComanda;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(741, 610);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 62);
            this.button1.TabIndex = 43;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MesaSel
            // 
            this.MesaSel.BackColor = System.Drawing.Color.Black;
            this.MesaSel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MesaSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MesaSel.ForeColor = System.Drawing.Color.LightCyan;
            this.MesaSel.Location = new System.Drawing.Point(471, 730);
            this.MesaSel.Name = "MesaSel";
            this.MesaSel.Size = new System.Drawing.Size(77, 24);
            this.MesaSel.TabIndex = 11;
            this.MesaSel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ComMesa
            // 
            this.ComMesa.BackColor = System.Drawing.Color.Black;
            this.ComMesa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ComMesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComMesa.ForeColor = System.Drawing.Color.LightCyan;
            this.ComMesa.Location = new System.Drawing.Point(362, 735);
            this.ComMesa.Name = "ComMesa";
            this.ComMesa.Size = new System.Drawing.Size(77, 19);
            this.ComMesa.TabIndex = 11;
            this.ComMesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Consumo
            // 
            this.Consumo.BackColor = System.Drawing.Color.Black;
            this.Consumo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Consumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Consumo.ForeColor = System.Drawing.Color.LightCyan;
            this.Consumo.Location = new System.Drawing.Point(579, 719);
            this.Consumo.Name = "Consumo";
            this.Consumo.Size = new System.Drawing.Size(200, 31);
            this.Consumo.TabIndex = 11;
            this.Consumo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textoreseva
            // 
            this.textoreseva.AutoSize = true;
            this.textoreseva.BackColor = System.Drawing.Color.LightGray;
            this.textoreseva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textoreseva.ForeColor = System.Drawing.Color.Red;
            this.textoreseva.Location = new System.Drawing.Point(375, 88);
            this.textoreseva.Name = "textoreseva";
            this.textoreseva.Size = new System.Drawing.Size(263, 16);
            this.textoreseva.TabIndex = 13;
            this.textoreseva.Text = "Mesa Reservada para Fulano de Tal";
            // 
            // msg1
            // 
            this.msg1.AutoSize = true;
            this.msg1.BackColor = System.Drawing.Color.Gold;
            this.msg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msg1.ForeColor = System.Drawing.Color.Red;
            this.msg1.Location = new System.Drawing.Point(25, 614);
            this.msg1.Name = "msg1";
            this.msg1.Size = new System.Drawing.Size(0, 16);
            this.msg1.TabIndex = 48;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::MelleVio.Properties.Resources.ImprimirConta;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(611, 610);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 62);
            this.button2.TabIndex = 45;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ms50
            // 
            this.ms50.BackColor = System.Drawing.Color.Transparent;
            this.ms50.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms50.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms50.FlatAppearance.BorderSize = 4;
            this.ms50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms50.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms50.Location = new System.Drawing.Point(915, 491);
            this.ms50.Name = "ms50";
            this.ms50.Size = new System.Drawing.Size(95, 91);
            this.ms50.TabIndex = 58;
            this.ms50.Text = "50";
            this.ms50.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms50.UseVisualStyleBackColor = false;
            this.ms50.Click += new System.EventHandler(this.ms50_Click);
            // 
            // ms49
            // 
            this.ms49.BackColor = System.Drawing.Color.Transparent;
            this.ms49.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms49.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms49.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms49.FlatAppearance.BorderSize = 4;
            this.ms49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms49.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms49.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms49.Location = new System.Drawing.Point(815, 491);
            this.ms49.Name = "ms49";
            this.ms49.Size = new System.Drawing.Size(95, 91);
            this.ms49.TabIndex = 57;
            this.ms49.Text = "49";
            this.ms49.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms49.UseVisualStyleBackColor = false;
            this.ms49.Click += new System.EventHandler(this.ms49_Click);
            // 
            // ms48
            // 
            this.ms48.BackColor = System.Drawing.Color.Transparent;
            this.ms48.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms48.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms48.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms48.FlatAppearance.BorderSize = 4;
            this.ms48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms48.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms48.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms48.Location = new System.Drawing.Point(715, 491);
            this.ms48.Name = "ms48";
            this.ms48.Size = new System.Drawing.Size(95, 91);
            this.ms48.TabIndex = 56;
            this.ms48.Text = "48";
            this.ms48.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms48.UseVisualStyleBackColor = false;
            this.ms48.Click += new System.EventHandler(this.ms48_Click);
            // 
            // ms47
            // 
            this.ms47.BackColor = System.Drawing.Color.Transparent;
            this.ms47.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms47.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms47.FlatAppearance.BorderSize = 4;
            this.ms47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms47.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms47.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms47.Location = new System.Drawing.Point(615, 491);
            this.ms47.Name = "ms47";
            this.ms47.Size = new System.Drawing.Size(95, 91);
            this.ms47.TabIndex = 55;
            this.ms47.Text = "47";
            this.ms47.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms47.UseVisualStyleBackColor = false;
            this.ms47.Click += new System.EventHandler(this.ms47_Click);
            // 
            // ms46
            // 
            this.ms46.BackColor = System.Drawing.Color.Transparent;
            this.ms46.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms46.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms46.FlatAppearance.BorderSize = 4;
            this.ms46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms46.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms46.Location = new System.Drawing.Point(516, 491);
            this.ms46.Name = "ms46";
            this.ms46.Size = new System.Drawing.Size(95, 91);
            this.ms46.TabIndex = 54;
            this.ms46.Text = "46";
            this.ms46.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms46.UseVisualStyleBackColor = false;
            this.ms46.Click += new System.EventHandler(this.ms46_Click);
            // 
            // ms45
            // 
            this.ms45.BackColor = System.Drawing.Color.Transparent;
            this.ms45.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms45.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms45.FlatAppearance.BorderSize = 4;
            this.ms45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms45.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms45.Location = new System.Drawing.Point(417, 491);
            this.ms45.Name = "ms45";
            this.ms45.Size = new System.Drawing.Size(95, 91);
            this.ms45.TabIndex = 53;
            this.ms45.Text = "45";
            this.ms45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms45.UseVisualStyleBackColor = false;
            this.ms45.Click += new System.EventHandler(this.ms45_Click);
            // 
            // ms44
            // 
            this.ms44.BackColor = System.Drawing.Color.Transparent;
            this.ms44.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms44.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms44.FlatAppearance.BorderSize = 4;
            this.ms44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms44.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms44.Location = new System.Drawing.Point(318, 491);
            this.ms44.Name = "ms44";
            this.ms44.Size = new System.Drawing.Size(95, 91);
            this.ms44.TabIndex = 52;
            this.ms44.Text = "44";
            this.ms44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms44.UseVisualStyleBackColor = false;
            this.ms44.Click += new System.EventHandler(this.ms44_Click);
            // 
            // ms43
            // 
            this.ms43.BackColor = System.Drawing.Color.Transparent;
            this.ms43.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms43.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms43.FlatAppearance.BorderSize = 4;
            this.ms43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms43.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms43.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms43.Location = new System.Drawing.Point(219, 491);
            this.ms43.Name = "ms43";
            this.ms43.Size = new System.Drawing.Size(95, 91);
            this.ms43.TabIndex = 51;
            this.ms43.Text = "43";
            this.ms43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms43.UseVisualStyleBackColor = false;
            this.ms43.Click += new System.EventHandler(this.ms43_Click);
            // 
            // ms41
            // 
            this.ms41.BackColor = System.Drawing.Color.Transparent;
            this.ms41.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms41.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms41.FlatAppearance.BorderSize = 4;
            this.ms41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms41.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms41.Location = new System.Drawing.Point(21, 491);
            this.ms41.Name = "ms41";
            this.ms41.Size = new System.Drawing.Size(95, 91);
            this.ms41.TabIndex = 49;
            this.ms41.Text = "41";
            this.ms41.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms41.UseVisualStyleBackColor = false;
            this.ms41.Click += new System.EventHandler(this.ms41_Click);
            // 
            // ms42
            // 
            this.ms42.BackColor = System.Drawing.Color.Transparent;
            this.ms42.BackgroundImage = global::MelleVio.Properties.Resources.mesabcbc;
            this.ms42.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ms42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ms42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ms42.FlatAppearance.BorderSize = 4;
            this.ms42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ms42.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ms42.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ms42.Location = new System.Drawing.Point(120, 491);
            this.ms42.Name = "ms42";
            this.ms42.Size = new System.Drawing.Size(95, 91);
            this.ms42.TabIndex = 50;
            this.ms42.Text = "42";
            this.ms42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ms42.UseVisualStyleBackColor = false;
            this.ms42.Click += new System.EventHandler(this.ms42_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(25, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(213, 32);
            this.tabControl1.TabIndex = 59;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(205, 0);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " 0 - 50";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(205, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = " 51 - 100";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(205, 0);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "101 - 150";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // MenuMesasG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.BackgroundImage = global::MelleVio.Properties.Resources.fundo222;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1036, 780);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ms50);
            this.Controls.Add(this.ms49);
            this.Controls.Add(this.ms48);
            this.Controls.Add(this.ms47);
            this.Controls.Add(this.ms46);
            this.Controls.Add(this.ms45);
            this.Controls.Add(this.ms44);
            this.Controls.Add(this.ms43);
            this.Controls.Add(this.ms41);
            this.Controls.Add(this.ms42);
            this.Controls.Add(this.msg1);
            this.Controls.Add(this.textoreseva);
            this.Controls.Add(this.Consumo);
            this.Controls.Add(this.ComMesa);
            this.Controls.Add(this.MesaSel);
            this.Controls.Add(this.ms40);
            this.Controls.Add(this.ms30);
            this.Controls.Add(this.ms20);
            this.Controls.Add(this.ms10);
            this.Controls.Add(this.ms39);
            this.Controls.Add(this.ms29);
            this.Controls.Add(this.ms19);
            this.Controls.Add(this.ms09);
            this.Controls.Add(this.ms38);
            this.Controls.Add(this.ms28);
            this.Controls.Add(this.ms18);
            this.Controls.Add(this.ms37);
            this.Controls.Add(this.ms27);
            this.Controls.Add(this.ms08);
            this.Controls.Add(this.ms36);
            this.Controls.Add(this.ms26);
            this.Controls.Add(this.ms17);
            this.Controls.Add(this.ms16);
            this.Controls.Add(this.ms35);
            this.Controls.Add(this.ms25);
            this.Controls.Add(this.ms07);
            this.Controls.Add(this.ms15);
            this.Controls.Add(this.ms34);
            this.Controls.Add(this.ms24);
            this.Controls.Add(this.ms06);
            this.Controls.Add(this.ms33);
            this.Controls.Add(this.ms14);
            this.Controls.Add(this.ms23);
            this.Controls.Add(this.ms05);
            this.Controls.Add(this.ms31);
            this.Controls.Add(this.ms13);
            this.Controls.Add(this.ms21);
            this.Controls.Add(this.ms04);
            this.Controls.Add(this.ms32);
            this.Controls.Add(this.ms11);
            this.Controls.Add(this.ms22);
            this.Controls.Add(this.ms03);
            this.Controls.Add(this.ms12);
            this.Controls.Add(this.ms01);
            this.Controls.Add(this.ms02);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btfecharconta);
            this.Controls.Add(this.btjuntar);
            this.Controls.Add(this.bttrocar2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btdetalhar);
            this.Controls.Add(this.btTrocar);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.BtBack);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MenuMesasG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MenuMesas";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Maroon;
            this.Load += new System.EventHandler(this.MenuMesas_Load);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
