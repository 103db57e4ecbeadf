/*
 * Adds sold items to the menu control's sale grid and keeps the running total and screen state in
 * step with them. The main InserirItemVendido either records a new item through InserirIV, using
 * the product and price held in ClasseGlobal, or redisplays a stored PDV_ItensVendidosRow passed
 * in as iv. It then appends the item row and any observation rows, and checks the product's tax
 * data, flagging the row when that data is incomplete. The overload taking a string adds a
 * service-fee row the same way. Both share _totalVenda, _rowObs, _idiv, _obsItem and Lista with
 * the rest of the partial class, and their catch blocks show a message, log it and return false.
 * CarregaBotoesGrupo fills three group buttons from an offset.
 */
using MelleVio;
using MelleVio.Properties;
using Model;
using static Model.DataSet2;
using Model.DataSet2TableAdapters;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    partial class MenuControle_800x600
    {
        //Metodos para inserir os itens na tabela PIV_itensvendidos
        #region : Métodos :

        private bool InserirItemVendido(bool Cancelado,bool recupera = false,bool inserir = true,PDV_ItensVendidosRow iv = null)
        {
            // Cancelado keeps the subtotal out of _totalVenda. recupera skips both the database
            // insert and the fiscal block further down, and inserir set to false also skips the
            // insert. A non-null iv supplies quantity, price and discount from a stored item
            // instead of the screen labels.
            try
            {
                int idCliente = ClasseGlobal._IdCliente;
                // With no selected product, nothing is added and false is returned.
                if (ClasseGlobal._Produto == null) return false;
                _satCabecario  = CEvImp.MontaCabeçarioDoCupom();
                IVAtualdesc = 0;
                IVAtualsubTotal = 0;
                // An empty quantity label counts as one unit.
                if (string.IsNullOrEmpty(_menu.LbQtd.Text.Trim())) _menu.LbQtd.Text = "1";
                _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);
                // The price row is reloaded on each call; later steps read its Compra, Venda1 and
                // Venda2.
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();
                if(iv != null)
                {
                    _qtdProd = iv.QtdVendida;
                    // Scales by 100, rounds to two places and divides back, so the stored price
                    // keeps four decimals: 12.34567 becomes 1234.567, rounds to 1234.57 and
                    // returns as 12.3457. The result goes into both the row and
                    // ClasseGlobal.Venda_.
                    ClasseGlobal.Venda_ = iv.PrecoVenda = Math.Round(100 * iv.PrecoVenda, 2) / 100;
                    IVAtualdesc = iv.Desconto;
                }
                else
                {
                    // For a new item, the price already in Venda_ is copied into the loaded price
                    // row.
                    ClasseGlobal._Preco.Venda = ClasseGlobal.Venda_;
                }
                
                // A new item takes the discount typed in the label; a stored item keeps its own.
                if (iv == null && !string.IsNullOrEmpty(_menu.LbDesc.Text.Trim())) IVAtualdesc = Convert.ToDecimal(_menu.LbDesc.Text);
                // The subtotal is the quantity at three decimals times the unit price minus the
                // per-unit discount. With quantity 2.5, price 10.00 and discount 1.00, this gives
                // 2.5 × 9.00 = 22.50.
                IVAtualsubTotal = Convert.ToDecimal(_qtdProd.ToString("f3")) * (Convert.ToDecimal(ClasseGlobal.Venda_) - IVAtualdesc);
                // Rounds to cents with decimal.Round's default midpoint-to-even rule: 22.505
                // becomes 2250.5, then 2250, then 22.50.
                IVAtualsubTotal = decimal.Round(IVAtualsubTotal * 100) / 100;
                // The new item is persisted with the current grid row count and the composition
                // label. The returned id is kept in _idiv for the grid row and its observation
                // rows.
                if (!recupera & inserir && ClasseGlobal._Preco != null)
                {
                    _idiv = InserirIV(ClasseGlobal._Produto, ClasseGlobal._NComanda, ClasseGlobal._Mesa, ClasseGlobal.Venda_, ClasseGlobal._Preco.Compra, _menu.DgVenda.RowCount, _menu.LbComp.Text, _obsItem);
                }
                else
                {
                    // A stored or non-inserted item takes its observation text from iv.
                    _obsItem = iv.Observacao;
                }

                // The quantity shown in the grid uses three decimals.
                var add = _qtdProd.ToString("f3");
                if (ClasseGlobal._Produto.ProdBalanca && _unidade != null )
                {
                    
                    if (_unidade.Fracionada)
                    {
                        add = _qtdProd.ToString("f3");
                    }
                    
                }
                if (iv == null)
                {
                    // The item number subtracts _rowObs so observation rows are not counted: with
                    // 5 rows, 2 of them observations, the new item is number 4. The discount
                    // column is quantity times per-unit discount. The last two columns are the
                    // quantity at two decimals times Venda1 and Venda2.
                    _menu.DgVenda.Rows.Add(new object[] 
                    {               (_menu.DgVenda.RowCount + 1) - _rowObs,
                                    ClasseGlobal._Produto.CodProduto,
                                    CEvImp.AddDesc(add) + ClasseGlobal._Produto.Descricao,
                                    add,
                                    ClasseGlobal.Venda_.ToString("f2"),
                                    (_qtdProd * IVAtualdesc).ToString("f2"),
                                    IVAtualsubTotal.ToString("f2"),
                                    Convert.ToInt32(_idiv),
                                    (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda1).ToString("f2"),
                                    (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda2).ToString("f2")                                 
                    }); 
                    // Lista holds the ids of the items in the order they are shown.
                    Lista.Add(Convert.ToInt32(_idiv));
                }
                else
                {
                    _menu.DgVenda.Rows.Add(new object[]
                    {               (_menu.DgVenda.RowCount + 1) - _rowObs,
                                    ClasseGlobal._Produto.CodProduto,
                                    CEvImp.AddDesc(add) + iv.Descricao,
                                    add,
                                    iv.PrecoVenda.ToString("f2"),
                                    (iv.QtdVendida*iv.Desconto).ToString("f2"),
                                    IVAtualsubTotal.ToString("f2"),
                                    iv.Id,
                                    (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda1).ToString("f2"),
                                    (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda2).ToString("f2")
                    });
                    // A cancelled stored item stays visible but is struck through.
                    if(iv.Cancelado)
                    _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count-1].DefaultCellStyle.Font = new Font(_menu.DgVenda.DefaultCellStyle.Font,FontStyle.Strikeout);
                    Lista.Add((int)iv.Id);
                }
                
                
                if (!string.IsNullOrEmpty(_obsItem))
                {
                    // Each '|'-separated part becomes its own row marked "obs". That row carries
                    // the stored id when it is positive, otherwise _idiv. "A|B" adds two rows and
                    // raises _rowObs by 2.
                    string[] obsSplit = _obsItem.Split('|');
                    foreach(string s in obsSplit)
                    {
                        _menu.DgVenda.Rows.Add(new object[] { "-", "obs", s, "", "", "", "", iv?.Id > 0 ? (long?)iv?.Id : _idiv});
                        _rowObs++;
                    }
                }
                // Cleared so the next item does not inherit this observation.
                _obsItem = "";
                #region : Emissão cupom fiscal :
                // For system types "SL" and "SS", the product's first tax row is checked. An empty
                // CST, an empty CFOP or one that is not four characters, or an origin other than
                // "0" flags the item.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                {

                    var ta = TA_Tributos.GetDataBycdp(ClasseGlobal._Produto.CodProduto);


                    bool inv = false;
                    try
                    {
                        if (ta[0].ICMS_CST.Trim() == "" || ta[0].ICMS_CST == null || ta[0].CFOP.Trim() == "" || ta[0].CFOP == null || ta[0].CFOP.Length != 4 || ta[0].ICMS_Orig != "0")
                        {
                            if (!iv.Cancelado) inv = true;
                        }
                    }
                    catch
                    {
                        // Any exception here, such as a missing tax row, also flags the item.
                        inv = true;
                    }
                    if (inv)
                    {
                        // A flagged item has its last row turned red, and the banner is swapped
                        // for the ProdutoSemImposto image. The header labels and delivery fields
                        // are hidden, _itemNFiscal is counted and CupomFiscal_ is set to false.
                        _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount-1].Cells[0];
                        _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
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
                        _itemNFiscal += 1;
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                }
                else
                {
                    // Type "EC" runs the same checks plus one more. A CST starting with "102" must
                    // have PDV_Tributacao rows for the tax row's ICMS_pICMS value, and none found
                    // flags the item.
                    if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                    {
                        var inv = false;

                        var ta = TA_Tributos.GetDataBycdp(ClasseGlobal._Produto.CodProduto);

                        if (ta?.Count > 0)
                        {
                            if (ta[0].ICMS_CST.StartsWith("102", StringComparison.Ordinal))
                            {
                                var ipm = new PDV_TributacaoTableAdapter();
                                var iptA = ipm.GetData(ta[0].ICMS_pICMS);

                                if (iptA?.Count == 0)
                                    inv = true;
                            }
                        }

                        bool inv1 = false;
                        try
                        {
                            if (ta[0].ICMS_CST.Trim() == "" || ta[0].ICMS_CST == null || ta[0].CFOP.Trim() == "" || ta[0].CFOP == null || ta[0].CFOP.Length != 4 || ta[0].ICMS_Orig != "0" || inv)
                            {
                                // Cancelled stored items are not flagged.
                                if (!iv.Cancelado) inv1 = true;
                            }
                        }
                        catch
                        {
                            inv1 = true;
                        }
                        if (inv1)
                        {
                            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.RowCount - 1].Cells[0];
                            _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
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
                            _itemNFiscal += 1;
                            ClasseGlobal.CupomFiscal_ = false;
                        }
                    }
                }
                #endregion

                // Once the grid holds any row, the operator menu button is disabled and the
                // free-till indicator is hidden.
                if (_menu.DgVenda.Rows.Count > 0)
                {
                    _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
                    _menu.CaixaLivre.Visible = false;
                    _menu.BTMenuOp.Enabled = false;                     
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Falha MenuControle 18260 : " + er.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + er.Message);
                return false;
            }

            // Cancelled items are shown but not added to the total.
            if(!Cancelado)_totalVenda += IVAtualsubTotal;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            // Scrolls so the newly added last row is visible.
            _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
            #region : Numerario fiscal cupom :
            // Fiscal quantity and discount are prepared for system types other than "NF" and only
            // for items not being recovered. CalculaValorLegal then runs.
            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "NF" && !recupera)
            {
                try
                {
                    // A zero quantity is treated as one for the fiscal quantity.
                    if (_qtdProd == 0) _qtdProd = 1;
                    _qtdProdCupon = _qtdProd;
                    var icmsAliq = ClasseGlobal._Produto.ICMS.Trim();
                    if (string.IsNullOrEmpty(icmsAliq)) icmsAliq = "II";
                    if (IVAtualdesc > 0)
                    {
                        // A "%" discount type uses _vRealDesc as it is; otherwise it is multiplied
                        // by quantity, so 1.50 per unit × 3 gives 4.50.
                        _valDescontoEcf = _tpDesc == "%" ? Convert.ToDecimal(_vRealDesc) : Convert.ToDecimal(_vRealDesc) * _qtdProd;
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show("Falha MenuControle 18283 : " + er.Message);
                    CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + er.Message);
                    return false;
                }
                _cont.CalculaValorLegal();
            }
            #endregion

            try
            {
                
                // Clears the message box, leaves price-prompt mode and deselects the current row
                // so the next entry starts fresh.
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                if (_menu.DgVenda.CurrentRow != null) _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch(Exception er)
            {
                MessageBox.Show("Falha MenuControle 18298 : " + er.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + er.Message);
            }
            return false;
                     
        }

        private bool InserirItemVendido(string taxa)
        {
            // Records a service-fee item through InserirIV with the current global product and
            // price. The grid row is added only when _fv.DServico is positive, but the id goes
            // into Lista either way.
            try
            {
                int idCliente = ClasseGlobal._IdCliente;

                IVAtualdesc = 0;
                IVAtualsubTotal = 0;

                _idiv = InserirIV(ClasseGlobal._Produto, ClasseGlobal._NComanda, ClasseGlobal._Mesa, ClasseGlobal.Venda_, ClasseGlobal._Preco.Compra, _menu.DgVenda.RowCount, _menu.LbComp.Text, _obsItem);

                // The fee row uses product code "0", quantity 1 and zero discount, and fills nine
                // columns.
                if(!string.IsNullOrEmpty(_fv.DServico.ToString()) && _fv.DServico > 0)_menu.DgVenda.Rows.Add(new object[] { _menu.DgVenda.RowCount + 1 - _rowObs, "0", "Taxa de Servico", 1, _fv.DServico.ToString("f2"), 0.ToString("f2"), _fv.DServico.ToString("f2"), Convert.ToInt32(_idiv), (Convert.ToDecimal(_qtdProd.ToString("f2")) * ClasseGlobal._Preco.Venda1).ToString("f2") });
                
                Lista.Add(Convert.ToInt32(_idiv));

            }
            catch (Exception er)
            {
                MessageBox.Show("Falha MenuControle 18260 : " + er.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + er.Message);
                return false;
            }

            // The fee is added to the total without a cancelled check and the label is refreshed
            // at once.
            _totalVenda += _fv.DServico;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
            _menu.LbTotalVenda.Refresh();

            try
            {
                _menu.LbMsg.Clear();
                _modoPedePreço = false;
                _menu.DgVenda.CurrentRow.Selected = false;
                return true;
            }
            catch (Exception er)
            {
                MessageBox.Show("Falha MenuControle 18298 : " + er.Message);
                CEvImp.GerarLogFalha(DateTime.Now.ToString() + " - MenuControle : " + er.Message);
            }
            return false;

        }

        private void CarregaBotoesGrupo(int ini)
        {
            // GpIni stores the offset; the buttons show the groups at ini, ini+1 and ini+2.
            // Positions past the end get empty text and id 0: with 7 groups and ini 6, btgp1 shows
            // group 6 and _idGp2 and _idGp3 become 0.
            GpIni = ini;
            _menu.btgp1.Text = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Grupo.ToString() : "";
            _menu.btgp2.Text = (ini + 1) < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Grupo.ToString() : "";
            _menu.btgp3.Text = (ini + 2) < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Grupo.ToString() : "";

            _idGp1 = ini < _taGpModalidade.Count ? _taGpModalidade[ini].Id : 0;
            _idGp2 = (ini + 1) < _taGpModalidade.Count ? _taGpModalidade[ini + 1].Id : 0;
            _idGp3 = (ini + 2) < _taGpModalidade.Count ? _taGpModalidade[ini + 2].Id : 0;
        }
        #endregion
    }
}
