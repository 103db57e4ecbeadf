/*
 * Opens, merges and reloads tabs (comandas) on a point-of-sale screen, rebuilds the sale grid from
 * stored sold-item rows, and cancels single items. The ENTER_ methods read the number typed into
 * LbQtidadeCod and check it against in-use tabs through FUNCOES and the table adapters. They then
 * set the shared _NComanda, _Mesa and _IdVenda fields and call CarregaComanda, which replays each
 * stored item through InserirItemVendido into DgVenda and refreshes the total label.
 * CarregaVendaPerdida replays the same way for this computer's unfinished sale. Cancelling an item
 * strikes its grid row through, subtracts it from _totalVenda, marks it cancelled in the database
 * and may reverse stock.
 */
using MelleVio;
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ACBrFramework.BAL;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Http.Headers;
using System.Net.Http;
using System.ServiceProcess;
using ExtremeCalculadora;
using static MelleVio.Funcoes;
using static Model.ClasseGlobal;
using MySql.Data.MySqlClient;

namespace BelviFen.Controls
{
    partial class MenuControle_1280x768
    {
        #region ENTER
        /// <summary>
        /// Merges the tab typed in LbQtidadeCod into the current one. After confirmation it points
        /// _NComanda at the typed number so CarregaComanda loads that tab, then moves its sold
        /// items to the original number, deletes the typed tab's table row, and restores _NComanda.
        /// Example: current tab 12, typed 15, so the items of 15 become items of 12 and the table
        /// row for 15 is removed.
        /// </summary>
        private void ENTER_Modojuntamento_Comanda()
        {
            try
            {
                // Nothing happens while _MODULO is 0.
                if (_MODULO == 0) return;

                // Blank input and the current tab number are both rejected. Text that is not a
                // number passes this test and only fails later, in Convert.ToInt32.
                if (string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text) || (int.TryParse(_menu.LbQtidadeCod.Text.Trim(), out int comandaDigitada) && comandaDigitada == _NComanda))
                {
                    MessageBox.Show("O Numero da Comanda a ser Juntada tem que ser diferente\n Digite outra comanda!");
                    _menu.LbQtidadeCod.Text = "";
                    return;
                }
                if (MessageBox.Show("Deseja Juntar \n * Comanada " + _NComanda.ToString() + " \n com * Comanda " + _menu.LbQtidadeCod.Text,
                    "CONFIRMAÇÃO DE AJUNTAMENTO", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                EntraModoAjuntamento();

                // The original number must be saved here because _NComanda is overwritten next,
                // and CarregaComanda works from _NComanda.
                int ComandaOriginal = _NComanda;

                // A non-numeric entry throws and is reported by the catch below.
                if (!string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text))
                    _NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);

                // Loads the typed tab with idv 0; CarregaComanda can itself reassign _NComanda
                // from the first item it loads.
                CarregaComanda(0, false);

                // Must run while _NComanda still holds the typed number, since both numbers are
                // needed to move the items across.
                TA_ItensVendidos.UpdateQueryTrocadeNumComanda(ComandaOriginal, _NComanda);

                // Deletes by the typed number, before the restore below.
                TA_Mesa.DeleteQuery1(_NComanda);

                // From here on the screen works with the original tab again, which now holds the
                // merged items.
                _NComanda = ComandaOriginal;

                _menu.LbMsg.Text = "Ajuntamento de Comanda!";
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            catch (Exception g)
            {
                // The message includes the _modAjuntamentoComanda flag to show which mode was
                // active when the failure happened.
                MessageBox.Show("Falha Enter 05 - modo ajuntamento >" + _modAjuntamentoComanda.ToString() + " = " + g.ToString());
            }
        }

