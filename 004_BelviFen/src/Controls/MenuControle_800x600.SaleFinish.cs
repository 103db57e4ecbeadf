/*
 * Finishes a point-of-sale sale. The finish button first stores any item still being typed, then
 * opens a payment dialog, and on confirmation prints the receipt and closes the sale. The receipt
 * either goes to the fiscal printer through acbrECF, which gets each item, a subtotal, the
 * payments and a footer, or is built as a SAT object and non-fiscal text from the rows of the
 * DgVenda grid. Both receipt paths read the payment results from the shared field _fv, so the
 * dialog must fill _fv before ConcluiFinalizaVenda runs, and _fv is cleared only afterwards. Once
 * the receipt is done, the terminal and comanda records are removed or the movement counter is
 * advanced, and the sale id is reset.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ACBrFramework.ECF;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;
using Funcoes = MelleVio.Funcoes;
using PIS = Model.pis;
using COFINS = Model.cofins;

#endregion

namespace BelviFen.Controls
{
	internal partial class MenuControle_800x600
	{
        /// <summary>
        /// Handles the finish key. A product still pending in Prod is checked and stored first, and
        /// a code typed next to it is loaded. Only then does a positive sale total open the payment
        /// dialog. If the dialog is cancelled, the pending product is cleared and the sale stays
        /// open.
        /// </summary>
        private void BtFinalizaVenda_Click(object sender, EventArgs e)
        {
            if (ModoDelivery) return;
            var valorTotal = default(decimal);
            var ePesavel = false;
            // Fractional units need a typed quantity, and the next check enforces that.
            if (_unidade != null) ePesavel = _unidade.Fracionada;
            // The key is ignored while comandas are being merged, while the scale is read, while a
            // fractional item still waits for its quantity, or in cancel mode. Focus goes back to
            // the code field so typing can go on.
            if (_menu.LbMsg.Text.Trim() == "Ajuntamento de Comanda!" || _menu.LbMsg.Text == "Lendo Balança ..." ||
                (ePesavel && _menu.LbMsg.Text.Trim() == "Digite a quantidade!" && _menu.LbQtidadeCod.Text == "") ||
                _modCanc)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(_menu.Prod.Text))
            {
                // A pending product is accepted only while the prompt asks for a quantity or a
                // product. Any other prompt means another step is still running.
                if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Insira"))
                {
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                // A quantity left at zero counts as one unit.
                if (_qtdProd == 0) _qtdProd = 1;
                if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                {
                    // The discount may not exceed the line total. Example: quantity 2 at 5.00
                    // gives 10.00, so a discount of 12.00 is refused and the typed code is
                    // cleared.
                    var totalTest = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    if (totalTest < Convert.ToDecimal(_menu.LbDesc.Text))
                    {
                        MessageBox.Show("Valor do Desconto Maior que o valor do item !!!",
                            "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                }

                // Stores the pending item. If that fails, the product is dropped and the sale is
                // not finished.
                if (!InserirItemVendido(false, false, true))
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    return;
                }

                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    // Input of fewer than six characters is taken as an internal product code.
                    // Longer input is treated as a barcode.
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        int ck;
                        var e2 = int.TryParse(_menu.LbQtidadeCod.Text, out ck);
                        if (e2)
                        {
                            CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        }
                        else
                        {
                            MessageBox.Show("Valor Invalido 9 " + _menu.LbQtidadeCod.Text, "ALERTA",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                        }
                    }
                    else
                    {
                        var cTry = _menu.LbQtidadeCod.Text;
                        // A barcode starting with "2" is first looked up as is. If nothing is
                        // found, it is split as a scale label. Example: with FormaETQ1 5 and
                        // FormaETQ3 6, "2001230015008" gives code "00123" and value "00150".
                        // A code shorter than those lengths is looked up as it is.
                        if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                        {
                            var conTry = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                            if (conTry != null)
                            {
                                CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                            }
                            else if (cTry.Length >= ClasseGlobal._Configuracoes.FormaETQ1 + ClasseGlobal._Configuracoes.FormaETQ3)
                            {
                                cTry = _menu.LbQtidadeCod.Text.ToString()
                                    .Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                                _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString()
                                    .Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1,
                                        ClasseGlobal._Configuracoes.FormaETQ3 - 1);

                                CarregaProdutoEAN13(cTry);
                            }
                            else
                            {
                                CarregaProdutoEAN13(cTry);
                            }
                        }
                        else
                        {
                            CarregaProdutoEAN13(cTry);
                        }
                    }
                }

                // Clears the code field so the next scan starts empty.
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }

            // The displayed total may carry an R$ prefix, which is cut off before parsing. An
            // empty label counts as zero, and the next check then stops the sale from being
            // finished.
            valorTotal = !string.IsNullOrEmpty(_menu.LbTotalVenda.Text)
                ? Convert.ToDecimal(_menu.LbTotalVenda.Text.StartsWith("R$")
                    ? _menu.LbTotalVenda.Text.Trim().Substring(2)
                    : _menu.LbTotalVenda.Text)
                : 0;

            if (valorTotal <= 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // _fv is always built because the receipt code reads its values. With a resolution
            // starting with 800, the FinalizaVendaP dialog is shown instead, and its results are
            // copied into _fv.
            _fv = new FinalizaVenda(_itemNFiscal, _totalVenda.ToString(), true,
                ClasseGlobal._Configuracoes.PermitirPgtoCred, false, _tipodeFinalizacao, ModoDelivery, Lista, 0);

            if (ClasseGlobal.Resolucao_.StartsWith("800"))
            {
                _fv_ = new FinalizaVendaP(_itemNFiscal, _totalVenda.ToString(), _totalVenda.ToString(), false,
                    _tipodeFinalizacao, ModoDelivery, Lista);
                if (_fv_.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv_ = null;
                    return;
                }

                // Discounts, service, totals, the payment list, change, amount received, payment
                // mode and customer are copied so the receipt methods find them in _fv.
                _fv.descDin = _fv_.descDin;
                _fv.D_Desc = _fv_.D_Desc;
                _fv.DServico = _fv_.DServico;
                _fv.D_TotalVenda = _fv_.D_TotalVenda;
                _fv.D_Total = _fv_.D_Total;
                _fv.LFP = _fv_.LFP;
                _fv.D_Troco = _fv_.D_Troco;
                _fv.D_Recebido = _fv_.D_Recebido;
                _fv.ModalidadePgto = _fv_.ModalidadePgto;
                _fv.DR_Cli = _fv_.DR_Cli;
                _fv.DialogResult = _fv_.DialogResult;
            }
            else
            {
                if (_fv.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv = null;
                    return;
                }
            }

            // Order matters here. The pending product is cleared and the sale items are stored
            // before the receipt is issued. _fv stays set until ConcluiFinalizaVenda and the
            // delivery check have read it.
            limpaproduto();
            _menu.Prod.Text = "";
            InserirItemVendido("");
            ConcluiFinalizaVenda();

            // If delivery was ticked in the payment dialog, BtSetaBx_Click runs before the screen
            // is reset.
            if (_fv.ckEntregar.Checked) BtSetaBx_Click(null, null);
            BtVoltarCancela_Click(null, null);
            _fv = null;
            // The sale id and Lista are reset so the next sale starts empty.
            ClasseGlobal._IdVenda = 0;
            Lista.Clear();
            _menu.Activate();
        }

		/// <summary>
		/// Closes a confirmed sale. It settles the paid tables, issues the receipt on the
		/// configured path, then releases the terminal and comanda records.
		/// </summary>
		private void ConcluiFinalizaVenda()
		{
			// This is the first printer item number handed to FinalizaSeCupomFiscal, which counts
			// up from it.
			var i = 1;

			try
			{
				// A comanda number shown on screen is taken over only when none is set globally. A
				// non-numeric label throws and is reported, but finishing goes on.
				if (!string.IsNullOrEmpty(_menu.LbComanda.Text) && ClasseGlobal._NComanda == 0)
					ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text);
				FUNCOES.FechamesasPagas(_tipodeFinalizacao);

			}
			catch (Exception E)
			{
				MessageBox.Show("falha no inicio do concluifechamento " + E);
			}

			// The fiscal printer is used only for system type EC with CupomFiscal_ set. Every
			// other case builds the SAT object and the non-fiscal receipt.
			if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && ClasseGlobal.CupomFiscal_)
				FinalizaSeCupomFiscal(i);
			else FinalizaSeCuponNaoFiscal();


			// In delivery mode the terminal and comanda records are left as they are, and the sale
			// id is not cleared here.
			if (ModoDelivery) return;

			// Removes this computer's in-use record.
			TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);

			if (ClasseGlobal._Configuracoes.UsaComanda)
			{
				TA_Livre.DeleteQuery1(ClasseGlobal._NComanda);
			}
			else
			{
				// Without comandas, each finished sale advances the global movement counter, which
				// is stored with today's date as dd/MM/yyyy.
				ClasseGlobal._Movimento++;
				TA_AB.UpdateQueryMovimentacao(ClasseGlobal._Movimento,
					DateTime.Now.Date.ToString("dd/MM/yyyy"));

			}
			// The finished sale's id is kept in _idUltimaVenda before the global id is cleared.
			_idUltimaVenda = ClasseGlobal._IdVenda;
			ClasseGlobal._IdVenda = 0;
		}

		/// <summary>
		/// Builds the SAT object and the non-fiscal receipt text from the grid rows. The cells used
		/// are 1 product code, 2 name, 3 quantity, 4 unit price, 5 discount and 7 sold-item id. A
		/// failing row is logged and mailed, CupomFiscal_ is switched off, and the loop goes on
		/// with the next row.
		/// </summary>
		private void FinalizaSeCuponNaoFiscal()
		{
			var totalItens = default(decimal);
			try
			{
				// objSAT starts with its header; items and payments are added below.
				objSAT = CEvImp.PreencheCabSat();
				var descDin = _fv.D_Desc;
				var dTotalVenda = _fv.D_Desc;

				foreach (DataGridViewRow product in _menu.DgVenda.Rows)
				{
					try
					{
						// Observation rows carry no product and are skipped.
						if (product.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
						{
							continue;
						}

						var n = "";
						var vDesc = "0";
						var obs = "";
						var qt = default(decimal);
						var iTotalPro = default(decimal);
						prod prodESat = null;
						DataSet2.PDV_ProdutosRow _prod = null;
						Imposto impostoSat = new Imposto();
						icms icmsSat = new icms();
						var idItensVendido = Convert.ToInt32(product.Cells[7].Value.ToString());
                        var dr = TA_ItensVendidos.GetDataByid(idItensVendido).FirstOrDefault();
                        var cprod = Convert.ToInt32(product.Cells[0].Value.ToString());
                        qt = Convert.ToDecimal(product.Cells[3].Value.ToString());
						n = product.Cells[2].Value.ToString();
						vDesc = product.Cells[5].Value.ToString();
						// Every row's discount is summed, including rows that the receipt below
						// leaves out.
						totalItens += Convert.ToDecimal(vDesc);

						// The product is looked up by the code in cell 1. Without a product there
						// is no tax row, and the item is built as Taxa de Servico with code 0.
						_prod = TA_Produtos.GetDataBycodprod(Convert.ToInt32(product.Cells[1].Value.ToString()), product.Cells[1].Value.ToString()).FirstOrDefault();
						if (_prod != null)
							_tributos = TA_Tributos.GetDataBycdp(_prod.CodProduto).FirstOrDefault();
						else
							_tributos = null;
						try
						{
							// Item observations are read only when comandas are not used. A
							// failure there is ignored, and the row prints without an observation.
							if (!ClasseGlobal._Configuracoes.UsaComanda)
							{
								var dt = _taObsIv.GetData(idItensVendido);

								if (dt?.Count > 0)
									obs = dt[0].Observacao;
							}
						}
						catch
						{
						}

						// Rounds the unit price to cents. Math.Round on a decimal rounds halves to
						// even, so 2.345 becomes 234.5, then 234, giving 2.34.
						iTotalPro = Math.Round(Convert.ToDecimal(product.Cells[4].Value.ToString()) * 100) / 100;

						if (qt == 0) qt = 1;

						// Only rows with no font set are printed, and only outside EC or with a
						// printer configured. Rows that carry a font are skipped entirely.
						if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC" ||
							 ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora)) &&
							product.DefaultCellStyle.Font == null)
						{
							var qtstr = "1";
							var totalIten = qt * iTotalPro;

							// A missing ImpostoLegal is set to 0,08 in the shared configuration,
							// so later sales see that value too. Example: 2 units at 10.00 give
							// 20.00 and an approximate tax of 1.60.
							if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
								ClasseGlobal._Configuracoes.ImpostoLegal = "0,08";
							var aproxTributos = totalIten *
												Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
							var abreviacao = "UN";
							DataSet2.PDV_UnidadesRow unidades = null;

							// A unit id of 0 falls back to the first unit row.
							if (_prod != null)
								unidades = _prod.IdUnidade == 0
									? TA_Unidades.GetData().FirstOrDefault()
									: TA_Unidades.GetDataByid(_prod.IdUnidade).FirstOrDefault();

							if (unidades != null)
							{
								// Fractional units print three decimals and others none. Example:
								// 1.5 prints as 1.500, and 3 whole units print as 3.
								qtstr = qt.ToString(unidades.Fracionada ? "f3" : "f0");

								abreviacao = unidades.Abreviacao;
							}

							var det = new Det();
							prodESat = new prod();
							// A missing product or tax row falls back to fixed values so the SAT
							// item is still built.
							prodESat.cProd = _prod != null ? _prod.CodProduto.ToString() : "0";
							prodESat.xProd = _prod != null ? _prod.Descricao : "Taxa de Servico";
							prodESat.CFOP = _tributos != null ? _tributos.CFOP : "0";
							prodESat.uCom = unidades != null ? unidades.Abreviacao : "UN";
							prodESat.qCom = qtstr;
							prodESat.vUnCom = iTotalPro.ToString();
							prodESat.vDesc = vDesc;
							prodESat.NCM = _prod != null ? _prod.NCM : "";
							det.prod = prodESat;
							impostoSat = new Imposto();
							impostoSat.Orig = "0";
							icmsSat = new icms();
							if (_tributos != null)
							{
								if (!string.IsNullOrEmpty(_tributos.ICMS_CST))
								{
									// A decimal tail such as .00 or ,00 is stripped from the CST
									// text. The same text parsed as an integer becomes CSOSN, so a
									// non-numeric CST makes the row fail.
									icmsSat.CST = _tributos != null
										? _tributos.ICMS_CST.Replace(".00", "").Replace(",00", "")
										: "0";
									icmsSat.CSOSN = _tributos != null
										? Convert.ToInt32(_tributos.ICMS_CST.Replace(".00", "")
											.Replace(",00", ""))
										: 0;
								}
								else
								{
									icmsSat.CST = "";
									icmsSat.CSOSN = 0;
								}

								if (!string.IsNullOrEmpty(_tributos.ICMS_pICMS))
									icmsSat.pICMS = Convert.ToDecimal(_tributos.ICMS_pICMS);

								impostoSat.Icms = icmsSat;

								var pisSat = new PIS();
								var cofinsSat = new COFINS();

								pisSat.CST = _tributos.Pis_CST.Replace(".00", "");
								pisSat.pPIS = _tributos.Pis_pPIS;
								pisSat.vBC = _tributos.Pis_vBC;
								pisSat.qBCProd = _tributos.Pis_qBCProd;
								impostoSat.pis = pisSat;

								cofinsSat.CST = _tributos.COFINS_CST.Replace(".00", "");
								cofinsSat.pCOFINS = _tributos.COFINS_pCOFINS;
								cofinsSat.vBC = _tributos.COFINS_vBC;
								cofinsSat.qBCProd = _tributos.COFINS_qBCProd;
								impostoSat.Cofins = cofinsSat;

								// The ISS rate reuses the ICMS percentage.
								impostoSat.Iss.vAliq = icmsSat.pICMS;

								// Tax data are attached only when a tax row exists.
								det.Imposto = impostoSat;
							}

							objSAT.LDet.Add(det);

							// Appends the item's printed line. The line total is rounded to cents
							// the same way as the unit price.
							_satDetalhe += CEvImp.CupomNaoFiscalItem(1, abreviacao,
								_prod != null ? _prod.CodProduto.ToString() : "0", n,
								qtstr, iTotalPro.ToString("f2"), (Math.Round(totalIten * 100) / 100).ToString("f2"), aproxTributos.ToString("f2"), obs);

							// Stock is lowered here only when budgets are enabled or the sale came
							// from a terminal whose name starts with Mob. The call uses movement
							// type 2 and a note with the computer and the user.
							if (ClasseGlobal._Configuracoes.UsaOrcamento || dr.TerminalVenda.StartsWith("Mob"))
								if (product.DefaultCellStyle.Font != null)
								{
									if (_prod != null && !(product.DefaultCellStyle.Font.Style ==
															   FontStyle.Strikeout))
										FUNCOES.AtualizaEstoque(_prod.CodProduto,
											qt, (int)dr.IdVenda, 2,
											"PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR +
											" usuario:" + ClasseGlobal._IdIdUsuario.ToString());
								}
								else
								{
									if (_prod != null)

										FUNCOES.AtualizaEstoque(_prod.CodProduto, qt, (int)dr.IdVenda, 2,
											"PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR +
											" usuario:" + ClasseGlobal._IdIdUsuario.ToString());
								}
						}
					}
					catch (Exception ex)
					{
                        CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + product.Index.ToString() + "- erro :" + ex.Message, "suporte@helpdesk.example", "Falha ao pagar um item");
						CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + product.Index.ToString() + "- erro :" + ex.Message, "Falha ao carregar item");
						
						ClasseGlobal.CupomFiscal_ = false;
					}
				}

				_totVd = _totalVenda.ToString();
				objSAT.total.vDesc = _fv.D_Desc.ToString();
				// A missing sale row leaves _venda null, and the subtotal then counts no item discounts.
				_venda = TA_Venda.GetDataById(ClasseGlobal._IdVenda).FirstOrDefault();
				try
				{
					// From here on, totalItens is the whole discount: all item discounts plus the
					// sale discount from the dialog.
					totalItens += _fv.D_Desc;
					if (totalItens + _fv.DServico > 0)
					{
						// Each summary line is right-aligned to Colunas_. The label fills Colunas_
						// minus 7 and the value takes 7. Example with 40 columns: SUB TOTAL: is
						// padded to 33 and 12.50 to 7. The dash line is 17 dashes set flush right.
						_satPgtos = _satPgtos + "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') +
									"\n";
						// The subtotal adds the item discounts back onto the sale total.
						_satPgtos = _satPgtos + "SUB TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') +
									(_totalVenda + (_venda != null ? _venda.DESCONTO_ITENS : 0.0m)).ToString("F2").PadLeft(7, ' ') + "\n";
					}

					if (_fv.DServico > 0)
						_satPgtos = _satPgtos + "  SERVICO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') +
									_fv.DServico.ToString("F2").PadLeft(7, ' ') + "\n";

					if (totalItens > 0)
						_satPgtos = _satPgtos + "DESCONTO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') +
									totalItens.ToString("F2").PadLeft(7, ' ') + "\n";

					_satPgtos = _satPgtos + "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";

					_satPgtos = _satPgtos + "    TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') +
								_fv.D_Total.ToString("F2").PadLeft(7, ' ') + "\n";

					_satPgtos = _satPgtos + "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
					// Each payment becomes both a SAT payment and a receipt line.
					foreach (var f in _fv.LFP)
					{
						// The description is cut to fit beside the value's text. With 40 columns
						// and a value of 150, it keeps at most 37 characters.
						var ds = ClasseGlobal.Colunas_ - f.Valor.ToString().Length;
						var dcFormas = f.Descricao;
						var ds2 = ClasseGlobal.Colunas_ - dcFormas.Length;
						if (dcFormas.Length > ds)

							dcFormas = dcFormas.Substring(0, ds);

						var pgto = new pgto();
						var mp = new MP();
						// The SAT payment code follows the description, and the order of the tests
						// matters. CARTAO CREDITO ends with CREDITO, so it gets 03 before the CART
						// test could give 04. Anything unmatched gets 99.
						mp.cMP = dcFormas.ToUpper().StartsWith("DIN") ? "01" :
							dcFormas.ToUpper().StartsWith("CHEQUE") ? "02" :
							dcFormas.ToUpper().EndsWith("CREDITO") ? "03" :
							dcFormas.ToUpper().StartsWith("CART") ? "04" :
							dcFormas.ToUpper().StartsWith("VALE") ? "10" : "99";
						mp.vMP = Convert.ToDecimal(f.Valor).ToString("f2");

						pgto.Mp = mp;
						objSAT.Lpgto.Add(pgto);

						_satPgtos = _satPgtos +
									(dcFormas + ": " + Convert.ToDecimal(f.Valor).ToString("f2")).PadLeft(
										ClasseGlobal.Colunas_, ' ') + "\n";
					}

					// Change is printed only when it is positive.
					if (_fv.D_Troco > 0)
						_satPgtos = _satPgtos +
									("Troco : " + Convert.ToDecimal(_fv.D_Troco).ToString("f2")).PadLeft(
										ClasseGlobal.Colunas_, ' ') + "\n";

					// Prints the receipt with the total, the sale discount, the amount received
					// and the configured footer.
					CupomNaoFiscalfINALIZA(_totVd, _fv.D_Desc.ToString(), _fv.D_Recebido.ToString(),
						"\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
				}
				catch (Exception ex)
				{
					CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar um item - erro :" + ex.Message, "suporte@helpdesk.example", "Falha ao pagar um item");
					CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar o item - erro :" + ex.Message, "Falha ao carregar item");
					ClasseGlobal.CupomFiscal_ = false;
				}
			}
			catch (Exception ex)
			{
				// Errors outside the row loop are only logged, and the caller goes on closing the
				// sale.
				CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o cupom - erro :" + ex.Message, "Falha ao gerar cupom");
			}
		}

		/// <summary>
		/// Issues the sale on the fiscal printer. It opens a coupon, sells each grid row, subtotals
		/// with the sale discount, records the payments and closes with the tax footer. cc is the
		/// printer item number of the next row sold and starts at the value ConcluiFinalizaVenda
		/// passes in.
		/// </summary>
		private void FinalizaSeCupomFiscal(int cc)
		{
			try
			{
				// A failed opening is shown, but the items are still sent.
				AbreCupom(_menu.LbComp.Text, _menu.DgVenda.RowCount);
			}
			catch (Exception r)
			{
				MessageBox.Show("Falha ao abrir cupom" + r);
			}

			try
			{
				foreach (DataGridViewRow product in _menu.DgVenda.Rows)
				{
					if (product.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
					{
						continue;
					}

					var obs = "";
					DataSet2.PDV_ProdutosRow prod = null;
					var q = default(decimal);
					var v = default(decimal);

					try
					{
						// II is the tax code used when there is no tax row or no CST.
						var icmsCst = "II";
						prod = TA_Produtos.GetDataBycodprod(Convert.ToInt32(product.Cells[1].Value.ToString()), product.Cells[1].Value.ToString()).FirstOrDefault();
						// Rows whose product is not found are not sent to the printer.
						if (prod != null)
						{
							var tributos = TA_Tributos.GetDataBycdp(prod.CodProduto).FirstOrDefault();
							q = Convert.ToDecimal(product.Cells[3].Value.ToString());
							var idItensVendido = Convert.ToInt32(product.Cells[7].Value.ToString());
							var dr = TA_ItensVendidos.GetDataByid(idItensVendido).FirstOrDefault();
							v = Convert.ToDecimal(product.Cells[4].Value.ToString());
							obs = product.Cells[5].Value.ToString();
							if (q == 0) q = 1;
							if (tributos != null && !string.IsNullOrEmpty(tributos.ICMS_CST.Trim()) && tributos.ICMS_CST != "0")
							{                             
								// Only the first three characters of ICMS_CST are mapped: 300
								// becomes II, 400 becomes NN, 500 becomes FF. Any other value
								// sends the pICMS text as the tax code. A shorter CST matches none
								// of them.
								icmsCst = tributos.ICMS_CST.StartsWith("300") ? "II" :
								tributos.ICMS_CST.StartsWith("400") ? "NN" : tributos.ICMS_CST.StartsWith("500") ? "FF" : tributos.ICMS_pICMS;
							}
							// Products flagged for ISSQN get S appended to their tax code.
							if (tributos != null && tributos.ISSQNCHK) icmsCst += "S";


							var descPc = default(decimal);
							if (!string.IsNullOrEmpty(obs) && v * q != 0)
							{
								// Turns the row's money discount into the percentage VendeItem
								// expects. Example: discount 2.00 on v 10.00 with q 2 gives 10.
								// A zero line total leaves the percentage at zero.
								descPc = Convert.ToDecimal(obs) * 100 / (v * q);
							}

							// Struck-out rows are not sold and end here, so cc does not advance
							// for them.
							if (product.DefaultCellStyle.Font != null)
							{
								if (!(product.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
								{
									
									acbrECF.VendeItem(prod.CodProduto.ToString(), prod.Descricao, icmsCst, q, v, descPc, "UN",
										"%", "D", -1);
								}
								else
									continue;
							}
							else
								acbrECF.VendeItem(prod.CodProduto.ToString(), prod.Descricao, icmsCst, q, v, descPc, "UN",
									"%", "D", -1);

							// A row whose font is set but not struck out is cancelled on the
							// printer right after it is sold, by its item number cc. Stock is
							// updated only for rows without a font.
							if (product.DefaultCellStyle.Font != null)
							{
								if (!(product.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
									acbrECF.CancelaItemVendido(cc);
							}
							else
							{
								// Stock follows the same rule as the non-fiscal path: budgets
								// enabled or a terminal named Mob.
								if (ClasseGlobal._Configuracoes.UsaOrcamento || dr.TerminalVenda.StartsWith("Mob"))
									if (product.DefaultCellStyle.Font != null)
									{
										if (!(product.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
											FUNCOES.AtualizaEstoque(prod.CodProduto,
												q, (int)dr.IdVenda, 2,
												"PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR +
												" usuario:" + ClasseGlobal._IdIdUsuario.ToString());
									}
									else
										FUNCOES.AtualizaEstoque(prod.CodProduto, q, (int)dr.IdVenda, 2,
											"PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR +
											" usuario:" + ClasseGlobal._IdIdUsuario.ToString());
							}

							// Both approximate-tax fields of each sold product are added to
							// _valorLegal for the footer. Empty fields are skipped.
							if (tributos != null && !string.IsNullOrEmpty(tributos.VAproxTributo.Trim()))
								_valorLegal += Convert.ToDecimal(tributos.VAproxTributo);
							if (tributos != null && !string.IsNullOrEmpty(tributos.VAproxTributoEst.Trim()))
								_valorLegal += Convert.ToDecimal(tributos.VAproxTributoEst);
							// Only rows sent to the printer are counted.
							cc++;
						}
					}
					catch (Exception ex)
					{
						// A failing row shows the error and cancels the coupon on the printer.
						MessageBox.Show("Produto não Lancado :" + ex);
						acbrECF.CancelaCupom();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Falha ao ler datagrid" + ex);
			}

			try
			{
				var descEcf = default(decimal);
				try
				{
					// The sale discount goes to the printer as a negative value. Example: 5.00 off
					// becomes -5.00, and no discount sends 0. Errors here are ignored.
					if (_fv.D_Desc > 0)
						descEcf = _fv.D_Desc * -1;
					acbrECF.SubtotalizaCupom(descEcf, "");
					_totalSubTotalEcf = acbrECF.SubTotal;
				}
                catch
                {
                }

                // ret keeps the code of the last payment tried and is reused for any leftover
                // amount below.
                string ret = "-2";
				var ii = 1;
				try
				{
					foreach (var formasPgto in _fv.LFP)
					{
                        try
                        {
                            // The printer code is looked up by description and sent first with a
                            // leading zero, so 1 becomes 01. If that throws, the bare code is
                            // tried, and a second failure cancels the coupon.
                            ret = CarregaIt(formasPgto);
                            acbrECF.EfetuaPagamento("0" + ret, formasPgto.Valor, formasPgto.Descricao,
                                false);
                        }
                        catch
						{
							
								try
								{
									ret = CarregaIt(formasPgto);
									acbrECF.EfetuaPagamento(ret, formasPgto.Valor, formasPgto.Descricao,
										false);
								}
								catch (Exception) 
								{
                                MessageBox.Show("Falha ao efetuar o Pagamento | IT " + ret + " valor " +
													formasPgto.Valor + "estado vd = " + acbrECF.Estado);
									acbrECF.CancelaCupom();
								}
							
						}

						ii++;
					}
				}
                catch (Exception ex)
                {
                    MessageBox.Show("falha no for " + ex);
				}

				try
				{
					_totalPgnaEcf = acbrECF.TotalPago;
					_totalSubTotalEcf = acbrECF.SubTotal;
					// A remaining amount under one unit is paid as Dinheiro with the last code.
					// Example: subtotal 50.00 and 49.60 paid, so 0.40 more is paid.
					var faltaPgto = _totalSubTotalEcf - _totalPgnaEcf;
					if (faltaPgto > 0 && faltaPgto < 1)
					{
						acbrECF.EfetuaPagamento(ret, faltaPgto, "Dinheiro", false);
					}

					// Without per-product values, the approximate tax is the total paid times
					// ImpostoLegal. Example: 100.00 at 0,08 gives 8.00.
					if (_valorLegal == 0 && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
						_valorLegal = _totalPgnaEcf * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);

					acbrECF.InfoRodapeCupom.Imposto.ValorAproximado = _valorLegal;
					acbrECF.InfoRodapeCupom.Imposto.Fonte = "IBPT";

					var ar = acbrECF.Ativo;

					// Closes the coupon with the customer identification text and the configured
					// footer.
					acbrECF.FechaCupom(
						_mensagemIdentificaCliente + "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
				}
				catch (Exception tr)
				{
					MessageBox.Show("falha ao fechar cupom " + tr);
				}


				// Reset so the next coupon's taxes start from zero.
				_valorLegal = 0;


				// Only payment mode 4 prints the debt commitment report, with the customer's name,
				// document and amount received. The operator can then ask for a second copy.
				if (_fv.ModalidadePgto != 4) return;

				CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
				if (MessageBox.Show("Imprimir mais uma via do compromisso de divida?",
					"Compromisso de de divida", MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1) == DialogResult.OK)
					CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Erro de Comunicação com o ECF/n" + ex);
			}
		}

		/// <summary>
		/// Maps a payment to the printer's IT code. It takes the first printer payment form whose
		/// description starts with the first four letters of the payment's description, ignoring
		/// case and outer spaces; for example, Dinheiro matches on DINH. No match returns an empty
		/// string. A description shorter than four characters throws inside, is reported, and also
		/// returns an empty string.
		/// </summary>
		private string CarregaIt(FPgtoVo ii)
		{
			var r = "";

			try
			{
				var taPlano = new ECF_FormasPgtosTableAdapter();
				var dtPlano = taPlano.GetData();
				var dr = dtPlano.FirstOrDefault(x =>
					x.Descricao.ToUpper().Trim().StartsWith(ii.Descricao.Trim().ToUpper().Substring(0, 4)));

				if (dr != null)
					r = dr.IT.ToString();
			}
			catch (Exception)
			{
				MessageBox.Show("falha ao carregar ITEM_ | item.count > desc >" + ii.Descricao + " condpgto=> " +
								ii.Cond);
			}

			return r;
		}
	}
}
