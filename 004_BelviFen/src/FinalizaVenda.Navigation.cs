/*
 * Runs the keyboard-driven closing screen of a sale. It maps keys to the form's buttons and moves
 * two selection indexes: Bandeira over the band buttons and FPgBandeira over the condition
 * buttons. It applies money or percent discounts, records the sale and its payments through the
 * table adapters, and on exit either removes the recorded payments or keeps them. The methods
 * share the form's amount fields (D_Falta, D_Total, D_Pago, D_Desc, D_Recebido), the
 * descDin/descPorc discount-entry flags, ModalidadePgto and ClasseGlobal._IdVenda. Closing needs a
 * set order: LancaVenda sets _IdVenda, payments and the paid flag follow, and GravarEntrega runs
 * before _IdVenda is reset to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;
using System.Net.Http;
using ACBrFramework;
using System.Linq;
using System.Collections.Generic;

namespace BelviFen
{
    public partial class FinalizaVenda : Form
    {
        /// <summary>
        /// Key dispatcher for the form. Each key maps to one action, checked in order. PageDown,
        /// PageUp, Insert and Home do nothing while Crediario is set. End, Backspace, Escape, the
        /// arrows, F9, Space, Enter and Subtract still act in that mode.
        /// </summary>
        void tratarKeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Next is PageDown. In modalities 1 and 5 it confirms the amount at once. Any
            // other modality switches through BtPgt1_Click and leaves focus on the received-amount
            // box.
            if (e.KeyCode == Keys.Next && !Crediario)
            {
                if (ModalidadePgto == 1 || ModalidadePgto == 5)
                {
                    KeyBottonEnter_Click(sender, e);
                }
                else
                {
                    BtPgt1_Click(sender, e);
                    lbrecebido.Focus();
                }

            }
            else if (e.KeyCode == Keys.Prior && !Crediario)
                BtPgto5_Click_1(sender, e);
            else if (e.KeyCode == Keys.Insert && !Crediario)
                BtPgto2_Click(sender, e);
            else if (e.KeyCode == Keys.Home && !Crediario)
            {
                // Home first runs button4's action if that button is enabled. It then switches to
                // modality 3 unless that modality is already active, so the switch is never
                // repeated.
                if (button4.Enabled)
                    button4_Click(sender, e);
                if (ModalidadePgto != 3)
                    BtPgto3_Click(sender, e);
            }
            else if (e.KeyCode == Keys.End)
                BtPgto4_Click(sender, e);
            else if (e.KeyCode == Keys.Back)
            {
                // While a discount is being typed, Backspace deletes the last character of the
                // discount text and puts the caret at its end. On empty text it only refocuses the
                // box. With no discount being typed, the key goes to pictureBox6_Click instead.
                if (descDin || descPorc)
                {
                    if (LbDesconto.Text.Length > 0)
                        LbDesconto.Text = LbDesconto.Text.Substring(0, LbDesconto.Text.Length - 1);
                    LbDesconto.Focus();
                    LbDesconto.Select(LbDesconto.Text.Length, 0);
                }
                else
                    pictureBox6_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape steps back one level. With a condition chosen under a band, it clears the
                // condition and turns the condition buttons off. Only with no condition chosen, or
                // with no band at all, does it leave the form through BtSair_Click.
                if (Bandeira > 0)
                {
                    if (FPgBandeira > 0)
                    {
                        FPgBandeira = 0;
                        CarregaBotoesGrupoCondicaoPgtoOff();
                    }
                    else
                    {
                        BtSair_Click(sender, e);
                    }
                }
                else
                {
                    BtSair_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                SetaCima(e, sender);
            }
            else if (e.KeyCode == Keys.Down)
            {
                SetaBaixo(e, sender);
            }
            else if (e.KeyCode == Keys.Right)
            {
                SetaDir(e, sender);
            }
            else if (e.KeyCode == Keys.Left)
            {
                SetaEsq(e, sender);
            }
            else if (e.KeyCode == Keys.F9)
                button2_Click(sender, e);
            else if (e.KeyCode == Keys.Space)
            {
                // In modality 3 with button5 enabled, Space is only marked as handled and starts
                // no action.
                if (ModalidadePgto == 3 && button5.Enabled)
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter while the band/condition panel is shown. With a band chosen, it either
                // confirms the card through EnterCartao or applies the discount that was typed.
                // Both paths then select the first condition.
                if (GPPnlCtBt.Visible)
                {
                    if (Bandeira > 0)
                    {
                        // EnterCartao runs only when a condition is selected and the discount box
                        // has no focus. With focus in the discount box, Enter applies the discount
                        // even when a condition is chosen.
                        if (FPgBandeira > 0 && !LbDesconto.Focused)
                        {
                            EnterCartao(sender, e);
                        }
                        else
                        {
                            decimal dc = 0;
                            if (descDin)
                            {
                                // Substring(2) skips the "R$" prefix. An unparseable or too short
                                // text leaves dc at 0.
                                decimal.TryParse(this.LbDesconto.Text.Length >= 2 ? this.LbDesconto.Text.Substring(2) : string.Empty, out dc);
                            }
                            else if (descPorc)
                            {


                                // For a percent discount, the percentage is taken of the amount
                                // still missing shown in lbValorFalta. Example: "%10" with "R$
                                // 50,00" missing gives 10 * 50 / 100 = 5. Text that does not parse
                                // leaves dc at 0 and skips the multiplication.
                                if (LbDesconto.Text.Length >= 1 && decimal.TryParse(LbDesconto.Text.Substring(1), out dc))
                                {
                                    decimal dec = dc * Convert.ToDecimal(lbValorFalta.Text.Substring(2)) / 100;
                                    dc = dec;

                                }
                            }

                            // Text that starts with "R" loses its first three characters ("R$ ").
                            // Any other text is converted as it is, and a conversion failure is
                            // not caught here.
                            D_Recebido = Convert.ToDecimal((RecebidoCT.Text.StartsWith("R") ? RecebidoCT.Text.Substring(3).Trim() : RecebidoCT.Text.Trim()));

                            if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
                                return;

                            // The discount as a percentage of the whole sale total. Example: dc 5
                            // on a total of 50 gives 10, which DescontoMaximo must not be below.
                            decimal VendaDesconto = dc * 100 / D_TotalVenda;

                            if (DescontoMaximo < VendaDesconto)
                            {
                                MessageBox.Show("O Desconto Maximo permitido é de " + DescontoMaximo.ToString() + " %", "AVISO",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                LbDesconto.Text = 0.ToString("c2");
                                RecebidoCT.Focus();
                                descDin = false;
                                descPorc = false;
                                return;
                            }
                            else
                            {
                                // The accepted discount is subtracted from the missing amount
                                // once. Both the displayed missing value and the TEF value are
                                // updated from the result.
                                D_Desc = dc;

                                D_Falta -= dc;
                                TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("c2");
                                
                                // Total is rebuilt from the displayed sale total, minus the
                                // discount, plus the service amount. Substring(2) drops "R$", and
                                // the decimal conversion accepts the leading space that remains.
                                D_Total = Convert.ToDecimal(lbTotalVenda.Text.Substring(2)) - D_Desc + DServico;
                                LbTotal.Text = (Convert.ToDecimal(lbTotalVenda.Text.Substring(2)) - D_Desc + DServico).ToString("c2");
                                // The card amount is set to the new total only when a discount
                                // exists. With no discount, RecebidoCT keeps what was typed.
                                if (D_Desc > 0)
                                {
                                    RecebidoCT.Text = D_Total.ToString("c2");
                                }
                            }
                        }

                        // Runs after both branches, including the EnterCartao path. The discount
                        // flags are cleared and the first condition button is clicked and focused.
                        descPorc = false;
                        descDin = false;

                        btCondPgto1_Click(sender, e);
                        btCondPgto1.Focus();
                    }
                }
                else
                {
                    // In modality 2, Enter reads and limit-checks the card amount first. An amount
                    // over the limit stops here.
                    if (ModalidadePgto == 2)
                    {
                        D_Recebido = Convert.ToDecimal((RecebidoCT.Text.StartsWith("R") ? RecebidoCT.Text.Substring(3).Trim() : RecebidoCT.Text.Trim()));
                        if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
                            return;
                        // Leaving the gpTV panel resets both indexes. The band panel is then shown
                        // with the first band clicked, so navigation starts from a known position.
                        if (gpTV.Visible)
                        {
                            Bandeira = 0;
                            FPgBandeira = 0;
                            gpTV.Visible = false;
                            GPPnlCtBt.Visible = true;
                            band1_Click(sender, e);
                            button1.Focus();
                        }
                    }

                    if (ModalidadePgto == 3)
                    {
                        // button5's action runs only while panel1 is disabled, and then button5 is
                        // disabled so that it cannot run twice. Otherwise Enter moves focus with a
                        // Tab keystroke before verificachq runs.
                        if (button5.Enabled && !panel1.Enabled)
                        {
                            button5_Click(sender, e);
                            button5.Enabled = false;
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                            verificachq();
                        }
                    }
                    else
                    {
                        // A pending money discount goes to KeyBottonEnter_Click in any modality.
                        // That call applies only the discount. Modality 4 goes to BtnLancar_Click,
                        // and modalities 1 and 5 confirm the received amount.
                        if (descDin)
                            KeyBottonEnter_Click(sender, e);
                        else if (ModalidadePgto == 4)
                            BtnLancar_Click(sender, e);
                        else if (ModalidadePgto == 1)
                            KeyBottonEnter_Click(sender, e);
                        else if (ModalidadePgto == 5)
                        {
                            KeyBottonEnter_Click(sender, e);
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                // Subtract turns off both button groups and sets both indexes to 0, so band and
                // condition selection start over.
                CarregaBotoesGrupoCondicaoPgtoOff();
                CarregaBotoesGrupoFormaPgtoOff();
                FPgBandeira = 0;
                Bandeira = 0;
            }
        }

        /// <summary>
        /// Left arrow. In modality 3 it runs button3's action unless BOMPARA has focus. In the
        /// other modalities it clicks the band at index Bandeira.
        /// </summary>
        void SetaEsq(KeyEventArgs e, object sender)
        {
            if (ModalidadePgto == 3)
            {
                if (!BOMPARA.Focused)
                    button3_Click(sender, e);
            }
            else
            {
                if (ModalidadePgto == 2)
                {
                    // The index moves only in modality 2, only while no condition is chosen, and
                    // never below 1. In other modalities Bandeira stays the same and the current
                    // band is clicked again.
                    if (Bandeira > 1 && FPgBandeira == 0)
                    {
                        Bandeira--;
                    }
                    else
                    {
                        return;
                    }
                }
                switch (Bandeira)
                {
                    case 1:
                        band1_Click(sender, e);
                        break;
                    case 2:
                        // A hidden band undoes the step instead of being skipped, and nothing is
                        // clicked. Example: at Bandeira 3 with band2 hidden, the index drops to 2
                        // and returns to 3.
                        if (band2.Visible)
                        {
                            band2_Click(sender, e);
                        }
                        else
                        {
                            Bandeira++;
                        }
                        break;
                    case 3:
                        if (band3.Visible)
                        {
                            band3_Click(sender, e);
                        }
                        else
                        {
                            Bandeira++;
                        }
                        break;
                    case 4:
                        if (band4.Visible)
                        {
                            band4_Click(sender, e);
                        }
                        else
                        {
                            Bandeira++;
                        }
                        break;
                    case 5:
                        if (band5.Visible)
                        {
                            band5_Click(sender, e);
                        }
                        else
                        {
                            Bandeira++;
                        }
                        break;
                    case 6:
                        if (band6.Visible)
                        {
                            band6_Click(sender, e);
                        }
                        else
                        {
                            Bandeira++;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Right arrow mirrors SetaEsq. Modality 3 goes to prox_Click unless BOMPARA has focus. In
        /// modality 2 the index rises only while no condition is chosen, and never above 6.
        /// </summary>
        void SetaDir(KeyEventArgs e, object sender)
        {
            if (ModalidadePgto == 3)
            {
                if (!BOMPARA.Focused)
                    this.prox_Click(sender, e);
            }
            else
            {
                if (ModalidadePgto == 2)
                {
                    if (Bandeira < 6 && FPgBandeira == 0)
                    {
                        Bandeira++;
                    }
                    else
                    {
                        return;
                    }
                }

                // As in SetaEsq, a hidden band moves the index back, so the selection stays on the
                // last visible band and nothing is clicked.
                switch (Bandeira)
                {
                    case 1:
                        band1_Click(sender, e);
                        break;
                    case 2:
                        if (band2.Visible)
                        {
                            band2_Click(sender, e);
                        }
                        else
                        {
                            Bandeira--;
                        }
                        break;
                    case 3:
                        if (band3.Visible)
                        {
                            band3_Click(sender, e);
                        }
                        else
                        {
                            Bandeira--;
                        }
                        break;
                    case 4:
                        if (band4.Visible)
                        {
                            band4_Click(sender, e);
                        }
                        else
                        {
                            Bandeira--;
                        }
                        break;
                    case 5:
                        if (band5.Visible)
                        {
                            band5_Click(sender, e);
                        }
                        else
                        {
                            Bandeira--;
                        }
                        break;
                    case 6:
                        if (band6.Visible)
                        {
                            band6_Click(sender, e);
                        }
                        else
                        {
                            Bandeira--;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Down arrow moves the condition index. In modality 2 it only advances an existing
        /// selection. At index 0 it returns without starting one.
        /// </summary>
        void SetaBaixo(KeyEventArgs e, object sender)
        {
            if (ModalidadePgto == 2)
            {
                if (FPgBandeira == 0)
                    return;
                else
                    FPgBandeira++;
            }

            // Index 1 clicks btCondPgto1 directly. Indexes 2 to 5 check the visibility of
            // btCondPgto2 to btCondPgto5 and run btCD_Click, btCD2_Click, btCD3_Click and
            // btCD4_Click in that order.
            switch (FPgBandeira)
            {
                case 1:
                    btCondPgto1_Click(sender, e);
                    break;
                case 2:
                    // A hidden button moves the index one more step down without clicking
                    // anything. Example: from 1, Down gives 2. If btCondPgto2 is hidden, the index
                    // becomes 3 and no button is clicked.
                    if (btCondPgto2.Visible)
                    {
                        btCD_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira++;
                    }
                    break;
                case 3:
                    if (btCondPgto3.Visible)
                    {
                        btCD2_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira++;
                    }
                    break;
                case 4:
                    if (btCondPgto4.Visible)
                    {
                        btCD3_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira++;
                    }
                    break;
                case 5:
                    if (btCondPgto5.Visible)
                    {
                        btCD4_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira++;
                    }
                    break;
                // Index 0, or any index above 5, matches no case and clicks nothing. The counter
                // is not clamped.
                default:
                    break;
            }

        }

        /// <summary>
        /// Up arrow steps the condition index back, with the same button mapping as SetaBaixo.
        /// </summary>
        void SetaCima(KeyEventArgs e, object sender)
        {
            if (ModalidadePgto == 2)
            {
                if (FPgBandeira == 0)
                    return;
                else
                    FPgBandeira--;
            }
            // From index 1, Up gives 0, which clicks nothing. Further Up or Down presses in
            // modality 2 then return at the zero check. A hidden button lowers the index once more
            // without a click.
            switch (FPgBandeira)
            {
                case 1:
                    btCondPgto1_Click(sender, e);
                    break;
                case 2:
                    if (btCondPgto2.Visible)
                    {
                        btCD_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira--;
                    }
                    break;
                case 3:
                    if (btCondPgto3.Visible)
                    {
                        btCD2_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira--;
                    }
                    break;
                case 4:
                    if (btCondPgto4.Visible)
                    {
                        btCD3_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira--;
                    }
                    break;
                case 5:
                    if (btCondPgto5.Visible)
                    {
                        btCD4_Click(sender, e);
                    }
                    else
                    {
                        FPgBandeira--;
                    }
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Collects every descendant control of the given control recursively. The given control
        /// itself is not in the list.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                // Each child's own descendants are added before the child, so nested controls come
                // before the container that holds them.
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }
        /// <summary>
        /// Exit handler. It either deletes what was recorded for the sale or keeps it as paid or as
        /// credit, then closes the form.
        /// </summary>
        void BtSair_Click(object sender, EventArgs e)
        {

            int _IdClienteAnterior = ClasseGlobal._IdCliente;
            // Each counter holds the int result of one table-adapter query and starts at 1, so a
            // step that does not run still counts as 1. The ten values are summed to set
            // DialogResult below.
            int ret_Pagto = 1, ret_Cred = 1, del_venda = 1, up_itensvendidos = 1, deleteF = 1, delVendaF = 1,
                UpgPg = 1, UpIVPago = 1, uppagcred = 1, inspagcred = 1;

            // Answering No keeps the payments: the else below keeps them as the tab's credit.
            if(D_Pago> 0 && !Crediario && MessageBox.Show("Deseja Cancelar os Pagamentos desta comanda ?", "Confirmação",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                {
                    try
                    {
                        // Each delete has its own try, so a failure is reported and the remaining
                        // steps still run.
                        ret_Pagto = this.TA_Pagto.DeleteQuery(ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar os pagamentos feito desta comanda !!! \n Motivo: " + ex.Message);
                    }
                    try
                    {
                        ret_Cred = this.TA_Cred.DeleteQuery(ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar os crediarios feito desta comanda !!! \n Motivo: " + ex.Message);
                    }
                    try
                    {
                        del_venda = this.TA_Venda.DeleteQuery(ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar as vendas feito desta comanda !!! \n Motivo: " + ex.Message);
                    }

                    try
                    {
                        // Sold items are not deleted. Their sale link is zeroed, matched by
                        // comanda number and sale id.
                        up_itensvendidos =
                              this.TA_ItensVendidos.UpdateQueryZeraIdVendaPorNComanda(ClasseGlobal._NComanda, ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar os itens vendidos desta comanda !!! \n Motivo: " + ex.Message);
                    }

                    // The global sale id is cleared before Close. This branch leaves DialogResult
                    // as it was.
                    ClasseGlobal._IdVenda = 0;
                    this.Close();
                }
            }
            else
            {
                // Without comandas and with an amount still missing, the payments and the sale
                // record are deleted.
                if (D_Falta > 0 && !ClasseGlobal._Configuracoes.UsaComanda)
                {
                    try
                    {
                        deleteF =
                   this.TA_Pagto.DeleteQuery(ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar os pagamentos feito desta venda !!! \n Motivo: " + ex.Message);

                    }

                    try
                    {
                        delVendaF = TA_Venda.DeleteQuery(ClasseGlobal._IdVenda);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha ao apagar as vendas feito desta venda !!! \n Motivo: " + ex.Message);
                    }

                }
                else
                {


                    if (ClasseGlobal._IdVenda > 0)
                    {
                        // The flag is true only when more than 0,05 is still missing, so a
                        // remainder up to five cents counts like a settled sale here.
                        UpgPg = TA_Venda.UpdateQueryPg(D_Falta - 0.05m > 0, ClasseGlobal._IdVenda);
                        UpIVPago = TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);
                    }

                    // The else belongs to the inner Count check. An existing credit row is updated
                    // when PagamentoCredito has entries, and a new row is inserted when the list
                    // is empty. Neither happens when the list is null, in Crediario mode, or when
                    // D_Pago is 0.
                    if (PagamentoCredito != null && !Crediario)
                        if (PagamentoCredito.Count > 0)
                        {
                            if (D_Pago > 0)
                                uppagcred =
                                                     TA_CreditoDePagamentos.UpdateQuery(D_Pago.ToString(),
                                                 ClasseGlobal._Mesa.ToString(),
                                                  ClasseGlobal._NComanda.ToString(), ClasseGlobal._IdVenda);
                        }
                        else
                        {
                            if (D_Pago > 0)
                                inspagcred =
                                   TA_CreditoDePagamentos.InsertQuery(
                                                   ClasseGlobal._IdVenda.ToString(), D_Pago.ToString(),
                                                  ClasseGlobal._Mesa.ToString(),
                                                   ClasseGlobal._NComanda.ToString());
                        }
                }

                // OK requires Crediario, a positive received amount and a counter sum of 10. With
                // all counters at 1 the sum is 10. A query reporting 0 rows, for example UpgPg =
                // 0, gives 9 and Cancel.
                DialogResult = Crediario && D_Recebido > 0 &&
                    ret_Pagto + ret_Cred + del_venda + up_itensvendidos +
                    deleteF + delVendaF + UpgPg + UpIVPago + uppagcred + inspagcred == 10
                    ? DialogResult.OK
                    : DialogResult.Cancel;

                // GravarEntrega reads ClasseGlobal._IdVenda, so it must run before the id is
                // reset.
                GravarEntrega();

                ClasseGlobal._IdVenda = 0;

                this.Close();
            }
        }

        /// <summary>
        /// Writes delivery data for the finished sale. Any exception ends the method silently, and
        /// writes made before it are kept.
        /// </summary>
        void GravarEntrega()
        {
            try
            {
                // Only a sale closed with DialogResult.OK gets delivery data.
                if (DialogResult != DialogResult.OK)
                    return;
                DataSet2.PDV_VendaRow venda = this.TA_Venda.GetDataById(ClasseGlobal._IdVenda).FirstOrDefault();

                DR_Cli = TA_Cli.GetDataBycdcli(cdcli).FirstOrDefault();

                if (DR_Cli == null)
                    return;

                // A client whose name contains "CONSUMIDOR", in any case, gets no delivery data.
                if (DR_Cli.Nome.ToUpper().Contains("CONSUMIDOR"))
                    return;

                int IdCli = 0;
                if (DR_Cli != null)
                {
                    int id_cli = DR_Cli.idCliente;
                    ClasseGlobal._IdCliente = id_cli;
                    IdCli = id_cli;
                }

                // The delivery is rebuilt from scratch. Any existing delivery and delivery items
                // for the sale are deleted before new rows are inserted.
                if (ckEntregar.Checked)
                {
                    DataSet2.EntregasDataTable dtrEntrega = this.TA_Ent.GetDataByidv(ClasseGlobal._IdVenda);
                    DataSet2.PDV_ItensVendidosDataTable dtP = this.TA_ItensVendidos.GetDataByidv(ClasseGlobal._IdVenda);
                    if (dtrEntrega?.Count > 0)
                    {
                        this.TA_Ent.DeleteQuery(Convert.ToInt32(venda.id));
                        this.TA_Ent_Itens.DeleteQuery(Convert.ToInt32(venda.id));
                    }

                    // The first address row of the client is used, and the delivery is inserted
                    // with status "P". The sale then gets the client code and status "E".
                    DataSet2.PDV_EnderecosDataTable _EnderecosDataTable = this.TA_End.GetDataBy2(DR_Cli.CodigoCliente);
                    this.TA_Ent.InsertQuery(Convert.ToInt32(venda.id), DR_Cli.Nome,
                        _EnderecosDataTable[0].Rua, "", _EnderecosDataTable[0].Numero,
                        _EnderecosDataTable[0].Bairro, _EnderecosDataTable[0].PontoReferencia, "P", "");
                    this.TA_Venda.UpdateQueryStatus_Idcli(Convert.ToInt32(DR_Cli.CodigoCliente), "E", venda.id);

                    // One delivery item is inserted for each sold item of the sale.
                    foreach (DataSet2.PDV_ItensVendidosRow item in dtP)
                    {
                        TA_Ent_Itens.InsertQuery(Convert.ToInt32(item.IdVenda), item.IdProduto, item.Descricao, item.QtdVendida, 0, false, null, 0);
                    }
                }
                else
                {
                    // Without delivery, the sale gets the client code and status "a", but only
                    // when cli.CodCli is not empty.
                    if (!string.IsNullOrEmpty(cli.CodCli))
                    {
                        this.TA_Venda.UpdateQueryStatus_Idcli(Convert.ToInt32(DR_Cli.CodigoCliente), "a", venda.id);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fills the labels from the amounts set before the form opened. All money labels use the
        /// "c2" currency format.
        /// </summary>
        void FinalizaVenda_Load(object sender, EventArgs e)
        {
            lbMsg.Text = "Insira o Valor Recebido";
            lbtroco.Text = 0.ToString("c2");
            lbValorFalta.Text = D_Falta.ToString("c2");
            LbServico.Text = DServico.ToString("c2");
            lbTotalVenda.Text = D_TotalVenda.ToString("c2");
            // TEF_Valor shows the missing amount only when UsaReserva7 is on, and "0" otherwise.
            TEF_Valor.Text = ClasseGlobal._Configuracoes.UsaReserva7 ? lbValorFalta.Text : "0";
            LbTotal.Text = (D_Total - D_Desc).ToString("c2");
            lbValorPago.Text = (D_Total - D_Falta).ToString("c2");
            LbDesconto.Text = 0.ToString("c2");
            lbrecebido.Text = 0.ToString("c2");
            // The received box starts empty. KeyBottonEnter_Click treats an empty box as "receive
            // exactly what is missing".
            lbrecebido.Text = "";
            lbrecebido.Focus();

        }

        /// <summary>
        /// Confirms the amount for modalities 1, 2 and 5. It validates the input, records the sale,
        /// records the payment, and closes the form once nothing is missing.
        /// </summary>
        void KeyBottonEnter_Click(object sender, EventArgs e)
        {
            decimal valor;

            decimal VendaDesconto = 0;

            // While a discount is being typed, Enter only applies the discount. No payment is
            // recorded.
            if (descDin || descPorc)
            {
                Descontos();
            }
            else
            {
                #region Verifica se o Valor Recebido é Valido
                switch (ModalidadePgto)
                {
                    case 1:
                    case 5:
                        // The received box is checked inside these branches only when the discount
                        // text after its prefix fails to parse. The check below repeats the
                        // validation for every case.
                        if (LbDesconto.Text.StartsWith("%"))
                        {
                            if (!decimal.TryParse(this.LbDesconto.Text.Substring(1), out valor))
                            {
                                if (!String.IsNullOrEmpty(this.lbrecebido.Text.Trim()))
                                    if (!decimal.TryParse(this.lbrecebido.Text, out valor))
                                    {
                                        MessageBox.Show("Valor Invalido 10 " + this.lbrecebido.Text, "Alerta!",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this.lbrecebido.Text = "";
                                        this.lbrecebido.Focus();
                                        return;
                                    }
                            }
                        }
                        else
                        {
                            if (LbDesconto.Text.StartsWith("R"))
                            {
                                if (!decimal.TryParse(this.LbDesconto.Text.Substring(3), out valor))
                                {
                                    if (!String.IsNullOrEmpty(this.lbrecebido.Text.Trim()))
                                        if (!decimal.TryParse(this.lbrecebido.Text, out valor))
                                        {
                                            MessageBox.Show("Valor Invalido 11" + this.lbrecebido.Text, "Alerta!",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            this.lbrecebido.Text = "";
                                            this.lbrecebido.Focus();
                                            return;
                                        }
                                }
                            }
                        }
                        // An "R$ " prefix is dropped before parsing. Invalid text is cleared,
                        // focus returns to the box, and the method stops before anything is
                        // written.
                        if (!String.IsNullOrEmpty(this.lbrecebido.Text.Trim()) &&
                            !decimal.TryParse(this.lbrecebido.Text.StartsWith("R") ? this.lbrecebido.Text.Substring(3).Trim() : this.lbrecebido.Text.Trim(), out valor))
                        {
                            MessageBox.Show("Valor Invalido " + this.lbrecebido.Text, "Alerta!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.lbrecebido.Text = "";
                            this.lbrecebido.Focus();
                            return;
                        }
                        // An empty box takes the whole missing amount. Example: with 30 missing
                        // and an empty box, D_Recebido becomes 30.
                        D_Recebido = string.IsNullOrEmpty(this.lbrecebido.Text) ? D_Falta : Convert.ToDecimal(this.lbrecebido.Text.StartsWith("R") ? this.lbrecebido.Text.Substring(3).Trim() : this.lbrecebido.Text.Trim());
                        break;
                    case 2:
                        // In modality 2, the raw card-amount text must parse as a plain decimal,
                        // or the box is cleared and the method stops.
                        if (!decimal.TryParse(this.RecebidoCT.Text, out valor))
                        {
                            MessageBox.Show("Valor Invalido 13 " + this.RecebidoCT.Text, "Alerta!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.RecebidoCT.Text = "";
                            this.RecebidoCT.Focus();
                            return;
                        }
                        D_Recebido = string.IsNullOrEmpty(this.RecebidoCT.Text) ? D_TotalVenda : Convert.ToDecimal(this.RecebidoCT.Text.StartsWith("R") ? this.RecebidoCT.Text.Substring(3).Trim() : this.RecebidoCT.Text.Trim());
                        break;
                }
                #endregion

                if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
                    return;

                if (DescontoMaximo < VendaDesconto)
                {
                    MessageBox.Show("O Desconto Maximo permitido é de " + DescontoMaximo.ToString() + " %", "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    LbDesconto.Text = 0.ToString("c2");
                    lbrecebido.Focus();
                    descDin = false;
                    descPorc = false;
                    return;
                }
                else
                {
                    // The total is rounded to two decimals before CalcAuxiliar runs.
                    D_TotalVenda = Math.Round(D_TotalVenda, 2);
                    this.CalcAuxiliar();

                    // Modality 2 goes no further here. The band panel is shown, the card amount is
                    // made read-only, and the card flow continues through Enter in tratarKeyDown.
                    if (ModalidadePgto == 2)
                    {
                        GPPnCtBtGd.Visible = true;
                        GPPnlCtBt.Visible = true;
                        gpTV.Visible = false;
                        RecebidoCT.ReadOnly = true;
                        button1.Focus();
                    }
                    else
                    {
                        // An empty received box in modality 1 or 5 is filled in before totals are
                        // computed. Outside Crediario it gets the missing amount, and nothing
                        // remains missing.
                        if ((ModalidadePgto == 1 || ModalidadePgto == 5) && String.IsNullOrEmpty(this.lbrecebido.Text))
                        {
                            if (!Crediario)
                            {
                                D_Recebido = D_Falta;
                                this.lbrecebido.Text = D_Falta.ToString();
                                D_Falta = 0;
                            }
                            else
                            {
                                this.lbrecebido.Text = D_Recebido.ToString();
                                D_Falta = 0;
                            }
                        }

                        CalcTotal();

                        // In Crediario mode, nothing is left missing in modality 1 or 5, even
                        // after CalcTotal.
                        if (Crediario && (ModalidadePgto == 1 || ModalidadePgto == 5))
                        {
                            D_Falta = 0;
                        }
                        // GavetaAberta makes AbrirGaveta run at most once per form instance, even
                        // when several payments are made.
                        if (!GavetaAberta)
                        {
                            AbrirGaveta();
                            GavetaAberta = true;
                        }

                        // The id from LancaVenda is stored globally. Payments, item updates and
                        // GravarEntrega all use it.
                        ClasseGlobal._IdVenda = this.LancaVenda();

                        if (ClasseGlobal._IdVenda > 0)
                        {
                            if (D_Total == 0)
                                D_Total = D_Pago;
                            // Troco is D_Total minus D_Pago, and modality 4 always gets 0. A
                            // D_Total of 0 is first replaced by D_Pago, which gives 0.
                            D_Troco = ModalidadePgto != 4 ? D_Total - D_Pago : 0;
                        }

                        // A false result stops the method before any payment is recorded.
                        if (!PreencherValoresTextos())
                            return;

                        int vpagamentos;
                        #region VendaPagamentos

                        // A payment is recorded only for a non-empty amount other than "0".
                        // Otherwise vpagamentos counts as success.
                        if (!String.IsNullOrEmpty(this.lbrecebido.Text.Trim()) && this.lbrecebido.Text != "0")
                            vpagamentos = LancaPagamento() ? 1 : 0;
                        else
                            vpagamentos = 1;


                        #endregion

                        UpdateItensVendidos();

                        #region LancaPagamento

                        // With an amount still missing, the form stays open and the box is cleared
                        // for the next payment.
                        if (D_Falta > 0)
                        {
                            lbrecebido.Text = "";
                        }
                        else
                        {

                            // For system types EC, SL and SS, with CupomNF at 0 and outside
                            // Crediario, the CPFCliente dialog opens before the sale is marked
                            // paid.
                            if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC"
                                   || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL"
                                 || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && CupomNF == 0 && !Crediario)
                            {
                                CPFCliente cliente = new CPFCliente(ModalidadePgto);
                                cliente.ShowDialog();
                            }

                            if (ClasseGlobal._IdVenda > 0)
                            {
                                // The paid flag follows the same five-cent rule used on exit.
                                TA_Venda.UpdateQueryPg(D_Falta - 0.05m > 0, ClasseGlobal._IdVenda);
                                TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);
                            }

                            // The sale is settled, so the stored credit row for this sale, table
                            // and comanda is deleted.
                            TA_CreditoDePagamentos.DeleteQuery(ClasseGlobal._IdVenda.ToString(), ClasseGlobal._Mesa.ToString(),
                                ClasseGlobal._NComanda.ToString());

                            // A failed LancaPagamento sets DialogResult to None, so GravarEntrega
                            // writes nothing.
                            DialogResult = vpagamentos < 1 ? DialogResult.None : DialogResult.OK;

                            GravarEntrega();
                            Close();
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Applies the typed discount as money or as a percentage. It then recomputes the total and
        /// the missing amount from the labels and refreshes the display.
        /// </summary>
        void Descontos()
        {
            decimal desc; desc = 0;

            // An empty total label means nothing can be computed, and the method returns.
            if (lbTotalVenda.Text == "")
                return;

            if (ckdescdin.Checked)
            {
                try
                {
                    #region If Existe
                    // Prefixes are tried from longest to shortest, so "R$ 5" does not leave "$ 5"
                    // to convert.
                    if (this.LbDesconto.Text.Length > 3 && LbDesconto.Text.StartsWith("R$ "))
                    {
                        D_Desc = Convert.ToDecimal(this.LbDesconto.Text.Substring(3));
                    }
                    else
                    {
                        if (this.LbDesconto.Text.Length > 2 &&
                            LbDesconto.Text.StartsWith("R$"))
                        {
                            D_Desc = Convert.ToDecimal(this.LbDesconto.Text.Substring(2));
                        }
                        else
                        {
                            if (this.LbDesconto.Text.Length > 1 && LbDesconto.Text.StartsWith("R"))
                            {
                                D_Desc = Convert.ToDecimal(this.LbDesconto.Text.Substring(1));
                            }
                            else
                            {
                                D_Desc = Convert.ToDecimal(this.LbDesconto.Text);
                            }
                        }
                    }

                    // The percent equivalent goes to lbdescseglinha only when the percent box is
                    // checked. Example: "R$ 5,00" on a total of 50 gives D_Desc 5 and desc 10.
                    desc = D_Desc * 100 / D_TotalVenda;
                    #endregion
                }
                catch
                {
                    // Any conversion or arithmetic failure in the money branch leaves the discount
                    // at 0.
                    D_Desc = 0;
                }
            }
            else
            {
                if (ckpdescorcentagem.Checked)
                {
                    // Accepts "%x", "x%" or a bare number. A value that does not convert gives
                    // desc 0.
                    if (LbDesconto.Text.StartsWith("%"))
                    {

                        decimal.TryParse(LbDesconto.Text.Trim().Substring(1), out desc);
                    }
                    else
                    {
                        if (LbDesconto.Text.EndsWith("%"))
                        {
                            LbDesconto.Text = LbDesconto.Text.Replace("%", "");
                            decimal.TryParse(LbDesconto.Text.Trim(), out desc);
                        }
                        else
                        {
                            decimal.TryParse(LbDesconto.Text, out desc);
                        }
                    }
                    // Example: "%10" on a total of 50 gives D_Desc = 50 * 10 / 100 = 5. With
                    // neither box checked, D_Desc keeps its earlier value.
                    D_Desc = D_TotalVenda * desc / 100;
                }
            }

            // The missing amount is the new total minus what lbValorPago shows as paid, with "R$"
            // removed.
            D_Total = Convert.ToDecimal(lbTotalVenda.Text.Substring(2)) - D_Desc + DServico;
            D_Falta = D_Total - Convert.ToDecimal(lbValorPago.Text.Replace("R$", ""));
            lbdescseglinha.Text = ckpdescorcentagem.Checked ? desc.ToString() + "%" : "---------";
            TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("c2");
            // lbtroco shows the same value as the missing amount.
            lbtroco.Text = D_Falta.ToString("c2");
            LbDesconto.Text = D_Desc.ToString("c2");
            LbTotal.Text = D_Total.ToString("c2");
            lbrecebido.Focus();
            // Clearing the flags sends the next Enter to the payment path instead of back here.
            descDin = false;
            descPorc = false;
        }

        /// <summary>
        /// Runs the AcionarGaveta call on the printer port only when the system type is not EC and
        /// DUALGav is on. Errors are shown with their full text.
        /// </summary>
        void AbrirGaveta()
        {
            try
            {
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC")
                {
                    if (ClasseGlobal._Configuracoes.DUALGav)
                        CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                }
                else
                {
                    try
                    {
                    }
                    catch
                    {
                    }
                }



            }
            catch (Exception e1)
            {
                MessageBox.Show("Falha ao Abrir Gaveta :" + e1.ToString());
            }
        }

        /// <summary>
        /// Loads the groups returned by GetDataByBandeiras and turns the group buttons off first.
        /// The first nine row IDs are then assigned in table order.
        /// </summary>
        void CarregaBotoesGrupoFormaPgto()
        {
            DT_GPFpgto = TA_GPFormaPgto.GetDataByBandeiras();
            CarregaBotoesGrupoFormaPgtoOff();
            // Rows after the ninth are ignored. When fewer rows come back, the remaining
            // id_FormaPgtoG fields keep their previous values.
            if (DT_GPFpgto.Count > 0)
                id_FormaPgtoG1 = DT_GPFpgto[0].ID;
            if (DT_GPFpgto.Count > 1)
                id_FormaPgtoG2 = DT_GPFpgto[1].ID;
            if (DT_GPFpgto.Count > 2)
                id_FormaPgtoG3 = DT_GPFpgto[2].ID;
            if (DT_GPFpgto.Count > 3)
                id_FormaPgtoG4 = DT_GPFpgto[3].ID;
            if (DT_GPFpgto.Count > 4)
                id_FormaPgtoG5 = DT_GPFpgto[4].ID;
            if (DT_GPFpgto.Count > 5)
                id_FormaPgtoG6 = DT_GPFpgto[5].ID;
            if (DT_GPFpgto.Count > 6)
                id_FormaPgtoG7 = DT_GPFpgto[6].ID;
            if (DT_GPFpgto.Count > 7)
                id_FormaPgtoG8 = DT_GPFpgto[7].ID;
            if (DT_GPFpgto.Count > 8)
                id_FormaPgtoG9 = DT_GPFpgto[8].ID;
        }
    }
}
