/*
 * Wires the 800x600 sales menu's buttons, keys, timers, print documents and background workers to
 * their handlers, and routes keyboard input typed into the product-code box. TratarKeyPress
 * filters each typed character before the box sees it, and tratarKeyDown maps Enter, arrows,
 * Escape and the function keys to menu actions. The flags _modCanc, CancelaProxEnter and BuscaP
 * are shared between these paths and change what a key does. The product-page arrows move the
 * shared offset ii in blocks of 15 and then redraw through CarregaBotoesProdutos. Smaller helpers
 * set the banner image, the buttons allowed by the licensed module level, and the version label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using ACBrFramework.BAL;
using Model;
using MessagingToolkit.QRCode.Codec;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Management;
using System.Threading;
using System.Timers;
using System.ServiceModel;
using ACBrFramework;
using ACBrFramework.ECF;
using Timer = System.Timers.Timer;
using System.Reflection;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        #region Registros
        /// <summary>
        /// Subscribes each handler with +=, so it must run only once per form; a second call would
        /// attach every handler again and each click or key would then fire its handler twice.
        /// </summary>
        private void AtivaRegistros()
        {
            _menu.Shown += TdAbort;
            _menu.BtCrediario.Click += AbreCrediario;
            _menu.BTMenuOp.Click += MOpClic;

            _menu.BtUltimasVendas.Click += BtUltimasVendas_Click;
            _menu.BtAbreGaveta.Click += AbreGaveta;
            _menu.BtCancComanda.Click += BtCancComanda_Click;
            _menu.Prod.KeyUp += LbQtidadeCod_KeyUp;

            #region Produtos

            _menu.bt1.Click += bt1_Click;
            _menu.bt2.Click += bt2_Click;
            _menu.bt3.Click += bt3_Click;
            _menu.bt4.Click += bt4_Click;
            _menu.bt5.Click += bt5_Click;
            _menu.bt6.Click += bt6_Click;
            _menu.bt7.Click += bt7_Click;
            _menu.bt8.Click += bt8_Click;
            _menu.bt9.Click += bt9_Click;
            _menu.bt10.Click += bt10_Click;
            _menu.bt11.Click += bt11_Click;
            _menu.bt12.Click += bt12_Click;
            _menu.bt13.Click += bt13_Click;
            _menu.bt14.Click += bt14_Click;
            _menu.bt15.Click += bt15_Click;
            _menu.BotãoGrupoSetaEsq.Click += BotãoGrupoSetaEsq_Click;
            _menu.BotãoGrupoSetaDir.Click += BotãoGrupoSetaDir_Click;
            _menu.btTodos.Click += btTodos_Click;
            _menu.btgp1.Click += btgp1_Click;
            _menu.btgp2.Click += btgp2_Click;
            _menu.btgp3.Click += btgp3_Click;
            #endregion
            _menu.LbQtidadeCod.KeyDown += LbQtidadeCod_KeyDown;
            _menu.LbQtidadeCod.KeyPress += LbQtidadeCod_KeyPress;
            _menu.LbQtidadeCod.KeyUp += LbQtidadeCod_KeyUp;
            _menu.LbQtidadeCod.Leave += LbQtidadeCod_Leave;
            _menu.LbQtd.TextChanged += LbQtd_Change;
            _menu.BtSetaBx.Click += BtSetaBx_Click;
            _menu.BtSetaBx.PreviewKeyDown += BtSetaBx_PreviewKeyDown;
            _menu.BtSetaCima.Click += BtSetaCima_Click;
            _menu.BtSetaCima.PreviewKeyDown += BtSetaCima_PreviewKeyDown;
            _menu.BtVoltarCancela.Click += BtVoltarCancela_Click;
            _menu.BtFinalizaVenda.Click += BtFinalizaVenda_Click;
            _menu.BtCancelaOK.Click += ConfirmaCancelamento;
            _menu.BtBuscarProduto.Click += BuscaProduto;
            _menu.BtComandasAbertas.Click += ComandasAbertas;
            _menu.BtMesas.Click += BtMesas_Click;
            _menu.BtF12.Click += Btf12;
            _menu.BTMVSetaCima.Click += BtmvSetaCima;
            _menu.BTMVSetaBx.Click += BtmvSetaBx;
            // timerLepeso is the same timer that TratarKeyPress stops, together with
            // _bal.Desativar(), when a digit is typed while the message reads "LENDO...".
            _menu.timerLepeso.Tick += TimerLepesoTick;

            _menu.BtVirgula.Click += keyButtonVirgula_Click;
            _menu.Bt0.Click += keyButtonD0_Click;
            _menu.BtD1.Click += keyButtonD1_Click;
            _menu.BtD2.Click += keyButtonD2_Click;
            _menu.BtD3.Click += keyButtonD3_Click;
            _menu.BtD4.Click += keyButtonD4_Click;
            _menu.BtD5.Click += keyButtonD5_Click;
            _menu.BtD6.Click += keyButtonD6_Click;
            _menu.BtD7.Click += keyButtonD7_Click;
            _menu.BtD8.Click += keyButtonD8_Click;
            _menu.BtD9.Click += keyButtonD9_Click;
            _menu.BtD00.Click += keyButtonD00_Click;
            _menu.BtObs.Click += keyButtonObs_Click;

            _menu.BtMais.Click += KeyButtonmaisClick;
            _menu.KeyBottonSeta.Click += KeyBottonSeta_Click;
            _menu.KeybotonAsterisco.Click += KeybotonAsterisco_Click;

            _menu.BtPorcent.Click += KeybottonPorcent_Click;
            _menu.Keybottoncifrao.Click += Keybottoncifrao_Click;
            _menu.KeyBottonEnter.Click += KeyBottonEnter_Click;
            _menu.printDocument1.PrintPage += printDocument1_PrintPage_1;

            // DoWork handlers of a BackgroundWorker run on a thread-pool thread, so the handlers
            // attached here cannot update controls directly without marshalling back to the UI
            // thread.
            _menu.BKGCancelaUltimaVenda.DoWork += BkgCancelaUltimaVendaDoWork;
            _menu.printDocumentORC.PrintPage += PrintDocumentOrcPrintPage;

            _menu.BKServicoDePedido.DoWork += BKServicoDePedido_DoWork;

            _menu.BKVerificaServicoAtivo.DoWork += BKVerificaServicoAtivo_DoWork;
            _menu.timer1.Tick += timer1_Tick;

            _menu.BKCarregaImagem.DoWork += BkCarregaImagemDoWork;
            _menu.BtFalha.Click += CarregaFalhaImpressora;

        }

        /// <summary>
        /// Refreshes the stock label whenever the quantity text changes. The label is cleared to
        /// grey when no product is current, shows Atual in red on yellow when it is zero or below,
        /// and is black on grey otherwise.
        /// </summary>
        private void LbQtd_Change(object sender, EventArgs e)
        {
            // Any exception, for example from Convert.ToDecimal on text it cannot parse, is
            // swallowed here, and the label keeps whatever was set before the throw.
            try
            {
                if (ClasseGlobal._Produto == null)
                {
                    _menu.LBEstoque.Text = "";
                    _menu.LBEstoque.BackColor = Color.LightGray;
                    return;
                }
                _menu.LBEstoque.Text = ClasseGlobal._Produto.Atual.ToString();
                {
                    if (!string.IsNullOrEmpty(_menu.LBEstoque.Text))
                    {
                        _menu.LBEstoque.ForeColor = (Convert.ToDecimal(_menu.LBEstoque.Text) <= 0) ? Color.Red : Color.Black;
                        _menu.LBEstoque.BackColor = (Convert.ToDecimal(_menu.LBEstoque.Text) <= 0) ? Color.Yellow : Color.LightGray;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Chooses the banner by the comanda setting: LogoCEVG.jpg when comandas are off,
        /// LogoCEVP.jpg when they are on, both looked up one folder above the working directory.
        /// The embedded FUNDO_MENU1 resource is used when the file is missing.
        /// </summary>
        private void CarregaBaner()
        {
            if (!ClasseGlobal._Configuracoes.UsaComanda)  //  não usa comanda
            {
                if (File.Exists(@"..\LogoCEVG.jpg"))
                {
                    // The image is copied into a new Bitmap before the loaded one is disposed,
                    // because Image.FromFile keeps the file locked for as long as that image is
                    // alive; the copy lets the file be replaced while the menu is open.
                    var auX = Image.FromFile(@"..\LogoCEVG.jpg");
                    var bmpX = new Bitmap(auX);
                    _menu.Baner.Image = bmpX;
                    auX.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.FUNDO_MENU1;
                }
            }
            else    // usa comanda
            {
                if (File.Exists(@"..\LogoCEVP.jpg"))
                {
                    var aux = Image.FromFile(@"..\LogoCEVP.jpg");
                    var bmp = new Bitmap(aux);
                    _menu.Baner.Image = bmp;
                    aux.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.FUNDO_MENU1;
                }
            }
        }

        /// <summary>
        /// Opens the printer-fault dialog modally and only continues once it closes. It then
        /// reloads the banner, shows the version, module and phone labels again, and hides the
        /// fault button.
        /// </summary>
        private void CarregaFalhaImpressora(object sender, EventArgs e)
        {
            ResolucaodeFalhaImpressora resolucaodeFalha = new ResolucaodeFalhaImpressora();
            resolucaodeFalha.ShowDialog(); 
            CarregaBaner();
            _menu.LBVesao.Visible = true;
            _menu.Modulotxt.Visible = true;
            _menu.LbTelefone.Visible = true;
            _menu.lbtel3.Visible = true;
            _menu.lbTel1.Visible = true;
            _menu.Baner.Refresh();
            _menu.BtFalha.Visible = false;


            _menu.LBVesao.Visible = true;
            _menu.Modulotxt.Visible = true;
            _menu.LbTelefone.Visible = true;
            _menu.lbtel3.Visible = true;
            _menu.lbTel1.Visible = true;
        }

        #endregion

        #region Produtos

        /// <summary>
        /// Steps the product buttons back one page. ii is snapped to the first index of the
        /// previous 15-slot block and the buttons are reloaded. For example, ii = 37 falls in
        /// 30..44 and becomes 15, and ii = 20 becomes 0. Below 15 the click does nothing.
        /// </summary>
        private void BtmvSetaCima(object sender, EventArgs e)
        {

            // The ranges rise through the chain, and each assignment lowers ii below every later
            // range, so at most one line changes it.
            if (ii< 15) return;
            if (ii < 30 && ii > 14) ii =    0;
            if (ii < 45 && ii > 29) ii =   15;
            if (ii < 60 && ii > 44) ii =   30;
            if (ii < 75 && ii > 59) ii =   45;
            if (ii < 90 && ii > 74) ii =   60;
            if (ii <105 && ii > 89) ii =   75;
            if (ii <120 && ii >104) ii =   90;
            if (ii <135 && ii >119) ii =  105;
            if (ii <150 && ii >134) ii =  120;
            if (ii <165 && ii >149) ii =  135;
            if (ii <180 && ii >164) ii =  150;
            if (ii <195 && ii >179) ii =  165;
            if (ii <210 && ii >194) ii =  180;
            if (ii <225 && ii >209) ii =  195;
            if (ii <240 && ii >224) ii =  210;
            if (ii <255 && ii >239) ii =  225;
            if (ii <270 && ii >254) ii =  240;
            if (ii <285 && ii >269) ii =  255;
            if (ii <300 && ii >284) ii =  270;
            if (ii <315 && ii >299) ii =  285;
            if (ii <330 && ii >314) ii =  300;
            if (ii <345 && ii >329) ii =  315;
            if (ii <360 && ii >344) ii =  330;
            if (ii <375 && ii >359) ii =  345;
            if (ii <390 && ii >374) ii =  360;
            if (ii <405 && ii >389) ii =  375;
            if (ii <420 && ii >404) ii =  390;
            if (ii <435 && ii >419) ii =  405;
            if (ii <450 && ii >434) ii =  420;
            if (ii <465 && ii >449) ii =  435;
            if (ii <480 && ii >454) ii =  450;
            if (ii <495 && ii >479) ii =  465;
            if (ii <510 && ii >494) ii =  480;
            if (ii <525 && ii >509) ii =  495;
            if (ii <540 && ii >524) ii =  510;
            if (ii <555 && ii >539) ii =  525;
            if (ii <570 && ii >554) ii =  540;
            if (ii <585 && ii >569) ii =  555;
            if (ii <600 && ii >584) ii =  570;
            if (ii <615 && ii >599) ii =  585;
            if (ii <630 && ii >614) ii =  600;
            if (ii <645 && ii >629) ii =  615;
            if (ii <660 && ii >644) ii =  630;
            if (ii <675 && ii >659) ii =  645;
            if (ii <690 && ii >674) ii =  660;
            if (ii <705 && ii >689) ii =  675;
            if (ii <720 && ii >704) ii =  690;
            if (ii <735 && ii >719) ii =  705;
            if (ii <750 && ii >734) ii =  720;
            if (ii <765 && ii >749) ii =  735;
            if (ii <780 && ii >764) ii =  750;
            if (ii <795 && ii >779) ii =  765;
            if (ii <810 && ii >794) ii =  780;
            if (ii <825 && ii >809) ii =  795;
            if (ii <840 && ii >824) ii =  810;
            if (ii <855 && ii >839) ii =  825;
            if (ii <870 && ii >854) ii =  840;
            if (ii <885 && ii >869) ii =  855;
            if (ii <900 && ii >884) ii =  870;
            if (ii <915 && ii >899) ii =  885;
            if (ii <930 && ii >914) ii =  900;
            if (ii <945 && ii >929) ii =  915;
            if (ii <960 && ii >944) ii =  930;
            if (ii <975 && ii >959) ii =  945;
            if (ii <990 && ii >974) ii =  960;
            // The last two ranges cover 990..1029; from 1030 up ii is left unchanged, but the
            // buttons are still reloaded.
            if (ii <1015 && ii >989) ii =  975;
            if (ii <1030 && ii >1014) ii = 990;

            CarregaBotoesProdutos();
        }
        /// <summary>
        /// Advances one page only when ii sits on the last index of a 15-slot block (14, 29, 44 …
        /// 989, each 15n + 14). One step moves it to the next block's first index, so 29 becomes 30
        /// and the buttons are reloaded. Any other value, including anything above 989, does
        /// nothing.
        /// </summary>
        private void BtmvSetaBx(object sender, EventArgs e)
        {
            if (ii<14) return;
            if (ii == 14 || ii == 29 || ii == 44 || ii == 59 || ii == 74 || ii == 89 || ii == 104 || ii == 119 || ii == 134 || ii == 149 ||
                ii == 164 || ii == 179 || ii == 194 || ii == 209 || ii == 224 || ii == 239 || ii == 254 || ii == 269 || ii == 284 || ii == 299 || ii == 314 || ii == 329
                || ii == 344 || ii == 359 || ii == 374 || ii == 389 || ii == 404 || ii == 419 || ii == 434 || ii == 449 || ii == 464 || ii == 479 || ii == 494 || ii == 509
                || ii == 524 || ii == 539 || ii == 554 || ii == 569 || ii == 584 || ii == 599 ||
                ii == 614 || ii == 629 || ii == 644 || ii == 659 || ii == 674 || ii == 689 || ii == 704 || ii == 719 || ii == 734 || ii == 749 || ii == 764 || ii == 779 || ii == 794
                || ii == 809 || ii == 824 || ii == 839 || ii == 854 || ii == 869 || ii == 884 || ii == 899 || ii == 914 || ii == 929 || ii == 944 || ii == 959 || ii == 974 || ii == 989)
            {
                ii++;
                CarregaBotoesProdutos();
            }
        }

        #endregion

        /// <summary>
        /// Opens the operator menu and then puts focus back in the code box, so typing keeps
        /// flowing through the key handlers below.
        /// </summary>
        private void MOpClic(object sender, EventArgs args)
        {

            MenuOperador(null,null);
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Attached to the menu's Shown event, which a form raises once on first display, so Load
        /// is closed as soon as the menu is on screen.
        /// </summary>
        private void TdAbort(object sender, EventArgs eventArgs)
        {
           Load.Close();
        }

        /// <summary>
        /// Enables buttons by module level. Level 1 or more turns on crediário, comanda cancel and
        /// open comandas, and swaps the last-sales image. Mesas needs a level above 1. For example,
        /// _MODULO = 1 gives comandas but no mesas, and the label reads "INTERMEDIARIO". Any value
        /// other than 0 or 1 is labelled "AVANÇADO".
        /// </summary>
        private void CarregaModulo()
        {
          _menu.Modulotxt.Visible = true;
          // For last sales only the background image follows the level; its Enabled state is not
          // changed here.
          _menu.BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.ultimasVendas2 : MelleVio.Properties.Resources.ultimasVendasDesabilitado;
          _menu.BtCrediario.Enabled = ClasseGlobal._MODULO > 0;
          _menu.BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Crediário1 : MelleVio.Properties.Resources.CrediárioDesativado;
          _menu.BtCancComanda.Enabled = ClasseGlobal._MODULO > 0;
          _menu.BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.CancelaComanda1 : MelleVio.Properties.Resources.CancelaComandaDesabilitado;
          _menu.BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0;
          _menu.BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Comandas1 : MelleVio.Properties.Resources.ComandasDesabilitado;
          _menu.BtMesas.Enabled = ClasseGlobal._MODULO > 1;
          _menu.BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1 ? MelleVio.Properties.Resources.Mesas1 : MelleVio.Properties.Resources.MesasDesabilitado;
          _menu.Modulotxt.Text = ClasseGlobal._MODULO == 0 ? "BASICO" : ClasseGlobal._MODULO == 1 ? "INTERMEDIARIO" : "AVANÇADO";
            
        }

        private void VerificaVersao()
        {
            _menu.LBVesao.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".0", "");
        }

        

        private void TratarKeyPress(object sender, KeyPressEventArgs e) // todas as teclas numericas e configuradas da o tratamento basico antes de abrir os eventos
        {

            // Typing a digit while a scale reading is in progress ("LENDO" prompt) turns off the
            // scale and its polling timer, so the keyed value takes over from the weight.
            if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), sonumeros) && _menu.LbMsg.Text.Trim().ToUpper().StartsWith("LENDO"))
            {
                _bal.Desativar();
                _menu.timerLepeso.Stop();
            }
            bool soletras =  Regex.IsMatch(e.KeyChar.ToString(), _soletras);
            
            // At an "INSIRA" prompt a letter other than '*' sets BuscaP. The next check then
            // clears the flag and returns, so the letter reaches the box untouched instead of
            // being filtered out below.
            if (_menu.LbMsg.Text.Trim().ToUpper().StartsWith("INSIRA") & soletras && e.KeyChar != '*') BuscaP = true;

            if (BuscaP)
            {
                BuscaP = false;
                return;
            }

            // Besides digits, only Enter, Backspace, '*', '+', ',', '$' and '%' get past this
            // filter (',' not at the Comanda/Mesa prompts); any other key is swapped for char 3.
            if (((e.KeyChar < 48) || (e.KeyChar > 57))) // setas do teclado numerico tb nao passa
            {
                if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != '*')
                    && (e.KeyChar != '+')&& (e.KeyChar != ',')&& (e.KeyChar != '$')
                    && (e.KeyChar != '%'))

                {
                    e.KeyChar = (char)3;
                    return;
                }

                // At the Comanda and Mesa prompts the number must be whole, so the comma is also
                // blocked there even though it passes the general filter.
                if (((_menu.LbMsg.Text.Trim() == "Digite a Comanda!") || (_menu.LbMsg.Text.Trim() == "Digite a Mesa!")) && ((e.KeyChar == '.')||(e.KeyChar == ',')))
                {
                    e.KeyChar = (char)3;
                    return;
                }      
            }

            // Backspace is swallowed here, so deleting is done by tratarKeyDown through
            // KeyBottonSeta_Click rather than by the text box itself.
            if ((e.KeyChar == (char)8) || (e.KeyChar == '.')) e.KeyChar = (char)3;

            if (e.KeyChar == '*')
            {
                TeclaAsterisco();
                e.KeyChar = (char)3;
                return;
            }

            // '%' and '$' act as discount and value keys only at prompts starting with "Digite";
            // at any other prompt they fall through and are typed into the box.
            if (e.KeyChar == '%' && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                KeybottonPorcent_Click(sender, e);
                return;
            }

            if (e.KeyChar == '$' && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                Keybottoncifrao_Click(sender, e);
                return;
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                AjuntaComandas();
                return;
            }
        }

        /// <summary>
        /// Handles keys before the character stage. Alt+C opens the settings first. While
        /// item-cancel mode (_modCanc) is on, only Enter, Pause, the arrows and Escape are acted
        /// on. The other keys map to menu actions in the chain below.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData packs modifier and key code as separate bits, so adding Keys.Alt and Keys.C
            // gives the same value as combining them, and only Alt+C with no other modifier
            // matches.
            if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.C))
            {
                AbreConfiguracoes();
                return;
            }

            // In cancel mode any other key sets CancelaProxEnter, and the Enter branch below
            // requires that flag to be false. A stray key therefore makes the following Enter do
            // nothing until something else clears the flag.
            if (_modCanc && e.KeyCode != Keys.Enter && e.KeyCode != Keys.Pause
                && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Escape)
            {
                CancelaProxEnter = true;
                return;
            }

            if ((e.KeyCode == Keys.Enter) && !CancelaProxEnter)
            {
                // Suppressing the key press keeps char 13 from also reaching TratarKeyPress.
                // Outside cancel mode, the entry is processed and then the box is cleared and
                // refocused for the next code.
                e.SuppressKeyPress = true;
                if (_modCanc)
                {
                    ConfirmaCancelamentoDeItem();
                }
                else
                {
                    TeclaEnter();
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
              }
            else if (e.KeyCode == Keys.Pause)
            {
                if (_modCanc) ConfirmaCancelamentoDeItem();
            }
            else if (e.KeyCode == Keys.Home)
            {
                BtCancelaIniClick();
            }
            else if (e.KeyCode == Keys.Up)
            {
                // In cancel mode the arrow first tries to move focus to the sale grid; the
                // selection arrow handler runs only when that focus attempt fails.
                if (_modCanc)
                {
                    if (!_menu.DgVenda.Focus()) BtSetaCima_Click(sender, e);
                }
                else
                {
                    BtSetaCima_Click(null, null);
                }
              }
              else if (e.KeyCode == Keys.Down)
              {
                  if (_modCanc) { if (!_menu.DgVenda.Focus()) BtSetaBx_Click(sender, e); }
                  else BtSetaBx_Click(null, null);
              }
              else if (e.KeyCode == Keys.Left) BotãoGrupoSetaDir_Click(sender, e);
              else if (e.KeyCode == Keys.Right) BotãoGrupoSetaEsq_Click(sender, e);
              else if (e.KeyCode == Keys.Back) KeyBottonSeta_Click(sender, e);
              else if (e.KeyCode == Keys.Escape)
                {
                    BtVoltarCancela_Click(sender, e);
                    // After going back, the current row's selection colour is reset to white so it
                    // no longer looks selected.
                    if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
                 }
              else if (e.KeyCode == Keys.Delete) BtSetaCima_Click(sender, e);
              else if (e.KeyCode == Keys.Prior) BtFinalizaVenda_Click(sender, e);
              else if (e.KeyCode == Keys.Add)
                {
                    e.Handled = true;
                    AjuntaComandas();
              }
              else if (e.KeyCode == Keys.F2)
              {
                  AberturaCX Aop = new AberturaCX(true, false);
                  Aop.ShowDialog();
              }
              else if (e.KeyCode == Keys.F3)
              {
                  ExtremeCalculadora.Calc C = new ExtremeCalculadora.Calc();
                  C.ShowDialog();
              }
              else if (e.KeyCode == Keys.F4)   BtUltimasVendas_Click(sender, e);
              else if (e.KeyCode == Keys.F5)
              {
                  // The drawer opens through the ECF when TIPO_SISTEMA is "EC". Otherwise it opens
                  // through the printer port, and only when DUALGav is set. Errors from either
                  // path are ignored so the key never interrupts the sale.
                  if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                  {
                      try
                      {
                          acbrECF.AbreGaveta();
                      }
                      catch { }
                  }
                  else
                  {
                      try
                      {
                          if (ClasseGlobal._Configuracoes.DUALGav) CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                      }
                      catch { }
                  }

              }
            else if (e.KeyCode == Keys.F6)   AbreCrediario(sender,e);
            else if (e.KeyCode == Keys.F7)   BtCancComanda_Click(sender, e);
            else if (e.KeyCode == Keys.F8)   return;
            else if (e.KeyCode == Keys.F9)   BuscaProduto(sender,e);
            else if (e.KeyCode == Keys.F10)
            {
                // The F10 and F11 keys repeat the same module rules as CarregaModulo. Comandas
                // need UsaComanda and a module level other than 0. Mesas need UsaMesa and level
                // exactly 2.
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0) 
                ComandasAbertas(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2) 
                BtMesas_Click(sender,e);
            }
            else if (e.KeyCode == Keys.F12)   Btf12(null,null);
            else if (e.KeyCode == Keys.Space)
            {
                // Space adds a note to the current item, but only when the code box is empty and a
                // product is loaded. The dialog starts with the product's Add text, and the answer
                // is kept in _obsItem.
                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && ClasseGlobal._Produto != null)
                {
                    var T = new TCV("Digite a Observação", ClasseGlobal._Produto.Add.Trim());
                    T.ShowDialog();
                    _obsItem = T.Retorno;
                    // Any earlier " obs:" suffix is cut from the product caption before the new
                    // one is appended, so pressing Space again replaces the note instead of
                    // stacking several.
                    var pg = _menu.Prod.Text.IndexOf(" obs:", 0, _menu.Prod.Text.Length - 1);
                    if (pg > -1) _menu.Prod.Text = _menu.Prod.Text.Substring(0, pg);
                        _menu.Prod.Text = _menu.Prod.Text + "  obs: " + _obsItem;
                }
            }

        }

        #region Cupom não fiscal e orçamento

        private void CancelaUltimoCupon()
        {
            return;
        }

        #endregion
    }
}
