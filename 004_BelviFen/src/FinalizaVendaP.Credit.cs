/*
 * Finishes a sale on the payment form when it is paid by card, by store credit (crediário) or by
 * cheques. LancaVenda creates the sale header once and stores its id in ClasseGlobal._IdVenda,
 * which every other method reuses. UpdateItensVendidos then ties the sold items to that id, and
 * CrediarioInsert or LancaCrediarioCHQ write one credit row per instalment or cheque. The mode
 * buttons must run first, because they set ModalidadePgto, the client and the due-date controls
 * that the launch methods read. When nothing is left to pay (D_Falta), the form closes with
 * DialogResult.OK after the delivery is recorded.
 */
using MelleVio.Properties;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen
{
	public partial class FinalizaVendaP : Form
	{
		/// <summary>
		/// Card payment: confirm the card data, record the payment, write the card instalments,
		/// then either close the sale or reset the card selection and show what is still owed.
		/// </summary>
		private void EnterCartao(object sender, EventArgs e)
		{
			DataSet2.PDV_CondicaoPagtoRow pDV_CondicaoPagtoRow = null;
			if (!this.ConfirmaCT())
			{
				return;
			}
			// Defaults to a single instalment when the payment condition cannot be read or parsed.
			int num = 1;
			this.LancaPagamento();
			try
			{
				// The instalment count comes from the condition's description with every x or X
				// removed, so "3x" gives 3; a missing row or non-numeric text is swallowed by the
				// empty catch, leaving num at 1 and the row possibly null.
				pDV_CondicaoPagtoRow = TA_CondicoesPgto.GetDataBy(this.Condicaopgto).FirstOrDefault<DataSet2.PDV_CondicaoPagtoRow>();
				num = Convert.ToInt32(pDV_CondicaoPagtoRow.descricao.Replace('x', ' ').Replace('X', ' ').Trim());
			}
			catch
			{
			}
			// The card instalments are built from D_Recebido rather than D_Falta (crediario is
			// false), and a failed insert leaves the form open.
			if (!this.CrediarioInsert(pDV_CondicaoPagtoRow, this.D_Recebido, num, false))
			{
				return;
			}
			if (this.D_Falta <= 0m)
			{
				this.UpdateItensVendidos();
				if (ClasseGlobal._IdVenda > 0)
				{
					this.TA_Venda.UpdateQueryPg(new bool?(this.D_Falta - 0.05m > 0m), (long)ClasseGlobal._IdVenda);
					this.TA_ItensVendidos.UpdateQueryIVPago((long)ClasseGlobal._IdVenda);
				}
				this.DialogResult = DialogResult.OK;
				// The CPF prompt appears only for system types EC, SL or SS, when no fiscal coupon
				// is set and the sale is not on crediário.
				if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && this.CupomNF == 0 && !this.Crediario)
				{
					new CPFCliente(this.ModalidadePgto).ShowDialog();
				}
				this.GravarEntrega();
				this.Close();
				return;
			}
			// Something is still owed: show the pending amount as currency, switch the card-brand
			// and condition buttons back to their off state, and reselect the first brand so
			// another payment can be entered.
			new AlertaDePendencia("P", this.D_Falta.ToString("c2")).ShowDialog();
			this.button1.Focus();
			this.FPgBandeira = 0;
			this.CarregaBotoesGrupoCondicaoPgtoOff();
			this.CarregaBotoesGrupoFormaPgtoOff();
			this.band1_Click(sender, e);
			this.D_Troco = 0m;
		}
		/// <summary>
		/// Stamps the current sale id and the current time on the sold items. In table mode this is
		/// done per comanda of every row of the current table; otherwise it is done per item id in
		/// ListaItem, and nothing happens when ListaItem is null.
		/// </summary>
		private void UpdateItensVendidos()
		{
			if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && this.TipodeFinalizacao == "M")
			{
				foreach (DataSet2.PDV_MesaRow dr in TA_Mesa.GetDataBymesa(ClasseGlobal._Mesa))
				{
					TA_ItensVendidos.UpdateQueryIdVendaPorNComanda((long)ClasseGlobal._IdVenda, new DateTime?(DateTime.Now), new int?(Convert.ToInt32(dr.Comanda)));
				}
				return;
			}
			if (this.ListaItem == null)
			{
				return;
			}
			foreach (int current in this.ListaItem)
			{
				TA_ItensVendidos.UpdateQueryporidiv((long)ClasseGlobal._IdVenda, new DateTime?(DateTime.Now), (long)current);
			}
		}
		/// <summary>
		/// Recomputes the totals of an existing sale from its stored items and payments; if there
		/// is no sale yet, it only creates one and returns without updating totals.
		/// </summary>
		private void UpdateVenda()
		{
			if (this.D_Total == 0m)
			{
				this.D_Total = this.D_Pago;
			}
			if (ClasseGlobal._IdVenda == 0)
			{
				ClasseGlobal._IdVenda = this.LancaVenda();
				return;
			}
			// Crediário (modality 4) has no change; otherwise change is total minus paid, e.g.
			// total 50 and paid 60 gives -10, turned into 10 below.
			this.D_Troco = ((this.ModalidadePgto == 4) ? 0m : (this.D_Total - this.D_Pago));
			decimal d = default(decimal);
			decimal d2 = default(decimal);
			decimal d3 = default(decimal);
			decimal d4 = default(decimal);
			decimal num2 = default(decimal);
			decimal num3 = default(decimal);
			decimal num4 = default(decimal);
			decimal num5 = default(decimal);
			this.UpdateItensVendidos();
			DataSet2.PDV_ItensVendidosDataTable dataByidv = this.TA_ItensVendidos.GetDataByidv((long)ClasseGlobal._IdVenda);
			using (IEnumerator<DataSet2.PDV_ItensVendidosRow> enumerator = dataByidv.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DataSet2.PDV_ItensVendidosRow iv = enumerator.Current;
					d += iv.TotalBruto;
					d2 += iv.PrecoCusto * iv.QtdVendida;
					// The margin per item is (sale price - cost) × qty - discount × qty, e.g.
					// price 10, cost 6, qty 2, discount 1 gives 8 - 2 = 6.
					d3 += (iv.PrecoVenda - iv.PrecoCusto) * iv.QtdVendida - iv.Desconto * iv.QtdVendida;
				}
			}
			DataSet2.PDV_PagamentosDataTable dataByidv2 = this.TA_Pagto.GetDataByidv(new int?(ClasseGlobal._IdVenda));
			// Payments are summed separately for modalities 1 to 5; only the first three are added
			// into the received amount passed to UpdateQuery.
			d4 = dataByidv2.Where((DataSet2.PDV_PagamentosRow ii) => ii.IDModalidade == 1).Sum((DataSet2.PDV_PagamentosRow i) => i.Valor);
			num2 = dataByidv2.Where((DataSet2.PDV_PagamentosRow ii) => ii.IDModalidade == 2).Sum((DataSet2.PDV_PagamentosRow i) => i.Valor);
			num3 = dataByidv2.Where((DataSet2.PDV_PagamentosRow ii) => ii.IDModalidade == 3).Sum((DataSet2.PDV_PagamentosRow i) => i.Valor);
			num4 = dataByidv2.Where((DataSet2.PDV_PagamentosRow ii) => ii.IDModalidade == 4).Sum((DataSet2.PDV_PagamentosRow i) => i.Valor);
			num5 = dataByidv2.Where((DataSet2.PDV_PagamentosRow ii) => ii.IDModalidade == 5).Sum((DataSet2.PDV_PagamentosRow i) => i.Valor);
			if (this.D_Troco < 0m)
			{
				this.D_Troco *= -1m;
			}
			this.TA_Venda.UpdateQuery(new decimal?(this.D_Total), new decimal?(this.D_Desc), new decimal?(0m), new decimal?(this.D_Total), new decimal?(d4 + num2 + num3), new decimal?(this.D_Troco), new decimal?(d), new decimal?(d2), new decimal?(d3), new decimal?(d4), new decimal?(num2), new decimal?(num3), new decimal?(num4), new decimal?(num5), (long)ClasseGlobal._IdVenda);
		}
		/// <summary>
		/// Inserts the sale header and returns its new id, or returns 0 without inserting when a
		/// sale id already exists.
		/// </summary>
		private int LancaVenda()
		{
			decimal num = default(decimal);
			if (this.D_Total == 0m)
			{
				this.D_Total = this.D_Pago;
			}
			if (ClasseGlobal._IdVenda > 0)
			{
				return 0;
			}
			this.D_Troco = ((this.ModalidadePgto == 4) ? 0m : (this.D_Total - this.D_Pago));
			if (this.D_Troco < 0m)
			{
				this.D_Troco *= -1m;
			}
			// The item discount of this sale's items, times quantity.
			if (this.ListaItem != null)
			{
				foreach (int item in this.ListaItem)
				{
					DataSet2.PDV_ItensVendidosDataTable dataByid = this.TA_ItensVendidos.GetDataByid((long)item);
					num += ((dataByid.Count > 0) ? (dataByid[0].QtdVendida * dataByid[0].Desconto) : 0m);
				}
			}
			// A crediário sale is inserted with every amount set to zero, while the other branch
			// stores total, discount, net (total - discount), paid, change and the item discount
			// sum.
			if (this.Crediario)
			{
				this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), "f", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
			}
			else
			{
				this.TA_Venda.InsertQuery(ClasseGlobal._IdCliente, new int?(0), new int?(0), new int?(ClasseGlobal._IdAberturaDoCaixa), DateTime.Now, false, new int?(0), new int?(0), new decimal?(this.D_Total), default(decimal), new decimal?(this.D_Desc), default(decimal), default(decimal), new decimal?(this.D_Total - this.D_Desc), new decimal?(this.D_Pago), new decimal?(this.D_Troco), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), default(decimal), new decimal?(num), "a", "", "", new bool?(this.Delivery), new int?(ClasseGlobal.Index));
			}
			// The new id is read back with ScalarQuery right after the insert and is also kept
			// globally, so later instalment and payment rows attach to it.
			ClasseGlobal._IdVenda = Convert.ToInt32(this.TA_Venda.ScalarQuery());
			return ClasseGlobal._IdVenda;
		}
		/// <summary>
		/// Clears the received field that belongs to the current modality: the cash label for
		/// modality 1, the card field otherwise.
		/// </summary>
		private void keyButtonmais_Click(object sender, EventArgs e)
		{
			if (this.ModalidadePgto == 1)
			{
				this.lbrecebido.Text = "";
				return;
			}
			this.RecebidoCT.Text = "";
		}
		private void BtPgt1_Click(object sender, EventArgs e)
		{
			// Delay, reset by the TDelay timer, ignores repeated clicks until the timer fires.
			if (this.Delay)
			{
				return;
			}
			// An "R$" prefix is cut before conversion; empty text counts as 0, and text that
			// Convert.ToDecimal cannot parse throws.
			this.D_Recebido = ((!string.IsNullOrEmpty(this.RecebidoCT.Text)) ? Convert.ToDecimal(this.RecebidoCT.Text.StartsWith("R$") ? this.RecebidoCT.Text.Trim().Substring(2) : this.RecebidoCT.Text) : 0m);
			this.ModalidadePgto = 1;
			this.BotoesOff();
			this.BtPgt1.Image = Resources.fcdin2;
			this.GpCredito.Visible = false;
			this.GPChq.Visible = false;
			this.lbMsg.Visible = false;
			this.panel2.Visible = false;
			this.GpRecebido.Visible = true;
			this.GPPnCtBtGd.Visible = false;
			this.GPPnlCtBt.Visible = false;
			this.gpTV.Visible = true;
			this.Delay = true;
			this.TDelay.Start();
		}
		private void BtPgto4_Click(object sender, EventArgs e)
		{
			if (this.Delay)
			{
				return;
			}
			// An operator without crediário permission needs another user who has it to log in;
			// that user's id and the operator's login are written to the release log.
			if (!ClasseGlobal._Permissoes.LiberarCrediario)
			{
				DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
				login login = new login(false);
				login.ShowDialog();
				if (login.DialogResult != DialogResult.OK || !login.per.LiberarCrediario)
				{
					MessageBox.Show("Operador sem permissão para esta forma de pagamento", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.LbDesconto.Focus();
					return;
				}
				Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter pDV_LiberacoesTableAdapter = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
				// Puts back the permissions object captured before the login dialog.
				ClasseGlobal._Permissoes = permissoes;
				DateTime dateTime = DateTime.Now;
				pDV_LiberacoesTableAdapter.InsertQuery(dateTime.ToString(), login.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a liberar o uso de crediario");
			}
			this.ModalidadePgto = 4;
			this.BotoesOff();
			this.BtPgto4.Image = Resources.BotaoCrediarioSelecionado;
			this.GpCredito.Visible = true;
			this.GpRecebido.Visible = false;
			this.GPChq.Visible = false;
			this.lbMsg.Visible = false;
			this.panel2.Visible = false;
			this.GPPnCtBtGd.Visible = false;
			this.GPPnlCtBt.Visible = false;
			this.gpTV.Visible = false;
			BuscaCliente buscaCliente = new BuscaCliente();
			buscaCliente.ShowDialog();
			// With no client picked, the id is 0 and the instalment controls stay disabled, so
			// BtnLancar cannot be used.
			ClasseGlobal._IdCliente = (string.IsNullOrEmpty(buscaCliente.CodCli) ? 0 : Convert.ToInt32(buscaCliente.CodCli));
			this.cdcli = buscaCliente.CodCli;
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
			this.nomecli.Text = buscaCliente.NomeCli;
			this.DR_Cli = this.TA_Cli.GetDataBycdcli(this.cdcli).FirstOrDefault<DataSet2.PDV_ClientesRow>();
			int num = 0;
			// When the client row exists, its idCliente replaces the value parsed from the client
			// code and is used for the credit and phone lookups.
			if (this.DR_Cli != null)
			{
				int idCliente = this.DR_Cli.idCliente;
				ClasseGlobal._IdCliente = idCliente;
				num = idCliente;
			}
			this.DT_Cred = this.TA_Cred.GetData(new int?(num));
			this.DR_Tel = this.TA_Tel.GetDataIdCli(num.ToString()).FirstOrDefault<DataSet2.PDV_TelefoneRow>();
			this.LbCli.Text = this.DR_Cli.Nome;
			if (this.DR_Tel != null)
			{
				if (!string.IsNullOrEmpty(this.DR_Tel.DDD))
				{
					this.LbTel.Text = this.DR_Tel.DDD;
				}
				// The phone shows the DDD and then the mobile number, falling back to the landline
				// when there is no mobile.
				if (!string.IsNullOrEmpty(this.DR_Tel.Celular))
				{
					this.LbTel.Text = this.LbTel.Text + "-" + this.DR_Tel.Celular;
				}
				else if (!string.IsNullOrEmpty(this.DR_Tel.Telefone))
				{
					this.LbTel.Text = this.LbTel.Text + "-" + this.DR_Tel.Telefone;
				}
			}
			// The shown balance is the Saldo of the last credit row returned, or 0 when the client
			// has none.
			this.LbSd.Text = ((this.DT_Cred.Count > 0) ? this.DT_Cred.Last<DataSet2.PDV_CrediarioRow>().Saldo.ToString("") : 0.ToString(""));
			this.LbLim.Text = this.DR_Cli.LimitCompra.ToString("");
			this.rb1x.Checked = true;
			// Defaults to one instalment due one month from today.
			this.DataVencimento.Value = DateTime.Today.AddMonths(1);
			this.rb1x.Focus();
			this.Delay = true;
			this.TDelay.Start();
			this.DelayGrupoOff();
		}
		/// <summary>
		/// Selects the first condition of the loaded group; it does nothing until DT_GPCondPgto is
		/// loaded, and the button text is set only when that group has a row.
		/// </summary>
		private void btCondPgto1_Click(object sender, EventArgs e)
		{
			if (this.DT_GPCondPgto == null)
			{
				return;
			}
			this.CarregaBotoesGrupoCondicaoPgtoOff();
			this.Condicaopgto = this.id_CondPgtoG1;
			this.FPgBandeira = 1;
			if (this.DT_GPCondPgto.Count > 0)
			{
				this.btCondPgto1.BackgroundImage = Resources.PadraoOn;
				this.btCondPgto1.Text = this.DT_GPCondPgto[0].descricao.Trim();
			}
		}
		/// <summary>
		/// Launches the sale on crediário only if it fits in the client's free credit, e.g. limit
		/// 1000 with 700 open leaves 300, so a sale of 250 passes and 350 shows the limit message.
		/// </summary>
		private void BtnLancar_Click(object sender, EventArgs e)
		{
			if (this.DR_Cli == null)
			{
				return;
			}
			this.NPCrediario = 0;
			this.FormaPgto = 2;
			decimal d = Convert.ToDecimal(this.DR_Cli.LimitCompra);
			decimal num = d - this.CalcSD();
			if (this.D_TotalVenda <= num)
			{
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
				else if (this.rb9x.Checked)
				{
					this.NPCrediario = 9;
				}
				else if (this.rb12x.Checked)
				{
					this.NPCrediario = 12;
				}
				// The instalment count comes from the checked radio button; SD_CC_Cli is the
				// starting balance written on the first row.
				if (!this.LancaCrediario(this.SD_CC_Cli, this.NPCrediario))
				{
					return;
				}
				// Everything still owed is treated as received, because the crediário covers it.
				this.D_Recebido = this.D_Falta;
				if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && this.CupomNF == 0 && !this.Crediario)
				{
					new CPFCliente(this.ModalidadePgto).ShowDialog();
				}
				if (ClasseGlobal._IdVenda > 0)
				{
					this.TA_Venda.UpdateQueryPg(new bool?(false), (long)ClasseGlobal._IdVenda);
					this.TA_ItensVendidos.UpdateQueryIVPago((long)ClasseGlobal._IdVenda);
				}
				this.DialogResult = DialogResult.OK;
				this.GravarEntrega();
				this.Close();
				return;
			}
			MessageBox.Show("Limite de Credito Estourado");
		}
		/// <summary>
		/// Open credit balance of the current client: the sum of ValorCompra over its carnê rows
		/// minus, for each instalment of those sales, the ValorPago of the first payment found for
		/// it.
		/// </summary>
		private decimal CalcSD()
		{
			DataSet2.PDV_CrediarioDataTable dataByidcli = this.TA_Cred.GetDataBycarnes(new int?(ClasseGlobal._IdCliente));
			decimal num2 = default(decimal);
			decimal num3 = default(decimal);
			foreach (DataSet2.PDV_CrediarioRow current in dataByidcli)
			{
				num2 += current.ValorCompra;
				// Each instalment of the same client and sale is looked up so that its payment can
				// be subtracted.
				DataSet2.PDV_CrediarioDataTable dataByidcli_idvenda = this.TA_Cred.GetDataByidcli_idvenda(new int?(ClasseGlobal._IdCliente), new int?(current.IdVenda));
				foreach (DataSet2.PDV_CrediarioRow row in dataByidcli_idvenda)
				{
					DataSet2.PagamentosCrediariosDataTable dataByidprest = this.TA_PgtoCrediario.GetDataByidprest(new int?(row.id));
					if (dataByidprest.Count > 0)
					{
						num3 += dataByidprest[0].ValorPago;
					}
				}
			}
			return num2 - num3;
		}
		/// <summary>
		/// Instalments are written first; items, the payment form and the payment are recorded only
		/// if that succeeds.
		/// </summary>
		private bool LancaCrediario(decimal sd, int NP)
		{
			if (!this.CrediarioInsert(null, sd, NP, true))
			{
				return false;
			}
			this.UpdateItensVendidos();
			this.GravaFPg(this.ModalidadePgto, this.D_Falta);
			this.LancaPagamento();
			return true;
		}
		/// <summary>
		/// Splits the amount into NParcelas credit rows. Crediário splits D_Falta, while other
		/// calls split D_Recebido; a non-null condition also replaces Condicaopgto and sets the
		/// due-day offsets.
		/// </summary>
		private bool CrediarioInsert(DataSet2.PDV_CondicaoPagtoRow cond, decimal saldo, int NParcelas, bool crediario)
		{
			if (cond != null)
			{
				this.Condicaopgto = cond.id;
			}
			DateTime date = this.DataVencimento.Value;
			decimal num2 = default(decimal);
			decimal num3 = default(decimal);
			decimal num4 = default(decimal);
			if (crediario)
			{
				// The running balance drops by one unrounded share before the first row, so row
				// one already shows the balance after itself.
				saldo -= this.D_Falta / NParcelas;
				num2 = Math.Round(this.D_Falta / NParcelas, 2, MidpointRounding.AwayFromZero);
				num3 = this.D_Falta;
			}
			else
			{
				saldo -= this.D_Recebido / NParcelas;
				num2 = Math.Round(this.D_Recebido / NParcelas, 2, MidpointRounding.AwayFromZero);
				num3 = this.D_Recebido;
			}
			// A failure ends the loop with a message and false, so the sale is not closed; the
			// instalment rows already inserted are kept.
			try
			{
				num4 = num3;
				if (ClasseGlobal._IdVenda == 0)
				{
					ClasseGlobal._IdVenda = this.LancaVenda();
				}
				for (int i = 0; i < NParcelas; i++)
				{
					this.calcdias(i + 1, cond);
					bool aberto = true;
					// Rows of modality 2 are always open; for other modalities a row stays open
					// only while the running balance exceeds one instalment.
					if (this.ModalidadePgto != 2)
					{
						aberto = (saldo > num2);
					}
					num4 -= num2;
					if (i + 1 == NParcelas)
					{
						// The last instalment absorbs the rounding remainder, e.g. 100 in 3 gives
						// 33.33, 33.33 and then 33.33 + 0.01 = 33.34, so the rows add up to 100.
						num2 += num4;
					}
					// The due date is the date picked in DataVencimento plus the offset calcdias
					// just stored in dias; the row is labelled "n/N".
					this.TA_Cred.InsertQuery(new int?(ClasseGlobal._IdCliente), DateTime.Now.ToString(), "Compra no Crediario", new decimal?(num2), new decimal?(saldo), new int?(ClasseGlobal._IdVenda), date.Date.AddDays((double)this.dias).ToString(), new decimal?(num2), (i + 1).ToString() + "/" + NParcelas.ToString(), new int?(this.ModalidadePgto), new int?(this.FormaPgto), new int?(this.Condicaopgto), new bool?(aberto), this.NumeroCT.Text);
					saldo = (crediario ? (saldo - this.D_Falta / NParcelas) : (saldo - this.D_Recebido / NParcelas));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha ao lançar as parcelas \n" + ex.Message);
				return false;
			}
			return true;
		}
		/// <summary>
		/// Stores in dias the day offset for instalment i: the condition's Vto1 to Vto12 when there
		/// is one, else 0, 30, 60 … 330. Values of i outside 1 to 12 leave dias as it was.
		/// </summary>
		public void calcdias(int i, DataSet2.PDV_CondicaoPagtoRow cond)
		{
			switch (i)
			{
			case 1:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto1) : 0);
				break;
			case 2:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto2) : 30);
				break;
			case 3:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto3) : 60);
				break;
			case 4:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto4) : 90);
				break;
			case 5:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto5) : 120);
				break;
			case 6:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto6) : 150);
				break;
			case 7:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto7) : 180);
				break;
			case 8:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto8) : 210);
				break;
			case 9:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto9) : 240);
				break;
			case 10:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto10) : 270);
				break;
			case 11:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto11) : 300);
				break;
			case 12:
				this.dias = ((cond != null) ? Convert.ToInt32(cond.Vto12) : 330);
				break;
			}
		}
		/// <summary>
		/// Records a cheque payment, writing one credit row and one cheque row per cheque, with no
		/// exception handling.
		/// </summary>
		private void LancaCrediarioCHQ(decimal sd, List<Controls.CHQVo> lchq)
		{
			Model.DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter pDV_CondicaoPagtoTableAdapter = new Model.DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter();
			Model.DataSet2TableAdapters.PDV_CHQTableAdapter pDV_CHQTableAdapter = new Model.DataSet2TableAdapters.PDV_CHQTableAdapter();
			// The payment condition is matched by description built from the cheque count, e.g. 3
			// cheques look for "3x"; with no match Condicaopgto keeps its value.
			DataSet2.PDV_CondicaoPagtoRow pDV_CondicaoPagtoRow = pDV_CondicaoPagtoTableAdapter.GetDataBydesc(lchq.Count.ToString() + "x").FirstOrDefault<DataSet2.PDV_CondicaoPagtoRow>();
			if (pDV_CondicaoPagtoRow != null)
			{
				this.Condicaopgto = pDV_CondicaoPagtoRow.id;
			}
			if (ClasseGlobal._IdVenda == 0)
			{
				ClasseGlobal._IdVenda = this.LancaVenda();
			}
			int num = 0;
			foreach (Controls.CHQVo current in lchq)
			{
				// Each row stores the cheque's own value and good-for date, while the purchase
				// value is D_Falta on every row and the balance shrinks by each cheque in turn.
				this.TA_Cred.InsertQuery(new int?(ClasseGlobal._IdCliente), DateTime.Now.ToString(), "Compra", new decimal?(this.D_Falta), new decimal?(sd), new int?(ClasseGlobal._IdVenda), current.bomPara, new decimal?(Convert.ToDecimal(current.valor)), (num + 1).ToString() + "/" + lchq.Count.ToString(), new int?(this.ModalidadePgto), new int?(this.FormaPgto), new int?(this.Condicaopgto), new bool?(true), current.numChq);
				sd -= Convert.ToDecimal(current.valor);
				// The id of the credit row just inserted is read back at once and links the cheque
				// row to it, so this must directly follow the insert.
				object obj = this.TA_Cred.ScalarQuery();
				pDV_CHQTableAdapter.InsertQuery(new int?(Convert.ToInt32(obj)), new int?(ClasseGlobal._IdCliente), DateTime.Now.ToString(), current.valor, current.numBanco, current.numChq, current.NomeChq, current.bomPara);
				num++;
			}
		}
	}
}
