/*
 * Runs the function buttons of the sales screen and the timers and background workers behind them.
 * The buttons enter a per-item cancellation mode with arrow navigation, print budgets as a coupon
 * or an A4 report, cancel a whole comanda, and open tables, settings, crediário, the cash drawer
 * and the calculator. When the operator lacks a right, several actions open a login dialog for
 * another user and afterwards put back the permission object saved beforehand. The class keeps
 * shared state in _modCanc and in ClasseGlobal (_NComanda, _IdVenda, _Mesa). Of two background
 * workers, the first polls pending orders every second and sets VerificaServicoOK, and the second
 * clears that flag each minute and restarts the first when the flag stays false.
 */
using ACBrFramework;
using ExtremeCalculadora;
using MelleVio;
using MelleVio.Properties;
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
    #region "CANCELAMENTO  "
        /// <summary>
        /// Enters cancellation mode for the selected sale row. With an empty grid it returns at
        /// once. If the operator lacks CancelarItem, a login must return OK for a user who has it,
        /// and that user's id is stored in _IdIGerenteAutorizou. Otherwise a warning is shown and
        /// SairDoModoCancelamento runs. On success _modCanc is set and almost every other control
        /// is disabled, so only the arrows and BtCancelaOK stay active while the mode lasts.
        /// </summary>
        private void CancelaItem()
        {
            if (_menu.DgVenda.RowCount == 0) return;
            if (!ClasseGlobal._Permissoes.CancelarItem)
            {
                // The current permission object is saved before the dialog and assigned back once
                // the login succeeds. ClasseGlobal._Permissoes therefore ends up holding the same
                // object it held before the authorizing login.
                var permissoesAntigas = ClasseGlobal._Permissoes;
                var frm = new login(false);
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK || !frm.per.CancelarItem)
                {
                    MessageBox.Show("Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    SairDoModoCancelamento();
                    return;
                }
                ClasseGlobal._IdIGerenteAutorizou = frm.IdUser;
                ClasseGlobal._Permissoes = permissoesAntigas;
            }
            // With no current row the mode is not entered; focus just returns to the quantity
            // field.
            if(_menu.DgVenda.CurrentRow == null)
                _menu.LbQtidadeCod.Focus();
            else
            if (!(_menu.DgVenda.Rows.Count > 0)) _menu.LbQtidadeCod.Focus();
            else
            {
                _modCanc = true;
                // The row index is taken first so the current cell can be reset to column 0 of
                // that same row and the row can be selected again at the end.
                var i = _menu.DgVenda.CurrentRow.Index;
                _menu.BtCancelaOK.Enabled = true;
                _menu.LbMsg.Text = @"Modo Cancelamento";
                _menu.DgVenda.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
                _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[i].Cells[0];
                _menu.paneltc.Enabled = false;
                _menu.BtObs.Enabled = false;
                _menu.BtSetaCima.Enabled = _menu.BtSetaBx.Enabled = true;
                _menu.BTMenuOp.Enabled = false;
                _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
                _menu.CaixaLivre.Visible = false;
                _menu.BtAbreGaveta.Enabled = false;
                _menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta;
                _menu.BtCrediario.Enabled = false;
                _menu.BtCrediario.BackgroundImage = Resources.CrediárioDesativado;
                _menu.BtUltimasVendas.Enabled = false;
                _menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendasDesabilitado;
                _menu.BtCancComanda.Enabled = false;
                _menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;
                _menu.BtComandasAbertas.Enabled = false;
                _menu.BtComandasAbertas.BackgroundImage = Resources.ComandasDesabilitado;
                _menu.BtBuscarProduto.Enabled = false;
                _menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBuscaDesativado;
                _menu.BtFinalizaVenda.Enabled = false;
                _menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_VendaDesativado;
                _menu.groupBox2.Enabled = false;
                _menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;
                _menu.BtF12.BackgroundImage = Resources.DeliveryDesativado;
                _menu.BtMesas.Enabled = false;
                _menu.BtF12.Enabled = false;
                _menu.groupBox1.Enabled = false;
                _menu.Baner.Image = Resources.Modulo_Cancelamento_de_Item;
                _menu.BtFalha.Visible = false;
                _menu.LBVesao.Visible = false;
                _menu.Modulotxt.Visible = false;
                _menu.LbTelefone.Visible = false;
                _menu.lbtel3.Visible = false;
                _menu.lbTel1.Visible = false;
                _menu.DgVenda.Rows[i].Selected = true;
                _menu.DgVenda.Focus();
            }
        }

        /// <summary>
        /// Inside cancellation mode this moves the selection up one row. Outside it, when the grid
        /// has rows, a press starts cancellation mode through CancelaItem.
        /// </summary>
        private void BtSetaCima_Click(object sender, EventArgs e)
		{
			if (_modCanc)
			{
				// At the first row (index 0) the selection does not move.
				if (!(_menu.DgVenda.CurrentCell.RowIndex > 0)) return;
				_menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex - 1].Cells[0];
				_menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].Selected = true;
				_menu.BtSetaCima.BackgroundImage = Resources.SetaCimanw;
				_menu.BtSetaBx.BackgroundImage = Resources.SetaBaixonw;
			}
			else
			{
				if (!(_menu.DgVenda.Rows.Count > 0)) return;
				CancelaItem();
				// If CancelaItem was refused, _modCanc is still false and the arrow images stay as
				// they were.
				if (!_modCanc) return;
				_menu.BtSetaCima.BackgroundImage = Resources.SetaCimanw;
				_menu.BtSetaBx.BackgroundImage = Resources.SetaBaixonw;
			}
		}

		/// <summary>
		/// Inside cancellation mode this moves the selection down one row. Outside it, the button
		/// prints a budget, but only when ImpOrc is on, _MODULO is not 0 and the grid has rows.
		/// </summary>
		private void BtSetaBx_Click(object sender, EventArgs e)
        {
            if (_modCanc)
            {
                // With 5 rows and the current index at 4, the test 4 < 4 fails, so the selection
                // stays on the last row.
                if (!(_menu.DgVenda.CurrentCell.RowIndex < _menu.DgVenda.Rows.Count - 1)) return;
                _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex + 1].Cells[0];
                _menu.DgVenda.Rows[_menu.DgVenda.CurrentCell.RowIndex].Selected = true;
                _menu.BtSetaCima.BackgroundImage = Resources.SetaCimanw;
                _menu.BtSetaBx.BackgroundImage = Resources.SetaBaixonw;
            }
            else
            {
                if ( ClasseGlobal._Configuracoes.ImpOrc && ClasseGlobal._MODULO!=0)
                    if ( _menu.DgVenda.Rows.Count > 0)
                    {
                        var isCrediario = false;
                        var isEntrega = false;
                        // When no finalization form exists, both flags stay false.
                        if (_fv != null)
                        {
                            isCrediario = _fv.Crediario;
                            isEntrega = !_fv.ckEntregar.Checked;
                        }
                        if (ClasseGlobal._Configuracoes.ConfirmaImpOrc)
                        {
                            // ImpCupomEntrega picks the confirmation dialog that has payment and
                            // change fields. Otherwise the plain ConfirmacaoImprimir dialog is
                            // used.
                            if (ClasseGlobal._Configuracoes.ImpCupomEntrega)
                            {
                                if (ClasseGlobal._Configuracoes.ImpOrcA4)
                                {
                                    // For the A4 layout a customer is picked first. An empty code
                                    // sets _IdCliente to 0.
                                    var frm = new BuscaCliente();
                                    frm.ShowDialog();
                                    ClasseGlobal._IdCliente = string.IsNullOrEmpty(frm.CodCli)
                                        ? 0
                                        : Convert.ToInt32(frm.CodCli);
                                }
                                var frmImpOrc = new ConfirmacaoImprimir_ComEntrega();
                                frmImpOrc.ShowDialog();
                                // The text "DR700" is removed from Reserva3, and the rest becomes
                                // the printer brand used when printing.
                                ClasseGlobal._MarcaImp = ClasseGlobal._Configuracoes.Reserva3.Replace("DR700", "");
                                if (ClasseGlobal._Configuracoes.ImpOrcCupom)
                                {
                                    // The first copy is printed whatever the dialog returned, with
                                    // divider "1" and copy number 1. The second copy is printed
                                    // only on OK. For example, Tipo Dinheiro with TrocoPara 50
                                    // passes "Dinheiro" and 50 formatted with two decimals, while
                                    // NoPagamento passes empty payment text.
                                    _cont.MontarCupomOrcamentoCupom(_menu.DgVenda, "1", _menu.LbTotalVenda.Text, 1, false,
                                        false, "", "", "", "");

                                    if (frmImpOrc.DialogResult == DialogResult.OK)
                                        _cont.MontarCupomOrcamentoCupom(_menu.DgVenda, "1", _menu.LbTotalVenda.Text, 2, true,
                                            frmImpOrc.Tipo != PagamentoRequet.NoPagamento,
                                            frmImpOrc.Tipo == PagamentoRequet.NoPagamento ? "" :
                                            frmImpOrc.Tipo == PagamentoRequet.Dinheiro ? "Dinheiro" : "Cartão",
                                            frmImpOrc.TrocoPara.ToString("f2"), ClasseGlobal._OBS, "");
                                }
                                else
                                {
                                    // The report is shown on its own STA thread, which Windows
                                    // Forms dialogs require. Join blocks the calling thread until
                                    // the report window is closed.
                                    var thr = new Thread(MontarCupomOrcamentoCupomA4);
                                    thr.SetApartmentState(ApartmentState.STA);
                                    thr.Start();
                                    thr.Join();
                                }
                            }
                            else
                            {
                                if (ClasseGlobal._Configuracoes.ImpOrcA4)
                                {
                                    var frm = new BuscaCliente();
                                    frm.ShowDialog();
                                    ClasseGlobal._IdCliente = string.IsNullOrEmpty(frm.CodCli)
                                        ? 0
                                        : Convert.ToInt32(frm.CodCli);
                                }
                                var frmImpOrc = new ConfirmacaoImprimir(false);
                                frmImpOrc.ShowDialog();
                                // On this path, cancelling the dialog stops the print entirely. On
                                // the delivery path above, the first copy prints anyway.
                                if (frmImpOrc.DialogResult != DialogResult.OK) return;


                                ClasseGlobal._MarcaImp = ClasseGlobal._Configuracoes.Reserva3.Replace("DR700", "");
                                if (ClasseGlobal._Configuracoes.ImpOrcCupom)
                                {
                                    // The divider chosen in the dialog (AuxDividirPor) replaces
                                    // the fixed "1" used on the delivery path.
                                    _cont.MontarCupomOrcamentoCupom(_menu.DgVenda, frmImpOrc.AuxDividirPor,
                                        _menu.LbTotalVenda.Text, 1, false, false, "", "", "", "");
                                }
                                else
                                {
                                    var thr = new Thread(MontarCupomOrcamentoCupomA4);
                                    thr.SetApartmentState(ApartmentState.STA);
                                    thr.Start();
                                    thr.Join();
                                }
                            }
                        }
                    }
            }
        }
        /// <summary>
        /// Shows the A4 budget report for the current comanda number in ClasseGlobal._NComanda. The
        /// caller runs it on a separate STA thread.
        /// </summary>
        public void MontarCupomOrcamentoCupomA4()
        {
            var x = new VisualizarRelaorio("Outros_OrcamentoA4_2.rpt", ClasseGlobal._NComanda.ToString());
            x.ShowDialog();
        }
        /// <summary>
        /// EmCancelamento stays true for the whole attempt and is reset in finally, on every
        /// outcome. The checks run in order: delivery mode is refused, a comanda with a credit is
        /// refused, and an empty comanda label just refocuses. Any exception is shown to the user.
        /// </summary>
        private void BtCancComanda_Click(object sender, EventArgs e)
        {
            EmCancelamento = true;
            try
            {
                if (ModoDelivery)
                {
                    MessageBox.Show("O Cancelamento de Comandas DELIVERY \n tem que ser feito na tela de DELIVERY", @"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //verifica se existe credito
                var dados = _taCreditoDePagamentos.GetDataBycomnda(_menu.LbComanda.Text);
                // Any credit payment row for this comanda blocks the cancellation, and the message
                // shows the Valor of the first row.
                if (dados?.Count > 0)
                {
                    MessageBox.Show(@"O Cancelamento desta Comanda não é permitido pois a mesma possui um credito de : " + dados[0].Valor + "\n Voce terá que concluir o fechamento desta comanda ...", @"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (string.IsNullOrEmpty(_menu.LbComanda.Text))
                {
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                if (ClasseGlobal._Permissoes.CancelarVenda)
                {
                    cancelaComanda();
                }
                else
                {
                    // After login(true) the code checks ClasseGlobal._Permissoes rather than
                    // frm.per. The finally block restores the saved permissions even when the
                    // dialog is cancelled.
                    var permissoesAntigas = ClasseGlobal._Permissoes;
                    var frm = new login(true);
                    try
                    {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    if (ClasseGlobal._Permissoes.CancelarVenda)
                    {
                        cancelaComanda();
                    }
                    else
                    {
                        var voltar = new AlertaDeNaoAutorizado();
                        voltar.ShowDialog();
                    }
                    }
                    finally
                    {
                        ClasseGlobal._Permissoes = permissoesAntigas;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao cancelar a comanda \n" + ex.Message);
            }
            finally
            {
                EmCancelamento = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the comanda and leaves join mode. It then resets the
        /// comanda number to 0 and calls AbreVenda to start a fresh sale.
        /// </summary>
        private void cancelaComanda()
        {
            var pergunta = new AlertaDeExclusaoDeComanda();
            if (pergunta.ShowDialog() != DialogResult.OK) return;
            ExluirComanda();
            if (_modAjuntamentoComanda)
                _modAjuntamentoComanda = false;
            ClasseGlobal._NComanda = 0;
            AbreVenda();
        }

        /// <summary>
        /// When a sale id exists, the sale is first marked cancelled with a text holding the time,
        /// the user and the computer, and its payments and orders are deleted. The comanda label is
        /// then split and each number is processed. An empty label only shows an error.
        /// </summary>
        private void ExluirComanda()
        {
            if (string.IsNullOrEmpty(_menu.LbComanda.Text))
                MessageBox.Show(@"Falha ao executar o comando ! ");
            else
            {
                if (ClasseGlobal._IdVenda > 0)
                {
                    //altera a venda para cancelado 
                    TA_Venda.UpdateQueryDelete(@"Venda Cancelada dia " + DateTime.Now +" por "+ ClasseGlobal.IdUsuario + @" COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, ClasseGlobal._IdVenda);
                    Ta_Pagamento.DeleteQuery(ClasseGlobal._IdVenda);
                    Ta_Pedido.DeleteQueryNped(ClasseGlobal._IdVenda.ToString());
                }
                // Under system type "NF", CupomNaoFiscalfINALIZA is called with zero values.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == @"NF") CupomNaoFiscalfINALIZA("0", "0", "0", "");
                // The tabs of the label, e.g. "12 / 15" gives 12 and 15.
                var comandas = _menu.LbComanda.Text.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries);
                // Items go back to stock only when UsaOrcamento is off.
                if (!ClasseGlobal._Configuracoes.UsaOrcamento)
                {
                    //devolve os produtos ao estoque
                    foreach (var textoComanda in comandas)
                    {
                    var nComanda = Convert.ToInt32(textoComanda);
                    // With a sale id, items are filtered by both comanda and sale; without one, by
                    // comanda only.
                    var Consulta = (ClasseGlobal._IdVenda > 0)
                        ? TA_ItensVendidos.GetDataByNcIdv(nComanda, ClasseGlobal._IdVenda)
                        : TA_ItensVendidos.GetDataByComanda(nComanda);
                    foreach (var linha in Consulta)

                        try
                        {
                            // Cancelled items are skipped, so only active items are returned to
                            // stock.
                            if (linha.Cancelado) continue;
                            _qtdProd = linha.QtdVendida;
                            var p = TA_Produtos.GetDataByidprod(linha.IdProduto);
                            // A product that is not found is skipped, and an exception in one row
                            // is caught so the remaining rows still run.
                            if (p?.Count <= 0) continue;
                            // The sold quantity is passed negated: 2.5 sold goes to
                            // AtualizaEstoque as -2.5, with code 2 and a text naming the computer
                            // and user.
                            FUNCOES.AtualizaEstoque(p[0].CodProduto, _qtdProd * -1, ClasseGlobal._IdVenda, 2, "Excluido PDV Comp:"+ClasseGlobal._Configuracoes.COMPUTADOR+" usuario:"+ClasseGlobal._IdIdUsuario);
                        }
                        catch
                        { }
                    }
                }
                try
                {
                    // For each comanda the items are marked excluded (the paid variant when a sale
                    // id exists), and the in-use and table rows are deleted. An exception ends
                    // this loop for the remaining comandas without any message.
                    foreach (var textoComanda in comandas)
                    {
                    var nComanda = Convert.ToInt32(textoComanda);
                    //Limpa a tabela ItensVendidos
                    if (ClasseGlobal._IdVenda > 0)
                        TA_ItensVendidos.UpdateQueryExcluirComandaPaga(ClasseGlobal._IdIdUsuario, DateTime.Now, ClasseGlobal._IdVenda,
                            nComanda);
                    else
                        TA_ItensVendidos.UpdateQueryExcluirComanda(ClasseGlobal._IdIdUsuario, DateTime.Now,
                            nComanda);

                    //Limpa a tabela PDV_ComandaEmUso
                    TA_ComUso.DeleteQuery(nComanda);

                    //Limpa a tabela Mesas
                    TA_Mesa.DeleteQuery1(nComanda);
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// When UltimasVendas returns NC_ "-888" nothing is loaded. Otherwise NC_ becomes the
        /// current comanda and is loaded with sale id 0.
        /// </summary>
        private void BtUltimasVendas_Click(object sender, EventArgs e)
        {
            var ultimasVendas = new UltimasVendas(acbrECF);
            ultimasVendas.ShowDialog();
            if (ultimasVendas.NC_ == "-888")
                _menu.LbQtidadeCod.Focus();
            else
            {
                ClasseGlobal._NComanda = Convert.ToInt32(ultimasVendas.NC_);
                CarregaComanda(0, false);
            }
        }

        /// <summary>
        /// Works only while the grid is empty. The screen, the list and _rowObs are cleared before
        /// the dialog result is checked, so cancelling leaves an empty screen. A null comanda list
        /// starts a new sale with comanda 0.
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
            if (mesas.LComMesa == null)
            {
                ClasseGlobal._NComanda = 0;
                AbreVenda();
                return;
            }
            if (mesas.LComMesa.Count > 0)
                ClasseGlobal._NComanda = Convert.ToInt32(mesas.LComMesa[0]);
            // The table number comes from the first comanda. A credit is looked up by table and,
            // if none is found, by comanda. A found credit supplies the sale id used to load every
            // comanda below.
            ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
            _pagamentoCredito = _taCreditoDePagamentos.GetDataBymesa(ClasseGlobal._Mesa.ToString());
            if (_pagamentoCredito.Count == 0)
                _pagamentoCredito = _taCreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());
            if (_pagamentoCredito.Count > 0)
                ClasseGlobal._IdVenda = Convert.ToInt32(_pagamentoCredito[0].IdVenda);
            _totalVenda = 0;
            // Each comanda is appended to the label. With MesaComComandaVirtual on, comandas 12
            // and 305 show as "12 / 0305", because three-digit numbers get a leading zero. Each
            // one is loaded into the grid in turn.
            foreach (int comanda in mesas.LComMesa)
            {
                if (_menu.LbComanda.Text != "") _menu.LbComanda.Text += " / ";
                ClasseGlobal._NComanda = Convert.ToInt32(comanda);
                ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                var textoComanda = "";
                if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && comanda.ToString().Length == 3)
                    textoComanda += "0";
                textoComanda += comanda.ToString();
                _menu.LbComanda.Text += textoComanda;
                DesativaBotoes();
                _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                CarregaComanda(ClasseGlobal._IdVenda, false);
                _menu.LbMsg.Text = @"Insira um Produto!";
                _menu.Prod.Text = "";
                _menu.LbQtidadeCod.Text = "";
            }
            // Sets finalization type "M" for a sale opened from tables.
            _tipodeFinalizacao = "M";
        }

        /// <summary>
        /// Without ConfiguraPDV a login is needed, and the authorizing user is recorded in
        /// PDV_Liberacoes with the time and a text naming the operator.
        /// </summary>
        private void AbreConfiguracoes()
        {
            if (!ClasseGlobal._Permissoes.ConfiguraPDV)
            {
                var permissoesAntigas = ClasseGlobal._Permissoes;
                var frm = new login(false);
                frm.ShowDialog();
                if (frm.per == null) return;
                if (!frm.per.ConfiguraPDV || frm.per == null)
                {
                    MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                var liberacoesTableAdapter = new PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = permissoesAntigas;
                liberacoesTableAdapter.InsertQuery(DateTime.Now.ToString(CultureInfo.CurrentCulture), frm.IdUser.ToString(),
                    @"Liberou o Usuario :" + ClasseGlobal.login_ + @" a acessar as configurações");
            }
            
            // The settings screen does not open while a comanda number above 0 is open.
            if (!string.IsNullOrEmpty(ClasseGlobal._NComanda.ToString()) && ClasseGlobal._NComanda > 0) return;
            var configuracoes = new Configuracoes(ClasseGlobal._Configuracoes.COMPUTADOR, false);
            configuracoes.ShowDialog();
        }

        /// <summary>
        /// Works only with an empty grid. It follows the same permission and log pattern as the
        /// settings screen, then asks for a customer. An empty code returns with _IdCliente set to
        /// 0. After the statement screen closes, _IdVenda is reset to 0.
        /// </summary>
        private void AbreCrediario(object sender, EventArgs e)
        {
            if (_menu.DgVenda.Rows.Count > 0) return;
            if (!ClasseGlobal._Permissoes.LiberarCrediario)
            {
                var permissoesAntigas = ClasseGlobal._Permissoes;
                var frm = new login(false);
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK || !frm.per.LiberarCrediario)
                {
                    MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                var liberacoesTableAdapter = new PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = permissoesAntigas;
                liberacoesTableAdapter.InsertQuery(DateTime.Now.ToString(), frm.IdUser.ToString(),
                    @"Liberou o Usuario :" + ClasseGlobal.login_ + @" a permitir crediario");
            }

            var clientes = new BuscaCliente();
            clientes.ShowDialog();
            var codigo = clientes.CodCli;
            ClasseGlobal._IdCliente = string.IsNullOrEmpty(clientes.CodCli) ? 0 : Convert.ToInt32(clientes.CodCli);
            if (string.IsNullOrEmpty(codigo)) return;
            var frm1 = new CrediarioExtrato(Convert.ToInt32(codigo), _menu.DgVenda);
            frm1.ShowDialog();
            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// Reads the scale only while it is active and the quantity field is empty, so a typed
        /// quantity is never overwritten. LePeso is called with 3000. An exception stops the timer
        /// and shows the error.
        /// </summary>
        private void TimerLepesoTick(object sender, EventArgs e)
        {
            if (!_bal.Ativo) return;


            if (_menu.LbQtidadeCod.Text != "") return;
            var linha = "";
            try
            {
                linha = _bal.LePeso(3000).ToString();
            }
            catch (Exception ee)
            {
                _menu.timerLepeso.Stop();
                MessageBox.Show(ee.ToString());
            }

            // Empty, negative or exactly "0" readings are ignored and the timer keeps ticking.
            if (string.IsNullOrEmpty(linha) || linha.StartsWith("-") || linha == "0") return;
            var peso = Convert.ToDecimal(linha);

            // A weight of 1.23456 becomes "1.235". The timer then stops and TeclaAsterisco applies
            // it as the quantity.
            _menu.LbQtidadeCod.Text = (decimal.Round(peso, 3)).ToString();
            _menu.timerLepeso.Stop();
            TeclaAsterisco();
            _menu.LbQtidadeCod.Focus();

        }

        #region Especiais
        private void BTCalculadora(object sender, EventArgs e)
        {
            var calculadora = new Calc();
            calculadora.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }
        #endregion

        #region EventosLidos
        /// <summary>
        /// Any key previewed on the arrow button acts like a click, then focus goes back to the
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
        #endregion
        /// <summary>
        /// A login is requested on every press, even when the operator already has the right.
        /// AbrirCaixa is required, and a missing AbrirGaveta returns without any message.
        /// </summary>
        private void AbreGaveta(object sender, EventArgs e)
        {
            var frm = new login(false);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK || !frm.per.AbrirCaixa)
                MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            else
            {
                // The drawer also needs AbrirGaveta from the login, in addition to AbrirCaixa.
                if (!frm.per.AbrirGaveta) return;
                // System type "EC" opens the drawer through ACBr. Other types send the command to
                // the printer port, and only when DUALGav is set.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == @"EC")
                {
                    try
                    {
                        acbrECF.AbreGaveta();
                    }
                    catch (Exception Erro)
                    {
                        MessageBox.Show(@"Falha ao Abrir Gaveta (COD ACBR):" + Erro);
                    }
                }
                else
                {
                    try
                    {
                        if (ClasseGlobal._Configuracoes.DUALGav)
                            CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                    }
                    catch (Exception Erro)
                    {
                        MessageBox.Show(@"Falha ao Abrir Gaveta (COD 01):" + Erro);
                    }
                }
                _menu.LbQtidadeCod.Focus();
            }
        }

        /// <summary>
        /// Runs on a background worker and cancels the newest sale, taking the id of the first row
        /// returned by GetDataByUltimo.
        /// </summary>
        private void BkgCancelaUltimaVendaDoWork(object sender, DoWorkEventArgs e)
        {
            var dltVenda = TA_Venda.GetDataByUltimo();
            CancelarUltimaVenda((int)dltVenda[0].id);
        }

        /// <summary>
        /// Digits and punctuation such as '.' and ',' pass through. Other characters and the tab
        /// character (9) are marked handled so they do not reach the field.
        /// </summary>
        private static void LbQtidadeCod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
                e.Handled = true;
            if (e.KeyChar == (char) 09) e.Handled = true;
        }

        private static void LbQtidadeCod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode ==Keys.Tab) e.Handled = true;
        }

        /// <summary>
        /// Pulls focus back so the quantity field keeps input focus.
        /// </summary>
        private void LbQtidadeCod_Leave(object sender, EventArgs e)
        {
            _menu.LbQtidadeCod.Focus();
        }

        private void BtCancelaIniClick()
        {
            var frm = new TConsulta();
            frm.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Measures how many characters fit inside the margins, draws the text, and removes the
        /// printed part from stringToPrint. HasMorePages stays true while text remains, so the
        /// print framework calls this again for the next page. stringToPrint must be set before
        /// printing starts.
        /// </summary>
        private void PrintDocumentOrcPrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont, e.MarginBounds.Size, StringFormat.GenericTypographic,
                    out var charactersOnPage, out _);

                e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black, e.MarginBounds,
                    StringFormat.GenericTypographic);

                // Remove the portion of the string that has been printed.
                stringToPrint = stringToPrint.Substring(charactersOnPage);

                // Check to see if more pages are to be printed.
                e.HasMorePages = stringToPrint.Length > 0;

            }
            catch
            {
                MessageBox.Show(@"Falha ConfgPagina");
            }
        }

        /// <summary>
        /// Starts the micro terminal. When GetDataBycomimp returns no rows, every unprinted order
        /// is marked through UpdateQuery and the worker ends without polling. Otherwise the polling
        /// loop runs.
        /// </summary>
        private void BKServicoDePedido_DoWork(object sender, DoWorkEventArgs e)
        {
            DT_Ped = null;
            FUNCOES.StartMicroTerminal();
            var consulta = TA_SG.GetDataBycomimp();
            if (consulta?.Count == 0)
            {
                //Apenas Zera a fila para não enchervde trabalhos
                DT_Ped = Ta_Pedido.GetDataBynaoimpresso();
                foreach (var ped in DT_Ped)
                {
                    Ta_Pedido.UpdateQuery(ped.id);
                }
                return;
            }
            loopPedido();
        }

        /// <summary>
        /// Once a second it reads pending orders. It groups them by (Porta, Comanda) for the first
        /// print and by (Porta2, Comanda) for the second, and gives each group a new sequence
        /// number. VerificaServicoOK is set on each pass, including empty ones, for the watchdog.
        /// The loop runs until cancellation is requested.
        /// </summary>
        private void loopPedido()
        {
            var TA_Functc = new PDV_FuncionariosTableAdapter();
            DataSet2.PedidosDataTable dt_Ped = null;

            var TA_Ped = new PedidosTableAdapter();

            while (!_menu.BKServicoDePedido.CancellationPending)
            {
                try
                {
                    Thread.Sleep(1000);
                    dt_Ped = TA_Ped.GetDataBy5();
                    if (dt_Ped?.Count <= 0)
                    {
                        ClasseGlobal.VerificaServicoOK = true;
                        continue;
                    }

                    dt_Ped = TA_Ped.GetDataBy5();
                    var lstTorreDeControleP1 = dt_Ped.GroupBy(c => new {c.Porta, c.Comanda});
                    foreach (var tow in lstTorreDeControleP1)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                        //impressao 1 - cupom
                        var tmpImp1 = new List<DataSet2.PedidosRow>();
                        foreach (var pedidosRow in tow)
                        {
                            // While ErroImpressoraP is 1, every row is skipped and nothing is
                            // printed.
                            if (ClasseGlobal.ErroImpressoraP == 1)
                                continue;
                            tmpImp1.Add(pedidosRow);
                        }
                        if (tmpImp1.Count > 0)
                        {
                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(tmpImp1);

                            // A result other than 1 sets the error flag when the printer is marked
                            // active, and the group is skipped.
                            if (FUNCOES.ImprimirPedidoP1(tmpImp1, _NumeroDeSequencia) != 1)
                            {
                                if (ClasseGlobal._ImpressoraATIVA)
                                    ClasseGlobal.ErroImpressoraP = 1;
                                continue;
                            }
                        }
                        Ta_Pedido.Dispose();
                    }

                    var lstTorreDeControleP2 = dt_Ped.GroupBy(c => new { c.Porta2, c.Comanda });
                    foreach (var tow in lstTorreDeControleP2)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                        //impressao 2 - caozinha
                        var tmpImp2 = new List<DataSet2.PedidosRow>();
                        foreach (var pedidosRow in tow)
                        {
                            if (ClasseGlobal.ErroImpressoraP == 1)
                                continue;
                            tmpImp2.Add(pedidosRow);
                        }
                        if (tmpImp2.Count > 0)
                        {

                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(tmpImp2);

                            if (FUNCOES.ImprimirPedidoP2(tmpImp2, _NumeroDeSequencia) != 1)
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
                // An exception in a pass is swallowed and polling resumes on the next second.
                ClasseGlobal.VerificaServicoOK = true;
            }
        }

        /// <summary>
        /// Clears the flag, then waits 60 seconds. If the order loop has not set the flag, it
        /// requests cancellation, waits another 60 seconds and restarts the worker if it is idle.
        /// This loop never ends.
        /// </summary>
        private void BKVerificaServicoAtivo_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                ClasseGlobal.VerificaServicoOK = false;
                Thread.Sleep(60000); //Wait for next cycle  (60000)

                if (ClasseGlobal.VerificaServicoOK)
                {
                    continue;
                }
               
                _menu.BKServicoDePedido.CancelAsync();


                Thread.Sleep(60000);
                if (!_menu.BKServicoDePedido.IsBusy)
                    _menu.BKServicoDePedido.RunWorkerAsync();
            }

        }
    }
}
