/*
 * Handles the point-of-sale screen's input field: pressing Enter there opens a comanda or table,
 * and other handlers load a saved sale's items into the grid, cancel a selected item, and finalize
 * the sale. Shared static state in ClasseGlobal (_NComanda, _Mesa, _IdVenda, _IdCliente, _Produto)
 * and the instance fields _totalVenda, _qtdProd and _itemNFiscal carry data between these methods.
 * The comanda number must be set before CarregaComanda runs, because that method looks up the
 * Livres row and the items by ClasseGlobal._NComanda. Each opening path ends with DesativaBotoes,
 * clearing the product fields and setting the LbMsg prompt, and BtFinalizaVenda_Click reads that
 * prompt text to decide whether finalizing is allowed.
 */
using ACBrFramework.BAL;
using MessagingToolkit.QRCode.Codec;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using Model.DataSet2TableAdapters;
using QRCoder;
using ExtremeCalculadora;
namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {
        /// <summary>
        /// Opens a comanda whose number also serves as the table number: a typed number is checked
        /// for use, and an empty field is filled with the next free comanda from CEvImp.
        /// </summary>
        private void ENTER_NaoUsaComansa_Comanda0_UsaMesa()
        {
            try
            {
                bool app = false;
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    // Convert.ToInt32 throws on non-numeric text, and the catch below reports it
                    // as "Falha Enter 06".
                    app = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                }
                else
                {
                    _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                }
                if (!app)
                {
                    // In this mode the table always equals the comanda, so comanda 12 opens table
                    // 12.
                    ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                    ClasseGlobal._Mesa = ClasseGlobal._NComanda;
                    // Records the table with today's date as a dd/MM/yyyy string, in the text form
                    // the other date queries here also use.
                    TA_Mesa.InsertQuery(Convert.ToInt32(ClasseGlobal._Mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), false);
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    DesativaBotoes();
                    _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                    // Loads with sale id 0, so only items stored under id 0 for this comanda are
                    // fetched.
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
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 06" + ex.ToString());
            }
        }

        /// <summary>
        /// Text shorter than 7 characters is taken as a comanda number; anything longer is looked
        /// up as a customer.
        /// </summary>
        private void ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda()
        {
            try
            {
                bool app = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        app = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                    else
                    {
                        // An empty field gets the next free comanda, which is registered as in use
                        // by this computer right away, so the in-use check is skipped on this
                        // path.
                        _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                        TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), ClasseGlobal._Configuracoes.COMPUTADOR);
                    }

                    if (!app)
                    {
                        ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);

                        // The table is assigned only when tables are enabled and _MODULO is 2;
                        // delivery uses -1, and otherwise _Mesa keeps whatever value it already
                        // had.
                        if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2) ClasseGlobal._Mesa = ModoDelivery ? -1 : CEvImp.GetMesaByComanda();

                        _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');

                        // Delivery and counter comandas are read by different queries; the first
                        // row's IdVenda becomes the current sale.
                        DataSet2.PDV_ItensVendidosDataTable itens = ModoDelivery ? TA_ItensVendidos.GetDataByComDelivery(Convert.ToInt32(_menu.LbQtidadeCod.Text)) : TA_ItensVendidos.GetDataByorc(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        // When no items exist, _IdVenda is left unchanged, which is why finalizing
                        // resets it to 0.
                        if (itens.Count > 0) ClasseGlobal._IdVenda = (int)itens[0].IdVenda;
                        CarregaComanda(ClasseGlobal._IdVenda, false);

                        // A table of -1 outside delivery means none is linked yet, so the prompt
                        // asks for the table instead of a product.
                        if (ClasseGlobal._Mesa == -1 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ModoDelivery)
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
                else
                {
                    // Long text that starts with a letter is ignored without any message.
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && char.IsLetter(_menu.LbQtidadeCod.Text[0])) { }
                    else
                    {
                        BuscaCliente BC = new BuscaCliente(_menu.LbQtidadeCod.Text);
                        // An empty customer code from the search gives customer id 0.
                        ClasseGlobal._IdCliente = string.IsNullOrEmpty(BC.CodCli) ? 0 : Convert.ToInt32(BC.CodCli);
                        _menu.ClienteDelivery.Text = BC.NomeCli;
                        _menu.TelefoneDelivery.Text = "Telefone :" + BC.TelCli;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("falha 1(enter)" + ex.ToString());
            }
        }

        /// <summary>
        /// Like the comanda path above, but always registers the typed number as in use by this
        /// computer and loads items with sale id 0; text of 7 or more characters does nothing.
        /// </summary>
        private void CarregaMesasemComanda()
        {
            try
            {
                bool app;
                app = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    // Runs before anything else, so an empty or non-numeric field throws here and
                    // ends in the "falha 1(enter)" message.
                    TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), ClasseGlobal._Configuracoes.COMPUTADOR);
                    if (!app)
                    {
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        DataSet2.PDV_ItensVendidosDataTable itens = TA_ItensVendidos.GetDataByNcIdv(Convert.ToInt32(_menu.LbQtidadeCod.Text), 0);
                        if (itens.Count > 0) ClasseGlobal._IdVenda = (int)itens[0].IdVenda;
                        CarregaComanda(ClasseGlobal._IdVenda, false);

                        if (ClasseGlobal._Mesa == -1 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ModoDelivery)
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
            catch (Exception ex)
            {
                MessageBox.Show("falha 1(enter)" + ex.ToString());
            }

        }

        /// <summary>
        /// Uses the typed text as the sale price; text that does not parse, or parses to zero,
        /// falls back to the product's PedePrecoMin because xx stays 0 when TryParse fails.
        /// </summary>
        private void ConverteDigitadoemPrecoVenda()
        {
            decimal xx;
            ClasseGlobal.Venda_ = decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out xx) ? Convert.ToDecimal(_menu.LbQtidadeCod.Text) : 0;
            if (xx == 0) ClasseGlobal.Venda_ = ClasseGlobal._Produto.PedePrecoMin;
        }

        /// <summary>
        /// Called when a comanda is opened or loaded: swaps in the disabled images, disables the
        /// delivery and operator-menu buttons, and hides CaixaLivre and panel2.
        /// </summary>
        private void DesativaBotoes()
        {
            _menu.BtF12.BackgroundImage = MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperadorDesativado;
            _menu.BtF12.Enabled = false;
            _menu.BTMenuOp.Enabled = false;
            _menu.CaixaLivre.Visible = false;
            _menu.panel2.Visible = false;
        }

        /// <summary>
        /// Validates the quantity typed in the field; blank text passes as true, so callers must
        /// handle an empty quantity themselves.
        /// </summary>
        private bool TestaQtidadeDecimalValido()
        {
            // ",5" becomes "0,5" before parsing with the screen's style and culture.
            if (_menu.LbQtidadeCod.Text.StartsWith(",")) _menu.LbQtidadeCod.Text = "0" + _menu.LbQtidadeCod.Text;
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
            {
                decimal num;
                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out num))
                {
                    MessageBox.Show("Valor Invalido 6 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }

                // Zero is rejected the same way as unparseable text: warning, cleared field, focus
                // back, false.
                if (num == 0)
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
        /// Configures the scale from the settings only while it is inactive, with a 9600 baud
        /// default when BalBaud is empty, then starts timerLepeso on every call.
        /// </summary>
        private void PegaPeso()
        {
            try
            {
                if (!_bal.Ativo)
                {
                    _bal.Porta = ClasseGlobal._Configuracoes.PORTA_BALANCA.Trim();
                    ModeloBal mod = FUNCOES.GetModBal();
                    _bal.Modelo = mod;
                    _bal.Device.Baud = !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.BalBaud) ? Convert.ToInt32(ClasseGlobal._Configuracoes.BalBaud) : 9600;
                    _bal.MonitoraBalanca = ClasseGlobal._Configuracoes.UsaBal;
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
        /// Fills the sale grid with the items of sale idv on the current comanda; recupera is
        /// passed through unchanged to InserirItemVendido.
        /// </summary>
        private void CarregaComanda(long idv, bool recupera)
        {
            DataSet2.PDV_ItensVendidosDataTable itens = null;

            NPed = "";
            try
            {
                // The first load of a comanda creates its Livres row, increments the movement
                // counter and saves it under today's date; later loads find the row and skip this.
                DataSet2.LivresDataTable liv = TA_Livre.GetDataBync(ClasseGlobal._NComanda);
                if (liv?.Count == 0)
                {
                    TA_Livre.InsertQuery(ClasseGlobal._NComanda);
                    ClasseGlobal._Movimento++;
                    TA_AB.UpdateQueryMovimentacao(ClasseGlobal._Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
                }

                itens = TA_ItensVendidos.GetDataByidvendanc(idv, ClasseGlobal._NComanda);

                var ItenValidos = itens.Where(x => !x.Cancelado).Count();
                // Returning here leaves the whole method, so when every item is cancelled the
                // grid, total and product fields below are not touched.
                if (ItenValidos == 0) return;

                PDV_ProdutosTableAdapter TA_P = new PDV_ProdutosTableAdapter();
                foreach (DataSet2.PDV_ItensVendidosRow item in itens)
                {
                    try
                    {
                        // Cancelled items are skipped only for comanda -999; elsewhere they are
                        // loaded and shown struck through.
                        if (item.Cancelado && ClasseGlobal._NComanda == -999) continue;

                        // InserirItemVendido works from ClasseGlobal._Produto and _qtdProd, so
                        // both are set from the row before each call.
                        ClasseGlobal._Produto = TA_P.GetDataByidprod(item.IdProduto).FirstOrDefault();
                        _qtdProd = item.QtdVendida;
                        // A false result skips only this item, and the loop continues with the
                        // next.
                        if (!InserirItemVendido(item.Cancelado, recupera, false, item)) continue;
                        // The strikeout is applied to the grid's last row right after the item is
                        // inserted.
                        if (item.Cancelado) _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("falha carrega comanda 2 " + ex.ToString());
                    }
                }
                TA_P.Dispose();

                if (itens?.Count > 0)
                {
                    // The customer id is read from the first item's Aliquota column; an empty
                    // value means customer 0.
                    if (string.IsNullOrEmpty(itens[0].Aliquota)) { ClasseGlobal._IdCliente = 0; }
                    else { ClasseGlobal._IdCliente = Convert.ToInt32(itens[0].Aliquota.Trim()); }

                }
                else { if (!ModoDelivery) ClasseGlobal._IdCliente = 0; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha carrega comanda " + ex.ToString());
            }

            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    // The comanda label is filled from the items only when it is still empty and
                    // merge mode is off.
                    if (!_modAjuntamentoComanda && itens?.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text)) _menu.LbComanda.Text = itens[0].NComanda.ToString();
                    DesativaBotoes();
                    if (itens?.Count > 0) ClasseGlobal._NComanda = itens[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");

                    // Scrolls so the newest row is visible.
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }

            }
            catch (Exception er)
            {
                MessageBox.Show("Falha carrega comanda 3 itens[0].NComanda = " + (itens?.Count > 0 ? itens[0].NComanda.ToString() : "") + " itens.Coun = " + itens?.Count.ToString() + " DgVenda.RowCount = " + _menu.DgVenda.RowCount.ToString() + " : " + er.ToString());
            }

            try
            {
                limpaproduto();
                _menu.Prod.Text = "";
            }
            catch (Exception er)
            {
                MessageBox.Show("falha carrega comanda  " + er.ToString());

            }
        }

        /// <summary>
        /// Reloads the items that the VendaPerdida query returns for this computer, always with
        /// recupera true; errors in every stage are swallowed without a message.
        /// </summary>
        private void CarregaVendaPerdida()
        {
            DataSet2.PDV_ItensVendidosDataTable itens = null;
            NPed = "";
            try
            {
                itens = TA_ItensVendidos.GetDataByVendaPerdida(ClasseGlobal._Configuracoes.COMPUTADOR);
                if (itens?.Count == 0) return;

                PDV_ProdutosTableAdapter TA_P = new PDV_ProdutosTableAdapter();
                foreach (DataSet2.PDV_ItensVendidosRow item in itens)
                {
                    try
                    {
                        if (item.Cancelado && ClasseGlobal._NComanda == -999) continue;

                        ClasseGlobal._Produto = TA_P.GetDataByidprod(item.IdProduto).FirstOrDefault();
                        _qtdProd = item.QtdVendida;
                        // Unlike CarregaComanda, a false result stops the loop and leaves the
                        // method, so later items and the grid update are skipped.
                        if (!InserirItemVendido(item.Cancelado, true, false, item)) return;
                        if (item.Cancelado) _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);

                    }
                    catch (Exception)
                    {
                    }
                }
                TA_P.Dispose();

                if (itens?.Count > 0)
                {
                    if (string.IsNullOrEmpty(itens[0].Aliquota)) { ClasseGlobal._IdCliente = 0; }
                    else { ClasseGlobal._IdCliente = Convert.ToInt32(itens[0].Aliquota.Trim()); }

                }
                else { if (!ModoDelivery) ClasseGlobal._IdCliente = 0; }
            }
            catch (Exception)
            {
            }

            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    if (!_modAjuntamentoComanda && itens.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text)) _menu.LbComanda.Text = itens[0].NComanda.ToString();
                    DesativaBotoes();


                    if (itens.Count > 0) ClasseGlobal._NComanda = itens[0].NComanda;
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
        /// Warns when the discount per unit times the quantity exceeds the item total; entries
        /// starting with "R$" or "%" are not quantities and skip the check.
        /// </summary>
        private void VerificaSeValorDescontoMenorQuePreco()
        {
            if (ClasseGlobal._Produto != null && !_menu.LbQtidadeCod.Text.StartsWith("R$") && !_menu.LbQtidadeCod.Text.StartsWith("%"))
            {
                // An empty field means quantity 1. For example, quantity 2 at 5.00 gives 10.00,
                // and a 6.00 discount gives 12.00, which triggers the warning.
                _qtdProd = string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? 1 : Convert.ToDecimal(_menu.LbQtidadeCod.Text);
                decimal totalitem = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
                if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                    if (totalitem < Convert.ToDecimal(_menu.LbDesc.Text) * _qtdProd)
                    {
                        MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
            }
        }

        private void ConfirmaCancelamento(object sender, EventArgs e)
        {
            ConfirmaCancelamentoDeItem();
        }

        /// <summary>
        /// Cancels the selected grid row after the user confirms, marking it in the database,
        /// taking its value off the total and, outside budget mode, returning its stock.
        /// </summary>
        private void ConfirmaCancelamentoDeItem()
        {
            if (!(_menu.DgVenda.Rows.Count > 0)) return;
            if (_menu.DgVenda.CurrentRow == null) return;
            // Observation rows have "obs" in column 1 and cannot be cancelled; rows already struck
            // through are skipped below.
            if (_menu.DgVenda.CurrentRow.Cells[1].Value.ToString() == "obs") return;
            // Column 3 is read before the dialog and later used as the amount for the stock
            // adjustment.
            var sst = Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[3].Value.ToString());
            if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font != null)
                if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font.Style == FontStyle.Strikeout) return;

            AlertaDeCancelamentoDeItem modal = new AlertaDeCancelamentoDeItem();
            if (modal.ShowDialog() != DialogResult.OK) return;
            // Column 1 is passed both as a number and as text to find the product.
            var ProdutoRow = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[1].Value), _menu.DgVenda.CurrentRow.Cells[1].Value.ToString()).FirstOrDefault();

            _menu.DgVenda.CurrentRow.DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
            // The grid row is struck through and its column 6 value subtracted from the running
            // total even when the product is not found.
            _totalVenda -= Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[6].Value);

            if (ProdutoRow != null)
            {
                DataSet2.PDV_ItensVendidosRow itemrow = TA_ItensVendidos.GetDataByid(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value)).FirstOrDefault();

                int codigogerente = ClasseGlobal._IdIdUsuario;
                // The cancellation is recorded under the authorizing manager when one is set,
                // otherwise under the current user.
                if (ClasseGlobal._IdIGerenteAutorizou > 0) codigogerente = ClasseGlobal._IdIGerenteAutorizou;

                //se for delivery 
                if (_pedido.L_Produto?.Count > 0)
                {
                    // Removes the first delivery-order entry with the same product code and
                    // quantity; the break is required because changing a List during foreach
                    // throws on the next iteration.
                    foreach (ClasseGlobal._ProdutodoPedido item in _pedido.L_Produto)
                    {
                        if (item.CodProduto == itemrow.IdProduto && item.Quantidade == itemrow.QtdVendida)
                        {
                            _pedido.L_Produto.Remove(item);
                            break;
                        }
                    }
                }
                // Column 7 holds the item id, which is used to mark the stored item cancelled with
                // user and time.
                TA_ItensVendidos.UpdateQueryCancelabyid(codigogerente, DateTime.Now, Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value));
            }

            // Without a product row the database item stays unmarked and only the total label is
            // refreshed.
            if (ProdutoRow == null)
            {
                _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                return;
            }

            DataSet2.TributosDataTable a = TA_Tributos.GetDataBycdp(ProdutoRow.CodProduto);

            // Items whose tax data has a CST, a 4-character CFOP and origin "0" leave the counter
            // alone; any other item decrements _itemNFiscal, and at zero the fiscal-receipt flag
            // is turned off.
            if (a.Count > 0 && a[0].ICMS_CST != null && a[0].ICMS_CST.Trim() != "" && a[0].CFOP != null && a[0].CFOP.Trim() != "" && a[0].CFOP.Length == 4 && a[0].ICMS_Orig == "0")
            {
            }
            else
            {
                _itemNFiscal--;
                if (_itemNFiscal == 0) ClasseGlobal.CupomFiscal_ = false;
            }
            if (!ClasseGlobal._Configuracoes.UsaOrcamento)
            {
                //recupedrar o estoque atual
                try
                {
                    // The current stock is read before AtualizaEstoque, so the log row stores the
                    // old value and old + sst as the new one.
                    DataSet2.PDV_EstoqueRow q = _taEstq.GetDataByidp(ProdutoRow.CodProduto).FirstOrDefault();
                    //atualiza estoque
                    FUNCOES.AtualizaEstoque(ProdutoRow.CodProduto, (sst * -1), 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                    _taIexc.Insert(DateTime.Now, (q.Atual).ToString(), (q.Atual + sst).ToString(), "Item Cancelado PDV", ProdutoRow.CodProduto, (sst * -1).ToString());
                }
                catch
                {
                    MessageBox.Show("Falha ao atualizar estoque");
                }
            }
            // Selection returns to the first row, so the next cancellation starts from the top.
            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[0].Cells[0];
            _menu.DgVenda.Rows[0].Selected = true;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
        }

        /// <summary>
        /// Opens the product search; the chosen product is loaded only while the screen is waiting
        /// for a product or a quantity.
        /// </summary>
        private void BuscaProduto(object sender, EventArgs e)
        {
            BuscaProduto B = new BuscaProduto("=");
            B.ShowDialog();
            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && B.CodPro > 0) CarregaProduto(B.CodPro);
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Typing "*" alone clears the field.
        /// </summary>
        private void LbQtidadeCod_KeyUp(object sender, KeyEventArgs e)
        {
            if (_menu.LbQtidadeCod.Text != "*") return;
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Finalizes the current sale: any pending product is committed first, the payment dialog
        /// is shown, and the screen is reset afterwards.
        /// </summary>
        private void BtFinalizaVenda_Click(object sender, EventArgs e)
        {
            if (ModoDelivery) return;
            decimal valortotal;
            valortotal = 0;
            var fracionaProd = false;
            if (_unidade != null) fracionaProd = _unidade.Fracionada;
            // Finalizing is blocked while comandas are being merged, the scale is being read, a
            // fractional product still lacks its quantity, or cancel mode is on.
            if (_menu.LbMsg.Text.Trim() == "Ajuntamento de Comanda!" || _menu.LbMsg.Text == "Lendo Balança ..." || (fracionaProd && _menu.LbMsg.Text.Trim() == "Digite a quantidade!" && _menu.LbQtidadeCod.Text == "") || _modCanc)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(_menu.Prod.Text))
            //troca para finalizar caso digite quantidade e aperte f10 sem digitar <ENTER>
            {
                if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Insira"))
                {
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                // No quantity means 1. For example, 3 units at 4.00 total 12.00, so a 15.00
                // discount is rejected.
                if (_qtdProd == 0) _qtdProd = 1;
                if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                {
                    var totalitem = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    if (totalitem < Convert.ToDecimal(_menu.LbDesc.Text))
                    {
                        MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                }
                // If the pending item cannot be inserted, the product fields are cleared and
                // finalizing stops.
                if (!InserirItemVendido(false, false, true))
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    return;
                }

                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    // Leftover text shorter than 6 characters is treated as a product code; longer
                    // text is treated as a barcode.
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        bool isnumeric = int.TryParse(_menu.LbQtidadeCod.Text, out int ee);

                        if (isnumeric) CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        else
                        {
                            MessageBox.Show("Valor Invalido 9 " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                        }
                    }
                    else
                    {
                        String cod30 = _menu.LbQtidadeCod.Text;
                        if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                        {

                            // A code starting with "2" is first tried as a whole code and, if not
                            // found, read as a scale label.
                            var Tp1 = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                            if (Tp1 != null)
                            {
                                CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                            }
                            else
                            {
                                // With FormaETQ1 = 4 and FormaETQ3 = 6, "2000100012345" gives
                                // product "0001" and value Substring(5, 5) = "00012".
                                cod30 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                                _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                CarregaProdutoEAN13(cod30);

                            }
                        }
                        else
                        {
                            CarregaProdutoEAN13(cod30);
                        }
                    }
                }
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }

            // The total is read back from its label with any leading "R$" removed; a zero or
            // negative total returns to the input field.
            valortotal = !string.IsNullOrEmpty(_menu.LbTotalVenda.Text) ? Convert.ToDecimal(_menu.LbTotalVenda.Text.StartsWith("R$") ? _menu.LbTotalVenda.Text.Trim().Substring(2) : _menu.LbTotalVenda.Text) : 0;
            if (valortotal <= 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // _fv is always built; on 800-wide resolutions FinalizaVendaP is shown instead and its
            // results are copied onto _fv, so the code after the branch reads only _fv.
            _fv = new FinalizaVenda(_itemNFiscal, _totalVenda.ToString(), true, ClasseGlobal._Configuracoes.PermitirPgtoCred, false, _tipodeFinalizacao, ModoDelivery, Lista, 0);

            if (ClasseGlobal.Resolucao_.StartsWith("800"))
            {
                _fv_ = new FinalizaVendaP(_itemNFiscal, _totalVenda.ToString(), _totalVenda.ToString(), false, _tipodeFinalizacao, ModoDelivery, Lista);
                // Closing the payment dialog without OK returns to product entry and leaves the
                // sale open.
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
            //incteracao pra caso caia a luz salar inteno sem pagamento
            InserirItemVendido("");
            // Runs after the items have been saved with the call above.
            ConcluiFinalizaVenda();

            // These handlers are called directly with null sender and arguments.
            if (_fv.ckEntregar.Checked) BtSetaBx_Click(null, null);
            BtVoltarCancela_Click(null, null);
            _fv = null;
            // Cleared because the Enter handlers set _IdVenda only when a comanda has items, so a
            // stale id would otherwise carry into the next comanda.
            ClasseGlobal._IdVenda = 0;
            Lista.Clear();
            _menu.Activate();

        }
    }
}
