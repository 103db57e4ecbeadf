/*
 * Handles the sale screen's function buttons and its background work. Cancelling, tables, recent
 * sales, crediário, configuration and the cash drawer are each gated by the permission row in
 * ClasseGlobal or by a second login, which is recorded and then undone by putting the saved row
 * back. Cancelling a comanda gives stock back for its items, marks items, sale, payments and
 * orders as excluded, and frees the comanda and table records. Background workers poll unprinted
 * orders every five seconds and print them grouped by port and comanda, a watchdog restarts that
 * worker, and another worker loads the product picture. Delivery and joining modes switch the same
 * buttons off and on, and state such as the comanda number, sale id and mode flags is shared
 * through ClasseGlobal and fields of the class.
 */
using ACBrFramework;
using ACBrFramework.ECF;
using MelleVio;
using MelleVio.Properties;
using MessagingToolkit.QRCode.Codec;
using Model;
using Model.DataSet2TableAdapters;
using MySql.Data.MySqlClient;
using BelviFen;
using QRCoder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Estilos de Nomenclatura
namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        /// <summary>
        /// Static, so every instance shares one fiscal printer model; it starts as Bematech.
        /// </summary>
        public static ModeloECF ECF_Modelo = ModeloECF.Bematech;

        #region Cancelar 

        /// <summary>
        /// EmCancelamento stays true for the whole attempt and is cleared in finally, so it is
        /// reset after early returns and shown exceptions too. The checks run in this order:
        /// delivery comandas are refused, a comanda holding a payment credit is refused, and an
        /// empty comanda label only returns focus to the input box.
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
                }


                // The credit is looked up with the whole label text before the empty check, so a
                // label holding several comandas, as "12 / 15", is passed as one string.
                Model.DataSet2.CreditoDePagamentoDataTable dtCred = _taCreditoDePagamentos.GetDataBycomnda(_menu.LbComanda.Text);
                if (dtCred?.Count > 0)
                {
                    MessageBox.Show("O Cancelamento desta Comanda não é permitido pois a mesma possui um credito de : " + dtCred[0].Valor + "\n Voce terá que concluir o fechamento desta comanda ...", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (string.IsNullOrEmpty(_menu.LbComanda.Text))
                {
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                // With the right already granted the cancel runs at once; otherwise a second login
                // may grant it for this one cancel.
                if (ClasseGlobal._Permissoes.CancelarVenda)
                {
                    cancelaComanda();
                }
                else
                {
                    // ClasseGlobal._Permissoes is read again after the login dialog, and the saved
                    // row p is written back in both branches, so a granted right lasts only for
                    // this cancel.
                    Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
                    login alerta = new login(true);//se n consegue cancelamento, chama login p/ Acesso de adm(net mngr)
                    if (alerta.ShowDialog() != DialogResult.OK) return;

                    if (ClasseGlobal._Permissoes.CancelarVenda)
                    {
                        try { cancelaComanda(); }
                        finally { ClasseGlobal._Permissoes = p; }//retorna as permissões atuais
                    }
                    else
                    {
                        AlertaDeNaoAutorizado alerta2 = new AlertaDeNaoAutorizado();//não autorizado a cancek
                        alerta2.ShowDialog();
                        ClasseGlobal._Permissoes = p;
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
        /// Asks for confirmation, then deletes the comanda data, leaves joining mode, zeroes the
        /// comanda number and calls AbreVenda to start a new sale; declining the dialog changes
        /// nothing.
        /// </summary>
        private void cancelaComanda()
        {
            AlertaDeExclusaoDeComanda alerta = new AlertaDeExclusaoDeComanda();
            if (alerta.ShowDialog() != DialogResult.OK) return;

            ExluirComanda();
            if (_modAjuntamentoComanda)
                _modAjuntamentoComanda = false;
            ClasseGlobal._NComanda = 0;
            AbreVenda();
        }

        /// <summary>
        /// Undoes a comanda in the database. With a sale id the sale is flagged with a note of
        /// time, user and computer, and its payments and orders are removed. Stock comes back per
        /// item unless quotes are in use. Last, for each comanda in the label, the items are marked
        /// excluded and the comanda and table records are removed.
        /// </summary>
        private void ExluirComanda()
        {
            if (string.IsNullOrEmpty(_menu.LbComanda.Text))
            {
                MessageBox.Show("Falha ao executar o comando ! ");
                return;
            }

            if (ClasseGlobal._IdVenda > 0)//existe venda criada
            {
                // The sale row is only flagged through UpdateQueryDelete with a text note, while
                // the payments and orders for that id are deleted.
                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now.ToString() +
                                           " por " + ClasseGlobal.IdUsuario.ToString() + " COMP:" +
                                           ClasseGlobal._Configuracoes.COMPUTADOR, (long)ClasseGlobal._IdVenda);

                Ta_Pagamento.DeleteQuery(ClasseGlobal._IdVenda);
                Ta_Pedido.DeleteQueryNped(ClasseGlobal._IdVenda.ToString());
            }

            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF")
                CupomNaoFiscalfINALIZA("0", "0", "0", "");

            // The tabs of the label, e.g. "12 / 15" gives 12 and 15.
            var comandas = _menu.LbComanda.Text.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries);
            // Stock is only given back when UsaOrcamento is off; with it on, the item rows are
            // still marked excluded in the next block.
            if (!ClasseGlobal._Configuracoes.UsaOrcamento)
            {
                foreach (var textoComanda in comandas)
                {
                var nComanda = Convert.ToInt32(textoComanda);
                // With a sale id the items are filtered by comanda and sale, otherwise by comanda
                // alone.
                Model.DataSet2.PDV_ItensVendidosDataTable dt =
                    ClasseGlobal._IdVenda > 0
                        ? TA_ItensVendidos.GetDataByNcIdv(nComanda, ClasseGlobal._IdVenda)
                        : TA_ItensVendidos.GetDataByComanda(nComanda);

                foreach (Model.DataSet2.PDV_ItensVendidosRow dr in dt)
                {
                    try
                    {
                        // Items already marked cancelled are skipped and give no stock back.
                        if (dr.Cancelado) { continue; }

                        // _qtdProd is a field of the class, so after the loop it holds the
                        // quantity of the last item processed.
                        _qtdProd = dr.QtdVendida;

                        Model.DataSet2.PDV_ProdutosDataTable dt2 = TA_Produtos.GetDataByidprod(dr.IdProduto);
                        if (!(dt2?.Count > 0)) continue;

                        // The sold quantity is passed negated, e.g. 2 sold becomes -2, with the
                        // sale id, the code 2 and a note naming computer and user. A failure on
                        // one item is swallowed, so the rest are still processed.
                        FUNCOES.AtualizaEstoque(dt2[0].CodProduto, _qtdProd * -1,
                                                ClasseGlobal._IdVenda, 2, "Excluido PDV Comp:" +
                                                ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:"
                                                + ClasseGlobal._IdIdUsuario.ToString());
                    }
                    catch { }
                }
                }
            }

            // Each comanda's items are marked excluded with user id and time, through the paid
            // variant when a sale exists, and then its in-use and table records are deleted. An
            // exception ends this loop silently, and later comandas in the label are then left as
            // they are.
            try
            {
                foreach (var textoComanda in comandas)
                {
                var nComanda = Convert.ToInt32(textoComanda);
                if (ClasseGlobal._IdVenda > 0)
                {
                    TA_ItensVendidos.UpdateQueryExcluirComandaPaga(ClasseGlobal._IdIdUsuario,
                                                                  DateTime.Now,
                                                                  ClasseGlobal._IdVenda,
                                                                  nComanda);
                }
                else
                {
                    TA_ItensVendidos.UpdateQueryExcluirComanda(ClasseGlobal._IdIdUsuario,
                                                               DateTime.Now,
                                                               nComanda);
                }

                TA_ComUso.DeleteQuery(nComanda);
                TA_Mesa.DeleteQuery1(nComanda);
                }
            }
            catch { }
        }

        #endregion

        #region Botoes

        /// <summary>
        /// The value "-888" in NC_ only returns focus. Any other value goes through
        /// Convert.ToInt32, so it must be numeric, and that comanda is loaded with sale id 0.
        /// </summary>
        private void BtUltimasVendas_Click(object sender, EventArgs e)
        {
            UltimasVendas ultimasVendas = new UltimasVendas(acbrECF);
            ultimasVendas.ShowDialog();

            if (ultimasVendas.NC_ == "-888")
            {
                _menu.LbQtidadeCod.Focus();
            }
            else
            {
                ClasseGlobal._NComanda = Convert.ToInt32(ultimasVendas.NC_);
                CarregaComanda(0, false);
            }
        }

        /// <summary>
        /// Runs only when the sale grid is empty. The screen is cleared after the dialog whatever
        /// its result. On OK with a comanda list, the table's comandas are loaded one by one and
        /// joined in the label with " / ", the format that ExluirComanda splits.
        /// </summary>
        private void BtMesas_Click(object sender, EventArgs e)
        {
            if (_menu.DgVenda.RowCount > 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            using MenuMesas menuMesas = new MenuMesas(acbrECF);
            menuMesas.ShowDialog();

            _menu.LbComanda.Text = "";
            _menu.LbMesa.Text = "";

            AtivaBotoes();
            //Limpa Totalizador Venda Atual
            _menu.DgVenda.Rows.Clear();
            Lista.Clear();
            _rowObs = 0;

            if (menuMesas.DialogResult != DialogResult.OK)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            if (menuMesas.LComMesa != null)
            {
                // The first comanda number is stored before GetMesaByComanda, which is called
                // without arguments; the loop below repeats the same pair for each comanda.
                if (menuMesas.LComMesa.Count > 0)
                    ClasseGlobal._NComanda = Convert.ToInt32(menuMesas.LComMesa[0]);

                ClasseGlobal._Mesa = Model.CEvImp.GetMesaByComanda();

                // A payment credit is searched by table first, and by comanda only if none is
                // found. When one exists its sale id becomes _IdVenda, and every comanda below is
                // loaded with that id.
                _pagamentoCredito = _taCreditoDePagamentos.GetDataBymesa(ClasseGlobal._Mesa.ToString());

                if (_pagamentoCredito.Count == 0)
                    _pagamentoCredito = _taCreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());

                if (_pagamentoCredito.Count > 0)
                    ClasseGlobal._IdVenda = Convert.ToInt32(_pagamentoCredito[0].IdVenda);

                // The total is reset once before the loop, not once per comanda.
                _totalVenda = 0;

                foreach (int item in menuMesas.LComMesa)
                {
                    if (_menu.LbComanda.Text != "")
                        _menu.LbComanda.Text += " / ";

                    ClasseGlobal._NComanda = Convert.ToInt32(item);
                    ClasseGlobal._Mesa = Model.CEvImp.GetMesaByComanda();

                    string comanda = "";
                    // With MesaComComandaVirtual a three-digit number gets a leading zero, e.g.
                    // 123 is shown as 0123; Convert.ToInt32 in ExluirComanda reads it back as 123.
                    if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && item.ToString().Length == 3)
                        comanda += "0";

                    comanda += item.ToString();

                    _menu.LbComanda.Text += comanda.ToString();
                    DesativaBotoes();
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    CarregaComanda(ClasseGlobal._IdVenda, false);
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.Prod.Text = "";
                    _menu.LbQtidadeCod.Text = "";
                }

                _tipodeFinalizacao = "M";
            }
            else
            {
                // An OK result with no comanda list starts a new empty sale.
                ClasseGlobal._NComanda = 0;
                AbreVenda();
            }
        }

        /// <summary>
        /// Without ConfiguraPDV a second user must log in with that right. The release is logged in
        /// PDV_Liberacoes with the time, that user's id and the current login, and the current
        /// permission row is kept.
        /// </summary>
        private void AbreConfiguracoes()
        {
            if (!ClasseGlobal._Permissoes.ConfiguraPDV)
            {
                Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
                login alerta = new login(false);
                alerta.ShowDialog();

                // A null per means the login produced no permission row, and the method ends
                // without a message.
                if (alerta.per == null) return;
             
                if (!alerta.per.ConfiguraPDV || alerta.per == null)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter ta = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();

                // The saved row p is put back before the release is logged.
                ClasseGlobal._Permissoes = p;
                ta.InsertQuery(DateTime.Now.ToString(CultureInfo.CurrentCulture), alerta.IdUser.ToString(),
                    "Liberou o Usuario :" + ClasseGlobal.login_ + " a acessar as configurações");
            }

            // A positive _NComanda means a comanda is open; the configuration screen is then not
            // shown, even after a successful release.
            if (!string.IsNullOrEmpty(ClasseGlobal._NComanda.ToString()) && ClasseGlobal._NComanda > 0) return;
            Configuracoes Conf = new Configuracoes(ClasseGlobal._Configuracoes.COMPUTADOR, false);
            Conf.ShowDialog();
        }

        /// <summary>
        /// Runs only with an empty sale grid and uses the same release pattern as
        /// AbreConfiguracoes, here for LiberarCrediario. After a customer is picked, an empty code
        /// ends the method; otherwise the statement screen opens for that customer with the sale
        /// grid, and _IdVenda is reset to 0 when it closes.
        /// </summary>
        private void AbreCrediario(object sender, EventArgs e)
        {
            if (_menu.DgVenda.Rows.Count > 0)
                return;

            if (!ClasseGlobal._Permissoes.LiberarCrediario)
            {
                Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
                login alert = new login(false);
                alert.ShowDialog();

                // A cancelled login and a user without LiberarCrediario get the same refusal
                // message.
                if (alert.DialogResult != DialogResult.OK || !alert.per.LiberarCrediario)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter taL = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = p;
                taL.InsertQuery(DateTime.Now.ToString(), alert.IdUser.ToString(),
                    "Liberou o Usuario :" + ClasseGlobal.login_ + " a permitir crediario");
            }

            string codCli = "";

            BuscaCliente cr = new BuscaCliente();
            cr.ShowDialog();

            codCli = cr.CodCli;

            if (string.IsNullOrEmpty(codCli))
                return;
            // Convert.ToInt32 requires the customer code to be numeric.
            CrediarioExtrato CrediarioExtrato = new CrediarioExtrato(Convert.ToInt32(codCli), _menu.DgVenda);
            ClasseGlobal._IdCliente = string.IsNullOrEmpty(cr.CodCli) ? 0 : Convert.ToInt32(cr.CodCli);
            CrediarioExtrato.ShowDialog();

            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// Runs only while the scale is active and the quantity box is empty. A read failure stops
        /// the timer and shows the exception; leitura then stays empty and the tick ends.
        /// </summary>
        private void TimerLepesoTick(object sender, EventArgs e)
        {
            if (!_bal.Ativo)
                return;

            if (_menu.LbQtidadeCod.Text != "") return;

            string leitura = "";
            decimal peso;

            try
            {
                leitura = _bal.LePeso(3000).ToString();
            }
            catch (Exception ex)
            {
                _menu.timerLepeso.Stop();
                MessageBox.Show(ex.ToString());
            }

            // Empty, negative or "0" readings are ignored, and the timer keeps running so the next
            // tick reads again.
            if (!(!string.IsNullOrEmpty(leitura) && !leitura.StartsWith("-") && leitura != "0")) return;
            // Convert.ToDecimal parses with the current culture, so the reading must use its
            // decimal separator.
            peso = Convert.ToDecimal(leitura);
            // Rounded to three places, e.g. 1.23456 becomes 1.235. The timer is stopped before
            // TeclaAsterisco is called, so one weighing fills the box only once.
            _menu.LbQtidadeCod.Text = Decimal.Round(peso, 3).ToString();
            _menu.timerLepeso.Stop();

            TeclaAsterisco();

            _menu.LbQtidadeCod.Focus();
        }

        private void BTCalculadora(object sender, EventArgs e)
        {
            ExtremeCalculadora.Calc calten = new ExtremeCalculadora.Calc();
            calten.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// The key is not checked, so any key previewed on the button runs the down action and then
        /// returns focus to the grid.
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
        /// A login is asked for every time, whatever the current user's rights. With "EC" the
        /// drawer opens through the ACBr fiscal printer; otherwise it opens only when DUALGav is
        /// set, through CEvImp on the configured printer port.
        /// </summary>
        private void AbreGaveta(object sender, EventArgs e)
        {
            Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
            login alert = new login(false);
            alert.ShowDialog();
            // Opening requires AbrirCaixa and AbrirGaveta for the user who logged in.
            if (alert.DialogResult != DialogResult.OK || !alert.per.AbrirCaixa)
            {
                MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Without AbrirGaveta the method returns with no message, and focus is not moved
                // back.
                if (!alert.per.AbrirGaveta)
                    return;

                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    try
                    {
                        acbrECF.AbreGaveta();
                    }
                    catch (Exception excwp)
                    {
                        MessageBox.Show("Falha ao Abrir Gaveta (COD ACBR):" + excwp);
                    }
                }
                else
                {
                    try
                    {
                        if (ClasseGlobal._Configuracoes.DUALGav)
                            CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao Abrir Gaveta (COD 01):" + ex.ToString());
                    }
                }

                _menu.LbQtidadeCod.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Cancels the sale returned by GetDataByUltimo. An empty result makes dt[0] throw, and the
        /// BackgroundWorker hands that exception to its completed event.
        /// </summary>
        private void BkgCancelaUltimaVendaDoWork(object sender, DoWorkEventArgs e)
        {
            Model.DataSet2.PDV_VendaDataTable dt = TA_Venda.GetDataByUltimo();
            CancelarUltimaVenda((int)dt[0].id);
        }

        private void LbQtidadeCod_TextChanged(object sender, EventArgs e)
        {
        }

        private void LbQtidadeCod_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        //Desativa tecla tab
        private static void LbQtidadeCod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab is marked handled; every other key passes on.
            if (e.KeyCode == Keys.Tab)
                e.Handled = true;
        }

        private void LbQtidadeCod_Leave(object sender, EventArgs e)
        {
            // Leaving the box puts focus straight back, so the quantity and code box keeps the
            // input.
            _menu.LbQtidadeCod.Focus();
        }

        private void BtCancelaIniClick()
        {
            TConsulta consu = new TConsulta();
            consu.ShowDialog();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Prints stringToPrint page by page. MeasureString reports how many characters fit inside
        /// the margins, those are drawn and cut from the front of the field, and HasMorePages asks
        /// for another page while text remains. The field must be filled before printing starts,
        /// since each page consumes it; e.g. 5000 characters at 2000 per page give three pages.
        /// </summary>
        private void PrintDocumentOrcPrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int charactersOnPage;
                int linesPerPage;

                e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
                e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                stringToPrint = stringToPrint.Substring(charactersOnPage);
                e.HasMorePages = stringToPrint.Length > 0;
            }
            catch
            {
                MessageBox.Show("Falha ConfgPagina");
            }
        }

        /// <summary>
        /// Starts the micro terminal and then reads the subgroups for GetDataBycomimp. With none,
        /// every unprinted order is only updated through UpdateQuery and the worker ends; otherwise
        /// loopPedido takes over and never returns.
        /// </summary>
        private void BKServicoDePedido_DoWork(object sender, DoWorkEventArgs e)
        {
            DT_Ped = null;

            FUNCOES.StartMicroTerminal();

            Model.DataSet2.PDV_SubGrupoDataTable subGrupo = TA_SG.GetDataBycomimp();

            // A null table goes to loopPedido, since null == 0 is false.
            if (subGrupo?.Count == 0)
            {
                DT_Ped = Ta_Pedido.GetDataBynaoimpresso();
                foreach (Model.DataSet2.PedidosRow dr in DT_Ped)
                {
                    Ta_Pedido.UpdateQuery(dr.id);
                }
            }
            else
            {
                loopPedido();
            }
        }

        /// <summary>
        /// Reads order items from a web API as JSON into pedidoitens objects, matching names
        /// without regard to case. A status other than success is turned into an exception, and
        /// every exception, that one included, is only written to the console, so callers never see
        /// a failure.
        /// </summary>
        public async Task GetPedidosAsync()
        {
            try
            {
                // Fazendo a requisição GET
                var response = await _httpClient.GetAsync("https://localhost:7111/api/PedidoItens/GetPDV");

                if (response.IsSuccessStatusCode)
                {
                  
                    // Lendo o conteúdo da resposta como string
                    string jsonResponse = await response.Content.ReadAsStringAsync();

                    // Desserializando o JSON usando PropertyNameCaseInsensitive
                    var pedidos = JsonSerializer.Deserialize<List<pedidoitens>>(jsonResponse, new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    });

                    if (pedidos != null)
                    {
                        foreach (var pedido in pedidos)
                        {
                        }

                        Console.WriteLine("Pedidos salvos com sucesso no banco de dados.");
                    }
                }
                else
                {
                    throw new Exception("Erro ao chamar a API: " + response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Erro ao buscar pedidos: " + ex.Message);
            }
        }

        /// <summary>
        /// Polls for orders every five seconds. The rows from GetDataBy5 are grouped by (Porta,
        /// Comanda) and printed with ImprimirPedidoP1, and then the same rows are grouped by
        /// (Porta2, Comanda) and printed with ImprimirPedidoP2, each group with a fresh sequence
        /// number. VerificaServicoOK is set true after each pass, whether it was empty, failed or
        /// printed.
        /// </summary>
        private void loopPedido()
        {
            Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter taF = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
            Model.DataSet2.PedidosDataTable dquery = null;
            Model.DataSet2TableAdapters.PedidosTableAdapter daped = new Model.DataSet2TableAdapters.PedidosTableAdapter();
            while (true)
            {
                try
                {
                    Thread.Sleep(5000);
                    dquery = daped.GetDataBy5();

                    if (!(dquery?.Count > 0))
                    {
                        ClasseGlobal.VerificaServicoOK = true;
                        continue;
                    }

                    // The query is run a second time, and this second result is what gets grouped.
                    dquery = daped.GetDataBy5();

                    var query1 = dquery.GroupBy(c => new { c.Porta, c.Comanda });
                    foreach (var item in query1)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia(null);

                        List<Model.DataSet2.PedidosRow> pedidosComanda = new List<Model.DataSet2.PedidosRow>();

                        foreach (Model.DataSet2.PedidosRow item2 in item)
                        {
                            // While ErroImpressoraP is 1 no row is added, so later groups print
                            // nothing; this method only ever sets it to 1.
                            if (ClasseGlobal.ErroImpressoraP == 1)
                                break;

                            pedidosComanda.Add(item2);
                        }

                        if (pedidosComanda.Count > 0)
                        {
                            // Without UsaMesa the group's comandas are linked to tables before
                            // printing.
                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(pedidosComanda);

                            // A result other than 1 counts as a print failure. The error flag is
                            // set only while the printer is marked active, and continue skips only
                            // the Dispose below.
                            if (FUNCOES.ImprimirPedidoP1(pedidosComanda, _NumeroDeSequencia) != 1)
                            {
                                if (ClasseGlobal._ImpressoraATIVA)
                                    ClasseGlobal.ErroImpressoraP = 1;

                                continue;
                            }
                        }

                        Ta_Pedido.Dispose();
                    }

                    // Second pass over the same rows, now keyed on the second port.
                    var query2 = dquery.GroupBy(cc => new { cc.Porta2, cc.Comanda });
                    foreach (var item in query2)
                    {
                        _NumeroDeSequencia = FUNCOES.GetNumSequencia(null);
                        List<Model.DataSet2.PedidosRow> pedidosComanda = new List<Model.DataSet2.PedidosRow>();

                        foreach (Model.DataSet2.PedidosRow item2 in item)
                        {
                            if (ClasseGlobal.ErroImpressoraP == 1)
                                break;

                            pedidosComanda.Add(item2);
                        }

                        if (pedidosComanda.Count > 0)
                        {
                            if (!ClasseGlobal._Configuracoes.UsaMesa)
                                FUNCOES.VinculaMesaComanda(pedidosComanda);

                            if (FUNCOES.ImprimirPedidoP2(pedidosComanda, _NumeroDeSequencia) != 1)
                            {
                                if (ClasseGlobal._ImpressoraATIVA)
                                    ClasseGlobal.ErroImpressoraP = 1;

                                continue;
                            }
                        }
                        Ta_Pedido.Dispose();
                    }
                }
                catch { }

                ClasseGlobal.VerificaServicoOK = true;
            }
        }


        /// <summary>
        /// Watchdog for the order worker: it clears VerificaServicoOK, asks the worker to cancel,
        /// waits 60 seconds and starts it again. Any exception, such as one from starting a worker
        /// that is still busy, is swallowed and the loop repeats.
        /// </summary>
        private void BKVerificaServicoAtivo_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    ClasseGlobal.VerificaServicoOK = false;
                    if (!ClasseGlobal.VerificaServicoOK)
                    {
                        _menu.BKServicoDePedido.CancelAsync();//reinicia serviço
                        Thread.Sleep(60000);
                        _menu.BKServicoDePedido.RunWorkerAsync();//roda novamente pararo laço de verificar mensagem!
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Looks for the picture only when the product's group row exists: a file named after the
        /// product code plus "GD.png" inside IMGProd, e.g. code 123 gives IMGProd\123GD.png. The
        /// PictureBox is set through Invoke because this runs on a worker thread. A missing file or
        /// group sets the image to null, and errors inside the try are swallowed.
        /// </summary>
        private void BkCarregaImagemDoWork(object sender, DoWorkEventArgs e)
        {
            Model.DataSet2.PDV_GrupoProdutoMaisRow dtR =
                TA_GrupoProd.GetDataByIdGrupo(ClasseGlobal._Produto.Id_Grupo).FirstOrDefault();

            try
            {
                Image img = null;
                if (dtR != null)
                {
                    img =
                            File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                            ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
                        ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                         ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") : null;
                }
                _menu.ImagemProduto.Invoke((MethodInvoker)(() => _menu.ImagemProduto.Image = img));
            }
            catch { }
        }

        /// <summary>
        /// Runs only when UsaDelivery is set. It enters delivery mode and shows a new delivery
        /// screen over the current item list. If a customer list is set, the entry at
        /// ClasseGlobal.Index fills the delivery fields, the comanda number goes into the quantity
        /// box and TeclaEnter is called; with no list, delivery mode is left.
        /// </summary>
        private void Btf12(object sender, EventArgs eventArgs)
        {
            if (!UsaDelivery)
                return;

            EntraModoDelivery();

            // The screen is shown again by ChamaDelivery; the one it replaces is disposed here.
            _delivery?.Dispose();
            _delivery = new MenuDelivery(_satCabecario, 0, 0, 0, 0, Lista);
            _delivery.ShowDialog();

            _menu.ClienteDelivery.Text = "";

            if (ClasseGlobal._ListaClientes != null)
            {
                ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[ClasseGlobal.Index].idCliente;
                _menu.ClienteDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Nome;
                _menu.TelefoneDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Telefone;
                _menu.LbQtidadeCod.Text = ClasseGlobal._NComanda.ToString();
                TeclaEnter();
            }
            else
            {
                SairModoDelivery();
            }

        }

        /// <summary>
        /// Sets ModoDelivery, which BtCancComanda_Click checks. It swaps the banner, hides the
        /// free-till panels and disables finalizing and the other function buttons, changing each
        /// button's image as well.
        /// </summary>
        private void EntraModoDelivery()
        {
            _menu.Baner.Image = Resources.BanerDelivery;
            _menu.BtFinalizaVenda.Enabled = false;
            _menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_VendaDesativado;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = true;
            _menu.TelefoneDelivery.Visible = true;
            ModoDelivery = true;

            _menu.BTMenuOp.Enabled = false;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;

            _menu.CaixaLivre.Visible = false;
            _menu.panel2.Visible = false;

            _menu.BtCancComanda.Enabled = false;
            _menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;

            _menu.BtMesas.Enabled = false;
            _menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;

            _menu.BtComandasAbertas.Enabled = false;
            _menu.BtComandasAbertas.BackgroundImage = Resources.ComandasDesabilitado;

            _menu.BtF12.Enabled = false;
            _menu.BtF12.BackgroundImage = Resources.DeliveryDesativado;

            _menu.BtUltimasVendas.Enabled = false;
            _menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendasDesabilitado;

            _menu.BtCrediario.Enabled = false;
            _menu.BtCrediario.BackgroundImage = Resources.CrediárioDesativado;

            _menu.BtCalc.Enabled = false;
            _menu.BtCalc.BackgroundImage = Resources.CalculadoraDesabilitado;

            _menu.BtAbreGaveta.Enabled = false;
            _menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta;
        }

        /// <summary>
        /// Restores the normal banner and operator menu. In the waiter module (Garcom) the function
        /// buttons in the block below stay disabled. The free-till panels show only when the grid
        /// is empty, and the delivery customer in Cli_ and _IdCliente is cleared.
        /// </summary>
        private void SairModoDelivery()
        {
            CarregaBaner();
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            ModoDelivery = false;

            _menu.BTMenuOp.Enabled = true;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;

            if (ClasseGlobal._MODULO != ClasseGlobal.Modulo.Garcom)
            {

                _menu.BtUltimasVendas.Enabled = true;
                _menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendas2;

                _menu.BtCancComanda.Enabled = true;
                _menu.BtCancComanda.BackgroundImage = Resources.CancelaComanda1;

                _menu.BtCrediario.Enabled = true;
                _menu.BtCrediario.BackgroundImage = Resources.Crediário1;

                _menu.BtComandasAbertas.Enabled = true;
                _menu.BtComandasAbertas.BackgroundImage = Resources.Comandas1;

                _menu.BtMesas.Enabled = true;
                _menu.BtMesas.BackgroundImage = Resources.Mesas1;

                _menu.BtCalc.Enabled = true;
                _menu.BtCalc.BackgroundImage = Resources.calculadora1;

                _menu.BtAbreGaveta.Enabled = true;
                _menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta1;

                _menu.BtF12.Enabled = true;
                _menu.BtF12.BackgroundImage = Resources.BtDelivery;
            }

            _menu.BtFinalizaVenda.Enabled = true;
            _menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_Venda;

            Cli_ = null;
            ClasseGlobal._IdCliente = 0;

        }

        /// <summary>
        /// Sets _modAjuntamentoComanda, which cancelaComanda clears. It disables the operator menu,
        /// cancel, tables and finalize; unlike delivery mode, finalize keeps its image.
        /// </summary>
        private void EntraModoAjuntamento()
        {
            _menu.Baner.Image = Resources.ajuntamento;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            _modAjuntamentoComanda = true;

            _menu.BTMenuOp.Enabled = false;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;


            _menu.CaixaLivre.Visible = false;
            _menu.panel2.Visible = false;

            _menu.BtCancComanda.Enabled = false;
            _menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;

            _menu.BtMesas.Enabled = false;
            _menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;


            _menu.BtFinalizaVenda.Enabled = false;
        }

        /// <summary>
        /// Reverses EntraModoAjuntamento; cancel and tables are enabled again only outside the
        /// waiter module.
        /// </summary>
        private void SairModoAjuntamento()
        {
            CarregaBaner();
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            _modAjuntamentoComanda = false;

            _menu.BTMenuOp.Enabled = true;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;


            if (ClasseGlobal._MODULO != ClasseGlobal.Modulo.Garcom)
            {

                _menu.BtCancComanda.Enabled = true;
                _menu.BtCancComanda.BackgroundImage = Resources.CancelaComanda1;

                _menu.BtMesas.Enabled = true;
                _menu.BtMesas.BackgroundImage = Resources.Mesas1;
            }

            _menu.BtFinalizaVenda.Enabled = true;
        }

      

        public partial class pedidoitens
        {

            /// <summary>
            /// Shape of the items read by GetPedidosAsync; the JSON names are matched to these
            /// properties without regard to case.
            /// </summary>
            public int id { get; set; }
            public string CodProd { get; set; }

        }
    }
}
