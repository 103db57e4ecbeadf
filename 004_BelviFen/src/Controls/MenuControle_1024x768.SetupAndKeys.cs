/*
 * Wires the sales menu form's buttons, timers, print documents and background workers to their
 * handlers, and routes the operator's keyboard input to sale actions. The handlers share state
 * kept on this class and on ClasseGlobal: _menu holds the controls, ii is the position in the
 * best-seller list, and _modCanc, CancelaProxEnter, BuscaP and DigitandoObs are mode flags. Both
 * keyboard routers decide what a key means by reading the prompt text shown in _menu.LbMsg, such
 * as "Insira", "Digite" or "LENDO". AtivaRegistros must run before any control can raise an event,
 * because until then no handler is attached.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ACBrFramework.BAL;
using ACBrFramework.ECF;
using ExtremeCalculadora;
using MelleVio.Properties;
using Model;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

using ACBrFramework;
using static ACBrFramework.ECF.ACBrECF;
using System.Security.Policy;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

using Model.Properties;
using Image = System.Drawing.Image;
using Application = System.Windows.Forms.Application;
using System.Runtime.Serialization.Formatters;
using System.Diagnostics.Eventing.Reader;
using System.Collections.Concurrent;
using System.Security.AccessControl;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {
        #region Eventos Controles Globais

        /// <summary>
        /// Subscribes each handler with +=. A second call would attach every handler again, so each
        /// click or tick would then run its handler twice.
        /// </summary>
        private void AtivaRegistros()
        {

            _menu.BtCalc.Click += BTCalculadora;
            // Shown is raised once, after the form is first displayed, so the Load window is
            // closed only when the menu is already on screen.
            _menu.Shown += TdAbort;
            _menu.BtCrediario.Click += AbreCrediario;
            _menu.BTMenuOp.Click += MOpClic;
            _menu.BtUltimasVendas.Click += BtUltimasVendas_Click;
            _menu.BtAbreGaveta.Click += AbreGaveta;
            _menu.BtCancComanda.Click += BtCancComanda_Click;
            // Prod and LbQtidadeCod share the same KeyUp handler, so a key released on either
            // control is processed the same way.
            _menu.Prod.KeyUp += LbQtidadeCod_KeyUp;

            #region Atalhos preview Grupo

            // Fifteen product shortcut buttons, each with its own handler, plus two arrows that
            // page through the groups.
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
            #endregion

            #region Atalhos Grupos

            // btTodos and three group buttons, each with its own handler.
            _menu.btTodos.Click += btTodos_Click;
            _menu.btgp1.Click += btgp1_Click;
            _menu.btgp2.Click += btgp2_Click;
            _menu.btgp3.Click += btgp3_Click;

            #endregion

            // For one keystroke in the entry box, WinForms raises KeyDown, then KeyPress, then
            // TextChanged if the text changed, then KeyUp. Leave is raised when focus moves away.
            _menu.LbQtidadeCod.KeyDown += LbQtidadeCod_KeyDown;
            _menu.LbQtidadeCod.KeyPress += LbQtidadeCod_KeyPress;
            _menu.LbQtidadeCod.TextChanged += LbQtidadeCod_TextChanged;
            _menu.LbQtidadeCod.KeyUp += LbQtidadeCod_KeyUp;
            _menu.LbQtidadeCod.Leave += LbQtidadeCod_Leave;
            // Any change to the quantity text refreshes the stock label through LbQtd_Change.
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
            // TratarKeyPress stops this timer when a digit is typed while the prompt starts with
            // "LENDO".
            _menu.timerLepeso.Tick += TimerLepesoTick;

            #region Teclado Virtual

            // On-screen keypad: digits, "00", comma, observation, plus, backspace arrow, asterisk,
            // percent, dollar and Enter, each with its own handler.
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
            #endregion

            _menu.printDocument1.PrintPage += printDocument1_PrintPage_1;
            // BackgroundWorker.DoWork runs on a thread-pool thread, so these handlers cannot touch
            // _menu controls directly.
            _menu.BKGCancelaUltimaVenda.DoWork += BkgCancelaUltimaVendaDoWork;
            _menu.printDocumentORC.PrintPage += PrintDocumentOrcPrintPage;

            _menu.BKServicoDePedido.DoWork += BKServicoDePedido_DoWork;

            _menu.BKVerificaServicoAtivo.DoWork += BKVerificaServicoAtivo_DoWork;


            _menu.timer1.Tick += timer1_Tick;

            _menu.BKCarregaImagem.DoWork += BkCarregaImagemDoWork;


            // Opens the printer-failure dialog. That handler hides BtFalha again when the dialog
            // closes.
            _menu.BtFalha.Click += CarregaFalhaImpressora;
        }

        /// <summary>
        /// Shows the current product's Atual value in LBEstoque and colors it. A value above zero
        /// gives black text on light gray, and zero or less gives red text on yellow. For example,
        /// Atual = 0 gives red on yellow, and Atual = 3 gives black on light gray. Any exception is
        /// swallowed, so a value that fails to convert leaves the label in whatever state it had
        /// reached.
        /// </summary>
        private void LbQtd_Change(object sender, EventArgs e)
        {
            try
            {
                // With no product selected, the label is cleared and set to the neutral gray.
                if (ClasseGlobal._Produto == null)
                {
                    _menu.LBEstoque.Text = "";
                    _menu.LBEstoque.BackColor = Color.LightGray;
                    return;
                }

                _menu.LBEstoque.Text = ClasseGlobal._Produto.Atual.ToString();
                if (!String.IsNullOrEmpty(_menu.LBEstoque.Text))
                {
                    // The text is converted twice, once for the fore color and once for the back
                    // color. Both use the same thresholds, so the two colors always agree.
                    _menu.LBEstoque.ForeColor = Convert.ToDecimal(_menu.LBEstoque.Text) > 0
                        ? Color.Black
                        : Color.Red;

                    _menu.LBEstoque.BackColor = Convert.ToDecimal(_menu.LBEstoque.Text) <= 0
                        ? Color.Yellow
                        : Color.LightGray;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Loads the banner from the logo file one folder up when that file exists, and otherwise
        /// uses the embedded PDV_NOVISSIMO resource. Either value of UsaComanda leads to the same
        /// choice.
        /// </summary>
        private void CarregaBaner()
        {
            if (ClasseGlobal._Configuracoes.UsaComanda)
            {
                if (File.Exists(@"..\LogoTELTENIA.png"))
                {
                    // Image.FromFile keeps the file open until the image is disposed. Copying it
                    // into a new Bitmap and disposing the original frees the file while the copy
                    // stays on screen.
                    Image imagemOrg = Image.FromFile(@"..\LogoTELTENIA.png");
                    var bm = new Bitmap(imagemOrg);
                    _menu.Baner.Image = bm;
                    imagemOrg.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.PDV_NOVISSIMO;
                }
            }
            else
            {
                if (File.Exists(@"..\LogoTELTENIA.png"))
                {
                    // Same copy-then-dispose step as above, so the logo file is not held open.
                    Image imagemOrg = Image.FromFile(@"..\LogoTELTENIA.png");
                    var bm = new Bitmap(imagemOrg);
                    _menu.Baner.Image = bm;
                    imagemOrg.Dispose();
                }
                else
                {
                    _menu.Baner.Image = MelleVio.Properties.Resources.PDV_NOVISSIMO;
                }
            }
        }


        /// <summary>
        /// ShowDialog blocks until the failure dialog closes. The banner is then reloaded and
        /// repainted, and the failure button is hidden.
        /// </summary>
        private void CarregaFalhaImpressora(object sender, EventArgs e)
        {
            ResolucaodeFalhaImpressora _fi = new ResolucaodeFalhaImpressora();
            _fi.ShowDialog();
            CarregaBaner();
            _menu.Baner.Refresh();
            _menu.BtFalha.Visible = false;
        }

        #region Clique dos botões de Mais Vendidos

        /// <summary>
        /// Moves ii back to the first index of the previous block of 15 best-sellers, then redraws
        /// the buttons. The checks run in sequence, not as else-if. Each target value is lower than
        /// every range tested after it, so at most one assignment applies. For example, ii = 37
        /// falls in 30..44 and becomes 15, and ii = 20 becomes 0. Values under 15 are already on
        /// the first block, so nothing happens and nothing is redrawn.
        /// </summary>
        private void BtmvSetaCima(object sender, EventArgs e)
        {

            if (ii < 15) return;
            if (ii < 30 && ii > 14) ii = 0;
            if (ii < 45 && ii > 29) ii = 15;
            if (ii < 60 && ii > 44) ii = 30;
            if (ii < 75 && ii > 59) ii = 45;
            if (ii < 90 && ii > 74) ii = 60;
            if (ii < 105 && ii > 89) ii = 75;
            if (ii < 120 && ii > 104) ii = 90;
            if (ii < 135 && ii > 119) ii = 105;
            if (ii < 150 && ii > 134) ii = 120;
            if (ii < 165 && ii > 149) ii = 135;
            if (ii < 180 && ii > 164) ii = 150;
            if (ii < 195 && ii > 179) ii = 165;
            if (ii < 210 && ii > 194) ii = 180;
            if (ii < 225 && ii > 209) ii = 195;
            if (ii < 240 && ii > 224) ii = 210;
            if (ii < 255 && ii > 239) ii = 225;
            if (ii < 270 && ii > 254) ii = 240;
            if (ii < 285 && ii > 269) ii = 255;
            if (ii < 300 && ii > 284) ii = 270;
            if (ii < 315 && ii > 299) ii = 285;
            if (ii < 330 && ii > 314) ii = 300;
            if (ii < 345 && ii > 329) ii = 315;
            if (ii < 360 && ii > 344) ii = 330;
            if (ii < 375 && ii > 359) ii = 345;
            if (ii < 390 && ii > 374) ii = 360;
            if (ii < 405 && ii > 389) ii = 375;
            if (ii < 420 && ii > 404) ii = 390;
            if (ii < 435 && ii > 419) ii = 405;
            if (ii < 450 && ii > 434) ii = 420;
            if (ii < 465 && ii > 449) ii = 435;
            if (ii < 480 && ii > 454) ii = 450;
            if (ii < 495 && ii > 479) ii = 465;
            if (ii < 510 && ii > 494) ii = 480;
            if (ii < 525 && ii > 509) ii = 495;
            if (ii < 540 && ii > 524) ii = 510;
            if (ii < 555 && ii > 539) ii = 525;
            if (ii < 570 && ii > 554) ii = 540;
            if (ii < 585 && ii > 569) ii = 555;
            if (ii < 600 && ii > 584) ii = 570;
            if (ii < 615 && ii > 599) ii = 585;
            if (ii < 630 && ii > 614) ii = 600;
            if (ii < 645 && ii > 629) ii = 615;
            if (ii < 660 && ii > 644) ii = 630;
            if (ii < 675 && ii > 659) ii = 645;
            if (ii < 690 && ii > 674) ii = 660;
            if (ii < 705 && ii > 689) ii = 675;
            if (ii < 720 && ii > 704) ii = 690;
            if (ii < 735 && ii > 719) ii = 705;
            if (ii < 750 && ii > 734) ii = 720;
            if (ii < 765 && ii > 749) ii = 735;
            if (ii < 780 && ii > 764) ii = 750;
            if (ii < 795 && ii > 779) ii = 765;
            if (ii < 810 && ii > 794) ii = 780;
            if (ii < 825 && ii > 809) ii = 795;
            if (ii < 840 && ii > 824) ii = 810;
            if (ii < 855 && ii > 839) ii = 825;
            if (ii < 870 && ii > 854) ii = 840;
            if (ii < 885 && ii > 869) ii = 855;
            if (ii < 900 && ii > 884) ii = 870;
            if (ii < 915 && ii > 899) ii = 885;
            if (ii < 930 && ii > 914) ii = 900;
            if (ii < 945 && ii > 929) ii = 915;
            if (ii < 960 && ii > 944) ii = 930;
            if (ii < 975 && ii > 959) ii = 945;
            if (ii < 990 && ii > 974) ii = 960;
            // From this line on, the ranges are 25 and 15 wide instead of 15: 990..1014 goes to
            // 975, and 1015..1029 goes to 990.
            if (ii < 1015 && ii > 989) ii = 975;
            if (ii < 1030 && ii > 1014) ii = 990;

            CarregaBotoesProdutos();
        }

        /// <summary>
        /// Pages forward only when ii sits on the last index of a block of 15 (14, 29, 44 … 989).
        /// It then increments ii to the first index of the next block and redraws. For example, 29
        /// becomes 30. Any other value, including anything below 14, returns without redrawing.
        /// </summary>
        private void BtmvSetaBx(object sender, EventArgs e)
        {
            if (ii < 14) return;

            if (ii != 14 &&
ii != 29 &&
ii != 44 &&
ii != 59 &&
ii != 74 &&
ii != 89 &&
ii != 104 &&
ii != 119 &&
ii != 134 &&
ii != 149 &&
ii != 164 &&
ii != 179 &&
ii != 194 &&
ii != 209 &&
ii != 224 &&
ii != 239 &&
ii != 254 &&
ii != 269 &&
ii != 284 &&
ii != 299 &&
ii != 314 &&
ii != 329 &&
ii != 344 &&
ii != 359 &&
ii != 374 &&
ii != 389 &&
ii != 404 &&
ii != 419 &&
ii != 434 &&
ii != 449 &&
ii != 464 &&
ii != 479 &&
ii != 494 &&
ii != 509 &&
ii != 524 &&
ii != 539 &&
ii != 554 &&
ii != 569 &&
ii != 584 &&
ii != 599 &&
ii != 614 &&
ii != 629 &&
ii != 644 &&
ii != 659 &&
ii != 674 &&
ii != 689 &&
ii != 704 &&
ii != 719 &&
ii != 734 &&
ii != 749 &&
ii != 764 &&
ii != 779 &&
ii != 794 &&
ii != 809 &&
ii != 824 &&
ii != 839 &&
ii != 854 &&
ii != 869 &&
ii != 884 &&
ii != 899 &&
ii != 914 &&
ii != 929 &&
ii != 944 &&
ii != 959 &&
ii != 974 &&
ii != 989) return;
                // One step is enough, because the check above guarantees ii ends a block, so ii +
                // 1 starts the next one.
                ii++;
                CarregaBotoesProdutos();

        }
        #endregion

        /// <summary>
        /// After the operator menu closes, focus goes back to the entry box so the next typed or
        /// scanned input lands there.
        /// </summary>
        private void MOpClic(object sender, EventArgs args)
        {
            MenuOperador(null, null);
            _menu.LbQtidadeCod.Focus();
        }

        private void TdAbort(object sender, EventArgs eventArgs)
        {
            Load.Close();
        }

        /// <summary>
        /// Enables the feature buttons by module level and swaps in enabled or disabled artwork.
        /// Level 1 or more enables the calculator, crediário, cancel-comanda and open-comandas
        /// buttons. Level 2 or more also enables tables. For example, _MODULO = 1 enables
        /// everything except BtMesas. BtUltimasVendas only changes its image here; its Enabled
        /// state is not set.
        /// </summary>
        private void CarregaModulo()
        {
            _menu.BtCalc.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCalc.BackgroundImage = ClasseGlobal._MODULO > 0
                                            ? MelleVio.Properties.Resources.calculadora1
                                            : MelleVio.Properties.Resources.CalculadoraDesabilitado;
            _menu.BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0
                                                        ? MelleVio.Properties.Resources.ultimasVendas2
                                                        : MelleVio.Properties.Resources.ultimasVendasDesabilitado;
            _menu.BtCrediario.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0
                                                        ? MelleVio.Properties.Resources.Crediário1
                                                        : MelleVio.Properties.Resources.CrediárioDesativado;
            _menu.BtCancComanda.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0
                                                        ? MelleVio.Properties.Resources.CancelaComanda1
                                                        : MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            _menu.BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0
                                                        ? MelleVio.Properties.Resources.Comandas1
                                                        : MelleVio.Properties.Resources.ComandasDesabilitado;
            _menu.BtMesas.Enabled = ClasseGlobal._MODULO > 1;
            _menu.BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1
                                                        ? MelleVio.Properties.Resources.Mesas1
                                                        : MelleVio.Properties.Resources.MesasDesabilitado;
        }

        private void VerificaVersao()
        {
        }

        #endregion

        #region Eventos Principais

        /// <summary>
        /// Filters each character typed on the form and turns special characters into actions. The
        /// checks are deliberately independent ifs, because a single key can both stop the scale
        /// reading and go through the filter.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
            // Não pode ser substítuido por else if

            // Controla a leitura da balança
            if (Regex.IsMatch(e.KeyChar.ToString(), sonumeros)
                && _menu.LbMsg.Text.Trim().ToUpper().StartsWith("LENDO"))
            {
                // A digit typed while the prompt shows a scale reading switches the scale off and
                // stops its polling timer.
                _bal.Desativar();
                _menu.timerLepeso.Stop();
            }

            // Detecta se a string digitada é apenas composta de letras.
            bool IsTextMatch = Regex.IsMatch(e.KeyChar.ToString(), _soletras);
            // A letter (not '*') typed while the prompt starts with "INSIRA" sets BuscaP. That
            // lets this one character through unfiltered, for a text search.
            if (_menu.LbMsg.Text.Trim().ToUpper().StartsWith("INSIRA") & IsTextMatch && e.KeyChar != '*')
                BuscaP = true;
            
            // Detecta o digitos do código de barras
            if (BuscaP)
            {
                // The flag is cleared at once, so only the keystroke that set it skips the filter.
                BuscaP = false;
            }
            else
            {
                if ((e.KeyChar < '0' || e.KeyChar > '9') )
                {
                    // Permite que este caractéres também sejam adicionados na caixa de com a tela em cima "Insira Produto"
                    if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '*' && e.KeyChar != '+'
                        && e.KeyChar != ',' && e.KeyChar != '$' && e.KeyChar != '%' && e.KeyChar != ' ')
                    {
                        e.KeyChar = '\u0003';
                        return;
                    }

                    // Impede de digitar a "," caso esteja selecionada uma comanda ou mesa
                    if ((_menu.LbMsg.Text.Trim() == "Digite a Comanda!" ||
                        _menu.LbMsg.Text.Trim() == "Digite a Mesa!") &&
                        (e.KeyChar == '.' || e.KeyChar == ',')
                        )
                    {
                        e.KeyChar = '\u0003';
                        return;
                    }
                }

                // Backspace has already removed a character in tratarKeyDown (KeyBottonSeta_Click).
                if (e.KeyChar == '\b' || e.KeyChar == '.')
                    e.KeyChar = '\u0003';

                // '*' runs the asterisk action and is replaced rather than left in the text.
                if (e.KeyChar == '*')
                {
                    TeclaAsterisco();
                    e.KeyChar = '\u0003';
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
                else if (e.KeyChar == '+')
                {
                    e.Handled = true;
                    AjuntaComandas();
                }
                else if (e.KeyChar == ' ' && DigitandoObs)
                {
                    e.KeyChar = '\u0003';
                }
                else if (e.KeyChar == ' ')
                {
                    BuscaCliente bcl = new BuscaCliente();
                    bcl.ShowDialog();
                    ClasseGlobal._IdCliente = string.IsNullOrEmpty(bcl.CodCli) ? 0 : Convert.ToInt32(bcl.CodCli);
                    _menu.ClienteDelivery.Text = bcl.NomeCli == "" ? "Consumidor" : bcl.NomeCli;
                    _menu.TelefoneDelivery.Text = bcl.TelCli == "" ? bcl.TelCli : "Telefone :" + bcl.TelCli;

                    e.KeyChar = '\u0003';
                }
            }
        }



        /// <summary>
        /// Maps keys and function keys to menu actions. It first handles Alt+C, then the
        /// item-cancel mode, then Enter and the individual shortcuts.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            // Abre Configurações         
            if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.C))
            {
                AbreConfiguracoes();
            }
            // Verifica se está no estado de cancelamento de items
            else if (_modCanc && e.KeyCode != Keys.Return && e.KeyCode != Keys.Pause && e.KeyCode != Keys.Up && e.KeyCode != Keys.Down && e.KeyCode != Keys.Escape)
            {
                CancelaProxEnter = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return && !CancelaProxEnter)
                {
                    // SuppressKeyPress keeps the '\r' from reaching TratarKeyPress and the text
                    // box, so Enter is handled only here.
                    e.SuppressKeyPress = true;

                    if (_modCanc)
                    {
                        ConfirmaCancelamentoDeItem();
                    }
                    else
                    {
                        // After the entry is processed, the box is cleared and refocused, ready
                        // for the next code or quantity.
                        TeclaEnter();
                        _menu.LbQtidadeCod.Text = "";
                       _menu.LbQtidadeCod.Focus();
                    }
                    return;
                }

                // Pause confirms an item cancellation only in cancel mode. Otherwise it does
                // nothing and stops here.
                if (e.KeyCode == Keys.Pause)
                {
                    if (_modCanc)
                        ConfirmaCancelamentoDeItem();

                    return;
                }

                if (e.KeyCode == Keys.Home) // iniciar cupon
                {
                    BtCancelaIniClick();
                    return;
                }

                // In cancel mode, Up tries to give focus to the sale grid. Focus returns false
                // when the grid cannot take focus, and only then is the arrow-button handler
                // called. Outside cancel mode the handler is called with null sender and args.
                if (e.KeyCode == Keys.Up)
                {
                    if (_modCanc)
                    {
                        if(!_menu.DgVenda.Focus())
                            BtSetaCima_Click(sender, e);
                    }
                    else
                    {
                        BtSetaCima_Click(null,null);
                    }
                }

                else if (e.KeyCode == Keys.Down)
                {
                    if (_modCanc) { if (!_menu.DgVenda.Focus()) BtSetaBx_Click(sender, e); }
                    else BtSetaBx_Click(null, null);
                }

                else if (e.KeyCode == Keys.Left)
                    BotãoGrupoSetaDir_Click(sender, e);
                else if (e.KeyCode == Keys.Right)
                    BotãoGrupoSetaEsq_Click(sender, e);
                else if (e.KeyCode == Keys.Back)
                    KeyBottonSeta_Click(sender, e);
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape backs out or cancels, then resets the selection color of the grid's
                    // current row to white.
                    BtVoltarCancela_Click(sender, e);
                    if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
                }

                else if (e.KeyCode == Keys.Delete)
                    BtSetaCima_Click(sender, e);
                else if (e.KeyCode == Keys.PageUp)
                    BtFinalizaVenda_Click(sender, e);
                else if (e.KeyCode == Keys.Add)
                {
                    e.Handled = true;
                    AjuntaComandas();
                }
                else if (e.KeyCode == Keys.F2)
                { 
                    // F2 opens the AberturaCX window modally with the arguments (true, false).
                    AberturaCX ov = new AberturaCX(true, false);
                    ov.ShowDialog();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    Calc _calc = new Calc();
                    _calc.ShowDialog();
                }
                else if (e.KeyCode == Keys.F4)
                    BtUltimasVendas_Click(sender, e);
                else if (e.KeyCode == Keys.F5)
                {
                    // F5 opens the cash drawer. With TIPO_SISTEMA "EC" it goes through the ACBr
                    // fiscal printer component. Otherwise it acts only when DUALGav is set, using
                    // the configured printer port. Errors are swallowed, so a drawer failure does
                    // not interrupt the sale.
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
                            if (ClasseGlobal._Configuracoes.DUALGav)
                                CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                        }
                        catch { }
                    }
                }
                else if (e.KeyCode == Keys.F6)
                    AbreCrediario(sender, e);
                else if (e.KeyCode == Keys.F7)
                    BtCancComanda_Click(sender, e);

                else if (e.KeyCode == Keys.F8)
                {
                    // F8 ends handling here without any action.
                    return;
                }

                else if (e.KeyCode == Keys.F9)
                    this.BuscaProduto(sender, e);
                else if (e.KeyCode == Keys.F10)
                {
                    // F10 needs comandas enabled and any nonzero module level. F11 below needs
                    // tables enabled and module level exactly 2.
                    if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                        ComandasAbertas(sender, e);
                }
                else if (e.KeyCode == Keys.F11)
                {
                    if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                        BtMesas_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F12)
                    Btf12(null, null);
                else if ((e.KeyCode == Keys.Space && ((ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa) &&
                         _menu.LbMsg.Text.Trim().StartsWith("Digite"))) ||

                    // Pode Digitar a observação para uma venda normal
                    (e.KeyCode == Keys.Space && (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa)
                    && _menu.LbMsg.Text.Trim().StartsWith("Insira")
                 ))
                {
                    // The observation applies only when nothing is typed in the entry box and a
                    // product is selected.
                    if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && ClasseGlobal._Produto != null)
                    {
                        TCV obs = new TCV("Digite a Observação", ClasseGlobal._Produto.Add.Trim());
                        // DigitandoObs stays true while the dialog is open; TratarKeyPress reads
                        // it to replace spaces during that time.
                        DigitandoObs = true;
                        obs.ShowDialog();
                        DigitandoObs = false;
                        _obsItem = obs.Retorno;

                        // Any previous " obs:" part is cut off before the new text is appended.
                        // This way a second observation replaces the first instead of being added
                        // after it.
                        var index = _menu.Prod.Text.IndexOf(" obs:", 0, _menu.Prod.Text.Length - 1);
                        if (index > -1)
                            _menu.Prod.Text = _menu.Prod.Text.Substring(0, index);

                        _menu.Prod.Text += "  obs: " + _obsItem;
                    }
                }
            }
        }

        #endregion

        private void CancelaUltimoCupon()
        {
        }
    }
}
