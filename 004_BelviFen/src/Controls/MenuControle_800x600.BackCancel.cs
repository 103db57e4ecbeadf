/*
 * Resets the sale screen of the point-of-sale menu and handles its back/cancel key, comanda
 * picking, comanda joining and the delivery cycle. AbreVenda is the common reset: it clears the
 * grid, item list and totals, releases this computer's comanda records, undoes an open fiscal
 * coupon when needed and picks the next prompt from the configuration and module.
 * BtVoltarCancela_Click chooses what "back" means from the current prompt text in LbMsg and the
 * mode flags: it cancels a counter sale item by item, saves a pending order, leaves a sub-prompt
 * or resets the screen, and most of its paths end in AbreVenda. These methods share state through
 * ClasseGlobal static fields (_NComanda, _IdVenda, _Permissoes, _IdIGerenteAutorizou, _IdCliente)
 * and instance flags such as _modCanc, _modAjuntamentoComanda and ModoDelivery. Many branches
 * compare LbMsg against exact prompt strings, so those texts act as the screen's state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ACBrFramework.ECF;
using MelleVio;
using MelleVio.Properties;
using FiscalPrinterBematech;
using Model;

namespace BelviFen.Controls
{
	internal partial class MenuControle_800x600
	{
		/// <summary>
		/// Leaves _IdVenda at 0 on return, so the next item starts a new sale unless a comanda load
		/// sets the id again.
		/// </summary>
		private void AbreVenda()
		{
			_rowObs = 0;
			_menu.DgVenda.Rows.Clear();
			Lista.Clear();
			_itemNFiscal = 0;
			CarregaBaner();
			_menu.BtFalha.Visible = false;
			_menu.LBVesao.Visible = true;
			_menu.Modulotxt.Visible = true;
			_menu.LbTelefone.Visible = true;
			_menu.lbtel3.Visible = true;
			_menu.lbTel1.Visible = true;
			// Clears the TA_ComUso records keyed by this computer's name, which ComandasAbertas
			// adds when it takes a comanda.
			TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
			_totalVenda = 0m;
			// Formats zero as currency in the current culture.
			_menu.LbTotalVenda.Text = 0.ToString("c2");
			_menu.LbQtidadeCod.Text = "";
			_menu.LbQtidadeCod.Focus();
			// Set when a comanda number was read for the fiscal printer branch below, and passed
			// to CarregaComanda.
			bool flag = false;
			// The input box was just cleared above, so only the prompt text decides whether
			// delivery mode is left: it must still be the first prompt for the configured mode
			// (mesa, comanda or product).
			if (ModoDelivery)
			{
				if (ClasseGlobal._Configuracoes.UsaMesa)
				{
					if (_menu.LbMsg.Text.StartsWith("Digite a Mesa!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
					{
						SairModoDelivery();
					}
				}
				else
				{
					if (ClasseGlobal._Configuracoes.UsaComanda)
					{
						if (_menu.LbMsg.Text.StartsWith("Digite a Comanda!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
						{
							SairModoDelivery();
						}
					}
					else if (_menu.LbMsg.Text.StartsWith("Insira um Produto!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
					{
						SairModoDelivery();
					}
				}
			}
			if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
			{
				if (ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper() != "BEMATECH")
				{
					// The ACBr printer is only touched while a coupon is open. An empty or
					// non-numeric LbComanda makes Convert.ToInt32 throw, and the catch cancels
					// that coupon. For example "007" gives comanda 7 and flag true, while ""
					// cancels the coupon and sets _NComanda to 0.
					if (acbrECF.Estado == EstadoECF.Venda)
					{
						try
						{
							ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
							flag = true;
						}
						catch
						{
							try
							{
								acbrECF.CancelaCupom();
							}
							catch
							{
								MessageBox.Show("Não tem cupom para cancelar");
							}
							if (_modAjuntamentoComanda)
							{
								_modAjuntamentoComanda = false;
							}
							ClasseGlobal._NComanda = 0;
						}
					}
				}
				else
				{
					// The Bematech path does not check printer state. An empty LbComanda keeps the
					// current _NComanda and still sets flag, so only non-numeric text reaches the
					// coupon cancel.
					try
					{
						if (!string.IsNullOrEmpty(_menu.LbComanda.Text))
						{
							ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
						}
						flag = true;
					}
					catch
					{
						try
						{
							BemaFI32.Bematech_FI_CancelaCupom();
						}
						catch
						{
							MessageBox.Show("Não tem cupom para cancelar");
						}
						if (_modAjuntamentoComanda)
						{
							_modAjuntamentoComanda = false;
						}
						ClasseGlobal._NComanda = 0;
					}
				}
			}
			// Comanda prompt when comandas are used outside module 0 and none is open. Mesa prompt
			// only in module 2 with tables and no comandas. Otherwise the product prompt,
			// reloading comanda data first when comandas are in use.
			if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && ClasseGlobal._NComanda == 0)
			{
				_menu.LbMsg.Text = "Digite a Comanda!";
				_menu.LbComanda.Text = "";
			}
			else if (!ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._NComanda == 0 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
			{
				_menu.LbMsg.Text = "Digite a Mesa!";
				_menu.LbComanda.Text = "";
				_menu.LbMesa.Text = "";
			}
			else
			{
				if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
				{
					CarregaComanda(0L, flag);
				}
				_menu.LbMsg.Text = "Insira um Produto!";
				_menu.Prod.Text = "";
			}
			AtivaBotoes();
			ClasseGlobal._IdVenda = 0;
		}

		private void AtivaBotoes()
		{
			// The delivery image is active only when delivery is enabled and the module is not 0,
			// but the button is enabled either way.
			_menu.BtF12.BackgroundImage = (UsaDelivery && ClasseGlobal._MODULO != 0 ? Resources.BtDelivery : Resources.DeliveryDesativado);
			_menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
			_menu.BtF12.Enabled = true;
			_menu.BTMenuOp.Enabled = true;
			// The free-till banner shows only while the sale grid is empty.
			_menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			_menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
		}

		private void ComandasAbertas(object sender, EventArgs e)
		{
			using ComandasAbertas comandasAbertas = new ComandasAbertas(false);
			comandasAbertas.ShowDialog();
			if (!string.IsNullOrEmpty(comandasAbertas.Ncmda.ToString()))
			{
				// In join mode the picked number is typed into the input and processed by
				// TeclaEnter as if keyed in.
				if (_modAjuntamentoComanda)
				{
					_menu.LbQtidadeCod.Text = comandasAbertas.Ncmda;
					TeclaEnter();
					_menu.LbQtidadeCod.Text = "";
					_menu.LbQtidadeCod.Focus();
					return;
				}
				bool flag = false;
				// Refuses a comanda that VerificaSeComandauso reports as in use; otherwise it is
				// registered for this computer before loading.
				flag = FUNCOES.VerificaSeComandauso(Convert.ToInt32(comandasAbertas.Ncmda));
				if (flag)
				{
					MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				ClasseGlobal._NComanda = Convert.ToInt32(comandasAbertas.Ncmda);
				TA_ComUso.InsertQuery(ClasseGlobal._NComanda, ClasseGlobal._Configuracoes.COMPUTADOR);
				ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
				// Shows at least three digits, e.g. "7" becomes "007".
				_menu.LbComanda.Text = comandasAbertas.Ncmda.PadLeft(3, '0');
				DesativaBotoes();
				_menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
				_menu.DgVenda.Rows.Clear();
				Lista.Clear();
				_rowObs = 0;
				_totalVenda = 0m;
				// The sale id comes from the first stored item of the comanda; with no items
				// _IdVenda is not changed here.
				DataSet2.PDV_ItensVendidosDataTable dataByorc = TA_ItensVendidos.GetDataByorc(ClasseGlobal._NComanda);
				if (dataByorc.Count > 0)
				{
					ClasseGlobal._IdVenda = (int)dataByorc[0].IdVenda;
				}
				_tipodeFinalizacao = "C";
				CarregaComanda(ClasseGlobal._IdVenda, false);
				limpaproduto();
				_menu.Prod.Text = "";
			}
			else
			{
				// When nothing was picked and the grid is empty, the screen is reset with no
				// comanda.
				if (_menu.DgVenda.Rows.Count <= 0)
				{
					ClasseGlobal._NComanda = 0;
					AbreVenda();
				}
			}
		}

		private void KeyButtonmaisClick(object sender, EventArgs e)
		{
			// Joining only applies when comandas are in use outside module 0.
			if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
			{
				AjuntaComandas();
			}
		}

		private void AjuntaComandas()
		{
			// Join mode starts only from the comanda or product prompt; focus returns to the input
			// either way.
			if (_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Insira um Produto!")
			{
				_modAjuntamentoComanda = true;
				EntraModoAjuntamento();
				_menu.LbMsg.Text = "Ajuntamento de Comanda!";
			}
			_menu.LbQtidadeCod.Focus();
		}

		private void BtVoltarCancela_Click(object sender, EventArgs e)
		{
			_bal.Desativar();
			// Records whether the screen was at the product prompt before this handler changes
			// LbMsg; at the end it decides whether the delivery dialog reopens.
			bool flag = _menu.LbMsg.Text.Trim() == "Insira um Produto!";
			_menu.groupBox1.Enabled = true;
			_menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBusca;
			_menu.BtBuscarProduto.Enabled = true;
			if (_modAjuntamentoComanda)
			{
				SairModoAjuntamento();
			}
			// In delivery with a non-zero total and no product pending, closing must be confirmed;
			// Cancel aborts the whole handler. The total is the label text without "R$", e.g. "R$
			// 25,50" becomes " 25,50", parsed with the current culture.
			if (ModoDelivery && !_modCanc && string.IsNullOrEmpty(_menu.Prod.Text) && _menu.LbTotalVenda.Text.Replace("R$", "").Trim().TrimStart(Array.Empty<char>()) != "0,00")
			{
				FecharDelivery fecharDelivery = new FecharDelivery(Convert.ToDecimal((!_menu.LbTotalVenda.Text.StartsWith("R$")) ? _menu.LbTotalVenda.Text : _menu.LbTotalVenda.Text.Trim().Substring(2)));
				fecharDelivery.ShowDialog();
				if (fecharDelivery.DialogResult == DialogResult.Cancel)
				{
					return;
				}
			}
			// The counter-sale paths below apply only when neither tables nor comandas are used.
			if (!ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
			{
				if (_fv != null)
				{
					// Cancelling the whole sale needs rows in the grid, a confirmation and
					// CancelarItem permission.
					if (_fv.DialogResult != DialogResult.OK)
					{
						if (_menu.DgVenda.Rows.Count == 0)
						{
							return;
						}
						CxMensagemCancelaItem cxMensagemCancelaItem = new CxMensagemCancelaItem();
						cxMensagemCancelaItem.ShowDialog();
						if (cxMensagemCancelaItem.DialogResult == DialogResult.Cancel)
						{
							return;
						}
						if (!ClasseGlobal._Permissoes.CancelarItem)
						{
							// Keeps the operator's permissions so they can be restored if the
							// supervisor login fails.
							DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
							login login = new login(false);
							login.ShowDialog();
							if (login.DialogResult != DialogResult.OK || !login.per.CancelarItem)
							{
								MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								_menu.LbQtidadeCod.Focus();
								ClasseGlobal._Permissoes = permissoes;
								return;
							}
							// The supervisor's id is later written on the cancelled item rows.
							ClasseGlobal._IdIGerenteAutorizou = login.IdUser;
						}
						if (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.Trim() == "Insira um Produto!")
						{
							// Cancelled rows are attributed to the current user unless a
							// supervisor authorized the cancel.
							int idIGerenteAutorizou = ClasseGlobal._IdIdUsuario;
							if (ClasseGlobal._IdIGerenteAutorizou > 0)
							{
								idIGerenteAutorizou = ClasseGlobal._IdIGerenteAutorizou;
							}
							// Struck-out rows are already cancelled and OBS rows are notes, so
							// both are skipped. For each other row the quantity in column 3 is
							// returned to stock as a negative amount (2 becomes -2) unless
							// quotations are used, and the item with the id in column 7 is marked
							// cancelled.
							foreach (DataGridViewRow current in _menu.DgVenda.Rows)
							{
								if (current.DefaultCellStyle.Font != null && current.DefaultCellStyle.Font.Style == FontStyle.Strikeout)
								{
									continue;
								}
								if (string.Equals(current.Cells[1].Value.ToString().Trim(), "OBS", StringComparison.CurrentCultureIgnoreCase))
								{
									continue;
								}
								if (!ClasseGlobal._Configuracoes.UsaOrcamento)
								{
									FUNCOES.AtualizaEstoque(Convert.ToInt32(current.Cells[1].Value.ToString()), Convert.ToDecimal(current.Cells[3].Value.ToString()) * decimal.MinusOne, 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
								}
								TA_ItensVendidos.UpdateQueryCancelabyid(idIGerenteAutorizou, DateTime.Now, Convert.ToInt32(current.Cells[7].Value.ToString()));
							}
							// After a counter sale is cancelled, the screen is reset and, in
							// delivery mode, the delivery dialog reopens.
							limpaproduto();
							AbreVenda();
							ChamaDelivery();
							return;
						}
					}
				}
				else if (_menu.DgVenda.Rows.Count != 0 && _menu.LbQtd.Text == "" && !_menu.LbMsg.Text.ToUpper().StartsWith("MODO"))
				{
					// This branch applies only when the grid has rows, no quantity is pending and
					// no "MODO" message is shown; confirmation is asked only when no product is
					// selected.
					if (ClasseGlobal._Produto == null)
					{
						CxMensagemCancelaItem cxMensagemCancelaItem2 = new CxMensagemCancelaItem();
						cxMensagemCancelaItem2.ShowDialog();
						if (cxMensagemCancelaItem2.DialogResult == DialogResult.Cancel)
						{
							return;
						}
					}
					if (!ClasseGlobal._Permissoes.CancelarItem)
					{
						DataSet2.PDV_PermissoesRow permissoes2 = ClasseGlobal._Permissoes;
						login login2 = new login(false);
						login2.ShowDialog();
						if (login2.DialogResult != DialogResult.OK || !login2.per.CancelarItem)
						{
							MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							_menu.LbQtidadeCod.Focus();
							ClasseGlobal._Permissoes = permissoes2;
							return;
						}
						ClasseGlobal._IdIGerenteAutorizou = login2.IdUser;
						// Puts the saved permissions back after a successful login as well; only
						// the supervisor's id stays in _IdIGerenteAutorizou.
						ClasseGlobal._Permissoes = permissoes2;
					}
					if (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.Trim() == "Insira um Produto!")
					{
						int idIGerenteAutorizou2 = ClasseGlobal._IdIdUsuario;
						if (ClasseGlobal._IdIGerenteAutorizou > 0)
						{
							idIGerenteAutorizou2 = ClasseGlobal._IdIGerenteAutorizou;
						}
						foreach (DataGridViewRow current2 in _menu.DgVenda.Rows)
						{
							if (current2.DefaultCellStyle.Font != null && current2.DefaultCellStyle.Font.Style == FontStyle.Strikeout)
							{
								continue;
							}
							if (string.Equals(current2.Cells[1].Value.ToString().Trim(), "OBS", StringComparison.CurrentCultureIgnoreCase))
							{
								continue;
							}
							if (!ClasseGlobal._Configuracoes.UsaOrcamento)
							{
								FUNCOES.AtualizaEstoque(Convert.ToInt32(current2.Cells[1].Value.ToString()), Convert.ToDecimal(current2.Cells[3].Value.ToString()) * decimal.MinusOne, 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
							}
							TA_ItensVendidos.UpdateQueryCancelabyid(idIGerenteAutorizou2, DateTime.Now, Convert.ToInt32(current2.Cells[7].Value.ToString()));
						}
						// Same cancel and reset as above, but delivery mode is left instead of
						// reopening the dialog.
						ClasseGlobal._NComanda = 0;
						_menu.LbComanda.Text = "";
						AtivaBotoes();
						_menu.LbMesa.Text = "";
						_menu.Prod.Text = "";
						limpaproduto();
						AbreVenda();
						if (ModoDelivery)
						{
							SairModoDelivery();
						}
						return;
					}
				}
			}
			// Reached when no counter-sale cancel ran; an active cancel mode is simply left.
			if (_modCanc)
			{
				SairDoModoCancelamento();
			}
			else
			{
				if (_modAjuntamentoComanda)
				{
					_modAjuntamentoComanda = false;
				}
				// At the product, empty or mesa prompt, unless a code was rejected, the pending
				// order is saved and the screen is reset.
				if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "" || _menu.LbMsg.Text.Trim() == "Digite a Mesa!") && _menu.Prod.Text != "Codigo Invalido!!!")
				{
					try
					{
						if (_pedido.L_Produto != null && _pedido.L_Produto?.Count > 0)
						{
							FUNCOES.IserirPedido(_pedido, ModoDelivery);
							_pedido.L_Produto.Clear();
						}
						// An open ACBr coupon is cancelled before the reset; a failure here is
						// ignored.
						if (_menu.DgVenda.Rows.Count > 0 && ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && acbrECF.Estado == EstadoECF.Venda)
						{
							try
							{
								acbrECF.CancelaCupom();
							}
							catch
							{
							}
						}
						// "R$ 0,00" becomes " 0,00", and TrimStart with no characters removes the
						// whitespace, leaving "0,00".
						if (_menu.LbTotalVenda.Text.Replace("R$", "").TrimStart(Array.Empty<char>()) == "0,00")
						{
							// The comanda is deleted only when every row is struck out, which also
							// holds for an empty grid.
							bool flag2 = true;
							foreach (DataGridViewRow row in _menu.DgVenda.Rows)
							{
								if (row.DefaultCellStyle.Font == null || row.DefaultCellStyle.Font.Style != FontStyle.Strikeout)
								{
									flag2 = false;
								}
							}
							if (flag2)
							{
								ExluirComanda();
							}
						}
						ClasseGlobal._NComanda = 0;
						_menu.LbComanda.Text = "";
						AtivaBotoes();
						_menu.LbMesa.Text = "";
						_menu.Prod.Text = "";
						limpaproduto();
						AbreVenda();
					}
					catch (Exception ex)
					{
						// On failure the labels are cleared, but _NComanda and the grid stay as
						// they were.
						MessageBox.Show("Erro ao gravar o pedido: " + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						AtivaBotoes();
						_menu.LbComanda.Text = "";
						_menu.LbMesa.Text = "";
					}
				}
				else if (_menu.LbMsg.Text.Trim().EndsWith("(DESC)"))
				{
					// At the discount prompt the typed value becomes the discount and the flow
					// moves on to the quantity prompt.
					_menu.LbDesc.Text = _menu.LbQtidadeCod.Text;
					_vRealDesc = _menu.LbQtidadeCod.Text;
					_menu.LbMsg.Text = "Digite a quantidade!";
					_menu.LbQtidadeCod.Text = "";
					_menu.LbQtidadeCod.Focus();
				}
				else if (_menu.LbMsg.Text.Trim() != "Digite a Comanda!" && _menu.LbMsg.Text.Trim() != "Digite a Mesa!")
				{
					// A typed quantity other than the default is discarded: for fractional units
					// it resets to "", otherwise to "01", and the subtotal goes back to the unit
					// price.
					if (!(_menu.LbQtd.Text == "") && !(_menu.LbQtd.Text == "01"))
					{
						_menu.LbMsg.Text = "Digite a quantidade!";
						_menu.LbQtidadeCod.Text = "";
						_menu.LbQtidadeCod.Focus();
						DataSet2.PDV_UnidadesRow pDV_UnidadesRow = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
						if (pDV_UnidadesRow != null)
						{
							_menu.LbQtd.Text = (pDV_UnidadesRow.Fracionada ? "" : "01");
						}
						_menu.LbSubTotItem.Text = _menu.LbPrecoUn.Text;
					}
					else
					{
						limpaproduto();
						_menu.Prod.Text = "";
					}
				}
				else
				{
					// At the comanda prompt back just reopens the sale.
					if (_menu.LbMsg.Text == "Digite a Comanda!")
					{
						AtivaBotoes();
						AbreVenda();
						return;
					}
					// In module 2 with tables only, the screen returns to the mesa prompt and the
					// comanda records are released with _Mesa set to -1; every other case resets
					// the screen.
					if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
					{
						_menu.LbMsg.Text = "Digite a Mesa!";
					}
					else
					{
						ClasseGlobal._NComanda = 0;
						_menu.LbComanda.Text = "";
						AtivaBotoes();
						_menu.LbMesa.Text = "";
						_menu.Prod.Text = "";
						limpaproduto();
						AbreVenda();
						return;
					}
					TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
					ClasseGlobal._Mesa = -1;
					ClasseGlobal._NComanda = 0;
					_menu.LbComanda.Text = "";
					_menu.LbMesa.Text = "";
					_menu.Prod.Text = "";
					_menu.LbMesa.Text = "";
				}
			}
			if (_modoPedePreço)
			{
				_modoPedePreço = false;
			}
			_qtdProd = 0m;
			// Started at the product prompt: the client is cleared and the delivery dialog is
			// offered again.
			if (flag)
			{
				ClasseGlobal._IdCliente = 0;
				ChamaDelivery();
			}
			// Outside delivery mode no client stays attached to the next sale.
			if (!ModoDelivery)
			{
				ClasseGlobal._IdCliente = 0;
			}
		}

		/// <summary>
		/// Restores the buttons and images that cancel mode disabled, following the module and
		/// configuration; clearing _IdIGerenteAutorizou keeps a supervisor's authorization from
		/// reaching later cancels.
		/// </summary>
		private void SairDoModoCancelamento()
		{
			CancelaProxEnter = false;
			_menu.BtSetaCima.BackgroundImage = Resources.cancelamento;
			if (ClasseGlobal._MODULO != 0)
			{
				_menu.BtSetaBx.BackgroundImage = Resources.ImprimiPedido;
			}
			_menu.BtCancelaOK.Enabled = false;
			_modCanc = false;
			_menu.DgVenda.ClearSelection();
			_menu.LbMsg.Text = "Insira um Produto!";
			_menu.Prod.Text = "";
			_menu.paneltc.Enabled = true;
			_menu.BtObs.Enabled = true;
			_menu.BTMenuOp.Enabled = true;
			_menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
			_menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
			if (ClasseGlobal._MODULO != 0)
			{
				_menu.BtUltimasVendas.Enabled = true;
				_menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendas2;
				if (ClasseGlobal._Configuracoes.UsaComanda)
				{
					_menu.BtCancComanda.Enabled = true;
					_menu.BtCancComanda.BackgroundImage = Resources.CancelaComanda1;
					_menu.BtComandasAbertas.Enabled = true;
					_menu.BtComandasAbertas.BackgroundImage = Resources.Comandas1;
				}
				_menu.BtCrediario.Enabled = true;
				_menu.BtCrediario.BackgroundImage = Resources.Crediário1;
			}
			if (ClasseGlobal._MODULO == 2 && ClasseGlobal._Configuracoes.UsaMesa)
			{
				_menu.BtMesas.Enabled = true;
				_menu.BtMesas.BackgroundImage = Resources.Mesas1;
			}
			_menu.BtAbreGaveta.Enabled = true;
			_menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta1;
			_menu.BtBuscarProduto.Enabled = true;
			_menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBusca;
			_menu.BtFinalizaVenda.Enabled = true;
			_menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_Venda;
			_menu.groupBox2.Enabled = true;
			CarregaBaner();
			_menu.LBVesao.Visible = true;
			_menu.Modulotxt.Visible = true;
			_menu.LbTelefone.Visible = true;
			_menu.lbtel3.Visible = true;
			_menu.lbTel1.Visible = true;
			_menu.BtFalha.Visible = false;
			_menu.LbQtidadeCod.Focus();
			ClasseGlobal._IdIGerenteAutorizou = 0;
		}

		private int LancaVendaDelivery()
		{
			decimal num = default(decimal);
			// num is always zero here, so the total is always read from the label, e.g. "R$ 12,00"
			// gives 12.00.
			if (num == 0m)
			{
				num = Convert.ToDecimal(_menu.LbTotalVenda.Text.ToString().Replace("R$ ", "").Replace("R$", ""));
			}
			// When a sale already exists it returns 0, not that sale's id.
			if (ClasseGlobal._IdVenda > 0)
			{
				return 0;
			}
			// Inserts a sale with the label total in two amount fields and the other amounts zero;
			// ScalarQuery then supplies the new id, which is stored and returned.
			TA_Venda.InsertQuery(ClasseGlobal._IdCliente, 0, 0, ClasseGlobal._IdAberturaDoCaixa, DateTime.Now, false, 0, 0, num, 0m, 0m, 0m, 0m, num, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, "a", "", "", true, ClasseGlobal.Index);
			ClasseGlobal._IdVenda = Convert.ToInt32(TA_Venda.ScalarQuery());
			return ClasseGlobal._IdVenda;
		}

		private void ChamaDelivery()
		{
			// Does nothing outside delivery mode.
			if (ModoDelivery)
			{
				_menu.LbComanda.Text = "";
				AtivaBotoes();
				_menu.LbMesa.Text = "";
				_menu.Prod.Text = "";
				limpaproduto();
				AbreVenda();
				// The delivery dialog is modal; the comanda number and client list it leaves in
				// ClasseGlobal decide what follows.
				_delivery.ShowDialog();
				if (ClasseGlobal._MODULO == 2 && ClasseGlobal._Configuracoes.UsaMesa)
				{
					_menu.BtMesas.Enabled = true;
					_menu.BtMesas.BackgroundImage = Resources.Mesas1;
				}
				// No comanda chosen: the client labels are hidden, delivery mode ends and the
				// screen resets.
				if (ClasseGlobal._NComanda == 0)
				{
					_menu.ClienteDelivery.Text = "";
					_menu.TelefoneDelivery.Text = "";
					_menu.ClienteDelivery.Visible = false;
					_menu.TelefoneDelivery.Visible = false;
					SairModoDelivery();
					AtivaBotoes();
					AbreVenda();
				}
				else
				{
					// With a comanda but no client list, it returns without entering delivery
					// mode.
					if (ClasseGlobal._ListaClientes == null)
					{
						return;
					}
					EntraModoDelivery();
					// The first client in the list fills the delivery labels, and the comanda
					// number is typed into the input and processed by TeclaEnter.
					ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[0].idCliente;
					_menu.ClienteDelivery.Text = ClasseGlobal._ListaClientes[0].Nome;
					_menu.TelefoneDelivery.Text = ClasseGlobal._ListaClientes[0].Telefone;
					_menu.LbQtidadeCod.Text = ClasseGlobal._NComanda.ToString();
					TeclaEnter();
				}
			}
		}
	}
}
