/*
 * Handles the cheque side of closing a sale, along with the instalment and payment-mode screens
 * around it. It picks the client, splits the amount still owed across a chosen number of cheques,
 * lets the operator step through and edit each cheque, and writes them as credit records. The
 * cheque list LCHQ is built by ADDChq and filled from the editor fields by SVCHQ as the operator
 * moves with prox and button3. CHQVLR_Leave rebalances the list, and button4_Click posts it
 * through LancaCrediarioCHQ. CrediarioInsert and LancaCrediarioCHQ open the sale through
 * LancaVenda while ClasseGlobal._IdVenda is zero. A Delay flag set by the payment buttons and
 * cleared by the TDelay timer makes several handlers ignore clicks until the timer ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
using Model;
using BelviFen.Controls;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;

namespace BelviFen

{
    public partial class FinalizaVenda : Form
    {
        /// <summary>
        /// Writes NParcelas instalment rows for the current sale and returns true when a sale id
        /// exists and the last insert reported one row. It splits D_Falta when crediario is true
        /// and D_Recebido otherwise. Each instalment is rounded to cents, and the last one takes
        /// the rounding remainder.
        /// </summary>
        private bool CrediarioInsert(DataSet2.PDV_CondicaoPagtoRow cond, decimal saldo, int NParcelas, bool crediario)
        {
            var quer = 0;
            if (cond != null)
                Condicaopgto = cond.id;
            var Data = DataVencimento.Value;
            var saldo2 = saldo;
            decimal valorparcela = 0, valorparcela2 = 0, valorparcela3;
            if (crediario)
            {
                // The running saldo is lowered by one unrounded share before the loop and again
                // after each successful insert, so each row carries the balance left after that
                // instalment.
                saldo -= D_Falta / NParcelas;
                valorparcela = Math.Round(D_Falta / NParcelas, 2, MidpointRounding.AwayFromZero);
                valorparcela2 = D_Falta;
            }
            else
            {
                saldo -= D_Recebido / NParcelas;
                valorparcela = Math.Round(D_Recebido / NParcelas, 2, MidpointRounding.AwayFromZero);
                valorparcela2 = D_Recebido;
            }


            try
            {
                valorparcela3 = valorparcela2;
                // If LancaVenda returns zero, it is called a second time and the failure is logged
                // and emailed. If the id is still zero, the operator is told and nothing is
                // inserted.
                if (ClasseGlobal._IdVenda == 0)
                    ClasseGlobal._IdVenda = LancaVenda();
                if (ClasseGlobal._IdVenda == 0)
                {
                    ClasseGlobal._IdVenda = LancaVenda();

                    CEvImp.EscreveLog("Falha no Lançar (Finaliza Venda - 2775)", "FalhaLancarVendas");
                    CEvImp.EnviaEmail(
                        "Falha no Lançar Venda (Finaliza Venda - 2775) idv= " + ClasseGlobal._IdVenda,
                        "suporte@nordvale.example",
                        "FalhaLancarVendas - " + ClasseGlobal._Empresa.NomeFantasia);
                }

                if (ClasseGlobal._IdVenda == 0)
                {
                    CEvImp.EscreveLog("Falha no Lançar (Finaliza Venda - 2775)", "FalhaLancarVendas");
                    CEvImp.EnviaEmail(
                        "Falha no Lançar Venda (Finaliza Venda - 2418) idv= " + ClasseGlobal._IdVenda,
                        "suporte@nordvale.example",
                        "FalhaLancarVendas - " + ClasseGlobal._Empresa.NomeFantasia);
                    MessageBox.Show(
                        "OPSS !!!  \n Ouve falha ao abrir esta Venda \n Refaça o processo e comunique a Nordvale Sistemas com o codigo FV2775");
                    return false;
                }
                // Example with 100 over 3: valorparcela is 33,33, and valorparcela3 falls from 100
                // to 66,67, then 33,34, then 0,01. On the third pass the 0,01 is added, so the
                // instalments are 33,33, 33,33 and 33,34.
                for (var i = 0; i < NParcelas; i++)
                {
                    calcdias(i + 1, cond);
                    var status = true;
                    // Outside modality 2, an instalment is marked with status false once the
                    // remaining saldo is at or below one instalment.
                    if (ModalidadePgto != 2)
                        status = saldo <= valorparcela ? false : true;
                    valorparcela3 -= valorparcela;
                    if (i + 1 == NParcelas)
                        valorparcela += valorparcela3;
                    // The due date is DataVencimento plus the day offset that calcdias has just
                    // stored in the dias field for this instalment number.
                    quer = TA_Cred.InsertQuery(ClasseGlobal._IdCliente, DateTime.Now.ToString(), "Compra no Crediario",
                        valorparcela,
                        saldo, ClasseGlobal._IdVenda,
                        Data.Date.AddDays(dias).ToString(), valorparcela, i + 1 + "/" + NParcelas,
                        ModalidadePgto, FormaPgto, Condicaopgto, status, "0");

                    if (quer == 1)
                    {
                        saldo = crediario ? saldo - D_Falta / NParcelas : saldo - D_Recebido / NParcelas;
                        var ce = new crediario();
                        ce.IdVenda = ClasseGlobal._IdVenda;

                        ce.IdCliente = ClasseGlobal._IdCliente;
                        ce.IdPagamento = 0;
                        ce.DataVenda = DateTime.Now;
                        ce.DataPagamento = DateTime.MinValue;
                        ce.DataVencimento = DateTime.MinValue;
                        ce.Saldo = 0;
                        ce.ValorJuros = 0;
                        ce.Descricao = "Compra no Crediario";
                        ce.Pago = false;
                        ce.ValorCompra = valorparcela;
                        ce.ValorParcela = valorparcela;
                        ce.ValorPago = 0;
                        ce.NP = i + 1 + "/" + NParcelas;
                    }
                }

                // Only the result of the last insert is checked, and any exception makes the
                // method return false.
                return ClasseGlobal._IdVenda > 0 && quer == 1 ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores in the dias field the due-day offset for instalment i, counted from 1. With a
        /// condition row it uses that row's VtoN column. Without one it uses 30 × (i − 1) days, so
        /// instalment 1 is due at day 0 and instalment 4 at day 90. For i outside 1 to 12, dias
        /// keeps the value from the previous call.
        /// </summary>
        public void calcdias(int i, DataSet2.PDV_CondicaoPagtoRow cond)
        {
            switch (i)
            {
                case 1:
                    dias = cond != null ? Convert.ToInt32(cond.Vto1) : 0;
                    break;
                case 2:
                    dias = cond != null ? Convert.ToInt32(cond.Vto2) : 30;
                    break;
                case 3:
                    dias = cond != null ? Convert.ToInt32(cond.Vto3) : 60;
                    break;
                case 4:
                    dias = cond != null ? Convert.ToInt32(cond.Vto4) : 90;
                    break;
                case 5:
                    dias = cond != null ? Convert.ToInt32(cond.Vto5) : 120;
                    break;
                case 6:
                    dias = cond != null ? Convert.ToInt32(cond.Vto6) : 150;
                    break;
                case 7:
                    dias = cond != null ? Convert.ToInt32(cond.Vto7) : 180;
                    break;
                case 8:
                    dias = cond != null ? Convert.ToInt32(cond.Vto8) : 210;
                    break;
                case 9:
                    dias = cond != null ? Convert.ToInt32(cond.Vto9) : 240;
                    break;
                case 10:
                    dias = cond != null ? Convert.ToInt32(cond.Vto10) : 270;
                    break;
                case 11:
                    dias = cond != null ? Convert.ToInt32(cond.Vto11) : 300;
                    break;
                case 12:
                    dias = cond != null ? Convert.ToInt32(cond.Vto12) : 330;
                    break;
            }
        }

        /// <summary>
        /// Posts each cheque in lchq as a credit row plus a linked cheque row, and returns 1 when
        /// both inserts for the last cheque succeeded. It returns 0 when the sale cannot be opened
        /// or the list is empty.
        /// </summary>
        private int LancaCrediarioCHQ(decimal sd, List<CHQVo> lchq)
        {
            var qurr = 0;
            var qurr2 = 0;
            var taCondicaoPagto = new Model.DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter();
            var taChq = new Model.DataSet2TableAdapters.PDV_CHQTableAdapter();

            // The payment condition is looked up by the cheque count followed by "x", so three
            // cheques look for "3x". When none matches, Condicaopgto keeps its earlier value.
            var cond = taCondicaoPagto.GetDataBydesc(lchq.Count + "x").FirstOrDefault();
            if (cond != null)
                Condicaopgto = cond.id;

            if (ClasseGlobal._IdVenda == 0) ClasseGlobal._IdVenda = LancaVenda();

            if (ClasseGlobal._IdVenda == 0)
            {
                ClasseGlobal._IdVenda = LancaVenda();

                CEvImp.EscreveLog("Falha no Lançar Venda ao lançar crediarioCHQ (Finaliza Venda - 2848)",
                    "FalhaLancarVendas");
                CEvImp.EnviaEmail(
                    "Falha no Lançar Venda (Finaliza Venda - 2848) idv= " + ClasseGlobal._IdVenda,
                    "suporte@nordvale.example",
                    "FalhaLancarVendas - " + ClasseGlobal._Empresa.NomeFantasia);
            }

            if (ClasseGlobal._IdVenda == 0)
            {
                CEvImp.EscreveLog("Falha no Lançar Venda ao lançar crediarioCHQ (Finaliza Venda - 2848)",
                    "FalhaLancarVendas");
                CEvImp.EnviaEmail(
                    "Falha no Lançar Venda (Finaliza Venda - 2848) idv= " + ClasseGlobal._IdVenda,
                    "suporte@nordvale.example",
                    "FalhaLancarVendas - " + ClasseGlobal._Empresa.NomeFantasia);
                MessageBox.Show(
                    "OPSS !!!  \n Ouve falha ao abrir esta Venda \n Refaça o processo e comunique a Nordvale Sistemas com o codigo FV2848");
                return 0;
            }

            var count = 0;
            foreach (var ii in lchq)
            {
                // Each credit row records D_Falta as the purchase and sd as the balance, uses the
                // cheque's bomPara as the due date and the cheque value as the instalment, and is
                // numbered as "1/3", "2/3" and so on.
                qurr = TA_Cred.InsertQuery(ClasseGlobal._IdCliente, DateTime.Now.ToString(), "Compra", D_Falta,
                    sd,
                    ClasseGlobal._IdVenda, ii.bomPara, Convert.ToDecimal(ii.valor),
                    count + 1 + "/" + lchq.Count,
                    ModalidadePgto, FormaPgto, Condicaopgto, true, ii.numChq);
                // The balance is lowered only after the insert, so the first row carries the
                // starting balance passed in and each later row carries it minus the cheques
                // already posted.
                sd = sd - Convert.ToDecimal(ii.valor);
                // The id returned by ScalarQuery links the cheque row to the credit row just
                // inserted, so the two inserts must stay in this order.
                var idd = TA_Cred.ScalarQuery();
                qurr += taChq.InsertQuery(Convert.ToInt32(idd), ClasseGlobal._IdCliente, DateTime.Now.ToString(), ii.valor,
                    ii.numBanco,
                    ii.numChq,
                    ii.NomeChq,
                    ii.bomPara);
                count++;
                // qurr adds the row counts of both inserts for this cheque, so qurr2 becomes 1
                // only when both inserts affected a row. Each pass overwrites qurr2.
                qurr2 = qurr < 2 ? 0 : 1;
            }

            return qurr2;
        }

        /// <summary>
        /// Switches the form to cheque mode (modality 3) and requires a client. It does nothing if
        /// cheque mode is already active or while the Delay flag is set.
        /// </summary>
        private void BtPgto3_Click(object sender, EventArgs e)
        {
            if (ModalidadePgto == 3)
                return;
            if (Delay)
                return;
            ModalidadePgto = 3;
            D_Desc = 0;
            LbDesconto.Text = BuscaValorPredefinidoDesconto(3);
            D_DescontoModalidade = Convert.ToDecimal(LbDesconto.Text);
            // This comparison depends on the discount text being formatted with a comma decimal
            // separator, as "0,00".
            ckpdescorcentagem.Checked = LbDesconto.Text != "0,00" ? true : false;
            Descontos();
            BotoesOff();
            BtPgto3.Image = MelleVio.Properties.Resources.fcchq2;
            GPChq.Visible = true;
            lbMsg.Visible = false;
            GpCredito.Visible = false;
            GpRecebido.Visible = false;
            GPPnCtBtGd.Visible = false;
            GPPnlCtBt.Visible = false;
            GPTEF.Visible = false;
            gpTV.Visible = false;

            var c = new BuscaCliente();
            c.ShowDialog();
            cdcli = c.CodCli;
            LBTITULOPGTO.Text = "CHEQUE";
            // When the client search is closed without a code, the form falls back to the handler
            // of the first payment button.
            if (string.IsNullOrEmpty(cdcli))
            {
                BtPgt1_Click(null, null);
                return;
            }

            ClasseGlobal._IdCliente = string.IsNullOrEmpty(c.CodCli) ? 0 : Convert.ToInt32(c.CodCli);
            DR_Cli = TA_Cli.GetDataBycdcli(cdcli).FirstOrDefault();

            var codcli = 0;
            // If the code matches no client row, the method returns before the cheque history is
            // loaded and before the delay starts.
            if (DR_Cli == null)
                return;
            var a = DR_Cli.idCliente;
            ClasseGlobal._IdCliente = a;
            codcli = a;
            LbCliente.Text = DR_Cli.Nome;
            DATA.Text = DateTime.Now.Date.ToString("dd/MM/yyyy");
            Textchqnum.Text = "CHQ N. 1/1";
            panel1.Enabled = false;

            // Loads the client's credit rows into DT_Cred. Later, button4_Click reads the current
            // balance from the last of these rows.
            DT_Cred = TA_Cred.GetData(codcli);
            DR_Tel = TA_Tel.GetDataIdCli(codcli.ToString()).FirstOrDefault();
            radioButton6.Checked = true;
            radioButton6.Focus();
            // Starts the input delay and disables the payment groups until TDelay_Tick turns them
            // back on.
            Delay = true;
            TDelay.Start();
            DelayGrupoOff();
        }

        private void band5_Click(object sender, EventArgs e)
        {
            Bandeira = 5;
            CarregaBotoesGrupoFormaPgtoOff();
            // Card brand 5 reads entry 4 of DT_GPFpgto, which is zero-based. It shows that entry's
            // "On" image, or the empty brand image when that file is missing.
            band5.Image = !File.Exists(".\\\\Bandeiras\\\\" + DT_GPFpgto[4].Descricao + "On.png")
                ? MelleVio.Funcoes.Imagem(".\\\\Bandeiras\\\\BandeiraVazia.png")
                : MelleVio.Funcoes.Imagem(".\\\\Bandeiras\\\\" + DT_GPFpgto[4].Descricao + "On.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG5);
            FormaPgto = id_FormaPgtoG5;
            FPgBandeira = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DR_Cli.CodigoCliente))
                return;
            // The statement and ClasseGlobal._IdCliente both use the row's CodigoCliente, whereas
            // BtPgto3_Click stores idCliente.
            var cl = new CrediarioExtrato(Convert.ToInt32(DR_Cli.CodigoCliente), null);
            cl.ShowDialog();
            ClasseGlobal._IdCliente = Convert.ToInt32(DR_Cli.CodigoCliente);
        }

        private void radioButton6_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;
            QtddChq = 1;

            CompletaCheque();
        }

        /// <summary>
        /// Shows the position of the cheque being edited, such as "CHQ N. 2/6", using NChqAtual and
        /// the count chosen with the radio buttons.
        /// </summary>
        private void CompletaCheque()
        {
            Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + QtddChq;
        }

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
        /// Confirms the number of cheques, builds the list and loads the first cheque into the
        /// editor. If no count button is checked, NP keeps its previous value.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;
            panel1.Enabled = true;
            groupBox5.Enabled = false;
            button5.Enabled = false;
            NP = radioButton6.Checked ? 1 :
                radioButton5.Checked ? 2 :
                radioButton4.Checked ? 3 : radioButton3.Checked ? 6 : radioButton2.Checked ? 9 : NP;

            ADDChq();
            button4.Enabled = false;
            // The editor is filled from the first list entry, and its value is shown as currency
            // text with two decimals.
            var dt = Convert.ToDateTime(LCHQ[0].bomPara);
            var bank = LCHQ[0].numBanco;
            var name = LCHQ[0].NomeChq;
            var valor = Convert.ToDecimal(LCHQ[0].valor);

            BOMPARA.Value = dt;
            BANCO.Text = bank;
            NCHQ.Text = LCHQ[0].numChq;
            NOMECHQ.Text = name;
            CHQVLR.Text = valor.ToString("c2");

            Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + NP;
            BANCO.Focus();
            verificachq();
        }

        /// <summary>
        /// Saves the editor into the current cheque, then moves to the next one. The read-only flag
        /// is computed before the move. With NP at 3, going from cheque 2 to 3 leaves the value
        /// editable, and pressing again on cheque 3 locks it without moving.
        /// </summary>
        private void prox_Click(object sender, EventArgs e)
        {
            SVCHQ();
            CHQVLR.ReadOnly = NChqAtual == NP ? true : false;
            if (NChqAtual < NP)
            {
                NChqAtual++;
                BOMPARA.Value = Convert.ToDateTime(LCHQ[NChqAtual - 1].bomPara);
                BANCO.Text = LCHQ[NChqAtual - 1].numBanco;
                NCHQ.Text = LCHQ[NChqAtual - 1].numChq;
                NOMECHQ.Text = LCHQ[NChqAtual - 1].NomeChq;
                var valor = Convert.ToDecimal(LCHQ[NChqAtual - 1].valor);
                CHQVLR.Text = valor.ToString("c2");

                Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + NP;
            }
            else
            {
                prox.Enabled = button4.Enabled = button3.Enabled = true;
                return;
            }

            Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + NP;
            prox.Enabled = button4.Enabled = button3.Enabled = true;
            BANCO.Focus();
        }

        /// <summary>
        /// Appends NP cheques, each worth the unrounded D_Falta / NP (for example 100 / 3 =
        /// 33,333…). Their due dates fall one, two, three and more months after the BOMPARA date.
        /// The name on each cheque is taken from the client label.
        /// </summary>
        private void ADDChq()
        {
            for (var i = 0; i < NP; i++)
            {
                var c = new CHQVo();
                c.valor = (D_Falta / NP).ToString();

                c.numBanco = "";
                c.numChq = "";
                c.NomeChq = LbCliente.Text;
                c.bomPara = BOMPARA.Value.Date.AddMonths(i + 1).ToString("dd/MM/yyyy");
                LCHQ.Add(c);
                var a = Convert.ToDateTime(c.bomPara);
                // The dd/MM/yyyy text is parsed and rewritten with the default date-and-time
                // format, and that is the form later stored as bomPara.
                c.bomPara = a.Date.ToString();
            }
        }

        /// <summary>
        /// Saves the editor into the current cheque, enables the confirm button and returns true.
        /// While totalling, each stored value is converted to decimal.
        /// </summary>
        private bool verificachq()
        {
            SVCHQ();
            var strmg = "";
            var cont = 0;
            decimal totalcarregado = 0;
            foreach (var ii in LCHQ)
            {
                if (string.IsNullOrEmpty(ii.numChq) || string.IsNullOrEmpty(ii.numBanco) ||
                    string.IsNullOrEmpty(ii.valor) ||
                    string.IsNullOrEmpty(ii.NomeChq))
                    cont++;

                totalcarregado += Convert.ToDecimal(ii.valor);
            }

            button4.Enabled = true;
            return true;
        }

        /// <summary>
        /// Moves back one cheque. Unlike prox_Click, it does not call SVCHQ itself, so the current
        /// cheque's fields are saved only through the Leave handlers, which run verificachq. On the
        /// first cheque it only re-enables the navigation buttons.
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
                var valor = Convert.ToDecimal(LCHQ[NChqAtual - 1].valor);
                CHQVLR.Text = valor.ToString("c2");

                Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + NP;
            }
            else
            {
                prox.Enabled = button4.Enabled = button3.Enabled = true;
                return;
            }

            Textchqnum.Text = "CHQ N. " + NChqAtual + "/" + NP;
            prox.Enabled = button4.Enabled = button3.Enabled = true;
            BANCO.Focus();
        }

        /// <summary>
        /// Posts the cheques. The erro counter rises by one at each step that succeeds: crediário
        /// rows, sold items, payment, sale paid flag, and items paid flag. Only a count of 5 lets
        /// the form close with DialogResult.OK.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;
            var erro = 1;
            SVCHQ();
            if (!verificachq())
                return;
            var taFormaPgto = new Model.DataSet2TableAdapters.PDV_FormaPagamentoTableAdapter();
            var row = taFormaPgto.GetDataBy("Cheque").FirstOrDefault();
            if (row != null)
                FormaPgto = row.ID;
            var limit = Convert.ToDecimal(DR_Cli.LimitCompra);
            // The available credit is the client's LimitCompra minus the Saldo of the last credit
            // row (0 when there are none). For example, with a limit of 500, a saldo of 420 and
            // 100 owed, 80 does not cover it.
            var saldocred = DT_Cred.Count > 0 ? DT_Cred.Last().Saldo : 0;
            if (limit - saldocred >= D_Falta)
            {
                erro = LancaCrediarioCHQ(saldocred, LCHQ);

                if (erro == 1)
                    erro += UpdateItensVendidos();

                var vtotal = LCHQ.Sum(ii => Convert.ToDecimal(ii.valor));
                if (D_Falta < vtotal)
                {
                    // The cheque total is snapped to D_Falta when it is within 0,05 either way, so
                    // 3 × 33,33 = 99,99 against 100 counts as 100.
                    if (vtotal - D_Falta < 0.05m)
                        vtotal = D_Falta;
                }
                else
                {
                    if (D_Falta - vtotal < 0.05m)
                        vtotal = D_Falta;
                }

                // Condition 3 is used when the cheque now shown in the editor is dated today, and
                // condition 4 otherwise.
                Condicaopgto = BOMPARA.Value.Date == DateTime.Now.Date ? 3 : 4;
                GravaFPg(ModalidadePgto, vtotal);
                D_Recebido = vtotal;
                CalcTotal();
                if (erro == 2)
                    erro += LancaPagamento() ? 1 : 0;
                if (erro == 3)
                    erro += TA_Venda.UpdateQueryPg(D_Falta - 0.05m > 0 ? true : false, ClasseGlobal._IdVenda);
                if (erro == 4)
                    erro += TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);
                if (erro < 5)
                    return;
            }
            else
            {
                // This branch does not return, so after the message the code below still runs with
                // erro at 1. That leaves DialogResult at None before the form closes.
                MessageBox.Show("limite de compra estourado");
            }

            DialogResult = erro < 5 ? DialogResult.None : DialogResult.OK;
            // The CPF dialog is shown only for system types EC, SL and SS, when CupomNF is 0 and
            // the sale is not on crediário.
            if (
                (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" ||
                 ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && CupomNF == 0 && !Crediario)
            {
                var cpf = new CPFCliente(ModalidadePgto);
                cpf.ShowDialog();
            }

            GravarEntrega();
            Close();
        }

        private void FinalizaVenda_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '%') return;
        }

        private void FinalizaVenda_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    break;
            }
        }

        private void band6_Click(object sender, EventArgs e)
        {
            Bandeira = 6;
            CarregaBotoesGrupoFormaPgtoOff();
            // The verbatim string with doubled backslashes and the escaped string with four
            // backslashes produce the same path text.
            var a = File.Exists(".\\\\Bandeiras\\\\" + DT_GPFpgto[5].Descricao + "Off.png");
            band6.Image = !File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "On.png")
                ? MelleVio.Funcoes.Imagem(".\\\\Bandeiras\\\\BandeiraVazia.png")
                : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "On.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG6);
            FormaPgto = id_FormaPgtoG6;
            FPgBandeira = 0;
        }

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

        private void label30_Click(object sender, EventArgs e)
        {
            pictureBox6_Click(sender, e);
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        /// <summary>
        /// Copies the editor fields into the current cheque. This happens only in cheque mode with
        /// a non-empty list. The due date is always stored, but an empty value box stops the copy
        /// before the value, bank, name and number.
        /// </summary>
        private void SVCHQ()
        {
            if (ModalidadePgto != 3 || !(LCHQ.Count > 0))
                return;
            LCHQ[NChqAtual - 1].bomPara = BOMPARA.Text;
            if (string.IsNullOrEmpty(CHQVLR.Text))
                return;
            // Currency text from the "c2" format begins with "R$" and a space, so the first three
            // characters are dropped and "R$ 33,33" is stored as "33,33".
            LCHQ[NChqAtual - 1].valor = CHQVLR.Text.StartsWith("R") ? CHQVLR.Text.Substring(3) : CHQVLR.Text;
            LCHQ[NChqAtual - 1].numBanco = BANCO.Text;
            LCHQ[NChqAtual - 1].NomeChq = NOMECHQ.Text;
            LCHQ[NChqAtual - 1].numChq = NCHQ.Text;
        }

        /// <summary>
        /// When the current cheque's value changes, the amount left is split evenly among the
        /// cheques after it. For example, with 100 owed over 3 cheques and cheque 1 set to 40,
        /// cheques 2 and 3 become 30 each. Editing the last cheque leaves the others as they are.
        /// </summary>
        private void CHQVLR_Leave(object sender, EventArgs e)
        {
            if (LCHQ.Count == 0)
                return;
            if (string.IsNullOrEmpty(CHQVLR.Text))
                return;
            var temp = "";
            temp = CHQVLR.Text.StartsWith("R") ? CHQVLR.Text.Trim().Substring(3) : CHQVLR.Text;
            if (LCHQ[NChqAtual - 1].valor == temp)
                return;
            button4.Enabled = false;
            LCHQ[NChqAtual - 1].valor = temp;
            decimal total;
            total = 0;
            var x = D_Falta;
            // The sum covers every cheque up to and including the current one, so earlier edits
            // are kept and only later cheques absorb the difference.
            for (var i = NChqAtual; i > 0; i--)
            {
                total += Convert.ToDecimal(LCHQ[i - 1].valor);
            }

            var faltante = x - total;
            var falt = LCHQ.Count - NChqAtual;
            if (falt > 0)
            {
                var dt = faltante / falt;
                for (var i = NChqAtual; i < LCHQ.Count; i++)
                {
                    LCHQ[i].valor = dt.ToString();
                }
            }
        }

        private void BANCO_Leave(object sender, EventArgs e)
        {
            // Disabling the confirm button and then calling verificachq saves the field into the
            // list, and verificachq turns the button back on.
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
        /// The timer fires once: it clears Delay, stops itself and re-enables the groups turned off
        /// by DelayGrupoOff.
        /// </summary>
        private void TDelay_Tick(object sender, EventArgs e)
        {
            Delay = false;
            TDelay.Stop();
            DelayGrupoOn();
        }

        private void DelayGrupoOff()
        {
            ckdescdin.Enabled = false;
            ckpdescorcentagem.Enabled = false;
            chkServ.Enabled = false;
            groupBox5.Enabled = false;
            GpCredito.Enabled = false;
            panel1.Enabled = false;
            GPPnCtBtGd.Enabled = false;
            GPPnlCtBt.Enabled = false;
            GPChq.Enabled = false;
            dgpgto1e2.Enabled = false;
        }

        /// <summary>
        /// Enables the same ten controls that DelayGrupoOff disables, whatever state they were in
        /// before. This includes panel1 and groupBox5, which the cheque screens also switch on and
        /// off.
        /// </summary>
        private void DelayGrupoOn()
        {
            ckdescdin.Enabled = true;
            ckpdescorcentagem.Enabled = true;
            chkServ.Enabled = true;
            groupBox5.Enabled = true;
            GpCredito.Enabled = true;
            panel1.Enabled = true;
            GPPnCtBtGd.Enabled = true;
            GPPnlCtBt.Enabled = true;
            GPChq.Enabled = true;
            dgpgto1e2.Enabled = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks a client through the cli dialog and shows the first phone row's telephone, or its
        /// mobile when the telephone is empty. If neither is present, LbTel keeps its old text.
        /// </summary>
        private void btcli_Click(object sender, EventArgs e)
        {
            cli.ShowDialog();
            cdcli = cli.CodCli;
            LbCliente.Text = cli.NomeCli;
            ClasseGlobal._IdCliente = Convert.ToInt32(cdcli);
            var dt = TA_Tel.GetDataIdCli(ClasseGlobal._IdCliente.ToString());
            if (dt.Count > 0 && !string.IsNullOrEmpty(dt[0].Telefone))
                LbTel.Text = dt[0].Telefone;
            else if (dt.Count > 0 && !string.IsNullOrEmpty(dt[0].Celular)) LbTel.Text = dt[0].Celular;
        }

        /// <summary>
        /// Switches to PIX (modality 5). It first reads the received amount from RecebidoCT,
        /// dropping an "R$" prefix, and leaves the remaining leading space for Convert.ToDecimal to
        /// accept. The discount preset is read for code 1. The delay starts without calling
        /// DelayGrupoOff.
        /// </summary>
        private void BtPgto5_Click_1(object sender, EventArgs e)
        {
            if (!BtPgto5.Enabled)
                return;
            if (Delay)
                return;
            D_Recebido = !string.IsNullOrEmpty(RecebidoCT.Text)
                ? Convert.ToDecimal(RecebidoCT.Text.StartsWith("R$")
                    ? RecebidoCT.Text.Trim().Substring(2)
                    : RecebidoCT.Text)
                : 0;
            ModalidadePgto = 5;
            LBTITULOPGTO.Text = "PIX";
            D_Desc = 0;
            LbDesconto.Text = BuscaValorPredefinidoDesconto(1);
            D_DescontoModalidade = Convert.ToDecimal(LbDesconto.Text);
            ckpdescorcentagem.Checked = LbDesconto.Text != "0,00" ? true : false;
            Descontos();
            BotoesOff();
            BtPgto5.Image = MelleVio.Properties.Resources.fcpix2;
            GpCredito.Visible = false;
            GPChq.Visible = false;
            lbMsg.Visible = false;
            GpRecebido.Visible = true;
            GPPnCtBtGd.Visible = false;
            GPPnlCtBt.Visible = false;
            GPTEF.Visible = false;
            gpTV.Visible = true;
            Tc10.Enabled = true;
            tc100.Enabled = true;
            tc20.Enabled = true;
            tc50.Enabled = true;
            Keybottoncifrao.Enabled = true;
            KeybottonPorcent.Enabled = true;
            keyButtonPonto.Enabled = true;
            keyButtonmais.Enabled = true;
            label14.Visible = true;

            Delay = true;
            TDelay.Start();
        }

        /// <summary>
        /// Tests connectivity by requesting the URL in the TesteInternet app setting and returns
        /// true on any response. On failure, choosing OK in the warning returns false, while Cancel
        /// or closing the box returns true.
        /// </summary>
        private static bool GetInternet()
        {
            var myUri = new Uri(System.Configuration.ConfigurationManager.AppSettings["TesteInternet"]);
            var myWebRequest = WebRequest.Create(myUri);

            try
            {
                var myWebResponse = myWebRequest.GetResponse();
                myWebResponse.Close();
                myWebRequest = null;
                return true;
            }
            catch
            {
                if (MessageBox.Show("Sem Conexão à internet.\n\n", "INTERNET!", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning)
                    != DialogResult.OK)
                    return true;

                return false;
            }
        }
    }
}
