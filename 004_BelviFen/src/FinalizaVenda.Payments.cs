/*
 * Handles the payment step of a sale on this form. Up to six brand slots and five condition
 * buttons are filled from data tables. Amounts come from digit keys and quick-value keys into text
 * boxes. CalcTotal and PreencherValoresTextos then carry the amount owed and paid through fields
 * and back through formatted labels. ConfirmaCT validates a mode-2 amount, checks limits,
 * recomputes and redraws. LancaPagamento makes sure a sale id exists, inserts payment rows,
 * records summaries through GravaFPg into LFP and ClasseGlobal.ListaPgto_, and finally calls
 * UpdateVenda.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using MelleVio.Properties;
using Keyboard;
using MessagingToolkit.QRCode.Codec;
using Model;
using BelviFen.Controls;
namespace BelviFen
{
    /// <summary>
    /// Form para gerencimanto do pagamento de uma venda
    /// </summary>
    public partial class FinalizaVenda : Form
    {

        #region
        /// <summary>
        /// Shows one picture box and label per row of DT_GPFpgto, up to six slots. Each slot takes
        /// the row's "Off" image named after its Descricao, or the placeholder when that file is
        /// absent. Slots past Count are hidden, and rows past the sixth get no slot.
        /// </summary>
        private void CarregaBotoesGrupoFormaPgtoOff()
        {
            // Every slot falls back to this placeholder. Without it the image load would throw, so
            // the method returns without touching the buttons.
            if (!File.Exists(".\\Bandeiras\\BandeiraVazia.png"))
                return;

            // With no table loaded, every slot keeps whatever image and visibility it already had.
            if (DT_GPFpgto == null)
                return;
            if (DT_GPFpgto.Count > 0)
            {
                // A row whose Descricao is "Abc" loads .\Bandeiras\AbcOff.png, resolved against
                // the working directory.
                band1.Image = File.Exists(".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label31.Visible = true;
                band1.Visible = true;
            }
            else
            {
                label31.Visible = false;
                band1.Visible = false;
            }
            if (DT_GPFpgto.Count > 1)
            {
                band2.Image= File.Exists(".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label32.Visible = true;
                band2.Visible = true;
            }
            else
            {
                label32.Visible = false;
                band2.Visible = false;
            }
            if (DT_GPFpgto.Count > 2)
            {
                band3.Image = File.Exists(".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label33.Visible = true; band3.Visible = true;
            }
            else
            {
                // From the third slot on, a hidden slot also drops its image, while slots one and
                // two keep their last image when hidden.
                band3.Image = null;
                label33.Visible = false; band3.Visible = false;
            }
            if (DT_GPFpgto.Count > 3)
            {
                band4.Image = File.Exists(".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label34.Visible = true; band4.Visible = true;
            }
            else { band4.Image = null; label34.Visible = false; band4.Visible = false; }
            if (DT_GPFpgto.Count > 4)
            {
                band5.Image = File.Exists(".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label35.Visible = true; band5.Visible = true;
            }
            else { band5.Image = null; label35.Visible = false; band5.Visible = false; }
            if (DT_GPFpgto.Count > 5)
            {
                band6.Image = File.Exists(".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "Off.png") ? MelleVio.Funcoes.Imagem(".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(".\\Bandeiras\\BandeiraVazia.png");
                label36.Visible = true; band6.Visible = true;
            }
            else { band6.Image = null; label36.Visible = false; band6.Visible = false; }
        }
        /// <summary>
        /// Loads the conditions for one payment form into DT_GPCondPgto and redraws the condition
        /// buttons. It then stores up to six row ids in the id_CondPgtoG fields in row order. If
        /// the query throws, the message is shown and the table from the previous call is used.
        /// </summary>
        private void CarregaBotoesGrupoCondicaoPgto(int idFpgto)
        {
            try
            {
                DT_GPCondPgto = TA_CondicoesPgto.GetDataByIdFormaPgto(idFpgto);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            // The buttons are redrawn before the ids are copied. Slots past Count keep the ids
            // stored by an earlier call, because they are not reset here.
            CarregaBotoesGrupoCondicaoPgtoOff();
            if (DT_GPCondPgto.Count > 0) { id_CondPgtoG1 = DT_GPCondPgto[0].id; }
            if (DT_GPCondPgto.Count > 1) { id_CondPgtoG2 = DT_GPCondPgto[1].id; }
            if (DT_GPCondPgto.Count > 2) { id_CondPgtoG3 = DT_GPCondPgto[2].id; }
            if (DT_GPCondPgto.Count > 3) { id_CondPgtoG4 = DT_GPCondPgto[3].id; }
            if (DT_GPCondPgto.Count > 4) { id_CondPgtoG5 = DT_GPCondPgto[4].id; }
            if (DT_GPCondPgto.Count > 5) { id_CondPgtoG6 = DT_GPCondPgto[5].id; }
        }
        /// <summary>
        /// Hides all five buttons and their labels first, then shows one per row with the trimmed
        /// descricao and the Off background. A sixth row gets an id in the caller but no button
        /// here.
        /// </summary>
        private void CarregaBotoesGrupoCondicaoPgtoOff()
        {
            btCondPgto1.Visible = false;
            btCondPgto2.Visible = false;
            btCondPgto3.Visible = false;
            btCondPgto4.Visible = false;
            btCondPgto5.Visible = false;
            l1.Visible = false;
            l2.Visible = false;
            l3.Visible = false;
            l4.Visible = false;
            l5.Visible = false;
            if (DT_GPCondPgto == null)
                return;
            if (DT_GPCondPgto.Count > 0)
            {
                btCondPgto1.BackgroundImage = Resources.PadraoOff; btCondPgto1.Text = DT_GPCondPgto[0].descricao.Trim();
                btCondPgto1.Visible = true; l1.Visible = true;
            }

            if (DT_GPCondPgto.Count > 1)
            {
                btCondPgto2.BackgroundImage = Resources.PadraoOff; btCondPgto2.Text = DT_GPCondPgto[1].descricao.Trim(); btCondPgto2.Visible = true; l2.Visible = true;
            }
            if (DT_GPCondPgto.Count > 2)
            {
                btCondPgto3.BackgroundImage = Resources.PadraoOff; btCondPgto3.Text = DT_GPCondPgto[2].descricao.Trim(); btCondPgto3.Visible = true;
                l3.Visible = true;
            }
            if (DT_GPCondPgto.Count > 3)
            {
                btCondPgto4.BackgroundImage = Resources.PadraoOff; btCondPgto4.Text = DT_GPCondPgto[3].descricao.Trim(); btCondPgto4.Visible = true;
                l4.Visible = true;
            }
            if (DT_GPCondPgto.Count > 4)
            {
                btCondPgto5.BackgroundImage = Resources.PadraoOff; btCondPgto5.Text = DT_GPCondPgto[4].descricao.Trim(); btCondPgto5.Visible = true;
                l5.Visible = true;
            }
        }



        /// <summary>
        /// Returns true only when the sale exists, its payment rows were inserted and UpdateVenda
        /// reports a change. Any exception inside the switch makes it return false.
        /// </summary>
        private bool LancaPagamento() // uso interno da classe
        {
            // x is passed as the eleventh insert argument. It is 1 by default, 0 for a crediario
            // sale, and forced back to 1 in mode 4.
            int x = 1;
            // Both results start at 1, so a branch that never sets one still passes the final
            // check.
            int resultado = 1;
            int resultadoCrediario = 1;

            if (Crediario == true) { x = 0; }

            if (ClasseGlobal._IdVenda == 0)
                ClasseGlobal._IdVenda = LancaVenda();

            // A second attempt to create the sale. This failure is written to the log and a
            // notification is sent, whatever the retry returns.
            if (ClasseGlobal._IdVenda == 0)
            {
                ClasseGlobal._IdVenda = LancaVenda();
                Model.CEvImp.EscreveLog($"Falha no Lançar Venda (Finaliza Venda - 1353)", "FalhaLancarVendas");
                Model.CEvImp.EnviaEmail($"Falha no Lançar Venda (Finaliza Venda - 1353) idv= " + ClasseGlobal._IdVenda, "suporte@nortesoft.example", "FalhaLancarVendas - "+ ClasseGlobal._Empresa.NomeFantasia);
            }


            // After two failed attempts the operator sees the FV1353 code and nothing is inserted.
            if (ClasseGlobal._IdVenda == 0)
            {
                Model.CEvImp.EscreveLog($"Falha no Lançar Venda ao lançar crediarioCHQ (Finaliza Venda - 1353)", "FalhaLancarVendas");
                Model.CEvImp.EnviaEmail($"Falha no Lançar Venda (Finaliza Venda - 1353) idv= " + ClasseGlobal._IdVenda, "suporte@nortesoft.example", "FalhaLancarVendas - " + ClasseGlobal._Empresa.NomeFantasia);
                MessageBox.Show("OPSS !!!  \n Ouve falha ao abrir esta Venda \n Refaça o processo e comunique a Nortesoft Sistemas com o codigo FV1353");
                return false;
            }
            else
            {
                try
                {
                    decimal D_PagoG;
                    // An unknown mode inserts nothing, and the result then depends on UpdateVenda
                    // alone.
                    switch (ModalidadePgto)
                    {
                        case 1:
                        case 5:
                            // A negative D_Troco lowers the recorded amount: D_Recebido 50 with
                            // D_Troco -8 records 42. GravaFPg below still receives the full 50.
                            D_PagoG = D_Troco < 0 ? D_Recebido + D_Troco : D_Recebido;
                            // The third argument is the constant 1 here, while modes 2 to 4 pass
                            // FormaPgto.
                            resultado = TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, ModalidadePgto, 1, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_PagoG, true, "",
                                                    Condicaopgto, x, ClasseGlobal._IdAberturaDoCaixa, idcrediario.ToString());
                            GravaFPg(ModalidadePgto, D_Recebido);

                            // Gravar Pagamento dos crediarios
                            if (Crediario==true && (ckdescdin.Checked== true || ckpdescorcentagem.Checked == true))
                            {
                                // A text starting with "%" drops that one character. Any other
                                // text drops three characters, which fits the "R$ " prefix set by
                                // Keybottoncifrao, so "R$ 12" gives 12.
                                decimal D_D = LbDesconto.Text.StartsWith("%") ? Convert.ToDecimal(LbDesconto.Text.Substring(1)) : Convert.ToDecimal(LbDesconto.Text.Substring(3));

                                // The discount is booked against the first row returned for the
                                // client. With no rows, dtx[0] throws and the method returns
                                // false.
                                DataSet2.PDV_CrediarioDataTable dtx = TA_Cred.GetDataBy_PendenteAntigoTodosNovos(ClasseGlobal._IdCliente);
                                // In this mode the discount insert overwrites resultado, while
                                // mode 2 keeps it in resultadoCrediario.
                                resultado = TA_PgtoCrediario.InsertQuery(dtx[0].id, D_D, 0, 99, 0, "", ClasseGlobal._IdVenda, 0, DateTime.Now.Date.ToString("dd/MM/yy"),D_D.ToString() );
                            }
                            break;
                        case 2:
                            resultado = TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 2, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_Recebido, true, "",
                                                     Condicaopgto, x, ClasseGlobal._IdAberturaDoCaixa, idcrediario.ToString());
                            GravaFPg(ModalidadePgto, D_Recebido);                                                     
                            // Gravar Pagamento dos crediarios
                            if (Crediario==true && (ckdescdin.Checked== true || ckpdescorcentagem.Checked == true))
                            {
                                decimal D_D = LbDesconto.Text.StartsWith("%") ? Convert.ToDecimal(LbDesconto.Text.Substring(1)) : Convert.ToDecimal(LbDesconto.Text.Substring(3));
                                DataSet2.PDV_CrediarioDataTable dtx = TA_Cred.GetDataBy_PendenteAntigoTodosNovos(ClasseGlobal._IdCliente);
                                resultadoCrediario = TA_PgtoCrediario.InsertQuery(dtx[0].id, D_D, 0, 99, 0, "", ClasseGlobal._IdVenda, 0, DateTime.Now.Date.ToString("dd/MM/yy"),D_D.ToString());
                            }
                            break;
                        case 3:
                            // Mode 3 only inserts the row; it neither records a summary through
                            // GravaFPg nor books a discount.
                            resultado = TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 3, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_Recebido, true, "",
                                                      Condicaopgto, x, ClasseGlobal._IdAberturaDoCaixa, idcrediario.ToString());
                            break;
                        case 4:
                            x = 1;
                            // Each instalment chosen gets an equal unrounded share: D_Falta 100 with
                            // NPCrediario 3 gives 33.3333… per row. Zero throws here, and the catch
                            // below returns false.
                            decimal D_PagoA = D_Falta / NPCrediario;
                            // Writes NPCrediario rows, each due one month after the previous one.
                            // AddMonths clamps to month end, so Jan 31 is followed by Feb 28 or
                            // 29. DtVencimento stays advanced after the loop, and resultado holds
                            // only the last insert.
                            for (int i = 0; i < NPCrediario; i++)
                            {
                                resultado = TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 4, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DtVencimento.ToString(), D_PagoA, true, "",
                                                      Condicaopgto, x, ClasseGlobal._IdAberturaDoCaixa, idcrediario.ToString());
                                DtVencimento = DtVencimento.AddMonths(1);
                            }
                            break;
                    }

                    // UpdateVenda runs first and always runs. Rows inserted above stay in place
                    // even when this returns false.
                    return (UpdateVenda() > 0 && resultado > 0 && resultadoCrediario > 0);
                }
                catch (Exception ex)
                {
                    // Parse errors, a missing crediario row or an exception inside GravaFPg all
                    // end here silently with false.
                    return false;
                }


            }
        }
        /// <summary>
        /// Keeps two running summaries of the amounts paid. LFP is keyed by mode p and the current
        /// Condicaopgto. ClasseGlobal.ListaPgto_ is keyed by Item p and the modality row ID. A
        /// matching entry has D_Pg added to it; otherwise a new entry is appended.
        /// </summary>
        private void GravaFPg(int p, decimal D_Pg)
        {
            string frm = "";
            Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter ma = new Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter();
            // If no modality row matches p, mod is null and the next line throws, which
            // LancaPagamento turns into false.
            DataSet2.PDV_ModalidadesPgtoRow mod = ma.GetDataBy(p).FirstOrDefault();
            frm = mod.NomeModalidade;
            // With LFP empty the else branch appends directly. Both branches treat ListaPgto_ the
            // same way.
            if (LFP.Count > 0)
            {
                // A repeated mode and condition adds to its entry; only a new one is appended.
                var formas = LFP.Where(x => x.Item == p && x.Cond == Condicaopgto).ToList();
                foreach (FPgtoVo fpa in formas)
                    fpa.Valor += D_Pg;
                if (formas.Count == 0)
                {
                    FP = new FPgtoVo() { Item = p, Cond = Condicaopgto, Valor = D_Pg, Descricao = frm };
                    LFP.Add(FP);
                }

                // The null-conditional comparison is false for a null list, so a null list skips
                // the search and is created below.
                if (ClasseGlobal.ListaPgto_?.Count > 0)
                {
                    var pely = ClasseGlobal.ListaPgto_.Where(x => x.Item == p).ToList();

                    foreach (PgtosVo pg1 in pely)
                    {
                        // An entry matches only when both Item and Mod match. Entries with the
                        // same Item but another Mod are passed over.
                        if (pg1.Mod != mod.ID)
                        {
                            continue;
                        }
                        else
                        {
                            pg1.Valor += D_Pg;
                            // The first match takes the amount and the method returns, so no
                            // duplicate entry is appended.
                            return;
                        }
                    }
                }
                if (ClasseGlobal.ListaPgto_ == null)
                    ClasseGlobal.ListaPgto_ = new List<PgtosVo>();
                // Desconto and Troco are copied only when the entry is created. Later additions to
                // the same entry do not refresh them.
                ClasseGlobal.ListaPgto_.Add(new PgtosVo() { Item = p, Mod = mod.ID, Valor = D_Pg, Desconto = D_Desc, Troco = D_Troco });
            }
            else
            {
                FP = new FPgtoVo() { Item = p, Cond = Condicaopgto, Valor = D_Pg, Descricao = frm };
                LFP.Add(FP);
                if (ClasseGlobal.ListaPgto_?.Count > 0)
                {
                    var pely = ClasseGlobal.ListaPgto_.Where(x => x.Item == p).ToList();
                    foreach (PgtosVo pg1 in pely)
                    {
                        if (pg1.Mod != mod.ID)
                        {
                            continue;
                        }
                        else
                        {
                            pg1.Valor += D_Pg;
                            return;
                        }
                    }
                }
                if (ClasseGlobal.ListaPgto_ == null)
                    ClasseGlobal.ListaPgto_ = new List<PgtosVo>();

                ClasseGlobal.ListaPgto_.Add(new PgtosVo() { Item = p, Mod = mod.ID, Valor = D_Pg, Desconto = D_Desc, Troco = D_Troco });
            }
        }


        /// <summary>
        /// Rounds D_Falta to two decimals by formatting and parsing it back. It then writes the
        /// amount owed and paid into labels, which CalcTotal parses on its next run. It sets the
        /// owed or change message and focuses the entry box for the current mode. It always returns
        /// true.
        /// </summary>
        private bool PreencherValoresTextos()
        {
            D_Falta = Convert.ToDecimal(D_Falta.ToString("F2"));
            // The change label shows the absolute value: D_Falta -7.50 displays 7.50.
            lbtroco.Text = D_Falta < 0 ? (D_Falta * -1).ToString() : D_Falta.ToString();
            TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("c2");
            // A positive balance only changes the message in modes 1 and 5. In other modes the
            // labels keep their previous text and colour.
            if (D_Falta > 0)
            {
                if ((ModalidadePgto == 1 || ModalidadePgto == 5))
                {
                    LbTrocoTXT.Text = "FALTA !";
                    lbtroco.BackColor = Color.Red;
                    lbMsg.Text = "Existe Valor Pendente";
                }
            }
            else
            {
                lbMsg.Text = "ENTER para Finalizar";
                LbTrocoTXT.Text = "TROCO";
                lbtroco.BackColor = Color.Black;
            }
            lbValorPago.Text = D_Pago.ToString("c2");
            switch (ModalidadePgto)
            {
                case 1: lbrecebido.Focus();
                    break;
                // Mode 2 prefills the card box with the full amount still owed.
                case 2: RecebidoCT.Text = D_Falta.ToString("c2"); RecebidoCT.Focus();
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    break;
            }
            return true;
        }
        /// <summary>
        /// Accepts a typed amount only in mode 2. The amount must parse and a brand and a condition
        /// must both be chosen. It then checks limits, recomputes totals, opens the drawer once,
        /// and clears the brand and condition selection for the next payment.
        /// </summary>
        private bool ConfirmaCT()
        {
            if (ModalidadePgto != 2)
                return false;
            string valor = RecebidoCT.Text;
            // A leading "R" is taken to start a two-character currency prefix. The remainder may
            // keep a leading space, which decimal.TryParse accepts by default.
            if (RecebidoCT.Text.StartsWith("R"))
                valor = RecebidoCT.Text.Substring(2);
            decimal valorDecimal = 0;
            if (!decimal.TryParse(valor, out valorDecimal))
            {
                MessageBox.Show("Valor Invalido 14" + valor.ToString(), "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RecebidoCT.Text = "";
                RecebidoCT.Focus();
                return false;
            }
            // A brand and a payment condition (FPgBandeira > 0) must both be chosen.
            if (Bandeira == 0 || FPgBandeira == 0)
            {
                MessageBox.Show("Selecione uma Bandeira e tipo de Pagamento!");
                return false;
            }
            // D_Recebido is set before the limit check because the change test in
            // VerificaLimiteDePagamento reads it.
            D_Recebido = Convert.ToDecimal(valor);
            // When the flag named RecebidoCTaUTERADO is set, the limit check is skipped once, and
            // the flag is cleared right after.
            if (!RecebidoCTaUTERADO)
                if (!VerificaLimiteDePagamento(valorDecimal, 2)) return false;
            RecebidoCTaUTERADO = false;
            // CalcTotal reads the amount again from RecebidoCT for this mode and subtracts it from
            // the owed label.
            CalcTotal();

            // GavetaAberta makes sure AbrirGaveta is called only while the flag is false. Later
            // confirmations and key presses skip it.
            if (GavetaAberta == false)
            {
                AbrirGaveta();
                GavetaAberta = true;
            }
            PreencherValoresTextos();
            // Resetting the slots to their Off images and zeroing Bandeira and FPgBandeira forces
            // a new choice before the next confirmation passes the check above.
            CarregaBotoesGrupoFormaPgtoOff();
            Bandeira = 0;
            FPgBandeira = 0;
            if (descPorc || descDin)
                descPorc = descDin = false;
            return true;

        }
        /// <summary>
        /// Checks an amount against the limits stored for mode i. Mode 5 uses the row for mode 1.
        /// With no row, or an amount of zero, it returns true. It also sets TrocoMax, and
        /// DescontoMaximo to 100, whenever a row is found.
        /// </summary>
        private bool VerificaLimiteDePagamento(decimal numero, int i)
        {
            if (i == 5)
                i = 1;
            DataSet2.PDV_ModalidadesPgtoRow pa = TA_ModPgto.GetDataBy(i).FirstOrDefault();
            if (pa != null)
            {
                TrocoMax = pa.TrocoMaximo; DescontoMaximo = 100;
                if (numero != 0)
                {
                    // Each breach opens an authorization dialog, and only OK lets the payment
                    // through. With PagamentoMinimo 10 and an amount of 5, the dialog decides.
                    if (pa.PagamentoMinimo > numero)
                    {
                        AvisoDeRestricaoComAutorizacao f = new AvisoDeRestricaoComAutorizacao("VALOR MINIMO DE PAGAMENTO", pa.PagamentoMinimo.ToString("c2"));
                        f.ShowDialog();
                        return f.DialogResult == DialogResult.OK;
                    }
                    if (pa.PagamentoMaximo < numero)
                    {
                        AvisoDeRestricaoComAutorizacao f = new AvisoDeRestricaoComAutorizacao("VALOR MAXIMO DE PAGAMENTO", pa.PagamentoMaximo.ToString("c2"));
                        f.ShowDialog();
                        return f.DialogResult == DialogResult.OK;

                    }
                    // The change test runs only for non-crediario sales and only after the minimum
                    // and maximum checks pass. D_Recebido 100 against D_Falta 60 gives change of
                    // 40, which needs authorization when TrocoMax is 20.
                    if (Crediario == false)
                    {
                        if (TrocoMax < D_Recebido - D_Falta)
                        {
                            AvisoDeRestricaoComAutorizacao f = new AvisoDeRestricaoComAutorizacao("TROCO MAXIMO DE PERMITIDO", TrocoMax.ToString("c2"));
                            f.ShowDialog();
                            return f.DialogResult == DialogResult.OK;

                        }
                    }
                }
            }
            
            return true;
        }
        private void CalcAuxiliar()
        {
        }
        /// <summary>
        /// Adds the newly received amount to the running totals. Modes 2 and 4 read it from
        /// RecebidoCT, modes 1 and 5 from lbrecebido, and mode 3 keeps D_Recebido as set elsewhere.
        /// It then moves that amount from owed to paid and adds it to the accumulator for the mode.
        /// </summary>
        private void CalcTotal()
        {

             if (ModalidadePgto != 1 && ModalidadePgto != 3 && ModalidadePgto != 5)
            {
                D_Recebido = !string.IsNullOrEmpty(RecebidoCT.Text) ? Convert.ToDecimal((RecebidoCT.Text.StartsWith("R$") ? RecebidoCT.Text.Trim().Substring(2) : RecebidoCT.Text)) : 0;
            }
             else
            {
                if (ModalidadePgto != 3)
                {
                    D_Recebido = !string.IsNullOrEmpty(lbrecebido.Text) ? Convert.ToDecimal((lbrecebido.Text.StartsWith("R$") ? lbrecebido.Text.Trim().Substring(2) : lbrecebido.Text)) : 0;
                }

            }
            // Discount as a percentage of the amount received: 200 with D_DescontoModalidade 5
            // gives 10.
            D_DescontoPago = D_Recebido * D_DescontoModalidade / 100;
            // The labels carry the totals between calls. PreencherValoresTextos writes them in
            // currency format and this reads them back, joining a "- " sign to its digits. An owed
            // label of 80 with 50 received leaves D_Falta 30 and adds 50 to D_Pago.
            D_Falta = !string.IsNullOrEmpty(lbValorFalta.Text) ? Convert.ToDecimal(lbValorFalta.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0;
            D_Pago = !string.IsNullOrEmpty(lbValorPago.Text) ? Convert.ToDecimal((lbValorPago.Text.Replace("R$", "").Replace("R$ ", "")).Replace("- ", "-")) : 0;
            D_Falta -= D_Recebido;
            D_Pago += D_Recebido;
            switch (ModalidadePgto)
            {
                case 1: D_ValModG1 += D_Recebido; break;
                case 2: D_ValModG2 += D_Recebido; break;
                case 3: D_ValModG3 += D_Recebido; break;
                case 4: D_ValModG4 += D_Recebido; break;
                case 5: D_ValModG5 += D_Recebido; break;
            }

        }

        #endregion
        private void Tc10_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            InsereValTcCheia(10);
        }

        private void tc20_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            InsereValTcCheia(20);

        }
        /// <summary>
        /// Adds a whole amount to whichever field is being typed: the money discount, lbrecebido in
        /// modes 1 and 5, or RecebidoCT otherwise. A current "35" with val 20 becomes "55".
        /// </summary>
        void InsereValTcCheia(int val)
        {
            if (!Livre) return;
            // Quick amounts are ignored while a percentage discount is being entered.
            if (descPorc)
                return;
            decimal valorAtual = 0;
            if (descDin)
            {
                string desc = LbDesconto.Text.Replace("R$", "").Trim();
                if (!string.IsNullOrEmpty(desc)) { valorAtual = Convert.ToDecimal(desc); }
            }
            else if (ModalidadePgto == 1 || ModalidadePgto == 5)
            {
                if (!string.IsNullOrEmpty(lbrecebido.Text))
                    valorAtual = Convert.ToDecimal((lbrecebido.Text.StartsWith("R$") ? lbrecebido.Text.Trim().Substring(2) : lbrecebido.Text));
            }
            else
            {
                if (!string.IsNullOrEmpty(RecebidoCT.Text))
                    valorAtual = Convert.ToDecimal((RecebidoCT.Text.StartsWith("R$") ? RecebidoCT.Text.Trim().Substring(2) : RecebidoCT.Text));

            }
            valorAtual += val;
            // Since percentage mode returned early, this branch runs only for a money discount. It
            // puts back the "R$ " prefix that LancaPagamento strips with Substring(3).
            if (descPorc || descDin)
            {
                LbDesconto.Text = "R$ " + valorAtual.ToString("");
                LbDesconto.Select(LbDesconto.Text.Length, 0);
            }
            else
            {
                if (ModalidadePgto == 1 || ModalidadePgto == 5)
                {
                    lbrecebido.Text = valorAtual.ToString("");
                    lbrecebido.Select(lbrecebido.Text.Length, 0);
                }
                else
                {
                    RecebidoCT.Text = valorAtual.ToString("");
                    RecebidoCT.Select(RecebidoCT.Text.Length, 0);
                }
            }
            // The first quick-amount entry also opens the drawer.
            if (GavetaAberta)
                return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void tc50_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            InsereValTcCheia(50);

        }

        private void tc100_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            InsereValTcCheia(100);

        }

        /// <summary>
        /// Switches the discount entry to money mode. An operator without the Desconto permission
        /// must get another user to authorize through the login dialog. That authorization is
        /// stored in PDV_Liberacoes under the authorizer's id.
        /// </summary>
        private void Keybottoncifrao_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            {
                if (!ClasseGlobal._Permissoes.Desconto)
                {
                    DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
                    login l = new login(false);
                    l.ShowDialog();
                    if (l.DialogResult != DialogResult.OK || !l.per.Desconto)
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        LbDesconto.Focus();
                        return;
                    }
                    else
                    {
                        Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacao = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                        // Reassigns the permissions row saved before the dialog, so the current
                        // operator keeps their own permissions afterwards.
                        ClasseGlobal._Permissoes = p;
                        liberacao.InsertQuery(DateTime.Now.ToString(), l.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
                    }
                }
                ckdescdin.Checked = true;
                descDin = true;
                descPorc = false;
                lbMsg.Text = "Insira o valor do Desconto";
                // The "R$ " prefix lets the digit keys append to it and matches the three
                // characters LancaPagamento strips.
                LbDesconto.Text  = "R$ ";
                LbDesconto.Focus();
                LbDesconto.Select(LbDesconto.Text.Length, 0);

            }

        }
        /// <summary>
        /// Appends the digit 1 to the active field. In percentage mode the trailing "%" is moved
        /// after the new digit: "1 %" followed by a press of 2 becomes "12 %".
        /// </summary>
        private void keyButtonD1_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "1 %";
                }
                else
                {
                    LbDesconto.Text += "1";
                }
            }
            else
            {
                // Modes other than 1 and 5 type into RecebidoCT, the same box CalcTotal reads for
                // them.
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += "1";
                else
                    lbrecebido.Text += "1";
            }
            if (GavetaAberta)
                return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        /// <summary>
        /// Same routine as keyButtonD1_Click for the digit 2, including the one-time drawer
        /// opening.
        /// </summary>
        private void keyButtonD2_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "2 %";
                }
                else
                {
                    LbDesconto.Text += "2";
                }
            }
            else
            { if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += "2";
                else
                    lbrecebido.Text += "2";
            }
            if (GavetaAberta)
                return;
            AbrirGaveta();
            GavetaAberta = true;
        }
    }
}
