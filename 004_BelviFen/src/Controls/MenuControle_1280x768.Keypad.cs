/*
 * Drives product entry on a point-of-sale menu screen. Products load from a touch button or a
 * typed or scanned code into the shared ClasseGlobal state (_Produto, _Preco, Venda_), and the
 * result is shown on the _menu labels. On-screen keypad handlers append text to the LbQtidadeCod
 * input, and TeclaAsterisco then reads that input as the item quantity and works out the subtotal.
 * The text in LbMsg acts as the mode flag: loading a product sets a "Digite ..." prompt, and the
 * asterisk, observation, comma and discount handlers check that text before acting. Group arrows
 * and group buttons refill DT_ProdutosMaisVendidos and redraw the product buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelleVio;
using MelleVio.Properties;
using Model;
using Model.DataSet2TableAdapters;
using BelviFen;

namespace BelviFen.Controls
{
	internal partial class MenuControle_1280x768
	{
		private void CarregaProduto(int CdProd)
		{
			ClasseGlobal._Produto = null;
			// Zero is the code Limpabotoes gives every empty product button, so tapping an empty
			// slot only clears the current product.
			if (CdProd == 0) return;
			// When comandas are in use outside module 0, no product loads until a comanda number
			// is shown in LbComanda.
			if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 &&
			    string.IsNullOrEmpty(_menu.LbComanda.Text)) return;
			// The code is passed both as a number and as text, so the query can match either
			// field; only the first row is used.
			ClasseGlobal._Produto =
				TA_Produtos.GetDataBycodprod(CdProd, CdProd.ToString()).FirstOrDefault();
			// ReSharper disable once PossibleNullReferenceException
			if (ClasseGlobal._Produto != null)
			{
				ClasseGlobal._Preco =
					TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();

				// With UsaReserva5 on, a product not marked UsaPreco that has any of the three
				// alternative prices above zero opens the PegaPreco dialog instead of copying the
				// standard Venda price into Venda_.
				if (ClasseGlobal._Configuracoes.UsaReserva5 && !ClasseGlobal._Produto.UsaPreco &&
				    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
				{
					var f = new PegaPreco();
					f.ShowDialog();
				}
				else
				{
					ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
				}

				// RunWorkerAsync throws if the worker is still busy from an earlier product; the
				// empty catch lets the rest of the product load go on.
				try
				{
					_menu.BKCarregaImagem.RunWorkerAsync();
				}
				catch
				{
				}

				_menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
				_menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();

				// A fractional unit leaves the quantity blank so a weight can be typed, and a
				// whole unit presets "01". If no unit row is found, LbQtd keeps its previous text.
				var d = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
				if (d != null)
					_menu.LbQtd.Text = d.Fracionada ? "" : "01";

				// Open-price products show a zero subtotal, ask for the price and set
				// _modoPedePreço.
				if (ClasseGlobal._Produto.UsaPreco)
				{
					_menu.LbSubTotItem.Text = "0,00";
					_menu.LbMsg.Text = "Digite o Preço";
					_modoPedePreço = true;
				}
				else
				{
					var cc = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
					// The scale is read only for a scale product with a fractional unit, with the
					// scale enabled, and when no weight has already come from a scale label
					// (_valProdEtqBal empty). The Refresh calls repaint the labels so the reading
					// message is visible while PegaPeso runs.
					if (ClasseGlobal._Produto.ProdBalanca && cc != null && cc.Fracionada && ClasseGlobal._Configuracoes.UsaBal &&
					    string.IsNullOrEmpty(_valProdEtqBal))
					{
						_menu.Prod.Refresh();
						_menu.LbMsg.Text = "Lendo Balança ...";
						_menu.LbMsg.Refresh();
						PegaPeso();
					}
					else
					{
						_menu.LbMsg.Text = "Digite a quantidade!";
					}
					// Rounds to cents with Math.Round's default to-even rule, for example 2.125
					// gives 212.5, then 212, then 2.12. LbPrecoUn uses the default format, so it
					// may show a different number of decimals than the f2 subtotal.
					var a = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
					_menu.LbSubTotItem.Text = a.ToString("f2");
					_menu.LbPrecoUn.Text = a.ToString();
				}

				_menu.LbMsg.Refresh();
				if (ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.ToUpper().EndsWith("MESA!"))
					ClasseGlobal._Mesa = 0;
				// Recalculates the line from the new quantity text, called with null arguments
				// since this is not a real event.
				LbQtd_Change(null, null);
			}
			else
			{
				// Unknown code: the labels are reset here, and limpaproduto then overwrites
				// several of them again, for example leaving LbQtd empty.
				var c = new CXMsg("CODIGO INVALIDO", true);
				c.ShowDialog();
				_menu.LbCod.Text = "";
				_menu.Prod.Text = "Codigo Invalido!!!";
				_menu.LbQtd.Text = "01";
				_menu.LbDesc.Text = "0";
				_menu.LbSubTotItem.Text = "0,00";
				_menu.LbMsg.Text = "Insira um Produto! ";
				limpaproduto();
			}

			// Both paths end with an empty, focused input and the search button disabled.
			_menu.LbQtidadeCod.Text = "";
			_menu.LbQtidadeCod.Focus();

			_menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBuscaDesativado;
			_menu.BtBuscarProduto.Enabled = false;
		}

		/// <summary>
		/// Texts longer than five characters after trimming are looked up as a barcode with numeric
		/// code 0, for example "7891234567890". Shorter texts are converted to an internal code
		/// number, so "123" looks up code 123.
		/// </summary>
		private void CarregaProdutoEAN13(string CdProd)
		{
			if (string.IsNullOrEmpty(CdProd)) return;
			if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 &&
			    string.IsNullOrEmpty(_menu.LbComanda.Text)) return;

			if (CdProd.Trim().Length > 5)
				ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(0, CdProd).FirstOrDefault();
			else
				ClasseGlobal._Produto =
					TA_Produtos.GetDataBycodprod(Convert.ToInt32(CdProd), null).FirstOrDefault();
			// ReSharper disable once PossibleNullReferenceException
			if (ClasseGlobal._Produto != null)
			{
				ClasseGlobal._Preco =
					TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();

				if (ClasseGlobal._Configuracoes.UsaReserva5 && !ClasseGlobal._Produto.UsaPreco &&
				    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
				{
					var f = new PegaPreco();
					f.ShowDialog();
				}
				else
				{
					ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
				}

				// Unlike CarregaProduto, the image is loaded synchronously from
				// IMGProd\<code>GD.png, and the image is null if that file does not exist.
				_menu.ImagemProduto.Image =
					File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" +
					            ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
						? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" +
						                 ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
						: null;


				_menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
				_menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();
				_menu.LbQtd.Text = "01";
				_menu.LbDesc.Text = "0";
				var aa = Math.Round(ClasseGlobal.Venda_ * 100) / 100;

				_menu.LbSubTotItem.Text = aa.ToString("f2");
				_menu.LbPrecoUn.Text = aa.ToString();
				_menu.LbMsg.Text = "Digite a quantidade!";
				// Only input starting with "2" for a scale product goes on to the label-price
				// path. Everything else stops here, with the screen waiting for a quantity.
				if (!_menu.LbQtidadeCod.Text.StartsWith("2") || !ClasseGlobal._Produto.ProdBalanca) return;
				// Takes the price digits from the label code, starting at FormaETQ1 + 1 with
				// length FormaETQ3 - 1. For example, with both set to 6, the characters at indexes
				// 7 to 11 are used.
				_valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1,
					ClasseGlobal._Configuracoes.FormaETQ3 - 1);
				// The digits are cents, and quantity is value divided by unit price, rounded to
				// three decimals. For example, "01500" gives 15.00, and at a unit price of 10.00
				// that is a quantity of 1.5.
				var valor = Convert.ToDecimal(_valProdEtqBal) / 100;
				var prco = Convert.ToDecimal(_menu.LbSubTotItem.Text);
				var b = Math.Round(valor / prco * 1000) / 1000;
				_menu.LbQtd.Text = b.ToString();
				_menu.LbQtidadeCod.Text = _menu.LbQtd.Text;
				// For a whole unit, the quantity placed in the input is rounded to no decimals, so
				// 2.4 becomes "2".
				_unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
				if (!_unidade.Fracionada)
				{
					var cc = Convert.ToDecimal(_menu.LbQtd.Text);
					_menu.LbQtidadeCod.Text = cc.ToString("f0");
				}

				// The message is still "Digite a quantidade!", so TeclaAsterisco accepts the
				// computed quantity just as if the operator had typed it and pressed the asterisk
				// key.
				LbQtd_Change(null, null);
				TeclaAsterisco();
				_menu.LbQtidadeCod.Text = "";
				_menu.LbQtidadeCod.Focus();
				return;
			}
			var c = new CXMsg("CODIGO INVALIDO !!!", true);
			c.ShowDialog();
			_menu.LbCod.Text = "";
			_menu.Prod.Text = "Codigo Invalido!!!";
			// Here LbQtd is set to "0", where CarregaProduto uses "01", and limpaproduto then
			// empties it in both cases.
			_menu.LbQtd.Text = "0";
			_menu.LbDesc.Text = "0";
			_menu.LbSubTotItem.Text = "0,00";
			_menu.LbMsg.Text = "Insira um Produto! ";
			_menu.LbQtidadeCod.Text = "";
			limpaproduto();
			_menu.LbQtidadeCod.Focus();
		}

		/// <summary>
		/// Clears the selected product and the item labels. If tables are used, no table is chosen
		/// yet (_Mesa is -1) and the screen is not in delivery mode, the prompt asks for the table
		/// instead of a product.
		/// </summary>
		private void limpaproduto()
		{
			ClasseGlobal._Produto = null;
			_menu.ImagemProduto.Image = null;
			_menu.LbCod.Text = "";
			_menu.LbQtd.Text = "";
			_menu.LbDesc.Text = "0";
			_menu.LbSubTotItem.Text = _menu.LbPrecoUn.Text = "0,00";
			_menu.LbMsg.Text = "Insira um Produto! ";
			if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Mesa == -1 && !ModoDelivery)
				_menu.LbMsg.Text = "Digite a Mesa!";
			_menu.LbQtidadeCod.Text = "";
			_menu.LbQtidadeCod.Focus();
		}

		/// <summary>
		/// Blanks all fifteen product buttons and zeroes their codes, so a tap on any of them
		/// reaches CarregaProduto with 0 and loads nothing.
		/// </summary>
		private void Limpabotoes()
		{
			_menu.bt1.Text = "";
			_menu.bt1.Image = null;
			_menu.bt2.Text = "";
			_menu.bt2.Image = null;
			_menu.bt3.Text = "";
			_menu.bt3.Image = null;
			_menu.bt4.Text = "";
			_menu.bt4.Image = null;
			_menu.bt5.Text = "";
			_menu.bt5.Image = null;
			_menu.bt6.Text = "";
			_menu.bt6.Image = null;
			_menu.bt7.Text = "";
			_menu.bt7.Image = null;
			_menu.bt8.Text = "";
			_menu.bt8.Image = null;
			_menu.bt9.Text = "";
			_menu.bt9.Image = null;
			_menu.bt10.Text = "";
			_menu.bt10.Image = null;
			_menu.bt11.Text = "";
			_menu.bt11.Image = null;
			_menu.bt12.Text = "";
			_menu.bt12.Image = null;
			_menu.bt13.Text = "";
			_menu.bt13.Image = null;
			_menu.bt14.Text = "";
			_menu.bt14.Image = null;
			_menu.bt15.Text = "";
			_menu.bt15.Image = null;
			_codProd1 = 0;
			_codProd2 = 0;
			_codProd3 = 0;
			_codProd4 = 0;
			_codProd5 = 0;
			_codProd6 = 0;
			_codProd7 = 0;
			_codProd8 = 0;
			_codProd9 = 0;
			_codProd10 = 0;
			_codProd11 = 0;
			_codProd12 = 0;
			_codProd13 = 0;
			_codProd14 = 0;
			_codProd15 = 0;
		}

		private void BotãoGrupoSetaDir_Click(object sender, EventArgs e)
		{
			// Moves the group window back three places unless it is already at the start.
			if (GpIni > 0)
			{
				GpIni -= 3;
			}

			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp2.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp3.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btTodos.BackgroundImage = Resources.Botao15;
			}
			catch
			{
			}

			// Paging resets all group highlights and reloads the full product list before the
			// group buttons are redrawn from GpIni.
			btTodos_Click(null, null);
			CarregaBotoesGrupo(GpIni);
		}

		private void BotãoGrupoSetaEsq_Click(object sender, EventArgs e)
		{
			// Advances three places only while GpIni + 3 does not exceed the group count. For
			// example, with 7 groups, GpIni can go from 3 to 6 to show the seventh group, but not
			// from 6 to 9.
			if (GpIni + 3 > _taGpModalidade.Count) return;
			GpIni += 3;
			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp2.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp3.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btTodos.BackgroundImage = Resources.Botao15;
			}
			catch
			{
			}

			btTodos_Click(null, null);
			CarregaBotoesGrupo(GpIni);
		}

		/// <summary>
		/// Loads only the products of the first visible group, restarts product paging at ii = 0
		/// and highlights this group. The resource lookups are wrapped so an image problem does not
		/// undo the reload.
		/// </summary>
		private void btgp1_Click(object sender, EventArgs e)
		{
			DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp1);
			ii = 0;
			CarregaBotoesProdutos();
			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoVerdeEscuro2;
				_menu.btgp2.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp3.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btTodos.BackgroundImage = Resources.Botao15;
			}
			catch
			{
			}
		}

		private void btgp2_Click(object sender, EventArgs e)
		{
			DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp2);
			ii = 0;
			CarregaBotoesProdutos();
			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp2.BackgroundImage = Resources.BotaoVerdeEscuro2;
				_menu.btgp3.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btTodos.BackgroundImage = Resources.Botao15;
			}
			catch
			{
			}
		}

		private void btgp3_Click(object sender, EventArgs e)
		{
			DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp3);
			ii = 0;
			CarregaBotoesProdutos();
			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp2.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp3.BackgroundImage = Resources.BotaoVerdeEscuro2;
				_menu.btTodos.BackgroundImage = Resources.Botao15;
			}
			catch
			{
			}
		}

		private void btTodos_Click(object sender, EventArgs e)
		{
			TA_ProdMais.FillBy(DT_ProdutosMaisVendidos);
			ii = 0;
			CarregaBotoesProdutos();
			try
			{
				_menu.btgp1.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp2.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btgp3.BackgroundImage = Resources.BotaoCinzaEscuro1;
				_menu.btTodos.BackgroundImage = Resources.Botao15Verde;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each product button loads the code that the button-filling code stored in its matching
		/// _codProd field.
		/// </summary>
		private void bt2_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd2);
		}

		private void bt1_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd1);
		}

		/// <summary>
		/// Each digit key appends to the input, then refocuses it and puts the caret at the end so
		/// keyboard typing continues after the appended text.
		/// </summary>
		private void keyButtonD0_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "0";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD1_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "1";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD2_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "2";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD3_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "3";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD4_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "4";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD5_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "5";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD6_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "6";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD7_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "7";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD8_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "8";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD9_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "9";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void keyButtonD00_Click(object sender, EventArgs e)
		{
			_menu.LbQtidadeCod.Text += "00";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		/// <summary>
		/// A comma is not added while the prompt asks for a comanda or a table.
		/// </summary>
		private void keyButtonVirgula_Click(object sender, EventArgs e)
		{
			if (_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Digite a Mesa!")
			{
				_menu.LbQtidadeCod.Focus();
				return;
			}

			_menu.LbQtidadeCod.Text += ",";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		/// <summary>
		/// Works only while a quantity is awaited. It offers the product group's Add text as the
		/// default observation, stores the answer in _obsItem and shows it after the product name.
		/// Any earlier " obs:" suffix is cut first, so "X obs: a" becomes "X obs: b" rather than
		/// repeating the suffix.
		/// </summary>
		private void keyButtonObs_Click(object sender, EventArgs e)
		{
			if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!") return;
			var tagpm = TA_GrupoProd.GetDataByIdGrupo(Convert.ToInt32(ClasseGlobal._Produto.Id_Grupo));
			var f = new TCV("Digite a Observação do Pedido", tagpm?.Count > 0 ? tagpm[0].Add.Trim() : "");
			f.ShowDialog();
			_obsItem = f.Retorno;
			var a = _menu.Prod.Text.Trim().IndexOf(" obs:", 0, _menu.Prod.Text.Trim().Length - 1);
			if (a > -1) _menu.Prod.Text = _menu.Prod.Text.Trim().Substring(0, a);
			_menu.Prod.Text = _menu.Prod.Text.Trim() + " obs: " + _obsItem;
		}

		private void KeyBottonSeta_Click(object sender, EventArgs e)
		{
			// Backspace removes the last character and does nothing on empty input.
			if (_menu.LbQtidadeCod.Text.Length > 0)
				_menu.LbQtidadeCod.Text = _menu.LbQtidadeCod.Text.Substring(0,
					_menu.LbQtidadeCod.Text.Length - 1);
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		private void KeyBottonEnter_Click(object sender, EventArgs e)
		{
			// TeclaEnter runs first, and the input is cleared afterwards whatever it did.
			TeclaEnter();
			_menu.LbQtidadeCod.Text = "";
			_menu.LbQtidadeCod.Focus();
		}

		private void KeybotonAsterisco_Click(object sender, EventArgs e)
		{
			// The scale timer is stopped and the scale deactivated before the typed quantity is
			// confirmed.
			_menu.timerLepeso.Stop();
			_bal.Desativar();
			TeclaAsterisco();
			_menu.LbQtidadeCod.Focus();
		}

		private void TeclaAsterisco()
		{
			// Accepts input only under a "Digite ..." or "Lendo ..." prompt that is not the
			// comanda prompt.
			if (_menu.LbMsg.Text.ToUpper().EndsWith("COMANDA!")) return;
			if (!_menu.LbMsg.Text.StartsWith("Digite") && !_menu.LbMsg.Text.StartsWith("Lendo")) return;
			// Empty input or "0" just clears the input and leaves the product and prompt as they
			// are.
			if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()) || _menu.LbQtidadeCod.Text.Trim() == "0")
			{
				_menu.LbQtidadeCod.Text = "";
			}
			else
			{
				// With no product loaded, the typed text is left in place.
				if (ClasseGlobal._Produto == null) return;
				// A unit id of 0 falls back to the first unit row and shows a warning, so the
				// checks below still have a unit.
				if (ClasseGlobal._Produto.IdUnidade == 0)
				{
					_unidade = TA_Unidades.GetData().FirstOrDefault();
					MessageBox.Show("O produto está com a confuguração errada\n corrija a Unidade do Produto", "ALERTA",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					_unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
				}

				// Whole units need an integer, so "1,5" is rejected with a message and the input
				// is cleared.
				if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
				{
					var tentafi = int.TryParse(_menu.LbQtidadeCod.Text, out int outFi);
					if (!tentafi)
					{
						MessageBox.Show("Valor Invalido " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
						_menu.LbQtidadeCod.Text = "";
						_menu.LbQtidadeCod.Focus();
						return;
					}
				}

				// The value must also parse as a decimal with the screen's style and _culture
				// before it replaces the quantity.
				if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out _))
				{
					MessageBox.Show("Valor Invalido !!!" + _menu.LbQtidadeCod.Text, "Alerta");
					_menu.LbQtidadeCod.Text = "";
					_menu.LbQtidadeCod.Focus();
					return;
				}

				VerificaSeValorDescontoMenorQuePreco();
				_menu.LbMsg.Text = "Insira um Produto!";
				_menu.LbQtd.Text = _menu.LbQtidadeCod.Text;
				// Subtotal is quantity times Venda_, rounded to cents. For example, 3 × 2.125 =
				// 6.375, which becomes 637.5, then 638 under to-even rounding, then 6.38.
				var prco = Convert.ToDecimal(_menu.LbQtd.Text) * ClasseGlobal.Venda_;
				_menu.LbSubTotItem.Text = (Math.Round(prco * 100) / 100).ToString("f2");
				_menu.LbQtidadeCod.Text = "";
				_menu.LbQtidadeCod.Focus();
			}
		}

		private void bt3_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd3);
		}

		private void bt4_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd4);
		}

		private void bt5_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd5);
		}

		private void bt6_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd6);
		}

		private void bt7_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd7);
		}

		private void bt8_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd8);
		}

		private void bt9_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd9);
		}

		private void bt10_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd10);
		}

		private void bt11_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd11);
		}

		private void bt12_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd12);
		}

		private void bt13_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd13);
		}

		private void bt14_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd14);
		}

		private void bt15_Click(object sender, EventArgs e)
		{
			CarregaProduto(_codProd15);
		}

		private void Keybottoncifrao_Click(object sender, EventArgs e)
		{
			// A discount can be started only while none is applied (LbDesc is "0").
			if (_menu.LbDesc.Text != "0")
				return;
			// Without the discount permission, another user must log in with it. Their id is
			// recorded as the authorizer and a release entry is written, while _Permissoes is set
			// back to the operator's own set so the grant applies only to this discount.
			if (!ClasseGlobal._Permissoes.Desconto)
			{
				var per = ClasseGlobal._Permissoes;
				var l = new login(false);
				l.ShowDialog();
				if (l.DialogResult != DialogResult.OK || !l.per.Desconto)
				{
					MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					_menu.LbQtidadeCod.Focus();
					return;
				}

				ClasseGlobal._IdIGerenteAutorizou = l.IdUser;
				ClasseGlobal._Permissoes = per;
				TA_Lib.InsertQuery(DateTime.Now.ToString(), l.IdUser.ToString(),
					"Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
			}

			// Authorization comes before this check, so the release is logged even when the prompt
			// then blocks the discount.
			if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
			{
				_menu.LbQtidadeCod.Focus();
				return;
			}

			// This prompt text is what tells later input handling that a value discount is being
			// typed.
			_menu.LbMsg.Text = "Digite o valor - $(DESC)";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}

		/// <summary>
		/// Same flow as the value discount, but it writes the release through a new
		/// PDV_LiberacoesTableAdapter and sets the percentage prompt.
		/// </summary>
		private void KeybottonPorcent_Click(object sender, EventArgs e)
		{
			if (_menu.LbDesc.Text != "0")
				return;
			if (!ClasseGlobal._Permissoes.Desconto)
			{
				var per = ClasseGlobal._Permissoes;
				var l = new login(false);
				l.ShowDialog();
				if (l.DialogResult != DialogResult.OK || !l.per.Desconto)
				{
					MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					_menu.LbQtidadeCod.Focus();
					return;
				}

				ClasseGlobal._IdIGerenteAutorizou = l.IdUser;
				var td = new PDV_LiberacoesTableAdapter();
				ClasseGlobal._Permissoes = per;
				td.InsertQuery(DateTime.Now.ToString(), l.IdUser.ToString(),
					"Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
			}

			if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
			{
				_menu.LbQtidadeCod.Focus();
				return;
			}

			_menu.LbMsg.Text = "Digite a %(DESC)";
			_menu.LbQtidadeCod.Focus();
			_menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
		}
	}
}
