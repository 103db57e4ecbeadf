/*
 * Resets and unwinds the point-of-sale screen of the 1280x768 menu controller. AbreVenda clears
 * the sale grid, totals and this computer's in-use comanda record, then picks the next prompt
 * (comanda, mesa or product) from configuration and the module number. BtVoltarCancela_Click is
 * the back/cancel key: depending on the configuration, the finish form, cancel mode and the prompt
 * LbMsg shows, it cancels every item, saves a pending order, steps back one prompt, or resets the
 * sale through AbreVenda. The literal prompt texts in LbMsg act as shared state that routes
 * control between these methods, so a changed text must match everywhere it is compared.
 * ChamaDelivery reopens the delivery dialog after a reset, and LancaVendaDelivery inserts one sale
 * header per _IdVenda.
 */
using Model;
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using ACBrFramework.ECF;
using System.Threading;
using MelleVio;
using Model.DataSet2TableAdapters;

namespace BelviFen.Controls
{
  using Properties = MelleVio.Properties;

  // The members this controller calls but lacks, copied from MenuControle_1366x768.SaleFinish.cs and .BackCancel.cs.
  internal partial class MenuControle_1280x768
  {
        /// <summary>
        /// Starts a fresh sale on this terminal and is the common end point of most reset paths in
        /// this file, so anything it clears is cleared after every cancellation, back step or
        /// delivery reopening.
        /// </summary>
        private void AbreVenda()
        {

            _rowObs = 0;

            // The grid and Lista are cleared together so the displayed rows and the item list
            // start empty at the same time.
            _menu.DgVenda.Rows.Clear();
            Lista.Clear();
            _itemNFiscal = 0;
            CarregaBaner();
            _menu.BtFalha.Visible = false;
            // Removes the in-use row this computer registered (the one ComandasAbertas inserts
            // with the same computer name), freeing the comanda for other terminals.
            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            _totalVenda = 0m;
            _cont.ValorLegal = 0;
            _menu.LbTotalVenda.Text = 0.ToString("c2");
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
            // s records whether a comanda number was accepted in the fiscal printer step below; it
            // is passed on to CarregaComanda.
            bool s = false;
            // Because LbQtidadeCod was emptied just above, leaving delivery mode depends only on
            // LbMsg still showing the prompt that matches the mode: mesa first, then comanda,
            // otherwise the product prompt.
            if (ModoDelivery)
            {
                if (ClasseGlobal._Configuracoes.UsaMesa)
                {
                    if (_menu.LbMsg.Text.StartsWith("Digite a Mesa!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
                else if (ClasseGlobal._Configuracoes.UsaComanda)
                {
                    if (_menu.LbMsg.Text.StartsWith("Digite a Comanda!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
                else
                {
                    if (_menu.LbMsg.Text.StartsWith("Insira um Produto!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
            }

            // Fiscal printer step, only for TIPO_SISTEMA "EC". The ACBr path acts only while the
            // printer is in the Venda state; the Bematech path always runs.
            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
            {
                if (ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper() != "BEMATECH")
                {
                    if (acbrECF.Estado == ACBrFramework.ECF.EstadoECF.Venda)
                    {
                        // An empty or non-numeric LbComanda makes Convert.ToInt32 throw, which is
                        // what sends control to the catch that cancels the open coupon, leaves
                        // merge mode and zeroes _NComanda.
                        try
                        {
                            ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
                            s = true;
                        }
                        catch
                        {
                            try
                            {
                                // A failing CancelaCupom is reported to the operator and the reset
                                // still continues.
                                acbrECF.CancelaCupom();
                            }
                            catch
                            {
                                MessageBox.Show("Não tem cupom para cancelar");
                            }
                            if (_modAjuntamentoComanda)
                                _modAjuntamentoComanda = false;

                            ClasseGlobal._NComanda = 0;
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Here an empty label is skipped rather than parsed, so s becomes true and
                        // _NComanda keeps its current value; only non-numeric text reaches the
                        // catch.
                        if (!string.IsNullOrEmpty(_menu.LbComanda.Text))
                            ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
                        s = true;
                    }
                    catch
                    {
                        try
                        {
                            FiscalPrinterBematech.BemaFI32.Bematech_FI_CancelaCupom();
                        }
                        catch
                        {
                            MessageBox.Show("Não tem cupom para cancelar");
                        }
                        if (_modAjuntamentoComanda)
                            _modAjuntamentoComanda = false;

                        ClasseGlobal._NComanda = 0;
                    }
                }
            }

            // Prompt choice, traced: UsaComanda with _MODULO 1 and _NComanda 0 asks for a comanda;
            // without comandas, UsaMesa with _MODULO 2 asks for a mesa; every other case goes to
            // the product prompt.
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
                // With comandas on a nonzero module the comanda is reloaded before the product
                // prompt, using id 0 and the flag s from the printer step.
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                    CarregaComanda(0, s);

                _menu.LbMsg.Text = "Insira um Produto!";
                _menu.Prod.Text = "";
            }
            // Delivery customer fields fall back to the default consumer and no customer id.
            _menu.ClienteDelivery.Text = "Consumidor";
            _menu.TelefoneDelivery.Text = "";
            ClasseGlobal._IdCliente = 0;

            AtivaBotoes();

            // Zeroing _IdVenda lets LancaVendaDelivery insert a new sale header next time, since
            // it returns early while _IdVenda is above zero.
            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// Re-enables the delivery (F12) and operator menu buttons. The delivery image is the
        /// active one only when UsaDelivery is set and the module is nonzero; the idle panels show
        /// only while the grid has no rows.
        /// </summary>
        private void AtivaBotoes()
        {
            _menu.BtF12.BackgroundImage = UsaDelivery && ClasseGlobal._MODULO != 0 ? MelleVio.Properties.Resources.BtDelivery : MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            _menu.BtF12.Enabled = true;
            _menu.BTMenuOp.Enabled = true;
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;
        }

        /// <summary>
        /// Refreshes the clock label on each timer tick, as hours, minutes and seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Shows the open-comandas picker. In merge mode the chosen number is typed into the code
        /// box and submitted through TeclaEnter as if keyed. Otherwise a comanda already in use is
        /// refused; a free one is registered for this computer and its mesa and saved items are
        /// loaded.
        /// </summary>
        private void ComandasAbertas(object sender, EventArgs e)
        {
            using ComandasAbertas frc = new ComandasAbertas(false);
            frc.ShowDialog();
            // An empty Ncmda means nothing was picked; the else branch then opens a new sale, but
            // only when the grid is empty.
            if (!string.IsNullOrEmpty(frc.Ncmda.ToString()))
            {
                if (_modAjuntamentoComanda)
                {
                    _menu.LbQtidadeCod.Text = frc.Ncmda;
                    TeclaEnter();
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    bool _RT = false;
                    _RT = FUNCOES.VerificaSeComandauso(Convert.ToInt32(frc.Ncmda));
                    if (_RT)
                    {
                        MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    ClasseGlobal._NComanda = Convert.ToInt32(frc.Ncmda);

                    // This is the in-use row that AbreVenda later deletes by computer name.
                    TA_ComUso.InsertQuery(ClasseGlobal._NComanda, ClasseGlobal._Configuracoes.COMPUTADOR);

                    ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                    // Pads to three digits for display, e.g. "7" becomes "007".
                    _menu.LbComanda.Text = frc.Ncmda.PadLeft(3, '0');
                    DesativaBotoes();
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    // Grid, list, observation counter and total are cleared before CarregaComanda
                    // fills them from the database.
                    _menu.DgVenda.Rows.Clear();
                    Lista.Clear();
                    _rowObs = 0;
                    _totalVenda = 0m;

                    // If the comanda already has sold items, the sale id of the first row is
                    // reused so CarregaComanda reloads that sale; with no rows _IdVenda keeps its
                    // previous value.
                    DataSet2.PDV_ItensVendidosDataTable _tb = TA_ItensVendidos.GetDataByorc(ClasseGlobal._NComanda);
                    if (_tb.Count > 0)
                        ClasseGlobal._IdVenda = (int)_tb[0].IdVenda;

                    _tipodeFinalizacao = "C";
                    CarregaComanda(ClasseGlobal._IdVenda, false);
                    limpaproduto();
                    _menu.Prod.Text = "";
                }
            }
            else
            {
                if (_menu.DgVenda.Rows.Count > 0)
                    return;
                ClasseGlobal._NComanda = 0;
                AbreVenda();
            }

        }

        /// <summary>
        /// The plus key starts comanda merging only when comandas are used on a nonzero module.
        /// </summary>
        private void KeyButtonmaisClick(object sender, EventArgs e)
        {
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                AjuntaComandas();
        }

        /// <summary>
        /// Merge mode can start only from the comanda or product prompt. The flag is set before
        /// EntraModoAjuntamento, and the new prompt text then keeps a second press from matching;
        /// focus returns to the code box in every case.
        /// </summary>
        private void AjuntaComandas()
        {
            if (_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Insira um Produto!")
            {
                _modAjuntamentoComanda = true;
                EntraModoAjuntamento();
                _menu.LbMsg.Text = "Ajuntamento de Comanda!";
            }
            _menu.LbQtidadeCod.Focus();
        }

    /// <summary>
    /// Back/cancel key. It first writes the current customer to the item record of every grid row,
    /// then re-enables product search and leaves merge mode. After that it may confirm closing a
    /// delivery, cancel the whole plain sale (with a manager login if the operator lacks
    /// CancelarItem), leave cancel mode, save a pending order, advance a discount entry, reset a
    /// typed quantity or step back from the comanda or mesa prompt.
    /// </summary>
    private void BtVoltarCancela_Click(object sender, EventArgs e)
    {
      // Each row's item is updated by the text in cell 1, with the current customer id, 0 and an
      // empty comanda value.
      foreach (DataGridViewRow row in (IEnumerable) this._menu.DgVenda.Rows)
      {
        int? nullable = new int?();
        if (!string.IsNullOrEmpty(this._menu.LbComanda.Text))
          Convert.ToInt32(this._menu.LbComanda.Text);
        int num = (int) this.TA_ItensVendidos.UpdateQueryClienteComanda(ClasseGlobal._IdCliente.ToString(), 0L, nullable, row.Cells[1].Value.ToString());
      }
      this._bal.Desativar();
      // Captured before any branch changes LbMsg, so the delivery reopening at the end depends on
      // the prompt shown when the key was pressed.
      bool flag = this._menu.LbMsg.Text.Trim() == "Insira um Produto!";
      this._menu.groupBox1.Enabled = true;
      this._menu.BtBuscarProduto.BackgroundImage = (Image) Properties.Resources.BotaoBusca;
      this._menu.BtBuscarProduto.Enabled = true;
      if (this._modAjuntamentoComanda)
        this.SairModoAjuntamento();
      // Delivery closing runs only outside cancel mode, with no product pending and a nonzero
      // total. "R$" is stripped before parsing, e.g. "R$ 12,50" becomes " 12,50" and
      // Convert.ToDecimal reads it under the current culture; cancelling that dialog aborts the
      // whole back action.
      if (this.ModoDelivery && !this._modCanc && (string.IsNullOrEmpty(this._menu.Prod.Text) && this._menu.LbTotalVenda.Text.Replace("R$", "").Trim().TrimStart(new char[0]) != "0,00"))
      {
        FecharDelivery fecharDelivery = new FecharDelivery(Convert.ToDecimal(this._menu.LbTotalVenda.Text.StartsWith("R$") ? this._menu.LbTotalVenda.Text.Trim().Substring(2) : this._menu.LbTotalVenda.Text));
        int num = (int) fecharDelivery.ShowDialog();
        if (fecharDelivery.DialogResult == DialogResult.Cancel)
          return;
      }
      // Branch for plain sales that use neither mesa nor comanda.
      if (!ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
      {
        // A finish form exists: only when its result is not OK and the grid has rows is the
        // operator asked to confirm cancelling the sale.
        if (this._fv != null)
        {
          if (this._fv.DialogResult != DialogResult.OK)
          {
            if (this._menu.DgVenda.Rows.Count == 0)
              return;
            CxMensagemCancelaItem cxMensagem = new CxMensagemCancelaItem();
            cxMensagem.ShowDialog();
            if (cxMensagem.DialogResult == DialogResult.Cancel)
              return;
            // Without the CancelarItem permission a manager must log in; that login's user id is
            // kept in _IdIGerenteAutorizou. On refusal the saved permission row is put back and
            // nothing is cancelled.
            if (!ClasseGlobal._Permissoes.CancelarItem)
            {
              DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
              login login = new login(false);
              int num2 = (int) login.ShowDialog();
              if (login.DialogResult == DialogResult.OK && login.per.CancelarItem)
              {
                ClasseGlobal._IdIGerenteAutorizou = login.IdUser;
              }
              else
              {
                int num3 = (int) MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this._menu.LbQtidadeCod.Focus();
                ClasseGlobal._Permissoes = permissoes;
                return;
              }
            }
            // Cancels every remaining item: struck-out rows and OBS note rows are skipped. Unless
            // UsaOrcamento is set, stock for the product in cell 1 is adjusted by the negated cell
            // 3 quantity (3 becomes -3), and the item whose id is in cell 7 is marked cancelled
            // with the current time and the user id, a manager's id taking precedence.
            if (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa && this._menu.LbMsg.Text.Trim() == "Insira um Produto!")
            {
              int num2 = ClasseGlobal._IdIdUsuario;
              if (ClasseGlobal._IdIGerenteAutorizou > 0)
              {
                num2 = ClasseGlobal._IdIGerenteAutorizou;
              }
              foreach (DataGridViewRow row in (IEnumerable)this._menu.DgVenda.Rows)
              {
                if (row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Style == FontStyle.Strikeout)
                {
                  continue;
                }

                if(row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS") continue;

                if (!ClasseGlobal._Configuracoes.UsaOrcamento)
                  this.FUNCOES.AtualizaEstoque(Convert.ToInt32(row.Cells[1].Value.ToString()), Convert.ToDecimal(row.Cells[3].Value.ToString()) * -1, 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                int num3 = (int) this.TA_ItensVendidos.UpdateQueryCancelabyid(new int?(num2), new DateTime?(DateTime.Now), (long) Convert.ToInt32(row.Cells[7].Value.ToString()));
              }
              // After cancelling, a fresh sale is opened and, in delivery mode, the delivery
              // dialog is shown again; ChamaDelivery returns at once otherwise.
              this.limpaproduto();
              this.AbreVenda();
              this.ChamaDelivery();
              return;
            }
          }
        }
        else if (this._menu.DgVenda.Rows.Count != 0 && (this._menu.LbQtd.Text == "" && !this._menu.LbMsg.Text.ToUpper().StartsWith("MODO")))
        {
          // No finish form: this branch needs grid rows, no quantity being typed and a prompt not
          // starting with "MODO". Confirmation is asked only when no product is selected.
          if (ClasseGlobal._Produto == null)
          {
            CxMensagemCancelaItem cxMensagem = new CxMensagemCancelaItem();
            cxMensagem.ShowDialog();
            if (cxMensagem.DialogResult == DialogResult.Cancel)
              return;
          }
          // Unlike the branch above, the saved permission row is put back after a successful
          // manager login as well.
          if (!ClasseGlobal._Permissoes.CancelarItem)
          {
            DataSet2.PDV_PermissoesRow permissoes = ClasseGlobal._Permissoes;
            login login = new login(false);
            int num2 = (int) login.ShowDialog();
            if (login.DialogResult == DialogResult.OK && login.per.CancelarItem)
            {
              ClasseGlobal._IdIGerenteAutorizou = login.IdUser;
              ClasseGlobal._Permissoes = permissoes;
            }
            else
            {
              int num3 = (int) MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              this._menu.LbQtidadeCod.Focus();
              ClasseGlobal._Permissoes = permissoes;
              return;
            }
          }
          // Same item cancellation as above, but afterwards the comanda and mesa labels are
          // cleared and delivery mode is left instead of reopened.
          if (!ClasseGlobal._Configuracoes.UsaComanda && !ClasseGlobal._Configuracoes.UsaMesa && this._menu.LbMsg.Text.Trim() == "Insira um Produto!")
          {
            int num2 = ClasseGlobal._IdIdUsuario;
            if (ClasseGlobal._IdIGerenteAutorizou > 0)
            {
              num2 = ClasseGlobal._IdIGerenteAutorizou;
            }

            foreach (DataGridViewRow row in (IEnumerable)this._menu.DgVenda.Rows)
            {
              if (row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Style == FontStyle.Strikeout)
              {
                continue;
              }
              if (row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS") continue;

              if (!ClasseGlobal._Configuracoes.UsaOrcamento)
                this.FUNCOES.AtualizaEstoque(Convert.ToInt32(row.Cells[1].Value.ToString()), Convert.ToDecimal(row.Cells[3].Value.ToString()) * -1, 0, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
              int num3 = (int) this.TA_ItensVendidos.UpdateQueryCancelabyid(new int?(num2), new DateTime?(DateTime.Now), (long) Convert.ToInt32(row.Cells[7].Value.ToString()));
            }
            ClasseGlobal._NComanda = 0;
            this._menu.LbComanda.Text = "";
            this.AtivaBotoes();
            this._menu.LbMesa.Text = "";
            this._menu.Prod.Text = "";
            this.limpaproduto();
            this.AbreVenda();
            if (this.ModoDelivery)
              this.SairModoDelivery();
            return;
          }
        }
      }
      // Reached when no branch above returned: mesa or comanda is in use, or the plain-sale checks
      // did not apply.
      if (this._modCanc)
      {
        this.SairDoModoCancelamento();
      }
      else
      {
        if (this._modAjuntamentoComanda)
          this._modAjuntamentoComanda = false;
        // Back from the product, empty or mesa prompt, unless Prod shows the invalid code message:
        // the pending order is saved, an open fiscal coupon is cancelled, and the sale is reset.
        if ((this._menu.LbMsg.Text.Trim() == "Insira um Produto!" || this._menu.LbMsg.Text.Trim() == "" || this._menu.LbMsg.Text.Trim() == "Digite a Mesa!") && this._menu.Prod.Text != "Codigo Invalido!!!")
        {
          try
          {
            // Pending order items in _pedido are written through IserirPedido before anything is
            // cleared, then the list is emptied so they are not written twice.
            if (this._pedido.L_Produto !=null)
              if (this._pedido.L_Produto?.Count > 0)
              {
                this.FUNCOES.IserirPedido(this._pedido, this.ModoDelivery);
                this._pedido.L_Produto.Clear();
              }
            // Coupon cancellation errors are swallowed so the reset still happens.
            if (this._menu.DgVenda.Rows.Count > 0 && ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && this.acbrECF.Estado == EstadoECF.Venda)
            {
              try
              {
                this.acbrECF.CancelaCupom();
              }
              catch
              {
              }
            }
            if (this._menu.LbTotalVenda.Text.Replace("R$", "").TrimStart(new char[0]) == "0,00")
            {
              bool todosCancelados = true;
              foreach (DataGridViewRow row in (IEnumerable)this._menu.DgVenda.Rows)
              {
                  if(row.DefaultCellStyle.Font != null)
                      if (!(row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                          todosCancelados = false;
              }
               
              if (todosCancelados)
                this.ExluirComanda();
            }
            ClasseGlobal._NComanda = 0;
            this._menu.LbComanda.Text = "";
            this.AtivaBotoes();
            this._menu.LbMesa.Text = "";
            this._menu.Prod.Text = "";
            this.limpaproduto();
            this.AbreVenda();
          }
          catch (Exception ex)
          {
            // When saving fails, only the buttons and the comanda and mesa labels are reset; the
            // grid is kept and AbreVenda is not called.
            MessageBox.Show("Erro ao gravar o pedido: " + ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            this.AtivaBotoes();
            this._menu.LbComanda.Text = "";
            this._menu.LbMesa.Text = "";
          }
        }
        else if (this._menu.LbMsg.Text.Trim().EndsWith("(DESC)"))
        {
          // Discount prompt: the typed value becomes the discount shown and kept in _vRealDesc,
          // and the flow moves on to asking the quantity.
          this._menu.LbDesc.Text = this._menu.LbQtidadeCod.Text;
          this._vRealDesc = this._menu.LbQtidadeCod.Text;
          this._menu.LbMsg.Text = "Digite a quantidade!";
          this._menu.LbQtidadeCod.Text = "";
          this._menu.LbQtidadeCod.Focus();
        }
        else if (this._menu.LbMsg.Text.Trim() != "Digite a Comanda!" && this._menu.LbMsg.Text.Trim() != "Digite a Mesa!")
        {
          // Any prompt other than comanda or mesa: a quantity of "" or "01" drops the current
          // product. Any other quantity is reset to the unit default, "" for fractional units and
          // "01" for whole ones, with the subtotal set back to the unit price; this path reads
          // ClasseGlobal._Produto.IdUnidade.
          if (this._menu.LbQtd.Text == "" || this._menu.LbQtd.Text == "01")
          {
            this.limpaproduto();
            this._menu.Prod.Text = "";
          }
          else
          {
            this._menu.LbMsg.Text = "Digite a quantidade!";
            this._menu.LbQtidadeCod.Text = "";
            this._menu.LbQtidadeCod.Focus();
            DataSet2.PDV_UnidadesRow pdvUnidadesRow = ((IEnumerable<DataSet2.PDV_UnidadesRow>) this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade)).FirstOrDefault<DataSet2.PDV_UnidadesRow>();
            if (pdvUnidadesRow != null)
              this._menu.LbQtd.Text = (pdvUnidadesRow.Fracionada ? "" : "01");
            this._menu.LbSubTotItem.Text = this._menu.LbPrecoUn.Text;
          }
        }
        else
        {
          // From the comanda prompt, back simply reopens a sale.
          if (this._menu.LbMsg.Text == "Digite a Comanda!")
          {
            this.AtivaBotoes();
            this.AbreVenda();
            return;
          }
          // With mesas only, on module 2, the prompt returns to the mesa; every other
          // configuration resets to a fresh sale and returns.
          if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
          {
            this._menu.LbMsg.Text = "Digite a Mesa!";
          }
          else
          {
            ClasseGlobal._NComanda = 0;
            this._menu.LbComanda.Text = "";
            this.AtivaBotoes();
            this._menu.LbMesa.Text = "";
            this._menu.Prod.Text = "";
            this.limpaproduto();
            this.AbreVenda();
            return;
          }
          // Mesa rollback: this computer's in-use record is removed and _Mesa set to -1, clearing
          // the labels without calling AbreVenda.
          int num = (int) this.TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
          ClasseGlobal._Mesa = -1;
          ClasseGlobal._NComanda = 0;
          this._menu.LbComanda.Text = "";
          this._menu.LbMesa.Text = "";
          this._menu.Prod.Text = "";
          this._menu.LbMesa.Text = "";
        }
      }
      // Shared tail for paths that did not return: price-entry mode ends and the pending product
      // quantity is zeroed.
      if (this._modoPedePreço)
        this._modoPedePreço = false;
      this._qtdProd = 0M;
      // When the key was pressed at the product prompt, the delivery dialog is offered again. The
      // customer id survives only while delivery mode stays active; otherwise it is reset to 0.
      if (flag)
      {
        ClasseGlobal._IdCliente = 0;
        this.ChamaDelivery();
      }
      if (this.ModoDelivery)
        return;
      ClasseGlobal._IdCliente = 0;
    }

    /// <summary>
    /// Returns the screen from item-cancellation mode to normal selling: the arrow buttons get
    /// their usual images, cancel confirmation is disabled, the selection is cleared and the
    /// product prompt is shown. Buttons are re-enabled by module: calculator, recent sales and
    /// credit only for nonzero modules, comanda buttons only with UsaComanda, and mesas only on
    /// module 2 with UsaMesa.
    /// </summary>
    private void SairDoModoCancelamento()
    {
      this.CancelaProxEnter = false;
      this._menu.BtSetaCima.BackgroundImage = (Image) Properties.Resources.cancelamento;
      if (ClasseGlobal._MODULO != 0)
        this._menu.BtSetaBx.BackgroundImage = (Image) Properties.Resources.ImprimiPedido;
      this._menu.BtCancelaOK.Enabled = false;
      this._modCanc = false;
      this._menu.DgVenda.ClearSelection();
      this._menu.LbMsg.Text = "Insira um Produto!";
      this._menu.Prod.Text = "";
      this._menu.paneltc.Enabled = true;
      this._menu.BtObs.Enabled = true;
      this._menu.BTMenuOp.Enabled = true;
      this._menu.BTMenuOp.BackgroundImage = (Image)Properties.Resources.MenuOperador1;
      this._menu.CaixaLivre.Visible = this._menu.DgVenda.Rows.Count == 0;
      this._menu.panel2.Visible = this._menu.DgVenda.Rows.Count == 0;
      if (ClasseGlobal._MODULO != 0)
      {
        this._menu.BtCalc.Enabled = true;
        this._menu.BtCalc.BackgroundImage = (Image) Properties.Resources.calculadora1;
        this._menu.BtUltimasVendas.Enabled = true;
        this._menu.BtUltimasVendas.BackgroundImage = (Image) Properties.Resources.ultimasVendas2;
        if (ClasseGlobal._Configuracoes.UsaComanda)
        {
          this._menu.BtCancComanda.Enabled = true;
          this._menu.BtCancComanda.BackgroundImage = (Image) Properties.Resources.CancelaComanda1;
          this._menu.BtComandasAbertas.Enabled = true;
          this._menu.BtComandasAbertas.BackgroundImage = (Image) Properties.Resources.Comandas1;
        }
        this._menu.BtCrediario.Enabled = true;
        this._menu.BtCrediario.BackgroundImage = (Image) Properties.Resources.Crediário1;
      }
      if (ClasseGlobal._MODULO == 2 && ClasseGlobal._Configuracoes.UsaMesa)
      {
        this._menu.BtMesas.Enabled = true;
        this._menu.BtMesas.BackgroundImage = (Image) Properties.Resources.Mesas1;
      }
      this._menu.BtAbreGaveta.Enabled = true;
      this._menu.BtAbreGaveta.BackgroundImage = (Image) Properties.Resources.AbrirGaveta1;
      this._menu.BtBuscarProduto.Enabled = true;
      this._menu.BtBuscarProduto.BackgroundImage = (Image) Properties.Resources.BotaoBusca;
      this._menu.BtFinalizaVenda.Enabled = true;
      this._menu.BtFinalizaVenda.BackgroundImage = (Image) Properties.Resources.Finaliza_Venda;
      this.CarregaBaner();
      this._menu.BtFalha.Visible = false;
      this._menu.LbQtidadeCod.Focus();
      // Clearing the authorizing manager keeps a later cancellation from being recorded under that
      // manager's id.
      ClasseGlobal._IdIGerenteAutorizou = 0;
    }

    /// <summary>
    /// Inserts a delivery sale header and returns its id, or returns 0 without inserting when
    /// _IdVenda is already set. The total parsed from the label (e.g. "R$ 25,90" becomes 25,90
    /// under the current culture) fills two of the decimal arguments; the other amounts are zero.
    /// </summary>
    private int LancaVendaDelivery()
    {
      decimal num = Convert.ToDecimal(this._menu.LbTotalVenda.Text.ToString().Replace("R$ ", "").Replace("R$", ""));
      if (ClasseGlobal._IdVenda > 0)
        return 0;
      PDV_VendaTableAdapter ptaVenda = this.TA_Venda;
      int idCliente = ClasseGlobal._IdCliente;
      int? nullable1 = new int?(0);
      int? nullable2 = new int?(0);
      int? nullable3 = new int?(ClasseGlobal._IdAberturaDoCaixa);
      DateTime now = DateTime.Now;
      bool flag = false;
      int? nullable4 = new int?(0);
      int? nullable5 = new int?(0);
      decimal? nullable6 = new decimal?(num);
      decimal? nullable7 = new decimal?(0M);
      decimal? nullable8 = new decimal?(0M);
      decimal? nullable9 = new decimal?(0M);
      decimal? nullable10 = new decimal?(0M);
      decimal? nullable11 = new decimal?(num);
      decimal? nullable12 = new decimal?(0M);
      decimal? nullable13 = new decimal?(0M);
      decimal? nullable14 = new decimal?(0M);
      decimal? nullable15 = new decimal?(0M);
      decimal? nullable16 = new decimal?(0M);
      decimal? nullable17 = new decimal?(0M);
      decimal? nullable18 = new decimal?(0M);
      decimal? nullable19 = new decimal?(0M);
      decimal? nullable20 = new decimal?(0M);
      decimal? nullable21 = new decimal?(0M);
      decimal? nullable22 = new decimal?(0M);
      string interno = "a";
      ptaVenda.InsertQuery(idCliente, nullable1, nullable2, nullable3, now, flag, nullable4, nullable5, nullable6, nullable7, nullable8, nullable9, nullable10, nullable11, nullable12, nullable13, nullable14, nullable15, nullable16, nullable17, nullable18, nullable19, nullable20, nullable21, nullable22, interno, "", "", new bool?(true), new int?(ClasseGlobal.Index));
      // The new id comes from TA_Venda.ScalarQuery run straight after the insert and is stored in
      // _IdVenda, which blocks another insert until AbreVenda zeroes it.
      ClasseGlobal._IdVenda = Convert.ToInt32((object) this.TA_Venda.ScalarQuery());
      return ClasseGlobal._IdVenda;
    }

    /// <summary>
    /// Only in delivery mode: resets the sale and shows the delivery dialog modally. If afterwards
    /// _NComanda is 0, the customer fields are hidden and delivery mode is left; otherwise the
    /// first client in _ListaClientes becomes the sale's customer and that comanda is loaded.
    /// </summary>
    private void ChamaDelivery()
    {
      if (!this.ModoDelivery)
        return;
      this._menu.LbComanda.Text = "";
      this.AtivaBotoes();
      PrintDocument printDocument1 = this._menu.printDocument1;
      this._menu.LbMesa.Text = "";
      this._menu.Prod.Text = "";
      this.limpaproduto();
      this.AbreVenda();
      int num = (int) this._delivery.ShowDialog();
      if (ClasseGlobal._MODULO == 2 && ClasseGlobal._Configuracoes.UsaMesa)
      {
        this._menu.BtMesas.Enabled = true;
        this._menu.BtMesas.BackgroundImage = (Image) Properties.Resources.Mesas1;
      }
      if (ClasseGlobal._NComanda == 0)
      {
        this._menu.ClienteDelivery.Text = "";
        this._menu.TelefoneDelivery.Text = "";
        this._menu.ClienteDelivery.Visible = false;
        this._menu.TelefoneDelivery.Visible = false;
        this.SairModoDelivery();
        this.AtivaBotoes();
        this.AbreVenda();
      }
      else
      {
        // With no client list, it returns here without loading the comanda or changing delivery
        // mode.
        if (ClasseGlobal._ListaClientes == null)
          return;
        this.EntraModoDelivery();
        ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[0].idCliente;
        this._menu.ClienteDelivery.Text = ClasseGlobal._ListaClientes[0].Nome;
        this._menu.TelefoneDelivery.Text = ClasseGlobal._ListaClientes[0].Telefone;
        // The comanda number is entered as if typed, so TeclaEnter handles it through its normal
        // code-entry path.
        this._menu.LbQtidadeCod.Text = ClasseGlobal._NComanda.ToString();
        this.TeclaEnter();
      }
    }
  }
}
