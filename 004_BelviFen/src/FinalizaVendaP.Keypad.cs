/*
 * Runs the payment step of a sale from an on-screen keypad. Each key writes into one input: the
 * discount field when a discount mode is on, otherwise the cash field for modality 1 or the card
 * field for any other modality. For cards, the operator picks a brand, then a condition, and
 * ConfirmaCT checks the amount against the modality's limits. CalcTotal then folds the amount into
 * running totals that it reads back from the form's currency labels, and PreencherValoresTextos
 * redraws those labels. GravaFPg sums payments per modality and condition into LFP. GavetaAberta
 * makes sure the cash drawer is opened only once per sale.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    public partial class FinalizaVendaP : Form
    {
        /// <summary>
        /// Adds D_Pg to the LFP entry whose Item is p and whose Cond matches the current
        /// Condicaopgto, then returns. If no entry matches, it looks up the modality name for p and
        /// appends a new entry. For example, two card payments of 30 and 20 under the same
        /// condition give one entry of 50, while a different condition starts a second entry. Both
        /// branches append in the same way; an empty list simply skips the search. A
        /// PDV_ModalidadesPgto row must exist for p, because its NomeModalidade is read directly.
        /// FP is left pointing at the entry appended last.
        /// </summary>
        private void GravaFPg(int p, decimal D_Pg)
        {
            string NomeModPgt = "";

            if (LFP.Count > 0)
            {
                // Entries for the same modality under another condition are skipped, so each
                // (Item, Cond) pair keeps its own total.
                foreach (var item in LFP.Where(x=> x.Item == p))
                {
                    if (item.Cond != Condicaopgto) { continue; }

                    item.Valor = item.Valor += D_Pg;

                    return;

                }
                Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter ta = new Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter();
                DataSet2.PDV_ModalidadesPgtoRow Row = ta.GetDataBy(p).FirstOrDefault();
                NomeModPgt = Row.NomeModalidade;

                //Grava forma de pagamento para envio na emissão da NF
                FP = new BelviFen.Controls.FPgtoVo();
                FP.Item = p;
                FP.Cond = Condicaopgto;
                FP.Valor = D_Pg;
                FP.Descricao = NomeModPgt;

                LFP.Add(FP); 
            }
            else {
                Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter ta = new Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter();
                DataSet2.PDV_ModalidadesPgtoRow Row = ta.GetDataBy(p).FirstOrDefault();
                NomeModPgt = Row.NomeModalidade;

                //Grava forma de pagamento para envio na emissão da NF
                FP = new BelviFen.Controls.FPgtoVo();
                FP.Item = p;
                FP.Cond = Condicaopgto;
                FP.Valor = D_Pg;
                FP.Descricao = NomeModPgt;

                LFP.Add(FP); 
            }
        }


        /// <summary>
        /// Rounds D_Falta to two decimals and redraws the remaining, change, paid and per-group
        /// labels from the D_ fields. It then sets the status text from the sign of D_Falta and
        /// moves focus to the input for the current modality. CalcTotal must run first so the
        /// fields hold the new totals; the labels written here are what CalcTotal and CalcAuxiliar
        /// parse on the next pass. Always returns true.
        /// </summary>
        private bool PreencherValoresTextos()
        {
            // Formatting with F2 and parsing back keeps two decimals in the current culture, for
            // example 12.346 becomes 12.35.
            D_Falta = Convert.ToDecimal(D_Falta.ToString("F2"));
            // A negative D_Falta means change is owed, so the change label shows the magnitude:
            // -7.50 is displayed as 7.50.
            lbtroco.Text = (D_Falta < 0) ? (D_Falta * (-1)).ToString() : D_Falta.ToString();

            lbValorFalta.Text = D_Falta.ToString("c2");
            LbValG1.Text = D_ValModG1.ToString("c2");
            lbValG2.Text = D_ValModG2.ToString("c2");
            lbValG3.Text = D_ValModG3.ToString("c2");
            lbvalg4.Text = D_ValModG4.ToString("c2");

            // The "FALTA" warning is shown only in cash mode; other modalities with a positive
            // balance keep whatever text the labels already had.
            if (D_Falta > 0)
            {
                if (ModalidadePgto == 1)
                {
                    LbTrocoTXT.Text = "FALTA !";
                    lbtroco.BackColor = System.Drawing.Color.Red;
                    lbMsg.Text = "Existe Valor Pendente";
                }
            }
            else if (D_Falta < 0)
            {
                LbTrocoTXT.Text = "TROCO";
                lbtroco.BackColor = System.Drawing.Color.Red;
                lbMsg.Text = "TROCO";
                lbMsg.Text = "ENTER para Finalizar";
                LbTrocoTXT.Text = "TROCO";
                lbtroco.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                lbMsg.Text = "ENTER para Finalizar";
                LbTrocoTXT.Text = "TROCO";
                lbtroco.BackColor = System.Drawing.Color.Black;
            }

            lbValorPago.Text = D_Pago.ToString("c2");

            switch (ModalidadePgto)
            {
                case 1:
                    lbrecebido.Focus();
                    break;
                case 2: //Cartão Debito
                    // In card mode the card field is prefilled with what is still owed, so
                    // confirming without typing charges the remaining balance.
                    RecebidoCT.Text = (D_Falta).ToString("c2");
                    RecebidoCT.Focus();
                    break;
                case 3:// Cheque

                    break;
                case 4://Cartao Credito

                    break;
                case 5:// Ctacliente ou crediario

                    break;
            }
            return true;
        }


        /// <summary>
        /// Confirms a card payment and returns false, leaving the totals untouched, when the mode
        /// is not 2, the amount does not parse, no brand or condition has been chosen, or the limit
        /// check is refused. Bandeira comes from a band*_Click handler and FPgBandeira from a
        /// btCD*_Click handler; choosing a brand resets the condition, so the condition has to be
        /// chosen after the brand. On success it recomputes the totals, opens the drawer if it is
        /// still closed, redraws the labels and clears the brand, condition and discount modes for
        /// the next payment.
        /// </summary>
        private bool ConfirmaCT()
        {
            if (ModalidadePgto != 2) return false; //Cartão

            string recCT = RecebidoCT.Text;

            // The field may hold a currency string written with "C2", such as "R$ 45,00"; dropping
            // the first two characters leaves " 45,00" for parsing.
            if (RecebidoCT.Text.StartsWith("R"))
                recCT = RecebidoCT.Text.Substring(2);



            decimal aux = 0; //numero utilizado para armazenar a verifcacao do valor

            if (!decimal.TryParse(recCT, out aux)) //Invalido
            {
                MessageBox.Show("Valor Invalido 14" + recCT.ToString(), "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                RecebidoCT.Text = "";
                RecebidoCT.Focus();
                return false;
            }
            else if (Bandeira == 0 || FPgBandeira == 0)
            {
                MessageBox.Show("Selecione uma Bandeira e tipo de Pagamento!");
                return false;
            }
            D_Recebido = Convert.ToDecimal(recCT);

            // When the amount was typed through the manual-entry panel (pictureBox6_Click), the
            // limit check is skipped once, and the flag is cleared right after.
            if (!RecebidoCTaUTERADO)
                if (!VerificaLimiteDePagamento(aux, 2)) return false; //2 is for Cartões
            RecebidoCTaUTERADO = false;
            // CalcTotal reads the card field again on its own, so the parsed value above is used
            // only for the limit check.
            CalcTotal();
            if (!GavetaAberta)
            {
                AbrirGaveta();
                GavetaAberta = true;
            }

            PreencherValoresTextos();
            CarregaBotoesGrupoFormaPgtoOff();
            Bandeira = 0;
            FPgBandeira = 0;

            if (descPorc || descDin)
                descPorc = descDin = false;

            return true;
        }

        /// <summary>
        /// Loads the limits for modality i and, as a side effect, stores TrocoMax and
        /// DescontoMaximo even when numero is zero. A zero amount, or no row for i, passes with no
        /// check. An amount below PagamentoMinimo or above PagamentoMaximo opens an authorization
        /// dialog, and only an OK answer lets the payment through. For other modalities when
        /// Crediario is false, the change check compares D_Recebido - D_Falta with TrocoMax: with
        /// 80 owed, 100 received and TrocoMax 10, the change of 20 needs authorization.
        /// </summary>
        private bool VerificaLimiteDePagamento(decimal numero, int i)
        {
            DataSet2.PDV_ModalidadesPgtoRow Row = TA_ModPgto.GetDataBy(i).FirstOrDefault();
            if (Row != null)
            {
                //Verifica se tem restricao de valor e quebra o valor
                TrocoMax = Row.TrocoMaximo;
                DescontoMaximo = Row.Desconto;
                // The minimum and maximum checks come before the change check, so an amount out of
                // range never reaches the change rule.
                if (numero != 0)
                {
                    if (Row.PagamentoMinimo > numero)
                    {

                        AvisoDeRestricaoComAutorizacao Aviso = new AvisoDeRestricaoComAutorizacao("VALOR MINIMO DE PAGAMENTO"
                                                                                                , Row.PagamentoMinimo.ToString("c2"));
                        Aviso.ShowDialog();

                        return (Aviso.DialogResult == DialogResult.OK) ? true : false;
                    }
                    else if (Row.PagamentoMaximo < numero)
                    {
                        AvisoDeRestricaoComAutorizacao Aviso = new AvisoDeRestricaoComAutorizacao("VALOR MAXIMO DE PAGAMENTO"
                            , Row.PagamentoMaximo.ToString("c2"));
                        Aviso.ShowDialog();
                        return (Aviso.DialogResult == DialogResult.OK) ? true : false;
                    }

                    else if (Crediario == false)// Cheque ou outras modalides
                    {
                        if (TrocoMax < D_Recebido - D_Falta)
                        {
                            AvisoDeRestricaoComAutorizacao Aviso = new AvisoDeRestricaoComAutorizacao("TROCO MAXIMO DE PERMITIDO"
                                                                                                    , TrocoMax.ToString("c2"));
                            Aviso.ShowDialog();

                            if (Aviso.DialogResult == DialogResult.OK)
                                return true;
                            else
                                return false;

                        }
                    }
                    else
                        return true; // Em caso de crediario limita pelo crédito do cliente

                }
            }
            return true;
        }

        /// <summary>
        /// Rebuilds the paid and remaining labels from the four per-group labels. Each label is
        /// trimmed and its first two characters (the currency symbol) are dropped before parsing.
        /// With groups at R$ 30,00 and R$ 20,00, the others at zero, and D_Total of 100, paid
        /// becomes R$ 50,00 and remaining R$ 50,00.
        /// </summary>
        private void CalcAuxiliar()
        {
            decimal aux2 = Convert.ToDecimal(LbValG1.Text.Trim().Substring(2));
            decimal aux3 = Convert.ToDecimal(lbValG2.Text.Trim().Substring(2));
            decimal aux4 = Convert.ToDecimal(lbValG3.Text.Trim().Substring(2));
            decimal aux5 = Convert.ToDecimal(lbvalg4.Text.Trim().Substring(2));
            decimal aux6 = 0.00M;
            lbValorPago.Text = (aux2 + aux3 + aux4 + aux5 + aux6).ToString("c2");
            lbValorFalta.Text = (D_Total - (aux2 + aux3 + aux4 + aux5 + aux6)).ToString("c2");
            if (lbValorFalta.Text != "R$ 0,00")
            {

            }

        }

        /// <summary>
        /// Takes the amount just entered (D_Recebido) and applies it to the totals held in the
        /// labels. The remaining label decreases by it, the paid label increases by it, and the
        /// group field for the current modality gains it. Example in cash mode: with remaining "R$
        /// 100,00", paid "R$ 0,00" and "50" typed, D_Recebido is 50, D_Falta is 50, D_Pago is 50
        /// and D_ValModG1 is 50. The labels are not updated here; PreencherValoresTextos writes the
        /// fields back to them. In mode 3, D_Recebido is not read, so it keeps its previous value.
        /// </summary>
        private void CalcTotal()
        {
            if (ModalidadePgto != 1 && ModalidadePgto != 3)
            {
                D_Recebido = !string.IsNullOrEmpty(RecebidoCT.Text) ? Convert.ToDecimal(RecebidoCT.Text.StartsWith("R$") ? RecebidoCT.Text.Trim().Substring(2) : RecebidoCT.Text) : 0.00M;
            }
            else
                if (ModalidadePgto != 3)
            {
                    D_Recebido = !string.IsNullOrEmpty(lbrecebido.Text) ? Convert.ToDecimal(lbrecebido.Text.StartsWith("R$") ? lbrecebido.Text.Trim().Substring(2) : lbrecebido.Text) : 0.00M;
                }

            // Removing "R$" and then joining "- " turns a negative currency string such as "-R$
            // 5,00" into "-5,00", so an overpaid balance parses as negative.
            D_Falta = !string.IsNullOrEmpty(lbValorFalta.Text) ? Convert.ToDecimal(lbValorFalta.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            D_Pago = !string.IsNullOrEmpty(lbValorPago.Text) ? Convert.ToDecimal(lbValorPago.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            D_Falta -= D_Recebido;
            D_Pago += D_Recebido;

            D_ValModG1 = !string.IsNullOrEmpty(LbValG1.Text) ? Convert.ToDecimal(LbValG1.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            D_ValModG2 = !string.IsNullOrEmpty(lbValG2.Text) ? Convert.ToDecimal(lbValG2.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            D_ValModG3 = !string.IsNullOrEmpty(lbValG3.Text) ? Convert.ToDecimal(lbValG3.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            D_ValModG4 = !string.IsNullOrEmpty(lbvalg4.Text) ? Convert.ToDecimal(lbvalg4.Text.Replace("R$", "").Replace("R$ ", "").Replace("- ", "-")) : 0.00M;
            switch (ModalidadePgto)
            {
                // Each modality number adds the amount to its own group total. Groups 1 to 4 were
                // just reloaded from their labels, while group 5 keeps its field value.
                case 1:
                    D_ValModG1 += D_Recebido;
                    break;
                case 2:
                    D_ValModG2 += D_Recebido;
                    break;
                case 3:
                    D_ValModG3 += D_Recebido;
                    break;
                case 4:
                    D_ValModG4 += D_Recebido;
                    break;
                case 5:
                    D_ValModG5 += D_Recebido;
                    break;
            }
        }

        private void Tc10_Click(object sender, EventArgs e)
        {

            InsereValTcCheia(10);
        }

        private void tc20_Click(object sender, EventArgs e)
        {
            InsereValTcCheia(20);
        }

        /// <summary>
        /// Adds a fixed note value to the active input, for example "20" plus the 50 key gives
        /// "70". An empty input counts as zero. In percent-discount mode the keys do nothing. In
        /// money-discount mode the value goes into the discount field, and otherwise into the cash
        /// or card field. The text is written without a currency symbol, and the caret is moved to
        /// the end so further digits append.
        /// </summary>
        private void InsereValTcCheia(int val)
        {
            if (descPorc) return;
            decimal aux = 0.00m;
            if (descDin)
            {
                string desc = LbDesconto.Text.Replace("R$", "").Trim();
                if (!string.IsNullOrEmpty(desc)) { aux = Convert.ToDecimal(desc); }
            }
            else if (ModalidadePgto == 1)
            {
                if (!string.IsNullOrEmpty(lbrecebido.Text)) { aux = Convert.ToDecimal(lbrecebido.Text.StartsWith("R$") ? lbrecebido.Text.Trim().Substring(2) : lbrecebido.Text); }
            }
            else
            {
                if (!string.IsNullOrEmpty(RecebidoCT.Text)) { aux = Convert.ToDecimal(RecebidoCT.Text.StartsWith("R$") ? RecebidoCT.Text.Trim().Substring(2) : RecebidoCT.Text); }
            }
            aux += val;
            if (descPorc || descDin)
            {
                LbDesconto.Text = "R$ " + aux.ToString("");
                LbDesconto.Select(LbDesconto.Text.Length, 0);
            }
            else
            {
                if (ModalidadePgto == 1)
                {
                    lbrecebido.Text = aux.ToString("");
                    lbrecebido.Select(lbrecebido.Text.Length, 0);
                }
                else
                {
                    RecebidoCT.Text = aux.ToString("");
                    RecebidoCT.Select(RecebidoCT.Text.Length, 0);
                }
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void tc50_Click(object sender, EventArgs e)
        {
            InsereValTcCheia(50);
        }

        private void tc100_Click(object sender, EventArgs e)
        {
            InsereValTcCheia(100);
        }

        /// <summary>
        /// Switches the discount field to money mode. If the current operator lacks the discount
        /// permission, a login dialog must succeed with a user who has that permission. The
        /// permissions row saved before the dialog is then assigned back, and the release is
        /// written to PDV_Liberacoes with the time, the authorizing user's id and the current
        /// login. A refused or failed login leaves the mode unchanged.
        /// </summary>
        private void Keybottoncifrao_Click(object sender, EventArgs e)
        {
            if (ClasseGlobal._Permissoes.Desconto == false)
            {
                DataSet2.PDV_PermissoesRow Permissoes;
                Permissoes = ClasseGlobal._Permissoes; //Resgata o primeiro operador

                login log;
                log = new login(false);
                log.ShowDialog();
                if ((log.DialogResult != DialogResult.OK) || (log.per.Desconto == false))
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LbDesconto.Focus();
                    return;
                }

                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacoes = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = Permissoes;
                liberacoes.InsertQuery(System.DateTime.Now.ToString(), log.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }
            checkBox1.Checked = true;
            descDin = true;
            descPorc = false;
            lbMsg.Text = "Insira o valor do Desconto";
            // The "R$ " prefix stays in the field, and digit keys append after it, for example "R$
            // 15".
            LbDesconto.Text = "R$ ";
            LbDesconto.Focus();
            LbDesconto.Select(LbDesconto.Text.Length, 0);
        }

        /// <summary>
        /// Digit keys 1 to 9 share one pattern. In percent mode the trailing "%" is removed before
        /// the digit and added back after it, so "%" becomes "1 %" and then "12 %". In
        /// money-discount mode the digit is appended to the discount text, and otherwise to the
        /// card field, or to the cash field when the modality is 1. These keys open the drawer the
        /// first time one is pressed.
        /// </summary>
        private void keyButtonD1_Click(object sender, EventArgs e)
        {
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
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "1";
                else
                    lbrecebido.Text += "1";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD2_Click(object sender, EventArgs e)
        {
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
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "2";
                else
                    lbrecebido.Text += "2";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD3_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "3 %";
                }
                else
                {
                    LbDesconto.Text += "3";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "3";
                else
                    lbrecebido.Text += "3";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD4_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "4 %";
                }
                else
                {
                    LbDesconto.Text += "4";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "4";
                else
                    lbrecebido.Text += "4";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD5_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "5 %";
                }
                else
                {
                    LbDesconto.Text += "5";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "5";
                else
                    lbrecebido.Text += "5";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD6_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "6 %";
                }
                else
                {
                    LbDesconto.Text += "6";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "6";
                else
                    lbrecebido.Text += "6";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD7_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "7 %";
                }
                else
                {
                    LbDesconto.Text += "7";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "7";
                else
                    lbrecebido.Text += "7";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD8_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "8 %";
                }
                else
                {
                    LbDesconto.Text += "8";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "8";
                else
                    lbrecebido.Text += "8";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        private void keyButtonD9_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "9 %";
                }
                else
                {
                    LbDesconto.Text += "9";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "9";
                else
                    lbrecebido.Text += "9";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        /// <summary>
        /// Unlike keys 1 to 9, the 0 key appends without opening the cash drawer.
        /// </summary>
        private void keyButtonD0_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "0 %";
                }
                else
                {
                    LbDesconto.Text += "0";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "0";
                else
                    lbrecebido.Text += "0";
            }
        }

        /// <summary>
        /// Appends two zeros at once and, like the 0 key, does not open the drawer.
        /// </summary>
        private void keyButtonD00_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "00 %";
                }
                else
                {
                    LbDesconto.Text += "00";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += "00";
                else
                    lbrecebido.Text += "00";
            }
        }

        /// <summary>
        /// Appends a comma as the decimal separator. In percent mode the "%" is moved back to the
        /// end, giving for example "5, %". The drawer is not opened.
        /// </summary>
        private void keyButtonVirgula_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += ", %";
                }
                else
                {
                    LbDesconto.Text += ",";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += ",";
                else
                    lbrecebido.Text += ",";
            }
        }

        /// <summary>
        /// Appends a point, using the same percent-suffix handling as the comma key. Whether the
        /// point parses as a separator depends on the current culture.
        /// </summary>
        private void keyButtonPonto_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += ". %";
                }
                else
                {
                    LbDesconto.Text += ".";
                }
            }
            else
            {
                if (ModalidadePgto != 1)
                    RecebidoCT.Text += ".";
                else
                    lbrecebido.Text += ".";
            }
        }

        /// <summary>
        /// Backspace: removes the last character of the active input, if there is one, then puts
        /// focus and the caret at the end. In percent mode the last character is the trailing "%",
        /// so the first press removes it, for example "12 %" becomes "12 ". The next digit key
        /// trims this back to "12" before appending.
        /// </summary>
        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {
            if (descPorc || descDin)
            {
                if (LbDesconto.Text.Length > 0)
                    LbDesconto.Text = LbDesconto.Text.Substring(0, LbDesconto.Text.Length - 1);
                LbDesconto.Focus();
                LbDesconto.Select(LbDesconto.Text.Length, 0);
            }
            else
            {
                if (ModalidadePgto == 1)
                {
                    if (lbrecebido.Text.Length > 0)
                        lbrecebido.Text = lbrecebido.Text.Substring(0, lbrecebido.Text.Length - 1);
                    lbrecebido.Focus();
                    lbrecebido.Select(lbrecebido.Text.Length, 0);
                }
                else
                {
                    if (RecebidoCT.Text.Length > 0)
                        RecebidoCT.Text = RecebidoCT.Text.Substring(0, RecebidoCT.Text.Length - 1);
                    RecebidoCT.Focus();
                    RecebidoCT.Select(RecebidoCT.Text.Length, 0);
                }
            }
        }

        /// <summary>
        /// Switches the discount field to percent mode, with the same permission check and release
        /// record as the money-discount key.
        /// </summary>
        private void KeybottonPorcent_Click(object sender, EventArgs e)
        {
            if (ClasseGlobal._Permissoes.Desconto == false)
            {
                DataSet2.PDV_PermissoesRow Permissoes;
                Permissoes = ClasseGlobal._Permissoes; //Resgata o primeiro operador

                login log;
                log = new login(false);
                log.ShowDialog();
                if ((log.DialogResult != DialogResult.OK) || (log.per.Desconto == false))
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    LbDesconto.Focus();

                    return;
                }

                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacoes = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = Permissoes;
                liberacoes.InsertQuery(System.DateTime.Now.ToString(), log.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }
            checkBox2.Checked = true;
            descPorc = true;
            descDin = false;
            lbMsg.Text = "Insira o valor do Desconto";
            // The field starts as only the "%" sign with the caret before it; digit keys insert
            // their digit ahead of the sign.
            LbDesconto.Text = "%";
            LbDesconto.Focus();
            LbDesconto.Select(0, 0);
        }

        /// <summary>
        /// Selects card payment (mode 2). The Delay check and the TDelay timer started at the end
        /// make further clicks return at once until Delay is cleared. The handler shows the card
        /// panels, hides the cash, credit and check panels, prefills the card field with the
        /// remaining amount, and selects the first brand by default.
        /// </summary>
        private void BtPgto2_Click(object sender, EventArgs e)
        {
            if (Delay) return;
            ModalidadePgto = 2;

            CarregaBotoesGrupoFormaPgto();

            BotoesOff();
            BtPgto2.Image = global::MelleVio.Properties.Resources.BotaoCartaoSelecionado;
            GpRecebido.Visible = false;
            GpCredito.Visible = false;
            GPChq.Visible = false;
            panel2.Visible = false;

            lbMsg.Visible = true;

            GPPnCtBtGd.Visible = true;
            GPPnlCtBt.Visible = true;
            gpTV.Visible = false;

            RecebidoCT.Text = D_Falta.ToString("C2");

            // Selecting brand 1 resets FPgBandeira, so the operator still has to pick a condition
            // before ConfirmaCT will accept the payment.
            band1_Click(sender, e);

            Delay = true;
            TDelay.Start();
        }

        private void BotoesOff()
        {
            BtPgt1.Image = global::MelleVio.Properties.Resources.fcdin11;
            BtPgto2.Image = global::MelleVio.Properties.Resources.BotaoCartao;
            BtPgto3.Image = global::MelleVio.Properties.Resources.BotaoCheque;
            BtPgto4.Image = global::MelleVio.Properties.Resources.BotaoCrediario;
            BtPgto5.Image = global::MelleVio.Properties.Resources.BtVM1;
        }

        /// <summary>
        /// Selects brand 1 and lights its button with .\Bandeiras\&lt;Descricao&gt;On.png, using
        /// the first row of DT_GPFpgto. If that file is missing, BandeiraVazia.png is used instead.
        /// The path is relative to the working directory. The handler then loads that payment
        /// form's condition buttons and clears any chosen condition.
        /// </summary>
        private void band1_Click(object sender, EventArgs e)
        {
            Bandeira = 1;

            CarregaBotoesGrupoFormaPgtoOff();

            // Any error while loading the image, including DT_GPFpgto having no rows, is
            // swallowed, and the handler carries on with the condition buttons.
            try 
            {
                band1.Image = System.IO.File.Exists(@".\Bandeiras\" + DT_GPFpgto[0].Descricao + @"On.png") ?
                         MelleVio.Funcoes.Imagem(@".\Bandeiras\" + DT_GPFpgto[0].Descricao + @"On.png") :
                         MelleVio.Funcoes.Imagem(@".\Bandeiras\BandeiraVazia.png");
            }
            catch{ }

            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG1);
            FormaPgto = id_FormaPgtoG1;
            lbrecebido.Focus();
            FPgBandeira = 0;
        }

        /// <summary>
        /// Puts the fixed "off" images back on all six brand buttons.
        /// </summary>
        private void BandeirasOff()
        {
            band1.Image = global::MelleVio.Properties.Resources.BandVisaOff;
            band2.Image = global::MelleVio.Properties.Resources.BandMCOff;
            band3.Image = global::MelleVio.Properties.Resources.BdDinersOff;
            band4.Image = global::MelleVio.Properties.Resources.BdExpOff;
            band5.Image = global::MelleVio.Properties.Resources.SodexoOff___Cópia;
            band6.Image = global::MelleVio.Properties.Resources.BotaoBandeirasCinzaElo2;
        }

        /// <summary>
        /// Same as brand 1 but for the second DT_GPFpgto row, and with no try/catch, so a missing
        /// row or image error is not caught here.
        /// </summary>
        private void band2_Click(object sender, EventArgs e)
        {
            Bandeira = 2;

            CarregaBotoesGrupoFormaPgtoOff();

            band2.Image = System.IO.File.Exists(@".\Bandeiras\" + DT_GPFpgto[1].Descricao + @"On.png") ?
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\" + DT_GPFpgto[1].Descricao + @"On.png") :
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\BandeiraVazia.png");

            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG2);
            FormaPgto = id_FormaPgtoG2;
            FPgBandeira = 0;
        }

        private void band3_Click(object sender, EventArgs e)
        {
            Bandeira = 3;
            CarregaBotoesGrupoFormaPgtoOff();

            band3.Image = System.IO.File.Exists(@".\Bandeiras\" + DT_GPFpgto[2].Descricao + @"On.png") ?
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\" + DT_GPFpgto[2].Descricao + @"On.png") :
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\BandeiraVazia.png");

            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG3);
            FormaPgto = id_FormaPgtoG3;
            FPgBandeira = 0;
        }

        private void band4_Click(object sender, EventArgs e)
        {
            Bandeira = 4;
            CarregaBotoesGrupoFormaPgtoOff();

            band4.Image = System.IO.File.Exists(@".\Bandeiras\" + DT_GPFpgto[3].Descricao + @"On.png") ?
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\" + DT_GPFpgto[3].Descricao + @"On.png") :
                        MelleVio.Funcoes.Imagem(@".\Bandeiras\BandeiraVazia.png");

            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG4);
            FormaPgto = id_FormaPgtoG4;
            FPgBandeira = 0;
        }

        /// <summary>
        /// Condition buttons follow one pattern. Button n (2 to 6) sets Condicaopgto from
        /// id_CondPgtoG&lt;n&gt;, sets FPgBandeira to n, highlights itself, and shows the
        /// description of row n-1 of DT_GPCondPgto when that row exists. With no condition list
        /// loaded, the button does nothing.
        /// </summary>
        private void btCD_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            Condicaopgto = id_CondPgtoG2;
            CarregaBotoesGrupoCondicaoPgtoOff();

            FPgBandeira = 2;
            btCondPgto2.BackgroundImage = global::MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 1)
                btCondPgto2.Text = DT_GPCondPgto[1].descricao.Trim();
        }

        private void btCD2_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG3;
            FPgBandeira = 3;
            btCondPgto3.BackgroundImage = global::MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 2)
                btCondPgto3.Text = DT_GPCondPgto[2].descricao.Trim();
        }

        private void btCD3_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG4;
            FPgBandeira = 4;
            btCondPgto4.BackgroundImage = global::MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 3)
                btCondPgto4.Text = DT_GPCondPgto[3].descricao.Trim();
        }

        private void btCD4_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG5;
            FPgBandeira = 5;
            btCondPgto5.BackgroundImage = global::MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 4)
                btCondPgto5.Text = DT_GPCondPgto[4].descricao.Trim();
        }

        private void btCD5_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG6;
            FPgBandeira = 6;
            btCondPgto6.BackgroundImage = global::MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 5)
                btCondPgto6.Text = DT_GPCondPgto[5].descricao.Trim();
        }

        /// <summary>
        /// Opens manual card-amount entry. It hides the quick-value panel, shows gpTV, and clears
        /// the card field and makes it editable. It also sets RecebidoCTaUTERADO, so the next
        /// ConfirmaCT skips the modality limit check once.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            RecebidoCTaUTERADO = true;
            GPPnlCtBt.Visible = false;
            gpTV.Visible = true;
            RecebidoCT.ReadOnly = false;
            RecebidoCT.Text = "";
            RecebidoCT.Focus();
        }
    }

}
