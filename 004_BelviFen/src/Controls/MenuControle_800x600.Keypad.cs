/*
 * Handles the on-screen keypad and shortcut buttons of the sales menu, working on the controls of
 * `_menu`. Group buttons reload `DT_ProdutosMaisVendidos` and highlight the chosen button, and
 * product buttons pass a stored code to `CarregaProduto`. Digit keys build up text in
 * `LbQtidadeCod`. The prompt text in `LbMsg` works as the state of the flow: `TeclaEnter`,
 * `TeclaAsterisco`, the comma, observation and discount keys each check it and set it to a new
 * prompt. They share `ClasseGlobal._Produto`, `ClasseGlobal.Venda_`, `_unidade`, `_qtdProd` and
 * `_valProdEtqBal`, so a product must be loaded before quantity, discount or observation input can
 * take effect.
 */
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        /// <summary>
        /// Replaces `DT_ProdutosMaisVendidos` with the rows of group `_idGp1`, then calls
        /// `CarregaBotoesProdutos` so the buttons are rebuilt from the new table. The buttons are
        /// loaded before the try block, so an exception while swapping images cannot undo them. The
        /// chosen group gets `BotaoVerdeEscuro2` and the other two group buttons get
        /// `BotaoCinzaEscuro1`.
        /// </summary>
        private void btgp1_Click(object sender, EventArgs e)
        {
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp1);
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as `btgp1_Click`, using group `_idGp2` and highlighting `btgp2`.
        /// </summary>
        private void btgp2_Click(object sender, EventArgs e)
        {
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp2);
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as `btgp1_Click`, using group `_idGp3` and highlighting `btgp3`.
        /// </summary>
        private void btgp3_Click(object sender, EventArgs e)
        {
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp3);
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            }
            catch
            {
            }
        }

        private void btTodos_Click(object sender, EventArgs e)
        {
            // Unlike the group handlers, this refills the existing table object through `FillBy`
            // instead of assigning a new one.
            TA_ProdMais.FillBy(DT_ProdutosMaisVendidos);
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                // `btTodos` gets `Botao15Verde` while all three group buttons get the grey image.
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15Verde;
            }
            catch
            {
            }
        }

        private void bt2_Click(object sender, EventArgs e)
        {
            CarregaProduto(_codProd2);
        }

        /// <summary>
        /// Each numbered product button loads the code held in its own `_codProdN` field. For
        /// example, `bt1` uses `_codProd1`.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            CarregaProduto(_codProd1);
        }

        /// <summary>
        /// Each digit key appends its character to the end of `LbQtidadeCod` and never inserts at
        /// the caret. `Focus` followed by `Select(Length, 0)` puts the caret after the last
        /// character with nothing selected, so a key typed next on a physical keyboard also
        /// appends.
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

        /// <summary>
        /// Appends two characters in one press, so "5" becomes "500".
        /// </summary>
        private void keyButtonD00_Click(object sender, EventArgs e)
        {
            _menu.LbQtidadeCod.Text += "00";
            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        private void keyButtonVirgula_Click(object sender, EventArgs e)
        {
            // Under the ticket or table prompts the comma is not appended and focus just returns
            // to the input. Under any other prompt, "2" becomes "2,".
            if (this._menu.LbMsg.Text.Trim() == "Digite a Comanda!" || this._menu.LbMsg.Text.Trim() == "Digite a Mesa!")
            {
                this._menu.LbQtidadeCod.Focus();
            }
            else
            {
                this._menu.LbQtidadeCod.Text += ",";
                this._menu.LbQtidadeCod.Focus();
                this._menu.LbQtidadeCod.Select(this._menu.LbQtidadeCod.Text.Length, 0);
            }
        }

        private void keyButtonObs_Click(object sender, EventArgs e)
        {
            // Observations are taken only while the quantity prompt is showing. Under any other
            // prompt the key does nothing.
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!")
                return;
            // Reads the group of the current product. `ClasseGlobal._Produto` must already be
            // loaded here. If the group has rows, the first row's `Add` text is offered as the
            // default text for `TCV`.
            var gp = TA_GrupoProd.GetDataByIdGrupo(Convert.ToInt32(ClasseGlobal._Produto.Id_Grupo));
            TCV aa = new TCV("Digite a Observação do Pedido", (gp?.Count > 0) ? gp[0].Add.Trim() : "");
            aa.ShowDialog();
            _obsItem = aa.Retorno;
            // Removes any earlier " obs:" suffix before appending the new one, so pressing the key
            // again replaces the note instead of stacking it. For example, "Item obs: a" followed
            // by entering "b" gives "Item obs: b".
            int indx = this._menu.Prod.Text.Trim().IndexOf(" obs:", 0, this._menu.Prod.Text.Trim().Length - 1);
            if (indx > -1)
                this._menu.Prod.Text = this._menu.Prod.Text.Trim().Substring(0, indx);
            this._menu.Prod.Text = this._menu.Prod.Text.Trim() + " obs: " + _obsItem;
        }

        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {
            // Backspace removes the last character only when there is one. On empty input it just
            // refocuses.
            if (_menu.LbQtidadeCod.Text.Length > 0)
                _menu.LbQtidadeCod.Text = _menu.LbQtidadeCod.Text.Substring(0, _menu.LbQtidadeCod.Text.Length - 1);
            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        private void KeyBottonEnter_Click(object sender, EventArgs e)
        {
            // Clears the input after `TeclaEnter` returns, so the typed text is discarded even on
            // the paths where `TeclaEnter` returns early without clearing it.
            TeclaEnter();
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        private void KeybotonAsterisco_Click(object sender, EventArgs e)
        {
            // `timerLepeso` is stopped and `_bal.Desativar()` is called before `TeclaAsterisco`
            // runs. This happens even when `TeclaAsterisco` then returns without doing anything.
            _menu.timerLepeso.Stop();
            _bal.Desativar();
            TeclaAsterisco();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Confirms the typed text as the quantity of the current product, shows it in `LbQtd` and
        /// computes the item subtotal.
        /// </summary>
        private void TeclaAsterisco()
        {
            // The asterisk does nothing under the ticket or table prompt.
            if (_menu.LbMsg.Text.ToUpper().EndsWith("COMANDA!") || _menu.LbMsg.Text.ToUpper().EndsWith("MESA!"))
            {
                return;
            }
            // Acts only under prompts that start with "Digite" or "Lendo". Under "Insira um
            // Produto!" the key does nothing.
            if (!_menu.LbMsg.Text.StartsWith("Digite") && !_menu.LbMsg.Text.StartsWith("Lendo"))
            {
                return;
            }
            // An empty or "0" entry is cleared and the prompt stays as it was.
            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()) || _menu.LbQtidadeCod.Text.Trim() == "0")
            {
                _menu.LbQtidadeCod.Text = "";
            }
            else
            {
                // An `IdUnidade` of 0 means the product has no unit set. The code warns and then
                // carries on using the first unit row returned by `GetData`.
                if (ClasseGlobal._Produto.IdUnidade == 0)
                {
                    _unidade =TA_Unidades.GetData().FirstOrDefault();
                    MessageBox.Show("O produto está com a confuguração errada\n corrija a Unidade do Produto", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade)
                                          .FirstOrDefault();
                }
                // Units that are not fractional need a whole number: "3" passes, while "2,5" is
                // rejected and cleared.
                if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    int i;
                    if (!int.TryParse(_menu.LbQtidadeCod.Text, out i))
                    {
                        MessageBox.Show("Valor Invalido " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                }
                // Parses with `style` and `_culture`, so a fractional entry such as "0,5" is read
                // in that culture's format.
                if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out var numero))
                {
                    MessageBox.Show("Valor Invalido !!!" + _menu.LbQtidadeCod.Text, "Alerta");
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                // The discount check runs before the new quantity and subtotal are written.
                VerificaSeValorDescontoMenorQuePreco();
                _menu.LbMsg.Text = "Insira um Produto!";
                _menu.LbQtd.Text = _menu.LbQtidadeCod.Text;
                // Subtotal = quantity × `Venda_`, rounded to cents. `Math.Round` on a decimal
                // rounds halves to even: 3 × 4.995 = 14.985, times 100 is 1498.5, which rounds to
                // 1498, shown as "14.98".
                var vr = Convert.ToDecimal(_menu.LbQtd.Text) * ClasseGlobal.Venda_;
                _menu.LbSubTotItem.Text = ((Math.Round(vr * 100.0m) / 100.0m).ToString("f2"));
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
        }
        /// <summary>
        /// Shortcut buttons `bt3` to `bt15` each load their matching `_codProdN` code, in the same
        /// way as `bt1` and `bt2`.
        /// </summary>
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
            // A fixed-value discount is accepted only while `LbDesc` is "0". Once a value is
            // there, the key is ignored.
            if (_menu.LbDesc.Text != "0")
                return;
            // If the operator lacks the `Desconto` permission, a login dialog asks for another
            // user. The request is refused unless that dialog returns OK and the user it reports
            // has `Desconto`.
            if (!ClasseGlobal._Permissoes.Desconto)
            {
                DataSet2.PDV_PermissoesRow xx = ClasseGlobal._Permissoes;
                login lo = new login(false);
                lo.ShowDialog();
                if (lo.DialogResult != DialogResult.OK || !lo.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                // Records the authorising user and reassigns the `xx` saved before the dialog, so
                // `ClasseGlobal._Permissoes` ends as it was beforehand. It then writes a row with
                // the time, the authoriser's id and the current login.
                ClasseGlobal._IdIGerenteAutorizou = lo.IdUser;
                ClasseGlobal._Permissoes = xx;
                TA_Lib.InsertQuery(DateTime.Now.ToString(), lo.IdUser.ToString(),
                                   "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }
            // The discount prompt is shown only from the quantity or reading prompts. Its
            // "$(DESC)" ending is what `TeclaEnter` matches to send the next Enter to
            // `ENTER_DescDin`.
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!"
                && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
                _menu.LbQtidadeCod.Focus();
            else
            {
                _menu.LbMsg.Text = "Digite o valor - $(DESC)";
                _menu.LbQtidadeCod.Focus();
                _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
            }
        }

        private void KeybottonPorcent_Click(object sender, EventArgs e)
        {
            // Same permission gate as the fixed-value key, but the log row is written through a
            // new `PDV_LiberacoesTableAdapter` instance instead of `TA_Lib`.
            if (_menu.LbDesc.Text != "0")
                return;
            if (!ClasseGlobal._Permissoes.Desconto)
            {
                var xx = ClasseGlobal._Permissoes;
                var lo = new login(false);
                lo.ShowDialog();
                if (lo.DialogResult != DialogResult.OK || !lo.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                ClasseGlobal._IdIGerenteAutorizou = lo.IdUser;
                PDV_LiberacoesTableAdapter TA =
                    new PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = xx;
                TA.InsertQuery(DateTime.Now.ToString(), lo.IdUser.ToString(),
                               "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!"
                && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
                _menu.LbQtidadeCod.Focus();
            else
            {
                // The "%(DESC)" ending sends the next Enter to `ENTRE_DescPorc`.
                _menu.LbMsg.Text = "Digite a %(DESC)";
                _menu.LbQtidadeCod.Focus();
                _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
            }
        }

        /// <summary>
        /// Has two modes. The first runs when `_modoPedePreço` is false or the prompt ends with
        /// "Produto!": typed text is a ticket, table, discount, quantity or product code. The
        /// other, price mode, takes a quantity for the current item and otherwise turns the typed
        /// text into the sale price.
        /// </summary>
        private void TeclaEnter()
        {
            if (!_modoPedePreço || this._menu.LbMsg.Text.EndsWith("Produto!"))
            {
                // Empty input re-enables the product search button before any other check.
                if (string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
                {
                    this._menu.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBusca;
                    this._menu.BtBuscarProduto.Enabled = true;
                }

                // Under the table prompt an empty entry is ignored and anything else goes to
                // `ENTER_VinculaMesa`.
                if (this._menu.LbMsg.Text.EndsWith("Mesa!"))
                {
                    if (string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
                        return;
                    // After each handler below, `_unidade` is reloaded from whatever
                    // `ClasseGlobal._Produto` is then, provided it is not null.
                    ENTER_VinculaMesa();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    return;
                }
                // `&&` binds tighter than `||`. So this branch runs when tickets are on, the
                // module is not 0, and either no ticket is open, or the ticket prompt is showing
                // in delivery mode outside joining mode.
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && (ClasseGlobal._NComanda == 0 || this._menu.LbMsg.Text == "Digite a Comanda!" && this.ModoDelivery && !this._modAjuntamentoComanda))
                {
                    this.ENTER_UsaComanda_Comanda0_NãoAjuntamentoComanda();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (!ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2 && (ClasseGlobal._NComanda == 0 && ClasseGlobal._Configuracoes.UsaMesa))
                {
                    // Reached when tickets are off, the module is 2, no ticket is open and tables
                    // are in use.
                    this.ENTER_NaoUsaComansa_Comanda0_UsaMesa();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (this._modAjuntamentoComanda && ClasseGlobal._NComanda != 0 && !string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
                {
                    // Joining mode with an open ticket needs typed text before it acts.
                    this.ENTER_Modojuntamento_Comanda();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (this._menu.LbMsg.Text.EndsWith("$(DESC)") && this._menu.LbDesc.Text == "0")
                {
                    // The discount entries apply only while no discount is shown, `LbDesc` being
                    // "0".
                    this.ENTER_DescDin();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (this._menu.LbMsg.Text.EndsWith("%(DESC)") && this._menu.LbDesc.Text == "0")
                {
                    this.ENTRE_DescPorc();
                    if (ClasseGlobal._Produto != null)
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                }
                else if (ClasseGlobal._Produto == null)
                {
                    // With no product loaded, only text that parses as a number goes to
                    // `ENTER_ProdutoNull`. Anything else is ignored. This parse uses the current
                    // culture, not `_culture`.
                    decimal isNumber = 0M;
                    if (decimal.TryParse(this._menu.LbQtidadeCod.Text, out isNumber)
                        && !string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
                        this.ENTER_ProdutoNull();
                }
                else
                {
                    try
                    {
                        // Without a unit row for the product, Enter does nothing. Non-empty text
                        // that is not a number also stops here silently.
                        this._unidade = this.TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                        if (this._unidade == null)
                            return;
                        decimal valor;
                        if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text)
                            && !decimal.TryParse(this._menu.LbQtidadeCod.Text, out valor))
                            return;
                        // The 99999 limit applies only under the quantity prompt. For example, a
                        // 13-digit code typed under "Insira um Produto!" passes on to be loaded as
                        // a product.
                        if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text)
                            && (Convert.ToDecimal(this._menu.LbQtidadeCod.Text) > 99999m
                                && this._menu.LbMsg.Text.ToUpper().EndsWith("QUANTIDADE!")))
                        {
                            MessageBox.Show("Valor Invalido !!! " + this._menu.LbQtidadeCod.Text, "Alerta");
                            this._menu.LbQtidadeCod.Text = "";
                            this._menu.LbQtidadeCod.Focus();
                            return;
                        }
                        int verifica;
                        // A fractional unit with no quantity yet in `LbQtd` reads the typed text
                        // as a money amount, not a quantity.
                        if (this._unidade.Fracionada
                            && string.IsNullOrEmpty(this._menu.LbQtd.Text))
                        {
                            // A lone "0" or "," is cleared without a message.
                            if (this._menu.LbQtidadeCod.Text == "0" || this._menu.LbQtidadeCod.Text.Trim() == ",")
                            {
                                this._menu.LbQtidadeCod.Text = "";
                                return;
                            }
                            if (!string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text))
                            {
                                if (string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text.Trim()))
                                    return;
                                if (!decimal.TryParse(this._menu.LbQtidadeCod.Text, this.style, this._culture,
                                        out valor)
                                    || Convert.ToDecimal(this._menu.LbQtidadeCod.Text) > 99999m)
                                {
                                    MessageBox.Show("Valor Invalido !!! " + this._menu.LbQtidadeCod.Text, "Alerta");
                                    this._menu.LbQtidadeCod.Text = "";
                                    this._menu.LbQtidadeCod.Focus();
                                    return;
                                }
                                // The typed amount, rounded to cents, becomes the subtotal. The
                                // quantity is amount / `Venda_` rounded to 3 places: 10 at a price
                                // of 25.90 gives 0.3861…, shown as 0.386.
                                this._menu.LbSubTotItem.Text =
                                (
                                    Math.Round(Convert.ToDecimal(this._menu.LbQtidadeCod.Text) * 100.0m) / 100.0m)
                                    .ToString("f2");
                                decimal qtdLbQtdHd =
                                    Convert.ToDecimal(this._menu.LbQtidadeCod.Text) / ClasseGlobal.Venda_;
                                this._menu.LbQtd.Text = (decimal.Round(qtdLbQtdHd, 3)).ToString();
                                this._menu.LbMsg.Text = "Insira um Produto!";
                                this._menu.LbQtidadeCod.Focus();
                                this._menu.LbQtidadeCod.Text = "";
                            }
                            else
                            {
                                // A fractional product cannot be inserted without a quantity or
                                // amount, so empty input only shows a warning.
                                MessageBox.Show(" É obrigatório a indicação de quantidade para esse produto", "AVISO",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this._menu.LbQtidadeCod.Focus();
                                return;
                            }
                            return;
                        }
                        // Entries shorter than 6 characters count as quantities and must be whole
                        // numbers for units that are not fractional. Longer entries are left to be
                        // loaded as product codes below.
                        if (!this._unidade.Fracionada
                            && !string.IsNullOrEmpty(this._menu.LbQtidadeCod.Text)
                            && (this._menu.LbQtidadeCod.Text.Length < 6))
                        {
                            bool isNumber = int.TryParse(this._menu.LbQtidadeCod.Text, out verifica);
                            if (!isNumber)
                            {
                                MessageBox.Show("Valor Invalido . " + this._menu.LbQtidadeCod.Text, "ALERTA",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this._menu.LbQtidadeCod.Text = "";
                                this._menu.LbQtidadeCod.Focus();
                                return;
                            }
                        }
                        if (_menu.LbQtidadeCod.Text.Length < 6)
                            if (!TestaQtidadeDecimalValido())
                                return;
                        // `_qtdProd` is set from `LbQtd` only when that text is a whole number. A
                        // value such as "0,386" leaves `_qtdProd` unchanged.
                        bool verfica2 = int.TryParse(_menu.LbQtd.Text, out verifica);
                        if (verfica2)
                            _qtdProd = Convert.ToDecimal(_menu.LbQtd.Text);
                        // If the item is inserted and nothing was typed, the product is cleared
                        // and Enter ends. Otherwise the typed text is loaded next as a product
                        // code or barcode, so one Enter both records the current item and starts
                        // the next.
                        if (InserirItemVendido(false, false, true, null))
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                            ENTER_CarregaProdutoOUCarregaBarra();
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                    }
                    catch (Exception exe)
                    {
                        // Any exception in this branch is reported with the "Falha Enter 01"
                        // prefix and the exception text.
                        MessageBox.Show("Falha Enter 01 " + exe.ToString());
                    }
                }
            }
            else
            {
                try
                {
                    // In price mode under the quantity prompt, the item is inserted with
                    // `_qtdProd` set to 1, once `TestaQtidadeDecimalValido` passes.
                    if ((ClasseGlobal._Produto != null) && _menu.LbMsg.Text.Trim().EndsWith("quantidade!"))
                    {
                        if (!TestaQtidadeDecimalValido())
                            return;
                        _qtdProd = 1;
                        if (InserirItemVendido(false, false, true, null))
                        {
                            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()))
                            {
                                limpaproduto();
                                _menu.Prod.Text = "";
                                return;
                            }
                        }
                        if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        {
                            // Typed text shorter than 6 characters is loaded as an integer product
                            // code. Longer text is handled as a barcode.
                            if (_menu.LbQtidadeCod.Text.Length < 6)
                            {
                                int verfifica;
                                var isNumber = int.TryParse(_menu.LbQtidadeCod.Text, out verfifica);
                                if (isNumber)
                                {
                                    CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                                }
                                else
                                {
                                    MessageBox.Show("Valor Invalido5" + _menu.LbQtidadeCod.Text, "ALERTA",
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    _menu.LbQtidadeCod.Text = "";
                                    _menu.LbQtidadeCod.Focus();
                                }
                            }
                            else
                            {
                                string vv = _menu.LbQtidadeCod.Text;
                                // A code starting with "2" is first looked up whole as a product
                                // code. If none is found, it is split using `FormaETQ1` and
                                // `FormaETQ3`.
                                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                                {
                                    DataSet2.PDV_ProdutosRow product =
                                        TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text)
                                                  .FirstOrDefault();
                                    if (product != null)
                                    {
                                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                                    }
                                    else
                                    {
                                        // With `FormaETQ1` = 4 and `FormaETQ3` = 6,
                                        // "2123400150009" gives `vv` = "1234" (4 characters from
                                        // index 1) and `_valProdEtqBal` = "00150" (5 characters
                                        // from index 5).
                                        vv = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                        CarregaProdutoEAN13(vv);
                                    }
                                }
                                else
                                {
                                    CarregaProdutoEAN13(vv);
                                }
                            }
                        }
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                    // Outside the quantity prompt the typed text becomes the sale price, and
                    // `LbPrecoUn` shows the resulting `ClasseGlobal.Venda_`.
                    ConverteDigitadoemPrecoVenda();
                    this._menu.LbPrecoUn.Text = ClasseGlobal.Venda_.ToString();
                    // A scale product with a fractional unit and no label value captured goes to
                    // `PegaPeso`. The `Refresh` calls repaint the product and the "Lendo Balança
                    // ..." prompt right away, so they show before `PegaPeso` runs. Any other
                    // product is asked for its quantity.
                    if (ClasseGlobal._Produto.ProdBalanca
                        && this._unidade.Fracionada
                        && string.IsNullOrEmpty(this._valProdEtqBal))
                    {
                        this._menu.Prod.Refresh();
                        this._menu.LbMsg.Text = "Lendo Balança ...";
                        this._menu.LbMsg.Refresh();
                        PegaPeso();
                    }
                    else
                    {
                        this._menu.LbMsg.Text = "Digite a quantidade!";
                    }
                    this._menu.LbQtidadeCod.Text = "";
                    this._menu.LbQtidadeCod.Focus();
                }
                catch (Exception exe)
                {
                    // Any exception in price mode is reported with the "Falha Enter 02" prefix and
                    // the exception text.
                    MessageBox.Show("Falha Enter 02" + exe.ToString());
                }
            }
        }
    }
}
