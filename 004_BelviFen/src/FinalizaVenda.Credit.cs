/*
 * Handles the cash and store-credit (crediário) steps of closing a sale. LancaVenda inserts the
 * sale header through TA_Venda and puts the id read back from ScalarQuery into the shared static
 * ClasseGlobal._IdVenda. BtPgt1_Click switches the form to payment mode 1. BtPgto4_Click switches
 * it to mode 4: it picks the client, checks the block flag and the operator's permission, and
 * shows the client's balance and limit. BtnLancar_Click then checks the sale against the limit and
 * CalcSD's balance, and runs LancaCrediario before closing the form with OK. The Delay flag with
 * the TDelay timer stops repeated clicks on the mode buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MelleVio;
using MelleVio.Properties;
using Model;
using Model.DataSet2TableAdapters;
namespace BelviFen;

public partial class FinalizaVenda : Form
{
	/// <summary>
	/// Returns the sale id, or 0 on failure. Success is judged only by whether
	/// ClasseGlobal._IdVenda grew after the insert, and one retry is made when it did not.
	/// </summary>
	private int LancaVenda()
	{
		try
		{
			int result = 0;
            // A cash sale that already has an id reuses it without a new insert, while a credit
            // sale always inserts.
            if (ClasseGlobal._IdVenda > 0 && !this.Crediario)
			{
				return ClasseGlobal._IdVenda;
			}
			// num sums QtdVendida times Desconto for each id in ListaItem, so items 2×1,50 and
			// 1×3,00 give 6,00. An id with no row adds 0.
			decimal num = 0m;
			if (this.D_Total == 0m)
			{
				this.D_Total = this.D_Pago;
			}
			// Mode 4 stores no change. Otherwise the value is total minus paid: a total of 50 and
			// a payment of 60 give -10.
			this.D_Troco = ((this.ModalidadePgto != 4) ? (this.D_Total - this.D_Pago) : 0m);
			if (this.ListaItem != null)
			{
				foreach (int @int in this.ListaItem)
				{
                    Model.DataSet2.PDV_ItensVendidosDataTable dataByid = this.TA_ItensVendidos.GetDataByid((long)@int);
					num += ((dataByid.Count > 0) ? (dataByid[0].QtdVendida * dataByid[0].Desconto) : 0m);
				}
			}
			// Id held before the insert; the checks below compare against it.
			int idVenda = ClasseGlobal._IdVenda;
			if (this.Crediario)
			{
                // The credit insert writes zero amounts with status "f". Only the discount sum,
                // the client, the cash-opening id and the delivery flag carry values. The cash
                // branch writes total, discount, net, paid and change with status "a".
                result = this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(num), "f", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
			}
			else
			{
                result = this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), new decimal?(this.D_Total), new decimal?(0m), new decimal?(this.D_Desc), new decimal?(0m), new decimal?(0m), new decimal?(this.D_Total - this.D_Desc), new decimal?(this.D_Pago), new decimal?(this.D_Troco), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(num), "a", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
			}
			// Whatever ScalarQuery returns becomes the shared sale id, which later steps such as
			// BtnLancar_Click read.
			Model.ClasseGlobal._IdVenda = Convert.ToInt32(this.TA_Venda.ScalarQuery());
			// An unchanged id means the insert was not seen. The failure is logged and mailed, and
			// the same insert is repeated once.
			if (idVenda == Model.ClasseGlobal._IdVenda)
			{
				Model.CEvImp.EscreveLog("Falha no Lançar Venda (Finaliza Venda - 2418) idv= " + Model.ClasseGlobal._IdVenda.ToString(), "FalhaLancarVendas");
				Model.CEvImp.EnviaEmail("Falha no Lançar Venda (Finaliza Venda - 2418) idv= " + Model.ClasseGlobal._IdVenda.ToString(), "falhas@vexorsistemas.example", "FalhaLancarVendas - " + Model.ClasseGlobal._Empresa.NomeFantasia);
				if (this.Crediario)
				{
                    result = this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(num), "f", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
				}
				else
				{
                    result = this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), new decimal?(this.D_Total), new decimal?(0m), new decimal?(this.D_Desc), new decimal?(0m), new decimal?(0m), new decimal?(this.D_Total - this.D_Desc), new decimal?(this.D_Pago), new decimal?(this.D_Troco), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(0m), new decimal?(num), "a", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
				}
				Model.ClasseGlobal._IdVenda = Convert.ToInt32(this.TA_Venda.ScalarQuery());
			}
			// A second failure also shows a message to the operator with a code to report.
			if (idVenda == Model.ClasseGlobal._IdVenda)
			{
				Model.CEvImp.EscreveLog("Falha no Lançar Venda (Finaliza Venda - 2418)  idv= " + Model.ClasseGlobal._IdVenda.ToString(), "FalhaLancarVendas");
                Model.CEvImp.EnviaEmail("Falha no Lançar Venda (Finaliza Venda - 2418) idv= " + Model.ClasseGlobal._IdVenda.ToString(), "falhas@vexorsistemas.example", "FalhaLancarVendas - " + Model.ClasseGlobal._Empresa.NomeFantasia);
				MessageBox.Show("OPSS !!!  \n Ouve falha ao abrir esta Venda \n Refaça o processo e comunique a Vexor Sistemas com o codigo FV2418");
			}
			// Gives the new id only when it is larger than the old one; an equal or smaller id
			// gives 0.
			return (idVenda < Model.ClasseGlobal._IdVenda) ? ClasseGlobal._IdVenda : 0;
		}
		catch
		{
				// Any exception is logged and the method falls through to return 0, so callers see
				// it as a failed insert.
				Model.CEvImp.EscreveLog("Falha no Lançar Venda (Finaliza Venda - 2418) idv= " + Model.ClasseGlobal._IdVenda.ToString(), "FalhaLancarVendas");
		}
		return 0;
	}

	/// <summary>
	/// Clears the typed amount: lbrecebido in modes 1 and 5, RecebidoCT in the others.
	/// </summary>
	private void keyButtonmais_Click(object sender, EventArgs e)
	{
		if (this.ModalidadePgto == 1 || this.ModalidadePgto == 5)
		{
			this.lbrecebido.Text = "";
			return;
		}
		this.RecebidoCT.Text = "";
	}

	/// <summary>
	/// Does nothing when mode 1 is already active or the Delay timer is still running.
	/// </summary>
	private void BtPgt1_Click(object sender, EventArgs e)
	{
		if (this.ModalidadePgto == 1)
		{
			return;
		}
		if (this.Delay)
		{
			return;
		}
		// Empty text gives 0. Text starting with "R$" drops that prefix before conversion, and
		// other text is converted as it is.
		this.D_Recebido = (string.IsNullOrEmpty(this.RecebidoCT.Text) ? 0m : Convert.ToDecimal((this.RecebidoCT.Text.StartsWith("R$") ? this.RecebidoCT.Text.Trim().Substring(2) : this.RecebidoCT.Text)));
		this.ModalidadePgto = 1;
		this.LBTITULOPGTO.Text = "DINHEIRO";
		this.D_Desc = 0m;
		// The mode's preset discount comes back as text. The percent box is ticked whenever that
		// text differs from "0,00", so the check depends on the text format.
		this.LbDesconto.Text = BuscaValorPredefinidoDesconto(1);
		this.D_DescontoModalidade = Convert.ToDecimal(this.LbDesconto.Text);
		this.ckpdescorcentagem.Checked = this.LbDesconto.Text != "0,00";
		Descontos();
		BotoesOff();
		this.BtPgt1.Image = Resources.fcdin2;
		this.GpCredito.Visible = false;
		this.GPChq.Visible = false;
		this.lbMsg.Visible = false;
		this.GpRecebido.Visible = true;
		this.GPPnCtBtGd.Visible = false;
		this.GPPnlCtBt.Visible = false;
		this.GPTEF.Visible = false;
		this.gpTV.Visible = true;
		this.Tc10.Enabled = true;
		this.tc100.Enabled = true;
		this.tc20.Enabled = true;
		this.tc50.Enabled = true;
		this.Keybottoncifrao.Enabled = true;
		this.KeybottonPorcent.Enabled = true;
		this.keyButtonPonto.Enabled = true;
		this.keyButtonmais.Enabled = true;
		this.label14.Visible = false;
		// Blocks further clicks until the TDelay tick handler clears Delay.
		this.Delay = true;
		this.TDelay.Start();
	}

	/// <summary>
	/// Returns the first row's Desconto as text, or "0,00" when the mode has no row. Callers pass
	/// it to Convert.ToDecimal, so it must parse in the current culture.
	/// </summary>
	private string BuscaValorPredefinidoDesconto(int mod)
	{
		Model.DataSet2.PDV_ModalidadesPgtoDataTable dataBy = this.TA_ModPgto.GetDataBy(mod);
		if (dataBy != null && dataBy.Count > 0)
		{
			return dataBy[0].Desconto.ToString();
		}
		return "0,00";
	}

	/// <summary>
	/// Acts only when the form is not already in credit mode.
	/// </summary>
	private void BtPgto4_Click(object sender, EventArgs e)
	{
		if (this.ModalidadePgto != 4)
		{
            Model.DataSet2.PDV_ClientesRow pdv_ClientesRow;
			// A client already set is used as the code. Otherwise BuscaCliente asks for one, and
			// an empty code leaves _IdCliente at 0.
			if (ClasseGlobal._IdCliente > 0)
			{
				this.cdcli = ClasseGlobal._IdCliente.ToString() ?? "";
			}
			else
			{
				BuscaCliente buscaCliente = new BuscaCliente();
				buscaCliente.ShowDialog();
				ClasseGlobal._IdCliente = (string.IsNullOrEmpty(buscaCliente.CodCli) ? 0 : Convert.ToInt32(buscaCliente.CodCli));
				this.cdcli = buscaCliente.CodCli;
				this.LbCliente.Text = buscaCliente.NomeCli;
			}
			pdv_ClientesRow = this.TA_Cli.GetDataBycdcli(this.cdcli).FirstOrDefault();
			this.LBTITULOPGTO.Text = "CREDIARIO";
			// With no matching client row the form falls back to cash mode.
			if (pdv_ClientesRow == null)
			{
				this.BtPgt1_Click(null, null);
				return;
			}
			// A client with ListaNegra set cancels the whole form.
			if (pdv_ClientesRow.ListaNegra)
			{
				MessageBox.Show("Cliente sem liberação para Venda a Prazo!!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				base.DialogResult = DialogResult.Cancel;
				return;
			}
			if (this.Delay)
			{
				return;
			}
			// Remembers that a supervisor already authorized credit, so the later permission check
			// does not ask a second time.
			bool liberouCrediario = false;
			if (!ClasseGlobal._Permissoes.LiberarCrediario)
			{
				Model.DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
				login login = new login(false);
				login.ShowDialog();
				if (login.DialogResult != DialogResult.OK || !login.per.LiberarCrediario)
				{
					MessageBox.Show("Operador sem permissão para esta forma de pagamento", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.LbDesconto.Focus();
					return;
				}
                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacoesTableAdapter = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
				// _Permissoes is put back to the row held before the login dialog, so the grant
				// covers only this action. Each grant is written to PDV_Liberacoes with the
				// authorizer's id.
				ClasseGlobal._Permissoes = permissoes;
				liberacoesTableAdapter.InsertQuery(DateTime.Now.ToString(), login.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a liberar o uso de crediario");
				liberouCrediario = true;
			}
			// Resets the overdue flags before the statement load below sets them again.
			Funcoes.Extrato_Atrazado = false;
			Funcoes.Extrato_ValorAtrazado = 0m;
			this.ModalidadePgto = 4;
			this.D_Desc = 0m;
			this.LbDesconto.Text = BuscaValorPredefinidoDesconto(4);
			this.D_DescontoModalidade = Convert.ToDecimal(this.LbDesconto.Text);
			this.ckpdescorcentagem.Checked = this.LbDesconto.Text != "0,00";
			Descontos();
			BotoesOff();
			this.BtPgto4.Image = Resources.fccred2;
			this.GpCredito.Visible = true;
			this.GpRecebido.Visible = false;
			this.GPChq.Visible = false;
			this.GPTEF.Visible = false;
			this.lbMsg.Visible = false;
			this.GPPnCtBtGd.Visible = false;
			this.GPPnlCtBt.Visible = false;
			this.gpTV.Visible = false;
			// Without a client code the credit controls are disabled and nothing is loaded.
			if (string.IsNullOrEmpty(this.cdcli))
			{
				this.groupBox1.Enabled = false;
				this.DataVencimento.Enabled = false;
                this.button2.Enabled = false;
				return;
			}
            this.groupBox1.Enabled = true;
            this.DataVencimento.Enabled = true;
            this.button2.Enabled = true;
            // The client's idCliente becomes _IdCliente and keys the credit and phone queries. It
            // stays 0 when no row is found.
            this.DR_Cli = this.TA_Cli.GetDataBycdcli(this.cdcli).FirstOrDefault();
			int num = 0;
			if (this.DR_Cli != null)
			{
				int idCliente = this.DR_Cli.idCliente;
				ClasseGlobal._IdCliente = idCliente;
				num = idCliente;
			}
			this.DT_Cred = this.TA_Cred.GetData(new int?(num));
			this.DR_Tel = this.TA_Tel.GetDataIdCli(num.ToString()).FirstOrDefault();
			this.LbCliente.Text = this.DR_Cli.Nome;
			// The phone shows as DDD-mobile, or DDD-landline when the mobile is empty.
			if (this.DR_Tel != null)
			{
				if (!string.IsNullOrEmpty(this.DR_Tel.DDD))
				{
					this.LbTel.Text = this.DR_Tel.DDD;
				}
				if (!string.IsNullOrEmpty(this.DR_Tel.Celular))
				{
					Label lbTel = this.LbTel;
					lbTel.Text = lbTel.Text + "-" + this.DR_Tel.Celular;
				}
				else if (!string.IsNullOrEmpty(this.DR_Tel.Telefone))
				{
					Label lbTel2 = this.LbTel;
					lbTel2.Text = lbTel2.Text + "-" + this.DR_Tel.Telefone;
				}
			}
			// CalcSD gives the client's pending purchase balance.
			decimal num2 = CalcSD();
			this.LbSaldoCliente.Text = num2.ToString("c2");
			this.LbLimiteDeComprasCrediario.Text = this.DR_Cli.LimitCompra.ToString("c2");
			if (!ClasseGlobal._Permissoes.LiberarCrediario && !liberouCrediario)
			{
				Model.DataSet2.PDV_PermissoesRow permissoes2 = ClasseGlobal._Permissoes;
				login login2 = new login(false);
				login2.ShowDialog();
				if (login2.DialogResult != DialogResult.OK || !login2.per.LiberarCrediario)
				{
					MessageBox.Show("Operador sem permissão para esta forma de pagamento", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.LbDesconto.Focus();
					return;
				}
                Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacoesTableAdapter2 = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
				ClasseGlobal._Permissoes = permissoes2;
				liberacoesTableAdapter2.InsertQuery(DateTime.Now.ToString(), login2.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a liberar o uso de crediario");
			}
			List<Extrato> list = this.FUNCOES.CarregaExtratoCrediarioCliente();
			// Loading the statement sets Extrato_Atrazado. The warning label is shown only when
			// the client is overdue.
			this.LbLimiteDeCreditoExedido.Text = (MelleVio.Funcoes.Extrato_Atrazado ? "Cliente com conta em ATRAZO !!!" : "Limite de Credito do Cliente Excedido !!!");
			this.LbLimiteDeCreditoExedido.Visible = MelleVio.Funcoes.Extrato_Atrazado;
			// Sale plus balance at or above the limit shows the limit warning: a limit of 500, a
			// balance of 420 and a sale of 80 give 500 >= 500. BtnLancar_Click reads that visible
			// label to require a supervisor override.
			if (this.D_TotalVenda + num2 >= (decimal)this.DR_Cli.LimitCompra)
			{
				this.BtnLancarCredito.Enabled = false;
				this.LbLimiteDeCreditoExedido.Visible = true;
				this.LbLimiteDeCreditoExedido.Text = "Limite de Credito do Cliente Excedido !!!";
			}
			// Defaults to one installment due one month from today.
			this.DataVencimento.Value = DateTime.Now.Date.AddMonths(1);
			this.rb1x.Checked = true;
			this.rb1x.Focus();
			this.Delay = true;
			this.TDelay.Start();
			this.DelayGrupoOff();
			this.BtnLancarCredito.Enabled = true;
		}
	}

	/// <summary>
	/// Selects the first payment-condition group entry with flag value 1. The button takes the
	/// first row's description as its label.
	/// </summary>
	private void btCondPgto1_Click(object sender, EventArgs e)
	{
		if (this.DT_GPCondPgto == null)
		{
			return;
		}
		CarregaBotoesGrupoCondicaoPgtoOff();
		this.Condicaopgto = this.id_CondPgtoG1;
		this.FPgBandeira = 1;
		if (this.DT_GPCondPgto.Count > 0)
		{
			this.btCondPgto1.BackgroundImage = Resources.PadraoOn;
			this.btCondPgto1.Text = this.DT_GPCondPgto[0].descricao.Trim();
		}
	}

	/// <summary>
	/// An overdue client or a visible limit warning needs LiberarCrediarioBloqueado, from the
	/// operator or from a supervisor login.
	/// </summary>
	private void BtnLancar_Click(object sender, EventArgs e)
	{
		if ((MelleVio.Funcoes.Extrato_Atrazado || this.LbLimiteDeCreditoExedido.Visible) && !ClasseGlobal._Permissoes.LiberarCrediarioBloqueado)
		{
			Model.DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
			login login = new login(false);
			login.ShowDialog();
			if (login.DialogResult != DialogResult.OK || !login.per.LiberarCrediarioBloqueado)
			{
				MessageBox.Show("Operador sem permissão para Liberar Crediario", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.LbDesconto.Focus();
				return;
			}
            Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter liberacoesTableAdapter = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
			ClasseGlobal._Permissoes = permissoes;
			liberacoesTableAdapter.InsertQuery(DateTime.Now.ToString(), login.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a liberar um crediario Bloqueado");
		}
		if (this.DR_Cli == null)
		{
			return;
		}
		this.NPCrediario = 0;
		int nComanda = ClasseGlobal._NComanda;
		this.FormaPgto = 2;
		decimal num = Convert.ToDecimal(this.DR_Cli.LimitCompra);
		// Available credit is limit minus balance. With a limit of 500 and a balance of 420, a
		// sale of 80 passes (<=) but 80,01 shows "Limite de Credito Estourado".
		decimal num2 = num - CalcSD();
		if (this.D_TotalVenda <= num2)
		{
			// The installment count comes from the checked radio button. With none checked it
			// stays 0.
			if (this.rb1x.Checked)
			{
				this.NPCrediario = 1;
			}
			else if (this.rb2x.Checked)
			{
				this.NPCrediario = 2;
			}
			else if (this.rb3x.Checked)
			{
				this.NPCrediario = 3;
			}
			else if (this.rb4x.Checked)
			{
				this.NPCrediario = 4;
			}
			else if (this.rb5x.Checked)
			{
				this.NPCrediario = 5;
			}
			else if (this.rb6x.Checked)
			{
				this.NPCrediario = 6;
			}
			// If the credit posting fails the form stays open and nothing is marked.
			if (!LancaCrediario(this.SD_CC_Cli, this.NPCrediario))
			{
				return;
			}
			this.D_Recebido = this.D_Falta;
			// The CPF prompt appears only for system types EC, SL and SS, when no coupon is set
			// and the sale is not flagged Crediario.
			if (((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")) && this.CupomNF == 0 && !this.Crediario)
			{
                CPFCliente cpfcliente = new CPFCliente(this.ModalidadePgto);
				cpfcliente.ShowDialog();
			}
			// Updates the sale and its sold items through the UpdateQueryPg and UpdateQueryIVPago
			// queries.
			if (ClasseGlobal._IdVenda > 0)
			{
				this.TA_Venda.UpdateQueryPg(new bool?(false), (long)ClasseGlobal._IdVenda);
				this.TA_ItensVendidos.UpdateQueryIVPago((long)ClasseGlobal._IdVenda);
			}
			base.DialogResult = DialogResult.OK;
			this.GravarEntrega();
			base.Close();
			return;
		}
		MessageBox.Show("Limite de Credito Estourado");
	}

	/// <summary>
	/// Adds Pendente for each statement entry whose description starts with "COMPRA", in any case.
	/// The sort order does not change the sum.
	/// </summary>
	private decimal CalcSD()
	{
		decimal num = 0m;
		int num2 = 0;
		List<Extrato> list = this.FUNCOES.CarregaExtratoCrediarioCliente();
		foreach (Extrato extrato in from c in list
		orderby c.DT, c.Numero descending
		select c)
		{
			if (extrato.Descricao.ToUpper().StartsWith("COMPRA"))
			{
				num += Convert.ToDecimal(extrato.Pendente);
			}
			num2++;
		}
		decimal result = num;
		return result;
	}

	/// <summary>
	/// Runs all the steps even when an earlier one fails. The credit insert and the payment each
	/// add 1, and UpdateItensVendidos adds its own count. GravaFPg adds nothing, and the result is
	/// true only when the total is exactly 3.
	/// </summary>
	private bool LancaCrediario(decimal sd, int NP)
	{
		int num = 0;
		num += (this.CrediarioInsert(null, sd, NP, true) ? 1 : 0);
		num += this.UpdateItensVendidos();
		this.GravaFPg(this.ModalidadePgto, this.D_Falta);
		num += (this.LancaPagamento() ? 1 : 0);
		return num == 3;
	}
}
