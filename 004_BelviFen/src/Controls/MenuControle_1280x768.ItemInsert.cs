/*
 * Adds sold items and a service-fee line to the sale grid of the point-of-sale menu control, and
 * fills the quick-access group and product buttons. The main InserirItemVendido either records a
 * new item through InserirIV, or replays a stored PDV_ItensVendidosRow passed as iv. A new item
 * uses the product, price and sale value held in ClasseGlobal plus the quantity and discount typed
 * in the labels. Either way it appends a grid row and any observation rows, runs a tax-data check
 * that can mark the item as non-fiscal, and adds the subtotal to the running _totalVenda. The
 * fields _rowObs, Lista, _obsItem and _idiv persist between calls, so item numbering and linked
 * ids depend on the order in which items are added, and CarregaBotoesProdutos advances the field
 * ii so that repeated calls page through DT_ProdutosMaisVendidos.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelleVio.Properties;
using Model;
using static Model.DataSet2;
using Model.DataSet2TableAdapters;
using Global = Model.ClasseGlobal;

#endregion

namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        #region Inserir Item Vendido

        /// <summary>
        /// Returns true once the item is shown and the closing steps finish, and false when
        /// Global._Produto is null or a step throws, after showing and logging the message.
        /// Cancelado keeps the subtotal out of _totalVenda. recupera skips the InserirIV insert and
        /// the later discount step. inserir set to false also skips the insert. When iv is given,
        /// quantity, price, discount, description and id come from it instead of the labels.
        /// </summary>
        private bool InserirItemVendido(bool Cancelado, bool recupera = false, bool inserir = true, PDV_ItensVendidosRow iv = null)
        {

            var IV_idProd = Global._IdCliente;

            try
            {
                // Without a current product nothing is added and the method returns false.
                if (Global._Produto != null)
                {
                    // The cupom header is rebuilt on every call and kept in _satCabecario.
                    _satCabecario = CEvImp.MontaCabeçarioDoCupom();
                    // Discount and subtotal are fields that later steps read, so they are zeroed
                    // before each item is computed.
                    IVAtualdesc = 0;
                    IVAtualsubTotal = 0;
                    // An empty quantity label counts as one unit, and the label is updated to show
                    // it.
                    if (string.IsNullOrEmpty(_menu.LbQtd.Text.Trim())) _menu.LbQtd.Text = "1";
                    _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);
                    // Only the first price row found for the product code is used.
                    Global._Preco =
                        TA_Preco.GetDataByIdProd(Global._Produto.CodProduto).FirstOrDefault();

                    if (iv != null)
                    {
                        // A stored item brings its own quantity, unit price and per-unit discount,
                        // and its price becomes the current Global.Venda_.
                        _qtdProd = iv.QtdVendida;
                        // This rounds one hundred times the price to two places and divides back,
                        // so up to four decimals survive; e.g. 12.34567 becomes 1234.567, then
                        // 1234.57, then 12.3457.
                        Global.Venda_ = iv.PrecoVenda = Math.Round(100*iv.PrecoVenda, 2)/100;
                        IVAtualdesc = iv.Desconto;
                    }
                    else
                    {
                        // For a new item the price row's sale value is overwritten in memory with
                        // the value already in Global.Venda_.
                        Global._Preco.Venda = Global.Venda_;
                    }

                    // A new item takes the discount typed in the label; a stored item keeps its own.
                    if (iv == null && !string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                        IVAtualdesc = Convert.ToDecimal(_menu.LbDesc.Text);
                    // The discount is per unit: it is taken off the price before multiplying by
                    // the quantity, which is first cut to three decimals through its text form;
                    // e.g. 2.5 units at 10.00 with 0.50 off give 2.500 × 9.50 = 23.75.
                    IVAtualsubTotal = Convert.ToDecimal(_qtdProd.ToString("f3"))*
                                      (Convert.ToDecimal(Global.Venda_) - (IVAtualdesc));
                    // Rounds to cents with decimal.Round's default to-even rule; e.g. 0.333 × 7.99
                    // = 2.66067 gives 266.067, then 266, then 2.66, and 2.665 gives 266.5, then
                    // 266, then 2.66.
                    IVAtualsubTotal = decimal.Round(IVAtualsubTotal*100)/100;

                    // The single & binds tighter than &&, so this reads (not recupera and inserir)
                    // and a price row exists.
                    if (!recupera & inserir && (Global._Preco != null))
                    {
                        // InserirIV receives the grid row count from before this item's row is
                        // added. The id it returns is kept in _idiv for the grid, Lista and the
                        // observation rows.
                        _idiv = InserirIV(Global._Produto, Global._NComanda, Global._Mesa, Global.Venda_,
                            Global._Preco.Compra, _menu.DgVenda.RowCount, _menu.LbComp.Text, _obsItem);
                    }
                    else
                    {
                        // When no insert happens, the observations are taken from the stored item.
                        _obsItem = iv.Observacao;
                    }

                    // Quantity text always has three decimals, e.g. 2 becomes 2.000, using the
                    // current culture's separator.
                    var q = _qtdProd.ToString("f3");
                    if (Global._Produto.ProdBalanca)
                        if (_unidade != null)
                            if (_unidade.Fracionada)
                                q = _qtdProd.ToString("f3");
                    // Each item gets its grid row; a new one shows the product and its database id.
                    if (iv == null)
                    {
                        // The item number is RowCount + 1 - _rowObs, so observation rows are not
                        // counted; with 4 rows of which 1 is an observation, the new item is
                        // number 4. The columns after it are code, description prefixed by
                        // AddDesc, quantity, unit price, total discount, subtotal, id, and the
                        // quantity cut to two decimals times Venda1 and Venda2.
                        _menu.DgVenda.Rows.Add(_menu.DgVenda.RowCount + 1 - _rowObs, Global._Produto.CodProduto,
                            CEvImp.AddDesc(q) + Global._Produto.Descricao, q, Global.Venda_.ToString("f2"),
                            (_qtdProd*IVAtualdesc).ToString("f2"), IVAtualsubTotal.ToString("f2"), Convert.ToInt32(_idiv),
                            (Convert.ToDecimal(_qtdProd.ToString("f2"))*Global._Preco.Venda1).ToString("f2"),
                            (Convert.ToDecimal(_qtdProd.ToString("f2"))*Global._Preco.Venda2).ToString("f2"));
                        // Lista keeps item ids in the order the items were shown.
                        Lista.Add(Convert.ToInt32(_idiv));
                    }
                    else
                    {
                        // A stored item shows its own description and price, a total discount of
                        // iv.QtdVendida × iv.Desconto, and its stored Id in the id column.
                        _menu.DgVenda.Rows.Add(_menu.DgVenda.RowCount + 1 - _rowObs, Global._Produto.CodProduto,
                           CEvImp.AddDesc(q) + iv.Descricao ,
                            q, iv.PrecoVenda.ToString("f2"),
                            (iv.QtdVendida*iv.Desconto).ToString("f2"), IVAtualsubTotal.ToString("f2"), iv.Id,
                          (Convert.ToDecimal(_qtdProd.ToString("f2"))*Global._Preco.Venda1).ToString("f2"),
                            (Convert.ToDecimal(_qtdProd.ToString("f2"))*Global._Preco.Venda2).ToString("f2"));
                        // A cancelled stored item stays visible but is struck through.
                        if (iv.Cancelado)
                            _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font =
                                new Font(_menu.DgVenda.DefaultCellStyle.Font, FontStyle.Strikeout);
                        Lista.Add((int) iv.Id);
                    }
                    if (!string.IsNullOrEmpty(_obsItem))
                    {
                        // Observations are joined with '|'; e.g. "no ice|lemon" adds two
                        // observation rows under the item.
                        var obs = _obsItem.Split('|');
                        foreach (string s in obs)
                        {
                            // Each observation row carries the stored item's Id when it is
                            // positive, and otherwise the id from the insert, tying it to its
                            // parent item.
                            _menu.DgVenda.Rows.Add("-", "obs", s, "", "", "", "", iv?.Id > 0 ? iv?.Id : (long?) _idiv);
                            // _rowObs counts observation rows so later item numbers skip them.
                            _rowObs++;
                        }
                    }
                    // Cleared so the next item does not inherit these observations.
                    _obsItem = "";

                    // For system types "SL" and "SS", the product's tax row is checked before the
                    // sale continues as fiscal.
                    if (Global._Configuracoes.TIPO_SISTEMA == "SL" || Global._Configuracoes.TIPO_SISTEMA == "SS")
                    {
                        Model.DataSet2.TributosDataTable PDV_Tributos = TA_Tributos.GetDataBycdp(Global._Produto.CodProduto);
                        bool erroIMP = false;
                        try
                        {
                            // The item is flagged when the CST is blank, the CFOP is blank or not
                            // four characters, or the origin is not "0". A missing row or a null
                            // field throws inside the try and is caught, which also flags it.
                            if (PDV_Tributos[0].ICMS_CST.Trim() == ""
                                || PDV_Tributos[0].ICMS_CST==null
                                || PDV_Tributos[0].CFOP.Trim() == ""
                                || PDV_Tributos[0].CFOP == null
                                || PDV_Tributos[0].CFOP.Length != 4
                                || PDV_Tributos[0].ICMS_Orig != "0")
                            {
                                // A failed check does not flag a stored item that is marked
                                // cancelled.
                                if(!iv.Cancelado)
                                erroIMP = true;
                            }
                        }
                        catch
                        {
                            erroIMP = true;
                        }
                        
                        if (erroIMP)
                        {
                        
                                    // The flagged item's row becomes the current row and is
                                    // painted red, so the operator can see which product lacks tax
                                    // data.
                                    _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                                    _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor =
                                        Color.Red;
                                    // The banner switches to the missing-tax image, and the labels
                                    // and buttons that would cover or compete with it are hidden.
                                    _menu.Baner.Image = Resources.ProdutoSemImposto;
                                    _menu.LBVesao.Visible = false;
                                    _menu.Modulotxt.Visible = false;
                                    _menu.LbTelefone.Visible = false;
                                    _menu.lbtel3.Visible = false;
                                    _menu.lbTel1.Visible = false;
                                    _menu.BtFalha.Visible = false;
                                    _menu.labelcli.Visible = false;
                                    _menu.ClienteDelivery.Visible = false;
                                    _menu.TelefoneDelivery.Visible = false;
                                    // _itemNFiscal counts flagged items, and Global.CupomFiscal_
                                    // set to false marks the whole sale as not fiscal.
                                    _itemNFiscal++;
                                    Global.CupomFiscal_ = false;
                        }
                    
                    
                    }
                    else if (Global._Configuracoes.TIPO_SISTEMA == "EC")
                    {
                        // For type "EC" the same check runs with one more condition: a CST
                        // starting with "102" whose rate is not found in PDV_Tributacao.
                        bool semAliquota = false;
                        Model.DataSet2.TributosDataTable PDV_Tributos =
                            TA_Tributos.GetDataBycdp(Global._Produto.CodProduto);

                        // The rate lookup runs only when at least one tax row exists, and only for
                        // a CST starting with "102" compared ordinally.
                        if (PDV_Tributos?.Count > 0)
                          if (  PDV_Tributos[0].ICMS_CST.StartsWith("102", StringComparison.Ordinal))
                          {
                             var lt= new  PDV_TributacaoTableAdapter();

                             // Only an empty result sets semAliquota; a null result leaves it
                             // false.
                             var ft=lt.GetData(PDV_Tributos[0].ICMS_pICMS);
                              if (ft?.Count == 0)
                                  semAliquota = true;
                          }

                        bool erroIMP = false;
                        try
                        {
                            // Same conditions as the "SL"/"SS" check, plus the missing-rate case
                            // found above.
                            if (PDV_Tributos[0].ICMS_CST.Trim() == ""
                                || PDV_Tributos[0].ICMS_CST == null
                                || PDV_Tributos[0].CFOP.Trim() == ""
                                || PDV_Tributos[0].CFOP == null
                                || PDV_Tributos[0].CFOP.Length != 4
                                || PDV_Tributos[0].ICMS_Orig != "0" || semAliquota)
                            {
                                if(!iv.Cancelado)
                                 erroIMP = true;
                            }
                        }
                        catch
                        {
                            erroIMP = true;
                        }
                        
                        // Same marking as in the "SL"/"SS" branch: red row, tax banner, hidden
                        // labels, _itemNFiscal incremented and the sale set to non-fiscal.
                        if (erroIMP)
                        {
                            

                         
                                    _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                                    _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor =
                                        Color.Red;
                                    _menu.Baner.Image = Resources.ProdutoSemImposto;
                                    _menu.LBVesao.Visible = false;
                                    _menu.Modulotxt.Visible = false;
                                    _menu.LbTelefone.Visible = false;
                                    _menu.lbtel3.Visible = false;
                                    _menu.lbTel1.Visible = false;
                                    _menu.BtFalha.Visible = false;
                                    _menu.labelcli.Visible = false;
                                    _menu.ClienteDelivery.Visible = false;
                                    _menu.TelefoneDelivery.Visible = false;
                                    _itemNFiscal++;
                                    Global.CupomFiscal_ = false;
                            
                            
                        }

                    }

                    // Once the grid has any row, the operator menu button is disabled and the
                    // free-cashier panel is hidden.
                    if (_menu.DgVenda.Rows.Count > 0)
                    {
                        _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
                        _menu.CaixaLivre.Visible = false;
                        _menu.BTMenuOp.Enabled = false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Falha MenuControle 18260 : " + erro.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + erro.Message);
                return false;
            }

            // A cancelled item is shown and numbered but adds nothing to the total.
            if (!Cancelado)
                _totalVenda += IVAtualsubTotal;
            // "c2" formats the total as currency in the current culture.
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            // Scrolls so the newest row is visible.
            _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
            // This step runs only for system types other than "NF", and only for items not being
            // recovered.
            if (Global._Configuracoes.TIPO_SISTEMA != "NF" && !recupera)
            {
                try
                {
                    // A zero quantity is treated as one unit for _qtdProdCupon.
                    if (_qtdProd == 0) _qtdProd = 1;
                    _qtdProdCupon = _qtdProd;
                    var aliqicms = Global._Produto.ICMS.Trim();
                    if (string.IsNullOrEmpty(aliqicms)) aliqicms = "II";
                    // With a discount, a "%" type keeps _vRealDesc as it is, and any other type
                    // multiplies it by the quantity; e.g. 0.50 for 3 units gives 1.50.
                    if (IVAtualdesc > 0)
                        _valDescontoEcf = _tpDesc == "%" ? Convert.ToDecimal(_vRealDesc) : Convert.ToDecimal(_vRealDesc)*_qtdProd;
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Falha MenuControle 18283 : " + erro.Message);
                    CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + erro.Message);
                    return false;
                }
                // CalculaValorLegal runs only after the quantity and discount values above are
                // set.
                _cont.CalculaValorLegal();
            }
            try
            {
                // Clears the message box and leaves price-request mode, so the next scan starts
                // clean.
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                // The current row is deselected so the newest item is not left highlighted.
                if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch (Exception erro)
            {
                // Reaching this block means the item was already shown and totalled; only the
                // final UI reset failed, and the method returns false.
                MessageBox.Show("Falha MenuControle 18298 : " + erro.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + erro.Message);
            }

            return false;
        }

        #region Overload para taxa de serviço

        /// <summary>
        /// Isso cria um método de sobrecarga para o método InserirItemVendido que recebe uma string como parâmetro em vez de um objeto.
        /// </summary>
        private bool InserirItemVendido(string taxa)
        {
            var IV_idProd = Global._IdCliente;
            try
            {
                // The shared discount and subtotal fields are zeroed here as well, so values left
                // from the previous item do not carry over.
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;
                // The fee is stored with InserirIV using the current global product, ticket, table
                // and price, so Global._Preco must be set; otherwise the call throws and the
                // method returns false.
                _idiv = InserirIV(Global._Produto, Global._NComanda, Global._Mesa, Global.Venda_, Global._Preco.Compra,
                    _menu.DgVenda.RowCount, _menu.LbComp.Text, _obsItem);
                // A grid row appears only when _fv.DServico is above zero, and it shows quantity
                // 1, a "0" code and a 0.00 discount.
                if (!string.IsNullOrEmpty(_fv.DServico.ToString()) && _fv.DServico > 0)
                    _menu.DgVenda.Rows.Add(_menu.DgVenda.RowCount + 1 - _rowObs, "0", "Taxa de Servico", 1,
                        _fv.DServico.ToString("f2"), 0.ToString("f2"), _fv.DServico.ToString("f2"), Convert.ToInt32(_idiv));
                // The id is added to Lista even when no fee row was shown.
                Lista.Add(Convert.ToInt32(_idiv));
            }
            catch (Exception erro)
            {
                MessageBox.Show("Falha MenuControle 18260 : " + erro.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + erro.Message);
                return false;
            }
            // The fee is added to the total without any cancellation check; a zero fee leaves the
            // total unchanged.
            _totalVenda += _fv.DServico;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");

            // Refresh repaints the total at once instead of waiting for the next paint cycle.
            _menu.LbTotalVenda.Refresh();

            try
            {
                // Same closing steps as the main overload: the message box is cleared and
                // price-request mode is turned off.
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch (Exception erro)
            {
                // Reaching this block means the fee was already stored and totalled; only the UI
                // reset failed, and the method returns false.
                MessageBox.Show("Falha MenuControle 18298 : " + erro.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + erro.Message);
            }

            return false;
        }

        #endregion

        #endregion

        #region Botões de atalho rapido

        private void CarregaBotoesGrupo(int ini)
        {
            // Shows the page of three groups that starts at index ini, and stores ini in GpIni.
            // Positions past the end get blank text and id 0; e.g. with 4 groups and ini 3, only
            // btgp1 is filled.
            GpIni = ini;
            _menu.btgp1.Text = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Grupo : "";
            _menu.btgp2.Text = ini + 1 < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Grupo : "";
            _menu.btgp3.Text = ini + 2 < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Grupo : "";
            _idGp1 = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Id : 0;
            _idGp2 = ini + 1 < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Id : 0;
            _idGp3 = ini + 2 < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Id : 0;
        }

        private void CarregaBotoesProdutos()
        {
            // Fills the fifteen quick-product buttons from DT_ProdutosMaisVendidos, starting at
            // the shared index ii.
            bool retEx = false;
            // Buttons are cleared first, so buttons with no product left keep whatever Limpabotoes
            // gives them.
            Limpabotoes();
            // With no loaded table, the buttons stay as Limpabotoes left them.
            if (DT_ProdutosMaisVendidos == null) return;
            // Each block fills one button only while products remain, so with 5 products from ii
            // 0, bt1 to bt5 are filled and ii ends at 5.
            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                // Descriptions longer than 15 characters are cut to their first 15.
                _menu.bt1.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                // The product code is kept in the button's own field, separate from its shortened
                // label text.
                _codProd1 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    // The image path is IMGProd, a backslash, the product code and ".png".
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    // When no image file exists, the Image is set to null, clearing any image left
                    // from an earlier page.
                    _menu.bt1.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    // Text is placed at the bottom and the image at the top so both fit on the
                    // button.
                    _menu.bt1.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt1.ImageAlign = ContentAlignment.TopCenter;
                }

                // ii advances past each product placed, so the next call continues from here.
                ii += 1;
            }

            // The blocks for bt2 to bt14 repeat the bt1 steps, each with its own _codProd field.
            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt2.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd2 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt2.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt2.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt2.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt3.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd3 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt3.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt3.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt3.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt4.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd4 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt4.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt4.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt4.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt5.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd5 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt5.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt5.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt5.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt6.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd6 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt6.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt6.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt6.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            // At the seventh button, seven products have been placed when enough remain, and ii
            // has moved seven places.
            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt7.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd7 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt7.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt7.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt7.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt8.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd8 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt8.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt8.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt8.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt9.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd9 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt9.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt9.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt9.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt10.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd10 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt10.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt10.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt10.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt11.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd11 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt11.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt11.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt11.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            // At bt12 the same truncation, code capture and optional image apply as for the first
            // button.
            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt12.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd12 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt12.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt12.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt12.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt13.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd13 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt13.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt13.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt13.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                _menu.bt14.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                    ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                    : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd14 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt14.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    _menu.bt14.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt14.ImageAlign = ContentAlignment.TopCenter;
                }

                ii += 1;
            }

            // The fifteenth block does not advance ii, so after a full page ii points at the
            // product shown on bt15; e.g. from ii 0 with 20 products, ii ends at 14.
            if (DT_ProdutosMaisVendidos.Count > ii)
            {
                // Same 15-character limit as the other buttons.
                _menu.bt15.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15 ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15) : DT_ProdutosMaisVendidos[ii].Descricao;
                _codProd15 = DT_ProdutosMaisVendidos[ii].CodProduto;
                if (Global._Configuracoes.UsaImagensNosBotoes)
                {
                    retEx = File.Exists(Global._Configuracoes.IMGProd + "\\" +
                        DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                    _menu.bt15.Image = retEx
                        ? Image.FromFile(Global._Configuracoes.IMGProd + "\\" +
                                         DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                        : null;
                    // The image and text placement matches the other fourteen buttons.
                    _menu.bt15.TextAlign = ContentAlignment.BottomCenter;
                    _menu.bt15.ImageAlign = ContentAlignment.TopCenter;
                }
            }
        }
   
    }
    #endregion
}
