/*
 * Adds sold items to the sale grid of the point-of-sale menu and keeps the running sale total; it
 * also fills the group buttons and the best-seller product buttons. The main InserirItemVendido
 * overload works from one of two sources. For a new item it uses the product, price row and sale
 * price held in ClasseGlobal, plus the quantity and discount labels. For a stored item row it uses
 * that row instead. A new item is saved through InserirIV, and its id goes into both the grid and
 * Lista. Observation rows follow their item and are counted in _rowObs so that item numbers skip
 * them. The second overload adds a service-fee line, and the two button loaders page through their
 * lists using GpIni and ii.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using System.IO;
using MelleVio.Properties;
using MySql.Data.MySqlClient;
using Model.DataSet2TableAdapters;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {
        #region Métodos 

        #region SubRotinas de Venda 

        /// <summary>
        /// Shows one item in DgVenda and returns true, or returns false when there is no current
        /// product or any step throws. Cancelado keeps the subtotal out of _totalVenda. recupera
        /// skips both the database insert and the coupon-value step. inserir set to false also
        /// skips the insert. When iv is given, quantity, price, discount, description, id and
        /// observation come from that stored row instead of the labels and ClasseGlobal.
        /// </summary>
        private bool InserirItemVendido(bool Cancelado, bool recupera = false, bool inserir = true, DataSet2.PDV_ItensVendidosRow iv = null)
        {
            try
            {
                var idCliente = ClasseGlobal._IdCliente;
                // With no current product the method returns before touching the grid, the total
                // or any per-item field.
                if ((ClasseGlobal._Produto == null))
                {
                    return false;
                }
                _satCabecario = CEvImp.MontaCabeçarioDoCupom();
                // The per-item discount and subtotal are reset here because both are fields and
                // still hold the values from the previous item.
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;
                // An empty quantity label is treated as one unit and written back, so the label
                // shows what was used.
                if ((string.IsNullOrEmpty(_menu.LbQtd.Text.Trim())))
                    _menu.LbQtd.Text = @"1";
                // Text that is not a number makes Convert.ToDecimal throw, and the outer catch
                // reports it and returns false.
                _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);
                // The price row is looked up by product code on every call. Its Compra, Venda1 and
                // Venda2 feed the insert and the last two grid columns.
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();
                decimal vendaBalanca;
                if (((iv) != null))
                {
                    // For a stored item the label quantity is replaced by the quantity saved with
                    // that item.
                    _qtdProd = iv.QtdVendida;
                    // The stored unit price is rounded to four decimals: 100 times the price is
                    // rounded to two places and then divided by 100. For example, 12.345678
                    // becomes 1234.5678, then 1234.57, then 12.3457. The result is written back
                    // into iv and into ClasseGlobal.Venda_, so the rest of the method prices from
                    // it.
                    iv.PrecoVenda = vendaBalanca = ((Math.Round((100*iv.PrecoVenda), 2))/100);
                    ClasseGlobal.Venda_ = vendaBalanca;
                    // The stored discount is per unit. It is multiplied by the quantity only for
                    // the discount column.
                    IVAtualdesc = iv.Desconto;
                }
                else
                    ClasseGlobal._Preco.Venda = ClasseGlobal.Venda_;

                // A new item takes the discount typed in the label; a stored item keeps its own.
                if (iv == null && (!String.IsNullOrEmpty(_menu.LbDesc.Text.Trim())))
                {
                    // The typed discount is an amount taken off each unit's price, not a
                    // percentage of the line.
                    IVAtualdesc = Convert.ToDecimal(_menu.LbDesc.Text);
                }
                // Subtotal = quantity (round-tripped through a three-decimal string) × (unit price
                // − unit discount). For example, 0.750 × (12.90 − 0.50) = 9.30.
                IVAtualsubTotal = Convert.ToDecimal(_qtdProd.ToString("f3")) *
                                  (Convert.ToDecimal(ClasseGlobal.Venda_) - IVAtualdesc);
                // Decimal.Round without a digit count rounds to the nearest integer and sends ties
                // to the even value. Working in cents therefore gives 5.985 → 598.5 → 598 → 5.98.
                IVAtualsubTotal = ((Decimal.Round(IVAtualsubTotal*100))/100);
                // Only a new, non-recovered item with a price row is saved. InserirIV receives the
                // current grid row count and the computer name, and returns the id kept in _idiv.
                if ((!recupera) & inserir && (ClasseGlobal._Preco != null))
                {
                    _idiv = InserirIV(ClasseGlobal._Produto, ClasseGlobal._NComanda, ClasseGlobal._Mesa,
                        ClasseGlobal.Venda_, ClasseGlobal._Preco.Compra,
                        _menu.DgVenda.RowCount, ClasseGlobal._Configuracoes.COMPUTADOR, _obsItem);
                }
                else
                {
                    // This branch covers recovery and skipped inserts, and takes the observation
                    // text from the stored row.
                    _obsItem = iv.Observacao;
                }
                // The quantity column always shows three decimals, whether or not the product is
                // weighed on a scale.
                var itemVenda = _qtdProd.ToString("f3");
                if ((ClasseGlobal._Produto.ProdBalanca))
                {
                    if ((_unidade != null) && (_unidade.Fracionada))
                    {
                        itemVenda = _qtdProd.ToString("f3");
                    }
                }
                if (iv == null)
                {
                    // Columns are: item number, code, description, quantity, unit price, total
                    // discount, subtotal, item id, and the Venda1 and Venda2 prices times the
                    // two-decimal quantity. The number subtracts observation rows. With two items
                    // and one observation row, RowCount is 3 and the new item gets 3 + 1 − 1 = 3.
                    _menu.DgVenda.Rows.Add(
                        (_menu.DgVenda.RowCount + 1) - _rowObs,
                        ClasseGlobal._Produto.CodProduto,
                        CEvImp.AddDesc(itemVenda) + ClasseGlobal._Produto.Descricao,
                        itemVenda,
                        (ClasseGlobal.Venda_.ToString("f2")),
                        (_qtdProd*IVAtualdesc).ToString("f2"),
                        IVAtualsubTotal.ToString("f2"),
                        Convert.ToInt32(_idiv),
                        (Convert.ToDecimal(_qtdProd.ToString("f2"))*ClasseGlobal._Preco.Venda1).ToString("f2"),
                        (Convert.ToDecimal(_qtdProd.ToString("f2"))*ClasseGlobal._Preco.Venda2).ToString("f2")
                        );
                    // Lista keeps item ids in the order their rows were added, one id per item
                    // row; observation rows are not added to it.
                    Lista.Add(Convert.ToInt32(_idiv));
                }
                else
                {
                    // A restored row shows the description, unit price and discount saved with it,
                    // and its own database id rather than _idiv.
                    _menu.DgVenda.Rows.Add(
                        (_menu.DgVenda.RowCount + 1) - _rowObs,
                        ClasseGlobal._Produto.CodProduto,
                        CEvImp.AddDesc(itemVenda) + iv.Descricao,
                        itemVenda,
                        (iv.PrecoVenda.ToString("f2")),
                        (iv.QtdVendida*iv.Desconto).ToString("f2"),
                        IVAtualsubTotal.ToString("f2"),
                        iv.Id,
                        (Convert.ToDecimal(_qtdProd.ToString("f2"))*ClasseGlobal._Preco.Venda1).ToString("f2"),
                        (Convert.ToDecimal(_qtdProd.ToString("f2"))*ClasseGlobal._Preco.Venda2).ToString("f2")
                        );
                    // A cancelled stored item stays in the grid but is drawn struck through so it
                    // reads as voided.
                    if ((iv.Cancelado))
                        _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font =
                            new Font(_menu.DgVenda.DefaultCellStyle.Font, FontStyle.Strikeout);

                    Lista.Add((int) iv.Id);
                }
                // The observation text holds several notes separated by '|'. Each note becomes its
                // own row right under the item.
                if ((!String.IsNullOrEmpty(_obsItem)))
                {
                    var splitobs = _obsItem.Split('|');

                    foreach (var s in splitobs)
                    {
                        // Observation rows carry "-" as number and "obs" as code. Their id column
                        // holds the owning item's id: the stored id when it is positive, otherwise
                        // the id just inserted.
                        _menu.DgVenda.Rows.Add("-", "obs", s, "", "", "", "",
                            iv?.Id > 0 ? iv?.Id ?? 0 : _idiv);

                        // Each observation row raises _rowObs, so later item numbers subtract it
                        // and stay consecutive.
                        _rowObs++;
                    }
                }
                // The observation is cleared so the next item added does not inherit it.
                _obsItem = "";
                // In the SL and SS system types the product's tax row must have a non-blank ICMS
                // CST, a four-character CFOP and ICMS origin "0". Otherwise the item is marked as
                // having no tax data.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS"))
                {
                    var dt = TA_Tributos.GetDataBycdp(ClasseGlobal._Produto.CodProduto);
                    var pb = false;
                    try
                    {
                        // Any exception raised while reading the tax row, such as an empty result,
                        // falls into the catch, which treats the item as failing the check.
                        if (dt[0].ICMS_CST.Trim() == "" || dt[0].ICMS_CST == null ||
                            dt[0].CFOP.Trim() == "" ||
                            dt[0].CFOP == null ||
                            dt[0].CFOP.Length != 4
                            ||
                            dt[0].ICMS_Orig != "0")
                        {
                            // A cancelled stored item is never flagged, even when its tax data
                            // fails the check.
                            if (!(iv.Cancelado)) pb = true;
                        }
                    }
                    catch
                    {
                        pb = true;
                    }
                    if ((pb))
                    {
                        // The flagged item is the last row, which was just added. It is made
                        // current and given red text.
                        _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                        _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                        _menu.Baner.Image = Resources.ProdutoSemImposto;
                        _menu.BtFalha.Visible = false;
                        _menu.ClienteDelivery.Visible = false;
                        _menu.TelefoneDelivery.Visible = false;
                        // The count of items without valid tax data goes up, and the whole sale
                        // stops being issued as a fiscal coupon. Nothing in this method sets the
                        // coupon flag back to true.
                        _itemNFiscal++;
                        ClasseGlobal.CupomFiscal_ = false;
                    }


                }
                else
                {
                    // The EC system type runs the same checks plus one more. A CST starting with
                    // "102" also needs at least one PDV_Tributacao row for the product's ICMS
                    // rate.
                    if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC"))
                    {
                        var pb = false;
                        var dta = TA_Tributos.GetDataBycdp(ClasseGlobal._Produto.CodProduto);
                        // The rate lookup only runs when the product has a tax row. A null table
                        // result compares unequal to zero, so it does not set pb.
                        if (dta?.Count > 0)
                        {
                            if (dta[0].ICMS_CST.StartsWith("102", StringComparison.Ordinal))
                            {
                                var ta = new Model.DataSet2TableAdapters.PDV_TributacaoTableAdapter();
                                var dtb = ta.GetData(dta[0].ICMS_pICMS);
                                if (dtb?.Count == 0)
                                    pb = true;
                            }
                        }

                        var pc = false;
                        try
                        {
                            // When the product has no tax row, indexing the empty table throws,
                            // and the catch below flags the item.
                            if (dta[0].ICMS_CST.Trim() == "" || dta[0].ICMS_CST == null ||
                                dta[0].CFOP.Trim() == "" ||
                                dta[0].CFOP == null ||
                                dta[0].CFOP.Length != 4
                                ||
                                dta[0].ICMS_Orig != "0"
                                ||
                                pb
                            )
                            {
                                if (!(iv.Cancelado)) pc = true;
                            }
                        }
                        catch
                        {
                            pc = true;
                        }
                        if ((pc))
                        {
                            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                            _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor =
                                Color.Red;
                            _menu.Baner.Image = Resources.ProdutoSemImposto;
                            _menu.BtFalha.Visible = false;
                            _menu.ClienteDelivery.Visible = false;
                            _menu.TelefoneDelivery.Visible = false;
                            _itemNFiscal++;
                            ClasseGlobal.CupomFiscal_ = false;
                        }
                    }
                }
                // Once the grid holds any row, the operator menu button is disabled and its image
                // switched, and the free-till panels are hidden.
                if (_menu.DgVenda.Rows.Count > 0)
                {
                    _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
                    _menu.CaixaLivre.Visible = false;
                    _menu.panel2.Visible = false;
                    _menu.BTMenuOp.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception before this point ends the call with false. In that case the sale
                // total, the scroll position and the coupon values are left as they were.
                MessageBox.Show("Falha MenuControle 18260 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }
            // A cancelled item still gets its grid row, but its subtotal is not added to the
            // running total.
            if (!Cancelado) _totalVenda = _totalVenda + IVAtualsubTotal;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            // The grid scrolls so the row just added, or its last observation row, is visible.
            _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
            // Coupon values are prepared only outside the NF system type and only for items being
            // added now, not restored ones.
            if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA != "NF") && !(recupera))
            {
                try
                {
                    // A zero quantity is counted as one unit for the coupon.
                    if ((_qtdProd == 0)) _qtdProd = 1;
                    _qtdProdCupon = _qtdProd;

                    // A product with no ICMS code falls back to "II". A null field makes Trim
                    // throw, and the catch returns false.
                    var trib = ClasseGlobal._Produto.ICMS.Trim();
                    if ((string.IsNullOrEmpty(trib)))
                        trib = "II";
                    if ((IVAtualdesc > 0))
                    {
                        // With a "%" discount type, _vRealDesc is taken as it is. Otherwise it is
                        // a per-unit amount multiplied by quantity, so 0.50 with 3 units gives
                        // 1.50.
                        _valDescontoEcf = _tpDesc == "%"
                            ? Convert.ToDecimal(_vRealDesc)
                            : Convert.ToDecimal(_vRealDesc)*_qtdProd;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha MenuControle 18283 : " + ex.Message);
                    CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                    return false;
                }

                // This call runs only after the coupon quantity and discount fields have been set
                // above.
                _cont.CalculaValorLegal();

            }
            try
            {
                // The message field is cleared, price-prompt mode is left, and any selection is
                // removed so the next item starts from a clean screen.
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
        /// Adds the service fee from _fv.DServico as its own sale line. The record is inserted
        /// through InserirIV with the current global product, comanda, table and price row, so
        /// ClasseGlobal._Preco must already be set. It returns false when any step throws.
        /// </summary>
        private bool InserirItemVendido(string taxa)
        {
            try
            {
                var idCliente = ClasseGlobal._IdCliente;
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;
                // The insert runs before the fee is checked, so a record and an id exist even when
                // the fee is zero.
                _idiv = InserirIV(ClasseGlobal._Produto, ClasseGlobal._NComanda, ClasseGlobal._Mesa,
                    ClasseGlobal.Venda_, ClasseGlobal._Preco.Compra,
                    _menu.DgVenda.RowCount, ClasseGlobal._Configuracoes.COMPUTADOR, _obsItem);
                if ((!string.IsNullOrEmpty(_fv.DServico.ToString())) && (_fv.DServico > 0))
                {
                    // The fee row uses code "0", quantity 1 and no discount, with subtotal equal
                    // to the fee. It fills only the first eight columns, leaving the Venda1 and
                    // Venda2 columns empty.
                    _menu.DgVenda.Rows.Add((_menu.DgVenda.RowCount + 1) - _rowObs, "0", "Taxa de Servico", 1,
                        _fv.DServico.ToString("f2"), 0.ToString("f2"), _fv.DServico.ToString("f2"),
                        Convert.ToInt32(_idiv));
                }
                // The id goes into Lista whether or not a fee row was shown.
                Lista.Add(Convert.ToInt32(_idiv));
            }
            catch(Exception ex)
            {
                MessageBox.Show("Falha MenuControle 18260 : " + ex.Message);
                CEvImp.GerarLogFalha(DateTime.Now + " - MenuControle : " + ex.Message);
                return false;
            }

            // The fee is added to the total with no cancel check. A zero fee leaves the total
            // unchanged.
            _totalVenda = _totalVenda + _fv.DServico;

            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            // Refresh repaints the total label straight away.
            _menu.LbTotalVenda.Refresh();

            try
            {
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                // The total is already updated before this block runs, so a false returned here
                // does not undo the fee.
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

        #endregion
        /// <summary>
        /// Shows three consecutive groups from _taGpModalidade, starting at index ini, on btgp1 to
        /// btgp3, and keeps their ids in _idGp1 to _idGp3. A position past the end of the list gets
        /// empty text and id 0. With five groups and ini 3, the buttons show groups 3 and 4, and
        /// the third is blank.
        /// </summary>
        private void CarregaBotoesGrupo(int ini)
        {
            // GpIni records the first index shown, so other code can page from the current
            // position.
            GpIni = ini;
            _menu.btgp1.Text = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Grupo : "";
            _menu.btgp2.Text = ini + 1 < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Grupo : "";
            _menu.btgp3.Text = ini + 2 < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Grupo : "";
            _idGp1 = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Id : 0;
            _idGp2 = ini + 1 < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Id : 0;
            _idGp3 = ini + 2 < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Id : 0;
        }

        /// <summary>
        /// Fills up to fifteen buttons, bt1 to bt15, with rows of DT_ProdutosMaisVendidos starting
        /// at the field ii, and stores each shown product code in _codProd1 to _codProd15. Buttons
        /// are cleared first, so any button without a row stays empty.
        /// </summary>
        private void CarregaBotoesProdutos()
        {
            var exists = false;
            Limpabotoes();
            // With no list loaded, the buttons are left cleared.
            if ((DT_ProdutosMaisVendidos == null))
                return;
            // ii is shared with other code. When it is already at or past the end of the list, no
            // button is filled.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // Button text is the first 15 characters of the description; shorter descriptions are
            // shown whole.
            _menu.bt1.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd1 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                // The image path is the configured image folder plus the product code with ".png".
                // A missing file leaves the button with no image.
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                // Image.FromFile keeps the file open for as long as the returned image is alive.
                _menu.bt1.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                // With images on, the text sits at the bottom and the picture at the top, so both
                // are visible.
                _menu.bt1.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt1.ImageAlign = ContentAlignment.TopCenter;
            }

            // ii moves forward only after a button is filled. When the list runs out, ii is left
            // equal to the list count.
            ii++;
            // Each later button repeats this check, so a list of four rows fills bt1 to bt4 and
            // returns with ii at 4.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt2.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;

            _codProd2 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt2.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt2.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt2.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt3.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd3 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt3.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt3.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt3.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // The fourth button shows row ii as it stands after three advances from the starting
            // index.
            _menu.bt4.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd4 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt4.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt4.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt4.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt5.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd5 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt5.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt5.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt5.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt6.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd6 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt6.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt6.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt6.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt7.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd7 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt7.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt7.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt7.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // Buttons keep the same order as the list rows, so the eighth button always shows the
            // eighth row from the starting index.
            _menu.bt8.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd8 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt8.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt8.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt8.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt9.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd9 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt9.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt9.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt9.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt10.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd10 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt10.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt10.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt10.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt11.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd11 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt11.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt11.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt11.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // Each button's code field is overwritten only when its row exists; otherwise the
            // previous value stays.
            _menu.bt12.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd12 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt12.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt12.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt12.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt13.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd13 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt13.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt13.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt13.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt14.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd14 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt14.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                _menu.bt14.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt14.ImageAlign = ContentAlignment.TopCenter;
            }

            ii++;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // The fifteenth button is the last. No advance follows it, so after a full page ii
            // points at the row shown here. Starting at 0 with twenty rows, ii ends at 14.
            _menu.bt15.Text = DT_ProdutosMaisVendidos[ii].Descricao.Length > 15
                ? DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15)
                : DT_ProdutosMaisVendidos[ii].Descricao;
            _codProd15 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if ((ClasseGlobal._Configuracoes.UsaImagensNosBotoes))
            {
                exists = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png");
                _menu.bt15.Image = exists
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
                                     DT_ProdutosMaisVendidos[ii].CodProduto + ".png")
                    : null;
                // The same alignment applies here; with images off, the alignment set by the
                // clearing step is kept.
                _menu.bt15.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt15.ImageAlign = ContentAlignment.TopCenter;
            }
        }

        #endregion
    }
}
