/*
 * Handles the Enter key on the point-of-sale menu and the cancellation of a sale. TeclaEnter reads
 * the prompt in LbMsg, the typed text in LbQtidadeCod and shared state in Model.ClasseGlobal
 * (current product, comanda number, module, configuration) to choose which step Enter completes:
 * linking a table, opening a comanda, applying a discount, loading a product, reading a price or
 * quantity, or inserting the item into the sale. After most branches it reloads _unidade from the
 * current product's unit, so later steps know whether the product is fractional. CancelaVenda
 * reverses stock for the sale's open items, logs them, marks items and sale cancelled, deletes
 * payments and orders, then clears the comanda in use and opens a new sale.
 */
using ExtremeCalculadora;
using MelleVio;
using MelleVio.Properties;
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {
        #region TECLA ENTER
        /// <summary>
        /// Dispatches on the ending of the LbMsg prompt text, so the exact prompt strings set
        /// elsewhere act as the current step; changing one of them changes which branch an Enter
        /// takes.
        /// </summary>
        private void TeclaEnter()
        {
            // The normal path runs outside price-request mode, or in it while the prompt still
            // asks for a product; every other case falls to the price-request path below.
            if (!_modoPedePreço || _menu.LbMsg.Text.EndsWith("Produto!"))
            {
                // An empty input re-enables the product search button before any branch runs.
                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    _menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBusca;
                    _menu.BtBuscarProduto.Enabled = true;
                }

                if (_menu.LbMsg.Text.EndsWith("Mesa!"))
                {
                    // At the table prompt an empty input is ignored and nothing else happens.
                    if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) return;
                    ENTER_VinculaMesa();
                    
                    // A primeira condição envolve Digitar mesa 
                    if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else
                {
                    var mododelivery = ModoDelivery;

                    // Comanda branch: comandas are in use, the module is not 0, and either no
                    // comanda is open yet or the prompt asks for a comanda in delivery mode
                    // outside joining mode. Example: UsaComanda true, _MODULO 1, _NComanda 0 takes
                    // this branch.
                    if (Model.ClasseGlobal._Configuracoes.UsaComanda && Model.ClasseGlobal._MODULO != 0 && (Model.ClasseGlobal._NComanda == 0 || (_menu.LbMsg.Text == "Digite a Comanda!" && ModoDelivery && !_modAjuntamentoComanda)))
                    {
                        ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda();
                        if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    }
                    else if (!Model.ClasseGlobal._Configuracoes.UsaComanda && Model.ClasseGlobal._MODULO == 2 && Model.ClasseGlobal._NComanda == 0 && Model.ClasseGlobal._Configuracoes.UsaMesa)
                    {
                        // Module 2 without comandas but with tables, and no comanda open, goes to
                        // table handling instead.
                        ENTER_NaoUsaComansa_Comanda0_UsaMesa();
                        if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    }
                    else if (_modAjuntamentoComanda && Model.ClasseGlobal._NComanda != 0 && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                    {
                        // Passo 9 - Consiste na colocação dos Produtos na Comanda
                        ENTER_Modojuntamento_Comanda();
                        // Joining mode needs an open comanda and non-empty input; otherwise the
                        // later branches are tried.
                        if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    }
                    else if (_menu.LbMsg.Text.EndsWith("$(DESC)") && _menu.LbDesc.Text == "0")
                    {
                        //Alterar o Valor do desconto em reais no subtotal
                        ENTER_DescDin();
                        // The discount branches are taken only while LbDesc shows "0".
                        if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    }
                    else if (_menu.LbMsg.Text.EndsWith("%(DESC)") && _menu.LbDesc.Text == "0")
                    {
                        //Alterar o Valor do desconto em porcentagem no subtotal
                        ENTRE_DescPorc();
                        if (Model.ClasseGlobal._Produto != null) _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    }
                    else if (Model.ClasseGlobal._Produto == null)
                    {
                        // With no product loaded, Enter treats the input as a product code; text
                        // that is not numeric is ignored without a message.
                        decimal produto = 0;
                        if (decimal.TryParse(_menu.LbQtidadeCod.Text, out produto))
                        {
                            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            {
                                ENTER_ProdutoNull();
                                
                            }

                        }
                    }

                    else
                    {
                        // Passo 10 - Consiste na colocação dos Produtos inseridos no Subtotal
                        try
                        {

                            // A product is loaded, so its unit is reloaded here; when no unit row
                            // exists Enter stops.
                            _unidade = TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();

                            if (_unidade == null) return;
                            decimal valorDeclarado;
                            valorDeclarado = 0;
                            // Empty input is accepted (valorDeclarado stays 0), but text that does
                            // not parse as a decimal ends the Enter silently.
                            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, out valorDeclarado)) return;

                            // The 99999 limit applies here only while the prompt asks for a
                            // quantity.
                            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999 && _menu.LbMsg.Text.ToUpper().EndsWith("QUANTIDADE!"))
                            {
                                MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                                _menu.LbQtidadeCod.Text = "";
                                _menu.LbQtidadeCod.Focus();
                                return;
                            }

                            // produto fracionado
                            if (_unidade.Fracionada && string.IsNullOrEmpty(_menu.LbQtd.Text))
                            {

                                // A lone "0" or "," is cleared without a message.
                                if (_menu.LbQtidadeCod.Text == "0" || _menu.LbQtidadeCod.Text.Trim() == ",")
                                {
                                    _menu.LbQtidadeCod.Text = "";
                                    return;
                                }

                                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                                {
                                    if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim())) return;
                                    decimal valor;
                                    if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out valor) || Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999)
                                    {
                                        MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                                        _menu.LbQtidadeCod.Text = "";
                                        _menu.LbQtidadeCod.Focus();
                                        return;
                                    }
                                    // Rounds to cents by scaling by 100; Math.Round on decimal
                                    // rounds midpoints to the even value.
                                    _menu.LbSubTotItem.Text = (Math.Round(Convert.ToDecimal(_menu.LbQtidadeCod.Text) * 100) / 100).ToString("f2");
                                    decimal Qtidade = Convert.ToDecimal(_menu.LbQtidadeCod.Text) / Model.ClasseGlobal.Venda_;
                                    _menu.LbQtd.Text = decimal.Round(Qtidade, 3).ToString();
                                    _menu.LbMsg.Text = "Insira um Produto!";
                                    _menu.LbQtidadeCod.Focus();
                                    _menu.LbQtidadeCod.Text = "";
                                }
                                else
                                {
                                    // Leaves the prompt unchanged so the next Enter must carry the
                                    // amount.
                                    MessageBox.Show(" É obrigatório a indicação de quantidade para esse produto", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    _menu.LbQtidadeCod.Focus();
                                    return;
                                }
                                return;
                            }

                            // validação de números para quantidade e código
                            if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && _menu.LbQtidadeCod.Text.Length < 6)
                            {
                                int qtidade;
                                bool conversaoOK = int.TryParse(_menu.LbQtidadeCod.Text, out qtidade);
                                if (!conversaoOK)
                                {
                                    MessageBox.Show("Valor Invalido . " + _menu.LbQtidadeCod.Text, "ALERTA",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    _menu.LbQtidadeCod.Text = "";
                                    _menu.LbQtidadeCod.Focus();
                                    return;
                                }
                            }

                            // Short entries also go through TestaQtidadeDecimalValido; a false
                            // result ends the Enter.
                            if (_menu.LbQtidadeCod.Text.Length < 6)
                                if (!TestaQtidadeDecimalValido()) return;

                            // _qtdProd takes LbQtd only when that text parses as an integer; a
                            // value such as "2.500" fails, so _qtdProd keeps its earlier value.
                            bool valid = int.TryParse(_menu.LbQtd.Text, out int conversao);
                            if (valid) _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);

                            // Inserir Itens vendidos:
                            if (InserirItemVendido(false, false, true, null))
                            {
                                // After a successful insertion with nothing typed, product state
                                // is cleared and the Enter ends here.
                                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                                {
                                    limpaproduto();
                                    _menu.Prod.Text = "";
                                    return;
                                }
                            }
                            
                            // Text still in the input after insertion is loaded as the next
                            // product or barcode, so one Enter confirms the current item and
                            // starts the next.
                            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) ENTER_CarregaProdutoOUCarregaBarra();
                            
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                        }
                        catch (Exception exception)
                        {
                            // Any exception in this step is shown with its full text and the input
                            // is left as it was.
                            MessageBox.Show("Falha Enter 01 " + exception.ToString());
                        }
                    }





                }
            }
            else // Produto pede preço
            {
                try
                {
                    // In price-request mode, once the price has been read the prompt asks for
                    // quantity, and the following Enter lands here to insert the item.
                    if (Model.ClasseGlobal._Produto != null && _menu.LbMsg.Text.Trim().EndsWith("quantidade!"))
                    {
                        if (!TestaQtidadeDecimalValido()) return;
                        // Quantity is fixed at 1 for price-requested items after the decimal check
                        // passes.
                        _qtdProd = 1;
                        // Inserir Itens vendidos:
                        if (InserirItemVendido(false, false, true, null))
                        {
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }
                        
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        {
                            // Under 6 characters is an internal product code loaded with
                            // CarregaProduto; longer text is treated as a barcode.
                            if (_menu.LbQtidadeCod.Text.Length < 6)
                            {
                                int qtidade;
                                bool conversaoOK = int.TryParse(_menu.LbQtidadeCod.Text, out qtidade);
                                if (conversaoOK)
                                {
                                    CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                                }
                                else
                                {
                                    MessageBox.Show("Valor Invalido5" + _menu.LbQtidadeCod.Text, "ALERTA",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    _menu.LbQtidadeCod.Text = "";
                                    _menu.LbQtidadeCod.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                var Codigo = _menu.LbQtidadeCod.Text;
                                // Codes starting with "2" are first looked up whole; if no product
                                // matches they are read as a scale label. Example: FormaETQ1 4,
                                // FormaETQ3 6 and "2123400150008" give code "1234" and label value
                                // "00150" in _valProdEtqBal. Text too short for these substrings
                                // throws and is reported by the catch below.
                                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                                {
                                    Model.DataSet2.PDV_ProdutosRow produtoCodigo = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                                    if (produtoCodigo != null)
                                    {
                                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                                    }
                                    else
                                    {
                                        Codigo = _menu.LbQtidadeCod.Text.ToString().Substring(1, Model.ClasseGlobal._Configuracoes.FormaETQ1);
                                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(Model.ClasseGlobal._Configuracoes.FormaETQ1 + 1, Model.ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                        CarregaProdutoEAN13(Codigo);
                                    }
                                }
                                else
                                {
                                    CarregaProdutoEAN13(Codigo);
                                }
                            }
                        }
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                    // Otherwise the typed text is the price: it is converted by
                    // ConverteDigitadoemPrecoVenda and Model.ClasseGlobal.Venda_ is then shown as
                    // the unit price.
                    ConverteDigitadoemPrecoVenda();
                    _menu.LbPrecoUn.Text = Model.ClasseGlobal.Venda_.ToString();
                    // A scale product with a fractional unit and no value taken from a label is
                    // weighed; the message is refreshed first so it shows while PegaPeso runs. Any
                    // other case asks for the quantity, which routes the next Enter to the branch
                    // above.
                    if (Model.ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && string.IsNullOrEmpty(_valProdEtqBal))
                    {
                        _menu.Prod.Refresh();
                        _menu.LbMsg.Text = "Lendo Balança ...";
                        _menu.LbMsg.Refresh();
                        PegaPeso();
                    }
                    else
                    {
                        _menu.LbMsg.Text = "Digite a quantidade!";
                    }
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                catch (Exception exception)
                {
                    // Errors in the price-request path are shown with a different prefix from the
                    // normal path, so the message tells which path failed.
                    MessageBox.Show("Falha Enter 02" + exception.ToString());
                }
            }
        }
        #endregion

        #region CANCELVENDA
        /// <summary>
        /// With IDV 0 or below the database work is skipped, but the comanda reset, new sale and
        /// message still happen.
        /// </summary>
        private void CancelaVenda(int IDV)
        {
            if (IDV > 0)
            {
                // The cancellation on the items is recorded under the authorizing manager when one
                // is set, otherwise under the current user.
                int idIdUsuario = Model.ClasseGlobal._IdIdUsuario;
                if (Model.ClasseGlobal._IdIGerenteAutorizou > 0)
                {
                    idIdUsuario = Model.ClasseGlobal._IdIGerenteAutorizou;
                }

                // The item list is read once and reused after the loop for the total written on
                // the sale record.
                Model.DataSet2.PDV_ItensVendidosDataTable il = TA_ItensVendidos.GetDataByidv(IDV);
                foreach (Model.DataSet2.PDV_ItensVendidosRow pdv_item in il)
                {
                    // Items already cancelled, items whose product is not found and products with
                    // no stock row are skipped.
                    if (!pdv_item.Cancelado)
                    {
                        Model.DataSet2.PDV_ProdutosDataTable produtos = TA_Produtos.GetDataByidprod(pdv_item.IdProduto);
                        if (produtos == null || produtos.Count == 0) continue;

                        // The log row is written with the stock value read before the stock
                        // update, so "before" is Atual and "after" is Atual plus the quantity
                        // sold; with Atual 10 and 2 sold it records "10" and "12".
                        Model.DataSet2.PDV_EstoqueDataTable estoque = _taEstq.GetDataByidp(produtos[0].CodProduto);
                        if (estoque == null || estoque.Count == 0) continue;

                        if (pdv_item.Cancelado) continue;

                        // Atualiza o estoque...
                        FUNCOES.AtualizaEstoque(produtos[0].CodProduto,
                            pdv_item.QtdVendida * (-1), IDV, 2, "Excluido PDV Comp:" +
                            Model.ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + Model.ClasseGlobal._IdIdUsuario.ToString());

                        // Grava o historico de Itens Excluidos
                        _taIexc.Insert(System.DateTime.Now, estoque[0].Atual.ToString(), (estoque[0].Atual + pdv_item.QtdVendida).ToString(),
                            "Item Vendido Excluido", produtos[0].CodProduto, (pdv_item.QtdVendida * (-1)).ToString());
                    }
                }

                // Marca como cancelados os itens vendidos
                TA_ItensVendidos.UpdateQueryCancelaPorIdVenda(idIdUsuario, System.DateTime.Now, Model.ClasseGlobal.IdUsuario, IDV);

                // Limpa na tabela venda 
                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + System.DateTime.Now.ToString() + " por "
                    + Model.ClasseGlobal.IdUsuario.ToString() + " Valor " +
                    il.Sum(x => x.TotalBruto) + " COMP:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR, IDV);

                //Limpa todo registro de pagamento
                Ta_Pagamento.DeleteQuery(IDV);

                //Limpa TA_pedidos
                Ta_Pedido.DeleteQueryNped(IDV.ToString());
            }
            // Joining mode and the comanda in use on this computer are cleared, and _NComanda is
            // reset before AbreVenda so the new sale starts with no comanda.
            if (_modAjuntamentoComanda) _modAjuntamentoComanda = false;
            // apaga a Comanda-em-uso
            TA_ComUso.DeleteQueryterm(Model.ClasseGlobal._Configuracoes.COMPUTADOR);
            Model.ClasseGlobal._NComanda = 0;
            AbreVenda();
            MessageBox.Show("Ultimo cupom cancelado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _menu.LbQtidadeCod.Focus();
        }
        #endregion
    }
}
