/*
 * Handles the point-of-sale screen's function buttons, using the controls in _menu and the static
 * state in ClasseGlobal. The arrow buttons enter and move through an item-cancellation mode (flag
 * _modCanc), or print a quote from the down arrow. Other buttons cancel a comanda and reverse its
 * stock, load a table's comandas, and open the settings, crediário, calculator, last-sales and
 * cash-drawer dialogs. Restricted actions follow one pattern: save ClasseGlobal._Permissoes, show
 * a login dialog, check the returned rights, then put the saved permissions back. Two background
 * workers run alongside: one polls pending orders and prints them by printer port, and a watchdog
 * restarts it when it stops reporting in.
 */
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// Puts the sale grid into cancellation mode on the current row. It does nothing for an
        /// empty grid, and asks for an authorizing login when the operator lacks CancelarItem. Once
        /// in the mode, only the arrow buttons and the cancel-confirm button stay usable. Disabled
        /// buttons get their greyed-out images, and the row is highlighted and focused so the
        /// arrows can move through the items.
        /// </summary>
        private void CancelaItem()
        {
            if (_menu.DgVenda.RowCount == 0) return;

            // The login dialog's rights are read from l.per, not from the global permissions, and
            // the saved row is put back afterwards. The authorizing user's rights therefore last
            // only for this check.
            if (!Model.ClasseGlobal._Permissoes.CancelarItem)
            {
                DataSet2.PDV_PermissoesRow _aux = Model.ClasseGlobal._Permissoes;

                login _l = new login(false);
                _l.ShowDialog();

                // When DialogResult is not OK the || short-circuits, so l.per is never read for a
                // cancelled login.
                if (_l.DialogResult != DialogResult.OK || !_l.per.CancelarItem)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);

                    _menu.LbQtidadeCod.Focus();

                    SairDoModoCancelamento();

                    return;
                }
                else
                {
                    // Records who authorized the cancellation. The operator's own permission row
                    // is then restored.
                    Model.ClasseGlobal._IdIGerenteAutorizou = _l.IdUser;
                    Model.ClasseGlobal._Permissoes = _aux;
                }
            }



            // No current row means there is no item to mark, so the method leaves without entering
            // the mode.
            if (_menu.DgVenda.CurrentRow == null)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            if (!(_menu.DgVenda.Rows.Count > 0))
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // The index is taken before any styling so the same row can be made current and
            // selected again at the end.
            var pos = _menu.DgVenda.CurrentRow.Index;
            _modCanc = true;
            _menu.BtCancelaOK.Enabled = true;
            _menu.LbMsg.Text = "Modo Cancelamento";
            _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[pos].Cells[0];
            _menu.paneltc.Enabled = false;
            _menu.BtObs.Enabled = false;
            _menu.BtSetaCima.Enabled = _menu.BtSetaBx.Enabled = true;
            _menu.BTMenuOp.Enabled = false;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperadorDesativado;
            _menu.CaixaLivre.Visible = false;
            _menu.BtCalc.Enabled = false;
            _menu.BtCalc.BackgroundImage = MelleVio.Properties.Resources.CalculadoraDesabilitado;
            _menu.BtAbreGaveta.Enabled = false;
            _menu.BtAbreGaveta.BackgroundImage = MelleVio.Properties.Resources.AbrirGaveta;
            _menu.BtCrediario.Enabled = false;
            _menu.BtCrediario.BackgroundImage = MelleVio.Properties.Resources.CrediárioDesativado;
            _menu.BtUltimasVendas.Enabled = false;
            _menu.BtUltimasVendas.BackgroundImage = MelleVio.Properties.Resources.ultimasVendasDesabilitado;
            _menu.BtCancComanda.Enabled = false;
            _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            _menu.BtComandasAbertas.Enabled = false;
            _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.ComandasDesabilitado;
            _menu.BtBuscarProduto.Enabled = false;
            _menu.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBuscaDesativado;
            _menu.BtFinalizaVenda.Enabled = false;
            _menu.BtFinalizaVenda.BackgroundImage = MelleVio.Properties.Resources.Finaliza_VendaDesativado;
            _menu.groupBox2.Enabled = false;
            _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
            _menu.BtF12.BackgroundImage = MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BtMesas.Enabled = false;
            _menu.BtF12.Enabled = false;
            _menu.groupBox1.Enabled = false;
            _menu.Baner.Image = MelleVio.Properties.Resources.Modulo_Cancelamento_de_Item;
            _menu.BtFalha.Visible = false;
            _menu.LBVesao.Visible = false;
            _menu.Modulotxt.Visible = false;
            _menu.LbTelefone.Visible = false;
            _menu.lbtel3.Visible = false;
            _menu.lbTel1.Visible = false;

            // Selecting the row and focusing the grid last leaves the keyboard on the grid, ready
            // for the arrow keys.
            _menu.DgVenda.Rows[pos].Selected = true;
            _menu.DgVenda.Focus();
        }

        /// <summary>
        /// In cancellation mode, moves the selection one row up. Outside it, the first press tries
        /// to enter the mode through CancelaItem.
        /// </summary>
        private void BtSetaCima_Click(object sender, EventArgs e)
        {
            if (_modCanc)
            {
                // At the first row (index 0) there is nothing above, so the press is ignored.
                if (!(_menu.DgVenda.CurrentCell.RowIndex > 0)) return;
                _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex - 1].Cells[0];
                _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].Selected = true;
                _menu.BtSetaCima.BackgroundImage = MelleVio.Properties.Resources.SetaCimanw;
                _menu.BtSetaBx.BackgroundImage = MelleVio.Properties.Resources.SetaBaixonw;
            }
            else
            {
                if (!(_menu.DgVenda.Rows.Count > 0)) return;
                CancelaItem();
                // CancelaItem can return without setting _modCanc, for example on a refused login.
                // The arrow images only change when the mode was really entered.
                if (!_modCanc) return;
                _menu.BtSetaCima.BackgroundImage = MelleVio.Properties.Resources.SetaCimanw;
                _menu.BtSetaBx.BackgroundImage = MelleVio.Properties.Resources.SetaBaixonw;
            }
        }

        /// <summary>
        /// In cancellation mode, moves the selection one row down. Outside it, prints a quote of
        /// the current sale when the quote settings allow it.
        /// </summary>
        private void BtSetaBx_Click(object sender, EventArgs e)
        {
            if (_modCanc)
            {
                // With 5 rows the last index is 4, so from row 4 the press is ignored.
                if (!(_menu.DgVenda.CurrentCell.RowIndex < _menu.DgVenda.Rows.Count - 1)) return;
                _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex + 1].Cells[0];
                _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].Selected = true;
                _menu.BtSetaCima.BackgroundImage = MelleVio.Properties.Resources.SetaCimanw;
                _menu.BtSetaBx.BackgroundImage = MelleVio.Properties.Resources.SetaBaixonw;
            }
            else
            {
                // Quote printing needs ImpOrc on, a non-zero _MODULO, at least one grid row and
                // ConfirmaImpOrc. If any of these fails, the press does nothing.
                if (ClasseGlobal._Configuracoes.ImpOrc && ClasseGlobal._MODULO != 0)
                    if (_menu.DgVenda.Rows.Count > 0)
                    {
                        var caixaLivreOnaoAberto = false;
                        var buscaClienteOnaoAberto = false;
                        if (_fv != null)
                        {
                            caixaLivreOnaoAberto = _fv.Crediario;
                            buscaClienteOnaoAberto = !_fv.ckEntregar.Checked;
                        }

                        if (ClasseGlobal._Configuracoes.ConfirmaImpOrc)
                        {
                            if (ClasseGlobal._Configuracoes.ImpCupomEntrega)
                            {
                                // With A4 quotes the customer is chosen first. An empty choice
                                // stores 0 in _IdCliente.
                                if (ClasseGlobal._Configuracoes.ImpOrcA4)
                                {
                                    var buscaCliente = new BuscaCliente();
                                    buscaCliente.ShowDialog();
                                    ClasseGlobal._IdCliente = string.IsNullOrEmpty(buscaCliente.CodCli) ? 0 : Convert.ToInt32(buscaCliente.CodCli);
                                }

                                MelleVio.ConfirmacaoImprimir_ComEntrega cComEntrega = new MelleVio.ConfirmacaoImprimir_ComEntrega();
                                cComEntrega.ShowDialog();

                                // Removes every "DR700" from Reserva3 before storing the printer
                                // mark. A value without that text is stored unchanged.
                                ClasseGlobal._MarcaImp = ClasseGlobal._Configuracoes.Reserva3.Replace("DR700", "");

                                // The first copy is printed whatever the delivery dialog returned.
                                // A second copy with delivery details follows only on OK.
                                if (ClasseGlobal._Configuracoes.ImpOrcCupom)
                                {
                                    _cont.MontarCupomOrcamentoCupom(_menu.DgVenda, "1", _menu.LbTotalVenda.Text, 1, false, false, "", "", "", "");
                                    // Tipo picks the payment label: 0 gives an empty label and no
                                    // payment flag, 1 gives "Dinheiro", any other value gives
                                    // "Cartão". TrocoPara is sent with two decimals, so 50 becomes
                                    // "50.00" (or "50,00", by culture).
                                    if (cComEntrega.DialogResult == DialogResult.OK)
                                        _cont.MontarCupomOrcamentoCupom(_menu.DgVenda,
                                            "1", _menu.LbTotalVenda.Text, 2,
                                            true, cComEntrega.Tipo != 0,
                                            cComEntrega.Tipo == 0 ? "" : cComEntrega.Tipo == 1 ? "Dinheiro" : "Cartão",
                                            cComEntrega.TrocoPara.ToString("f2"),
                                            ClasseGlobal._OBS, "");
                                }
                                else
                                {
                                    // The report viewer runs on its own single-threaded-apartment
                                    // thread, as WinForms dialogs need. Join blocks the calling
                                    // handler until the viewer closes.
                                    Thread PrinterThread = new Thread(MontarCupomOrcamentoCupomA4);
                                    PrinterThread.SetApartmentState(ApartmentState.STA);
                                    PrinterThread.Start();
                                    PrinterThread.Join();
                                }
                            }
                            else
                            {
                                if (ClasseGlobal._Configuracoes.ImpOrcA4)
                                {
                                    var buscaCliente = new BuscaCliente();
                                    buscaCliente.ShowDialog();
                                    ClasseGlobal._IdCliente = string.IsNullOrEmpty(buscaCliente.CodCli) ? 0 : Convert.ToInt32(buscaCliente.CodCli);
                                }

                                var c = new ConfirmacaoImprimir(false);
                                c.ShowDialog();

                                // Without delivery, nothing prints unless the confirmation returns
                                // OK.
                                if (c.DialogResult != DialogResult.OK)
                                    return;
                                ClasseGlobal._MarcaImp = ClasseGlobal._Configuracoes.Reserva3.Replace("DR700", "");
                                if (ClasseGlobal._Configuracoes.ImpOrcCupom)
                                {
                                    // Here the second argument is the dialog's AuxDividirPor, not
                                    // the fixed "1" used on the delivery path.
                                    _cont.MontarCupomOrcamentoCupom(_menu.DgVenda, c.AuxDividirPor, _menu.LbTotalVenda.Text, 1, false, false, "", "", "", "");
                                }
                                else
                                {
                                    Thread PrinterThread = new Thread(MontarCupomOrcamentoCupomA4);
                                    PrinterThread.SetApartmentState(ApartmentState.STA);
                                    PrinterThread.Start();
                                    PrinterThread.Join();
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Thread entry for the A4 quote. It opens the report with the current comanda number as
        /// its parameter.
        /// </summary>
        public void MontarCupomOrcamentoCupomA4()
        {
            var r = new MelleVio.VisualizarRelaorio("Outros_OrcamentoA4_2.rpt", ClasseGlobal._NComanda.ToString());
            r.ShowDialog();
        }

        /// <summary>
        /// Cancels the open comanda. EmCancelamento stays true for the whole attempt and is cleared
        /// in finally, even on early returns. Any exception from the steps, including from
        /// ExluirComanda, ends up in the message box below.
        /// </summary>
        private void BtCancComanda_Click(object sender, EventArgs e)
        {
            EmCancelamento = true;
            try
            {
                if (ModoDelivery)
                {
                    MessageBox.Show("O Cancelamento de Comandas DELIVERY \n tem que ser feito na tela de DELIVERY", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                } else
                {

                    // A comanda that has a payment credit cannot be cancelled. The message shows
                    // the Valor of the first credit row found.
                    var credito = _taCreditoDePagamentos.GetDataBycomnda(_menu.LbComanda.Text);
                    if (credito?.Count > 0)
                    {
                        MessageBox.Show("O Cancelamento desta Comanda não é permitido pois a mesma possui um credito de : " + credito[0].Valor + "\n Voce terá que concluir o fechamento desta comanda ...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (string.IsNullOrEmpty(_menu.LbComanda.Text))
                    {

                        _menu.LbQtidadeCod.Focus();
                        return;
                    }

                    // Without CancelarVenda, login(true) is shown. The check after it reads
                    // ClasseGlobal._Permissoes rather than the dialog's own rights.
                    if (ClasseGlobal._Permissoes.CancelarVenda)
                    {
                        cancelaComanda();
                    }
                    else
                    {
                        DataSet2.PDV_PermissoesRow _aux2 = ClasseGlobal._Permissoes;

                        login l = new login(true);
                        if (l.ShowDialog() != DialogResult.OK) return;
                        if (ClasseGlobal._Permissoes.CancelarVenda)
                        {
                            // Restored only after the cancellation runs, so cancelaComanda sees
                            // the authorizing user's permissions, even when it fails.
                            try { cancelaComanda(); }
                            finally { ClasseGlobal._Permissoes = _aux2; }

                        }
                        else
                        {
                            var u = new AlertaDeNaoAutorizado();
                            u.ShowDialog();
                            ClasseGlobal._Permissoes = _aux2;
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show("Falha ao cancelar a comanda \n" + ex.Message); }
            finally
            {
                EmCancelamento = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the comanda, clears merge mode, then sets _NComanda to 0
        /// and calls AbreVenda. Declining the confirmation leaves everything as it was.
        /// </summary>
        private void cancelaComanda()
        {
            var a = new AlertaDeExclusaoDeComanda();

            if (a.ShowDialog() != DialogResult.OK) return;
            ExluirComanda();
            // A deleted comanda cannot remain part of a merge, so the merge flag is cleared.
            if (_modAjuntamentoComanda)
                _modAjuntamentoComanda = false;

            Model.ClasseGlobal._NComanda = 0;
            AbreVenda();
        }


        /// <summary>
        /// Removes the comanda or comandas shown in LbComanda, with the data linked to the current
        /// sale id. It reverses stock unless quotes are in use. An empty label only shows an error.
        /// </summary>
        private void ExluirComanda()
        {
            if (string.IsNullOrEmpty(_menu.LbComanda.Text))
            {
                MessageBox.Show(@"Falha ao executar o comando ! ");
                return;
            }

            // _IdVenda > 0 means a sale record exists. The sale is marked deleted with a note of
            // time, user and computer, and its payments and orders are removed by that id.
            if (ClasseGlobal._IdVenda > 0)
            {

                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now.ToString() + " por " + Model.ClasseGlobal.IdUsuario + " COMP:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR, ClasseGlobal._IdVenda);
                Ta_Pagamento.DeleteQuery(ClasseGlobal._IdVenda);
                Ta_Pedido.DeleteQueryNped(ClasseGlobal._IdVenda.ToString());
            }

            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF")
                CupomNaoFiscalfINALIZA("0", "0", "0", "");

            // The tabs of the label, e.g. "12 / 15" gives 12 and 15.
            var comandas = _menu.LbComanda.Text.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries);
            // Stock is reversed only when UsaOrcamento is off. A part of the label that is not a
            // number makes Convert.ToInt32 throw outside the item try, which stops the whole
            // method.
            if (!ClasseGlobal._Configuracoes.UsaOrcamento)
            {
                foreach (var textoComanda in comandas)
                {
                var nComanda = Convert.ToInt32(textoComanda);
                // With a sale id, items are fetched by comanda and sale. Without one, they are
                // fetched by comanda only.
                var a = ClasseGlobal._IdVenda > 0 ? TA_ItensVendidos.GetDataByNcIdv(nComanda,ClasseGlobal._IdVenda) : TA_ItensVendidos.GetDataByComanda(nComanda);
                foreach (DataSet2.PDV_ItensVendidosRow p in a)
                {
                    try
                    {
                        // Items already cancelled are skipped so their stock is not reversed
                        // twice.
                        if (p.Cancelado) continue;
                        _qtdProd = p.QtdVendida;


                        // caso o produto tenha sido apagado do banco nunca ira estornar o estoque
                        var prod = TA_Produtos.GetDataByidprod(p.IdProduto);

                        // When prod is null, the comparison is false and prod[0] throws. The empty
                        // catch then skips that item too.
                        if (prod?.Count <= 0 ) continue;

                        // The sold quantity is passed negated, e.g. 2 sold gives -2, together with
                        // the sale id, the code 2 and a note of computer and user.
                        FUNCOES.AtualizaEstoque(prod[0].CodProduto, _qtdProd * -1, ClasseGlobal._IdVenda, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario
                            );
                    }
                    catch
                    {
                    }
                }
                }
            }

            // Every comanda is marked excluded, then freed from the in-use and table lists. One
            // try covers the loop, so the first failure silently stops the remaining comandas.
            try
            {


                foreach (var textoComanda in comandas)
                {
                var nComanda = Convert.ToInt32(textoComanda);
                if (ClasseGlobal._IdVenda > 0)
                {
                    TA_ItensVendidos.UpdateQueryExcluirComandaPaga(ClasseGlobal._IdIdUsuario, DateTime.Now, ClasseGlobal._IdVenda, nComanda);
                }
                else
                {
                    TA_ItensVendidos.UpdateQueryExcluirComanda(ClasseGlobal._IdIdUsuario, DateTime.Now, nComanda);
                }

                TA_ComUso.DeleteQuery(nComanda);
                TA_Mesa.DeleteQuery1(nComanda);
                }
            }
            catch { }
        }



        /// <summary>
        /// Opens the last-sales dialog. Unless it returns "-888" in NC_, the chosen comanda is
        /// loaded with sale id 0.
        /// </summary>
        private void BtUltimasVendas_Click(object sender, EventArgs e)
        {

            var u = new UltimasVendas(acbrECF);
            u.ShowDialog();

            if (u.NC_ == "-888")
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            ClasseGlobal._NComanda = Convert.ToInt32(u.NC_);
            CarregaComanda(0,false);
        }

        /// <summary>
        /// Loads a table's comandas into the grid, and works only while the grid is empty. The
        /// screen is reset before the dialog's result is checked, so even a cancelled dialog leaves
        /// cleared labels and lists.
        /// </summary>
        private void BtMesas_Click(object sender, EventArgs e)
        {
            if (_menu.DgVenda.RowCount > 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            using var mesas = new MenuMesas(acbrECF);
            mesas.ShowDialog();
            _menu.LbComanda.Text = "";
            _menu.LbMesa.Text = "";
            AtivaBotoes();
            _menu.DgVenda.Rows.Clear();
            Lista.Clear();
            _rowObs = 0;
            if (mesas.DialogResult != DialogResult.OK)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // A null list means no table was loaded, and a fresh sale is opened instead.
            if (mesas.LComMesa != null)
            {
                if (mesas.LComMesa.Count > 0)
                    ClasseGlobal._NComanda = Convert.ToInt32(mesas.LComMesa[0]);

                ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                // A credit is looked up by table first, then by the first comanda. Its IdVenda
                // becomes the current sale, so paid items load with it.
                _pagamentoCredito = _taCreditoDePagamentos.GetDataBymesa(ClasseGlobal._Mesa.ToString());


                if (_pagamentoCredito.Count == 0)
                    _pagamentoCredito = _taCreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());

                if (_pagamentoCredito.Count > 0)
                    ClasseGlobal._IdVenda =
                        Convert.ToInt32(_pagamentoCredito[0].IdVenda);

                _totalVenda = 0;
                foreach (var id in mesas.LComMesa)
                {
                    // The label is built as "12 / 15" for comandas 12 and 15. ExluirComanda splits
                    // it back on the same " / ".
                    if (_menu.LbComanda.Text != "") _menu.LbComanda.Text += " / ";
                    ClasseGlobal._NComanda = Convert.ToInt32(id);
                    ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                    string comanda__ = "";
                    // With virtual comandas, a three-digit id gets a leading zero, e.g. 123 is
                    // shown as "0123". Convert.ToInt32 still reads it back as 123.
                    if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
                        if (id.ToString().Length == 3)
                            comanda__ += "0";
                    comanda__ += id.ToString();
                    _menu.LbComanda.Text += comanda__.ToString();
                    DesativaBotoes();
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    CarregaComanda(ClasseGlobal._IdVenda,false);
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.Prod.Text = "";
                    _menu.LbQtidadeCod.Text = @"";
                }

                // Marks the sale to be finished as a table sale.
                _tipodeFinalizacao = "M";
            }
            else
            {
                ClasseGlobal._NComanda = 0;
                AbreVenda();
            }
        }

        /// <summary>
        /// Opens the PDV settings. An operator without ConfiguraPDV needs an authorizing login,
        /// which is logged in PDV_Liberacoes.
        /// </summary>
        private void AbreConfiguracoes()
        {
            if (!Model.ClasseGlobal._Permissoes.ConfiguraPDV)
            {
                DataSet2.PDV_PermissoesRow _aux = Model.ClasseGlobal._Permissoes;

                login l = new login(false);
                l.ShowDialog();
                // A login that yields no rights row simply returns.
                if (l.per == null)
                    return;

                if (!l.per.ConfiguraPDV || l.per == null)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }


                // The grant is logged with the authorizer's id and the current login_, before the
                // open-comanda check below. It is recorded even if the settings do not open.
                DataSet2TableAdapters.PDV_LiberacoesTableAdapter lib = new DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                Model.ClasseGlobal._Permissoes = _aux;
                lib.InsertQuery(System.DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture), l.IdUser.ToString(), "Liberou o Usuario :" + Model.ClasseGlobal.login_ + " a acessar as configurações");
            }


            // An int's text is never empty, so only _NComanda > 0 decides. Settings are refused
            // while a comanda is open.
            if (!string.IsNullOrEmpty(Model.ClasseGlobal._NComanda.ToString()) && (Model.ClasseGlobal._NComanda > 0))
                return;


            Configuracoes config = new Configuracoes(Model.ClasseGlobal._Configuracoes.COMPUTADOR, false);
            config.ShowDialog();
        }

        /// <summary>
        /// Opens a customer's crediário statement, only while the grid is empty. It uses the same
        /// login and logging pattern as the settings.
        /// </summary>
        private void AbreCrediario(object sender, EventArgs e)
        {
            if (_menu.DgVenda.Rows.Count > 0)
                return;

            if (!Model.ClasseGlobal._Permissoes.LiberarCrediario)
            {
                DataSet2.PDV_PermissoesRow _aux = Model.ClasseGlobal._Permissoes;

                login l2 = new login(false);
                l2.ShowDialog();
                if (l2.DialogResult != DialogResult.OK || !l2.per.LiberarCrediario)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                DataSet2TableAdapters.PDV_LiberacoesTableAdapter lib = new DataSet2TableAdapters.PDV_LiberacoesTableAdapter();

                Model.ClasseGlobal._Permissoes = _aux;
                lib.InsertQuery(DateTime.Now.ToString(), l2.IdUser.ToString(), "Liberou o Usuario :" + Model.ClasseGlobal.login_ + " a permitir crediario");
            }

            // Picking no customer ends here, before any statement is built.
            var codCliSelec = "";

            var buscaCliente = new BuscaCliente();
            buscaCliente.ShowDialog();
            codCliSelec = buscaCliente.CodCli;

            if (string.IsNullOrEmpty(codCliSelec)) return;

            var consultaExtrato = new CrediarioExtrato(Convert.ToInt32(codCliSelec), _menu.DgVenda);
            ClasseGlobal._IdCliente = string.IsNullOrEmpty(buscaCliente.CodCli) ? 0 : Convert.ToInt32(buscaCliente.CodCli);
            consultaExtrato.ShowDialog();

            // The statement may set a sale id. It is cleared so the next sale does not inherit it.
            ClasseGlobal._IdVenda = 0;
        }



        /// <summary>
        /// Reads the scale while it is active and the quantity field is empty. An error stops the
        /// timer, so readings end until it is started again.
        /// </summary>
        private void TimerLepesoTick(object sender, EventArgs e)
        {
            if (!_bal.Ativo) return;
            if (_menu.LbQtidadeCod.Text != "") return;
            var r = "";
            try
            {
                r = _bal.LePeso(3000).ToString();
            }
            catch (Exception ex)
            {
                _menu.timerLepeso.Stop();
                MessageBox.Show(ex.ToString());
            }

            // After an error r is still empty, so the method returns. Negative and zero readings
            // are ignored too.
            if (string.IsNullOrEmpty(r) || r.StartsWith("-") || r == "0") return;
            var ds = Convert.ToDecimal(r);
            // Keeps three decimals, e.g. a reading of 1.23456 becomes 1.235.
            _menu.LbQtidadeCod.Text = Math.Round(ds, 3).ToString();
            // The timer stops after one valid weight, so it is used once before TeclaAsterisco
            // runs.
            _menu.timerLepeso.Stop();
            TeclaAsterisco();
            _menu.LbQtidadeCod.Focus();
        }

        private void BTCalculadora(object sender, EventArgs e)
        {
            ExtremeCalculadora.Calc c = new ExtremeCalculadora.Calc();
            c.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }


        /// <summary>
        /// Any key previewed on the button moves one step like a click, then focus returns to the
        /// grid.
        /// </summary>
        private void BtSetaBx_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            BtSetaBx_Click(null, null);
            _menu.DgVenda.Focus();
        }

        private void BtSetaCima_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            BtSetaCima_Click(sender, e);
            _menu.DgVenda.Focus();
        }

        /// <summary>
        /// Opens the cash drawer after a login that is asked for every time, even when the operator
        /// already has the right.
        /// </summary>
        private void AbreGaveta(object sender, EventArgs e)
        {
            DataSet2.PDV_PermissoesRow _aux = ClasseGlobal._Permissoes;

            login l = new login(false);
            l.ShowDialog();
            // Both the logged-in user's AbrirCaixa and AbrirGaveta rights are needed.
            if (l.DialogResult != DialogResult.OK || !l.per.AbrirCaixa)
            {
                MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!l.per.AbrirGaveta) return;


            // With TIPO_SISTEMA "EC" the drawer goes through the ACBr fiscal printer. Otherwise it
            // opens only when DUALGav is set, through the configured printer port.
            if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
            {
                try
                {
                    acbrECF.AbreGaveta();
                }
                catch (Exception E)
                {
                    MessageBox.Show("Falha ao Abrir Gaveta (COD ACBR):" + E);
                }
            }
            else
            {
                try
                {
                    if (Model.ClasseGlobal._Configuracoes.DUALGav)
                        Model.CEvImp.AcionarGaveta(Model.ClasseGlobal._Configuracoes.PortaImpressora);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao Abrir Gaveta (COD 01):" + ex);
                }
            }
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Runs on a worker thread and cancels the most recent sale. An empty result throws at
        /// u[0], and the BackgroundWorker passes that exception to its completion event.
        /// </summary>
        private void BkgCancelaUltimaVendaDoWork(object sender, DoWorkEventArgs e)
        {
            var u = TA_Venda.GetDataByUltimo();
            CancelarUltimaVenda((int)u[0].id);
        }

        /// <summary>
        /// Only digits and punctuation reach the quantity field. Letters, spaces and Tab are
        /// swallowed.
        /// </summary>
        static void LbQtidadeCod_KeyPress(object sender, KeyPressEventArgs e)
        {
            //define os caracteres aceitáveis pelo textbox
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                e.Handled = true;

            if (e.KeyChar == '\t')
                e.Handled = true;
        }

        static void LbQtidadeCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                e.Handled = true;
        }

        /// <summary>
        /// Leaving the quantity field sends focus straight back, so scanner and keyboard input keep
        /// landing there.
        /// </summary>
        private void LbQtidadeCod_Leave(object sender, EventArgs e)
        {
            _menu.LbQtidadeCod.Focus();
        }

        private void BtCancelaIniClick()
        {
            TConsulta c = new TConsulta();
            c.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }


        /// <summary>
        /// Called once per page. Each call prints what fits from stringToPrint and keeps the rest
        /// for the next page. After an exception HasMorePages stays false, so the job ends.
        /// </summary>
        private void PrintDocumentOrcPrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int charactersOnPage;
                int linesPerPage;

                // Sets the value of charactersOnPage to the number of characters 
                // of stringToPrint that will fit within the bounds of the page.
                e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont, e.MarginBounds.Size,
                                         StringFormat.GenericTypographic,
                                         out charactersOnPage, out linesPerPage);

                // Draws the string within the bounds of the page
                e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);

                // Remove the portion of the string that has been printed.
                stringToPrint = stringToPrint.Substring(charactersOnPage);

                // Check to see if more pages are to be printed.
                e.HasMorePages = (stringToPrint.Length > 0);
            }
            catch
            {
                MessageBox.Show("Falha ConfgPagina");
            }
        }

        /// <summary>
        /// Starts the order service. When GetDataBycomimp returns no rows, it marks every pending
        /// order once and ends without polling. A null result goes to the polling loop instead.
        /// </summary>
        private void BKServicoDePedido_DoWork(object sender, DoWorkEventArgs e)
        {
            DT_Ped = null;
            FUNCOES.StartMicroTerminal();
            var t = TA_SG.GetDataBycomimp();
            // On this branch VerificaServicoOK is never set, so the watchdog cancels and restarts
            // the worker about every two minutes, and the check runs again.
            if (t?.Count == 0)
            {
                //LIMPA PEDIDOS QUE NAO SERAO IMPRESSOS
                DT_Ped = Ta_Pedido.GetDataBynaoimpresso();
                foreach (DataSet2.PedidosRow p in DT_Ped)
                {
                    Ta_Pedido.UpdateQuery(p.id);
                }
            }
            else
            {
                loopPedido();
            }
        }

        /// <summary>
        /// Polls once a second and prints pending orders in two passes: by the first printer port,
        /// then by the second. Each group is one print job, grouped by port and comanda.
        /// </summary>
        void loopPedido()
        {
            var TA_Fnc = new DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
            // These locals hide fields of the same names. The Dispose calls below act on the
            // Ta_Pedido field, not on this adapter.
            DataSet2.PedidosDataTable DT_Ped = null;

            var TA_Pedido = new DataSet2TableAdapters.PedidosTableAdapter();
            // Polls once a second for pending orders until the worker is cancelled. Every pass, empty
            // or not, sets VerificaServicoOK so the watchdog sees the loop is alive.
            while (!_menu.BKServicoDePedido.CancellationPending)
            {
                try
                {
                    Thread.Sleep(1000);
                    DT_Ped = TA_Pedido.GetDataBy5();

                    if (DT_Ped?.Count <= 0)
                    {
                        ClasseGlobal.VerificaServicoOK = true;
                        continue;
                    }

                    // The orders are read a second time. This second result, not the first, is
                    // grouped and printed.
                    DT_Ped = TA_Pedido.GetDataBy5();
                    // Rows for comanda 7 on two different ports give two groups, each with its own
                    // sequence number.
                    var t = (from c in DT_Ped
                             group c by new { c.Porta, c.Comanda }).ToList();

                    foreach (var p in t)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                        var kl = new List<DataSet2.PedidosRow>();
                        foreach (DataSet2.PedidosRow c in p)
                        {
                            // While ErroImpressoraP is 1 no row is collected, so groups are left
                            // empty and nothing prints.
                            if (ClasseGlobal.ErroImpressoraP == 1) continue;
                            kl.Add(c);
                        }

                        if (kl.Count > 0)
                        {
                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(kl);
                            // A failed print sets ErroImpressoraP only while a printer is marked
                            // active. The continue then skips the Dispose for that group.
                            if (FUNCOES.ImprimirPedidoP1(kl, _NumeroDeSequencia) != 1)
                            {
                                if (ClasseGlobal._ImpressoraATIVA)
                                    ClasseGlobal.ErroImpressoraP = 1;
                                continue;
                            }
                        }

                        Ta_Pedido.Dispose();
                    }

                    // The same rows are grouped again by Porta2 and printed with ImprimirPedidoP2,
                    // each group with a fresh sequence number.
                    var aux2 = (from c in DT_Ped
                                group c by new { c.Porta2, c.Comanda }).ToList();

                    foreach (var p in aux2)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                        var k2 = new List<DataSet2.PedidosRow>();
                        foreach (DataSet2.PedidosRow c in p)
                        {
                            if (ClasseGlobal.ErroImpressoraP == 1) continue;
                            k2.Add(c);
                        }

                        if (k2.Count > 0)
                        {
                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(k2);
                            if (FUNCOES.ImprimirPedidoP2(k2, _NumeroDeSequencia) != 1)
                            {
                                if (ClasseGlobal._ImpressoraATIVA)
                                    ClasseGlobal.ErroImpressoraP = 1;
                                continue;
                            }
                        }

                        Ta_Pedido.Dispose();
                    }
                }
                catch
                {
                }

                ClasseGlobal.VerificaServicoOK = true;
                continue;
            }
        }

        /// <summary>
        /// Watchdog that never exits. Each minute it clears VerificaServicoOK and waits. If the
        /// order loop has not set the flag in that time, it cancels the worker, waits another
        /// minute and restarts it if it has stopped.
        /// </summary>
        private void BKVerificaServicoAtivo_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                ClasseGlobal.VerificaServicoOK = false;
                Thread.Sleep(60000);

                // The flag stays false only if no pass finished during the whole minute, e.g. when
                // a print call blocked.
                if (!ClasseGlobal.VerificaServicoOK)
                {
                    _menu.BKServicoDePedido.CancelAsync();
                    // CancellationPending is read only at the top of the loop, so a pass still
                    // blocked after this minute keeps the worker busy, and it is not restarted
                    // this round.
                    Thread.Sleep(60000);
                    if (!_menu.BKServicoDePedido.IsBusy)
                        _menu.BKServicoDePedido.RunWorkerAsync();
                }

                continue;
            }
        }
    }
}