        /// <summary>
        /// Opens a tab whose number also serves as the table number. A typed number is checked for
        /// use; a blank entry is filled with the next empty tab. A table row is then inserted under
        /// that number and the tab is loaded into the grid.
        /// </summary>
        private void ENTER_NaoUsaComansa_Comanda0_UsaMesa()
        {
            try
            {
                bool ComandaUso = false;

                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    ComandaUso = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                }
                else
                {
                    // On this path the in-use check is skipped, so ComandaUso stays false and the
                    // fetched number is opened.
                    _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                }

                if (!ComandaUso)
                {
                    // A non-numeric entry throws here and is reported by the catch at the end.
                    _NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                    _Mesa = _NComanda;
                    // The date is stored as day/month/year text, and _Mesa is the same value as
                    // _NComanda.
                    TA_Mesa.InsertQuery(Convert.ToInt32(_Mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), _NComanda.ToString(), false);
                    _menu.LbMesa.Text = _Mesa.ToString();
                    DesativaBotoes();
                    // PadLeft only pads short numbers, for example "7" becomes "007"; numbers of
                    // three or more digits are shown unchanged.
                    _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                    CarregaComanda(0, false);
                    _menu.LbMsg.Text = "Insira um Produto!";
                    limpaproduto();
                    _menu.Prod.Text = "";

                }
                else
                {
                    MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            catch (Exception g)
            {
                MessageBox.Show("Falha Enter 06" + g.ToString());
            }
        }

        /// <summary>
        /// Usual tab-opening path. A blank entry gets the next empty tab number, which is
        /// registered in TA_ComUso for this computer. A typed number is only checked for use. If
        /// the tab is free, the method sets _NComanda, possibly _Mesa and _IdVenda, loads the grid
        /// and prompts for the next step.
        /// </summary>
        private void ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda()
        {
            try
            {
                bool ComandaUso = false;

                // Entries of seven or more characters are not handled here and leave the screen
                // unchanged, with no message.
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        ComandaUso = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                    else
                    {
                        _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                        TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), _Configuracoes.COMPUTADOR);
                    }

                    if (!ComandaUso)
                    {
                        _NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);

                        // Only when UsaMesa is set and _MODULO is 2 is _Mesa changed: it becomes
                        // -1 in delivery mode, otherwise the value from CEvImp.GetMesaByComanda.
                        // In every other case it keeps its previous value.
                        if (_Configuracoes.UsaMesa && _MODULO == 2)
                            _Mesa = ModoDelivery ? -1 : CEvImp.GetMesaByComanda();

                        _menu.LbMesa.Text = _Mesa.ToString();
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        // Delivery tabs and ordinary tabs are read through different queries. When
                        // no row is found, _IdVenda keeps whatever value it already had.
                        DataSet2.PDV_ItensVendidosDataTable vendas = ModoDelivery ? TA_ItensVendidos.GetDataByComDelivery(Convert.ToInt32(_menu.LbQtidadeCod.Text)) : TA_ItensVendidos.GetDataByorc(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        if (vendas.Count > 0) _IdVenda = (int)vendas[0].IdVenda;
                        CarregaComanda(_IdVenda, false);

                        // A _Mesa of -1 in table mode, outside delivery, means the tab has no
                        // table yet, so the operator is asked for one instead of a product.
                        if (_Mesa == -1 && _Configuracoes.UsaMesa && _MODULO == 2 && !ModoDelivery)
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";
                        }
                        else
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Insira um Produto!";
                            _menu.Prod.Text = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                }
            }
            catch (Exception F0)
            {
                MessageBox.Show("falha 1(enter)" + F0.ToString());
            }
        }

        /// <summary>
        /// Loads the typed tab without checking whether it is in use. It registers the number in
        /// TA_ComUso for this computer, takes _IdVenda from the first item found, loads the grid,
        /// and shows the same table or product prompt as the method above.
        /// </summary>
        private void CarregaMesasemComanda()
        {
            try
            {
                // As above, entries of seven or more characters are ignored.
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), _Configuracoes.COMPUTADOR);
                    {
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        // The second argument passed to the lookup is fixed at 0.
                        var vendas = TA_ItensVendidos.GetDataByNcIdv(Convert.ToInt32(_menu.LbQtidadeCod.Text), 0);
                        if (vendas.Count > 0) _IdVenda = (int)vendas[0].IdVenda;
                        CarregaComanda(_IdVenda, false);

                        if (_Mesa == -1 && _Configuracoes.UsaMesa && _MODULO == 2 && !ModoDelivery)
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";
                        }
                        else
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Insira um Produto!";
                            _menu.Prod.Text = "";
                        }
                    }
                }
            }
            catch (Exception F0)
            {
                MessageBox.Show("falha 1(enter)" + F0.ToString());
            }
        }
        /// <summary>
        /// Parses the typed text as a sale price using style and _culture. A value that fails to
        /// parse leaves _venda at 0, so it falls back to _Produto.PedePrecoMin, just like an entry
        /// of zero.
        /// </summary>
        private void ConverteDigitadoemPrecoVenda()
        {
            Venda_ = decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out decimal _venda) ? Convert.ToDecimal(_menu.LbQtidadeCod.Text) : 0;
            if(_venda == 0)
            {
                Venda_ = _Produto.PedePrecoMin;
            }             
        }
        #endregion

        /// <summary>
        /// Disables the F12 and operator-menu buttons, swapping in their disabled images, and hides
        /// CaixaLivre while a tab is on screen.
        /// </summary>
        private void DesativaBotoes()
        {
            _menu.BtF12.BackgroundImage = global::MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = global::MelleVio.Properties.Resources.MenuOperadorDesativado;
            _menu.BtF12.Enabled = false;
            _menu.BTMenuOp.Enabled = false;
            _menu.CaixaLivre.Visible = false;
        }

        /// <summary>
        /// Validates the typed quantity. A leading comma gets a zero in front, so ",5" becomes
        /// "0,5". Blank input counts as valid. Unparsable or zero input shows an alert, clears and
        /// refocuses the field, and returns false.
        /// </summary>
        bool TestaQtidadeDecimalValido()
        {
            if (_menu.LbQtidadeCod.Text.StartsWith(","))
            {
                _menu.LbQtidadeCod.Text = "0" + _menu.LbQtidadeCod.Text;
            }
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
            {
                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out decimal i))
                {
                    MessageBox.Show("Valor Invalido 6 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }

                if (i == 0)
                {
                    MessageBox.Show("Valor Invalido 7 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Sets up the scale only while _bal is inactive: the port is trimmed, the model comes from
        /// FUNCOES.GetModBal, and the baud rate defaults to 9600 when the setting is blank. The
        /// reading timer is started on every call, even when the scale was already active.
        /// </summary>
        private void PegaPeso()
        {
            try
            {
                if (!_bal.Ativo)
                {
                    _bal.Porta = _Configuracoes.PORTA_BALANCA.Trim();
                    ModeloBal modbal = FUNCOES.GetModBal();
                    _bal.Modelo = modbal;
                    _bal.Device.Baud = !string.IsNullOrEmpty(_Configuracoes.BalBaud) ? Convert.ToInt32(_Configuracoes.BalBaud) : 9600;
                    _bal.MonitoraBalanca = _Configuracoes.UsaBal;
                    _bal.Ativar();
                }
                _menu.timerLepeso.Start();
            }
            catch (Exception f)
            {
                MessageBox.Show("Erro" + f.Message);
            }
        }

        #region Venda
        /// <summary>
        /// Rebuilds the grid for _NComanda and sale idv. It first makes sure a TA_Livre row exists
        /// for the tab, then replays each stored item into DgVenda and sets _IdCliente from the
        /// first item. After that it updates the tab and total labels and scrolls to the last row.
        /// With recupera passed on to InserirItemVendido, merge, open and recovery all reuse this
        /// routine.
        /// </summary>
        private void CarregaComanda(long idv, bool recupera)
        {
            DataSet2.PDV_ItensVendidosDataTable itens = null;
            NPed = "";
            try
            {
                var livre = TA_Livre.GetDataBync(_NComanda);
                // A new TA_Livre row also advances _Movimento and saves it for today's date. A
                // null result compares unequal to 0, so no row is inserted in that case.
                if (livre?.Count == 0)
                {
                    TA_Livre.InsertQuery(_NComanda);
                    _Movimento++;
                    TA_AB.UpdateQueryMovimentacao(_Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
                }

                itens = TA_ItensVendidos.GetDataByidvendanc(idv, _NComanda);
                // Only non-cancelled items are counted. A tab holding only cancelled items returns
                // here, and that return also skips the label update and product clearing below.
                int total = itens.Where(x => !x.Cancelado).Count();
                if (total == 0)
                    return;

                DataSet2TableAdapters.PDV_ProdutosTableAdapter TAP = new DataSet2TableAdapters.PDV_ProdutosTableAdapter();

                foreach (DataSet2.PDV_ItensVendidosRow itemvenda in itens)
                {
                    try
                    {
                        // Cancelled items are skipped only when _NComanda is -999; otherwise they
                        // are loaded and shown struck through.
                        if (itemvenda.Cancelado && _NComanda == -999)
                        {
                            continue;
                        }

                        // The shared _Produto and _qtdProd are set for every item before the
                        // insert, so afterwards they hold the last item's values.
                        ClasseGlobal._Produto = TAP.GetDataByidprod(itemvenda.IdProduto).FirstOrDefault();

                        _qtdProd = itemvenda.QtdVendida;

                        // A false result skips this item only; CarregaVendaPerdida instead stops
                        // entirely.
                        if (!InserirItemVendido(itemvenda.Cancelado, recupera, false, itemvenda))
                        {
                            continue;
                        }
                        // The strikeout marks the row as cancelled; ConfirmaCancelamentoDeItem
                        // checks this font to refuse a second cancellation of the same row.
                        if (itemvenda.Cancelado)
                            _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show("falha carrega comanda 2 " + error.ToString());
                    }
                }
                TAP.Dispose();
                if (itens?.Count > 0)
                {
                    // The first item's Aliquota column is read as the client id: "12" gives 12,
                    // and blank gives 0.
                    if (string.IsNullOrEmpty(itens[0].Aliquota))
                    {
                        _IdCliente = 0;
                    }
                    else
                    {
                        _IdCliente = Convert.ToInt32(itens[0].Aliquota.Trim());
                    }
                }
                else
                {
                    if (!ModoDelivery)
                        _IdCliente = 0;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("falha carrega comanda " + error.ToString());
            }

            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    // LbComanda is filled from the data only outside merge mode and only when it
                    // is still empty.
                    if (!_modAjuntamentoComanda && itens?.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = itens[0].NComanda.ToString();
                    DesativaBotoes();
                    // _NComanda is overwritten with the tab number stored on the first item.
                    if (itens?.Count > 0)
                        _NComanda = itens[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                    // Scrolls so the newest row is visible.
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("Falha carrega comanda 3 itens[0].NComanda = " + (itens?.Count > 0 ? itens[0].NComanda.ToString() : "") + " itens.Coun = " + itens?.Count.ToString() + " DgVenda.RowCount = " + _menu.DgVenda.RowCount.ToString() + " : " + error.ToString());
            }
            try
            {
                // Runs after every load that did not return early, leaving the product entry empty
                // for the next item.
                limpaproduto();
                _menu.Prod.Text = "";
            }
            catch (Exception error)
            {
                MessageBox.Show("falha carrega comanda  " + error.ToString());
            }
        }

        /// <summary>
        /// Recovers the unfinished sale recorded for this computer, with recupera always true.
        /// Every error here is discarded without a message.
        /// </summary>
        private void CarregaVendaPerdida()
        {
            DataSet2.PDV_ItensVendidosDataTable itens = null;
            NPed = "";
            try
            {
                // Items are selected by this computer's name, not by the current tab.
                itens = TA_ItensVendidos.GetDataByVendaPerdida(ClasseGlobal._Configuracoes.COMPUTADOR);
                if (itens?.Count == 0)
                    return;

                DataSet2TableAdapters.PDV_ProdutosTableAdapter TAP = new DataSet2TableAdapters.PDV_ProdutosTableAdapter();

                foreach (DataSet2.PDV_ItensVendidosRow itemvenda in itens)
                {
                    try
                    {
                        if (itemvenda.Cancelado && _NComanda == -999)
                        {
                            continue;
                        }

                        ClasseGlobal._Produto = TAP.GetDataByidprod(itemvenda.IdProduto).FirstOrDefault();
                        _qtdProd = itemvenda.QtdVendida;

                        // A false result abandons the whole recovery, skipping the client id,
                        // labels and clearing below.
                        if (!InserirItemVendido(itemvenda.Cancelado, true, false, itemvenda))
                            return;

                        if (itemvenda.Cancelado)
                            _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception)
                    {

                    }
                }
                TAP.Dispose();
                if (itens?.Count > 0)
                {
                    if (string.IsNullOrEmpty(itens[0].Aliquota))
                    {
                        _IdCliente = 0;
                    }
                    else
                    {
                        _IdCliente = Convert.ToInt32(itens[0].Aliquota.Trim());
                    }
                }
                else
                {
                    if (!ModoDelivery)
                        _IdCliente = 0;
                }
            }
            catch (Exception)
            {

            }

            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    // itens is used without a null check here; any exception is discarded by the
                    // empty catch.
                    if (!_modAjuntamentoComanda && itens.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = itens[0].NComanda.ToString();
                    DesativaBotoes();
                    if (itens.Count > 0)
                        _NComanda = itens[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }
            }
            catch (Exception)
            {

            }
            try
            {
                limpaproduto();
                _menu.Prod.Text = "";                
            }
            catch (Exception)
            {

            }
        }


        #endregion

        /// <summary>
        /// Runs only when a product is loaded and the input does not start with "R$" or "%". The
        /// quantity is the typed number, or 1 when blank. It warns when the discount times the
        /// quantity exceeds the subtotal. Example: quantity 2, price 5,00 and discount 6,00 give 10
        /// - 12 = -2, so the warning shows and the field is cleared.
        /// </summary>
        private void VerificaSeValorDescontoMenorQuePreco()
        {
            if (!(_Produto != null && !_menu.LbQtidadeCod.Text.StartsWith("R$") && !_menu.LbQtidadeCod.Text.StartsWith("%"))) return;
            // This sets the shared _qtdProd even when no discount is entered.
            _qtdProd = string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? 1 : Convert.ToDecimal(_menu.LbQtidadeCod.Text);

            decimal subtotal = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
            if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                if (subtotal - (_qtdProd * Convert.ToDecimal(_menu.LbDesc.Text)) < 0)
                {
                    MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
        }

        private void ConfirmaCancelamento(object sender, EventArgs e)
        {
            ConfirmaCancelamentoDeItem();
        }

        /// <summary>
        /// Cancels the selected grid row. Column 1 holds the product code, 3 the quantity, 6 the
        /// value taken off the total, and 7 the sold-item id. Observation rows, already struck-out
        /// rows, and runs where the alert dialog is not confirmed are left unchanged.
        /// </summary>
        private void ConfirmaCancelamentoDeItem()
        {
            if (!(_menu.DgVenda.Rows.Count > 0)) return;
            if (_menu.DgVenda.CurrentRow == null) return;
            if (_menu.DgVenda.CurrentRow.Cells[1].Value.ToString() == "obs") return;

            // The quantity is read before confirmation, so it is available for the stock reversal
            // further down.
            decimal QTD = Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[3].Value.ToString());

            if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font != null)
                if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font.Style == FontStyle.Strikeout) return;

            AlertaDeCancelamentoDeItem alertaDeCancelamentoDeItem = new AlertaDeCancelamentoDeItem();
            if (!(alertaDeCancelamentoDeItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)) return;

            Model.DataSet2.PDV_ProdutosRow PR = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[1].Value), _menu.DgVenda.CurrentRow.Cells[1].Value.ToString()).FirstOrDefault();

            // The strikeout and the subtraction from the total happen even when no product row was
            // found; the database is only updated inside the check that follows.
            _menu.DgVenda.CurrentRow.DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
            _totalVenda -= Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[6].Value);
            if (PR != null)
            {
                Model.DataSet2.PDV_ItensVendidosRow ITV = TA_ItensVendidos.GetDataByid(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value)).FirstOrDefault();
                // The cancellation is recorded under the authorizing manager when one is set,
                // otherwise under the current user.
                int idusuariocancelou = ClasseGlobal._IdIdUsuario;
                if (ClasseGlobal._IdIGerenteAutorizou > 0)
                    idusuariocancelou = ClasseGlobal._IdIGerenteAutorizou;
                if (_pedido.L_Produto?.Count > 0)
                {
                    foreach (ClasseGlobal._ProdutodoPedido prodPedido in _pedido.L_Produto)
                    {
                        // Only the first order product that matches both product id and quantity
                        // is removed, and the break stops the loop right after the list is
                        // changed.
                        if (prodPedido.CodProduto == ITV.IdProduto && prodPedido.Quantidade == ITV.QtdVendida)
                        {
                            _pedido.L_Produto.Remove(prodPedido);
                            break;
                        }
                    }
                }
                TA_ItensVendidos.UpdateQueryCancelabyid(idusuariocancelou, DateTime.Now, Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value));
            }

            DataSet2.TributosDataTable tribut = PR != null ? TA_Tributos.GetDataBycdp(PR.CodProduto) : null;
            // _itemNFiscal is decremented when the product has no tax row, lacks an ICMS_CST,
            // lacks a four-character CFOP, or has an ICMS_Orig other than "0". Example: a CFOP of
            // "510" counts. When the counter reaches 0, CupomFiscal_ is cleared.
            if (tribut != null && (tribut.Count == 0 || !(tribut[0].ICMS_CST != null && tribut[0].ICMS_CST.Trim() != "" && tribut[0].CFOP != null && tribut[0].CFOP.Trim() != "" && tribut[0].CFOP.Length == 4) || tribut[0].ICMS_Orig != "0"))
            {
                _itemNFiscal--;
                if (_itemNFiscal == 0)
                    CupomFiscal_ = false;
            }


            // Stock is reversed only when UsaOrcamento is off and the product was found.
            if (!_Configuracoes.UsaOrcamento && PR != null)
            {
                try
                {
                    // The stock row is read before AtualizaEstoque, so the log records the earlier
                    // level. Example: Atual 10 and QTD 2 log "10", "12" and "-2".
                    Model.DataSet2.PDV_EstoqueRow estq = _taEstq.GetDataByidp(PR.CodProduto).FirstOrDefault();
                    FUNCOES.AtualizaEstoque(PR.CodProduto, (QTD * -1), 0, 2, "Excluido PDV Comp:" + _Configuracoes.COMPUTADOR + " usuario:" + _IdIdUsuario);
                    _taIexc.Insert(DateTime.Now, estq.Atual.ToString(), (estq.Atual + QTD).ToString(), "Item Cancelado PDV", PR.CodProduto, (QTD * -1).ToString());

                }
                catch
                {
                    MessageBox.Show("Falha ao atualizar estoque");
                }
            }
            // Selection goes back to the first row after every cancellation.
            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[0].Cells[0];
            _menu.DgVenda.Rows[0].Selected = true;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
        }

        /// <summary>
        /// Opens the product search. The chosen product is loaded only when the screen is prompting
        /// for a product or a quantity and a code above 0 was picked.
        /// </summary>
        private void BuscaProduto(object sender, EventArgs e)
        {
            BuscaProduto busca = new BuscaProduto("=");
            busca.ShowDialog();
            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && busca.CodPro > 0) CarregaProduto(busca.CodPro);
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// A lone "*" typed into the field is cleared at once.
        /// </summary>
        private void LbQtidadeCod_KeyUp(object sender, KeyEventArgs e)
        {
            if (_menu.LbQtidadeCod.Text == "*")
            {
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
        }
    }
}
