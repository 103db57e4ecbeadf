/*
 * Handles the Enter key on the sale screen and cancels a whole sale. TeclaEnter reads the prompt
 * in LbMsg, the typed text in LbQtidadeCod and the shared state in Model.ClasseGlobal, then passes
 * control to one ENTER_ handler or runs the quantity, scale and barcode steps inline. After most
 * handlers it reloads _unidade from the current product's IdUnidade, because later Enter presses
 * depend on that unit row. CancelaVenda returns stock for a sale's items, marks the sale and its
 * items cancelled, deletes payments and the order, then frees the comanda and opens a new sale.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        /// <summary>
        /// The order of the checks matters: each check that matches ends with a return, so the
        /// first prompt or state that matches decides the action. The table prompt comes first,
        /// then the empty comanda, the table without comanda, comanda joining, the two discount
        /// prompts, and last the product quantity and code path.
        /// </summary>
        private void TeclaEnter()
        {
            //Trecho de programa que valida primeiro se e pedido de preço e depois se é produto
            if (!_modoPedePreço || _menu.LbMsg.Text.EndsWith("Produto!"))
            {
                // Empty input turns the search button back on and then falls through to the checks
                // below. It does not return here.
                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {

                    _menu.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBusca;
                    _menu.BtBuscarProduto.Enabled = true;
                }


                if (_menu.LbMsg.Text.EndsWith("Mesa!"))
                {
                    // At the table prompt an empty Enter does nothing. The table is linked only
                    // when something was typed.
                    if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        return;
                    ENTER_VinculaMesa();
                    // FirstOrDefault gives null when no unit row matches, so _unidade can become
                    // null here. The inline product path below checks for that.
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }
                //Para comanda estando vazia
                if (Model.ClasseGlobal._Configuracoes.UsaComanda && Model.ClasseGlobal._MODULO != 0 && (Model.ClasseGlobal._NComanda == 0 || ((_menu.LbMsg.Text == "Digite a Comanda!") && ModoDelivery && !_modAjuntamentoComanda)))
                {
                    ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda();
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }

                // This is the mirror case: comandas are off, the module is 2, there is no comanda
                // and tables are in use.
                if (!Model.ClasseGlobal._Configuracoes.UsaComanda
                    && Model.ClasseGlobal._MODULO == 2
                    && Model.ClasseGlobal._NComanda == 0
                    && Model.ClasseGlobal._Configuracoes.UsaMesa)
                {
                    ENTER_NaoUsaComansa_Comanda0_UsaMesa();
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }

                //Ajuntamento para comanda usando  pedido
                if (_modAjuntamentoComanda && Model.ClasseGlobal._NComanda != 0 &&
                    !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    ENTER_Modojuntamento_Comanda();
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }
                //entra no modo desconto caso o comando desconto seja pressionado
                if (_menu.LbMsg.Text.EndsWith("$(DESC)") && _menu.LbDesc.Text == "0")
                {
                    ENTER_DescDin();
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }

                if (_menu.LbMsg.Text.EndsWith("%(DESC)") && _menu.LbDesc.Text == "0")
                {
                    ENTRE_DescPorc();
                    if (Model.ClasseGlobal._Produto != null)
                        _unidade =
                            (Model.DataSet2.PDV_UnidadesRow)
                                TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();

                    return;
                }


                // With no current product, only input that parses as a decimal is sent on. Empty
                // or non-numeric text is ignored without a message.
                if (Model.ClasseGlobal._Produto == null)
                {
                    decimal valor;
                    valor = 0;
                    if (decimal.TryParse(_menu.LbQtidadeCod.Text, out valor))
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            ENTER_ProdutoNull();

                }
                else
                {


                    try
                    {
                        _unidade = (Model.DataSet2.PDV_UnidadesRow)TA_Unidades.GetDataByid(Model.ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                        // If the product's unit row is missing, nothing more happens for this key
                        // press.
                        if (_unidade == null)
                            return;
                        decimal valorst;
                        valorst = 0;
                        // Tratamento para campo de qtd não ter letras
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            if (!decimal.TryParse(_menu.LbQtidadeCod.Text, out valorst))
                                return;


                        //Tratamento Acima de 99999
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999)
                        {
                            if (_menu.LbMsg.Text.ToUpper().EndsWith("QUANTIDADE!"))
                            {
                                MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                                _menu.LbQtidadeCod.Text = "";
                                _menu.LbQtidadeCod.Focus();
                                return;
                            }
                        }


                        //Se a unidade for fracionada
                        if (_unidade.Fracionada && string.IsNullOrEmpty(_menu.LbQtd.Text))
                        {
                            // "0" or a lone comma just clears the field, with no message.
                            if (_menu.LbQtidadeCod.Text == "0" || _menu.LbQtidadeCod.Text.Trim() == ",")
                            {
                                _menu.LbQtidadeCod.Text = "";
                                return;
                            }
                            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            {
                                if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                                    return;
                                decimal teste;
                                // This parse uses the style and _culture fields, while the
                                // conversions that follow use the current culture.
                                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out teste) || Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999)
                                {
                                    MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                                    _menu.LbQtidadeCod.Text = "";
                                    _menu.LbQtidadeCod.Focus();
                                    return;
                                }


                                // The subtotal is the typed amount cut to cents. Math.Round rounds
                                // half to even, so 12,345 becomes 1234.5, then 1234, and shows as
                                // 12,34.
                                _menu.LbSubTotItem.Text = ((Math.Round(Convert.ToDecimal(_menu.LbQtidadeCod.Text) * 100) / 100).ToString("f2"));
                                // The quantity is amount divided by unit price, rounded to 3
                                // places. For example, 12,34 at a price of 5 gives 2,468. A zero
                                // Venda_ throws, and the catch below reports it.
                                var bala = (Convert.ToDecimal(_menu.LbQtidadeCod.Text) / Model.ClasseGlobal.Venda_);
                                _menu.LbQtd.Text = decimal.Round(bala, 3).ToString();
                                _menu.LbMsg.Text = "Insira um Produto!";

                                _menu.LbQtidadeCod.Focus();
                                _menu.LbQtidadeCod.Text = "";
                            }
                            else
                            {
                                MessageBox.Show(" É obrigatório a indicação de quantidade para esse produto", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _menu.LbQtidadeCod.Focus();
                                return;
                            }

                            // The fractional path always ends here, so the item is recorded on a
                            // later Enter once LbQtd is filled.
                            return;
                        }


                        //se a unidade nao for fracionada

                        if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && (_menu.LbQtidadeCod.Text.Length < 6))
                        {
                            int bla;
                            bool blo = int.TryParse(_menu.LbQtidadeCod.Text, out bla);
                            if (!blo)
                            {
                                MessageBox.Show("Valor Invalido . " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _menu.LbQtidadeCod.Text = "";
                                _menu.LbQtidadeCod.Focus();
                                return;
                            }
                        }

                        // Short input must also pass TestaQtidadeDecimalValido before anything is
                        // inserted.
                        if (_menu.LbQtidadeCod.Text.Length < 6)
                            if (!TestaQtidadeDecimalValido())
                                return;

                        int rt;
                        // _qtdProd is set only when LbQtd holds a whole number. A fractional value
                        // such as 2,468 leaves _qtdProd as it was.
                        bool ter = int.TryParse(_menu.LbQtd.Text, out rt);
                        if (ter)
                            _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);

                        //Se a leitura da balança tiver tido sucesso ele grava a venda... cai no  primeiro if
                        if (InserirItemVendido(false, false, true, null))
                        {
                            //Teminando de inserir o item ele limpa as variáveis
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }

                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        {
                            ENTER_CarregaProdutoOUCarregaBarra();
                        }
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha Enter 01 " + ex.ToString());
                    }
                }
                return;
            }
            else
            {
                // representa qtde de produto => 1
                try
                {
                    //Quando faz consulta de produto  de preço ...  entra aqui para pular leitura de balança e para conseguir gravar a venda
                    if (Model.ClasseGlobal._Produto != null && _menu.LbMsg.Text.Trim().EndsWith("quantidade!"))
                    {
                        if (!TestaQtidadeDecimalValido())

                            return;
                        _qtdProd = 1;

                        //Se tudo passar da tudo certo insere item vendido
                        if (InserirItemVendido(false, false, true, null))
                        {
                            //Teminando de inserir o item ele limpa as variáveis
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }
                        // After the insert, any text left over is loaded as the next item. Up to 5
                        // characters is an integer product code, and 6 or more is a barcode.
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        {
                            if (_menu.LbQtidadeCod.Text.Length < 6)
                            {
                                int bla;
                                bool blo = int.TryParse(_menu.LbQtidadeCod.Text, out bla);
                                if (blo)
                                {
                                    CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                                }
                                else
                                {
                                    MessageBox.Show("Valor Invalido5" + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    _menu.LbQtidadeCod.Text = "";
                                    _menu.LbQtidadeCod.Focus();
                                }
                            }
                            else
                            {
                                string id = _menu.LbQtidadeCod.Text;
                                // A barcode starting with "2" is first looked up as a product
                                // code. If it is not found, it is treated as a scale label and
                                // split into a product id and a label value.
                                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                                {
                                    var codProd_qtdNaEtq = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                                    if (codProd_qtdNaEtq != null)
                                    {
                                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                                    }
                                    else
                                    {
                                        // The id is FormaETQ1 characters long and starts after the
                                        // leading digit. The value is FormaETQ3 - 1 characters
                                        // long and follows the id. With FormaETQ1 = 4 and
                                        // FormaETQ3 = 6, "2123450012345" gives id "1234" and value
                                        // "50012".
                                        id = _menu.LbQtidadeCod.Text.ToString().Substring(1, Model.ClasseGlobal._Configuracoes.FormaETQ1);
                                        // A non-empty _valProdEtqBal later stops the scale from
                                        // being read for this product. See the check below.
                                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(Model.ClasseGlobal._Configuracoes.FormaETQ1 + 1, Model.ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                        CarregaProdutoEAN13(id);
                                    }
                                }
                                else
                                {
                                    CarregaProdutoEAN13(id);
                                }
                            }
                        }

                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }

                    // This is the price-request path without a quantity prompt. It uses the
                    // current _Produto and _unidade as they are, and an exception from either goes
                    // to the catch below.
                    ConverteDigitadoemPrecoVenda();

                    _menu.LbPrecoUn.Text = Model.ClasseGlobal.Venda_.ToString();
                    _menu.lbunid.Text = Model.ClasseGlobal._Produto.UN.ToString();

                    // The scale is read only for scale products with a fractional unit and no
                    // value taken from a label. Any other case asks for a typed quantity.
                    if (Model.ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && string.IsNullOrEmpty(_valProdEtqBal))
                    {
                        // Refresh repaints at once, so "Lendo Balança ..." is on screen while
                        // PegaPeso runs.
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
                catch (Exception e)
                {
                    MessageBox.Show("Falha Enter 02" + e.ToString());
                }
            }
        }

        /// <summary>
        /// The cancellation steps run only for a positive sale id. The reset of comanda and joining
        /// state, AbreVenda and the message run every time, so even IDV 0 shows "Ultimo cupom
        /// cancelado".
        /// </summary>
        private void CancelaVenda(int IDV)
        {
            if (IDV > 0)
            {
                // The cancellation is recorded under the authorizing manager when one is set.
                // Otherwise it uses the logged-in user.
                int usgr = Model.ClasseGlobal._IdIdUsuario;
                if (Model.ClasseGlobal._IdIGerenteAutorizou > 0)
                {
                    usgr = Model.ClasseGlobal._IdIGerenteAutorizou;
                }

                Model.DataSet2.PDV_ItensVendidosDataTable dt =
                    TA_ItensVendidos.GetDataByidv(IDV);
                foreach (Model.DataSet2.PDV_ItensVendidosRow r in dt)
                {
                    // Only items not yet cancelled return stock, so items cancelled earlier are
                    // not added back twice.
                    if (!r.Cancelado)
                    {
                        // An item whose product or stock row is missing is skipped. It gets no
                        // stock change and no log row, but it is still marked cancelled below.
                        var _produtos = TA_Produtos.GetDataByidprod(r.IdProduto); if (_produtos == null || _produtos.Rows.Count == 0) continue;
                        // EST is read before AtualizaEstoque, so the log below stores the stock as
                        // it was before the change.
                        var EST = _taEstq.GetDataByidp(_produtos[0].CodProduto); if (EST == null || EST.Rows.Count == 0) continue;
                        if (r.Cancelado) continue;
                        // The quantity is passed negated to return it to stock. Movement type 2
                        // and the note name the computer and the user.
                        FUNCOES.AtualizaEstoque(_produtos[0].CodProduto, r.QtdVendida * (-1), IDV, 2, "Excluido PDV Comp:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + Model.ClasseGlobal._IdIdUsuario);
                        // Values are logged as text: before, after and change. For stock 10 and 3
                        // sold, this logs "10", "13" and "-3".
                        _taIexc.Insert(DateTime.Now, (EST[0].Atual).ToString(), ((EST[0].Atual) + (r.QtdVendida)).ToString(), "Item Vendido Excluido", _produtos[0].CodProduto, (r.QtdVendida * (-1)).ToString());
                    }

                }
                // All items of the sale are marked cancelled in a single update, after the stock
                // loop.
                TA_ItensVendidos.UpdateQueryCancelaPorIdVenda(
                  usgr,
                  DateTime.Now, Model.ClasseGlobal.IdUsuario, IDV);
                // The note sums TotalBruto over every row loaded at the start, including items
                // that were already cancelled.
                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now + " por " + Model.ClasseGlobal.IdUsuario.ToString() + " Valor " + dt.Sum(x => x.TotalBruto) + " COMP:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR, IDV);

                // Payments are deleted by sale id. Orders are deleted by the sale id passed as a
                // string.
                Ta_Pagamento.DeleteQuery(IDV);
                Ta_Pedido.DeleteQueryNped(IDV.ToString());
            }
            if (_modAjuntamentoComanda)
                _modAjuntamentoComanda = false;
            // The comanda-in-use record for this computer is cleared, and _NComanda is reset,
            // before AbreVenda starts the next sale.
            TA_ComUso.DeleteQueryterm(Model.ClasseGlobal._Configuracoes.COMPUTADOR);
            Model.ClasseGlobal._NComanda = 0;
            AbreVenda();
            MessageBox.Show("Ultimo cupom cancelado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            _menu.LbQtidadeCod.Focus();
        }
    }
}
