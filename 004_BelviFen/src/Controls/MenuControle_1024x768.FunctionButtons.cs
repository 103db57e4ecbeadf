/*
 * Event handlers and helpers for a point-of-sale screen. They cancel an open tab and return its
 * stock, load tables, past sales and credit accounts, read a scale, open the cash drawer, and
 * switch the screen into and out of delivery and tab-joining modes. Most handlers read and write
 * shared static state in ClasseGlobal (current tab, sale id, permissions, settings) and the
 * controls reached through _menu, and many end by putting focus back on the quantity/code field.
 * Restricted actions open a login dialog when the operator lacks a right and check the rights of
 * whoever logs in. Two background workers run beside the UI: one polls pending orders and prints
 * them grouped by printer port and tab, and a watchdog restarts it when its loop stops reporting
 * in.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Model;
using ACBrFramework;
using ACBrFramework.ECF;
using MelleVio.Properties;
using ExtremeCalculadora;
using MessagingToolkit.QRCode.Codec;
using Model.DataSet2TableAdapters;
using Model.Properties;
using MySql.Data.MySqlClient;
using ACBrFramework.BAL;
using System.Runtime.InteropServices.ComTypes;
using Properties = MelleVio.Properties;


namespace BelviFen.Controls;

internal partial class MenuControle_1024x768

{
    /// <summary>
    /// Static, so one value is shared by every instance of the screen; it starts as Bematech.
    /// </summary>
    public static ModeloECF ECF_Modelo = ModeloECF.Bematech;

    /// <summary>
    /// Cancels the open tab after a chain of checks run in order: delivery tabs are refused, a tab
    /// holding a payment credit is refused, an empty tab label just refocuses, and only then are
    /// rights checked. EmCancelamento stays true for the whole handler and is cleared in finally,
    /// even on an early return or an exception.
    /// </summary>
    private void BtCancComanda_Click(object sender, EventArgs e)
    {
        EmCancelamento = true;
        try
        {
            if (ModoDelivery)
            {
                MessageBox.Show("O Cancelamento de Comandas DELIVERY \n tem que ser feito na tela de DELIVERY",
 @"AVISO", MessageBoxButtons.OK,
 MessageBoxIcon.Information);

                return;
            }

            // Credits are looked up by the label text as it is, so a label with several tabs such
            // as "12 / 15" is passed whole.
            var dt = _taCreditoDePagamentos.GetDataBycomnda(_menu.LbComanda.Text);

            // The ?. makes a null table count as no credit; any credit row blocks the cancel, and
            // the first row's Valor is shown.
            if (dt?.Count > 0)
            {
                MessageBox.Show(@"O Cancelamento desta Comanda não é permitido pois a mesma possui um credito de : " + dt[0].Valor + "\n Voce terá que concluir o fechamento desta comanda ...",
 @"AVISO", MessageBoxButtons.OK,
 MessageBoxIcon.Information);
                return;
            }
            //cancela comanda atual
            if (string.IsNullOrEmpty(_menu.LbComanda.Text))
            {
                _menu.LbQtidadeCod.Focus(); return;
            }

            // An operator who has the right cancels directly; otherwise another user must log in.
            if (ClasseGlobal._Permissoes.CancelarVenda)
            {
                cancelaComanda();
                return;
            }

            // The check after the dialog reads ClasseGlobal._Permissoes again. The operator's
            // rights are kept here and put back after the supervisor's check, allowed or not.
            var permissões = ClasseGlobal._Permissoes;

            login login = new(true);
            // Closing the login without OK leaves with nothing changed.
            if (login.ShowDialog() != DialogResult.OK) return;
            if (ClasseGlobal._Permissoes.CancelarVenda)
            {
                try { cancelaComanda(); }
                finally { ClasseGlobal._Permissoes = permissões; }

            }
            else
            {
                AlertaDeNaoAutorizado Alerta = new AlertaDeNaoAutorizado();
                Alerta.ShowDialog();
                ClasseGlobal._Permissoes = permissões;
            }




        }
        catch (Exception ex)
        {
            // Any exception from the dialogs or the database calls ends here with its message; the
            // finally still clears the flag.
            MessageBox.Show("Falha ao cancelar a comanda \n" + ex.Message);
        }
        finally
        {
            EmCancelamento = false;
        }


    }

    /// <summary>
    /// Asks for confirmation, deletes the tab's data, clears tab-joining mode, zeroes the current
    /// tab number and starts a fresh sale through AbreVenda. Declining the dialog changes nothing.
    /// </summary>
    private void cancelaComanda()
    {
        AlertaDeExclusaoDeComanda Alerta = new AlertaDeExclusaoDeComanda();
        if (Alerta.ShowDialog() != DialogResult.OK)
            return;

        ExluirComanda();
        // The flag is cleared so tab-joining mode does not carry over to the sale opened next.
        if (_modAjuntamentoComanda) _modAjuntamentoComanda = false;
        ClasseGlobal._NComanda = 0;
        AbreVenda();
    }

    /// <summary>
    /// Removes everything tied to the tabs in the label. With a sale id, the sale is marked
    /// cancelled with a note of time, user and computer, and its payments and orders are deleted.
    /// Then stock of each tab's items may be returned, and the items, tab-in-use records and table
    /// links are cleared. An empty label shows an error and does nothing.
    /// </summary>
    private void ExluirComanda()
    {
        if (string.IsNullOrEmpty(_menu.LbComanda.Text))
        {
            MessageBox.Show(@"Falha ao executar o comando ! ");
            return;
        }


        // A sale id of 0 or less means no sale is recorded, so only the per-tab data below is
        // touched.
        if (ClasseGlobal._IdVenda > 0)
        {
            TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now + " por " + ClasseGlobal.IdUsuario + " COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, ClasseGlobal._IdVenda);
            Ta_Pagamento.DeleteQuery(ClasseGlobal._IdVenda);
            Ta_Pedido.DeleteQueryNped(ClasseGlobal._IdVenda.ToString());
        }

        // Systems of type "NF" also run the receipt-closing routine, with zero values and an empty
        // string.
        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF")
            CupomNaoFiscalfINALIZA("0", "0", "0", "");

        // The tabs of the label, e.g. "12 / 15" gives 12 and 15.
        var comandas = _menu.LbComanda.Text.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries);
        // Stock is returned only when UsaOrcamento is false.
        if (!ClasseGlobal._Configuracoes.UsaOrcamento)
        {
            // Each tab in the label (e.g. "12 / 15") is handled. With a sale id, items are matched
            // by tab and sale. Without one, every item of the tab is taken.
            foreach (var textoComanda in comandas)
            {
            var nComanda = Convert.ToInt32(textoComanda);
            var itensVendidos = ClasseGlobal._IdVenda > 0 ? TA_ItensVendidos.GetDataByNcIdv(nComanda, ClasseGlobal._IdVenda) : TA_ItensVendidos.GetDataByComanda(nComanda);
            foreach (Model.DataSet2.PDV_ItensVendidosRow row in itensVendidos)
            {
                try
                {
                    // Items already cancelled are skipped, so their quantity is not counted again.
                    if (row.Cancelado)
                        continue;

                    // The quantity goes through the shared field _qtdProd and is negated for the
                    // stock call, e.g. 2.5 sold is passed as -2.5, together with the value 2 and a
                    // note of computer and user.
                    _qtdProd = row.QtdVendida;

                    // Products are found by id; if none matches, no stock change is made for that
                    // item. An error on one item is swallowed so the remaining items are still
                    // processed.
                    var pROD = TA_Produtos.GetDataByidprod(row.IdProduto);
                    if (pROD?.Count > 0)
                        FUNCOES.AtualizaEstoque(pROD[0].CodProduto, _qtdProd * (-1), ClasseGlobal._IdVenda, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                }
                catch
                {
                }
            }
            }
        }
        try
        {
            // Each tab in the label (e.g. "12 / 15") is cleared in turn. If a tab is not a whole
            // number, Convert throws here, and the same catch also skips the deletes below.
            foreach (var textoComanda in comandas)
            {
            // Items are marked excluded with user and time; with a sale id, only that sale's items
            // of the tab are marked.
            var nComanda = Convert.ToInt32(textoComanda);
            if (ClasseGlobal._IdVenda > 0)
                TA_ItensVendidos.UpdateQueryExcluirComandaPaga(ClasseGlobal._IdIdUsuario, DateTime.Now, ClasseGlobal._IdVenda, nComanda);
            else
                TA_ItensVendidos.UpdateQueryExcluirComanda(ClasseGlobal._IdIdUsuario, DateTime.Now, nComanda);

            // Then the tab's in-use record and its table link are deleted.
            TA_ComUso.DeleteQuery(nComanda);
            TA_Mesa.DeleteQuery1(nComanda);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Opens the recent-sales list with the fiscal printer object. When the dialog leaves NC_ as
    /// "-888", nothing is loaded and focus goes back to the entry field. Any other value must parse
    /// as an integer, or Convert throws, and it is loaded as the tab with sale id 0.
    /// </summary>
    private void BtUltimasVendas_Click(object sender, EventArgs e)
    {
        UltimasVendas UltimasVendas = new UltimasVendas(acbrECF);
        UltimasVendas.ShowDialog();
        if (UltimasVendas.NC_ == "-888")
        { _menu.LbQtidadeCod.Focus(); return; }
        ClasseGlobal._NComanda = Convert.ToInt32(UltimasVendas.NC_);
        CarregaComanda(0, false);
    }

    /// <summary>
    /// Refused while the sale grid has rows. Otherwise the table picker is shown and the screen is
    /// cleared whatever the result; on OK the tabs of the chosen table are loaded one after another
    /// into the grid.
    /// </summary>
    private void BtMesas_Click(object sender, EventArgs e)
    {
        if (_menu.DgVenda.RowCount > 0)
        {
            _menu.LbQtidadeCod.Focus();
            return;
        }

        using var mesa = new MenuMesas(acbrECF);
        mesa.ShowDialog();
        _menu.LbComanda.Text = "";
        _menu.LbMesa.Text = "";
        AtivaBotoes();
        _menu.DgVenda.Rows.Clear();
        Lista.Clear();
        _rowObs = 0;
        if (mesa.DialogResult != DialogResult.OK)
        {
            _menu.LbQtidadeCod.Focus();
            return;
        }
        // A null list leads to a fresh sale with tab 0.
        if (mesa.LComMesa != null)
        {

            if (mesa.LComMesa.Count > 0)
                ClasseGlobal._NComanda = Convert.ToInt32(mesa.LComMesa[0]);

            ClasseGlobal._Mesa = Model.CEvImp.GetMesaByComanda();
            // A credit is looked up by table first and, if there is none, by the first tab. A
            // credit that is found supplies the sale id used when loading every tab below.
            _pagamentoCredito = _taCreditoDePagamentos.GetDataBymesa(ClasseGlobal._Mesa.ToString());
            if (_pagamentoCredito.Count == 0)
                _pagamentoCredito = _taCreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());
            if (_pagamentoCredito.Count > 0)
                ClasseGlobal._IdVenda = Convert.ToInt32(_pagamentoCredito[0].IdVenda);

            _totalVenda = 0;
            // Each tab is appended to the label with " / " between, e.g. 12 then 15 gives "12 /
            // 15", and is loaded with CarregaComanda in turn.
            foreach (Int32 NComanda in mesa.LComMesa)
            {
                if (_menu.LbComanda.Text != "") _menu.LbComanda.Text += " / ";
                ClasseGlobal._NComanda = Convert.ToInt32(NComanda);

                ClasseGlobal._Mesa = Model.CEvImp.GetMesaByComanda();
                string cc = "";
                // With virtual tabs, a three-digit number gets a leading zero, e.g. 123 shows as
                // "0123"; other lengths are shown as they are.
                if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
                    if (NComanda.ToString().Length == 3)
                        cc += "0";
                cc += NComanda;


                _menu.LbComanda.Text += cc.ToString();
                DesativaBotoes();
                _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                CarregaComanda(ClasseGlobal._IdVenda, false);
                _menu.LbMsg.Text = @"Insira um Produto!";
                _menu.Prod.Text = "";
                _menu.LbQtidadeCod.Text = "";
            }
            // The closing type is set to "M" only after all tabs are loaded.
            _tipodeFinalizacao = "M";

        }
        else
        {
            ClasseGlobal._NComanda = 0;
            AbreVenda();
        }
    }

    /// <summary>
    /// Opens the settings screen. Without the ConfiguraPDV right, another user must log in with it,
    /// and the release is recorded with the time, the releasing user's id and the operator's login.
    /// Settings stay closed while a tab number above zero is current.
    /// </summary>
    private void AbreConfiguracoes()
    {
        if (!ClasseGlobal._Permissoes.ConfiguraPDV)
        {
            var _per = ClasseGlobal._Permissoes;
            login login = new login(false);
            login.ShowDialog();
            if (login.per == null) return;
            if (!login.per.ConfiguraPDV || login.per == null)
            {
                MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _menu.LbQtidadeCod.Focus();
                return;
            }
            var tALiberacaoIntencaopagamento = new PDV_LiberacoesTableAdapter();
            // The rights saved before the dialog are written back, so whatever the login left in
            // ClasseGlobal does not stay in force.
            ClasseGlobal._Permissoes = _per;
            tALiberacaoIntencaopagamento.InsertQuery(DateTime.Now.ToString(System.Globalization.CultureInfo.CurrentCulture), login.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a acessar as configurações");
        }

        // The string of a number is never empty, so only the > 0 test decides.
        if (!String.IsNullOrEmpty(ClasseGlobal._NComanda.ToString()) && ClasseGlobal._NComanda > 0)
        {
            return;
        }

        Configuracoes configuracoes = new Configuracoes(ClasseGlobal._Configuracoes.COMPUTADOR, false);
        configuracoes.ShowDialog();
    }

    /// <summary>
    /// Opens a customer's credit statement. It is refused while the sale grid has rows. Without
    /// LiberarCrediario, a user who has that right must log in, and the release is recorded.
    /// Choosing no customer ends here.
    /// </summary>
    private void AbreCrediario(object sender, EventArgs e)
    {
        if (_menu.DgVenda.Rows.Count > 0) return;

        if (!ClasseGlobal._Permissoes.LiberarCrediario)
        {


            var _per = ClasseGlobal._Permissoes;
            login login = new login(false);
            login.ShowDialog();
            if (login.DialogResult != DialogResult.OK || (!login.per.LiberarCrediario))
            {
                MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _menu.LbQtidadeCod.Focus();
                return;
            }
            var tALiberacaoIntencaopagamento = new PDV_LiberacoesTableAdapter();
            ClasseGlobal._Permissoes = _per;
            tALiberacaoIntencaopagamento.InsertQuery(DateTime.Now.ToString(), login.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a permitir crediario");

        }

        String cod = "";
        BuscaCliente busca = new BuscaCliente();
        busca.ShowDialog();
        cod = busca.CodCli;
        if (String.IsNullOrEmpty(cod)) return;
        // The statement receives the sale grid; after it closes, the sale id is reset to 0.
        CrediarioExtrato crediarioExtrato = new CrediarioExtrato(Convert.ToInt32(cod), _menu.DgVenda);
        // CodCli is non-empty at this point, so the customer id is its integer value.
        ClasseGlobal._IdCliente = String.IsNullOrEmpty(busca.CodCli) ? 0 : Convert.ToInt32(busca.CodCli);
        crediarioExtrato.ShowDialog();
        ClasseGlobal._IdVenda = 0;

    }

    /// <summary>
    /// Timer tick that reads the scale and puts the weight into the quantity field. It does nothing
    /// when the scale is inactive or the field already holds text, so typed input is not
    /// overwritten.
    /// </summary>
    private void TimerLepesoTick(object sender, EventArgs e)
    {
        if (!_bal.Ativo) return;
        if (_menu.LbQtidadeCod.Text != "") return;

        String peso = "";
        try
        {
            peso = _bal.LePeso(3000).ToString();
        }
        catch (Exception ex)
        {
            // A read error stops the timer and shows the full exception; peso stays empty, so the
            // check below returns.
            _menu.timerLepeso.Stop();
            MessageBox.Show(ex.ToString());
        }

        // Empty, negative or exactly "0" readings are ignored, and the timer keeps running for the
        // next tick.
        if (String.IsNullOrEmpty(peso) || peso.StartsWith("-") || peso == "0") return;
        // Convert.ToDecimal parses with the current culture.
        decimal pe = Convert.ToDecimal(peso);

        // Rounded to three decimals, e.g. 1.23456 becomes 1.235. The timer is stopped before
        // TeclaAsterisco handles the quantity, so no new reading replaces it meanwhile.
        _menu.LbQtidadeCod.Text = Decimal.Round(pe, 3).ToString();
        _menu.timerLepeso.Stop();
        TeclaAsterisco();
        _menu.LbQtidadeCod.Focus();
    }

    private void BTCalculadora(object sender, EventArgs e)
    {
        Calc c = new Calc();
        c.ShowDialog();
        _menu.LbQtidadeCod.Focus();
    }

    /// <summary>
    /// Any key pressed on the down-arrow button runs its click and moves focus to the sale grid.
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
    /// Opens the cash drawer. The logged-in user needs both AbrirCaixa and AbrirGaveta: lacking the
    /// first shows a warning, lacking the second returns without a message. Systems of type "EC"
    /// use the fiscal printer object; others fire the drawer through the printer port, and only
    /// when DUALGav is set.
    /// </summary>
    private void AbreGaveta(object sender, EventArgs e)
    {
        Model.DataSet2.PDV_PermissoesRow _per = ClasseGlobal._Permissoes;
        login login = new login(false);
        login.ShowDialog();
        // The drawer always asks for a login, even for an operator who already has the right.
        if (login.DialogResult != DialogResult.OK || !login.per.AbrirCaixa)
        {
            MessageBox.Show(@"Operador sem permissão para esta função", @"AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        if (!login.per.AbrirGaveta) return;

        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
        {
            try
            {
                acbrECF.AbreGaveta();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Falha ao Abrir Gaveta (COD ACBR):" + ex);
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
                MessageBox.Show(@"Falha ao Abrir Gaveta (COD 01):" + ex);
            }
        }

        _menu.LbQtidadeCod.Focus();
    }

    /// <summary>
    /// Background work that cancels the most recent sale; it takes the id of the first row of
    /// GetDataByUltimo, so that table must hold at least one row.
    /// </summary>
    private void BkgCancelaUltimaVendaDoWork(object sender, DoWorkEventArgs e)
    {
        var pDV_VendaDataTable = TA_Venda.GetDataByUltimo();
        CancelarUltimaVenda((int)pDV_VendaDataTable[0].id);
    }

    private void LbQtidadeCod_TextChanged(object sender, EventArgs e)
    {
    }


    private void LbQtidadeCod_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    /// <summary>
    /// Marks Tab key-downs as handled; other keys pass through.
    /// </summary>
    private static void LbQtidadeCod_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Tab)
            e.Handled = true;
    }

    /// <summary>
    /// Pulls focus back whenever the field loses it, keeping entry on the quantity field.
    /// </summary>
    private void LbQtidadeCod_Leave(object sender, EventArgs e)
    {
        _menu.LbQtidadeCod.Focus();
    }

    private void BtCancelaIniClick()
    {
        // Shows the TConsulta dialog, then returns focus to the entry field.
        TConsulta t = new TConsulta();
        t.ShowDialog();
        _menu.LbQtidadeCod.Focus();
    }

    /// <summary>
    /// Prints stringToPrint page by page. The field is shortened after each page, so printing
    /// consumes it and it must be set again before the next print job.
    /// </summary>
    private void PrintDocumentOrcPrintPage(object sender, PrintPageEventArgs e)
    {
        try
        {
            int charactersOnPage, linesPerPage;

            // Sets the value of charactersOnPage to the number of characters
            // of stringToPrint that will fit within the bounds of the page.
            e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont, e.MarginBounds.Size,
                StringFormat.GenericTypographic,
                out charactersOnPage, out linesPerPage);

            // Draws the string within the bounds of the page
            e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black,
                e.MarginBounds, StringFormat.GenericTypographic);

            // Remove the portion of the string that has been printed.
            stringToPrint = stringToPrint.Substring(charactersOnPage);

            // Check to see if more pages are to be printed.
            e.HasMorePages = (stringToPrint.Length > 0);
        }
        catch
        {
            // HasMorePages keeps its default of false on an error, so printing stops after this
            // page.
            MessageBox.Show("Falha ConfgPagina");
        }
    }

    /// <summary>
    /// Starts the order service: clears DT_Ped and starts the micro terminal. When GetDataBycomimp
    /// returns no rows, every unprinted order is only marked with UpdateQuery, not printed;
    /// otherwise the polling loop runs until cancelled. A null result compares unequal to 0, so it
    /// also leads to the loop.
    /// </summary>
    private void BKServicoDePedido_DoWork(object sender, DoWorkEventArgs e)
    {
        DT_Ped = null;
        FUNCOES.StartMicroTerminal();
        var pDV_SubGrupo_ = TA_SG.GetDataBycomimp();

        if (pDV_SubGrupo_?.Count == 0)
        {
            DT_Ped = Ta_Pedido.GetDataBynaoimpresso();

            foreach (Model.DataSet2.PedidosRow p in DT_Ped)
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
    /// Each pass reads pending orders with GetDataBy5. It groups them by first printer port and tab
    /// and prints each group with ImprimirPedidoP1, then regroups the same rows by second port and
    /// tab for ImprimirPedidoP2. Each group takes a new sequence number.
    /// </summary>
    private void loopPedido()
    {
        var TA_Funcionarios = new PDV_FuncionariosTableAdapter();
        Model.DataSet2.PedidosDataTable DT = null;
        var TA_Ped = new PedidosTableAdapter();

        // Polls the order table once a second until the worker is cancelled. VerificaServicoOK is
        // set after every pass, even when the pass threw, so the watchdog only restarts the worker
        // when this loop stalls.
        while (!_menu.BKServicoDePedido.CancellationPending)
        {
            try
            {
                Thread.Sleep(1000);
                DT = TA_Ped.GetDataBy5();
                if (DT?.Count <= 0)
                {
                    // An empty result still reports the loop as alive before waiting for the next
                    // pass.
                    ClasseGlobal.VerificaServicoOK = true;
                    continue;
                }

                DT = TA_Ped.GetDataBy5();

                // pedidos P1 - impressora P1
                var p1s = from c in DT
                          group c by new { c.Porta, c.Comanda };

                // loop por IP
                foreach (var p11s in p1s)
                {
                    _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                    // loop por sequecial
                    var aaa = new List<Model.DataSet2.PedidosRow>();
                    foreach (Model.DataSet2.PedidosRow p in p11s)
                    {
                        // While ErroImpressoraP is 1, every row is skipped, so no group prints.
                        if (ClasseGlobal.ErroImpressoraP == 1)
                            continue;

                        aaa.Add(p);
                    }

                    if (aaa.Count > 0)
                    {

                        if (!ClasseGlobal._Configuracoes.UsaMesa)
                            FUNCOES.VinculaMesaComanda(aaa);
                        // A result other than 1 counts as failure; the error flag is set only when
                        // a printer is marked active, and the loop moves on to the next group.
                        if (FUNCOES.ImprimirPedidoP1(aaa, _NumeroDeSequencia) != 1)
                        {
                            if (ClasseGlobal._ImpressoraATIVA)
                                ClasseGlobal.ErroImpressoraP = 1;
                            continue;
                        }
                    }


                    Ta_Pedido.Dispose();
                }
                // pedidos P2 - impressora P2
                var p2s = from cc in DT
                          group cc by new { cc.Porta2, cc.Comanda };

                // loop por IP
                foreach (var p22s in p2s)
                {
                    _NumeroDeSequencia = FUNCOES.GetNumSequencia();
                    // loop por sequecial
                    var bb = new List<Model.DataSet2.PedidosRow>();
                    foreach (Model.DataSet2.PedidosRow p in p22s)
                    {
                        if (ClasseGlobal.ErroImpressoraP == 1)
                            continue;
                        bb.Add(p);
                    }
                    if (bb.Count > 0)
                    {

                        if (!ClasseGlobal._Configuracoes.UsaMesa)
                            FUNCOES.VinculaMesaComanda(bb);

                        if (FUNCOES.ImprimirPedidoP2(bb, _NumeroDeSequencia) != 1)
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
        }
    }

    /// <summary>
    /// Watchdog: clears VerificaServicoOK, waits a minute and checks whether the order loop set it
    /// again. If not, it asks the order worker to cancel, waits another minute and restarts it once
    /// it has stopped. A worker still busy after that minute is left running and checked again on
    /// the next round.
    /// </summary>
    private void BKVerificaServicoAtivo_DoWork(object sender, DoWorkEventArgs e)
    {
        while (true)
        {
            ClasseGlobal.VerificaServicoOK = false;
            Thread.Sleep(60000);
            if (ClasseGlobal.VerificaServicoOK)
                continue;

            _menu.BKServicoDePedido.CancelAsync();
            Thread.Sleep(60000);
            if (!_menu.BKServicoDePedido.IsBusy)
                _menu.BKServicoDePedido.RunWorkerAsync();
        }
    }

    /// <summary>
    /// Loads the current product's large picture in the background. The file is IMGProd + "\" +
    /// CodProduto + "GD.png", e.g. code 123 gives "...\123GD.png". When the product's group is not
    /// found or the file is missing, img stays null and the picture box is cleared.
    /// </summary>
    private void BkCarregaImagemDoWork(object sender, DoWorkEventArgs e)
    {
        var linq = TA_GrupoProd.GetDataByIdGrupo(ClasseGlobal._Produto.Id_Grupo).FirstOrDefault();
        try
        {
            Image img = null;
            if (linq != null)
            {
                img = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto + "GD.png") ?
                    Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto + "GD.png") : null;
            }
            // Invoke sets the picture on the UI thread; any error inside the try is swallowed.
            _menu.ImagemProduto.Invoke((MethodInvoker)(() => _menu.ImagemProduto.Image = img));
        }
        catch
        {
        }
    }

    /// <summary>
    /// Enters delivery mode and shows a new delivery screen with the current item list. If a client
    /// list comes back, the client at ClasseGlobal.Index becomes the current customer, and the
    /// current tab number is put in the entry field and submitted with TeclaEnter. With no list,
    /// the screen leaves delivery mode.
    /// </summary>
    private void Btf12(object sender, EventArgs eventArgs)
    {
        if (!UsaDelivery) return;
        EntraModoDelivery();
        // The screen is shown again by ChamaDelivery; the one it replaces is disposed here.
        _delivery?.Dispose();
        _delivery = new MelleVio.MenuDelivery(_satCabecario, 0, 0, 0, 0, Lista);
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
    /// Shows the delivery banner and customer fields, sets ModoDelivery and disables the buttons
    /// that don't apply, each with its disabled image; SairModoDelivery undoes this.
    /// </summary>
    private void EntraModoDelivery()
    {
        _menu.Baner.Image = Properties.Resources.BanerDelivery;
        _menu.BtFinalizaVenda.Enabled = false;
        _menu.BtFinalizaVenda.BackgroundImage = Properties.Resources.Finaliza_VendaDesativado;
        _menu.BtFalha.Visible = false;
        _menu.ClienteDelivery.Visible = true;
        _menu.TelefoneDelivery.Visible = true;

        ModoDelivery = true;
        _menu.BTMenuOp.Enabled = false;
        _menu.BTMenuOp.BackgroundImage = Properties.Resources.MenuOperadorDesativado;
        _menu.CaixaLivre.Visible = false;
        _menu.panel2.Visible = false;

        _menu.BtCancComanda.Enabled = false;
        _menu.BtCancComanda.BackgroundImage = Properties.Resources.CancelaComandaDesabilitado;
        _menu.BtMesas.Enabled = false;
        _menu.BtMesas.BackgroundImage = Properties.Resources.MesasDesabilitado;
        _menu.BtComandasAbertas.Enabled = false;
        _menu.BtComandasAbertas.BackgroundImage = Properties.Resources.ComandasDesabilitado;

        _menu.BtF12.Enabled = false;
        _menu.BtF12.BackgroundImage = Properties.Resources.DeliveryDesativado;

        _menu.BtUltimasVendas.Enabled = false;
        _menu.BtUltimasVendas.BackgroundImage = Properties.Resources.ultimasVendasDesabilitado;

        _menu.BtCrediario.Enabled = false;
        _menu.BtCrediario.BackgroundImage = Properties.Resources.CrediárioDesativado;

        _menu.BtCalc.Enabled = false;
        _menu.BtCalc.BackgroundImage = Properties.Resources.CalculadoraDesabilitado;

        _menu.BtAbreGaveta.Enabled = false;
        _menu.BtAbreGaveta.BackgroundImage = Properties.Resources.AbrirGaveta;
    }

    /// <summary>
    /// Leaves delivery mode and restores the banner and the operator menu. The free-till panels
    /// show only when the sale grid is empty. The other buttons are re-enabled only when _MODULO is
    /// not 0, and the current customer is cleared.
    /// </summary>
    private void SairModoDelivery()
    {
        CarregaBaner();
        _menu.BtFalha.Visible = false;
        _menu.ClienteDelivery.Visible = false;
        _menu.TelefoneDelivery.Visible = false;

        ModoDelivery = false;
        _menu.BTMenuOp.Enabled = true;
        _menu.BTMenuOp.BackgroundImage = Properties.Resources.MenuOperador1;
        _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
        _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;

        if (ClasseGlobal._MODULO != 0)
        {
            _menu.BtUltimasVendas.Enabled = true;
            _menu.BtUltimasVendas.BackgroundImage = Properties.Resources.ultimasVendas2;

            _menu.BtCancComanda.Enabled = true;
            _menu.BtCancComanda.BackgroundImage = Properties.Resources.CancelaComanda1;

            _menu.BtCrediario.Enabled = true;
            _menu.BtCrediario.BackgroundImage = Properties.Resources.Crediário1;

            _menu.BtComandasAbertas.Enabled = true;
            _menu.BtComandasAbertas.BackgroundImage = Properties.Resources.Comandas1;
            _menu.BtMesas.Enabled = true;
            _menu.BtMesas.BackgroundImage = Properties.Resources.Mesas1;
            _menu.BtCalc.Enabled = true;
            _menu.BtCalc.BackgroundImage = Properties.Resources.calculadora1;
            _menu.BtAbreGaveta.Enabled = true;
            _menu.BtAbreGaveta.BackgroundImage = Properties.Resources.AbrirGaveta1;

            _menu.BtF12.Enabled = true;
            _menu.BtF12.BackgroundImage = Properties.Resources.BtDelivery;
        }

        _menu.BtFinalizaVenda.Enabled = true;
        _menu.BtFinalizaVenda.BackgroundImage = Properties.Resources.Finaliza_Venda;
        Cli_ = null;
        ClasseGlobal._IdCliente = 0;
    }

    /// <summary>
    /// Tab-joining mode sets _modAjuntamentoComanda and disables the operator menu, cancel-tab,
    /// tables and finish buttons, leaving the others as they are.
    /// </summary>
    private void EntraModoAjuntamento()
    {
        _menu.Baner.Image = Properties.Resources.ajuntamento;
        _menu.BtFalha.Visible = false;
        _menu.ClienteDelivery.Visible = false;
        _menu.TelefoneDelivery.Visible = false;

        _modAjuntamentoComanda = true;
        _menu.BTMenuOp.Enabled = false;
        _menu.BTMenuOp.BackgroundImage = Properties.Resources.MenuOperadorDesativado;
        _menu.CaixaLivre.Visible = false;
        _menu.panel2.Visible = false;

        _menu.BtCancComanda.Enabled = false;
        _menu.BtCancComanda.BackgroundImage = Properties.Resources.CancelaComandaDesabilitado;
        _menu.BtMesas.Enabled = false;
        _menu.BtMesas.BackgroundImage = Properties.Resources.MesasDesabilitado;
        _menu.BtFinalizaVenda.Enabled = false;
    }

    /// <summary>
    /// Undoes EntraModoAjuntamento. Cancel-tab and tables come back only when _MODULO is not 0,
    /// while the finish button is enabled in every case.
    /// </summary>
    private void SairModoAjuntamento()
    {
        CarregaBaner();
        _menu.BtFalha.Visible = false;
        _menu.ClienteDelivery.Visible = false;
        _menu.TelefoneDelivery.Visible = false;

        _modAjuntamentoComanda = false;
        _menu.BTMenuOp.Enabled = true;
        _menu.BTMenuOp.BackgroundImage = Properties.Resources.MenuOperador1;
        _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
        _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;

        if (ClasseGlobal._MODULO != 0)
        {

            _menu.BtCancComanda.Enabled = true;
            _menu.BtCancComanda.BackgroundImage = Properties.Resources.CancelaComanda1;

            _menu.BtMesas.Enabled = true;
            _menu.BtMesas.BackgroundImage = Properties.Resources.Mesas1;
        }

        _menu.BtFinalizaVenda.Enabled = true;
    }
}
