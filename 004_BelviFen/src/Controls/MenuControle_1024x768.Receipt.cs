/*
 * Builds the receipt sections for a finished sale and handles the Enter key at the sale screen.
 * The Enter actions cover binding a table, loading a product by code or barcode, percentage and
 * money discounts, and merging two comandas. CupomNaoFiscalfINALIZA fills the shared string fields
 * _satObsContribuinte, _satCodBarra, _satCabecario2 and _satCabDetalhe in stages, each in its own
 * try block. It may run the SAT dialog, passes every section to
 * CEvImp.EscreverImprimirFecharArquivo and then clears them. The Enter handlers read LbQtidadeCod,
 * update the menu labels and change shared state in ClasseGlobal.
 */
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BelviFen.Controls
{
	internal partial class MenuControle_1024x768
	{

		//Rotina de impressão da não fiscal
		public void CupomNaoFiscalfINALIZA(string total, string totaldesc, string totalpg, string mesgcupon)
		{
			// Each stage below has its own try/catch, so a failure only shows a warning and the
			// later stages still run with whatever text was built so far. Of the parameters, only
			// mesgcupon is read in this method.
			try
			{
				// The system types "EC", "SL" and "SS" get customer identification and tax text.
				// Every other type gets only the customer block in the else branch.
				if(Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA=="EC" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA=="SL" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA=="SS")
				{
					// "-".PadLeft(n, '-') yields a line of n dashes, so with Colunas_ = 48 the
					// separator is 48 dashes wide.
					if (Model.ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_,'-')+"\n";
					else
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
					if (!string.IsNullOrEmpty(this._mensagemIdentificaCliente))
					{
						// A document longer than 11 characters is labelled CNPJ, otherwise CPF. A
						// 14-digit value prints " - CNPJ:", an 11-digit value " - CPF:".
						this._satObsContribuinte = this._satObsContribuinte+ ((Model.ClasseGlobal.CliCPF_.Length > 11) ? (Model.ClasseGlobal.CliCPFMSG_.ToUpper()+" - CNPJ:"+Model.ClasseGlobal.CliCPF_+"\n") : (Model.ClasseGlobal.CliCPFMSG_.ToUpper()+" - CPF:"+Model.ClasseGlobal.CliCPF_+"\n"));
					}
					if (Model.ClasseGlobal.CupomFiscal_)
					{
						// Reads the per-item approximate tax rows stored for this sale and sums
						// them separately into federal and state totals. Blank values are skipped,
						// and Convert.ToDecimal parses with the current culture.
						var valorAproximadoTributos = this._taValAproxTrib.GetData(this._venda.id);
						decimal vauxfederal=0; decimal vauxestadual=0;
						foreach (var vAprox in valorAproximadoTributos)
						{
							if (!string.IsNullOrEmpty(vAprox.VAproxTributo))
								vauxfederal = vauxfederal + Convert.ToDecimal(vAprox.VAproxTributo);
							if (!string.IsNullOrEmpty(vAprox.VAproxTributoEst))
								vauxestadual = vauxestadual + Convert.ToDecimal(vAprox.VAproxTributoEst);
						}
						_satObsContribuinte = _satObsContribuinte + "OBSERVACOES DO CONTRIBUINTE \n";
						double vauprc = Convert.ToDouble(Model.ClasseGlobal._Configuracoes.ImpostoLegal);
						var impostolegal = (this._venda.VALOR_FINAL * (decimal)vauprc);
						// When both sums are zero, the rate ImpostoLegal is applied to the sale
						// total instead. For example, VALOR_FINAL 100 with ImpostoLegal 0.3 gives
						// 30, printed as currency with "c2".
						if (vauxestadual+vauxfederal==0)
						{
							this._satObsContribuinte = this._satObsContribuinte+"Valor Aproximado de Tributos: " + impostolegal.ToString("c2")+"\n";
						}
						else
						{
							// Federal and state amounts are printed with "f2"; the municipal
							// amount is the fixed text 0,00.
							this._satObsContribuinte = this._satObsContribuinte+"Valor Aproximado de Tributos: "+ "Federais "+vauxfederal.ToString("f2") + ", Estaduais " + vauxestadual.ToString("f2") + " e Municipais 0,00 \n";
						}
						this._satObsContribuinte = this._satObsContribuinte+"(conforme Lei Fed 12741/2012) FONTE :IBPT\n";
					
						// This separator has a fixed width of 45 dashes, not Colunas_.
						this._satCodBarra =this._satCodBarra+"-".PadRight(45, '-')+"\n";
					}
					else
					{
						// Not fiscal: when a customer id is set, the customer row is loaded and
						// its name, address, neighbourhood, phone and optional reference point are
						// framed by separators. Otherwise the customer is printed as "Consumidor".
						if (ClasseGlobal._IdCliente != 0)
						{
							var cleinte = new PDV_ListaClientesTelTableAdapter();
							var c = cleinte.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
							
							this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
							this._satObsContribuinte = this._satObsContribuinte+"Cliente : "+c.Nome+"\n";
							this._satObsContribuinte = this._satObsContribuinte+"End.: "+c.Rua+" "+c.Numero+"\n";
							this._satObsContribuinte = this._satObsContribuinte+"Bairro :"+c.Bairro+" Tel.:"+c.Telefone+"\n";
							if (!string.IsNullOrEmpty(c.PontoReferencia))
								this._satObsContribuinte = this._satObsContribuinte+"P.Referencia :"+c.PontoReferencia+"\n";
							this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
						}
						else
						{
							if (Model.ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
								this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_,'-')+"\n";
							else
								this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
							this._satObsContribuinte = this._satObsContribuinte+"Cliente : Consumidor\n";
							if (Model.ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
								this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
							else
								this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
						}
					}
				}
				else
				{
					// Same customer block as the non-fiscal path above, used for the other system
					// types.
					if (ClasseGlobal._IdCliente != 0)
					{
						var cleinte = new PDV_ListaClientesTelTableAdapter();
						var c = cleinte.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
						this._satObsContribuinte = this._satObsContribuinte+"Cliente : "+c.Nome+"\n";
						this._satObsContribuinte = this._satObsContribuinte+"End.: "+c.Rua+" "+c.Numero+"\n";
						this._satObsContribuinte = this._satObsContribuinte+"Bairro :"+c.Bairro+" Tel.:"+c.Telefone+"\n";
						if (!string.IsNullOrEmpty(c.PontoReferencia))
							this._satObsContribuinte = this._satObsContribuinte+"P.Referencia :"+c.PontoReferencia+"\n";
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
					}
					else
					{
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
						this._satObsContribuinte = this._satObsContribuinte+"Cliente : Consumidor\n";
						this._satObsContribuinte = this._satObsContribuinte+"-".PadLeft(Model.ClasseGlobal.Colunas_, '-')+"\n";
					}
				}

			}
			catch (Exception)
			{
				MessageBox.Show("Falha ao escrever na variavel SATObsContribuinte","AVISO",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			try
			{
				// For "SS" and "SL" the footer holds the SAT serial number and the current date
				// and time, centred. Other types print the caller's mesgcupon message.
				if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA =="SS" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA =="SL")
				{
					this._satCodBarra = this._satCodBarra + Model.CEvImp.GetstrCentralizada("SAT No." + Model.ClasseGlobal._Configuracoes.NSerieSAT+"\n");
					this._satCodBarra = this._satCodBarra + Model.CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss"));
				}
				else
				{
					this._satCodBarra = this._satCodBarra + Model.CEvImp.GetstrCentralizada(mesgcupon);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Falha ao escrever na variavel SATCodBarra","AVISO",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			try
			{
				// Only a fiscal sale on "SS" or "SL" goes to the SAT device. The XML is generated
				// from objSAT, then AlertaRetornoSAT is shown modally for the sale id and supplies
				// the access key and QR data.
				if ((Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") && Model.ClasseGlobal.CupomFiscal_)
				{
					this.FUNCOES.GerarArquivoXml(this.objSAT);
					this.SAT = new AlertaRetornoSAT((int)this._venda.id);
					this.SAT.ShowDialog();
					this._satBarraCodConsulta = this.SAT.ChaveConsulta;
					this._satqrCod = this.SAT.QrCod;
					// With no key returned, CupomFiscal_ is cleared. The header stage then prints
					// the "sem valor fiscal" layout and the print call uses "NFiscal".
					if (string.IsNullOrEmpty(this._satBarraCodConsulta))
					{
						Model.ClasseGlobal.CupomFiscal_=false;
					}
					else
					{
						// Stop followed by Start restarts TimerSATCancelamento's interval from
						// now.
						this._menu.TimerSATCancelamento.Stop();
						this._menu.TimerSATCancelamento.Start();
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Falha ao gerar Arquivo e enviar ao sat","AVISO",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			try
			{
				this._satCabecario2 = this._satCabecario2+"-".PadLeft(Model.ClasseGlobal.Colunas_,'-')+"\n";
				this._satCabDetalhe = this._satCabDetalhe+"-".PadLeft(Model.ClasseGlobal.Colunas_,'-')+"\n";
				// The non-fiscal header applies to type "NF", to any non-fiscal sale, and to a
				// fiscal sale whose SAT key is empty.
				if ((Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF") || !Model.ClasseGlobal.CupomFiscal_ || string.IsNullOrEmpty(this._satBarraCodConsulta))
				{
					this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada(this._Negrito + "CUPOM DE VENDA (sem valor fiscal)"+this._NegritoF+" \n"); 
					// With UsaSenha, the stored counter is the two-digit day followed by the
					// sequence. With stored "1507" on day 15, _ns becomes 8, "158" is printed and
					// "158" is stored. On a new day, stored "1412" prints 01 and stores "1501".
					// During a cancellation the number is neither incremented nor saved.
					if (Model.ClasseGlobal._Configuracoes.UsaSenha)
					{
						string snumcupom = this._taConf.ScalarQuery().ToString();
						string dia = DateTime.Now.Date.ToString("dd");

						if (snumcupom.Length > 2)
						{
							if (snumcupom.Substring(0, 2) != dia)
							{
								this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
								if(!this.EmCancelamento)
									this._taConf.UpdateQueryNS(dia + "01");
							}
							else
							{
								this._ns = Convert.ToInt32(snumcupom.Substring(2));
								if (!this.EmCancelamento)
									this._ns = this._ns + 1;
								this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada("N. do CUPOM : "+dia + this._ns.ToString() + " \n");
								if(!this.EmCancelamento)
									this._taConf.UpdateQueryNS(dia + this._ns.ToString());
							}
						}
						else
						{
							this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
							if (!this.EmCancelamento)
								this._taConf.UpdateQueryNS(dia + "01");
						}
					}
					else
					{
						// Without UsaSenha, the sale id itself is the receipt number.
						this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada("N. do CUPOM : " + Model.ClasseGlobal._IdVenda.ToString() + " \n");
					}

					// In module 2 the line shows the comanda and/or table number between the bold
					// markers, followed by the current date and time.
					string comanda="";
					if (Model.ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO==2)
					{
						comanda = comanda + "Comanda: "+this._Negrito+Model.ClasseGlobal._NComanda.ToString()+this._NegritoF;
					}
					if (Model.ClasseGlobal._Configuracoes.UsaMesa && Model.ClasseGlobal._MODULO == 2)
					{
						comanda = comanda+" Mesa: "+this._Negrito + Model.ClasseGlobal._Mesa.ToString() + this._NegritoF;
					}
					comanda = comanda +"  -  " + this._Negrito + DateTime.Now.ToString("dd/MM/yyy HH:mm")+this._NegritoF+" \n";
					this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada(comanda);
					// The compact header applies when the sale is not fiscal and UsaReserva2 is
					// off. It is padded to Colunas_ - 4 so that "R$" ends near the edge: with 48
					// columns, 44 characters plus "R$".
					if (ClasseGlobal.CupomFiscal_ == false && !(Model.ClasseGlobal._Configuracoes.UsaReserva2))
					{
						int colnformais = Model.ClasseGlobal.Colunas_ - 4;

						this._satCabDetalhe = this._satCabDetalhe + "COD |DESC |QTD |VAL ".PadRight(colnformais, ' ')+"R$\n";
					}
					else
					{
						this._satCabDetalhe=this._satCabDetalhe+"#|COD |QTD |UN |VL UN R$ |          VL ITEM R$\n";
					}
					this._satCabDetalhe = this._satCabDetalhe + "-".PadLeft(Model.ClasseGlobal.Colunas_,'-')+"\n";
				}
				else
				{
					
					// this.SAT is set only by the SAT stage above, which is the only way a key can
					// be present on this branch.
					this._satCabecario2 =this._satCabecario2 + Model.CEvImp.GetstrCentralizada("Extrato (N. CFe):" + this.SAT.CNfe_ + "\n");
					if(Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA=="SS" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA=="SL")
					{
						this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada("CUPOM FISCAL ELETRONICO - SAT\n");
						this._satCabecario2 = this._satCabecario2 + Model.CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss"))+"\n";
						this._satCabDetalhe=this._satCabDetalhe+"#|COD |QTD |UN |VL UN R$ |(VTR R$)|VITEM R$\n";
						// "-\n" padded to Colunas_ + 19 counts the newline, so SPOOLER gets
						// Colunas_ + 18 dashes (66 for 48 columns). Other printers get Colunas_ -
						// 1 dashes (47).
						if(Model.ClasseGlobal._MarcaImp.ToUpper()=="SPOOLER")
							this._satCabDetalhe=this._satCabDetalhe+"-\n".PadLeft(Model.ClasseGlobal.Colunas_+19,'-');
						else
							this._satCabDetalhe = this._satCabDetalhe + "-\n".PadLeft(Model.ClasseGlobal.Colunas_, '-');
					}
				
				}
			
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha ao Montar op Cupom :"+ex.ToString(),"AVISO",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			try
			{
				// Printing needs _fv. The main receipt is written only when the item detail text
				// is not empty, in "Fiscal" or "NFiscal" mode according to CupomFiscal_ as
				// possibly changed by the SAT stage.
				if (!(this._fv== null))
				{
					CEvImp imp = new CEvImp();
					if (!string.IsNullOrEmpty(this._satDetalhe))
					    imp.EscreverImprimirFecharArquivo(Model.ClasseGlobal.CupomFiscal_?"Fiscal":"NFiscal", this._satqrCod, this._satCabecario, this._satBarraCodConsulta, this._satPgtos, this._satCabDetalhe,this._satDetalhe, this._satCabecario2,this._satObsContribuinte, this._satCodBarra ,Model.ClasseGlobal._Configuracoes.TextoCupomVenda);
					//Crediario
					if (this._fv.ModalidadePgto == 4 && Model.ClasseGlobal._Configuracoes.NViasCrediario>0 && Model.ClasseGlobal._Configuracoes.ImpCompDivida && Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA!="SI")
					{
						Model.CEvImp.RelatorioGerencialCarne(this._fv.DR_Cli.Nome, this._fv.DR_Cli.CPF_CNPJ, this._fv.D_Recebido);
					}
					//2 via Crediario
					if (this._fv.ModalidadePgto == 4 && Model.ClasseGlobal._Configuracoes.NViasCrediario > 1)
					{
						var cabecvia = this._satCabecario + "      -------   SEGUNDA VIA  --------  \n";
						imp.EscreverImprimirFecharArquivo("NFiscal", this._satqrCod, cabecvia, this._satBarraCodConsulta, this._satPgtos, this._satCabDetalhe, this._satDetalhe, cabecvia, this._satObsContribuinte, this._satCodBarra, Model.ClasseGlobal._Configuracoes.TextoCupomVenda);
						if (this._fv.ModalidadePgto == 4 && Model.ClasseGlobal._Configuracoes.NViasCrediario > 2)
							imp.EscreverImprimirFecharArquivo("NFiscal", this._satqrCod, this._satCabecario, this._satBarraCodConsulta, this._satPgtos, this._satCabDetalhe, this._satDetalhe, cabecvia, this._satObsContribuinte, this._satCodBarra, Model.ClasseGlobal._Configuracoes.TextoCupomVenda);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha ao EscreverArquivo o arquivo txt :"+ex.ToString(),"AVISO",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			// Clearing the sections here, after every stage has run or failed, keeps the next sale
			// from appending to this sale's text.
			this._satCabecario="";
			this._satCabecario2="";
			this._satCabDetalhe="";
			this._satDetalhe="";
			this._satPgtos="";
			this._satObsContribuinte="";
			this._satCodBarra="";
			this._satqrCod="";
			Thread.Sleep(500);
			return;
		}

		private void ENTER_VinculaMesa()
		{
			// Module values below 2 have no table binding.
			if (ClasseGlobal._MODULO < 2)
				return;
			// An empty entry leaves the table number at -1.
			int mesa = -1;
			if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
				mesa = Convert.ToInt32(this._menu.LbQtidadeCod.Text);
			ClasseGlobal._Mesa = mesa;
			if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
			{
				// The virtual comanda number is the two-digit table number followed by the
				// two-digit comanda number: table 5 with comanda 3 gives "05" + "03", which is
				// 503.
				ClasseGlobal._NComanda = Convert.ToInt32(mesa.ToString().PadLeft(2,'0') + ClasseGlobal._NComanda.ToString().PadLeft(2, '0'));
			}
			// With both tables and comandas in module 2, the table record stores the comanda
			// number. With tables only, the table number is stored as the comanda and also becomes
			// _NComanda.
			if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2)
			{
				TA_Mesa.InsertQuery(new int?(mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), new bool?(false));
			}
			else if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
			{
				TA_Mesa.InsertQuery(new int?(mesa), DateTime.Now.Date.ToString("dd/MM/yyyy"), mesa.ToString(), new bool?(false));
				ClasseGlobal._NComanda = mesa;
			}
			this._menu.LbMesa.Text = mesa.ToString();
			// Tables without comandas are reloaded through CarregaMesasemComanda after the label
			// is updated.
			if (ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
			{
				this.CarregaMesasemComanda();
			}
			// Clears the product entry and prompts for the first product.
			limpaproduto();
			this._menu.LbMsg.Text = "Insira um Produto!";
			this._menu.Prod.Text = "";
		}
		
		private void ENTER_CarregaProdutoOUCarregaBarra()
		{
			// Fewer than 6 characters is an internal product code, which must parse as an integer.
			// Otherwise an alert is shown and the field is cleared.
			if (this._menu.LbQtidadeCod.Text.Length < 6)
			{
				int x;
				bool flag = int.TryParse(this._menu.LbQtidadeCod.Text, out x);
				if (flag)
				{
					this.CarregaProduto(Convert.ToInt32(this._menu.LbQtidadeCod.Text));
				}
				else
				{
					MessageBox.Show("Valor Invalido 4"+this._menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
				}
			}
			else
			{
				string codigo = this._menu.LbQtidadeCod.Text;
				// A barcode starting with "2" is first looked up whole as a registered code. If
				// none matches, it is read as a scale label: FormaETQ1 code digits after the
				// leading 2, then FormaETQ3 - 1 value digits. With FormaETQ1 = 4, FormaETQ3 = 6
				// and "2123400150079", the code is "1234" and the value "00150".
				if (this._menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
				{
					Model.DataSet2.PDV_ProdutosRow pepsagal = this.TA_Produtos.GetDataBycodprod(new int?(0), this._menu.LbQtidadeCod.Text).FirstOrDefault();
					if (pepsagal!=null)
					{
						this.CarregaProdutoEAN13(this._menu.LbQtidadeCod.Text);
					}
					else
					{
						codigo = this._menu.LbQtidadeCod.Text.ToString().Substring(1,ClasseGlobal._Configuracoes.FormaETQ1);
						this._valProdEtqBal = this._menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3-1);
						this.CarregaProdutoEAN13(codigo);
					}
				}
				else
				{
					this.CarregaProdutoEAN13(codigo);
				}
			}
		}
		
		private void ENTER_ProdutoNull()
		{
			try
			{
				string codbarra = "";
				// An entry starting with "." does nothing here.
				if (this._menu.LbQtidadeCod.Text.StartsWith("."))
				{
					return;
				}
				// Barcode handling only applies to entries of more than 5 characters when a scale
				// label layout (FormaETQ1 > 0) is configured. The label split is the same as in
				// ENTER_CarregaProdutoOUCarregaBarra.
				if (this._menu.LbQtidadeCod.Text.Length >5 && Model.ClasseGlobal._Configuracoes.FormaETQ1 > 0)
				{
					//verificar codigo que inicia com 2
					codbarra = this._menu.LbQtidadeCod.Text;
					if (this._menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
					{
						Model.DataSet2.PDV_ProdutosRow pepsagal = this.TA_Produtos.GetDataBycodprod(new int?(0), this._menu.LbQtidadeCod.Text).FirstOrDefault();
						if (pepsagal != null)
						{
							this.CarregaProdutoEAN13(this._menu.LbQtidadeCod.Text);
						}
						else
						{
							codbarra=this._menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
							this._valProdEtqBal = this._menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
							this.CarregaProdutoEAN13(codbarra);
						}
					}
					else
					{
						this.CarregaProdutoEAN13(codbarra);
					}
				}
				if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
				{
					if (this._menu.LbQtidadeCod.Text.Length < 6)
					{
						// With BuscaP, a search dialog opens with the typed text. Its chosen
						// product is loaded only if it returned a positive CodPro and LbMsg still
						// shows one of the two entry prompts.
						if (this.BuscaP)
						{
							BuscaProduto dBuscaProduto = new BuscaProduto(this._menu.LbQtidadeCod.Text);
							dBuscaProduto.ShowDialog();
							string nncod = this._menu.LbMsg.Text.Trim();
							if ((nncod == "Insira um Produto!" || nncod == "Digite a quantidade!") && dBuscaProduto.CodPro > 0)
								
								this.CarregaProduto(dBuscaProduto.CodPro);
							this._menu.LbQtidadeCod.Focus();
						}
						else
						{
							int x;
							bool flag = int.TryParse(this._menu.LbQtidadeCod.Text, out x);
							if (flag)
							{
								this.CarregaProduto(Convert.ToInt32(this._menu.LbQtidadeCod.Text));
							}
							else
							{
								MessageBox.Show("Valor Invalido 3 " + this._menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								this._menu.LbQtidadeCod.Text = "";
								this._menu.LbQtidadeCod.Focus();
							}
						}
					}
					else
					{
						Model.DataSet2.PDV_ProdutosRow pepsagal = this.TA_Produtos.GetDataBycodprod(new int?(0), this._menu.LbQtidadeCod.Text).FirstOrDefault();
						if (pepsagal != null)
						{
							
							this.CarregaProdutoEAN13(this._menu.LbQtidadeCod.Text);
						}
						else
						{
							codbarra = this._menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
							this.CarregaProdutoEAN13(codbarra);
						}
					}
				}
				// Nothing further happens unless a product was loaded.
				if (ClasseGlobal._Produto == null)
					return;
				this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
				// The scale is read only for a scale product with a fractional unit, when UsaBal
				// is on and no value was taken from a label.
				if (ClasseGlobal._Produto.ProdBalanca && this._unidade.Fracionada && ClasseGlobal._Configuracoes.UsaBal && string.IsNullOrEmpty(this._valProdEtqBal))
				{
					this._menu.Prod.Refresh();
					this._menu.LbMsg.Text = "Lendo Balança ...";
					this._menu.LbMsg.Refresh();
					this.PegaPeso();
					
				}
				if (!string.IsNullOrEmpty(this._valProdEtqBal))
				{
					// The label value is in cents, and the quantity is that value divided by the
					// item price, rounded to 2 places. For "00150" at price 3.00: 1.50 / 3.00 =
					// 0.50, which TeclaAsterisco then applies. The value is then cleared so the
					// next item cannot reuse it.
					this._menu.LbQtidadeCod.Text = (Math.Round(Convert.ToDecimal(this._valProdEtqBal) / 100m / Convert.ToDecimal(this._menu.LbSubTotItem.Text), 2)).ToString("f2");
					this.TeclaAsterisco();
					this._valProdEtqBal = "";
				}
				this._menu.LbQtidadeCod.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha Enter 03" + ex.ToString());
			}
		}
		
		private void ENTRE_DescPorc()
		{
			// An empty entry defaults to 1, so a 1% discount is applied.
			int x = 1;
			bool flag = true;
			if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
				flag = int.TryParse(this._menu.LbQtidadeCod.Text, out x);
			// A non-integer or zero entry is rejected, and values above 100 are refused.
			if (flag && x != 0)
			{
				if (x > 100)
				{
					MessageBox.Show("Valor do Desconto invalido !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
					return;
				}
				else
				{
					this._tpDesc = "%";
					// The discount is taken from the current item subtotal: 10 on a 20.00 subtotal
					// gives a discount of 2 and a subtotal of 18.00. _tpDesc "%" records the type
					// and _vRealDesc the typed rate.
					decimal dcv = Convert.ToDecimal(this._menu.LbSubTotItem.Text);
					this._vRealDesc = !string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text) ? this._menu.LbQtidadeCod.Text : 1.ToString();
					this._menu.LbDesc.Text = (dcv * Convert.ToDecimal(this._vRealDesc) / 100m).ToString();
					this._menu.LbSubTotItem.Text = (dcv - Convert.ToDecimal(this._menu.LbDesc.Text)).ToString("f2");
					this._menu.LbMsg.Text = "Digite a quantidade!";
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
				}
			}
			else
			{
				MessageBox.Show("Valor Invalido 2", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this._menu.LbQtidadeCod.Text = "";
				this._menu.LbQtidadeCod.Focus();
			}
		}

		private void ENTER_DescDin()
		{
			try
			{
				decimal x=decimal.One;
				bool flag = true;
				if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
					flag = decimal.TryParse(this._menu.LbQtidadeCod.Text, this.style, this._culture, out x);
				if (flag && x != 0 )
				{
					// The entered amount is compared with the item subtotal only when LbDesc
					// already holds text. With a subtotal of 20.00, an entry of 25 is refused
					// there.
					if (!string.IsNullOrEmpty(this._menu.LbDesc.Text.Trim()))
					{
						decimal dcv = Convert.ToDecimal(this._menu.LbSubTotItem.Text);
						if (dcv < x)
						{
							MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this._menu.LbQtidadeCod.Text = "";
							this._menu.LbQtidadeCod.Focus();
							return;
						}
					}
					// _tpDesc "$" marks a money discount, and the typed amount is subtracted
					// directly: 5 on 20.00 leaves 15.00.
					this._tpDesc = "$";
					this._menu.LbDesc.Text = this._menu.LbQtidadeCod.Text;
					this._vRealDesc = this._menu.LbQtidadeCod.Text;
					this._menu.LbSubTotItem.Text =(Convert.ToDecimal(this._menu.LbSubTotItem.Text)-Convert.ToDecimal(this._menu.LbQtidadeCod.Text)).ToString("f2");
					this._menu.LbMsg.Text = "Digite a quantidade!";
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
					return;
				}
				else
				{
					MessageBox.Show("Valor Invalido 1", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha Enter 04" + ex.ToString());
			}
		}
		
		private void ENTER_Modojuntamento_Comanda()
		{
			try
			{
				// Module 0 has no comandas to merge.
				if (ClasseGlobal._MODULO == 0)
					return;
				// The typed number must be present and must differ from the current comanda.
				if (string.IsNullOrWhiteSpace(this._menu.LbQtidadeCod.Text) || (int.TryParse(this._menu.LbQtidadeCod.Text.Trim(), out int comandaDigitada) && comandaDigitada == ClasseGlobal._NComanda))
				{
					MessageBox.Show("O Numero da Comanda a ser Juntada tem que ser diferente\n Digite outra comanda!");
					this._menu.LbQtidadeCod.Text = "";
					return;
				}
				if (MessageBox.Show("Deseja Juntar \n * Comanada " + ClasseGlobal._NComanda.ToString() + " \n com * Comanda " + this._menu.LbQtidadeCod.Text, "CONFIRMAÇÃO DE AJUNTAMENTO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// The order matters. _NComanda is switched to the typed number so
					// CarregaComanda loads that comanda. The item update then runs with the
					// original number first and the typed one second, and the typed comanda's
					// table record is deleted. Finally the original number is restored as the
					// current comanda.
					this.EntraModoAjuntamento();
					int gg = ClasseGlobal._NComanda;
					if (!string.IsNullOrWhiteSpace(this._menu.LbQtidadeCod.Text))
						ClasseGlobal._NComanda = Convert.ToInt32(this._menu.LbQtidadeCod.Text);
					this.CarregaComanda(0L, false);
					this.TA_ItensVendidos.UpdateQueryTrocadeNumComanda(new int?(gg), new int?(ClasseGlobal._NComanda));
					this.TA_Mesa.DeleteQuery1(new int?(ClasseGlobal._NComanda));
					ClasseGlobal._NComanda = gg;
					this._menu.LbMsg.Text = "Ajuntamento de Comanda!";
					this._menu.LbQtidadeCod.Text = "";
					this._menu.LbQtidadeCod.Focus();
				}
				
			}
			catch (Exception ex)
			{
				// A non-numeric comanda entry makes Convert.ToInt32 throw, which ends here with
				// the merge mode flag in the message.
				MessageBox.Show("Falha Enter 05 - modo ajuntamento >" + this._modAjuntamentoComanda.ToString()+" = "+ex.ToString());
			}
		}
	}
}
