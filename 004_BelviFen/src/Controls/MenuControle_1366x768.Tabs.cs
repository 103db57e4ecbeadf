/*
 * Runs the sales screen's flow for opening a comanda or table, reloading its saved items into the
 * DgVenda grid, checking typed quantities and discounts, starting the scale, cancelling a line and
 * closing the sale. The input box LbQtidadeCod is read in several ways: as a comanda number, a
 * product code, a barcode, a quantity or a client search. The text of LbMsg serves as the current
 * step, and the handlers compare it with literal prompts such as "Insira um Produto!" and "Digite
 * a quantidade!". State is shared through Model.ClasseGlobal fields (_NComanda, _Mesa, _IdVenda,
 * _IdCliente, _Produto) and the form's running fields _totalVenda, _qtdProd and _itemNFiscal. A
 * comanda is opened first, then CarregaComanda rebuilds its rows through InserirItemVendido, and
 * BtFinalizaVenda_Click closes the sale.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ACBrFramework.BAL;
using MelleVio;
using MelleVio.Properties;

namespace BelviFen.Controls
{
    partial class MenuControle_1366x768
    {
        /// <summary>
        /// Opens a comanda when the table number is the comanda number. A typed number is checked
        /// for use first, and an empty box takes the next free comanda. Once accepted, _Mesa is set
        /// equal to _NComanda and a table row is inserted with today's date as "dd/MM/yyyy". The
        /// comanda is then loaded with sale id 0.
        /// </summary>
        private void ENTER_NaoUsaComansa_Comanda0_UsaMesa()
        {
            try
            {
                bool ok = false;
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {

                    // Only a typed number is checked here; a number returned by
                    // PegaProximaComandaVazia skips the in-use check.
                    ok = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                }
                else
                {
                    _menu.LbQtidadeCod.Text = Model.CEvImp.PegaProximaComandaVazia(ModoDelivery);
                }
                if (!ok)
                {

                    // _NComanda must be set before CarregaComanda runs, because that method reads
                    // the global rather than the input box.
                    Model.ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                    Model.ClasseGlobal._Mesa = Model.ClasseGlobal._NComanda;
                    TA_Mesa.InsertQuery(Convert.ToInt32(Model.ClasseGlobal._Mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), Model.ClasseGlobal._NComanda.ToString(), false);
                    _menu.LbMesa.Text = Model.ClasseGlobal._Mesa.ToString();
                    DesativaBotoes();
                    // Pads to three digits for display, so "7" shows as "007" and "1234" stays as
                    // it is.
                    _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                    CarregaComanda(0, false);
                    _menu.LbMsg.Text = "Insira um Produto!";
                    // limpaproduto clears the pending product, and Prod is emptied so the next
                    // Enter is not read as a product already chosen.
                    limpaproduto(); _menu.Prod.Text = "";


                }
                else
                {
                    // The box is cleared and focused so the operator can type a different comanda
                    // number.
                    MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 06" + ex.ToString());
            }
        }
        /// <summary>
        /// Reads LbQtidadeCod in two ways. Text shorter than 7 characters is a comanda number, or
        /// the next free comanda when the box is empty. Text of 7 or more characters is passed to
        /// BuscaCliente to fill in the client fields. For a comanda it sets the table, finds the
        /// sale id from the saved items, reloads them and picks the next prompt.
        /// </summary>
        private void ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda()
        {

            try
            {
                bool ok = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        ok = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                    else
                    {
                        // A comanda taken automatically is also recorded in TA_ComUso under this
                        // computer's name, which marks it as in use.
                        _menu.LbQtidadeCod.Text = Model.CEvImp.PegaProximaComandaVazia(ModoDelivery);
                        TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), Model.ClasseGlobal._Configuracoes.COMPUTADOR);
                    }

                    if (!ok)
                    {

                        Model.ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                        // The table is looked up only when tables are on and _MODULO is 2.
                        // Delivery mode uses -1, and in other cases _Mesa keeps its earlier value.
                        if (Model.ClasseGlobal._Configuracoes.UsaMesa && Model.ClasseGlobal._MODULO == 2)
                            Model.ClasseGlobal._Mesa = ModoDelivery ? -1 : Model.CEvImp.GetMesaByComanda();
                        _menu.LbMesa.Text = Model.ClasseGlobal._Mesa.ToString();
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');

                        // Delivery comandas and counter comandas are stored under different
                        // queries. The first row's IdVenda becomes the current sale. If there are
                        // no rows, _IdVenda keeps its earlier value.
                        var TabelaIdvenda = ModoDelivery ? TA_ItensVendidos.GetDataByComDelivery(Convert.ToInt32(_menu.LbQtidadeCod.Text)) : TA_ItensVendidos.GetDataByorc(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        if (TabelaIdvenda.Count > 0)
                            Model.ClasseGlobal._IdVenda = (int)TabelaIdvenda[0].IdVenda;
                        CarregaComanda(Model.ClasseGlobal._IdVenda, false);
                        // A table of -1 in table mode outside delivery means no table is linked
                        // yet, so the next input asked for is a table number.
                        if (Model.ClasseGlobal._Mesa == -1 && Model.ClasseGlobal._Configuracoes.UsaMesa && Model.ClasseGlobal._MODULO == 2 && !ModoDelivery) /* USA MESA == SIM                            */
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";

                        }
                        else // usa mesa = nao                           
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
                else
                {
                    // Long text starting with a letter is ignored, so no client search runs for
                    // it.
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && char.IsLetter(_menu.LbQtidadeCod.Text[0])) return;

                    BuscaCliente x = new BuscaCliente(_menu.LbQtidadeCod.Text);

                    // An empty client code from the search gives client id 0.
                    Model.ClasseGlobal._IdCliente = string.IsNullOrEmpty(x.CodCli) ? 0 : Convert.ToInt32(x.CodCli);
                    _menu.ClienteDelivery.Text = x.NomeCli;
                    _menu.TelefoneDelivery.Text = "Telefone :" + x.TelCli;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha 1(enter)" + ex.ToString());
            }
        }
        /// <summary>
        /// Reopens a comanda typed into LbQtidadeCod for the table screen. It records the comanda
        /// in TA_ComUso for this computer, then loads its items with GetDataByNcIdv using sale id
        /// 0. Like the comanda path, it ends on either the table prompt or the product prompt. Text
        /// of 7 or more characters does nothing here.
        /// </summary>
        private void CarregaMesasemComanda()
        {
            try
            {
                bool ok = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), Model.ClasseGlobal._Configuracoes.COMPUTADOR);

                    if (!ok)
                    {
                        DesativaBotoes();

                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        // The first item's IdVenda becomes the current sale before CarregaComanda
                        // rebuilds the grid from it.
                        var TabelaIdvenda = TA_ItensVendidos.GetDataByNcIdv(Convert.ToInt32(_menu.LbQtidadeCod.Text), 0);
                        if (TabelaIdvenda.Count > 0)
                            Model.ClasseGlobal._IdVenda = (int)TabelaIdvenda[0].IdVenda;
                        CarregaComanda(Model.ClasseGlobal._IdVenda, false);
                        if (Model.ClasseGlobal._Mesa == -1 && Model.ClasseGlobal._Configuracoes.UsaMesa && Model.ClasseGlobal._MODULO == 2 && !ModoDelivery) // USA MESA == SIM
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";

                        }
                        else // usa mesa = nao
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
            catch (Exception ex)
            {

                MessageBox.Show("falha 1(enter)" + ex.ToString());

            }
        }

        /// <summary>
        /// Sets the sale price from the typed text. Text that fails to parse, or that parses to
        /// zero, falls back to the product's PedePrecoMin. For example, "0" or "abc" gives
        /// PedePrecoMin, while "12,50" gives 12.50 under a comma-decimal culture.
        /// </summary>
        private void ConverteDigitadoemPrecoVenda()
        {
            decimal _result;
            Model.ClasseGlobal.Venda_ = decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out _result) ? Convert.ToDecimal(_menu.LbQtidadeCod.Text) : 0;
            if (_result == 0)
            {
                Model.ClasseGlobal.Venda_ = Model.ClasseGlobal._Produto.PedePrecoMin;
            }
        }
        /// <summary>
        /// Locks the delivery key (F12) and the operator menu while a comanda is open. Their images
        /// are swapped to the disabled versions, and the CaixaLivre label and panel2 are hidden.
        /// </summary>
        private void DesativaBotoes()
        {
            _menu.BtF12.BackgroundImage = Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
            _menu.BtF12.Enabled = false;
            _menu.BTMenuOp.Enabled = false;
            _menu.CaixaLivre.Visible = false;
            _menu.panel2.Visible = false;

        }
        /// <summary>
        /// Checks the typed quantity. A leading comma gets a zero in front, so ",5" becomes "0,5"
        /// before parsing. An empty or blank box counts as valid, which lets the caller use its
        /// default quantity. Text that doesn't parse, or equals zero, is cleared with a warning and
        /// returns false.
        /// </summary>
        private bool TestaQtidadeDecimalValido()
        {
            if (_menu.LbQtidadeCod.Text.StartsWith(","))
            {
                _menu.LbQtidadeCod.Text = "0" + _menu.LbQtidadeCod.Text;
            }
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
            {
                decimal result;
                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out result))
                {
                    MessageBox.Show("Valor Invalido 6 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }
                if (result == 0)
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
        /// Prepares the scale and starts the weight timer. The port, model, baud rate and
        /// monitoring flag are set only while the scale is inactive, so a scale already running
        /// keeps its settings. The reading itself comes from timerLepeso.
        /// </summary>
        private void PegaPeso()
        {
            try
            {
                if (!_bal.Ativo)
                {
                    _bal.Porta = Model.ClasseGlobal._Configuracoes.PORTA_BALANCA.Trim();
                    ModeloBal balmod = FUNCOES.GetModBal();
                    _bal.Modelo = balmod;
                    // An empty BalBaud setting falls back to 9600 baud, and a non-numeric value
                    // throws into the catch below.
                    _bal.Device.Baud = !string.IsNullOrEmpty(Model.ClasseGlobal._Configuracoes.BalBaud) ? Convert.ToInt32(Model.ClasseGlobal._Configuracoes.BalBaud) : 9600;
                    _bal.MonitoraBalanca = Model.ClasseGlobal._Configuracoes.UsaBal;
                    _bal.Ativar();
                }
                _menu.timerLepeso.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro" + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds the DgVenda grid from the saved items of sale idv and the current _NComanda.
        /// The recupera flag is passed on to InserirItemVendido. If the comanda has no TA_Livre
        /// row, one is added first, the movement counter goes up by one, and the count is saved for
        /// today's date. When every item is cancelled, or there are none, the method returns at
        /// once: the later blocks that set labels, scroll the grid and clear the product don't run.
        /// </summary>
        private void CarregaComanda(long idv, bool recupera)
        {
            Model.DataSet2.PDV_ItensVendidosDataTable _itens = null;
            NPed = "";
            try
            {
                var ljst = TA_Livre.GetDataBync(Model.ClasseGlobal._NComanda);
                if (ljst?.Count == 0)
                {
                    TA_Livre.InsertQuery(Model.ClasseGlobal._NComanda);
                    // _Movimento goes up only when a new TA_Livre row is created, so reloading the
                    // same comanda doesn't count it twice.
                    Model.ClasseGlobal._Movimento++;
                    TA_AB.UpdateQueryMovimentacao(Model.ClasseGlobal._Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
                }
                _itens = TA_ItensVendidos.GetDataByidvendanc(idv, Model.ClasseGlobal._NComanda);
                // Only items not cancelled are counted. A comanda whose items were all cancelled
                // is treated as empty.
                var qtd = _itens.Where(x => !x.Cancelado).Count();
                if (qtd == 0)
                    return;
                var TA_Pr =
                    new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();

                #region PEGANDO ITENS VENDIDOS E LANÇANDO NO DATAGRID
                foreach (var itensRow in _itens)
                {
                    try
                    {
                        // Cancelled items are dropped only when the comanda number is -999.
                        // Otherwise they are still added to the grid and then struck through
                        // below.
                        if (itensRow.Cancelado && Model.ClasseGlobal._NComanda == -999)
                        {
                            continue;
                        }

                        // InserirItemVendido reads the product from the global _Produto and the
                        // quantity from _qtdProd, so both must be set before each call.
                        Model.ClasseGlobal._Produto =
                             TA_Pr.GetDataByidprod(itensRow.IdProduto).FirstOrDefault();
                        _qtdProd = itensRow.QtdVendida;
                        if (!InserirItemVendido(itensRow.Cancelado, recupera, false, itensRow)) continue;
                        // The style goes on the last grid row, which assumes InserirItemVendido
                        // has just added the row for this item.
                        if (itensRow.Cancelado) _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show("falha carrega comanda 2 " + ex.ToString());
                    }
                }
                TA_Pr.Dispose();
                #endregion
                if (_itens?.Count > 0)
                {
                    // The first item's Aliquota field holds the client id as text. When it is
                    // empty, the client id is reset to 0.
                    if (string.IsNullOrEmpty(_itens[0].Aliquota))
                    {
                        Model.ClasseGlobal._IdCliente = 0;
                    }
                    else
                    {
                        Model.ClasseGlobal._IdCliente = Convert.ToInt32(_itens[0].Aliquota.Trim());
                    }
                }
                else
                {
                    // In delivery mode the client chosen earlier is kept when no items were
                    // loaded.
                    if (!ModoDelivery)
                        Model.ClasseGlobal._IdCliente = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha carrega comanda " + ex.ToString());
            }
            try
            {
                var seL = _menu.DgVenda.RowCount;
                if (seL > 0)
                {
                    // The comanda label is filled from the items only when it is still empty and
                    // the screen is not merging comandas.
                    if (!_modAjuntamentoComanda && _itens?.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = _itens[0].NComanda.ToString();
                    DesativaBotoes();
                    if (_itens?.Count > 0)
                        Model.ClasseGlobal._NComanda = _itens[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                    // Scrolls to the newest row so the last item added stays in view.
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha carrega comanda 3 itens[0].NComanda = " + (_itens?.Count > 0 ? _itens[0].NComanda.ToString() : "") + " itens.Coun = " + _itens?.Count.ToString() + " DgVenda.RowCount = " + _menu.DgVenda.RowCount.ToString() + " : " + ex.ToString());
            }
            try
            {
                limpaproduto();
                _menu.Prod.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha carrega comanda  " + ex.ToString());
            }
        }
        /// <summary>
        /// Restores a sale left open on this computer, using the items that TA_ItensVendidos
        /// returns for this computer's name. Rows are rebuilt the same way as in CarregaComanda,
        /// with recupera set to true. If InserirItemVendido refuses an item, the whole method ends,
        /// not just that row. Errors are caught without any message.
        /// </summary>
        private void CarregaVendaPerdida()
        {
            Model.DataSet2.PDV_ItensVendidosDataTable _itens = null;
            NPed = "";
            try
            {
                _itens = TA_ItensVendidos.GetDataByVendaPerdida(Model.ClasseGlobal._Configuracoes.COMPUTADOR);
                if (_itens?.Count == 0)
                    return;

                var TA_Pr =
                    new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();

                foreach (var itensRow in _itens)
                {
                    try
                    {
                        if (itensRow.Cancelado && Model.ClasseGlobal._NComanda == -999)
                        {
                            continue;
                        }
                        Model.ClasseGlobal._Produto = TA_Pr.GetDataByidprod(itensRow.IdProduto).FirstOrDefault();
                        _qtdProd = itensRow.QtdVendida;
                        if (!InserirItemVendido(itensRow.Cancelado, true, false, itensRow)) return;
                        if (itensRow.Cancelado) _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception)
                    {
                    }
                }
                TA_Pr.Dispose();
                if (_itens?.Count > 0)
                {
                    if (string.IsNullOrEmpty(_itens[0].Aliquota))
                    {
                        Model.ClasseGlobal._IdCliente = 0;
                    }
                    else
                    {
                        Model.ClasseGlobal._IdCliente = Convert.ToInt32(_itens[0].Aliquota.Trim());
                    }
                }
                else
                {
                    if (!ModoDelivery)
                        Model.ClasseGlobal._IdCliente = 0;
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    // The Count checks here run on _itens without a null check. If the first query
                    // threw, this block's catch handles it without any message.
                    if (!_modAjuntamentoComanda && _itens.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = _itens[0].NComanda.ToString();
                    DesativaBotoes();
                    if (_itens.Count > 0)
                        Model.ClasseGlobal._NComanda = _itens[0].NComanda;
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
        /// <summary>
        /// Warns when the per-unit discount would cost more than the line. The line subtotal is
        /// quantity times LbSubTotItem, and the discount is LbDesc times quantity. For example,
        /// quantity 2 at 5.00 gives 10.00; a discount of 6.00 gives 12.00, so the warning shows.
        /// Text starting with "R$" or "%" is not a quantity and is skipped, and an empty quantity
        /// counts as 1.
        /// </summary>
        private void VerificaSeValorDescontoMenorQuePreco()
        {
            if (Model.ClasseGlobal._Produto == null || _menu.LbQtidadeCod.Text.StartsWith("R$") || _menu.LbQtidadeCod.Text.StartsWith("%")) return;
            _qtdProd = string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? 1 : Convert.ToDecimal(_menu.LbQtidadeCod.Text);
            var subtotal = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
            if (string.IsNullOrEmpty(_menu.LbDesc.Text.Trim())) return;
            if (!(subtotal < Convert.ToDecimal(_menu.LbDesc.Text) * _qtdProd)) return;
            MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }
        /// <summary>
        /// Event wrapper so the cancel action can be wired to a control event.
        /// </summary>
        private void ConfirmaCancelamento(object sender, EventArgs e)
        {
            ConfirmaCancelamentoDeItem();
        }
        /// <summary>
        /// Cancels the grid's current row. The columns read are: 1 product code, 3 quantity, 6 line
        /// total, 7 sold-item id. Rows whose code is "obs" are left unchanged. A row already struck
        /// through counts as cancelled and is skipped. After the confirmation dialog, the row is
        /// struck through, its total leaves _totalVenda, the database row is marked cancelled, the
        /// fiscal item count is adjusted, and stock is returned.
        /// </summary>
        private void ConfirmaCancelamentoDeItem()
        {
            if (_menu.DgVenda.Rows.Count <= 0) return;
            if (_menu.DgVenda.CurrentRow == null) return;
            #region obs
            if (_menu.DgVenda.CurrentRow.Cells[1].Value.ToString() == "obs")
            {
            }
            #endregion
            #region cancela produto
            else
            {
                // The quantity is read before the dialog so the stock return below uses the amount
                // shown on the row.
                decimal qtdcanc = Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[3].Value.ToString());
                if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font != null)
                    if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font.Style == FontStyle.Strikeout) return;
                var alerta = new AlertaDeCancelamentoDeItem();
                if (alerta.ShowDialog() != DialogResult.OK) return;
                // The code column is passed both as a number and as text, so it must be numeric or
                // Convert.ToInt32 throws.
                var rowTabela1 = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[1].Value), _menu.DgVenda.CurrentRow.Cells[1].Value.ToString()).FirstOrDefault();
                _menu.DgVenda.CurrentRow.DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                _totalVenda -= Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[6].Value);

                #region deleta pdv_ItensVendidos
                if (rowTabela1 != null)
                {
                    var rowTabela11 = TA_ItensVendidos.GetDataByid(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value)).FirstOrDefault();
                    // The cancellation is recorded under the authorizing manager when one is set,
                    // otherwise under the logged-in user.
                    var codOp = Model.ClasseGlobal._IdIdUsuario;
                    if (Model.ClasseGlobal._IdIGerenteAutorizou > 0)
                        codOp = Model.ClasseGlobal._IdIGerenteAutorizou;

                    if (_pedido.L_Produto?.Count > 0)
                    {
                        // Removes the first pending order line that matches product and quantity.
                        // The break stops the loop right after Remove, because changing a list
                        // during foreach makes the next step throw.
                        foreach (var L in _pedido.L_Produto)
                        {
                            if (L.CodProduto == rowTabela11.IdProduto && L.Quantidade == rowTabela11.QtdVendida)
                            {
                                _pedido.L_Produto.Remove(L);
                                break;
                            }
                        }
                    }
                    TA_ItensVendidos.UpdateQueryCancelabyid(codOp, DateTime.Now, Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value));
                }
                #endregion
                #region "desconta fiscal" 

                var tributos = rowTabela1 != null ? TA_Tributos.GetDataBycdp(rowTabela1.CodProduto) : null;

                // _itemNFiscal goes down when the product's tax row lacks an ICMS CST or a
                // 4-character CFOP, or when ICMS_Orig is not "0". When it reaches 0, CupomFiscal_
                // is turned off.
                if (tributos?.Count > 0 && (!(tributos[0].ICMS_CST != null && tributos[0].ICMS_CST.Trim() != ""
                      && tributos[0].CFOP != null && tributos[0].CFOP.Trim() != "" && tributos[0].CFOP.Length == 4) || tributos[0].ICMS_Orig != "0"))
                {
                    _itemNFiscal--;
                    if (_itemNFiscal == 0)
                        Model.ClasseGlobal.CupomFiscal_ = false;

                }

                #endregion
                #region Volta Estoque
                // Stock is returned only when the product is found and the station does not work in quotation mode.
                if (!Model.ClasseGlobal._Configuracoes.UsaOrcamento && rowTabela1 != null)
                {
                    try
                    {
                        var LE = _taEstq.GetDataByidp(rowTabela1.CodProduto).FirstOrDefault();

                        // The stock is moved by minus the cancelled quantity through
                        // AtualizaEstoque. The line below also logs the change in _taIexc, before
                        // and after, using LE.Atual read before the update. For example, stock 10
                        // and quantity 2 log "10", "12" and "-2".
                        FUNCOES.AtualizaEstoque(rowTabela1.CodProduto,
                                                  qtdcanc * -1, 0, 2, "Excluido PDV Comp:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + Model.ClasseGlobal._IdIdUsuario.ToString());
                        _taIexc.Insert(DateTime.Now, LE.Atual.ToString(), (LE.Atual + qtdcanc).ToString(), "Item Cancelado PDV", rowTabela1.CodProduto, (qtdcanc * -1).ToString());


                    }
                    catch
                    {
                        MessageBox.Show("Falha ao atualizar estoque");
                    }
                }

                #endregion
                // Selection goes back to the first row, which the earlier row-count check made
                // sure exists.
                _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[0].Cells[0];
                _menu.DgVenda.Rows[0].Selected = true;
                _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            }
            #endregion
        }
        /// <summary>
        /// Opens the product search. A product is loaded only if one was chosen (code above 0) and
        /// the screen is at the product or quantity prompt, so a search made during another step
        /// changes nothing.
        /// </summary>
        private void BuscaProduto(object sender, EventArgs e)
        {
            BuscaProduto buscaproduto = new BuscaProduto("=");
            buscaproduto.ShowDialog();
            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && buscaproduto.CodPro > 0)
                CarregaProduto(buscaproduto.CodPro);
            _menu.LbQtidadeCod.Focus();
        }
        private void LbQtidadeCod_KeyUp(object sender, KeyEventArgs e)
        {
            // A lone "*" typed into the box is cleared.
            if (_menu.LbQtidadeCod.Text != "*") return;
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Closes the current sale from the finish button. First it refuses to act in delivery
        /// mode, while merging comandas, while the scale is reading, while a fractional unit still
        /// waits for its quantity, or in cancel mode. A product still pending is inserted before
        /// closing. Then, if the total is positive, the payment dialog is shown, and after
        /// confirmation the sale is saved and the screen is reset.
        /// </summary>
        private void BtFinalizaVenda_Click(object sender, EventArgs e)
        {
            if (ModoDelivery) return;
            #region se for fracionada nao pode entender por enquanto
            bool fracionada = false;
            if (_unidade != null) fracionada = _unidade.Fracionada;
            if ((_menu.LbMsg.Text.Trim() == "Ajuntamento de Comanda!" || _menu.LbMsg.Text == "Lendo Balança ..." || (fracionada && _menu.LbMsg.Text.Trim() == "Digite a quantidade!" && _menu.LbQtidadeCod.Text == "")) || _modCanc)
            {
                _menu.LbQtidadeCod.Focus(); return;
            }
            #endregion
            #region ComandoComMouse
            if (!string.IsNullOrEmpty((_menu.Prod.Text)))
            {
                #region Validando
                // A pending product is accepted only at the quantity or product prompt. Any other
                // step keeps focus on the input.
                if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Insira"))
                {
                    _menu.LbQtidadeCod.Focus(); return;
                }
                // A quantity of 0 means none was typed, so it becomes 1.
                if (_qtdProd == 0) _qtdProd = 1;
                if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                {
                    var subtotal = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    // Unlike VerificaSeValorDescontoMenorQuePreco, the discount here is compared
                    // without multiplying by the quantity.
                    if (subtotal < Convert.ToDecimal(_menu.LbDesc.Text))
                    {
                        MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                }
                #endregion
                // The third argument true marks an item entered by hand. If InserirItemVendido
                // refuses it, the pending product is cleared and the sale is not closed.
                if (!InserirItemVendido(false, false, true, null))
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    return;
                }
                // Text left in the box after inserting is read as the next product. Fewer than 6
                // characters is an internal code, and anything longer is a barcode.
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        int _result;
                        bool isnum = int.TryParse(_menu.LbQtidadeCod.Text, out _result);
                        if (isnum)
                        {
                            CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        }
                        else
                        {
                            MessageBox.Show("Valor Invalido 9 " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                        }

                    }
                    else
                    {
                        string Ean13 = _menu.LbQtidadeCod.Text;
                        // A barcode starting with "2" is first looked up as a registered full
                        // barcode. Only if that fails, and it is long enough, is it split as a
                        // scale label.
                        if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                        {
                            var qr = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                            if (qr != null)
                            {
                                CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                            }
                            else if (Ean13.Length >= Model.ClasseGlobal._Configuracoes.FormaETQ1 + Model.ClasseGlobal._Configuracoes.FormaETQ3)
                            {
                                // Codes starting with "2" that are not registered as a full
                                // barcode are read as a scale label. The product code is FormaETQ1
                                // characters after the first digit, and the value is the next
                                // FormaETQ3 - 1 characters. With FormaETQ1 = 4 and FormaETQ3 = 6,
                                // "2123400500..." gives code "1234" and value "00500". A shorter
                                // code is looked up as it is.
                                Ean13 = _menu.LbQtidadeCod.Text.ToString().Substring(1, Model.ClasseGlobal._Configuracoes.FormaETQ1);
                                _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(Model.ClasseGlobal._Configuracoes.FormaETQ1 + 1, Model.ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                CarregaProdutoEAN13(Ean13);
                            }
                            else
                                CarregaProdutoEAN13(Ean13);
                        }
                        else
                        {
                            CarregaProdutoEAN13(Ean13);
                        }
                    }
                }
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            #endregion
            #region "Parte Finalizacao da Venda"
            // The total is read from the label. A leading "R$" currency sign is removed before
            // conversion, and an empty label counts as 0. If the total is 0 or less, the sale
            // cannot be closed.
            decimal total = !string.IsNullOrEmpty(_menu.LbTotalVenda.Text) ? Convert.ToDecimal(_menu.LbTotalVenda.Text.StartsWith("R$") ? _menu.LbTotalVenda.Text.Trim().Substring(2) : _menu.LbTotalVenda.Text) : 0M;
            if (total <= 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // _fv is created even when the smaller dialog is used, because the steps after payment
            // read their results from _fv.
            _fv = new FinalizaVenda(_itemNFiscal, _totalVenda.ToString(), true, Model.ClasseGlobal._Configuracoes.PermitirPgtoCred, false, _tipodeFinalizacao, ModoDelivery, Lista, 0);
            // The table's credit loaded with the table (BtMesas_Click): a balance left due is written to it.
            _fv.PagamentoCredito = _pagamentoCredito;
            // On 800-pixel screens the smaller FinalizaVendaP dialog is shown instead. Its
            // results, including DialogResult, are copied into _fv, which is never shown on this
            // path.
            if (Model.ClasseGlobal.Resolucao_.StartsWith("800"))
            {
                _fv_ = new FinalizaVendaP(_itemNFiscal, _totalVenda.ToString(), _totalVenda.ToString(), false, _tipodeFinalizacao, ModoDelivery, Lista);
                if (_fv_.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv_ = null;
                    return;
                }
                _fv.descDin = _fv_.descDin;
                _fv.D_Desc = _fv_.D_Desc;
                _fv.DServico = _fv_.DServico;
                _fv.D_TotalVenda = _fv_.D_TotalVenda;
                _fv.D_Total = _fv_.D_Total;
                _fv.LFP = _fv_.LFP;
                _fv.D_Troco = _fv_.D_Troco;
                _fv.D_Recebido = _fv_.D_Recebido;
                _fv.ModalidadePgto = _fv_.ModalidadePgto;
                _fv.DR_Cli = _fv_.DR_Cli;
                _fv.DialogResult = _fv_.DialogResult;
            }
            else
            {
                if (_fv.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv = null;
                    return;
                }
            }
            limpaproduto();
            _menu.Prod.Text = "";
            // The empty-string overload runs before ConcluiFinalizaVenda. _fv is read afterwards
            // for the delivery checkbox, so it is set to null only at the end.
            InserirItemVendido("");
            ConcluiFinalizaVenda();
            if (_fv.ckEntregar.Checked)
                BtSetaBx_Click(null, null);

            // Resets the screen for the next sale. After that, the sale id is set to 0 and Lista
            // is emptied, so no payment entries carry over.
            BtVoltarCancela_Click(null, null);
            _fv = null;
            Model.ClasseGlobal._IdVenda = 0;
            Lista.Clear();
            _menu.Activate();
            #endregion
        }
    }
}
