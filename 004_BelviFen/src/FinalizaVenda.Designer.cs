using System.Drawing;
using System.Windows.Forms;
using BelviFen.Controls;

namespace BelviFen
{
    partial class FinalizaVenda
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer part in its plainest form: every declared control, laid out on a simple
        /// grid (one panel per payment mode, stacked where only one shows at a time), with the
        /// handlers wired by name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            imageList1 = new ImageList(components);
            TDelay = new Timer(components);
            backgroundWorkerLancaCrediario = new System.ComponentModel.BackgroundWorker();
            dgpgto1e2 = new GroupBox();
            groupBox2 = new GroupBox();
            groupBox3 = new GroupBox();
            groupBox4 = new GroupBox();
            GpRecebido = new GroupBox();
            gpTV = new GroupBox();
            GPPnCtBtGd = new GroupBox();
            GPPnlCtBt = new GroupBox();
            groupBox5 = new GroupBox();
            panel1 = new Panel();
            panel2 = new Panel();
            GPChq = new GroupBox();
            groupBox1 = new GroupBox();
            GpCredito = new GroupBox();
            GPTEF = new GroupBox();
            // dgpgto1e2
            Poe(dgpgto1e2, label3 = new Label(), 8, 20, 140, 28, "TOTAL DA VENDA");
            Poe(dgpgto1e2, lbTotalVenda = new TextBox(), 154, 20, 150, 28);
            Poe(dgpgto1e2, ckdescdin = new CheckBox(), 310, 20, 150, 28, "Desconto R$");
            Poe(dgpgto1e2, label4 = new Label(), 8, 54, 140, 28, "DESCONTO");
            Poe(dgpgto1e2, LbDesconto = new TextBox(), 154, 54, 150, 28);
            Poe(dgpgto1e2, ckpdescorcentagem = new CheckBox(), 310, 54, 150, 28, "Desconto %");
            Poe(dgpgto1e2, label7 = new Label(), 8, 88, 140, 28, "SERVIÇO");
            Poe(dgpgto1e2, LbServico = new TextBox(), 154, 88, 150, 28);
            Poe(dgpgto1e2, chkServ = new CheckBox(), 310, 88, 150, 28, "Serviço");
            Poe(dgpgto1e2, label2 = new Label(), 8, 122, 140, 28, "TOTAL");
            Poe(dgpgto1e2, LbTotal = new TextBox(), 154, 122, 150, 28);
            Poe(dgpgto1e2, label38 = new Label(), 8, 156, 140, 28, "PAGO");
            Poe(dgpgto1e2, lbValorPago = new TextBox(), 154, 156, 150, 28);
            Poe(dgpgto1e2, label39 = new Label(), 8, 190, 140, 28, "FALTA");
            Poe(dgpgto1e2, lbValorFalta = new TextBox(), 154, 190, 150, 28);
            Poe(this, dgpgto1e2, 8, 100, 470, 228);
            // groupBox2
            Poe(groupBox2, label12 = new Label(), 8, 20, 140, 28, "Desconto %");
            Poe(groupBox2, lbdescseglinha = new Label(), 154, 20, 150, 28);
            Poe(this, groupBox2, 8, 340, 470, 58);
            // groupBox3
            Poe(groupBox3, lbMsg = new TextBox(), 8, 20, 450, 40);
            Poe(this, groupBox3, 8, 400, 470, 70);
            // groupBox4
            Poe(groupBox4, label8 = new Label(), 8, 20, 140, 28, "PAGAMENTOS");
            Poe(groupBox4, pictureBox7 = new PictureBox(), 154, 20, 28, 28);
            Poe(groupBox4, pictureBox8 = new PictureBox(), 188, 20, 28, 28);
            Poe(groupBox4, pictureBox9 = new PictureBox(), 222, 20, 28, 28);
            Poe(groupBox4, pictureBox11 = new PictureBox(), 256, 20, 28, 28);
            Poe(groupBox4, LBFP1 = new Label(), 8, 54, 140, 28, "Dinheiro");
            Poe(groupBox4, LbValG1 = new Label(), 154, 54, 100, 28);
            Poe(groupBox4, LBFP2 = new Label(), 260, 54, 100, 28, "Cartão");
            Poe(groupBox4, lbValG2 = new Label(), 366, 54, 100, 28);
            Poe(groupBox4, LBFP3 = new Label(), 8, 88, 140, 28, "Cheque");
            Poe(groupBox4, lbValG3 = new Label(), 154, 88, 100, 28);
            Poe(groupBox4, lbvalg4 = new Label(), 366, 88, 100, 28);
            Poe(groupBox4, lbvalg5 = new Label(), 154, 122, 100, 28);
            Poe(this, groupBox4, 8, 470, 470, 160);
            // GpRecebido
            Poe(GpRecebido, label6 = new Label(), 8, 20, 140, 28, "RECEBIDO");
            Poe(GpRecebido, lbrecebido = new TextBox(), 154, 20, 200, 28);
            Poe(GpRecebido, LbTrocoTXT = new Label(), 8, 54, 140, 28, "TROCO");
            Poe(GpRecebido, lbtroco = new TextBox(), 154, 54, 200, 28);
            Poe(this, GpRecebido, 490, 100, 500, 92);
            // gpTV
            Poe(gpTV, keyButtonD7 = new KeyButton(), 8, 20, 52, 28, "7");
            Poe(gpTV, keyButtonD8 = new KeyButton(), 66, 20, 52, 28, "8");
            Poe(gpTV, keyButtonD9 = new KeyButton(), 124, 20, 52, 28, "9");
            Poe(gpTV, KeyBottonSeta = new Button(), 182, 20, 52, 28, "<-");
            Poe(gpTV, Tc10 = new PictureBox(), 240, 20, 52, 28);
            Poe(gpTV, keyButtonD4 = new KeyButton(), 8, 54, 52, 28, "4");
            Poe(gpTV, keyButtonD5 = new KeyButton(), 66, 54, 52, 28, "5");
            Poe(gpTV, keyButtonD6 = new KeyButton(), 124, 54, 52, 28, "6");
            Poe(gpTV, Keybottoncifrao = new Button(), 182, 54, 52, 28, "$");
            Poe(gpTV, tc20 = new PictureBox(), 240, 54, 52, 28);
            Poe(gpTV, keyButtonD1 = new KeyButton(), 8, 88, 52, 28, "1");
            Poe(gpTV, keyButtonD2 = new KeyButton(), 66, 88, 52, 28, "2");
            Poe(gpTV, keyButtonD3 = new KeyButton(), 124, 88, 52, 28, "3");
            Poe(gpTV, KeybottonPorcent = new Button(), 182, 88, 52, 28, "%");
            Poe(gpTV, tc50 = new PictureBox(), 240, 88, 52, 28);
            Poe(gpTV, keyButtonD0 = new KeyButton(), 8, 122, 52, 28, "0");
            Poe(gpTV, keyButtonD00 = new KeyButton(), 66, 122, 52, 28, "00");
            Poe(gpTV, keyButtonVirgula = new KeyButton(), 124, 122, 52, 28, ",");
            Poe(gpTV, keyButtonPonto = new KeyButton(), 182, 122, 52, 28, ".");
            Poe(gpTV, tc100 = new PictureBox(), 240, 122, 52, 28);
            Poe(gpTV, keyButtonmais = new KeyButton(), 8, 156, 52, 28, "+");
            Poe(gpTV, KeyBottonEnter = new Button(), 66, 156, 110, 28, "ENTER");
            Poe(this, gpTV, 490, 210, 500, 194);
            // GPPnCtBtGd
            Poe(GPPnCtBtGd, band1 = new PictureBox(), 8, 20, 72, 28);
            Poe(GPPnCtBtGd, band2 = new PictureBox(), 86, 20, 72, 28);
            Poe(GPPnCtBtGd, band3 = new PictureBox(), 164, 20, 72, 28);
            Poe(GPPnCtBtGd, band4 = new PictureBox(), 242, 20, 72, 28);
            Poe(GPPnCtBtGd, band5 = new PictureBox(), 320, 20, 72, 28);
            Poe(GPPnCtBtGd, band6 = new PictureBox(), 398, 20, 72, 28);
            Poe(GPPnCtBtGd, label31 = new Label(), 8, 54, 72, 28, "1");
            Poe(GPPnCtBtGd, label32 = new Label(), 86, 54, 72, 28, "2");
            Poe(GPPnCtBtGd, label33 = new Label(), 164, 54, 72, 28, "3");
            Poe(GPPnCtBtGd, label34 = new Label(), 242, 54, 72, 28, "4");
            Poe(GPPnCtBtGd, label35 = new Label(), 320, 54, 72, 28, "5");
            Poe(GPPnCtBtGd, label36 = new Label(), 398, 54, 72, 28, "6");
            Poe(GPPnCtBtGd, label9 = new Label(), 8, 88, 100, 28, "VALOR");
            Poe(GPPnCtBtGd, RecebidoCT = new TextBox(), 114, 88, 160, 28);
            Poe(GPPnCtBtGd, pictureBox6 = new PictureBox(), 280, 88, 40, 28);
            Poe(GPPnCtBtGd, label30 = new Label(), 326, 88, 150, 28, "Digitar o valor");
            Poe(this, GPPnCtBtGd, 490, 100, 500, 126);
            // GPPnlCtBt
            Poe(GPPnlCtBt, btCondPgto1 = new Button(), 8, 20, 110, 28);
            Poe(GPPnlCtBt, l1 = new Label(), 124, 20, 40, 28, "1");
            Poe(GPPnlCtBt, btCondPgto2 = new Button(), 170, 20, 110, 28);
            Poe(GPPnlCtBt, l2 = new Label(), 286, 20, 40, 28, "2");
            Poe(GPPnlCtBt, btCondPgto3 = new Button(), 8, 54, 110, 28);
            Poe(GPPnlCtBt, l3 = new Label(), 124, 54, 40, 28, "3");
            Poe(GPPnlCtBt, btCondPgto4 = new Button(), 170, 54, 110, 28);
            Poe(GPPnlCtBt, l4 = new Label(), 286, 54, 40, 28, "4");
            Poe(GPPnlCtBt, btCondPgto5 = new Button(), 8, 88, 110, 28);
            Poe(GPPnlCtBt, l5 = new Label(), 124, 88, 40, 28, "5");
            Poe(GPPnlCtBt, btCondPgto6 = new Button(), 170, 88, 110, 28);
            Poe(GPPnlCtBt, l6 = new Label(), 286, 88, 40, 28, "6");
            Poe(GPPnlCtBt, NumeroCT = new TextBox(), 8, 122, 160, 28);
            Poe(GPPnlCtBt, button1 = new Button(), 174, 122, 150, 28, "CONFIRMAR");
            Poe(this, GPPnlCtBt, 490, 280, 500, 160);
            // groupBox5
            Poe(groupBox5, radioButton6 = new RadioButton(), 8, 20, 80, 28, "1x");
            Poe(groupBox5, radioButton5 = new RadioButton(), 94, 20, 80, 28, "2x");
            Poe(groupBox5, radioButton4 = new RadioButton(), 180, 20, 80, 28, "3x");
            Poe(groupBox5, radioButton3 = new RadioButton(), 266, 20, 80, 28, "6x");
            Poe(groupBox5, radioButton2 = new RadioButton(), 352, 20, 80, 28, "9x");
            Poe(GPChq, groupBox5, 8, 120, 480, 58);
            // panel1
            Poe(panel1, label24 = new Label(), 8, 6, 100, 28, "Bom para");
            Poe(panel1, BOMPARA = new DateTimePicker(), 114, 6, 160, 28);
            Poe(panel1, Textchqnum = new Label(), 280, 6, 150, 28);
            Poe(panel1, label18 = new Label(), 8, 40, 100, 28, "Banco");
            Poe(panel1, BANCO = new TextBox(), 114, 40, 160, 28);
            Poe(panel1, label19 = new Label(), 8, 74, 100, 28, "Nº cheque");
            Poe(panel1, NCHQ = new TextBox(), 114, 74, 160, 28);
            Poe(panel1, label20 = new Label(), 8, 108, 100, 28, "Nome");
            Poe(panel1, NOMECHQ = new TextBox(), 114, 108, 250, 28);
            Poe(panel1, label21 = new Label(), 8, 142, 100, 28, "Valor");
            Poe(panel1, CHQVLR = new TextBox(), 114, 142, 160, 28);
            Poe(panel1, button3 = new Button(), 280, 142, 60, 28, "<");
            Poe(panel1, prox = new Button(), 346, 142, 60, 28, ">");
            Poe(GPChq, panel1, 8, 230, 480, 180);
            // panel2
            Poe(panel2, label37 = new Label(), 8, 6, 200, 28);
            Poe(panel2, msgchq = new Label(), 214, 6, 250, 28);
            Poe(GPChq, panel2, 8, 450, 480, 44);
            // GPChq
            Poe(GPChq, label17 = new Label(), 8, 20, 100, 28, "CHEQUE");
            Poe(GPChq, label23 = new Label(), 114, 20, 60, 28, "Data");
            Poe(GPChq, DATA = new Label(), 180, 20, 120, 28);
            Poe(GPChq, label22 = new Label(), 306, 20, 60, 28);
            Poe(GPChq, label25 = new Label(), 372, 20, 60, 28);
            Poe(GPChq, MsgPassoCHQ = new Label(), 8, 54, 470, 28, "Selecione o N. de Parcelas");
            Poe(GPChq, msx = new Label(), 8, 88, 230, 28);
            Poe(GPChq, label26 = new Label(), 244, 88, 60, 28);
            Poe(GPChq, label28 = new Label(), 310, 88, 60, 28);
            Poe(GPChq, label29 = new Label(), 376, 88, 60, 28);
            Poe(GPChq, button5 = new Button(), 8, 218, 100, 28, "OK");
            Poe(GPChq, button4 = new Button(), 8, 526, 150, 28, "FINALIZAR");
            Poe(this, GPChq, 490, 100, 500, 564);
            // groupBox1
            Poe(groupBox1, rb1x = new RadioButton(), 8, 20, 70, 28, "1x");
            Poe(groupBox1, rb2x = new RadioButton(), 84, 20, 70, 28, "2x");
            Poe(groupBox1, rb3x = new RadioButton(), 160, 20, 70, 28, "3x");
            Poe(groupBox1, rb4x = new RadioButton(), 236, 20, 70, 28, "4x");
            Poe(groupBox1, rb5x = new RadioButton(), 312, 20, 70, 28, "5x");
            Poe(groupBox1, rb6x = new RadioButton(), 388, 20, 70, 28, "6x");
            Poe(GpCredito, groupBox1, 8, 200, 480, 58);
            // GpCredito
            Poe(GpCredito, label16 = new Label(), 8, 20, 140, 28, "CREDIÁRIO");
            Poe(GpCredito, LbLimiteDeCreditoExedido = new Label(), 154, 20, 320, 28);
            Poe(GpCredito, label5 = new Label(), 8, 54, 140, 28, "Saldo do cliente");
            Poe(GpCredito, LbSaldoCliente = new Label(), 154, 54, 150, 28);
            Poe(GpCredito, label10 = new Label(), 8, 88, 140, 28, "Limite de compras");
            Poe(GpCredito, LbLimiteDeComprasCrediario = new Label(), 154, 88, 150, 28);
            Poe(GpCredito, label11 = new Label(), 8, 122, 140, 28, "Saldo pendente");
            Poe(GpCredito, LbSaldoPendente = new Label(), 154, 122, 150, 28);
            Poe(GpCredito, label13 = new Label(), 8, 156, 140, 28, "Parcelas");
            Poe(GpCredito, LBNumParcelasCrediario = new Label(), 154, 156, 150, 28);
            Poe(GpCredito, DataVencimento = new DateTimePicker(), 8, 256, 200, 28);
            Poe(GpCredito, BtnLancarCredito = new Button(), 214, 256, 120, 28, "LANÇAR");
            Poe(GpCredito, button2 = new Button(), 340, 256, 140, 28, "EXTRATO (F9)");
            Poe(GpCredito, CKCompromissoDivida = new CheckBox(), 8, 290, 220, 28, "Compromisso de dívida");
            Poe(GpCredito, label48 = new Label(), 234, 290, 60, 28, "Vias");
            Poe(GpCredito, NViasCrediario = new TextBox(), 300, 290, 60, 28);
            Poe(this, GpCredito, 490, 100, 500, 328);
            // GPTEF
            Poe(GPTEF, label47 = new Label(), 8, 20, 120, 28, "Cartão");
            Poe(GPTEF, TEF_txCod = new TextBox(), 134, 20, 200, 28);
            Poe(GPTEF, pictureBox1 = new PictureBox(), 340, 20, 40, 28);
            Poe(GPTEF, label40 = new Label(), 8, 54, 120, 28, "Saldo");
            Poe(GPTEF, TEF_Saldo = new TextBox(), 134, 54, 150, 28);
            Poe(GPTEF, label41 = new Label(), 8, 88, 120, 28, "Valor");
            Poe(GPTEF, TEF_Valor = new TextBox(), 134, 88, 150, 28);
            Poe(GPTEF, label42 = new Label(), 8, 122, 120, 28, "Saldo restante");
            Poe(GPTEF, TEF_SaldoRestante = new TextBox(), 134, 122, 150, 28);
            Poe(GPTEF, label43 = new Label(), 8, 156, 120, 28, "Senha");
            Poe(GPTEF, Pword = new TextBox(), 134, 156, 150, 28);
            Poe(GPTEF, label44 = new Label(), 8, 190, 120, 28, "Observação");
            Poe(GPTEF, ObsVenda = new TextBox(), 134, 190, 300, 28);
            Poe(GPTEF, label45 = new Label(), 8, 224, 120, 28);
            Poe(GPTEF, label46 = new Label(), 134, 224, 120, 28);
            Poe(GPTEF, MsgSaldoInsufuciente = new Label(), 8, 258, 300, 28);
            Poe(GPTEF, Aguarde = new Label(), 314, 258, 120, 28, "Aguarde...");
            Poe(this, GPTEF, 490, 100, 500, 296);
            // the form itself
            Poe(this, BtPgt1 = new PictureBox(), 8, 8, 90, 56);
            Poe(this, BtPgto2 = new PictureBox(), 104, 8, 90, 56);
            Poe(this, BtPgto3 = new PictureBox(), 200, 8, 90, 56);
            Poe(this, BtPgto4 = new PictureBox(), 296, 8, 90, 56);
            Poe(this, BtPgto5 = new PictureBox(), 392, 8, 90, 56);
            Poe(this, BtCFCredito = new PictureBox(), 770, 8, 90, 56);
            Poe(this, ImgImp = new PictureBox(), 500, 8, 56, 56);
            Poe(this, cktrav = new CheckBox(), 562, 24, 130, 24);
            Poe(this, btcli = new PictureBox(), 700, 8, 56, 56);
            Poe(this, BtSair = new PictureBox(), 930, 8, 56, 56);
            Poe(this, label1 = new Label(), 8, 72, 60, 24, "Cliente");
            Poe(this, LbCliente = new Label(), 70, 72, 260, 24);
            Poe(this, LbTel = new Label(), 336, 72, 150, 24);
            Poe(this, LBTITULOPGTO = new TextBox(), 490, 70, 200, 24);
            Poe(this, ckEntregar = new CheckBox(), 700, 70, 100, 24, "Entregar");
            Poe(this, label14 = new Label(), 810, 70, 150, 24, "QR Code PIX");
            lbTotalVenda.ReadOnly = LbDesconto.ReadOnly = LbServico.ReadOnly = LbTotal.ReadOnly = lbValorPago.ReadOnly = lbValorFalta.ReadOnly = true;
            lbtroco.ReadOnly = lbMsg.ReadOnly = LBTITULOPGTO.ReadOnly = true;
            lbMsg.Multiline = true;
            lbtroco.ForeColor = Color.White;
            lbtroco.BackColor = Color.Black;
            LbLimiteDeCreditoExedido.ForeColor = MsgSaldoInsufuciente.ForeColor = Color.Red;
            GPPnCtBtGd.Visible = GPPnlCtBt.Visible = GPChq.Visible = GpCredito.Visible = GPTEF.Visible = false;
            LbLimiteDeCreditoExedido.Visible = MsgSaldoInsufuciente.Visible = Aguarde.Visible = label14.Visible = false;
            btCondPgto6.Visible = l6.Visible = false;
            button4.Enabled = false;
            Pword.UseSystemPasswordChar = true;
            Pword.Enabled = false;
            BOMPARA.Format = DateTimePickerFormat.Short;
            DataVencimento.Format = DateTimePickerFormat.Short;
            label14.ForeColor = Color.Blue;
            TDelay.Interval = 500;
            BtSair.Click += new System.EventHandler(BtSair_Click);
            BtPgt1.Click += new System.EventHandler(BtPgt1_Click);
            BtPgto2.Click += new System.EventHandler(BtPgto2_Click);
            BtPgto3.Click += new System.EventHandler(BtPgto3_Click);
            BtPgto4.Click += new System.EventHandler(BtPgto4_Click);
            band1.Click += new System.EventHandler(band1_Click);
            band2.Click += new System.EventHandler(band2_Click);
            band3.Click += new System.EventHandler(band3_Click);
            band4.Click += new System.EventHandler(band4_Click);
            band5.Click += new System.EventHandler(band5_Click);
            band6.Click += new System.EventHandler(band6_Click);
            Tc10.Click += new System.EventHandler(Tc10_Click);
            tc20.Click += new System.EventHandler(tc20_Click);
            tc50.Click += new System.EventHandler(tc50_Click);
            tc100.Click += new System.EventHandler(tc100_Click);
            KeyBottonSeta.Click += new System.EventHandler(KeyBottonSeta_Click);
            KeyBottonEnter.Click += new System.EventHandler(KeyBottonEnter_Click);
            Keybottoncifrao.Click += new System.EventHandler(Keybottoncifrao_Click);
            KeybottonPorcent.Click += new System.EventHandler(KeybottonPorcent_Click);
            keyButtonD00.Click += new System.EventHandler(keyButtonD00_Click);
            keyButtonPonto.Click += new System.EventHandler(keyButtonPonto_Click);
            keyButtonVirgula.Click += new System.EventHandler(keyButtonVirgula_Click);
            keyButtonmais.Click += new System.EventHandler(keyButtonmais_Click);
            pictureBox6.Click += new System.EventHandler(pictureBox6_Click);
            label30.Click += new System.EventHandler(label30_Click);
            ImgImp.Click += new System.EventHandler(ImgImp_Click);
            btcli.Click += new System.EventHandler(btcli_Click);
            btCondPgto1.Click += new System.EventHandler(btCondPgto1_Click);
            button2.Click += new System.EventHandler(button2_Click);
            button3.Click += new System.EventHandler(button3_Click);
            button4.Click += new System.EventHandler(button4_Click);
            button5.Click += new System.EventHandler(button5_Click);
            prox.Click += new System.EventHandler(prox_Click);
            radioButton2.Click += new System.EventHandler(radioButton2_Click);
            radioButton3.Click += new System.EventHandler(radioButton3_Click);
            radioButton4.Click += new System.EventHandler(radioButton4_Click);
            radioButton5.Click += new System.EventHandler(radioButton5_Click);
            radioButton6.Click += new System.EventHandler(radioButton6_Click);
            rb1x.Click += new System.EventHandler(rb1x_Click);
            keyButtonD0.Click += new System.EventHandler(keyButtonD0_Click);
            keyButtonD1.Click += new System.EventHandler(keyButtonD1_Click);
            keyButtonD2.Click += new System.EventHandler(keyButtonD2_Click);
            keyButtonD3.Click += new System.EventHandler(keyButtonD3_Click);
            keyButtonD4.Click += new System.EventHandler(keyButtonD4_Click);
            keyButtonD5.Click += new System.EventHandler(keyButtonD5_Click);
            keyButtonD6.Click += new System.EventHandler(keyButtonD6_Click);
            keyButtonD7.Click += new System.EventHandler(keyButtonD7_Click);
            keyButtonD8.Click += new System.EventHandler(keyButtonD8_Click);
            keyButtonD9.Click += new System.EventHandler(keyButtonD9_Click);
            btCondPgto2.Click += new System.EventHandler(btCD_Click);
            btCondPgto3.Click += new System.EventHandler(btCD2_Click);
            btCondPgto4.Click += new System.EventHandler(btCD3_Click);
            btCondPgto5.Click += new System.EventHandler(btCD4_Click);
            btCondPgto6.Click += new System.EventHandler(btCD5_Click);
            btCondPgto1.Enter += new System.EventHandler(btCondPgto1_Enter);
            btCondPgto2.Enter += new System.EventHandler(btCondPgto2_Enter);
            btCondPgto3.Enter += new System.EventHandler(btCondPgto3_Enter);
            btCondPgto5.Enter += new System.EventHandler(btCondPgto5_Enter);
            btCondPgto6.Enter += new System.EventHandler(btCondPgto6_Enter);
            btCondPgto4.EnabledChanged += new System.EventHandler(btCondPgto4_EnabledChanged);
            btCondPgto6.KeyDown += new System.Windows.Forms.KeyEventHandler(btCondPgto6_KeyDown);
            button1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(button1_PreviewKeyDown);
            button1.MouseClick += new System.Windows.Forms.MouseEventHandler(button1_MouseClick);
            button3.Enter += new System.EventHandler(button3_Enter);
            button4.Leave += new System.EventHandler(button4_Leave);
            prox.Enter += new System.EventHandler(prox_Enter);
            prox.Leave += new System.EventHandler(prox_Leave);
            radioButton2.CheckedChanged += new System.EventHandler(radioButton2_CheckedChanged);
            radioButton3.CheckedChanged += new System.EventHandler(radioButton3_CheckedChanged);
            radioButton4.CheckedChanged += new System.EventHandler(radioButton4_CheckedChanged);
            radioButton5.CheckedChanged += new System.EventHandler(radioButton5_CheckedChanged);
            radioButton6.CheckedChanged += new System.EventHandler(radioButton6_CheckedChanged);
            rb2x.CheckedChanged += new System.EventHandler(rb2x_CheckedChanged);
            rb3x.CheckedChanged += new System.EventHandler(rb3x_CheckedChanged);
            rb4x.CheckedChanged += new System.EventHandler(rb4x_CheckedChanged);
            rb5x.CheckedChanged += new System.EventHandler(rb5x_CheckedChanged);
            rb6x.CheckedChanged += new System.EventHandler(rb6x_CheckedChanged);
            BANCO.Leave += new System.EventHandler(BANCO_Leave);
            BANCO.Enter += new System.EventHandler(BANCO_Enter);
            BANCO.MouseClick += new System.Windows.Forms.MouseEventHandler(BANCO_MouseClick);
            NCHQ.Leave += new System.EventHandler(NCHQ_Leave);
            NCHQ.Enter += new System.EventHandler(NCHQ_Enter);
            NCHQ.MouseClick += new System.Windows.Forms.MouseEventHandler(NCHQ_MouseClick);
            NOMECHQ.Leave += new System.EventHandler(NOMECHQ_Leave);
            NOMECHQ.Enter += new System.EventHandler(NOMECHQ_Enter);
            NOMECHQ.MouseClick += new System.Windows.Forms.MouseEventHandler(NOMECHQ_MouseClick);
            CHQVLR.Leave += new System.EventHandler(CHQVLR_Leave);
            CHQVLR.Enter += new System.EventHandler(CHQVLR_Enter);
            CHQVLR.MouseClick += new System.Windows.Forms.MouseEventHandler(CHQVLR_MouseClick);
            BOMPARA.Leave += new System.EventHandler(BOMPARA_Leave);
            BOMPARA.Enter += new System.EventHandler(BOMPARA_Enter);
            BOMPARA.DragLeave += new System.EventHandler(BOMPARA_DragLeave);
            chkServ.CheckedChanged += new System.EventHandler(chkServ_CheckedChanged);
            lbrecebido.TextChanged += new System.EventHandler(lbrecebido_TextChanged);
            TDelay.Tick += new System.EventHandler(TDelay_Tick);
            this.Load += new System.EventHandler(FinalizaVenda_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FinalizaVenda_KeyPress);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FinalizaVenda_KeyDown);
            BtPgto5.Click += new System.EventHandler(BtPgto5_Click_1);
            label14.Click += new System.EventHandler(label14_Click_1);
            cktrav.CheckedChanged += new System.EventHandler(cktrav_CheckedChanged);
            ckdescdin.Click += new System.EventHandler(checkBox1_Click);
            ckdescdin.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            ckpdescorcentagem.Click += new System.EventHandler(checkBox2_Click);
            BtnLancarCredito.Click += new System.EventHandler(BtnLancar_Click);
            TEF_txCod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TEF_txCod_KeyPress);
            Pword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Pword_KeyPress);
            Pword.Leave += new System.EventHandler(Pword_Leave);
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
            BtCFCredito.Click += new System.EventHandler(BtCFCredito_Click);
            NViasCrediario.Leave += new System.EventHandler(NViasCrediario_Leave);
            CKCompromissoDivida.Leave += new System.EventHandler(CKCompromissoDivida_Leave);
            ClientSize = new Size(1000, 720);
            Text = "Finaliza Venda";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        private static void Poe(Control pai, Control c, int x, int y, int w, int h, string texto = null)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, h);
            if (texto != null)
                c.Text = texto;
            if (c is PictureBox p)
            {
                p.BorderStyle = BorderStyle.FixedSingle;
                p.SizeMode = PictureBoxSizeMode.Zoom;
            }
            pai.Controls.Add(c);
        }
    }
}
