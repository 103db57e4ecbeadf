/*
 * Handles the Enter key on a point-of-sale menu control, and cancels a whole sale. TeclaEnter
 * reads the prompt in LbMsg and whether price-request mode is on. From that it either hands off to
 * an ENTER_* helper (table, comanda, merge, discount or no-product cases), or checks the typed
 * quantity, inserts the sold item and loads the next product code. LbQtidadeCod works as a shared
 * input buffer that is cleared after use, and ClasseGlobal holds the current product, comanda
 * number and configuration read across these steps. CancelaVenda returns stock for uncancelled
 * items whose product and stock rows exist, then marks the sale cancelled, releases the terminal's
 * comanda and opens a new sale.
 */
using Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    partial class MenuControle_1280x768
    {
        private void TeclaEnter()
        {
            // The first branch runs when price-request mode is off, or when the prompt ends in
            // "Produto!" even with that mode on; otherwise the typed digits are treated as a
            // price.
            if (!_modoPedePreço || _menu.LbMsg.Text.EndsWith("Produto!"))
            {
                // Empty input restores the product search button to its normal image and enables
                // it.
                if (String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    _menu.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBusca;
                    _menu.BtBuscarProduto.Enabled = true;
                }

                //pedido de preço desligado
                if (_menu.LbMsg.Text.EndsWith("Mesa!"))
                {
                    // At the table prompt, Enter with nothing typed is ignored.
                    if (String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        return;

                    ENTER_VinculaMesa();
                    // After each helper the unit is reloaded from the current product's IdUnidade,
                    // so later Enter presses use that product's unit.
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && (ClasseGlobal._NComanda == 0 || (_menu.LbMsg.Text == "Digite a Comanda!" && ModoDelivery && !_modAjuntamentoComanda)))
                {
                    // Taken when comandas are enabled, the module is not 0, and either no comanda
                    // is open yet or delivery mode is prompting for a comanda outside merge mode.
                    ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda();
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (!ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2 && ClasseGlobal._NComanda == 0 && ClasseGlobal._Configuracoes.UsaMesa)
                {
                    // Without comandas, module 2 with tables enabled and no open comanda goes to
                    // the table flow.
                    ENTER_NaoUsaComansa_Comanda0_UsaMesa();
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (_modAjuntamentoComanda && ClasseGlobal._NComanda != 0 && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    // Merge mode needs an open comanda and some typed input.
                    ENTER_Modojuntamento_Comanda();
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (_menu.LbMsg.Text.EndsWith("$(DESC)") && _menu.LbDesc.Text == "0")
                {
                    // The discount prompts are handled only while LbDesc still reads "0"; this one
                    // is for a money discount.
                    ENTER_DescDin();
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (_menu.LbMsg.Text.EndsWith("%(DESC)") && _menu.LbDesc.Text == "0")
                {
                    // Same as above, for a percentage discount.
                    ENTRE_DescPorc();
                    if (ClasseGlobal._Produto != null)
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (ClasseGlobal._Produto == null)
                {
                    // With no product loaded, the input must parse as a decimal before
                    // ENTER_ProdutoNull runs; any other input is silently ignored.
                    decimal auxVenda = 0;
                    if (decimal.TryParse(_menu.LbQtidadeCod.Text, out auxVenda))
                        if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            ENTER_ProdutoNull();
                }
                else
                {
                    try
                    {
                        // Without a unit row for the product, the Enter does nothing.
                        _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                        if (_unidade == null)
                            return;

                        decimal Valor_AUX;

                        decimal _qtdProdAux = 0;
                        // Non-empty input that does not parse as a decimal aborts here; empty
                        // input carries on to the insert step below.
                        if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            if (!decimal.TryParse(_menu.LbQtidadeCod.Text, out _qtdProdAux))
                                return;

                        // When the prompt asks for a quantity, values above 99999 are rejected and
                        // the input is cleared.
                        if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999 && _menu.LbMsg.Text.ToUpper().EndsWith("QUANTIDADE!"))

                        {
                            MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                            return;
                        }

                        // For a fractional unit with no quantity yet, the typed value is taken as
                        // a money total, and the quantity is derived from it. Nothing is inserted
                        // on this Enter; the prompt asks for the product again.
                        if (_unidade.Fracionada && String.IsNullOrEmpty(_menu.LbQtd.Text))
                        {
                            // A lone "0" or "," is cleared so the operator can retype.
                            if (_menu.LbQtidadeCod.Text == "0" || _menu.LbQtidadeCod.Text.Trim() == ",")
                            {
                                _menu.LbQtidadeCod.Text = "";
                                return;
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                                {
                                    // Whitespace-only input is ignored.
                                    if (String.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                                        return;
                                    else if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out Valor_AUX) || Convert.ToDecimal(_menu.LbQtidadeCod.Text) > 99999)
                                    {
                                        // Parsing here uses the control's style and _culture, so
                                        // input valid under the current culture can still be
                                        // rejected.
                                        MessageBox.Show("Valor Invalido !!! " + _menu.LbQtidadeCod.Text, "Alerta");
                                        _menu.LbQtidadeCod.Text = "";
                                        _menu.LbQtidadeCod.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        // Example: typed 10 with unit price Venda_ 4 gives
                                        // subtotal 10.00 and quantity 10 / 4 = 2.5, rounded to
                                        // three places.
                                        _menu.LbSubTotItem.Text = (Math.Round(Convert.ToDecimal(_menu.LbQtidadeCod.Text) * 100) / 100).ToString("f2");
                                        decimal CalcularValorUnitarioMiniatura = Convert.ToDecimal(_menu.LbQtidadeCod.Text) / ClasseGlobal.Venda_;
                                        _menu.LbQtd.Text = decimal.Round(CalcularValorUnitarioMiniatura, 3).ToString();
                                        _menu.LbMsg.Text = "Insira um Produto!";
                                        _menu.LbQtidadeCod.Focus();
                                        _menu.LbQtidadeCod.Text = "";
                                    }
                                }
                                else
                                {
                                    // A fractional unit cannot go on without an amount, so an
                                    // empty Enter only warns.
                                    MessageBox.Show(" É obrigatório a indicação de quantidade para esse produto", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    _menu.LbQtidadeCod.Focus();
                                    return;
                                }
                                return;
                            }
                        }

                        // For whole units, inputs shorter than 6 characters must be integers.
                        // Longer inputs skip this check and are handled as codes further down.
                        if (!_unidade.Fracionada && !String.IsNullOrEmpty(_menu.LbQtidadeCod.Text) && _menu.LbQtidadeCod.Text.Length < 6)
                        {
                            Int32 _qtdProdAux2 = 0;
                            bool Teste2 = Int32.TryParse(_menu.LbQtidadeCod.Text, out _qtdProdAux2);
                            if (!Teste2)
                            {
                                MessageBox.Show("Valor Invalido . " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _menu.LbQtidadeCod.Text = "";
                                _menu.LbQtidadeCod.Focus();
                                return;
                            }
                        }

                        // Short inputs also pass TestaQtidadeDecimalValido; a failure ends the
                        // Enter.
                        if (_menu.LbQtidadeCod.Text.Length < 6)
                            if (!TestaQtidadeDecimalValido())
                                return;

                        // LbQtd is copied into _qtdProd only when it parses as an integer; a value
                        // such as 2.5 leaves _qtdProd as it was.
                        Int32 _qtdLbQtd = 0;
                        bool Teste = Int32.TryParse(_menu.LbQtd.Text, out _qtdLbQtd);
                        if (Teste)
                            _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);

                        // When the insert reports true and nothing was typed, the product state
                        // and name are cleared and the Enter ends. Otherwise any typed text is
                        // taken as the next product code or barcode.
                        if (InserirItemVendido(false, false, true))
                        {
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }

                        if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            ENTER_CarregaProdutoOUCarregaBarra();

                        // The input is cleared and refocused on every path that reaches here.
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                    catch (Exception Ex)
                    {
                        // Any exception in this branch is shown with its full text and not
                        // rethrown.
                        MessageBox.Show("Falha Enter 01 " + Ex.ToString());
                    }
                }
            }
            else
            {
                try
                {
                    // In price-request mode, once a product is loaded and the prompt ends in
                    // "quantidade!" (case-sensitive here), the quantity is fixed at 1 and the item
                    // is inserted.
                    if (ClasseGlobal._Produto != null && _menu.LbMsg.Text.Trim().EndsWith("quantidade!"))
                    {
                        if (!TestaQtidadeDecimalValido())
                            return;

                        _qtdProd = 1;

                        if (InserirItemVendido(false, false, true))
                        {
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }

                        if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        {
                            // Inputs shorter than 6 characters that parse as integers load a
                            // product by code; longer inputs go through the EAN-13 loader.
                            if (_menu.LbQtidadeCod.Text.Length < 6)
                            {
                                Int32 _qtdProdAux3 = 0;
                                bool Teste3 = Int32.TryParse(_menu.LbQtidadeCod.Text, out _qtdProdAux3);
                                if (Teste3)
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
                                string _codprod = _menu.LbQtidadeCod.Text;
                                // Codes starting with "2" are first looked up as a product code as
                                // typed. If none is found, they are split using FormaETQ1 and
                                // FormaETQ3.
                                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                                {
                                    DataSet2.PDV_ProdutosRow Pro = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                                    if (Pro != null)
                                    {
                                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                                    }
                                    else
                                    {
                                        // Example with FormaETQ1 4 and FormaETQ3 6:
                                        // "2123400150007" gives code "1234" from Substring(1, 4)
                                        // and value "00150" from Substring(5, 5). An input too
                                        // short throws, and the catch below reports it.
                                        _codprod = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                        CarregaProdutoEAN13(_codprod);
                                    }
                                }
                                else
                                {
                                    CarregaProdutoEAN13(_codprod);
                                }
                            }
                        }
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }

                    // Outside the quantity prompt, the typed digits become the sale price, shown
                    // in LbPrecoUn.
                    ConverteDigitadoemPrecoVenda();
                    _menu.LbPrecoUn.Text = ClasseGlobal.Venda_.ToString();

                    // A scale product with a fractional unit and no value taken from a label is
                    // weighed. Refresh repaints synchronously, so "Lendo Balança ..." shows before
                    // PegaPeso runs.
                    if (ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && String.IsNullOrEmpty(_valProdEtqBal))
                    {
                        // busca o peso na balança e preenche no textbox
                        _menu.Prod.Refresh();
                        _menu.LbMsg.Text = "Lendo Balança ...";
                        _menu.LbMsg.Refresh();

                        PegaPeso();

                    }
                    else
                    {
                        // Otherwise the operator is asked to type the quantity.
                        _menu.LbMsg.Text = "Digite a quantidade!";
                    }

                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                catch (Exception Ex)
                {
                    // Exceptions here are reported under a separate message so the two branches
                    // can be told apart.
                    MessageBox.Show("Falha Enter 02" + Ex.ToString());
                }
            }
        }

        /// <summary>
        /// An IDV of 0 or less skips all database work on the sale, but still clears the comanda
        /// state, opens a new sale and shows the cancellation message.
        /// </summary>
        private void CancelaVenda(int IDV)
        {
            if (IDV > 0)
            {
                // The cancellation is stamped with the authorizing manager when one is set,
                // otherwise with the current user.
                int _gerenteword = ClasseGlobal._IdIdUsuario;
                if (ClasseGlobal._IdIGerenteAutorizou > 0)
                {
                    _gerenteword = ClasseGlobal._IdIGerenteAutorizou;
                }

                DataSet2.PDV_ItensVendidosDataTable TB_ITENSVENDIDOS = TA_ItensVendidos.GetDataByidv(IDV);
                foreach (DataSet2.PDV_ItensVendidosRow ItemCancelar in TB_ITENSVENDIDOS)
                {
                    // Only items not already cancelled return stock; items whose product or stock
                    // row is missing are skipped without a stock change.
                    if (!ItemCancelar.Cancelado)
                    {
                        DataSet2.PDV_ProdutosDataTable Prod = TA_Produtos.GetDataByidprod(ItemCancelar.IdProduto);
                        if (Prod == null || Prod.Count == 0)
                        {
                            continue;
                        }

                        DataSet2.PDV_EstoqueDataTable Estq = _taEstq.GetDataByidp(Prod[0].CodProduto);
                        if (Estq == null || Estq.Count == 0)
                        {
                            continue;
                        }
                        if (ItemCancelar.Cancelado)
                        {
                            continue;
                        }
                        // Atualiza estoque .. tem que voltar o estoque na venda cancelada
                        FUNCOES.AtualizaEstoque(Prod[0].CodProduto, ItemCancelar.QtdVendida * -1, IDV, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                        // Estq holds the level read before the stock call. Example: Atual 10 and
                        // QtdVendida 2 log "10" before, "12" after and "-2" as the change.
                        _taIexc.Insert(DateTime.Now, Estq[0].Atual.ToString(), (Estq[0].Atual + ItemCancelar.QtdVendida).ToString(), "Item Vendido Excluido", Prod[0].CodProduto, (ItemCancelar.QtdVendida * -1).ToString());
                        // VOLTA AO ESTOQUE

                    }
                }

                // Every item of the sale is then marked cancelled in one query, whether or not its
                // stock was returned.
                TA_ItensVendidos.UpdateQueryCancelaPorIdVenda(_gerenteword, DateTime.Now, ClasseGlobal.IdUsuario, IDV);
                // The note's total sums TotalBruto over every item row read, including rows that
                // were already cancelled.
                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now.ToString() + " por " + ClasseGlobal.IdUsuario.ToString() + " Valor " + TB_ITENSVENDIDOS.Sum(x => x.TotalBruto) + " COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, IDV);
                Ta_Pagamento.DeleteQuery(IDV);
                // Orders are keyed by the sale id as text, so IDV is converted before deleting.
                Ta_Pedido.DeleteQueryNped(IDV.ToString());

            }


            // Merge mode is turned off and the terminal's comanda-in-use rows are removed, so the
            // new sale starts with no comanda. Only then is AbreVenda called.
            if (_modAjuntamentoComanda)
                _modAjuntamentoComanda = false;

            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            ClasseGlobal._NComanda = 0;
            AbreVenda();

            MessageBox.Show("Ultimo cupom cancelado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _menu.LbQtidadeCod.Focus();

        }
    }
}
