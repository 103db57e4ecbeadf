/*
 * Drives the cheque payment step of a sale-finishing form, along with several other handlers of
 * the same form. Choosing cheque asks for a customer and loads their credit history. After a
 * timer-guarded pause, the operator picks 1, 2, 3, 6 or 9 cheques, and confirming splits the
 * amount due evenly into the LCHQ list with monthly due dates. The operator pages through the list
 * in the field editors, whose Enter, Leave and value handlers copy screen values back into the
 * current entry (NChqAtual, 1-based) and rebalance later amounts. Finishing checks the customer's
 * purchase limit against the last credit balance, posts credit and payment, marks the sale and
 * closes the form. Other handlers here handle the service charge, discounts, change display,
 * card-flag buttons and the print flag.
 */
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Controls;
namespace BelviFen
{
    public partial class FinalizaVendaP : Form
    {
        /// <summary>
        /// Entry point for cheque payment, ignored while Delay is set. It hides the other payment
        /// panels, shows the cheque group and then requires a customer. If the search dialog
        /// returns no code, the whole form closes. If the code matches no row, the method returns
        /// with the cheque panel shown and nothing loaded. On success it fills the cheque defaults,
        /// loads the credit rows (DT_Cred) and the phone row, and preselects one cheque.
        /// </summary>
        private void BtPgto3_Click(object sender, EventArgs e)// CHEQUE
        {
            if (Delay)
                return;

            ModalidadePgto = 3;
            BotoesOff();
            BtPgto3.Image = MelleVio.Properties.Resources.BotaoChequeSelecionado;
            GPChq.Visible = true;
            panel2.Visible = true;
            lbMsg.Visible = false;
            GpCredito.Visible = false;
            GpRecebido.Visible = false;
            GPPnCtBtGd.Visible = false;
            GPPnlCtBt.Visible = false;
            gpTV.Visible = false;

            BuscaCliente c = new BuscaCliente();
            c.ShowDialog();
            // The global id is first set from the typed code (0 when empty) and is replaced below
            // by the database idCliente once the row is found.
            Model.ClasseGlobal._IdCliente = string.IsNullOrEmpty(c.CodCli) ? 0 : Convert.ToInt32(c.CodCli);

            cdcli = c.CodCli;

            if (string.IsNullOrEmpty(cdcli))
            {
                this.Close();
            }
            else
            {
                DR_Cli = TA_Cli.GetDataBycdcli(cdcli).FirstOrDefault();
                int cliente = 0;
                if (DR_Cli == null)
                    return;
                int IDclie = DR_Cli.idCliente;
                Model.ClasseGlobal._IdCliente = IDclie;
                cliente = IDclie;
                chqCliente.Text = DR_Cli.Nome;
                DATA.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
                Textchqnum.Text = "CHQ N. 1/1";
                panel1.Enabled = false;

                // The last row of DT_Cred supplies the running balance that button4_Click checks
                // against the purchase limit.
                DT_Cred = TA_Cred.GetData(cliente);

                DR_Tel = TA_Tel.GetDataIdCli(cliente.ToString()).FirstOrDefault();

                radioButton6.Checked = true;
                radioButton6.Focus();

                // Delay is set after radioButton6 is checked, and handlers such as
                // radioButton6_Click and button5_Click return early while it is true.
                // DelayGrupoOff then locks the input groups until TDelay_Tick clears Delay and
                // unlocks them.
                Delay = true;
                TDelay.Start();

                DelayGrupoOff();
            }
        }

