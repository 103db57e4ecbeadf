/*
 * Adds sale items to the point-of-sale grid and fills the quick-access group and product buttons.
 * The main InserirItemVendido works out an item's quantity, unit price, discount and subtotal, and
 * saves a new item through InserirIV. It then appends the item row and its observation rows, marks
 * items that VerificaBloqueio rejects, and updates the running total. Outside the "NF" system type
 * it also prepares discount values and runs _cont.CalculaValorLegal. The overload adds a
 * service-fee row. Shared state lives in ClasseGlobal (_Produto, _Preco, Venda_) and in the fields
 * _totalVenda, _rowObs, Lista, _idiv and _obsItem, while the button loaders page through their
 * lists from a start index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Model;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        /// <summary>
        /// Adds one item to the grid. It builds a new item from ClasseGlobal._Produto and the
        /// quantity and discount labels when iv is null, or replays the stored row iv. A new item
        /// is saved only when inserir is true and recupera is false. Recovery also skips the
        /// tax-document step near the end, and Cancelado keeps the subtotal out of _totalVenda.
        /// Returns false when there is no current product or when any step throws, and true
        /// otherwise.
        /// </summary>
        private bool InserirItemVendido(bool Cancelado, bool recupera, bool inserir, DataSet2.PDV_ItensVendidosRow iv)
        {
            try
            {
                int c = ClasseGlobal._IdCliente;
                // With no current product the method returns at once, before the grid, the totals
                // or the coupon header are touched.
                if (ClasseGlobal._Produto == null) return false;
                // The coupon header is rebuilt on every call, before the item's values are worked
                // out.
                _satCabecario = CEvImp.MontaCabeçarioDoCupom();
                // These per-item fields are reset so that a discount or subtotal from the previous
                // item does not carry over into this one.
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;

                // An empty quantity label is treated as one unit and written back, so the decimal
                // conversion on the next line does not fail.
                if (String.IsNullOrEmpty(_menu.LbQtd.Text.Trim())) _menu.LbQtd.Text = "1";
                _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);
                // The price row is looked up by product code. FirstOrDefault yields null when
                // there is no row, and later steps read Compra, Venda1 and Venda2 from it.
                ClasseGlobal._Preco =
                    TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();
                if (iv != null)
                {
                    // A stored item's quantity replaces the label value, and its own discount is
                    // kept.
                    _qtdProd = iv.QtdVendida;
                    // Scaling by 100, rounding to two places and dividing back rounds the price to
                    // four decimal places, for example 12.34567 becomes 1234.567, then 1234.57,
                    // then 12.3457. The result is written into both the row and
                    // ClasseGlobal.Venda_, which the subtotal below reads.
                    ClasseGlobal.Venda_ = iv.PrecoVenda =
                        Math.Round(100 * iv.PrecoVenda, 2) / 100;
                    IVAtualdesc = iv.Desconto;
                }
                else
                {
                    // For a new item the global sale price is copied into the price row that was
                    // just fetched, so that row carries the price actually charged.
                    ClasseGlobal._Preco.Venda = ClasseGlobal.Venda_;
                }

                // A new item takes the discount typed in the label; a stored item keeps its own.
                if (iv == null && !String.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                    IVAtualdesc = Convert.ToDecimal(_menu.LbDesc.Text);
                // The subtotal is the quantity at three decimals times the unit price less the
                // unit discount. Decimal.Round then rounds to cents using banker's rounding. For
                // example, 1.5 × (10.00 − 0.33) = 14.505, which becomes 1450.5, then 1450, then
                // 14.50.
                IVAtualsubTotal = Convert.ToDecimal(_qtdProd.ToString("f3")) *
                                  (Convert.ToDecimal(ClasseGlobal.Venda_) - IVAtualdesc);
                IVAtualsubTotal = Decimal.Round(IVAtualsubTotal * 100) / 100;

                // Only a new item that was asked to be inserted, and that has a price row, is
                // saved. _idiv receives the id that the grid row and Lista use, and the current
                // row count is passed as the item's position.
                if (!recupera & inserir && ClasseGlobal._Preco != null)
                {
                    _idiv = InserirIV(ClasseGlobal._Produto, ClasseGlobal._NComanda, ClasseGlobal._Mesa,
                        ClasseGlobal.Venda_,
                        ClasseGlobal._Preco.Compra, _menu.DgVenda.RowCount, ClasseGlobal._Configuracoes.COMPUTADOR, _obsItem);
                }
                else
                {
                    // On this branch the observation text comes from the stored row rather than
                    // from what the operator typed.
                    _obsItem = iv.Observacao;
                }

                // The quantity is shown with three decimals, which also suits fractional
                // scale-weighed products.
                var qtdv = _qtdProd.ToString("f3");
                if (ClasseGlobal._Produto.ProdBalanca && _unidade != null && _unidade.Fracionada)
                    qtdv = _qtdProd.ToString("f3");
                // Columns are sequence, code, description prefixed by CEvImp.AddDesc, quantity,
                // unit price, total discount, subtotal, item id, quantity × Venda1 and quantity ×
                // Venda2. The sequence subtracts _rowObs so observation rows are not counted: with
                // three rows of which one is an observation, the new item is numbered 3. The total
                // discount is the quantity times the unit discount, for example 2 × 0.50 = 1.00.
                if (iv == null)
                {
                    _menu.DgVenda.Rows.Add(_menu.DgVenda.RowCount + 1-_rowObs,
                        ClasseGlobal._Produto.CodProduto,
                        CEvImp.AddDesc(qtdv) + ClasseGlobal._Produto.Descricao,
                        qtdv,
                        ClasseGlobal.Venda_.ToString("f2"),
                        (_qtdProd * IVAtualdesc).ToString("f2"),
                        IVAtualsubTotal.ToString("f2"),
                        Convert.ToInt32(_idiv),
                        (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda1).ToString("f2"),
                        (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda2).ToString("f2")
                    );
                    // Lista collects item ids in the order their rows were added.
                    Lista.Add(Convert.ToInt32(_idiv));
                }
                else
                {
                    // A replayed item uses the stored description, price, discount and id instead
                    // of the current product's.
                    _menu.DgVenda.Rows.Add(_menu.DgVenda.RowCount + 1 - _rowObs,
                        ClasseGlobal._Produto.CodProduto,
                        CEvImp.AddDesc(qtdv) + iv.Descricao,
                        qtdv,
                        iv.PrecoVenda.ToString("f2"),
                        (iv.QtdVendida*iv.Desconto).ToString("f2"),
                        IVAtualsubTotal.ToString("f2"),
                        iv.Id,
                        (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda1).ToString("f2"),
                        (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda2).ToString("f2")
                    );
                    // A cancelled stored item is still listed, but in strikeout.
                    if(iv.Cancelado)
                    _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font =
                        new Font(_menu.DgVenda.DefaultCellStyle.Font, FontStyle.Strikeout);
                    // The stored id is recorded in Lista just as a new item's id is.
                    Lista.Add((int) iv.Id);
                }

                // Each '|'-separated piece of the observation gets its own row, marked "-" and
                // "obs", tied to the stored id when it is positive and otherwise to _idiv. _rowObs
                // grows by one per piece to keep item numbering continuous, so "no onion|well
                // done" adds two rows.
                if (!string.IsNullOrEmpty(_obsItem))
                {
                    
                    var litens = _obsItem.Split('|');
                    foreach (var linha in litens)
                    {
                        _menu.DgVenda.Rows.Add("-", "obs", linha, "", "", "", "", 
                            iv?.Id>0 ? iv?.Id : _idiv);
                        _rowObs++;
                    }
                }
                // The observation is cleared so the next item does not inherit it.
                _obsItem = "";
                // Item é verdadeiro quando o item será cancelado, considerando as regras de bloqueio para que não sejam executados.

                var item = false;
                // For new items the flag stays false, so only stored cancelled items escape the
                // tax-field check inside VerificaBloqueio.
                if (iv != null) item = Convert.ToBoolean(iv.Cancelado);
                // The block check applies only to the system types SL, SS, SI and EC, compared
                // case-insensitively through ToUpper.
                if (((ClasseGlobal._Configuracoes.TIPO_SISTEMA.ToUpper() == "SL") ||
                     (ClasseGlobal._Configuracoes.TIPO_SISTEMA.ToUpper() == "SS") ||
                     (ClasseGlobal._Configuracoes.TIPO_SISTEMA.ToUpper() == "SI")) ||
                     (ClasseGlobal._Configuracoes.TIPO_SISTEMA.ToUpper() == "EC"))
                {
                    // A blocked item is not removed. Its row is made current and painted red, the
                    // banner changes, and the fault and delivery controls are hidden. _itemNFiscal
                    // counts the item, and CupomFiscal_ is cleared for the sale.
                    var Bloqueado = VerificaBloqueio(item);
                    if (Bloqueado)
                    {
                        _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                        _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor =
                            Color.Red;
                        _menu.Baner.Image = global::MelleVio.Properties.Resources.ProdutoSemImposto;
                        _menu.BtFalha.Visible = false;
                        _menu.ClienteDelivery.Visible = false;
                        _menu.TelefoneDelivery.Visible = false;
                        _itemNFiscal++;
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                }

                // Once the grid holds any row, the operator menu is disabled and the free-cashier
                // panels are hidden for the rest of the sale.
                if (_menu.DgVenda.Rows.Count > 0)
                {

                    _menu.BTMenuOp.BackgroundImage = global::MelleVio.Properties.Resources.MenuOperadorDesativado;
                    _menu.CaixaLivre.Visible = false;
                    _menu.panel2.Visible = false;
                    _menu.BTMenuOp.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // A failure while building the item is shown and logged, and the method returns
                // before the total is changed.
                MessageBox.Show("Falha MenuControle 18260 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }

            // A cancelled item stays in the grid but is left out of the sale total, which is shown
            // in the current culture's currency format.
            if ((!Cancelado)) _totalVenda += IVAtualsubTotal;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");

            // The grid scrolls so the newly added row is visible.
            _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
            // This step runs for every system type except "NF", and never during recovery.
            if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA!="NF") && !recupera)
            {
                try
                {
                    // A zero quantity is raised to 1 before it is copied to _qtdProdCupon and
                    // _cont.
                    if (_qtdProd == 0) _qtdProd = 1;
                    _qtdProdCupon = _qtdProd;
                    var aliquota = ClasseGlobal._Produto.ICMS.Trim();
                    if (String.IsNullOrEmpty(aliquota)) aliquota = "II";
                    // With "%" the discount amount _vRealDesc is taken as is. Otherwise it is a
                    // per-unit value multiplied by the quantity, so 0.50 on 3 units gives 1.50.
                    if (IVAtualdesc > 0)
                    {
                        if (_tpDesc == "%")
                            _valDescontoEcf = Convert.ToDecimal(_vRealDesc);
                        else
                            _valDescontoEcf = Convert.ToDecimal(_vRealDesc) * _qtdProd;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha MenuControle 18283 : " + ex.Message);
                    CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                    return false;
                }

                // The quantity must be set on _cont before CalculaValorLegal runs, since that call
                // works from it.
                _cont.QtdProd = _qtdProd;
                _cont.CalculaValorLegal();


            }
            try
            {
                // The message area and the price-prompt mode are reset, and any selected row is
                // deselected, so the next input starts clean.
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha MenuControle 18298 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true when the current product must be treated as blocked. That is the case when
        /// its tax row has a blank ICMS_CST, a blank CFOP or a CFOP that is not exactly four
        /// characters, or an ICMS_Orig other than "0", unless the item is cancelled. It is also the
        /// case when the product is blacklisted for the company's CNPJ, whether or not the item is
        /// cancelled. A product with no tax row is never blocked.
        /// </summary>
        private bool VerificaBloqueio(bool cancelado)
        {
            var retorno = false;


            DataSet2.TributosDataTable dtributo = TA_Tributos.GetDataBycdp(ClasseGlobal._Produto.CodProduto);

            // A null or empty tax table skips every check and leaves the result false. Only the
            // first tax row is examined, so a CFOP of "510" (length 3) or an origin of "1" blocks
            // the product.
            if (dtributo?.Count > 0)
            {
                try
                {
                    if (dtributo[0].ICMS_CST.Trim() == "" ||
                        dtributo[0].ICMS_CST == null ||
                        dtributo[0].CFOP.Trim() == "" ||
                        dtributo[0].CFOP == null 
                        || dtributo[0].CFOP.Length != 4 || dtributo[0].ICMS_Orig != "0")
                        if (!cancelado) retorno = true;

                    // The blacklist is keyed by the company CNPJ and the product code as text. Any
                    // match blocks the product, even when it is cancelled.
                    DataSet2.BlackListProdDataTable d1 = blacklist.GetDataBy(ClasseGlobal._Empresa.CNPJ,
                        ClasseGlobal._Produto.CodProduto.ToString());
                    if (d1.Count > 0) retorno = true;
                }
                catch
                {
                    // Any exception while reading the tax or blacklist data counts as blocked.
                    retorno = true;
                    MessageBox.Show("ClasseGlobal._Empresa.CNPJ");
                }
            }

            return retorno;
        }

        /// <summary>
        /// Adds a service-fee line. An item is saved through InserirIV from the current product and
        /// price, and a row "Taxa de Servico" with code "0", quantity 1, zero discount and the fee
        /// as both price and subtotal is appended only when _fv.DServico is above zero. The id is
        /// added to Lista and the fee to _totalVenda in either case.
        /// </summary>
        private bool InserirItemVendido(string taxa)
        {
            try
            {
                int c = ClasseGlobal._IdCliente;

                // The per-item discount and subtotal are reset so the earlier item's values do not
                // linger.
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;
                _idiv = InserirIV(
                    ClasseGlobal._Produto,
                    ClasseGlobal._NComanda,
                    ClasseGlobal._Mesa,
                    ClasseGlobal.Venda_,
                    ClasseGlobal._Preco.Compra,
                    _menu.DgVenda.RowCount,
                    ClasseGlobal._Configuracoes.COMPUTADOR,
                     _obsItem);

                // A row appears only for a positive fee, and its sequence number skips observation
                // rows in the same way as ordinary items.
                if (!String.IsNullOrEmpty(_fv.DServico.ToString()) && _fv.DServico > 0)
                    _menu.DgVenda.Rows.Add(
                        _menu.DgVenda.RowCount + 1 -_rowObs,
                        "0",
                        "Taxa de Servico",
                        1,
                        _fv.DServico.ToString("f2"),
                        (0).ToString("f2"),
                        _fv.DServico.ToString("f2"),
                        Convert.ToInt32(_idiv)
                    );
                Lista.Add(Convert.ToInt32(_idiv));
            }
            catch (Exception ex)
            {
                // A failure while saving or adding the row is shown and logged, and the method
                // returns before the total is changed.
                MessageBox.Show("Falha MenuControle 18260 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }

            // Refresh repaints the total label at once instead of waiting for the next paint
            // cycle.
            _totalVenda += _fv.DServico;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            _menu.LbTotalVenda.Refresh();

            try
            {
                // The same end-of-item reset as the main method: the message is cleared,
                // price-prompt mode is left, and the current row is deselected.
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha MenuControle 18298 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Shows three consecutive groups from _taGpModalidade starting at ini, and stores ini in
        /// GpIni for paging. A position past the end gets empty text and id 0. For example, with
        /// four groups and ini 3, btgp1 shows the fourth group and btgp2 and btgp3 are blank.
        /// </summary>
        private void CarregaBotoesGrupo(int ini)
        {
            GpIni = ini;

            _menu.btgp1.Text = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Grupo : "";

            _menu.btgp2.Text = (ini + 1) < _taGpModalidade.Count ? _taGpModalidade[(ini + 1)].Grupo : "";

            _menu.btgp3.Text = (ini + 2) < _taGpModalidade.Count ? _taGpModalidade[(ini + 2)].Grupo : "";

            // The ids follow the same bounds as the captions, so a blank button always carries id
            // 0.
            _idGp1 = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Id : 0;
            _idGp2 = (ini + 1) < _taGpModalidade.Count ? _taGpModalidade[(ini + 1)].Id : 0;
            _idGp3 = (ini + 2) < _taGpModalidade.Count ? _taGpModalidade[(ini + 2)].Id : 0;
        }

        /// <summary>
        /// Clears the product buttons through Limpabotoes, then fills bt1 to bt15 from
        /// DT_ProdutosMaisVendidos starting at the field ii, stopping as soon as the list runs out.
        /// ii is advanced before each button after the first. After a full page it therefore points
        /// at the item on bt15, and after a short page it equals the list count.
        /// </summary>
        private void CarregaBotoesProdutos()
        {
            bool exists;

            Limpabotoes();
            // A missing list leaves every button in the cleared state.
            if (DT_ProdutosMaisVendidos == null) return;

            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // Captions are cut to 15 characters, and _codProd1 keeps the code that the button
            // stands for.
            _menu.bt1.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd1 = DT_ProdutosMaisVendidos[ii].CodProduto;
            // With images enabled, the picture is <IMGProd>\<code>.png if that file exists and
            // none otherwise. The text goes to the bottom and the image to the top.
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt1.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            // The next product fills bt2 with the same truncation, code and image rules, and each
            // later block repeats the pattern for the next button.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt2.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd2 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt2.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            // If the list ended after the first two items, this return leaves bt3 onward as
            // Limpabotoes set them.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt3.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd3 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt3.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt4.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd4 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt4.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt5.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd5 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt5.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt6.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd6 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt6.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            // The seventh item in the window goes to bt7, and its code is kept in _codProd7.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt7.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd7 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt7.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt8.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd8 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt8.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt9.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd9 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt9.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt10.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd10 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt10.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            // The eleventh position, and the stop check here, work just like the earlier ones.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt11.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd11 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt11.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt11.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt12.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd12 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt12.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt12.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt13.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd13 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt13.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt13.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt14.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd14 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt14.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt14.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }

            ii++;
            // The fifteenth and final button. ii is not advanced after it, so it still indexes the
            // item shown here.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt15.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd15 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exists = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                               DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                // A missing image file leaves bt15 with no picture instead of the one loaded
                // earlier.
                _menu.bt15.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png")
                    : null;
                _menu.bt15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                _menu.bt15.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            }
        }
    }
}
