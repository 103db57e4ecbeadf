/*
 * Wires the sales screen's buttons, timers, print documents and background workers to their
 * handlers, then reacts to what the operator does on that screen. AtivaRegistros does the wiring,
 * and the other methods act on the `_menu` form's controls and on shared state in `ClasseGlobal`.
 * These include the stock label, the banner, the product-page offset `ii`, and which buttons the
 * `_MODULO` level enables. TratarKeyPress filters typed characters and tratarKeyDown maps function
 * and navigation keys to the same actions as the on-screen buttons. Flags such as `_modCanc`,
 * `CancelaProxEnter`, `DigitandoObs` and `BuscaP` carry state between these keyboard handlers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Net.Http;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Text.Json;
using System.ComponentModel;
using System.Security.Policy;
using ACBrFramework.ECF;
using ACBrFramework.BAL;
using MessagingToolkit.QRCode.Codec;
using System.Text.RegularExpressions;
using ExtremeCalculadora;
using Model;
using MelleVio;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        #region SETEND EVENTS

        /// <summary>
        /// Todos os setend events ficam aqui.
        /// </summary>
        private void AtivaRegistros()
        {
            // Every `+=` adds one more subscription, so this method must run once per `_menu`
            // instance; a second call would make each handler fire twice per event.
            _menu.BtCalc.Click += new System.EventHandler(this.BTCalculadora);
            // The form's Shown event fires once, when it is first displayed, so TdAbort runs at
            // that moment.
            _menu.Shown += new System.EventHandler(this.TdAbort);
            _menu.BtCrediario.Click += new System.EventHandler(this.AbreCrediario);
            _menu.BTMenuOp.Click += new System.EventHandler(MOpClic);
            _menu.BtUltimasVendas.Click += new System.EventHandler(this.BtUltimasVendas_Click);
            _menu.BtAbreGaveta.Click += new EventHandler(AbreGaveta);
            _menu.BtCancComanda.Click += new EventHandler(BtCancComanda_Click);
            // The product label `Prod` and the input box `LbQtidadeCod` share the same KeyUp
            // handler (see the KeyUp subscription below).
            _menu.Prod.KeyUp += new KeyEventHandler(LbQtidadeCod_KeyUp);
            _menu.bt1.Click += new EventHandler(bt1_Click);
            _menu.bt2.Click += new EventHandler(bt2_Click);
            _menu.bt3.Click += new EventHandler(bt3_Click);
            _menu.bt4.Click += new EventHandler(bt4_Click);
            _menu.bt5.Click += new EventHandler(bt5_Click);
            _menu.bt6.Click += new EventHandler(bt6_Click);
            _menu.bt7.Click += new EventHandler(bt7_Click);
            _menu.bt8.Click += new EventHandler(bt8_Click);
            _menu.bt9.Click += new EventHandler(bt9_Click);
            _menu.bt10.Click += new EventHandler(bt10_Click);
            _menu.bt11.Click += new EventHandler(bt11_Click);
            _menu.bt12.Click += new EventHandler(bt12_Click);
            _menu.bt13.Click += new EventHandler(bt13_Click);
            _menu.bt14.Click += new EventHandler(bt14_Click);
            _menu.bt15.Click += new EventHandler(bt15_Click);
            _menu.BotãoGrupoSetaEsq.Click += new EventHandler(BotãoGrupoSetaEsq_Click);
            _menu.BotãoGrupoSetaDir.Click += new EventHandler(BotãoGrupoSetaDir_Click);
            _menu.btTodos.Click += new EventHandler(btTodos_Click);
            _menu.btgp1.Click += new EventHandler(btgp1_Click);
            _menu.btgp2.Click += new EventHandler(btgp2_Click);
            _menu.btgp3.Click += new EventHandler(btgp3_Click);
            // The input box takes KeyDown, KeyPress, TextChanged, KeyUp and Leave, so every typed
            // key passes through several of these handlers in that order of events.
            _menu.LbQtidadeCod.KeyDown += new System.Windows.Forms.KeyEventHandler(LbQtidadeCod_KeyDown);
            _menu.LbQtidadeCod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LbQtidadeCod_KeyPress);
            _menu.LbQtidadeCod.TextChanged += new EventHandler(LbQtidadeCod_TextChanged);
            _menu.LbQtidadeCod.KeyUp += new KeyEventHandler(LbQtidadeCod_KeyUp);
            _menu.LbQtidadeCod.Leave += new EventHandler(LbQtidadeCod_Leave);
            // Stock shown in `LBEstoque` is refreshed whenever the quantity label's text changes,
            // not when the product itself changes.
            _menu.LbQtd.TextChanged += new EventHandler(LbQtd_Change);
            _menu.BtSetaBx.Click += new EventHandler(BtSetaBx_Click);
            // PreviewKeyDown lets the arrow buttons see keys such as arrows and Tab, which a
            // button would otherwise treat as navigation before KeyDown.
            _menu.BtSetaBx.PreviewKeyDown += new PreviewKeyDownEventHandler(BtSetaBx_PreviewKeyDown);
            _menu.BtSetaCima.Click += new EventHandler(BtSetaCima_Click);
            _menu.BtSetaCima.PreviewKeyDown += new PreviewKeyDownEventHandler(BtSetaCima_PreviewKeyDown);
            _menu.BtVoltarCancela.Click += new EventHandler(BtVoltarCancela_Click);
            _menu.BtFinalizaVenda.Click += new EventHandler(BtFinalizaVenda_Click);
            _menu.BtCancelaOK.Click += new EventHandler(ConfirmaCancelamento);
            _menu.BtBuscarProduto.Click += new EventHandler(BuscaProduto);
            _menu.BtComandasAbertas.Click += new EventHandler(ComandasAbertas);
            _menu.BtMesas.Click += new EventHandler(BtMesas_Click);
            _menu.BtF12.Click += new EventHandler(Btf12);
            _menu.BTMVSetaCima.Click += new EventHandler(BtmvSetaCima);
            _menu.BTMVSetaBx.Click += new EventHandler(BtmvSetaBx);
            // This scale-reading timer is stopped by TratarKeyPress as soon as the operator starts
            // typing digits.
            _menu.timerLepeso.Tick += new EventHandler(TimerLepesoTick);
            _menu.BtVirgula.Click += new EventHandler(keyButtonVirgula_Click);
            _menu.Bt0.Click += new EventHandler(keyButtonD0_Click);
            _menu.BtD1.Click += new EventHandler(keyButtonD1_Click);
            _menu.BtD2.Click += new EventHandler(keyButtonD2_Click);
            _menu.BtD3.Click += new EventHandler(keyButtonD3_Click);
            _menu.BtD4.Click += new EventHandler(keyButtonD4_Click);
            _menu.BtD5.Click += new EventHandler(keyButtonD5_Click);
            _menu.BtD6.Click += new EventHandler(keyButtonD6_Click);
            _menu.BtD7.Click += new EventHandler(keyButtonD7_Click);
            _menu.BtD8.Click += new EventHandler(keyButtonD8_Click);
            _menu.BtD9.Click += new EventHandler(keyButtonD9_Click);
            _menu.BtD00.Click += new EventHandler(keyButtonD00_Click);
            _menu.BtObs.Click += new EventHandler(keyButtonObs_Click);
            _menu.BtMais.Click += new EventHandler(this.KeyButtonmaisClick);
            _menu.KeyBottonSeta.Click += new EventHandler(KeyBottonSeta_Click);
            _menu.KeybotonAsterisco.Click += new EventHandler(KeybotonAsterisco_Click);
            _menu.BtPorcent.Click += new EventHandler(KeybottonPorcent_Click);
            _menu.Keybottoncifrao.Click += new EventHandler(Keybottoncifrao_Click);
            _menu.KeyBottonEnter.Click += new EventHandler(KeyBottonEnter_Click);
            _menu.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage_1);
            // BackgroundWorker DoWork handlers run on a thread-pool thread, not the UI thread, so
            // the code they reach cannot touch `_menu` controls directly.
            _menu.BKGCancelaUltimaVenda.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BkgCancelaUltimaVendaDoWork);
            _menu.printDocumentORC.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocumentOrcPrintPage);
            _menu.BKServicoDePedido.DoWork += new System.ComponentModel.DoWorkEventHandler(BKServicoDePedido_DoWork);
            _menu.BKVerificaServicoAtivo.DoWork += new System.ComponentModel.DoWorkEventHandler(BKVerificaServicoAtivo_DoWork);
            _menu.timer1.Tick += new EventHandler(timer1_Tick);
            _menu.BKCarregaImagem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BkCarregaImagemDoWork);
            // The failure button opens the printer-failure dialog, then reloads the banner and
            // hides itself.
            _menu.BtFalha.Click += new EventHandler(CarregaFalhaImpressora);
        }
        #endregion SETEND EVENTS

        #region FUNCTIONS
        /// <summary>
        /// Carrega os dados do Menu para o produto selecionado.
        /// </summary>
        private void LbQtd_Change(object sender, EventArgs e)
        {
            // Any exception, for example a conversion failure on the stock text, is swallowed and
            // leaves the label as it was.
            try
            {
                // With no product selected the stock label is blanked and set back to its neutral
                // grey, then the method stops.
                if (ClasseGlobal._Produto == null)
                {
                    _menu.LBEstoque.Text = "";
                    _menu.LBEstoque.BackColor = Color.LightGray;

                    return;
                }
                // `Atual` is written with the current culture and read back by Convert.ToDecimal
                // with the same culture, so the round trip keeps the value.
                _menu.LBEstoque.Text = ClasseGlobal._Produto.Atual.ToString();
                if (_menu.LBEstoque.Text != "")
                {
                    // Zero or negative stock is flagged: for example Atual = -2 gives red text on
                    // yellow, while Atual = 5 gives black text on light grey.
                    _menu.LBEstoque.ForeColor = Convert.ToDecimal(_menu.LBEstoque.Text) <= 0 ? Color.Red : Color.Black;
                    _menu.LBEstoque.BackColor = Convert.ToDecimal(_menu.LBEstoque.Text) <= 0 ? Color.Yellow : Color.LightGray;
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Uses the image file `..\LogoCEVG.png`, relative to the working directory, as the banner
        /// when it exists, otherwise the embedded PDV_NOVISSIMO resource.
        /// </summary>
        private void CarregaBaner()
        {
            if (ClasseGlobal._Configuracoes.UsaComanda)
            {
                if (File.Exists(@"..\LogoCEVG.png"))
                {
                    // Image.FromFile keeps the file locked until it is disposed, so the picture is
                    // copied into a new Bitmap and the loaded image disposed at once, freeing the
                    // file while the copy stays on screen.
                    Image img = Image.FromFile(@"..\LogoCEVG.png");
                    Bitmap bnp = new Bitmap(img);
                    _menu.Baner.Image = bnp; img.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.PDV_NOVISSIMO;
                }
            }
            else
            {
                if (File.Exists(@"..\LogoCEVG.png"))
                {
                    Image img = Image.FromFile(@"..\LogoCEVG.png");
                    Bitmap bnp = new Bitmap(img);
                    _menu.Baner.Image = bnp; img.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.PDV_NOVISSIMO;
                }
            }
        }

        private void CarregaFalhaImpressora(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the banner reload and the hiding of
            // the failure button happen only afterwards.
            ResolucaodeFalhaImpressora fri = new ResolucaodeFalhaImpressora();
            fri.ShowDialog();
            // The banner is reloaded after the dialog because the dialog may have left a new logo
            // file in place.
            CarregaBaner();
            _menu.Baner.Refresh();
            _menu.BtFalha.Visible = false;
        }

        /// <summary>
        /// Moves the product-page offset `ii` back to the start of the previous page of 15 buttons
        /// and redraws them. Values below 15 are already on the first page and do nothing.
        /// </summary>
        private void BtmvSetaCima(object sender, EventArgs e)
        {
            // The checks below run in ascending ranges and each one lowers `ii`, so at most one of
            // them fires. For example 37 falls in 30..44 and becomes 15, and 20 falls in 15..29
            // and becomes 0. A value of 1030 or more matches no range and is left unchanged.
            if (ii < 15)
                return;
            if (ii < 30 && ii > 14)
                ii = 0;
            if (ii < 45 && ii > 29)
                ii = 15;
            if (ii < 60 && ii > 44)
                ii = 30;
            if (ii < 75 && ii > 59)
                ii = 45;
            if (ii < 90 && ii > 74)
                ii = 60;
            if (ii < 105 && ii > 89)
                ii = 75;
            if (ii < 120 && ii > 104)
                ii = 90;
            if (ii < 135 && ii > 119)
                ii = 105;
            if (ii < 150 && ii > 134)
                ii = 120;
            if (ii < 165 && ii > 149)
                ii = 135;
            if (ii < 180 && ii > 164)
                ii = 150;
            if (ii < 195 && ii > 179)
                ii = 165;
            if (ii < 210 && ii > 194)
                ii = 180;
            if (ii < 225 && ii > 209)
                ii = 195;
            if (ii < 240 && ii > 224)
                ii = 210;
            if (ii < 255 && ii > 239)
                ii = 225;
            if (ii < 270 && ii > 254)
                ii = 240;
            if (ii < 285 && ii > 269)
                ii = 255;
            if (ii < 300 && ii > 284)
                ii = 270;
            if (ii < 315 && ii > 299)
                ii = 285;

            if (ii < 330 && ii > 314)
                ii = 300;

            if (ii < 345 && ii > 329)
                ii = 315;

            if (ii < 360 && ii > 344)
                ii = 330;

            if (ii < 375 && ii > 359)
                ii = 345;

            if (ii < 390 && ii > 374)
                ii = 360;

            if (ii < 405 && ii > 389)
                ii = 375;

            if (ii < 420 && ii > 404)
                ii = 390;

            if (ii < 435 && ii > 419)
                ii = 405;

            if (ii < 450 && ii > 434)
                ii = 420;

            if (ii < 465 && ii > 449)
                ii = 435;

            if (ii < 480 && ii > 454)
                ii = 450;
            if (ii < 495 && ii > 479)
                ii = 465;

            if (ii < 510 && ii > 494)
                ii = 480;

            if (ii < 525 && ii > 509)
                ii = 495;

            if (ii < 540 && ii > 524)
                ii = 510;

            if (ii < 555 && ii > 539)
                ii = 525;

            if (ii < 570 && ii > 554)
                ii = 540;

            if (ii < 585 && ii > 569)
                ii = 555;

            if (ii < 600 && ii > 584)
                ii = 570;

            if (ii < 615 && ii > 599)
                ii = 585;

            if (ii < 630 && ii > 614)
                ii = 600;

            if (ii < 645 && ii > 629)
                ii = 615;

            if (ii < 660 && ii > 644)
                ii = 630;

            if (ii < 675 && ii > 659)
                ii = 645;

            if (ii < 690 && ii > 674)
                ii = 660;

            if (ii < 705 && ii > 689)
                ii = 675;

            if (ii < 720 && ii > 704)
                ii = 690;

            if (ii < 735 && ii > 719)
                ii = 705;

            if (ii < 750 && ii > 734)
                ii = 720;

            if (ii < 765 && ii > 749)
                ii = 735;

            if (ii < 780 && ii > 764)
                ii = 750;

            if (ii < 795 && ii > 779)
                ii = 765;

            if (ii < 810 && ii > 794)
                ii = 780;

            if (ii < 825 && ii > 809)
                ii = 795;

            if (ii < 840 && ii > 824)
                ii = 810;

            if (ii < 855 && ii > 839)
                ii = 825;

            if (ii < 870 && ii > 854)
                ii = 840;

            if (ii < 885 && ii > 869)
                ii = 855;

            if (ii < 900 && ii > 884)
                ii = 870;

            if (ii < 915 && ii > 899)
                ii = 885;

            if (ii < 930 && ii > 914)
                ii = 900;

            if (ii < 945 && ii > 929)
                ii = 915;

            if (ii < 960 && ii > 944)
                ii = 930;

            if (ii < 975 && ii > 959)
                ii = 945;

            if (ii < 990 && ii > 974)
                ii = 960;
            if (ii < 1015 && ii > 989)
                ii = 975;
            if (ii < 1030 && ii > 1014)
                ii = 990;

            // CarregaBotoesProdutos redraws the 15 product buttons starting from the new `ii`.
            CarregaBotoesProdutos();
        }

        /// <summary>
        /// Moves forward one page only when `ii` sits exactly on the last slot of a page, that is
        /// 14 + 15k up to 989. It then steps one place, to the first index of the next page, and
        /// redraws.
        /// </summary>
        private void BtmvSetaBx(object sender, EventArgs e)
        {
            if (ii < 14)
                return;
            // Any other value, such as 20 or 994, leaves `ii` and the buttons unchanged.
            if (ii == 14 || ii == 29 || ii == 44 || ii == 59 || ii == 74 || ii == 89 || ii == 104 || ii == 119 || ii == 134 || ii == 149 || ii == 164 || ii == 179 || ii == 194 || ii == 209 || ii == 224 || ii == 239 || ii == 254 || ii == 269 || ii == 284 || ii == 299 || ii == 314 || ii == 329 || ii == 344 || ii == 359 || ii == 374 || ii == 389 || ii == 404 || ii == 419 || ii == 434 || ii == 449 || ii == 464 || ii == 479 || ii == 494 || ii == 509 || ii == 524 || ii == 539 || ii == 554 || ii == 569 || ii == 584 || ii == 599 || ii == 614 || ii == 629 || ii == 644 || ii == 659 || ii == 674 || ii == 689 || ii == 704 || ii == 719 || ii == 734 || ii == 749 || ii == 764 || ii == 779 || ii == 794 || ii == 809 || ii == 824 || ii == 839 || ii == 854 || ii == 869 || ii == 884 || ii == 899 || ii == 914 || ii == 929 || ii == 944 || ii == 959 || ii == 974 || ii == 989)
            {
                ii++;
                CarregaBotoesProdutos();
            }
        }

        /// <summary>
        /// Abre o menu do operador.
        /// </summary>
        private void MOpClic(object sender, EventArgs args)
        {
            // MenuOperador is called with null sender and arguments, so it must not depend on
            // them. Focus then goes back to the input box so typing continues there.
            MenuOperador(null, null);
            _menu.LbQtidadeCod.Focus();
        }

        private void TdAbort(object sender, EventArgs eventArgs)
        {
            // Closes the `Load` form once the menu has been shown.
            Load.Close();
        }

        /// <summary>
        /// Carrega todos os módulos liberados e desabilitados.
        /// </summary>
        private void CarregaModulo()
        {

            // `_MODULO` acts as a level. At 1 or more the calculator, crediário, comanda-cancel
            // and open-comandas buttons are enabled, with their active images. At 2 or more the
            // tables button is also enabled. So `_MODULO` = 1 enables everything here except
            // Mesas.
            _menu.BtCalc.Enabled = ClasseGlobal._MODULO > 0;

            _menu.BtCalc.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.calculadora1 : MelleVio.Properties.Resources.CalculadoraDesabilitado;
            // Only the image of the last-sales button follows the level; its Enabled state is not
            // set here.
            _menu.BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.ultimasVendas2 : MelleVio.Properties.Resources.ultimasVendasDesabilitado;

            _menu.BtCrediario.Enabled = ClasseGlobal._MODULO > 0;

            _menu.BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Crediário1 : MelleVio.Properties.Resources.CrediárioDesativado;
            _menu.BtCancComanda.Enabled= ClasseGlobal._MODULO > 0;
            _menu.BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.CancelaComanda1 : MelleVio.Properties.Resources.CancelaComandaDesabilitado;

            _menu.BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Comandas1 : MelleVio.Properties.Resources.ComandasDesabilitado;
            _menu.BtMesas.Enabled = ClasseGlobal._MODULO > 1;
            
            _menu.BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1 ? MelleVio.Properties.Resources.Mesas1 : MelleVio.Properties.Resources.MesasDesabilitado;


        }

        private void VerificaVersao()
        {
        }

        /// <summary>
        /// Trata quando o Menu_1366x768 for inicializado em algum ponto do sistema através o evento keyPress.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit typed while the message reads "LENDO…" means the operator is keying a value
            // by hand. The scale is then deactivated and its polling timer stopped.
            if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), sonumeros) && _menu.LbMsg.Text.Trim().ToUpper().StartsWith("LENDO"))
            {
                _bal.Desativar();
                _menu.timerLepeso.Stop();
            }

            #region BUSCA PRODUTO PELA DESCRIÇÃO

            // `_soletras` and `sonumeros` are regex patterns matched against the single typed
            // character.
            bool K = System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), _soletras);

            // A letter (other than '*') typed while the message starts with "INSIRA" sets BuscaP,
            // and the block below clears it and returns. The letter therefore reaches the text box
            // unfiltered for a search by description. The single `&` evaluates both sides, but the
            // result is the same boolean AND.
            if (_menu.LbMsg.Text.Trim().ToUpper().StartsWith("INSIRA") & K && e.KeyChar != '*')
                BuscaP = true;
            if (BuscaP)
            {
                BuscaP = false;
                return;
            }

            #endregion BUSCA PRODUTO PELA DESCRIÇÃO

            // Whitelist: digits, Enter (13), Backspace (8), '*', '+', ',', '$', '%' and space fall
            // through to the handling below. Any other key is swapped for 0x03 and the method
            // returns.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {

            }
            else if (e.KeyChar == 13)
            {

            }
            else if (e.KeyChar == 8)
            {

            }
            else if (e.KeyChar == '*')
            {
            }
            else if (e.KeyChar == '+')
            {
            }
            else if (e.KeyChar == ',')
            {
            }
            else if (e.KeyChar == '$')
            {
            }
            else if (e.KeyChar == '%')
            {
            }
            else if (e.KeyChar == ' ')
            {
            }
            else
            {
                // 0x03 is the value this handler writes into KeyChar wherever it discards the
                // typed key.
                e.KeyChar = (char)0x003;
                return;
            }
            // In the comanda or table prompts only whole numbers are wanted, so a comma typed
            // there is discarded.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && (_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Digite a Mesa!") && (e.KeyChar == '.' || e.KeyChar == ','))
            {
                e.KeyChar = (char)0x003;
                return;
            }
            // Backspace has already removed a character in tratarKeyDown (KeyBottonSeta_Click).
            if (e.KeyChar == 8 || e.KeyChar == '.')
                e.KeyChar = (char)0x003;
            // '*' is never typed into the box: TeclaAsterisco handles it (for example as a
            // quantity separator) and the character is discarded.
            if (e.KeyChar == '*')
            {
                TeclaAsterisco();
                e.KeyChar = (char)0x003;
            }
            else if (e.KeyChar == '%' && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                KeybottonPorcent_Click(sender, e);
            }
            else if (e.KeyChar == '$' && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                Keybottoncifrao_Click(sender, e);
            }
            else if (e.KeyChar == '+')
            {
                e.Handled = true;
                AjuntaComandas();
            }
            else if (e.KeyChar == ' ' && DigitandoObs)
            {
                e.KeyChar = (char)0x003;
            }
            else if (e.KeyChar == ' ')
            {
                // Space otherwise opens the client search dialog modally and copies its result to
                // the delivery labels.
                BuscaCliente bc = new BuscaCliente();
                bc.ShowDialog();
                // An empty client code maps to id 0. A non-numeric code would make Convert.ToInt32
                // throw.
                ClasseGlobal._IdCliente = string.IsNullOrEmpty(bc.CodCli) ? 0 : Convert.ToInt32(bc.CodCli);
                // An empty name shows "Consumidor". An empty phone leaves the label empty, and a
                // non-empty one gets the "Telefone :" prefix.
                _menu.ClienteDelivery.Text = bc.NomeCli == "" ? "Consumidor" : bc.NomeCli;
                _menu.TelefoneDelivery.Text = bc.TelCli == "" ? bc.TelCli : "Telefone :" + bc.TelCli;
                e.KeyChar = (char)0x003;
            }
        }

        /// <summary>
        /// Trata quando o Menu_1366x768 for inicializado em algum ponto do sistema através o evento keyDown.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData combines the key and modifier flags bitwise. Keys.Alt and Keys.C share no
            // bits, so their sum equals Alt+C, and only that exact combination (no Shift or Ctrl)
            // opens the settings.
            if (Convert.ToInt32(e.KeyData) == (Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.C)))
            {
                AbreConfiguracoes();
                return;
            }
            // In item-cancel mode any key other than Enter, Pause, Up, Down or Escape sets
            // CancelaProxEnter and stops here. A later Enter then matches no branch below, so the
            // cancellation is not confirmed until that flag is cleared.
            if (_modCanc && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Pause && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Escape)
            {
                CancelaProxEnter = true;
                return;
            }

            if (e.KeyCode == Keys.Enter && !CancelaProxEnter)
            {
                // SuppressKeyPress stops the Enter from also raising KeyPress, so TratarKeyPress
                // and the text box never see it.
                e.SuppressKeyPress = true;

                if (_modCanc)
                {
                    // In cancel mode Enter confirms cancelling the selected item instead of adding
                    // a product.
                    ConfirmaCancelamentoDeItem();
                    return;
                }
                // After TeclaEnter processes the typed code or quantity, the box is cleared and
                // refocused for the next entry.
                TeclaEnter();
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            else if (e.KeyCode == Keys.Pause)
            {
                // Pause confirms an item cancellation only in cancel mode; otherwise it does
                // nothing.
                if (_modCanc)
                    ConfirmaCancelamentoDeItem();
            }
            else if (e.KeyCode == Keys.Home)
            {
                BtCancelaIniClick();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (_modCanc)
                {
                    // In cancel mode the arrow first tries to move focus to the sale grid. Only if
                    // the grid refuses focus does the arrow button move the selection instead.
                    if (!_menu.DgVenda.Focus())
                        BtSetaCima_Click(sender, e);
                }
                else
                {
                    // Outside cancel mode the up-arrow handler is called with null sender and
                    // arguments.
                    BtSetaCima_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_modCanc) { if (!_menu.DgVenda.Focus()) BtSetaBx_Click(sender, e); }
                else BtSetaBx_Click(null, null);
            }
            else if (e.KeyCode == Keys.Left)
            {
                // The left arrow calls the group handler named SetaDir, and the right arrow the
                // one named SetaEsq.
                BotãoGrupoSetaDir_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right)
            {
                BotãoGrupoSetaEsq_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace is handled here through the on-screen backspace button. TratarKeyPress
                // then discards the character 8 it receives.
                KeyBottonSeta_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                BtVoltarCancela_Click(sender, e);
                // Escape returns or cancels, then resets the current row's selection colour to
                // white so the row no longer looks selected.
                if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete runs the same handler as the up arrow.
                BtSetaCima_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Page Up (Keys.Prior) finalises the sale.
                BtFinalizaVenda_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Add)
            {
                // The numeric-keypad plus joins comandas here; setting Handled does not stop
                // KeyPress, which also maps '+' to the same action.
                e.Handled = true;
                AjuntaComandas();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the cash-opening dialog modally with the flags true and false.
                AberturaCX setCX = new AberturaCX(true, false);
                setCX.ShowDialog();
            }
            else if (e.KeyCode == Keys.F3)
            {
                Calc cr = new Calc();
                cr.ShowDialog();
            }
            else if (e.KeyCode == Keys.F4)
            {
                BtUltimasVendas_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 opens the cash drawer: when TIPO_SISTEMA is "EC" through the ACBr ECF
                // component, otherwise through CEvImp on the configured printer port, and only
                // when DUALGav is set. Errors from either path are swallowed so a missing drawer
                // does not stop the screen.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    try { acbrECF.AbreGaveta(); }
                    catch { }
                }
                else
                    try { if (ClasseGlobal._Configuracoes.DUALGav) CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora); }
                    catch { }
            }
            else if (e.KeyCode == Keys.F6)
            {
                AbreCrediario(sender, e);
            }
            else if (e.KeyCode == Keys.F7)
            {
                BtCancComanda_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F8)
            {
            }
            else if (e.KeyCode == Keys.F9)
            {
                BuscaProduto(sender, e);
            }
            else if (e.KeyCode == Keys.F10)
            {
                // F10 needs comandas enabled in the settings and a non-zero `_MODULO`.
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                    ComandasAbertas(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                // F11 needs tables enabled in the settings and `_MODULO` exactly 2.
                if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                    BtMesas_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
            {
                // F12 passes null sender and arguments to Btf12.
                Btf12(null, null);
            }
            else if ((e.KeyCode == Keys.Space && (ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa) && _menu.LbMsg.Text.Trim().StartsWith("Digite")) || (e.KeyCode == Keys.Space && (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa) && _menu.LbMsg.Text.Trim().StartsWith("Insira")))
            {
                // The observation applies to the current product, and only when nothing is being
                // typed in the input box.
                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && ClasseGlobal._Produto != null)
                {
                    // The dialog starts with the product's trimmed `Add` text. DigitandoObs stays
                    // true while it is open, so spaces typed in it are discarded by TratarKeyPress
                    // instead of opening the client search.
                    TCV tcv = new TCV("Digite a Observação", ClasseGlobal._Produto.Add.Trim());
                    DigitandoObs = true;
                    tcv.ShowDialog();
                    DigitandoObs = false;
                    _obsItem = tcv.Retorno;

                    // Any earlier " obs:" suffix on the product label is cut off before the new
                    // one is appended, so repeated edits leave only the latest observation on the
                    // label.
                    int x = _menu.Prod.Text.IndexOf(" obs:", 0, _menu.Prod.Text.Length - 1);
                    if (x > -1)
                        _menu.Prod.Text = _menu.Prod.Text.Substring(0, x);
                    _menu.Prod.Text += "  obs: " + _obsItem;
                }
            }
        }
        #endregion FUNCTIONS

        #region SPECIFIC FUNCTIONS
        private void CancelaUltimoCupon()
        {
        }
        #endregion SPECIFIC FUNCTIONS
    }
}
