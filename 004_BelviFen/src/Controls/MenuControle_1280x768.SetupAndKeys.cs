/*
 * Wires the sale menu's buttons, keys, timers, print documents and background workers to their
 * handlers in this class, then keeps the screen in step with shared state held in ClasseGlobal,
 * such as the current product, the configuration and the licensed module level. The product button
 * grid is paged by the field ii, moved back a page by BtmvSetaCima and forward by BtmvSetaBx, and
 * both call CarregaBotoesProdutos to redraw. Typed input is filtered in two stages: tratarKeyDown
 * maps navigation and function keys to actions, and TratarKeyPress filters printable characters
 * against the prompt shown in LbMsg. The fields _modCanc and CancelaProxEnter carry item-cancel
 * mode between keystrokes, and BuscaP lets one letter through.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ACBrFramework.BAL;
using ACBrFramework.ECF;
using ExtremeCalculadora;
using MelleVio.Properties;
using global::Model;


namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// Subscribes every handler once. A second call would add each delegate again, so every
        /// click or tick would then run its handler twice.
        /// </summary>
        private void AtivaRegistros()
        {
            _menu.BtCalc.Click += BTCalculadora ;
            // The Shown event fires when the menu first appears, which is when the separate Load
            // form is closed by TdAbort.
            _menu.Shown += TdAbort ;
            
            _menu.BtCrediario.Click += AbreCrediario;
            _menu.BTMenuOp.Click += MOpClic;
            _menu.BtUltimasVendas.Click += BtUltimasVendas_Click; 
            _menu.BtAbreGaveta.Click += AbreGaveta;
            _menu.BtCancComanda.Click += BtCancComanda_Click;
            // The product label shares its KeyUp handler with the quantity/code box.
            _menu.Prod.KeyUp += LbQtidadeCod_KeyUp;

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

            _menu.LbQtidadeCod.KeyDown += LbQtidadeCod_KeyDown;
            _menu.LbQtidadeCod.KeyPress += LbQtidadeCod_KeyPress;
            _menu.LbQtidadeCod.KeyUp += LbQtidadeCod_KeyUp;
            _menu.LbQtidadeCod.Leave += LbQtidadeCod_Leave;

            _menu.LbQtd.TextChanged += LbQtd_Change;
            
            _menu.BtSetaBx.Click += BtSetaBx_Click;
            _menu.BtSetaBx.PreviewKeyDown += BtSetaBx_PreviewKeyDown;
            _menu.BtSetaCima.Click += BtSetaCima_Click; 
            _menu.BtSetaCima.PreviewKeyDown+= BtSetaCima_PreviewKeyDown;
            _menu.BtVoltarCancela.Click += BtVoltarCancela_Click;
            _menu.BtFinalizaVenda.Click += BtFinalizaVenda_Click;
            _menu.BtCancelaOK.Click += ConfirmaCancelamento;

            _menu.BtBuscarProduto.Click += BuscaProduto;
            _menu.BtComandasAbertas.Click += ComandasAbertas;
            _menu.BtMesas.Click += BtMesas_Click;      
            
            _menu.BtF12.Click += Btf12;
            
            _menu.BTMVSetaCima.Click += BtmvSetaCima;
            _menu.BTMVSetaBx.Click += BtmvSetaBx;
            
            // This timer is stopped by TratarKeyPress when the operator starts typing a number
            // while the prompt says the scale is being read.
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
            // DoWork handlers run on a thread-pool thread once their worker is started with
            // RunWorkerAsync, not on the UI thread.
            _menu.BKGCancelaUltimaVenda.DoWork += BkgCancelaUltimaVendaDoWork; 
            _menu.printDocumentORC.PrintPage += PrintDocumentOrcPrintPage; 
            _menu.BKServicoDePedido.DoWork += BKServicoDePedido_DoWork; 
            _menu.BKVerificaServicoAtivo.DoWork += BKVerificaServicoAtivo_DoWork; 
            _menu.timer1.Tick += timer1_Tick; 
            _menu.BKCarregaImagem.DoWork += BkCarregaImagemDoWork; 

            _menu.BtFalha.Click += CarregaFalhaImpressora;
        }

        /// <summary>
        /// Runs whenever the quantity label's text changes and shows the stock of
        /// ClasseGlobal._Produto next to it.
        /// </summary>
        private void LbQtd_Change(object sender, EventArgs e)
        {
            try
            {
                // With no current product the stock label is blanked and shown neutral.
                if (ClasseGlobal._Produto == null)
                {
                    _menu.LBEstoque.Text = "";
                    _menu.LBEstoque.BackColor = Color.LightGray;
                    return;
                }
                _menu.LBEstoque.Text = ClasseGlobal._Produto.Atual.ToString();

                if (!string.IsNullOrEmpty(_menu.LBEstoque.Text))
                {
                    // Zero or negative stock is flagged: Atual 0 gives red on yellow, while Atual
                    // 3.5 gives black on light gray. The text is parsed back with the current
                    // culture.
                    _menu.LBEstoque.ForeColor = Convert.ToDecimal(_menu.LBEstoque.Text) <= Decimal.Zero ? Color.Red : Color.Black;
                    _menu.LBEstoque.BackColor = Convert.ToDecimal(_menu.LBEstoque.Text) <= Decimal.Zero ? Color.Yellow : Color.LightGray;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the banner from a JPEG one folder above the working directory, choosing the file
        /// by whether comandas are in use. If the file is absent, it falls back to the embedded
        /// menu background.
        /// </summary>
        private void CarregaBaner()
        {
            if (ClasseGlobal._Configuracoes.UsaComanda)
            {
                if (File.Exists(@"..\LogoCEVP.jpg"))
                {
                    // Image.FromFile keeps the file locked while the image lives. Copying it into
                    // a new Bitmap and disposing the original releases the file while the copy
                    // stays on screen.
                    var img = Image.FromFile(@"..\LogoCEVP.jpg");
                    var bmp = new Bitmap(img);
                    _menu.Baner.Image = bmp;
                    img.Dispose();
                }
                else
                {
                    _menu.Baner.Image = Resources.FUNDO_MENU1 as Image;
                }
            }
            else
            {
                if (File.Exists(@"..\LogoCEVG.jpg"))
                {
                    var img = Image.FromFile(@"..\LogoCEVG.jpg");
                    var bmp = new Bitmap(img);
                    _menu.Baner.Image = bmp;
                    img.Dispose();
                }
                else
                {
                    _menu.Baner.Image = Resources.FUNDO_MENU1 as Image;
                }
            }
        }


        /// <summary>
        /// Opens the printer-failure resolution dialog modally. When it closes, reloads the banner,
        /// shows the version, module and phone labels again and hides the failure button.
        /// </summary>
        private void CarregaFalhaImpressora(object sender , EventArgs e)
        {
            var resolucao = new ResolucaodeFalhaImpressora();
            resolucao.ShowDialog();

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

        /// <summary>
        /// Moves the product grid back one page of 15. Any ii inside a block of 15 is set to the
        /// first index of the previous block, so ii = 37 falls in 30..44 and becomes 15. The tests
        /// are checked in order, but since ii only decreases it is moved at most once. Values below
        /// 15 leave the grid as it is.
        /// </summary>
        private void BtmvSetaCima(object sender, EventArgs e)
        {
            if (ii < 15) return;
            if(ii < 30 && ii >14) ii = 0;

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
            if (ii < 1015 && ii > 989) ii = 975;
            if (ii < 1030 && ii > 1014) ii = 990;


            // Redraws the product buttons from the new ii.
            CarregaBotoesProdutos();
        }

        /// <summary>
        /// Moves the product grid forward. ii is incremented only when it equals the last index of
        /// a block (14 + 15k, from 14 up to 989), so ii = 29 becomes 30 and the buttons are
        /// reloaded. Any other value, such as 20, does nothing.
        /// </summary>
        private void BtmvSetaBx(object sender, EventArgs e)
        {
            if ( ii < 14) return;
           
            if (!((ii != 14) && (ii != 29) && (ii != 44) && (ii != 59) && (ii != 74) && (ii != 89) && (ii != 104) && (ii != 119) &&
                (ii != 134) && (ii != 149) && (ii != 164) && (ii != 179) && (ii != 194) && (ii != 209) && (ii != 224) && (ii != 239) &&
                (ii != 254) && (ii != 269) && (ii != 284) && (ii != 299) && (ii != 314) && (ii != 329) && (ii != 344) && (ii != 359) &&
                (ii != 374) && (ii != 389) && (ii != 404) && (ii != 419) && (ii != 434) && (ii != 449) && (ii != 464) && (ii != 479) &&
                (ii != 494) && (ii != 509) && (ii != 524) && (ii != 539) && (ii != 554) && (ii != 569) &&
                (ii != 584) && (ii != 599) && (ii != 614) && (ii != 629) && (ii != 644) && (ii != 659) && (ii != 674) && (ii != 689) &&
                (ii != 704) && (ii != 719) && (ii != 734) && (ii != 749) && (ii != 764) && (ii != 779) && (ii != 794) && (ii != 809) &&
                (ii != 824) && (ii != 839) && (ii != 854) && (ii != 869) && (ii != 884) && (ii != 899) && (ii != 914) && (ii != 929) &&
                (ii != 944) && (ii != 959) && (ii != 974)) || (ii == 989))
            {
              ii++;
              CarregaBotoesProdutos();  
            }
            
           
        }

        /// <summary>
        /// Opens the operator menu, then returns focus to the code box so typing continues there.
        /// </summary>
        private void MOpClic (object sender, EventArgs args)
        {
            MenuOperador(null,null);
            _menu.LbQtidadeCod.Focus();
        }

        private void TdAbort (object sender, EventArgs eventArgs)
        {
            Load.Close();
        }

        /// <summary>
        /// Enables features by ClasseGlobal._MODULO. Above 0 it enables the calculator, crediário,
        /// comanda-cancel and open-comandas buttons, and above 1 the tables button. Each button's
        /// image switches to its disabled version otherwise.
        /// </summary>
        private void CarregaModulo()
        {
            _menu.Modulotxt.Visible = true;
            /*
             * 0 = básico
             * 1 = intermediário
             * 2 = avançado
             */
            _menu.BtCalc.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCalc.BackgroundImage = ClasseGlobal._MODULO > 0
                ? Resources.calculadora1 as Image
                : Resources.CalculadoraDesabilitado as Image;
            // For last sales only the image follows the module; the button's Enabled state is not
            // changed here.
            _menu.BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0
                ? Resources.ultimasVendas2 as Image
                : Resources.ultimasVendasDesabilitado as Image;
            _menu.BtCrediario.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0
                ? Resources.Crediário1 as Image
                : Resources.CrediárioDesativado as Image;
            _menu.BtCancComanda.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0
                ? Resources.CancelaComanda1 as Image
                : Resources.CancelaComandaDesabilitado as Image;
            _menu.BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0;
            _menu.BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0
                ? Resources.Comandas1 as Image
                : Resources.ComandasDesabilitado as Image;
            _menu.BtMesas.Enabled = ClasseGlobal._MODULO > 1;
            _menu.BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1
                ? Resources.Mesas1 as Image
                : Resources.MesasDesabilitado as Image;
            // Any value other than 0 or 1 is shown as AVANÇADO.
            _menu.Modulotxt.Text = ClasseGlobal._MODULO == 0
                ? "BASICO"
                : ClasseGlobal._MODULO == 1 ? "INTERMEDIARIO" : "AVANÇADO";
        }

        private void VerificaVersao ()
        {
           
            _menu.LBVesao.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".0", "");
          
        }

        /// <summary>
        /// Filters characters typed into the code box according to the prompt shown in LbMsg.
        /// Rejected keys are swapped for control character 3 instead of being passed on as typed.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
            // A digit typed while the scale is being read stops the scale and its polling timer,
            // so manual entry replaces the weight.
            if (Regex.IsMatch(e.KeyChar.ToString(), sonumeros) && _menu.LbMsg.Text.Trim().ToUpper().StartsWith("LENDO"))
            {
                _bal.Desativar();
                _menu.timerLepeso.Stop();
            }

            var buscarProduto = Regex.IsMatch(e.KeyChar.ToString(), _soletras);
            // At the insert prompt a letter (not '*') sets BuscaP. The very next check clears
            // BuscaP and lets the key through unchanged, so the letter is typed as normal.
            if (_menu.LbMsg.Text.Trim().ToUpper().StartsWith("INSIRA") & buscarProduto && e.KeyChar != '*')
                BuscaP = true;
            if (BuscaP)
            {
                BuscaP = false;
                return;
            }

            // Outside the digit range 0–9, only Enter, Backspace, '*', '+', ',', '$' and '%' go on
            // to the checks below.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 13 && e.KeyChar != 8 && e.KeyChar != 42 && e.KeyChar != 43 &&
                    e.KeyChar != 44 && e.KeyChar != 36 && e.KeyChar != 37)
                {
                    e.KeyChar = (char) 3;
                    return;
                }

                // At the comanda and mesa prompts, '.' and ',' are refused.
                if ((_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Digite a Mesa!") &&
                    (e.KeyChar == 46 || e.KeyChar == 44))
                {
                    e.KeyChar = (char) 3;
                    return;
                }
            }


            // Backspace and '.' never reach the text. Deletion is done through the Back key in
            // tratarKeyDown, which calls KeyBottonSeta_Click.
            if (e.KeyChar == 8 || e.KeyChar == 46) e.KeyChar = (char) 3;
            if (e.KeyChar == 42)
            {
                // '*' runs TeclaAsterisco and is not typed.
                TeclaAsterisco();
                e.KeyChar = (char) 3;
            } else if (e.KeyChar == 37 && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                KeybottonPorcent_Click(sender, e);
            } else if (e.KeyChar == 36 && _menu.LbMsg.Text.Trim().StartsWith("Digite"))
            {
                e.Handled = true;
                Keybottoncifrao_Click(sender, e);
            }
            else if(e.KeyChar == 43)
            {
                // '+' joins comandas and is marked handled.
                e.Handled = true;
                AjuntaComandas();
            }
        }

        /// <summary>
        /// Maps keys pressed in the code box to sale actions. Return and Pause behave differently
        /// while _modCanc (item-cancel mode) is set.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            // KeyData packs the modifiers in bits that are separate from the key code, so Alt + C
            // as a sum equals the Alt|C combination that opens the configuration.
            if (Convert.ToInt32(e.KeyData) == Convert.ToInt32(Keys.Alt) + Convert.ToInt32(Keys.C))
            {
               AbreConfiguracoes();
            }
            else if (_modCanc && e.KeyCode != Keys.Return && e.KeyCode != Keys.Pause && e.KeyCode != Keys.Up &&
                e.KeyCode != Keys.Down && e.KeyCode != Keys.Escape)
            {
                CancelaProxEnter = true;
            }
            else if (e.KeyCode == Keys.Return && !CancelaProxEnter)
            {
                // Suppressing the key press keeps the Enter character out of the box and out of
                // TratarKeyPress.
                e.SuppressKeyPress = true;
                if (_modCanc)
                {
                    ConfirmaCancelamentoDeItem();
                }
                else
                {
                    // Outside cancel mode, Enter submits the entry, then clears the box and
                    // focuses it for the next item.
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
                // In cancel mode the arrow first tries to move focus to the sale grid. The arrow
                // button handler runs only if Focus returns false.
                if (_modCanc) { if (!_menu.DgVenda.Focus()) BtSetaCima_Click(sender, e); }
                else { BtSetaCima_Click(null, null); }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_modCanc) { if (!_menu.DgVenda.Focus()) BtSetaBx_Click(sender, e); }
                else { BtSetaBx_Click(null, null); }
            }
            else if (e.KeyCode == Keys.Left)
                BotãoGrupoSetaDir_Click(sender, e);
            else if (e.KeyCode == Keys.Right)
                BotãoGrupoSetaEsq_Click(sender, e);
            else if (e.KeyCode == Keys.Back)
                KeyBottonSeta_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
            {
                BtVoltarCancela_Click(sender, e);
                // After going back, the current row's highlight is reset to white.
                if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
            }
            else if (e.KeyCode == Keys.Delete)
                BtSetaCima_Click(sender, e);
            else if (e.KeyCode == Keys.Prior)
                BtFinalizaVenda_Click(sender, e);
            else if (e.KeyCode == Keys.Add)
            {
                e.Handled = true;
                AjuntaComandas();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the cash-opening dialog modally, with the flags true and false.
                var cx = new AberturaCX(true, false);
                cx.ShowDialog();
            }
            else if (e.KeyCode == Keys.F3)
            {
                var cr = new Calc();
                cr.ShowDialog();
            }
            else if (e.KeyCode == Keys.F4)
                BtUltimasVendas_Click(sender, e);
            else if (e.KeyCode == Keys.F5)
            {
                // F5 opens the cash drawer. With system type "EC" it goes through the ECF device.
                // Otherwise it fires only when DUALGav is set, on the configured printer port.
                // Errors are swallowed so a missing drawer does not interrupt the sale.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    try
                    {
                        acbrECF.AbreGaveta();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        if (ClasseGlobal._Configuracoes.DUALGav) CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                    }
                    catch
                    {
                    }
                }
            }
            else if (e.KeyCode == Keys.F6)
                AbreCrediario(sender, e);
            else if (e.KeyCode == Keys.F7)
            {
                BtCancComanda_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F8)
            {
            }
            else if (e.KeyCode == Keys.F9)
                BuscaProduto(sender, e);
            else if (e.KeyCode == Keys.F10)
            {
                // F10 requires comandas in use and a module above 0, the same level at which
                // CarregaModulo enables that button.
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0) ComandasAbertas(sender, e);
            }
            else if (e.KeyCode == Keys.F11)
            {
                // F11 requires tables in use and a module of exactly 2.
                if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2) BtMesas_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F12)
                Btf12(null,null);
            else if (e.KeyCode == Keys.Space)
            {
                // Space adds a note to the current product, but only when the code box is empty
                // and a product is selected. The dialog starts with the product's Add text
                // trimmed.
                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && ClasseGlobal._Produto != null)
                {
                    var tv = new TCV("Digite a Observação",ClasseGlobal._Produto.Add.Trim());
                    tv.ShowDialog();
                    _obsItem = tv.Retorno;
                    // Any earlier " obs:" suffix is cut from the product label before the new note
                    // is appended, so only one note is shown.
                    var j = _menu.Prod.Text.IndexOf(" obs:", 0, _menu.Prod.Text.Length - 1);
                    if (j > -1) _menu.Prod.Text = _menu.Prod.Text.Substring(0, j);
                    _menu.Prod.Text += "  obs: " + _obsItem;
                }
            }
        }
        
        private void CancelaUltimoCupon()
        {
        }
    }
}