        /// <summary>
        /// Selects the fifth card flag. Index 4 of DT_GPFpgto gives the image name, looked up as
        /// Bandeiras\&lt;Descricao&gt;On.png with BandeiraVazia.png as fallback, and then that
        /// flag's condition buttons are loaded.
        /// </summary>
        private void band5_Click(object sender, EventArgs e)
        {
            Bandeira = 5;
            CarregaBotoesGrupoFormaPgtoOff();
            band5.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG5);
            FormaPgto = id_FormaPgtoG5;
            // Resetting FPgBandeira to 0 makes Enter in button1_PreviewKeyDown go to
            // btCondPgto1_Click instead of EnterCartao until a condition is set.
            FPgBandeira = 0;
        }
        /// <summary>
        /// Opens the credit statement of the customer loaded by BtPgto3_Click, and does nothing
        /// when that customer row has no code.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)//estrato no pagamento
        {
            if (string.IsNullOrEmpty(DR_Cli.CodigoCliente))
                    return;

            CrediarioExtrato c = new CrediarioExtrato(Convert.ToInt32(DR_Cli.CodigoCliente), null);
            c.ShowDialog();
        }
        private void radioButton6_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;
            QtddChq = 1;
            CompletaCheque();
        }
        /// <summary>
        /// Only updates the label: NChqAtual 1 with QtddChq 6 gives "CHQ N. 1/6". The list itself
        /// is built later from NP in button5_Click.
        /// </summary>
        private void CompletaCheque()
        {
            Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + QtddChq.ToString();
        }

        /// <summary>
        /// The radio buttons map to counts 1, 2, 3, 6 and 9 (radioButton6 down to radioButton2),
        /// and button5_Click repeats the same mapping to set NP.
        /// </summary>
        private void radioButton5_Click(object sender, EventArgs e)
        {
            QtddChq = 2;
            CompletaCheque();
        }

        private void radioButton4_Click(object sender, EventArgs e)
        {
            QtddChq = 3;
            CompletaCheque();
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            QtddChq = 6;
            CompletaCheque();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            QtddChq = 9;
            CompletaCheque();
        }
        /// <summary>
        /// Confirms the number of cheques. It locks the count selector, sets NP from the checked
        /// radio button (NP keeps its prior value if none is checked), builds LCHQ through ADDChq
        /// and shows entry 0 in the editors.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;

            panel1.Enabled = true;

            groupBox5.Enabled = false;
            button5.Enabled = false;
            if (radioButton6.Checked)
                NP = 1;
            else if (radioButton5.Checked)
                NP = 2;
            else if (radioButton4.Checked)
                NP = 3;
            else if (radioButton3.Checked)
                NP = 6;
            else if (radioButton2.Checked)
                NP = 9;

            ADDChq();
            button4.Enabled = false;

            DateTime Bom_VDia = Convert.ToDateTime(LCHQ[0].bomPara.ToString());
            string BBanco = LCHQ[0].numBanco;
            string BNCH = LCHQ[0].NomeChq;
            decimal BCHQVLR = Convert.ToDecimal(LCHQ[0].valor);
            BOMPARA.Value = Bom_VDia;
            BANCO.Text = BBanco;
            NCHQ.Text = LCHQ[0].numChq;
            NOMECHQ.Text = BNCH;
            // "c2" formats as currency with two decimals in the current culture. SVCHQ and
            // CHQVLR_Leave strip a leading "R" prefix to read the value back.
            CHQVLR.Text = BCHQVLR.ToString("c2");
            Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + NP.ToString();
            BANCO.Focus();
            verificachq();
        }

        /// <summary>
        /// Moves to the next cheque after saving the editors into LCHQ. CHQVLR becomes read-only
        /// only when the button is pressed while already on the last cheque, because the test uses
        /// NChqAtual before the increment. On the last cheque nothing moves, and the navigation and
        /// finish buttons are just re-enabled.
        /// </summary>
        private void prox_Click(object sender, EventArgs e)
        {
            SVCHQ();

            CHQVLR.ReadOnly = NChqAtual == NP ? true : false;

            if (NChqAtual < NP)
            {
                NChqAtual++;

                // NChqAtual counts from 1, so cheque n lives at index n - 1.
                BOMPARA.Value = Convert.ToDateTime(LCHQ[NChqAtual - 1].bomPara);
                BANCO.Text = LCHQ[NChqAtual - 1].numBanco;
                NCHQ.Text = LCHQ[NChqAtual - 1].numChq;
                NOMECHQ.Text = LCHQ[NChqAtual - 1].NomeChq;
                var v = Convert.ToDecimal(LCHQ[NChqAtual - 1].valor);
                CHQVLR.Text = v.ToString("c2");
                Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + NP.ToString();
            }
            else
            {
                prox.Enabled = button4.Enabled = button3.Enabled = true;
                msx.Text = "";
                return;
            }
            Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + NP.ToString();
            prox.Enabled = button4.Enabled = button3.Enabled = true;
            msx.Text = "";
            BANCO.Focus();
        }
        /// <summary>
        /// Appends NP entries, each holding an even share of D_Falta and the customer name, with
        /// due dates one, two, three… months after BOMPARA. For example, D_Falta 300 and NP 3 give
        /// valor "100" three times. The share is not rounded, so 100 over 3 stores a long fraction
        /// in each entry.
        /// </summary>
        private void ADDChq()
        {
            for (int i = 0; i < NP; i++)
            {
                BelviFen.Controls.CHQVo c1 = new BelviFen.Controls.CHQVo();

                c1.valor = (D_Falta / NP).ToString();
                c1.numBanco = "";
                c1.numChq = "";
                c1.NomeChq = chqCliente.Text;

                c1.bomPara = BOMPARA.Value.Date.AddMonths(i + 1).ToString("dd/MM/yyyy");

                LCHQ.Add(c1);
                // The date is first stored as "dd/MM/yyyy" and then replaced with the parsed
                // date's default string, which includes a time. Readers parse it back with
                // Convert.ToDateTime.
                var dcp = Convert.ToDateTime(c1.bomPara);
                c1.bomPara = dcp.Date.ToString();
            }
        }
        /// <summary>
        /// Saves the current editors through SVCHQ, re-enables the finish button and clears the
        /// message. It returns true in every case, so callers that test the result always go on.
        /// </summary>
        private bool verificachq()
        {
            SVCHQ();
            int ct = 0;
            decimal soma = 0;
            foreach (var c in LCHQ)
            {
                if (string.IsNullOrEmpty(c.numChq) || string.IsNullOrEmpty(c.numBanco) || string.IsNullOrEmpty(c.valor) || string.IsNullOrEmpty(c.NomeChq))
                    ct++;
                soma += Convert.ToDecimal(c.valor);
            }

            msx.Text = " ";
            button4.Enabled = true;
            msx.Text = "";
            return true;
        }
        /// <summary>
        /// Moves to the previous cheque and reloads its fields from LCHQ. Editor values reach the
        /// list through the field Enter and Leave handlers, which call SVCHQ. On the first cheque
        /// it only re-enables the buttons.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (NChqAtual > 1)
            {
                NChqAtual--;

                BOMPARA.Value = Convert.ToDateTime(LCHQ[NChqAtual - 1].bomPara);
                BANCO.Text = LCHQ[NChqAtual - 1].numBanco;
                NCHQ.Text = LCHQ[NChqAtual - 1].numChq;
                NOMECHQ.Text = LCHQ[NChqAtual - 1].NomeChq;
                var v = Convert.ToDecimal(LCHQ[NChqAtual - 1].valor);
                CHQVLR.Text = v.ToString("c2");
                Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + NP.ToString();

            }
            else
            {
                prox.Enabled = button4.Enabled = button3.Enabled = true;
                msx.Text = "";
                return;
            }
            Textchqnum.Text = "CHQ N. " + NChqAtual.ToString() + "/" + NP.ToString();
            prox.Enabled = button4.Enabled = button3.Enabled = true;
            msx.Text = "";
            BANCO.Focus();
        }
        /// <summary>
        /// Finishes a cheque payment. SVCHQ first captures the visible cheque, then the "Cheque"
        /// payment form id is looked up. The customer's LimitCompra minus the last credit Saldo (0
        /// with no credit rows) must cover D_Falta. For example, limit 1000 and saldo 800 leave
        /// 200, so 150 due passes while 250 due shows the limit message.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)//finalizar CHQ
        {
            if (Delay) return;

            SVCHQ();
            if (!verificachq())
                return;

            var TA_FPG = new PDV_FormaPagamentoTableAdapter();
            var DR_FPG = TA_FPG.GetDataBy("Cheque").FirstOrDefault();

            // With no row named "Cheque", FormaPgto keeps whatever value it already had.
            if (DR_FPG != null)
                FormaPgto = DR_FPG.ID;

            var LimitCHQ = Convert.ToDecimal(DR_Cli.LimitCompra);
            var Saldo = DT_Cred.Count() > 0 ? DT_Cred.Last().Saldo : 0;

            if (LimitCHQ - Saldo >= D_Falta)
            {
                LancaCrediarioCHQ(Saldo, LCHQ);

                UpdateItensVendidos();

                // A sum within 0.05 of D_Falta on either side is snapped to D_Falta, absorbing the
                // rounding of even splits. Three cheques of 33.33 sum to 99.99 against 100 due and
                // are recorded as 100.
                decimal TotalValorchq = LCHQ.Sum(ii => Convert.ToDecimal(ii.valor));
                if (D_Falta < TotalValorchq)
                {
                    if (TotalValorchq - D_Falta < 0.05m)
                        TotalValorchq = D_Falta;
                }
                else
                {
                    if (D_Falta - TotalValorchq < 0.05m)
                        TotalValorchq = D_Falta;
                }
                // Condition 3 is used when the date shown in BOMPARA is today, and 4 otherwise.
                Condicaopgto = BOMPARA.Value.Date == DateTime.Now.Date ? 3 : 4;
                // GravaFPg receives the modality (3 for cheque) and the snapped total. D_Recebido
                // is set to the same total before CalcTotal and LancaPagamento run.
                GravaFPg(ModalidadePgto, TotalValorchq);
                D_Recebido = TotalValorchq;
                CalcTotal();
                LancaPagamento();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("limite de compra estourado");
            }

            // Runs after either branch of the limit check: a sale id above 0 gets its sale and
            // item paid flags updated. The dialog result is then set to OK, and the form closes at
            // the end.
            if (Model.ClasseGlobal._IdVenda > 0)
            {
                // The paid flag is true while more than 0,05 is still due after CalcTotal.
                TA_Venda.UpdateQueryPg((D_Falta - 0.05m) > 0, (long)Model.ClasseGlobal._IdVenda);
                TA_ItensVendidos.UpdateQueryIVPago((long)Model.ClasseGlobal._IdVenda);
            }
            DialogResult = DialogResult.OK;
            // The CPFCliente dialog opens only for system types EC, SL or SS, with CupomNF 0 and
            // outside crediario mode.
            if ((Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && CupomNF == 0 && !Crediario)
            {
                var Cpfc = new CPFCliente(ModalidadePgto);
                Cpfc.ShowDialog();
            }
            GravarEntrega();
            Close();
        }

        private void FinalizaVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
            }
        }
        private void FinalizaVenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (panel2.Visible)
                    {

                    }
                    break;
                case Keys.F1:
                    break;
                case Keys.Up:
                    if (panel2.Visible)
                    {

                    }
                    break;
                default:
                    break;
            }
        }










        /// <summary>
        /// Same steps as band5_Click for the sixth flag, using index 5 of DT_GPFpgto and
        /// id_FormaPgtoG6.
        /// </summary>
        private void band6_Click(object sender, EventArgs e)
        {
            Bandeira = 6;
            CarregaBotoesGrupoFormaPgtoOff();
            var i1 = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "Off.png");
            band6.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG6);
            FormaPgto = id_FormaPgtoG6;
            FPgBandeira = 0;

        }

        /// <summary>
        /// Flags 7 to 9 only record the number; no image or condition buttons are loaded.
        /// </summary>
        private void band7_Click(object sender, EventArgs e)
        {
            Bandeira = 7;
        }

        private void band8_Click(object sender, EventArgs e)
        {
            Bandeira = 8;
        }

        private void band9_Click(object sender, EventArgs e)
        {
            Bandeira = 9;
        }

        public KeyEventHandler tratarKeyPress { get; set; }

        /// <summary>
        /// Clicking the label forwards to pictureBox6_Click with the same arguments.
        /// </summary>
        private void label30_Click(object sender, EventArgs e)
        {
            pictureBox6_Click(sender, e);
        }

        /// <summary>
        /// Any change of the count selection re-enables the OK button and shows the confirm prompt.
        /// The count takes effect only in button5_Click.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }
        /// <summary>
        /// Copies the visible editors into the current LCHQ entry, only in cheque mode with a
        /// non-empty list. The due date is saved even when the value box is empty, but the other
        /// fields are not. A value starting with "R" loses its first three characters, so "R$
        /// 150,00" becomes "150,00".
        /// </summary>
        private void SVCHQ()
        {
            if (ModalidadePgto != 3 || !(LCHQ.Count > 0))
                return;

            LCHQ[NChqAtual - 1].bomPara = BOMPARA.Text;
            if (string.IsNullOrEmpty(CHQVLR.Text))
                return;
            LCHQ[NChqAtual - 1].valor = CHQVLR.Text.StartsWith("R") ? CHQVLR.Text.Substring(3) : CHQVLR.Text;
            LCHQ[NChqAtual - 1].numBanco = BANCO.Text;
            LCHQ[NChqAtual - 1].NomeChq = NOMECHQ.Text;
            LCHQ[NChqAtual - 1].numChq = NCHQ.Text;
        }
        /// <summary>
        /// When the current cheque's amount changes, the rest of D_Falta is split evenly over the
        /// following cheques. The sum covers entries 1 through NChqAtual, so earlier cheques stay
        /// fixed. For example, 300 due in three cheques of 100 with the first changed to 150 gives
        /// s = 150 and 75 for each of the other two. Changing the last cheque leaves the others as
        /// they are. An unchanged value returns before button4 is disabled.
        /// </summary>
        private void CHQVLR_Leave(object sender, EventArgs e)
        {
            if (LCHQ.Count == 0)
                return;

            if (string.IsNullOrEmpty(CHQVLR.Text))
                return;

            string v = "";
            if (CHQVLR.Text.StartsWith("R"))
                v = CHQVLR.Text.Trim().Substring(3);
            else
                v = CHQVLR.Text;


            if (LCHQ[NChqAtual - 1].valor == v)
                return;

            button4.Enabled = false;

            LCHQ[NChqAtual - 1].valor = v;

            decimal s = 0;
            for (int i = NChqAtual; i > 0; i--)
                s += Convert.ToDecimal(LCHQ[i - 1].valor);

            var tot = D_Falta - s;

            int ct = LCHQ.Count - NChqAtual;
            if (ct > 0)
            {
                decimal valor = tot / ct;
                for (int i = NChqAtual; i < LCHQ.Count; i++)
                {
                    LCHQ[i].valor = (valor).ToString();
                }
            }
        }

        /// <summary>
        /// Leaving a field saves it: button4 is disabled, then verificachq calls SVCHQ and enables
        /// button4 again.
        /// </summary>
        private void BANCO_Leave(object sender, EventArgs e)
        {
            button4.Enabled = false;
            verificachq();
        }

        private void NOMECHQ_Leave(object sender, EventArgs e)
        {
            button4.Enabled = false;
            verificachq();
        }

        private void NCHQ_Leave(object sender, EventArgs e)
        {
            button4.Enabled = false;
            verificachq();
        }

        /// <summary>
        /// Ends the input lock started in BtPgto3_Click. It clears Delay, stops the timer so it
        /// fires only once, and re-enables the controls that DelayGrupoOff disabled.
        /// </summary>
        private void TDelay_Tick(object sender, EventArgs e)
        {
            Delay = false;
            TDelay.Stop();

            DelayGrupoOn();
        }
        /// <summary>
        /// Disables exactly the controls DelayGrupoOn enables. The two lists must stay in step, or
        /// a control stays locked after the delay.
        /// </summary>
        private void DelayGrupoOff()
        {
            checkBox1.Enabled = false;
            checkBox2.Enabled = false;
            chkServ.Enabled = false;
            groupBox5.Enabled = false;
            GpCredito.Enabled = false;
            panel1.Enabled = false;
            panel2.Enabled = false;
            GPPnCtBtGd.Enabled = false;
            GPPnlCtBt.Enabled = false;
            GPChq.Enabled = false;
            dgpgto1e2.Enabled = false;
        }
        private void DelayGrupoOn()
        {
            checkBox1.Enabled = true;
            checkBox2.Enabled = true;
            chkServ.Enabled = true;
            groupBox5.Enabled = true;
            GpCredito.Enabled = true;
            panel1.Enabled = true;
            panel2.Enabled = true;
            GPPnCtBtGd.Enabled = true;
            GPPnlCtBt.Enabled = true;
            GPChq.Enabled = true;
            dgpgto1e2.Enabled = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the operator pick another customer through the cli dialog. Only cdcli and the name
        /// label change; DR_Cli is not reloaded here.
        /// </summary>
        private void btcli_Click(object sender, EventArgs e)
        {
            cli.ShowDialog();
            cdcli = cli.CodCli;
            nomecli.Text = cli.NomeCli;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void BOMPARA_Leave(object sender, EventArgs e)
        {
            button4.Enabled = false;
            verificachq();
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }
        /// <summary>
        /// With touch input on, a click opens the TCV keypad with a prompt, and an empty Retorno
        /// keeps the current text. The BANCO, NOMECHQ and NCHQ click handlers below follow the same
        /// pattern.
        /// </summary>
        private void CHQVLR_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
                return;

            TCV t = new TCV("Digite o Valor do CHQ");
            t.ShowDialog();
            if (!string.IsNullOrEmpty(t.Retorno))
                CHQVLR.Text = t.Retorno;

        }

        private void BANCO_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
                return;

            TCV t = new TCV("Digite o nome do Banco");
            t.ShowDialog();
            if (!string.IsNullOrEmpty(t.Retorno))
                BANCO.Text = t.Retorno;
        }

        private void NOMECHQ_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
                return;

            TCV t = new TCV("Digite o nome do Cliente");
            t.ShowDialog();
            if (!string.IsNullOrEmpty(t.Retorno))
                NOMECHQ.Text = t.Retorno;
        }

        private void NCHQ_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
                return;

            TCV t = new TCV("Digite o Numero do CHQ");
            t.ShowDialog();
            if (!string.IsNullOrEmpty(t.Retorno))
                NCHQ.Text = t.Retorno;

        }

        /// <summary>
        /// Any installment choice in this group enables BtnLancar.
        /// </summary>
        private void rb1x_Click(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
           
        }

        private void rb2x_CheckedChanged(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
        }

        private void rb3x_CheckedChanged(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
        }

        private void rb4x_CheckedChanged(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
        }

        private void rb5x_CheckedChanged(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
        }

        private void rb6x_CheckedChanged(object sender, EventArgs e)
        {
            BtnLancar.Enabled = true;
        }
        /// <summary>
        /// Focus goes back to BANCO after leaving the finish button, and after leaving prox unless
        /// the finish button is enabled, which keeps keyboard entry in the cheque fields.
        /// </summary>
        private void button4_Leave(object sender, EventArgs e)
        {
            BANCO.Focus();
        }
        private void prox_Leave(object sender, EventArgs e)
        {
            if (!button4.Enabled)
                BANCO.Focus();
        }
        /// <summary>
        /// Entering a field saves the current editors through verificachq and enables the finish
        /// button. When the field is empty, a prompt for it is shown in MsgPassoCHQ.
        /// </summary>
        private void BANCO_Enter(object sender, EventArgs e)
        {
            if (verificachq())
                button4.Enabled = true;

            if (string.IsNullOrEmpty(BANCO.Text))
                MsgPassoCHQ.Text = "Preencher o numero do banco";
        }

        private void NCHQ_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
                msx.Text = "";
            }
            if (string.IsNullOrEmpty(NCHQ.Text))
                MsgPassoCHQ.Text = "Preencher o numero do CHEQUE";

        }
        private void NOMECHQ_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
                msx.Text = "";
            }

            if (string.IsNullOrEmpty(NOMECHQ.Text))
                MsgPassoCHQ.Text = "Preencher o nome do Cheque";


        }
        private void CHQVLR_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
                msx.Text = "";
            }

            if (string.IsNullOrEmpty(CHQVLR.Text))
                MsgPassoCHQ.Text = "Preencher o valor do CHQ";

        }

        /// <summary>
        /// Shows the same due-date prompt as BOMPARA_Enter, here on DragLeave.
        /// </summary>
        private void BOMPARA_DragLeave(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Preencher a data de vencimento do primeiro CHQ - use a seta para dia mes e ano";
        }

        private void button3_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Enter para Cheque Anterior";
        }

        private void prox_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Enter Proximo CHQ";
        }



        private void BOMPARA_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Preencher a data de vencimento do primeiro CHQ - use a seta para dia mes e ano";
        }

        /// <summary>
        /// Keyboard routing for the card buttons; in crediario mode nothing happens until
        /// lbrecebido holds text. Enter with the card panel visible and a flag chosen goes to
        /// EnterCartao if FPgBandeira is set, and otherwise to the first condition button. The
        /// arrow keys go to SetaCima, SetaBaixo, SetaEsq and SetaDir.
        /// </summary>
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (Crediario && string.IsNullOrEmpty(lbrecebido.Text))
                return;

            if (e.KeyCode == Keys.Return)
            {
                if (GPPnlCtBt.Visible)
                {
                    if (Bandeira > 0)
                    {
                        if (FPgBandeira > 0)
                        {
                            EnterCartao(sender, e);
                        }
                        else
                        {
                            btCondPgto1_Click(sender, e);
                        }
                    }

                }
            }
            else if (e.KeyCode == Keys.Up)
                SetaCima(null, sender);
            else if (e.KeyCode == Keys.Down)
                SetaBaixo(null, sender);
            else if (e.KeyCode == Keys.Left)
                SetaEsq(null, sender);
            else if (e.KeyCode == Keys.Right)
                SetaDir(null, sender);


        }

        /// <summary>
        /// Mouse path to EnterCartao. In crediario mode it is blocked while RecebidoCT is empty,
        /// whereas the key path checks lbrecebido.
        /// </summary>
        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            if (Crediario && string.IsNullOrEmpty(RecebidoCT.Text))
                return;

            EnterCartao(sender, e);
        }

        /// <summary>
        /// Recomputes the service charge for table sales outside the Delay window, only with
        /// UsaMesa on, module 2 and a non-blank ServicoValor. Type "P" is a percentage of
        /// D_TotalVenda (200 at 10 gives 20); any other type uses ServicoValor as a fixed amount.
        /// Unchecking the box, or a delivery, copies the current totals into the underscored fields
        /// and sets the charge to 0. Finally D_Falta = D_TotalVenda + DServico - D_Desc, so 200 +
        /// 20 - 5 gives 215.
        /// </summary>
        private void chkServ_CheckedChanged(object sender, EventArgs e)
        {
            if (Delay)
                return;

            if (!Model.ClasseGlobal._Configuracoes.UsaMesa || Model.ClasseGlobal._MODULO != 2 || string.IsNullOrEmpty(Model.ClasseGlobal._Configuracoes.ServicoValor.Trim()))
                return;

            D_Total = D_Falta;
            LbTotal.Text = D_Total.ToString("f2");
            lbValorFalta.Text = D_Falta.ToString("f2");

            if (chkServ.Checked && !Delivery)
            {
                if (Model.ClasseGlobal._Configuracoes.ServicoTP == "P")// Porcentagem
                {
                    DServico = (D_TotalVenda) * Convert.ToDecimal(Model.ClasseGlobal._Configuracoes.ServicoValor) / 100;
                }
                else
                {
                    if (string.IsNullOrEmpty(Model.ClasseGlobal._Configuracoes.ServicoValor))
                        Model.ClasseGlobal._Configuracoes.ServicoValor = 10.ToString();

                    DServico = Convert.ToDecimal(Model.ClasseGlobal._Configuracoes.ServicoValor);
                }
            }
            else
            {
                if (Delivery)
                    DServico = 0;

                _D_Falta = D_Falta;
                _D_TotalVenda = D_TotalVenda;
                _DServico = DServico;
                _D_Desc = D_Desc;
                DServico = 0;
            }

            LbServico.Text = DServico.ToString("f2");
            D_Falta = D_TotalVenda + DServico - D_Desc;
            D_Total = D_Falta;
            LbTotal.Text = D_Total.ToString("f2");
            lbValorFalta.Text = D_Falta.ToString("f2");
            lbtroco.Text = D_Falta.ToString("f2");
        }

        /// <summary>
        /// Recomputes the missing amount or change from the label texts after stripping "R$"
        /// prefixes; a label that fails to parse counts as 0. tot is the total minus what was
        /// already paid. For example, total 100 and paid 20 with 50 received shows FALTA 30, while
        /// 100 received shows TROCO (100 + 20) - 100 = 20. In crediario mode, an amount received
        /// above D_VMax shows the maximum and clears both labels.
        /// </summary>
        private void lbrecebido_TextChanged(object sender, EventArgs e)
        {
            decimal valor, rec = 0, tot = 0, valorpag = 0, faltac = 0;

            if (decimal.TryParse(lbValorPago.Text.Replace("R$ ", "").Replace("R$", ""), out valor))
                valorpag = valor;

            if (decimal.TryParse(LbTotal.Text.Replace("R$ ", "").Replace("R$", ""), out valor))
                tot = valor - valorpag;

            if (decimal.TryParse(lbrecebido.Text.Replace("R$ ", "").Replace("R$", ""), out valor))
                rec = valor;

            if (decimal.TryParse(LbTotal.Text.Replace("R$ ", "").Replace("R$", ""), out valor))
                faltac = valor;

            if (rec - tot < 0)
            {
                LbTrocoTXT.Text = "FALTA !";
                lbtroco.BackColor = Color.Red;
                lbtroco.Text = (tot - rec).ToString("c2");
                lbValorFalta.Text = (tot - rec).ToString("c2");
            }
            else if (rec > 0)
            {
                LbTrocoTXT.Text = "TROCO";
                lbtroco.BackColor = Color.Black;
                lbtroco.Text = ((rec + valorpag) - faltac).ToString("c2");
                lbValorFalta.Text = (0).ToString("c2");
            }
            if (D_VMax < rec && Crediario)
            {
                System.Windows.Forms.MessageBox.Show("O Valor Maximo para este Crediario é de :" + D_VMax.ToString("c2"));
                lbrecebido.Text = "";
                lbValorPago.Text = "";
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the global print-receipt flag and swaps the icon to match.
        /// </summary>
        private void ImgImp_Click(object sender, EventArgs e)
        {
            if (Model.ClasseGlobal._ImprimirCupom)
            {
                ImgImp.Image = MelleVio.Properties.Resources.print_delete;
                Model.ClasseGlobal._ImprimirCupom = false;
            }
            else
            {
                ImgImp.Image = MelleVio.Properties.Resources.print;
                Model.ClasseGlobal._ImprimirCupom = true;
            }
        }

        private void btCondPgto1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Key-down on this button is passed to tratarKeyDown.
        /// </summary>
        private void btCondPgto6_KeyDown(object sender, KeyEventArgs e)
        {
            tratarKeyDown(sender, e);
        }

        private void GPPnlCtBt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Focusing a condition button runs the matching click handler, so moving focus with the
        /// keyboard already selects the condition. btCondPgto4 does this on EnabledChanged instead
        /// of Enter.
        /// </summary>
        private void btCondPgto2_Enter(object sender, EventArgs e)
        {
            btCD_Click(null, null);
        }

        private void btCondPgto3_Enter(object sender, EventArgs e)
        {
            btCD2_Click(null, null);
        }

        private void btCondPgto4_EnabledChanged(object sender, EventArgs e)
        {
            btCD3_Click(null, null);
        }

        private void btCondPgto5_Enter(object sender, EventArgs e)
        {
            btCD4_Click(null, null);
        }

        private void btCondPgto6_Enter(object sender, EventArgs e)
        {
            btCD5_Click(null, null);
        }

        private void btCondPgto1_Enter(object sender, EventArgs e)
        {
            btCondPgto1_Click(null, null);
        }

        private void LbDesconto_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Percentage discount toggle, ignored during Delay. Checking it clears the money box and
        /// calls KeybottonPorcent_Click. Unchecking it applies "%0" through the same handler with
        /// descPorc set, switches the label back to a zero money amount and moves focus to the
        /// received field.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (Delay) return;

            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;
                descPorc = true;
                KeybottonPorcent_Click(null, null);
            }
            else
            {
                checkBox1.Checked = false;
                descPorc = true;
                LbDesconto.Text = "%0";
                KeybottonPorcent_Click(null, null);
                descPorc = false;
                LbDesconto.Text = "R$ 0,00";
                lbrecebido.Focus();
            }
        }

        /// <summary>
        /// Money discount toggle, ignored during Delay. Checking it clears the percentage box and
        /// calls Keybottoncifrao_Click. Unchecking it only resets the label to zero and focuses the
        /// received field, without calling a discount handler.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (Delay) return;

            if (checkBox1.Checked)
            {
                descDin = true;
                checkBox2.Checked = false;
                Keybottoncifrao_Click(null, null);
            }
            else
            {
                descDin = false;
                LbDesconto.Text = "R$ 0,00";
                lbrecebido.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
