/*
 * Drives the payment-finishing dialog of a sale. Arrow-key handlers move the selection across up
 * to six payment-brand buttons and six payment-condition buttons. The Enter handler validates the
 * amount typed, applies discounts through Descontos, records a payment through LancaPagamento and
 * closes once nothing is owed, while the exit handler either deletes an unpaid sale or settles it.
 * State is shared through form fields such as ModalidadePgto, Bandeira, FPgBandeira, D_Total,
 * D_Falta, D_Recebido and D_Desc, and through ClasseGlobal._IdVenda, which is created on the first
 * payment and read by the database calls. Both closing paths set DialogResult before calling
 * GravarEntrega, which writes delivery data only when the result is OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using Model;
using Keyboard;
using System.Linq;
using BelviFen;


namespace BelviFen
{
    public partial class FinalizaVendaP : Form
    {
        #region Atalhos

        //F3 - Faturar como A Prazo / Dar baixa parcial
        //F4 - Desconto %
        //F5 - Desconto R$
        //F6 - Imprimir Pagamento

        // 1 a 9 - Formas de Pgto

        // Shift+F5 - Consulta Cliente
        // Shift+F7 - Cadastro Condicoes de Pagamento

        // Shift+F8 - Cadastro Cliente
        // F8 - Cadastro Clientes

        // F9 - Ajusta Valor Troco

        // F10 - Faturar Entrega

        // F11 - Consulta Cliente

        // F12 - Confirm Venda

        // ESC - Sair sem Finalizar

        // Setas Dir, Esq, Cima, Baixo - Selecione as Formas de Pgto


        private void SetaEsq(KeyEventArgs e, object sender)
        {
            // In modality 3 the left arrow goes to button3_Click, but is ignored while BOMPARA has
            // focus.
            if( ModalidadePgto == 3) {
                if (!BOMPARA.Focused )  this.button3_Click(sender, (KeyEventArgs)e);
            }
            else
            {
                // In card modality (2) the brand index moves left only while no payment condition
                // is chosen (FPgBandeira is 0) and not past the first brand; otherwise the key
                // does nothing. In other modalities Bandeira is unchanged and the current brand is
                // clicked again.
                if (ModalidadePgto == 2)
                {
                    if ((Bandeira > 1) && (FPgBandeira == 0))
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
                    case 1: band1_Click(sender, e); break;
                    // A hidden target button undoes the step: Bandeira goes back up to where it
                    // was and no click happens, so the selection never lands on an empty slot.
                    // Example: moving from 3 to 2 with band2 hidden returns Bandeira to 3.
                    case 2: if (this.band2.Visible) band2_Click(sender, e); else { Bandeira++; } break;
                    case 3: if (this.band3.Visible) band3_Click(sender, e); else { Bandeira++; } break;
                    case 4: if (this.band4.Visible) band4_Click(sender, e); else { Bandeira++; } break;
                    case 5: if (this.band5.Visible) band5_Click(sender, e); else { Bandeira++; } break;
                    case 6: if (this.band6.Visible) band6_Click(sender, e); else { Bandeira++; } break;
                }
            }
        }
        private void SetaDir(KeyEventArgs e, object sender )
        {
            if (ModalidadePgto == 3)
            {
                
                // Mirrors SetaEsq: modality 3 goes to prox_Click unless BOMPARA has focus.
                if (!BOMPARA.Focused)  this.prox_Click(sender, (KeyEventArgs)e);
            }
            else
            {
                if (ModalidadePgto == 2)
                {
                    // The brand index moves right only up to 6, the number of brand buttons, and
                    // only while no condition is chosen.
                    if ((Bandeira < 6) && (FPgBandeira == 0))
                    {
                        Bandeira++;
                    }
                    else
                    {
                        return;
                    }
                }
                switch (Bandeira)
                {
                    case 1: band1_Click(sender, e); break;
                    // A hidden button rolls Bandeira back, e.g. a move from 4 to 5 with band5
                    // hidden ends at 4 with no click. CarregaBotoesGrupoFormaPgtoOff hides buttons
                    // only past the row count, so this stops the cursor at the last loaded brand.
                    case 2: if (this.band2.Visible) band2_Click(sender, e); else { Bandeira--; } break;
                    case 3: if (this.band3.Visible) band3_Click(sender, e); else { Bandeira--; } break;
                    case 4: if (this.band4.Visible) band4_Click(sender, e); else { Bandeira--; } break;
                    case 5: if (this.band5.Visible) band5_Click(sender, e); else { Bandeira--; } break;
                    case 6: if (this.band6.Visible) band6_Click(sender, e); else { Bandeira--; } break;
                }
            }
        }
        private void SetaBaixo(KeyEventArgs e, object sender)
        {
            // In card modality the down arrow steps to the next condition only after one was
            // chosen (FPgBandeira is not 0). There is no upper bound here, and an index above 6
            // matches no case, so nothing is clicked.
            if (ModalidadePgto == 2)
            {
                if (FPgBandeira == 0)
                {
                    return;
                }
                FPgBandeira++;
            }

            switch (FPgBandeira)
            {
                case 1: btCondPgto1_Click(sender, e); break;

                // Positions 2 to 6 are handled by btCD_Click through btCD5_Click. If the target
                // button is hidden, FPgBandeira is advanced once more without a click; e.g. a move
                // from 2 to 3 with btCondPgto3 hidden ends at 4.
                case 2: if (this.btCondPgto2.Visible) btCD_Click(sender, e); else { FPgBandeira++; } break;
                case 3: if (this.btCondPgto3.Visible) btCD2_Click(sender, e); else { FPgBandeira++; } break;
                case 4: if (this.btCondPgto4.Visible) btCD3_Click(sender, e); else { FPgBandeira++; } break;
                case 5: if (this.btCondPgto5.Visible) btCD4_Click(sender, e); else { FPgBandeira++; } break;
                case 6: if (this.btCondPgto6.Visible) btCD5_Click(sender, e); else { FPgBandeira++; } break;
            }
        }
        private void SetaCima(KeyEventArgs e, object sender)
        {
            // Mirrors SetaBaixo: in card modality it needs a chosen condition. Stepping down from
            // 1 gives 0, which matches no case.
            if (ModalidadePgto == 2)
            {
                if (FPgBandeira == 0)
                {
                    return;
                }
                FPgBandeira--;
            }
            switch (FPgBandeira)
            {
                case 1: btCondPgto1_Click(sender, e); break;

                // A hidden target lowers FPgBandeira once more without a click; e.g. a move from 4
                // to 3 with btCondPgto3 hidden ends at 2.
                case 2: if (this.btCondPgto2.Visible) btCD_Click(sender, e); else { FPgBandeira--; } break;
                case 3: if (this.btCondPgto3.Visible) btCD2_Click(sender, e); else { FPgBandeira--; } break;
                case 4: if (this.btCondPgto4.Visible) btCD3_Click(sender, e); else { FPgBandeira--; } break;
                case 5: if (this.btCondPgto5.Visible) btCD4_Click(sender, e); else { FPgBandeira--; } break;
                case 6: if (this.btCondPgto6.Visible) btCD5_Click(sender, e); else { FPgBandeira--; } break;
            }
        }
        #endregion
        #region Chamadas

        //Retorna lista de controls do form
        public List<Control> GetControls(Control form)
        {
            // Walks the control tree depth-first, adding each child's descendants before the child
            // itself. For a form holding a panel with one button, the result is [button, panel].
            // The control passed in is not included.
            List<Control> controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }
        private void BtSair_Click(object sender, EventArgs e)
        {
            // An unpaid balance outside comanda mode discards the sale, deleting both the sale and
            // its payment rows by ClasseGlobal._IdVenda. With comanda mode on, or with nothing
            // owed, the sale is kept and settled below.
            if ((D_Falta > 0 ) && (!ClasseGlobal._Configuracoes.UsaComanda ))
            {
                TA_Venda.DeleteQuery(ClasseGlobal._IdVenda);
                TA_Pagto.DeleteQuery(ClasseGlobal._IdVenda);
               
            }
            else{   
                if( ClasseGlobal._IdVenda > 0)
                {
                    // The flag is true only while more than 0.05 is still owed, so a remainder of
                    // 0.04 counts as paid.
                    TA_Venda.UpdateQueryPg(((D_Falta - 0.05m) > 0), ClasseGlobal._IdVenda);
                    // UpdateQueryIVPago runs for the items of the same sale, right after the
                    // sale's flag, as on the Enter path.
                    TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);
                }
                // Payment credit is tracked only when PagamentoCredito is loaded and the sale is
                // not Crediario. An existing row is updated, otherwise one is inserted, and in
                // both cases only when D_Pago is above 0. D_Pago, the table number and the comanda
                // number are passed as strings.
                if (PagamentoCredito != null && !Crediario)
                {
                    if (PagamentoCredito.Count > 0)
                    {
                        if (D_Pago > 0)
                            TA_CreditoDePagamentos.UpdateQuery(D_Pago.ToString(), ClasseGlobal._Mesa.ToString(), ClasseGlobal._NComanda.ToString(), ClasseGlobal._IdVenda);
                    }
                    else
                    {
                        if (D_Pago > 0)
                            TA_CreditoDePagamentos.InsertQuery(ClasseGlobal._IdVenda.ToString(), D_Pago.ToString(), ClasseGlobal._Mesa.ToString(), ClasseGlobal._NComanda.ToString());
                    }
                }
            }

            // The result is OK only for a Crediario sale that received money. Every other exit is
            // Cancel, which makes GravarEntrega skip its work.
            DialogResult = ((Crediario && D_Recebido > 0) ? DialogResult.OK : DialogResult.Cancel);
            GravarEntrega();
            // The sale id is cleared only after GravarEntrega, which still reads it.
            ClasseGlobal._IdVenda = 0;
            this.Close();
        }
        private void GravarEntrega()
        {
            try
            {
                // Delivery data is written only on an OK result, which both closing paths set
                // before calling here.
                if (DialogResult != DialogResult.OK)
                    return;

                // FirstOrDefault gives null when the sale row is missing. The dereferences below
                // then throw, the outer catch drops the exception, and nothing is written.
                var venda = TA_Venda.GetDataById(ClasseGlobal._IdVenda).FirstOrDefault();


                // With delivery checked, any delivery already stored for this sale is replaced.
                // Its header and item rows are deleted, a new header is inserted with the client
                // name and status "P", the sale gets status "E" with the client code, and each
                // sold item is copied with its quantity.
                if (ckEntregar.Checked)
                {
                    var entrega = TA_Ent.GetDataByidv(ClasseGlobal._IdVenda);
                    var items = TA_ItensVendidos.GetDataByidv(ClasseGlobal._IdVenda);
                    // Zera esse registro que foi inserido antes e que nao tinha o endereco.
                    if ((entrega?.Count ?? 0) > 0)
                    {
                        TA_Ent.DeleteQuery((int)venda.id);
                        TA_Ent_Itens.DeleteQuery((int)venda.id);
                    }
                        

                    TA_Ent.InsertQuery((int)venda.id, cli.NomeCli, "", "", "", "", "", "P", "");
                    TA_Venda.UpdateQueryStatus_Idcli(Convert.ToInt32(cli.CodCli), "E", (int)venda.id);
                    foreach (var d in items)
                    {
                        TA_Ent_Itens.InsertQuery((int)d.IdVenda, d.IdProduto, d.Descricao, d.QtdVendida, 0, false, null, 0);
                    }
                }
                else
                {
                    // Without delivery, a sale tied to a client (non-empty CodCli) gets status
                    // "a". Convert.ToInt32 throws on a non-numeric code, and the catch below
                    // discards that exception.
                    if (!string.IsNullOrEmpty(cli.CodCli))
                    {
                        TA_Venda.UpdateQueryStatus_Idcli(Convert.ToInt32(cli.CodCli), "a", (int)venda.id);
                    }
                }
            }
            catch (Exception)
            { }
        }


        #endregion
        #region Precedimentos
        private void FinalizaVenda_Load(object sender, EventArgs e)
        {
            // Fills the summary labels from totals set before the form is shown. The total shown
            // is D_Total minus D_Desc, and the amount already paid is D_Total minus D_Falta; e.g.
            // D_Total 100 with D_Falta 60 shows 40 paid. lbrecebido ends empty and focused, so the
            // operator can type an amount or press Enter to take the whole balance.
            lbMsg.Text = "Insira o Valor Recebido";
            lbtroco.Text = 0.ToString("c2");
            lbValorFalta.Text = (D_Falta).ToString("c2");
            this.LbServico.Text = (DServico).ToString("c2");
            this.lbTotalVenda.Text = (D_TotalVenda).ToString("c2");
            LbTotal.Text = (D_Total - D_Desc).ToString("c2");
            this.lbValorPago.Text = (D_Total - D_Falta).ToString("c2");
            LbDesconto.Text = (0).ToString("c2");
            lbrecebido.Text = (0).ToString("c2");
            lbrecebido.Text = "";
            lbrecebido.Focus();
        }

        #region KeyBottonEnter
        private void KeyBottonEnter_Click(object sender, EventArgs e)
        {
            // Enter either confirms a pending discount or processes one payment. While descDin or
            // descPorc is set, only Descontos runs, and it clears both flags so the next Enter
            // pays.
            decimal n, Perc = 0;
           
            //verifiva se esta setado para desconto e o retirará se for possivel
            if (descDin || descPorc)
            {
                Descontos();
            }
            else
            {
                switch (ModalidadePgto)
                {
                    case 1:
                    //VERIFICA SE SIMPLIFICA O PAGAMENTO ELE JA VAI PEGAR O TOTAL DA VENDA SEM PRECISAR DIGITAR
                        if (LbDesconto.Text.StartsWith("%") )
                        {
                            if (!decimal.TryParse(LbDesconto.Text.Substring(1), out n))
                            {
                                if (!string.IsNullOrEmpty(lbrecebido.Text.Trim()))
                                    if (!decimal.TryParse(lbrecebido.Text, out n))
                                    {
                                        MessageBox.Show("Valor Invalido 10 " + lbrecebido.Text, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        lbrecebido.Text = "";
                                        lbrecebido.Focus();
                                        return;
                                    }
                            }
                        } else if (LbDesconto.Text.StartsWith("R")  )
                        {
                            if (!decimal.TryParse(LbDesconto.Text.Substring(3), out n))
                            {
                                if (!string.IsNullOrEmpty(lbrecebido.Text.Trim()))
                                    if (!decimal.TryParse(lbrecebido.Text, out n))
                                    {
                                        MessageBox.Show("Valor Invalido 11" + lbrecebido.Text, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        lbrecebido.Text = "";
                                        lbrecebido.Focus();
                                        return;
                                    }
                            }
                        }

                        // Received text starting with "R" loses its first three characters before
                        // parsing. Empty text passes this check and stands for the whole remaining
                        // balance below.
                        if (!string.IsNullOrEmpty(lbrecebido.Text) && !decimal.TryParse(lbrecebido.Text.StartsWith("R") ? lbrecebido.Text.Substring(3).Trim() : lbrecebido.Text.Trim(), out n))
                        {
                            MessageBox.Show("Valor Invalido " + lbrecebido.Text, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            lbrecebido.Text = "";
                            lbrecebido.Focus();
                            return;
                        }
                        //simplifica a venda colocando todo valor igual ao restante
                        D_Recebido = string.IsNullOrEmpty(lbrecebido.Text) ? D_Falta : Convert.ToDecimal(lbrecebido.Text.StartsWith("R")? lbrecebido.Text.Substring(3).Trim(): lbrecebido.Text.Trim());
                        break;

                    case 2:
                        // In card mode RecebidoCT must hold a number; otherwise it is cleared and
                        // refocused and nothing else happens.
                        if (!decimal.TryParse(RecebidoCT.Text, out n))
                        {
                            MessageBox.Show("Valor Invalido 13 "+RecebidoCT.Text, "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            RecebidoCT.Text = "";
                            RecebidoCT.Focus();
                            return;
                        }
                        D_Recebido = string.IsNullOrEmpty(RecebidoCT.Text) ? D_TotalVenda : Convert.ToDecimal(RecebidoCT.Text.StartsWith("R")? RecebidoCT.Text.Substring(3).Trim() : RecebidoCT.Text.Trim());
                        break;
                }

                // VerificaLimiteDePagamento can veto the amount for the current modality. A false
                // result stops here with no payment recorded.
                if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
                {
                    return;
                }
                if (DescontoMaximo < Perc)
                {
                    MessageBox.Show("O Desconto Maximo permitido é de " + DescontoMaximo.ToString() + " %", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    LbDesconto.Text = (0).ToString("c2");
                    lbrecebido.Focus();
                    descDin = descPorc = false;
                }
                else
                {
                    // The sale total is rounded to cents before CalcAuxiliar works with it.
                    D_TotalVenda = Math.Round(D_TotalVenda, 2);
                    CalcAuxiliar();
                    // Card payments stop here: the card panels are shown, gpTV is hidden and
                    // RecebidoCT is locked, leaving the operator to continue from button1. This
                    // press records no payment.
                    if ((ModalidadePgto == 2))
                    {
                        this.GPPnCtBtGd.Visible = true;
                        this.GPPnlCtBt.Visible = true;
                        this.gpTV.Visible = false;
                        RecebidoCT.ReadOnly = true;
                        button1.Focus();
                    }
                    else
                    {
                        // Cash with an empty field settles everything. Outside Crediario the
                        // received amount becomes the balance, e.g. 37.50 owed records 37.50
                        // received and 0 owed; in Crediario the amount already in D_Recebido is
                        // shown instead. Both set D_Falta to 0 before CalcTotal.
                        if ((ModalidadePgto == 1) && string.IsNullOrEmpty(lbrecebido.Text))
                        {
                            if (!Crediario)
                            {
                                D_Recebido = D_Falta;
                                lbrecebido.Text = D_Falta.ToString();
                                D_Falta = 0;
                            }
                            else
                            {
                                lbrecebido.Text = D_Recebido.ToString();
                                D_Falta = 0;
                            }
                        }
                        //calcula o total
                        CalcTotal();
                        // A Crediario cash payment is treated as closing the balance, whatever
                        // CalcTotal computed.
                        if (Crediario && (ModalidadePgto == 1))
                        {
                            D_Falta = 0;
                        }
                        // GavetaAberta limits the drawer to one opening per form, however many
                        // partial payments follow.
                        if (!GavetaAberta)
                        { 
                            AbrirGaveta();
                            GavetaAberta = true;
                        }
                        //verifica se o id da venda não foi gerado ainda ou seja é uma venda nova(falta a venda existente)
                        if (ClasseGlobal._IdVenda == 0) ClasseGlobal._IdVenda = LancaVenda();

                        // PreencherValoresTextos can abort the payment. It runs after the sale id
                        // exists and before the payment row is written.
                        if (!PreencherValoresTextos()) return;//chama função para preencher os valores de desconto

                        if (!string.IsNullOrEmpty(lbrecebido.Text.Trim()) && lbrecebido.Text != "0") LancaPagamento();//se o valor recebido for diferente de 0 entarra
                     
                        UpdateItensVendidos();//atualizar itens vendidos

                        // With a balance left, the field is cleared for the next partial payment
                        // and the form stays open; otherwise the sale is closed.
                        if (D_Falta > 0)
                        {
                            lbrecebido.Text = "";
                        }
                        else
                        {
                            if (((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")) && (CupomNF == 0) && !Crediario)//CupomNF0 cancelado,1 autorizado e 2 gerado
                            {
                                // The CPFCliente dialog is modal and gets the current modality, so
                                // the close below waits until it is dismissed.
                                CPFCliente cPF = new CPFCliente(ModalidadePgto);
                                cPF.ShowDialog();
                            }

                            if (ClasseGlobal._IdVenda > 0)
                            {
                                // The same settlement as on exit: the paid flag (still owed above
                                // 0.05), the items update, then removal of this sale's pending
                                // credit rows for its table and comanda.
                                TA_Venda.UpdateQueryPg(((D_Falta - 0.05m) > 0), ClasseGlobal._IdVenda);
                                TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);
                            }
                            TA_CreditoDePagamentos.DeleteQuery(ClasseGlobal._IdVenda.ToString(), ClasseGlobal._Mesa.ToString(), ClasseGlobal._NComanda.ToString());
                            // DialogResult must be OK before GravarEntrega, or the delivery write
                            // is skipped.
                            DialogResult = DialogResult.OK;
                
                            GravarEntrega();
                            this.Close();

                        }
                    }
                }
            }

        }
        #endregion

        #region Descontos
        private void Descontos()
        {
            decimal Perc = 0;
            // checkBox1 selects a money discount. The label may start with "R$ ", "R$" or "R",
            // which is stripped before Convert.ToDecimal, and Perc is derived from the sale total;
            // e.g. "R$ 10" on 200 gives D_Desc 10 and Perc 5.
            if (checkBox1.Checked)
            {
                try
                {
                    if ((LbDesconto.Text.Length > 3) && (LbDesconto.Text.StartsWith("R$ ")))
                    {
                        D_Desc = Convert.ToDecimal(LbDesconto.Text.Substring(3));
                        Perc = (D_Desc * 100) / D_TotalVenda;
                    }
                    else if (LbDesconto.Text.Length>2 && LbDesconto.Text.StartsWith("R$"))
                    {
                        D_Desc = Convert.ToDecimal(LbDesconto.Text.Substring(2));
                        Perc = (D_Desc * 100) / D_TotalVenda;
                    }
                    else if (LbDesconto.Text.Length>1 &&LbDesconto.Text.StartsWith("R"))
                    {
                        D_Desc = Convert.ToDecimal(LbDesconto.Text.Substring(1));
                        Perc = (D_Desc * 100) / D_TotalVenda;
                    }
                    else
                    {
                        D_Desc = Convert.ToDecimal(LbDesconto.Text);
                        Perc = (D_Desc * 100) / D_TotalVenda;
                    }
                }
                catch
                {
                    // Any parse error, or a zero sale total in the percentage division, lands here
                    // and sets the discount to 0.
                    D_Desc = 0;
                }
            }
            else if (checkBox2.Checked)
            {
                // checkBox2 selects a percentage written as "%10", "10%" or "10"; an unparsable
                // value leaves Perc at 0. The money amount follows from the sale total, e.g. 10%
                // of 200 gives D_Desc 20.
                if (LbDesconto.Text.StartsWith("%"))
                {
                    decimal.TryParse(LbDesconto.Text.Trim().Substring(1), out Perc);
                }
                else if (LbDesconto.Text.EndsWith("%"))
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", "");
                    decimal.TryParse(LbDesconto.Text.Trim(), out Perc);
                }
                else
                {
                    decimal.TryParse(LbDesconto.Text, out Perc);
                }
                D_Desc = (D_TotalVenda * Perc) / 100;
            }
            // The total is rebuilt from the sale total, so a corrected discount replaces the last one.
            D_Total = D_TotalVenda + DServico - D_Desc;
            // The amount still owed subtracts what lbValorPago shows, parsed after removing "R$",
            // so that label must hold a number after the symbol; e.g. a total of 180 with 50 paid
            // leaves 130. When neither checkbox is ticked, D_Desc keeps its previous value.
            D_Falta = D_Total - Convert.ToDecimal(lbValorPago.Text.Replace("R$", ""));
            lbValorFalta.Text = (D_Falta).ToString("c2");
            // lbtroco shows the same balance as lbValorFalta until a payment is entered.
            lbtroco.Text = (D_Falta).ToString("c2");
            LbDesconto.Text = (D_Desc).ToString("c2");
            LbTotal.Text = (D_Total).ToString("c2");
            lbrecebido.Focus();


            // Clearing both flags makes the next Enter in KeyBottonEnter_Click process a payment
            // instead of another discount.
            descDin = descPorc = false;
        }

        #endregion

        #region Gaveta
        private void AbrirGaveta()
        {

            try
            {
                // The drawer is never triggered for system type EC. Otherwise it opens only when
                // DUALGav is set, through the printer port from the settings.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC")
                {
                    //Verifica se é para abrir gaveta de de Dinheiro ou Nota Cupom
                    if (ClasseGlobal._Configuracoes.DUALGav)
                        CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
                
                }

            }
            catch(Exception ex)
            {
                // A failing drawer is reported in a message box with the full exception text and
                // does not stop the payment.
                MessageBox.Show("Falha ao Abrir Gaveta :" + ex.ToString()); 
            }
        }
        #endregion
        #endregion
        #region Bandeiras

        private void CarregaBotoesGrupoFormaPgto()
        {
            // DT_GPFpgto must be assigned before CarregaBotoesGrupoFormaPgtoOff, which draws from
            // it. The IDs of the first nine rows then go to id_FormaPgtoG1 to G9; only six buttons
            // exist, so rows seven to nine get an ID but no button. Fields for positions past the
            // row count keep what they held before.
            DT_GPFpgto = TA_GPFormaPgto.GetDataByBandeiras();
            CarregaBotoesGrupoFormaPgtoOff();
            if (DT_GPFpgto.Count > 0)
            {
                id_FormaPgtoG1 = DT_GPFpgto[0].ID;
            }
            if (DT_GPFpgto.Count > 1)
            {
                id_FormaPgtoG2 = DT_GPFpgto[1].ID;
            }
            if (DT_GPFpgto.Count > 2)
            {
                id_FormaPgtoG3 = DT_GPFpgto[2].ID;
            }
            if (DT_GPFpgto.Count > 3)
            {
                id_FormaPgtoG4 = DT_GPFpgto[3].ID;
            }
            if (DT_GPFpgto.Count > 4)
            {
                id_FormaPgtoG5 = DT_GPFpgto[4].ID;
            }
            if (DT_GPFpgto.Count > 5)
            {
                id_FormaPgtoG6 = DT_GPFpgto[5].ID;
            }
            if (DT_GPFpgto.Count > 6)
            {
                id_FormaPgtoG7 = DT_GPFpgto[6].ID;
            }
            if (DT_GPFpgto.Count > 7)
            {
                id_FormaPgtoG8 = DT_GPFpgto[7].ID;
            }
            if (DT_GPFpgto.Count > 8)
            {
                id_FormaPgtoG9 = DT_GPFpgto[8].ID;
            }
        }


        private void CarregaBotoesGrupoFormaPgtoOff()
        {
            // se o arquivo Bandeiravazia existir no diretorio então ele colocará as Bandeiras a partri do index do DT_GpFpgto
            if (!File.Exists(@".\\Bandeiras\\BandeiraVazia.png")) return;
            else if (DT_GPFpgto == null) return;
            // Position N shows the image "<Descricao>Off.png" of row N-1 from the Bandeiras
            // folder, or the BandeiraVazia placeholder when that file is missing. Positions past
            // the row count hide the button and its label, which is what SetaEsq and SetaDir test.
            // A missing placeholder or a null table returns earlier and leaves every button as it
            // was.
            if (DT_GPFpgto.Count > 0)
            {
                band1.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "Off.png")
                    ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "Off.png")
                    : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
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
                band2.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "Off.png")
                    ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "Off.png")
                    : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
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
                band3.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "Off.png")
                    ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "Off.png")
                    : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
                label33.Visible = true;
                band3.Visible = true;
            }
            else
            {
                // From the third position on, a hidden button also loses its image; positions 1
                // and 2 keep their previous image while hidden.
                band3.Image = null;
                label33.Visible = false;
                band3.Visible = false;
            }
            if (DT_GPFpgto.Count > 3)
            {
                band4.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "Off.png")
                    ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "Off.png")
                    : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
                label34.Visible = true;
                band4.Visible = true;
            }
            else
            {
                band4.Image = null;
                label34.Visible = false;
                band4.Visible = false;
            }
            if (DT_GPFpgto.Count > 4)
            {
                band5.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "Off.png") ?MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[4].Descricao + "Off.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
                label35.Visible = true;
                band5.Visible = true;
            }
            else
            {
                band5.Image = null;
                label35.Visible = false;
                band5.Visible = false;
            }
            if (DT_GPFpgto.Count > 5)
            {
                band6.Image = File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "Off.png")
                    ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[5].Descricao + "Off.png")
                    : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
                label36.Visible = true;
                band6.Visible = true;
            }
            else
            {
                band6.Image = null;
                label36.Visible = false;
                band6.Visible = false;
            }
        }
        #endregion

        #region CondPag
        private void CarregaBotoesGrupoCondicaoPgto(int idFpgto)
        {
            try
            {
                // A query failure is shown in a message box, and DT_GPCondPgto keeps the table
                // loaded before, so the buttons are rebuilt from that table.
                DT_GPCondPgto = TA_CondicoesPgto.GetDataByIdFormaPgto(idFpgto);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            CarregaBotoesGrupoCondicaoPgtoOff();
            // Stores the ids of the first six conditions in id_CondPgtoG1 to G6; positions past
            // the row count keep their earlier values.
            if (DT_GPCondPgto.Count > 0)
            {
                id_CondPgtoG1 = DT_GPCondPgto[0].id;
            }
            if (DT_GPCondPgto.Count > 1)
            {
                id_CondPgtoG2 = DT_GPCondPgto[1].id;
            }
            if (DT_GPCondPgto.Count > 2)
            {
                id_CondPgtoG3 = DT_GPCondPgto[2].id;
            }
            if (DT_GPCondPgto.Count > 3)
            {
                id_CondPgtoG4 = DT_GPCondPgto[3].id;
            }
            if (DT_GPCondPgto.Count > 4)
            {
                id_CondPgtoG5 = DT_GPCondPgto[4].id;
            }
            if (DT_GPCondPgto.Count > 5)
            {
                id_CondPgtoG6 = DT_GPCondPgto[5].id;
            }
        }

        private void CarregaBotoesGrupoCondicaoPgtoOff()
        {
            // Every condition button and label is hidden first, so switching to a payment form
            // with fewer conditions leaves no stale buttons. SetaBaixo and SetaCima rely on these
            // Visible flags.
            this.btCondPgto1.Visible = false;
            this.btCondPgto2.Visible = false;
            this.btCondPgto3.Visible = false;
            this.btCondPgto4.Visible = false;
            this.btCondPgto5.Visible = false;
            this.btCondPgto6.Visible = false;
            this.l1.Visible = false;
            this.l2.Visible = false;
            this.l3.Visible = false;
            this.l4.Visible = false;
            this.l5.Visible = false;
            this.l6.Visible = false;

            if (DT_GPCondPgto == null) return;

            if (DT_GPCondPgto.Count > 0)
            {
                // Each shown button gets the PadraoOff background and its trimmed description; at
                // most six conditions are shown.
                btCondPgto1.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto1.Text = DT_GPCondPgto[0].descricao.Trim();
                btCondPgto1.Visible = true;
                l1.Visible = true;
            }
            if (DT_GPCondPgto.Count > 1)
            {
                btCondPgto2.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto2.Text = DT_GPCondPgto[1].descricao.Trim();
                btCondPgto2.Visible = true;
                l2.Visible = true;
            }
            if (DT_GPCondPgto.Count > 2)
            {
                btCondPgto3.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto3.Text = DT_GPCondPgto[2].descricao.Trim();
                btCondPgto3.Visible = true;
                l3.Visible = true;
            }
            if (DT_GPCondPgto.Count > 3)
            {
                btCondPgto4.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto4.Text = DT_GPCondPgto[3].descricao.Trim();
                btCondPgto4.Visible = true;
                l4.Visible = true;
            }
            if (DT_GPCondPgto.Count > 4)
            {
                btCondPgto5.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto5.Text = DT_GPCondPgto[4].descricao.Trim();
                btCondPgto5.Visible = true;
                l5.Visible = true;
            }
            if (DT_GPCondPgto.Count > 5)
            {
                btCondPgto6.BackgroundImage = MelleVio.Properties.Resources.PadraoOff;
                btCondPgto6.Text = DT_GPCondPgto[5].descricao.Trim();
                btCondPgto6.Visible = true;
                l6.Visible = true;
            }
        }
        #endregion

        #region Pagamentos
        private void LancaPagamento()
        {
            // Crediario payments are written with status 0, all others with 1.
            int Status=1;
            if (Crediario) Status = 0;
            // Ensures a sale row exists before any payment references ClasseGlobal._IdVenda.
            if (ClasseGlobal._IdVenda == 0) ClasseGlobal._IdVenda = LancaVenda();
            decimal VPagto;
            switch (ModalidadePgto)
            {
                //lancamento do dinheiro
                case 1:
                    // Cash stores the net amount (received minus the change, when more than the
                    // total is paid), while GravaFPg gets the gross amount received. For example, 50
                    // received with 8 change stores 42 here and passes 50 to GravaFPg.
                    TA_Pagto.InsertQuery(ClasseGlobal._IdVenda,  1, 1, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_Pago > D_Total ? D_Recebido - (D_Pago - D_Total) : D_Recebido, true, "", Condicaopgto, Status, ClasseGlobal._IdAberturaDoCaixa, null);
                    GravaFPg(1, D_Recebido);
                    break;
                //lancamento do cartao
                case 2:
                    // Card payments store the chosen FormaPgto and the full received amount, and
                    // GravaFPg gets modality 2 with that amount.
                    TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 2, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_Recebido, true, "", Condicaopgto,Status, ClasseGlobal._IdAberturaDoCaixa, null);
                    GravaFPg(ModalidadePgto, D_Recebido);
                    break;
                //lancamento do boleto
                case 3:
                    // Boleto records only the payment row; GravaFPg is not called for it.
                    TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 3, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DateTime.Now.Date.ToString(), D_Recebido, true, "", Condicaopgto, Status, ClasseGlobal._IdAberturaDoCaixa, null);
                    break;
                //Lancamento do Consignado
                case 4:
                    // The remaining amount is split evenly into the NPCrediario installments chosen,
                    // with monthly due dates. For example, 300 over 3 gives 100 due on DtVencimento,
                    // then one and two months later. Zero throws DivideByZeroException.
                    VPagto = D_Falta / NPCrediario;
                    for (int x = 0; x < NPCrediario; x++)
                    {
                        TA_Pagto.InsertQuery(ClasseGlobal._IdVenda, 4, FormaPgto, ClasseGlobal._IdCliente, DateTime.Now.Date, DtVencimento.ToString(), VPagto, true, "", Condicaopgto, Status, ClasseGlobal._IdAberturaDoCaixa, null);
                        // DtVencimento is a field and stays advanced after the loop, one month
                        // past the last installment.
                        DtVencimento = DtVencimento.AddMonths(1);
                    }
                    break;
                //lancamento do crediario
                case 5:
                    // Crediario (5) writes no payment row here.
                    break;
            }
            // UpdateVenda runs after every modality, including those that wrote nothing.
            UpdateVenda();
        }
        #endregion
    }
}
