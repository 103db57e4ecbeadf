/*
 * Handles the Enter-key actions and helpers of a sales menu. It applies a percentage or fixed
 * discount to the current item, opens or merges a comanda, loads a comanda's or an unfinished
 * sale's saved items into the DgVenda grid, cancels grid items, and starts the scale. Text typed
 * into LbQtidadeCod is passed through ClasseGlobal static state (_NComanda, _Mesa, _IdVenda,
 * _Produto, _IdCliente) and table adapters into labels and the grid. ClasseGlobal._NComanda must
 * hold the target comanda before CarregaComanda runs, because CarregaComanda queries by it and can
 * overwrite it. A strikeout font on a grid row marks a cancelled item, both when loading and when
 * cancelling.
 */
using Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Net.Http;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using MelleVio;
using MelleVio.Properties;
using Keyboard;
using Model.DataSet2TableAdapters;
using System.IO.Ports;
using Microsoft.Win32;
using ExtremeCalculadora;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        /// <summary>
        /// Applies the typed number as a percentage discount on LbSubTotItem. Example: subtotal 50
        /// and input 10 give LbDesc 5 and subtotal 45.00. Afterwards the input is cleared and the
        /// prompt asks for the quantity, so quantity entry follows the discount.
        /// </summary>
        private void ENTRE_DescPorc()
        {
            // Defaults to 1, so an empty input is accepted and becomes a 1% discount through
            // _vRealDesc below.
            int a = 1;
            bool flag = true;
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                flag = int.TryParse(_menu.LbQtidadeCod.Text, out a);
            // Zero and non-integer text are rejected here. Only values above 100 are rejected by
            // the next check.
            if (flag && a != 0)
            {
                if (a > 100)
                {
                    MessageBox.Show("Valor do Desconto invalido !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                _tpDesc = "%";
                decimal pValor = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                // Records the mode and raw percentage in _tpDesc and _vRealDesc, using "1" when
                // the input is empty, to match the default of a.
                _vRealDesc = !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? _menu.LbQtidadeCod.Text : 1.ToString();
                _menu.LbDesc.Text = (pValor * Convert.ToDecimal(_vRealDesc) / 100m).ToString();
                // The discount amount is written to LbDesc first and then read back from it, so
                // the subtotal is reduced by exactly the value shown.
                _menu.LbSubTotItem.Text = (pValor - Convert.ToDecimal(_menu.LbDesc.Text)).ToString("f2");
                _menu.LbMsg.Text = "Digite a quantidade!";
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            else
            {
                MessageBox.Show("Valor Invalido 2", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
        }

        /// <summary>
        /// Applies the typed number as a fixed-amount discount. Example: subtotal 20.00 and input 5
        /// give LbDesc "5" and subtotal 15.00. Parsing uses the shared style and _culture, unlike
        /// the integer parse of the percentage path.
        /// </summary>
        private void ENTER_DescDin()
        {
            try
            {
                decimal a = decimal.One;
                bool flag = true;
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                    flag = decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out a);
                if (flag && a != 0m)
                {
                    // The discount-greater-than-item check only runs when LbDesc already holds
                    // text. With an empty LbDesc the amount is subtracted without comparing it to
                    // the subtotal.
                    if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                    {
                        decimal d = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                        if (d < a)
                        {
                            MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                            return;
                        }
                    }
                    _tpDesc = "$";
                    _menu.LbDesc.Text = _menu.LbQtidadeCod.Text;
                    _vRealDesc = _menu.LbQtidadeCod.Text;
                    _menu.LbSubTotItem.Text = (Convert.ToDecimal(_menu.LbSubTotItem.Text) - Convert.ToDecimal(_menu.LbQtidadeCod.Text)).ToString("f2");
                    _menu.LbMsg.Text = "Digite a quantidade!";
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    MessageBox.Show("Valor Invalido 1", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 04" + ex);
            }
        }

        /// <summary>
        /// Merges the typed comanda into the current one. It does nothing when _MODULO is 0, and it
        /// rejects an empty number or the current number.
        /// </summary>
        private void ENTER_Modojuntamento_Comanda()
        {
            try
            {
                if (ClasseGlobal._MODULO == 0)
                    return;
                if (string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text) || (int.TryParse(_menu.LbQtidadeCod.Text.Trim(), out int comandaDigitada) && comandaDigitada == ClasseGlobal._NComanda))
                {
                    MessageBox.Show("O Numero da Comanda a ser Juntada tem que ser diferente\n Digite outra comanda!");
                    _menu.LbQtidadeCod.Text = "";
                    return;
                }
                if (MessageBox.Show("Deseja Juntar \n * Comanada " + ClasseGlobal._NComanda.ToString() + " \n com * Comanda " + _menu.LbQtidadeCod.Text, "CONFIRMAÇÃO DE AJUNTAMENTO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                EntraModoAjuntamento();
                // Keeps the current comanda so the global can point at the typed comanda while its
                // items load, and then be restored at the end.
                int nComanda = ClasseGlobal._NComanda;
                if (!string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text))
                    ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                // Loads the typed comanda's items into the grid. This must run while _NComanda
                // holds the typed number, because CarregaComanda queries by it.
                CarregaComanda(0L, false);
                // Renumbers the sold items in the database between the original and the typed
                // comanda, then removes the typed comanda's Mesa record.
                TA_ItensVendidos.UpdateQueryTrocadeNumComanda(nComanda, ClasseGlobal._NComanda);
                TA_Mesa.DeleteQuery1(ClasseGlobal._NComanda);
                ClasseGlobal._NComanda = nComanda;
                _menu.LbMsg.Text = "Ajuntamento de Comanda!";
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 05 - modo ajuntamento >" + _modAjuntamentoComanda.ToString() + " = " + ex.ToString());
            }
        }

        /// <summary>
        /// Opens a comanda whose number also serves as the table number. An empty input takes the
        /// next free comanda from CEvImp. A typed number is first checked for being in use.
        /// </summary>
        private void ENTER_NaoUsaComansa_Comanda0_UsaMesa()
        {
            try
            {
                bool flag = false;
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                    flag = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                else
                    _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                if (!flag)
                {
                    ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                    // The table number is set equal to the comanda number, and a Mesa row is
                    // stored with today's date formatted dd/MM/yyyy.
                    ClasseGlobal._Mesa = ClasseGlobal._NComanda;
                    TA_Mesa.InsertQuery(Convert.ToInt32(ClasseGlobal._Mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), false);
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    DesativaBotoes();
                    // Pads the label to three digits; for example, 7 is shown as "007".
                    _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                    CarregaComanda(0L, false);
                    _menu.LbMsg.Text = "Insira um Produto!";
                    limpaproduto();
                    _menu.Prod.Text = "";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Esta Comanda está em Uso", "AVISO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 06" + ex.ToString());
            }
        }
        /// <summary>
        /// Opens a comanda in comanda mode. Input of 7 or more characters is ignored without any
        /// message. Only an empty input, which fetches the next free number, is registered in
        /// ComUso with this computer's name.
        /// </summary>
        private void ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda()
        {
            try
            {
                bool flag = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        flag = FUNCOES.VerificaSeComandauso(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                    else
                    {
                        _menu.LbQtidadeCod.Text = CEvImp.PegaProximaComandaVazia(ModoDelivery);
                        TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), ClasseGlobal._Configuracoes.COMPUTADOR);
                    }
                    if (!flag)
                    {
                        ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                        // In table mode with module 2, a non-delivery comanda looks up its table
                        // through CEvImp. Delivery uses -1 as "no table".
                        if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                        {
                            if (!ModoDelivery)
                                ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                            else
                                ClasseGlobal._Mesa = -1;
                        }
                        _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        // Delivery and non-delivery comandas use different item queries. The first
                        // row's IdVenda becomes the current sale; with no rows, _IdVenda keeps
                        // whatever value it already held.
                        DataSet2.PDV_ItensVendidosDataTable pDV_ItensVendidosDataTable = ModoDelivery ? TA_ItensVendidos.GetDataByComDelivery(Convert.ToInt32(_menu.LbQtidadeCod.Text)) : TA_ItensVendidos.GetDataByorc(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        if (pDV_ItensVendidosDataTable.Count > 0)
                            ClasseGlobal._IdVenda = (int)pDV_ItensVendidosDataTable[0].IdVenda;
                        CarregaComanda(ClasseGlobal._IdVenda, false);
                        // A comanda without a table, in table mode and outside delivery, prompts
                        // for the table number instead of a product.
                        if (ClasseGlobal._Mesa == -1 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ModoDelivery)
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";
                        }
                        else
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Insira um Produto!";
                            _menu.Prod.Text = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha 1(enter)" + ex.ToString());
            }
        }

        /// <summary>
        /// Opens the typed comanda like the comanda-mode path, but always registers it in ComUso
        /// first and reads its items with sale id 0. Empty or non-numeric input makes
        /// Convert.ToInt32 raise, and the catch shows the message.
        /// </summary>
        private void CarregaMesasemComanda()
        {
            try
            {
                bool comandaUso = false;
                if (_menu.LbQtidadeCod.Text.Length < 7)
                {
                    TA_ComUso.InsertQuery(Convert.ToInt32(_menu.LbQtidadeCod.Text), ClasseGlobal._Configuracoes.COMPUTADOR);
                    if (!comandaUso)
                    {
                        DesativaBotoes();
                        _menu.LbComanda.Text = _menu.LbQtidadeCod.Text.PadLeft(3, '0');
                        DataSet2.PDV_ItensVendidosDataTable pDV_ItensVendidosDataTable = TA_ItensVendidos.GetDataByNcIdv(Convert.ToInt32(_menu.LbQtidadeCod.Text), 0L);
                        if (pDV_ItensVendidosDataTable.Count > 0)
                            ClasseGlobal._IdVenda = (int)pDV_ItensVendidosDataTable[0].IdVenda;
                        CarregaComanda(ClasseGlobal._IdVenda, false);
                        if (ClasseGlobal._Mesa == -1 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ModoDelivery)
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Digite a Mesa!";
                            _menu.Prod.Text = "";
                        }
                        else
                        {
                            limpaproduto();
                            _menu.LbMsg.Text = "Insira um Produto!";
                            _menu.Prod.Text = "";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha 1(enter)" + ex.ToString());
            }
        }

        /// <summary>
        /// Sets the sale price from the typed text. Unparseable text or zero falls back to the
        /// current product's PedePrecoMin, so ClasseGlobal._Produto must be set before this is
        /// called.
        /// </summary>
        private void ConverteDigitadoemPrecoVenda()
        {
            decimal valor;
            ClasseGlobal.Venda_ = decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out valor) ? Convert.ToDecimal(_menu.LbQtidadeCod.Text) : decimal.Zero;
            if (valor == 0m)
            {
                ClasseGlobal.Venda_ = ClasseGlobal._Produto.PedePrecoMin;
            }
        }

        /// <summary>
        /// Locks the delivery and operator-menu buttons, swapping in their disabled images, and
        /// hides CaixaLivre. It is called whenever a comanda or sale with items is open.
        /// </summary>
        private void DesativaBotoes()
        {
            _menu.BtF12.BackgroundImage = Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
            _menu.BtF12.Enabled = false;
            _menu.BTMenuOp.Enabled = false;
            _menu.CaixaLivre.Visible = false;
        }

        /// <summary>
        /// Validates a decimal quantity. It returns true for empty or blank input. For text that
        /// doesn't parse, or that parses to zero, it alerts, clears the field and returns false.
        /// </summary>
        private bool TestaQtidadeDecimalValido()
        {
            // A leading decimal comma is given a zero, so ",5" becomes "0,5" before parsing.
            if (_menu.LbQtidadeCod.Text.StartsWith(","))
            {
                _menu.LbQtidadeCod.Text = "0" + _menu.LbQtidadeCod.Text;
            }

            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
            {
                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out decimal num))
                {
                    MessageBox.Show("Valor Invalido 6 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }
                if (num == 0m)
                {
                    MessageBox.Show("Valor Invalido 7 " + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Configures and activates the scale only when it isn't active yet. The baud rate defaults
        /// to 9600 when the setting is empty. timerLepeso is started on every call, including when
        /// the scale was already active.
        /// </summary>
        private void PegaPeso()
        {
            try
            {
                if (!_bal.Ativo)
                {
                    _bal.Porta = ClasseGlobal._Configuracoes.PORTA_BALANCA.Trim();
                    ACBrFramework.BAL.ModeloBal modBal = FUNCOES.GetModBal();
                    _bal.Modelo = modBal;
                    _bal.Device.Baud = !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.BalBaud) ? Convert.ToInt32(ClasseGlobal._Configuracoes.BalBaud) : 9600;
                    _bal.MonitoraBalanca = ClasseGlobal._Configuracoes.UsaBal;
                    _bal.Ativar();
                }
                _menu.timerLepeso.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro" + ex.Message);
            }
        }

        /// <summary>
        /// Loads the items of sale idv and the current comanda into the grid, then refreshes the
        /// total and clears the product entry. The recupera flag is passed on to InserirItemVendido
        /// for each item.
        /// </summary>
        private void CarregaComanda(long idv, bool recupera)
        {
            DataSet2.PDV_ItensVendidosDataTable pDV_ItensVendidosDataTable = null;
            NPed = "";
            try
            {
                // Makes sure a Livres row exists for the comanda. Creating one also increments
                // _Movimento and saves it with today's date. A null table skips this step, because
                // the null-conditional comparison is false.
                DataSet2.LivresDataTable livresDataTable = TA_Livre.GetDataBync(ClasseGlobal._NComanda);
                if (livresDataTable?.Count == 0)
                {
                    TA_Livre.InsertQuery(ClasseGlobal._NComanda);
                    ClasseGlobal._Movimento++;
                    TA_AB.UpdateQueryMovimentacao(ClasseGlobal._Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
                }
                pDV_ItensVendidosDataTable = TA_ItensVendidos.GetDataByidvendanc(idv, ClasseGlobal._NComanda);
                int num = pDV_ItensVendidosDataTable.Where((DataSet2.PDV_ItensVendidosRow x) => !x.Cancelado).Count();
                // With no non-cancelled items the method returns here. This skips the grid, total
                // and product-clearing steps below as well, not just the loop.
                if (num == 0)
                {
                    return;
                }
                PDV_ProdutosTableAdapter pDV_ProdutosTableAdapter = new PDV_ProdutosTableAdapter();
                foreach (DataSet2.PDV_ItensVendidosRow item2 in pDV_ItensVendidosDataTable)
                {
                    DataSet2.PDV_ItensVendidosRow item = item2;
                    try
                    {
                        if (item.Cancelado && ClasseGlobal._NComanda == -999)
                        {
                            continue;
                        }
                        // Each item is passed to InserirItemVendido through the globals _Produto
                        // and _qtdProd, so both are set before every call.
                        ClasseGlobal._Produto = pDV_ProdutosTableAdapter.GetDataByidprod(item.IdProduto).FirstOrDefault();
                        _qtdProd = item.QtdVendida;
                        if (!InserirItemVendido(item.Cancelado, recupera, false, item))
                        {
                            continue;
                        }
                        // Strikes through the last grid row. This relies on InserirItemVendido
                        // having just appended the item there. ConfirmaCancelamentoDeItem later
                        // treats this font as "already cancelled".
                        if (item.Cancelado)
                            _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("falha carrega comanda 2 " + ex.ToString());
                    }
                }
                pDV_ProdutosTableAdapter.Dispose();
                if (pDV_ItensVendidosDataTable?.Count > 0)
                {
                    // The first row's Aliquota field carries the client id as text. Empty text
                    // means client 0; otherwise it is trimmed and parsed as an integer.
                    if (string.IsNullOrEmpty(pDV_ItensVendidosDataTable[0].Aliquota))
                    {
                        ClasseGlobal._IdCliente = 0;
                    }
                    else
                    {
                        ClasseGlobal._IdCliente = Convert.ToInt32(pDV_ItensVendidosDataTable[0].Aliquota.Trim());
                    }
                }
                else
                {
                    if (!ModoDelivery)
                        ClasseGlobal._IdCliente = 0;
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show("falha carrega comanda " + ex2.ToString());
            }
            try
            {
                // Runs only when the grid has rows. The comanda label is filled from the first
                // item only outside merge mode and when the label is empty.
                if (_menu.DgVenda.RowCount > 0)
                {
                    if (!_modAjuntamentoComanda && pDV_ItensVendidosDataTable?.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = pDV_ItensVendidosDataTable[0].NComanda.ToString();
                    DesativaBotoes();
                    if (pDV_ItensVendidosDataTable?.Count > 0)
                        ClasseGlobal._NComanda = pDV_ItensVendidosDataTable[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                    // Scrolls so the last grid row is visible.
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }
            }
            catch (Exception ex3)
            {
                MessageBox.Show("Falha carrega comanda 3 itens[0].NComanda = " + (pDV_ItensVendidosDataTable?.Count > 0 ? pDV_ItensVendidosDataTable[0].NComanda.ToString() : "") + " itens.Coun = " + pDV_ItensVendidosDataTable?.Count.ToString() + " DgVenda.RowCount = " + _menu.DgVenda.RowCount.ToString() + " : " + ex3.ToString());
            }
            try
            {
                limpaproduto();
                _menu.Prod.Text = "";
            }
            catch (Exception ex4)
            {
                MessageBox.Show("falha carrega comanda  " + ex4.ToString());
            }
        }

        /// <summary>
        /// Restores items of an unfinished sale recorded for this computer, with recupera set to
        /// true. Unlike CarregaComanda, it returns at the first item InserirItemVendido refuses,
        /// and it discards exceptions without any message.
        /// </summary>
        private void CarregaVendaPerdida()
        {
            DataSet2.PDV_ItensVendidosDataTable pDV_ItensVendidosDataTable = null;
            NPed = "";
            try
            {
                pDV_ItensVendidosDataTable = TA_ItensVendidos.GetDataByVendaPerdida(ClasseGlobal._Configuracoes.COMPUTADOR);
                if (pDV_ItensVendidosDataTable?.Count == 0)
                    return;
                PDV_ProdutosTableAdapter pDV_ProdutosTableAdapter = new PDV_ProdutosTableAdapter();
                foreach (DataSet2.PDV_ItensVendidosRow item2 in pDV_ItensVendidosDataTable)
                {
                    DataSet2.PDV_ItensVendidosRow item = item2;
                    try
                    {
                        if (item.Cancelado && ClasseGlobal._NComanda == -999)
                        {
                            continue;
                        }
                        ClasseGlobal._Produto = pDV_ProdutosTableAdapter.GetDataByidprod(item.IdProduto).FirstOrDefault();
                        _qtdProd = item.QtdVendida;
                        if (!InserirItemVendido(item.Cancelado, true, false, item))
                            return;
                        if (item.Cancelado)
                            _menu.DgVenda.Rows[_menu.DgVenda.Rows.Count - 1].DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
                    }
                    catch (Exception)
                    {
                    }
                }
                pDV_ProdutosTableAdapter.Dispose();
                if (pDV_ItensVendidosDataTable?.Count > 0)
                {
                    if (string.IsNullOrEmpty(pDV_ItensVendidosDataTable[0].Aliquota))
                    {
                        ClasseGlobal._IdCliente = 0;
                    }
                    else
                    {
                        ClasseGlobal._IdCliente = Convert.ToInt32(pDV_ItensVendidosDataTable[0].Aliquota.Trim());
                    }
                }
                else
                {
                    if (!ModoDelivery)
                        ClasseGlobal._IdCliente = 0;
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (_menu.DgVenda.RowCount > 0)
                {
                    if (!_modAjuntamentoComanda && pDV_ItensVendidosDataTable.Count > 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                        _menu.LbComanda.Text = pDV_ItensVendidosDataTable[0].NComanda.ToString();
                    DesativaBotoes();
                    if (pDV_ItensVendidosDataTable.Count > 0)
                        ClasseGlobal._NComanda = pDV_ItensVendidosDataTable[0].NComanda;
                    _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
                    _menu.DgVenda.FirstDisplayedScrollingRowIndex = _menu.DgVenda.RowCount - 1;
                }
            }
            catch (Exception)
            {
            }
            try
            {
                limpaproduto();
                _menu.Prod.Text = "";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks that the discount shown in LbDesc doesn't exceed the item value for the typed
        /// quantity. Text starting with "R$" or "%" is skipped. As a side effect, _qtdProd is set,
        /// defaulting to 1 when the input is empty.
        /// </summary>
        private void VerificaSeValorDescontoMenorQuePreco()
        {
            if (ClasseGlobal._Produto == null || _menu.LbQtidadeCod.Text.StartsWith("R$") || _menu.LbQtidadeCod.Text.StartsWith("%"))
                return;
            _qtdProd = string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? decimal.One : Convert.ToDecimal(_menu.LbQtidadeCod.Text);
            // Both sides are multiplied by the quantity. Example: quantity 2 and subtotal 3.00
            // give 6.00; a discount of 4 gives 8.00, which is larger, so the alert is shown.
            decimal num = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
            if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()) && num < Convert.ToDecimal(_menu.LbDesc.Text) * _qtdProd)
            {
                MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
        }

        /// <summary>
        /// Event-handler adapter that runs the item cancellation.
        /// </summary>
        private void ConfirmaCancelamento(object sender, EventArgs e)
        {
            ConfirmaCancelamentoDeItem();
        }

        /// <summary>
        /// Cancels the selected grid item. It marks the row, lowers the running total, flags the
        /// database row with the cancelling user, and, outside budget mode, returns the quantity to
        /// stock.
        /// </summary>
        private void ConfirmaCancelamentoDeItem()
        {
            if (_menu.DgVenda.Rows.Count <= 0)
                return;
            if (_menu.DgVenda.CurrentRow == null)
                return;
            // Column 1 holding "obs" marks a note row, which has no item to cancel.
            if (_menu.DgVenda.CurrentRow.Cells[1].Value.ToString() == "obs")
            {
                return;
            }

            // The quantity in column 3 is read before the dialog, for the stock update below. A
            // row already struck through counts as cancelled and is left alone.
            decimal num = Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[3].Value.ToString());
            if (_menu.DgVenda.CurrentRow.DefaultCellStyle.Font != null && _menu.DgVenda.CurrentRow.DefaultCellStyle.Font.Style == FontStyle.Strikeout)
                return;

            AlertaDeCancelamentoDeItem alertaDeCancelamentoDeItem = new AlertaDeCancelamentoDeItem();
            if (alertaDeCancelamentoDeItem.ShowDialog() != DialogResult.OK)
                return;
            // Looks up the product by the column 1 code, passed both as a number and as text.
            // Column 6 holds the row total subtracted from _totalVenda. Column 7 holds the
            // sold-item id.
            DataSet2.PDV_ProdutosRow pDV_ProdutosRow = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[1].Value), _menu.DgVenda.CurrentRow.Cells[1].Value.ToString()).FirstOrDefault();
            _menu.DgVenda.CurrentRow.DefaultCellStyle.Font = new Font(_menu.Font, FontStyle.Strikeout);
            _totalVenda -= Convert.ToDecimal(_menu.DgVenda.CurrentRow.Cells[6].Value);
            if (pDV_ProdutosRow != null)
            {
                DataSet2.PDV_ItensVendidosRow itemVendido = TA_ItensVendidos.GetDataByid(Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value)).FirstOrDefault();
                // The cancellation is recorded under the manager who authorised it when that id is
                // positive, and otherwise under the logged-in user.
                int idUsuario = ClasseGlobal._IdIdUsuario;
                if (ClasseGlobal._IdIGerenteAutorizou > 0)
                    idUsuario = ClasseGlobal._IdIGerenteAutorizou;
                if (_pedido.L_Produto?.Count > 0)
                {
                    // Removes the first order entry with the same product code and quantity. The
                    // break is required, because removing from a List while enumerating it makes
                    // the next iteration throw.
                    foreach (ClasseGlobal._ProdutodoPedido item in _pedido.L_Produto)
                    {
                        if (item.CodProduto == itemVendido.IdProduto && item.Quantidade == itemVendido.QtdVendida)
                        {
                            _pedido.L_Produto.Remove(item);
                            break;
                        }
                    }
                }
                TA_ItensVendidos.UpdateQueryCancelabyid(idUsuario, DateTime.Now, Convert.ToInt32(_menu.DgVenda.CurrentRow.Cells[7].Value));
            }
            DataSet2.TributosDataTable tributosDataTable = pDV_ProdutosRow != null ? TA_Tributos.GetDataBycdp(pDV_ProdutosRow.CodProduto) : null;
            // When the product has no tax row, lacks a CST or CFOP, has a CFOP that isn't 4
            // characters, or has an origin other than "0", the _itemNFiscal counter is
            // decremented. At zero, CupomFiscal_ is cleared.
            if (tributosDataTable != null && (tributosDataTable.Count == 0 || tributosDataTable[0].ICMS_CST.Trim() == "" || (object)tributosDataTable[0].ICMS_CST == null || tributosDataTable[0].CFOP.Trim() == "" || (object)tributosDataTable[0].CFOP == null || tributosDataTable[0].CFOP.Length != 4 || tributosDataTable[0].ICMS_Orig != "0"))
            {
                _itemNFiscal--;
                if (_itemNFiscal == 0)
                    ClasseGlobal.CupomFiscal_ = false;
            }
            if (!ClasseGlobal._Configuracoes.UsaOrcamento && pDV_ProdutosRow != null)
            {
                try
                {
                    DataSet2.PDV_EstoqueRow estoque = _taEstq.GetDataByidp(pDV_ProdutosRow.CodProduto).FirstOrDefault();
                    // Passes the negated quantity to AtualizaEstoque and logs the change. Example:
                    // stock 10 and quantity 2 are logged as "10" to "12" with quantity "-2". Any
                    // failure here shows one generic message.
                    FUNCOES.AtualizaEstoque(pDV_ProdutosRow.CodProduto, num * decimal.MinusOne, 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                    _taIexc.Insert(DateTime.Now, estoque.Atual.ToString(), (estoque.Atual + num).ToString(), "Item Cancelado PDV", pDV_ProdutosRow.CodProduto, (num * decimal.MinusOne).ToString());
                }
                catch
                {
                    MessageBox.Show("Falha ao atualizar estoque");
                }
            }
            // Moves the selection back to the first row, then refreshes the total label.
            _menu.DgVenda.CurrentCell = _menu.DgVenda.Rows[0].Cells[0];
            _menu.DgVenda.Rows[0].Selected = true;
            _menu.LbTotalVenda.Text = _totalVenda.ToString("c2");
        }

        /// <summary>
        /// Opens the product search. A product is loaded only when a code above 0 was chosen and
        /// the prompt shows one of the two item-entry messages.
        /// </summary>
        private void BuscaProduto(object sender, EventArgs e)
        {
            BuscaProduto buscaProduto = new BuscaProduto("=");
            buscaProduto.ShowDialog();
            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && buscaProduto.CodPro > 0)
                CarregaProduto(buscaProduto.CodPro);
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// An input consisting of just "*" is cleared and focus is returned to the field.
        /// </summary>
        private void LbQtidadeCod_KeyUp(object sender, KeyEventArgs e)
        {
            if (_menu.LbQtidadeCod.Text != "*")
                return;
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }
    }
}
