/*
 * Runs the touch keypad and product buttons of the sales screen. A product is loaded from a button
 * code or a typed or scanned code into ClasseGlobal._Produto, _Preco and Venda_. Its code,
 * description, unit price and subtotal then go into the _menu labels. LbMsg holds the current
 * prompt, and the handlers test its text to decide what the digits in LbQtidadeCod mean.
 * TeclaAsterisco turns that input into the item quantity and subtotal. Group buttons and arrows
 * refill the product buttons, and the discount keys ask for a manager login before switching the
 * prompt.
 */
using Model;
using static Model.DataSet2;
using Model.DataSet2TableAdapters;

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelleVio;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {
        /// <summary>
        /// Loads the product behind a shortcut button and sets up the item fields. The result is a
        /// quantity prompt, a price prompt or a scale reading. On an unknown code it shows an error
        /// and clears the item.
        /// </summary>
        private void CarregaProduto(int CdProd)
        {
            // Cleared first, so every early return below leaves no product selected instead of the
            // previous one.
            ClasseGlobal._Produto = null;
            // Blank buttons hold code 0 (see Limpabotoes), so pressing one does nothing.
            if (CdProd == 0) return;
            // With comandas enabled and _MODULO not 0, a comanda number must already be in
            // LbComanda before any item can be loaded.
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                if (string.IsNullOrEmpty(_menu.LbComanda.Text)) return;
            // The same code is passed both as a number and as text, and only the first matching
            // row is used.
            ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(CdProd, CdProd.ToString()).FirstOrDefault();
            if (ClasseGlobal._Produto != null)
            {
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();
                // When UsaReserva5 is on, the product does not ask for a typed price, and at least
                // one of Venda1..Venda3 is positive, the PegaPreco dialog is shown and Venda_ is
                // not assigned here. Otherwise Venda_ is the plain Venda price.
                if (ClasseGlobal._Configuracoes.UsaReserva5  && !ClasseGlobal._Produto.UsaPreco && 
                    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
                {
                    PegaPreco _frm = new PegaPreco();
                    _frm.ShowDialog();
                }
                else
                {
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }
                // The image loads on the background worker. If the worker is still busy from a
                // previous product, RunWorkerAsync throws and the exception is swallowed, so the
                // old load keeps running.
                try { _menu.BKCarregaImagem.RunWorkerAsync(); } catch { }
                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();
                PDV_UnidadesRow _u = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                // Fractional units leave the quantity blank so a weight can be entered. Whole
                // units default to "01". If no unit row is found, the label is left as it was.
                if (_u != null)
                    _menu.LbQtd.Text = _u.Fracionada ? "" : "01";
                if (ClasseGlobal._Produto.UsaPreco)
                {
                    _menu.LbSubTotItem.Text = "0,00";
                    _menu.LbMsg.Text = "Digite o Preço";
                    // The product asks for its price to be typed, so the subtotal starts at zero
                    // and _modoPedePreço is set for the code that reads the next entry.
                    _modoPedePreço = true;
                }
                else
                {
                    PDV_UnidadesRow u = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    // The scale is read only for a scale product with a fractional unit, when
                    // UsaBal is on and no value from a scale label is pending in _valProdEtqBal.
                    if (ClasseGlobal._Produto.ProdBalanca && u != null && u.Fracionada && ClasseGlobal._Configuracoes.UsaBal && string.IsNullOrEmpty(_valProdEtqBal))
                    {
                        // The labels are repainted before PegaPeso, so the product name and the
                        // "reading" prompt are visible while the scale is queried.
                        _menu.Prod.Refresh();
                        _menu.LbMsg.Text = "Lendo Balança ...";
                        _menu.LbMsg.Refresh();
                        PegaPeso();
                    }
                    else
                    {
                        _menu.LbMsg.Text = "Digite a quantidade!";
                    }
                    // Rounds to two decimals with Math.Round's default banker's rounding: 12.345
                    // becomes 1234.5, then 1234, then 12.34, while 12.355 becomes 12.36.
                    decimal d = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                    _menu.LbSubTotItem.Text = d.ToString("f2");
                    _menu.LbPrecoUn.Text = d.ToString();
                }
                _menu.LbMsg.Refresh();
                // If the prompt asks for a table at this point, the table number is reset to 0.
                if (ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.ToUpper().EndsWith("MESA!")) ClasseGlobal._Mesa = 0;
                // Called directly with null arguments to recompute the item figures from the new
                // quantity label.
                LbQtd_Change(null, null);
            }
            else
            {
                // Invalid code: the error box is modal, so the fields below are only reset after
                // the operator closes it.
                CXMsg cx = new CXMsg("CODIGO INVALIDO", erro: true);
                cx.ShowDialog();
                _menu.LbCod.Text = "";
                _menu.Prod.Text = "Codigo Invalido!!!";
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";
                _menu.LbSubTotItem.Text = "0,00";
                _menu.LbMsg.Text = "Insira um Produto! ";

                // limpaproduto runs last, so its values win for the fields it also sets. For
                // example, LbQtd ends up empty, not "01".
                limpaproduto();
            }
            // Whatever the path, the input box is emptied and focused, and the product search
            // button is disabled with its inactive image.
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
            _menu.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBuscaDesativado;
            _menu.BtBuscarProduto.Enabled = false;
        }

        /// <summary>
        /// Loads a product from a typed or scanned code. For a code starting with '2' whose product
        /// is a scale item, it also reads a value from inside the code and turns it into the item
        /// quantity. It then applies that quantity through TeclaAsterisco.
        /// </summary>
        private void CarregaProdutoEAN13(string CdProd)
        {
            if (string.IsNullOrEmpty(CdProd)) return;
            PDV_GrupoProdutoMaisRow _gpEtq = null;
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                if (string.IsNullOrEmpty(_menu.LbComanda.Text)) return;
            // Codes longer than five characters are looked up as text with 0 as the numeric key.
            // Shorter ones are converted to int, so they must be numeric or Convert.ToInt32
            // throws.
            if (CdProd.Trim().Length > 5)
                ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(0, CdProd).FirstOrDefault();
            else
                ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(Convert.ToInt32(CdProd), null).FirstOrDefault();
            if (ClasseGlobal._Produto != null)
            {
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();
                // Same price choice as in CarregaProduto: either the PegaPreco dialog or the plain
                // Venda price.
                if (ClasseGlobal._Configuracoes.UsaReserva5 && !ClasseGlobal._Produto.UsaPreco && (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
                {
                    PegaPreco _frm = new PegaPreco();
                    _frm.ShowDialog();
                }
                else
                {
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }
                // Unlike CarregaProduto, the image loads synchronously from
                // "<IMGProd>\<code>GD.png". A missing file leaves no image.
                _menu.ImagemProduto.Image = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
                    ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") : null;
                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";
                decimal d = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                _menu.LbSubTotItem.Text = d.ToString("f2");
                _menu.LbPrecoUn.Text = d.ToString();
                // This prompt text is what lets the TeclaAsterisco call below pass its prompt
                // check.
                _menu.LbMsg.Text = "Digite a quantidade!";

                // The scanned code is still in LbQtidadeCod here, and only codes starting with '2'
                // for scale products take this path.
                if (_menu.LbQtidadeCod.Text.StartsWith("2") && ClasseGlobal._Produto.ProdBalanca)
                {
                    // The value is cut from the code by two configured positions: it starts at
                    // FormaETQ1 + 1 and takes FormaETQ3 - 1 characters. With FormaETQ1 = 6 and
                    // FormaETQ3 = 6, that is the 5 characters from index 7.
                    _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);//Pega o Valor Cod pre definido da Balança
                    // The digits are read as hundredths, so "00450" becomes 4.50.
                    decimal dd = Convert.ToDecimal(_valProdEtqBal) / 100;
                    decimal dv = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    // Quantity is the label value divided by the unit price, rounded to three
                    // decimals. With 4.50 and a subtotal label of 9.00, that gives 0.5.
                    decimal _QtdVenda = Math.Round(dd / dv * 1000) / 1000;
                    _menu.LbQtd.Text = _QtdVenda.ToString();
                    // The computed quantity replaces the scanned code in the input box, because
                    // TeclaAsterisco reads its quantity from there.
                    _menu.LbQtidadeCod.Text = _menu.LbQtd.Text;
                    _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    // Whole units cannot take a fractional quantity, so the value is formatted
                    // with no decimals before TeclaAsterisco checks that it parses as an integer.
                    if (!_unidade.Fracionada)
                    {
                        decimal qtds = Convert.ToDecimal(_menu.LbQtd.Text);
                        _menu.LbQtidadeCod.Text = qtds.ToString("f0");
                    }
                    // Order matters: the item figures are recomputed and TeclaAsterisco applies
                    // the quantity, and only after that is the input box cleared.
                    LbQtd_Change(null, null);
                    TeclaAsterisco();
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            else
            {
                // Unknown code: same reset as in CarregaProduto, except that the quantity shows
                // "0" until limpaproduto clears it.
                CXMsg cx = new CXMsg("CODIGO INVALIDO !!!", erro: true);
                cx.ShowDialog();
                _menu.LbCod.Text = "";
                _menu.Prod.Text = "Codigo Invalido!!!";
                _menu.LbQtd.Text = "0";
                _menu.LbDesc.Text = "0";
                _menu.LbSubTotItem.Text = "0,00";
                _menu.LbMsg.Text = "Insira um Produto! ";
                _menu.LbQtidadeCod.Text = "";

                limpaproduto();
                _menu.LbQtidadeCod.Focus();
            }

        }

        /// <summary>
        /// Resets the item area and the current product, and puts the prompt back to asking for a
        /// product, or for a table.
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
            // With tables enabled, outside delivery mode and with _Mesa at -1, the prompt asks for
            // a table number instead of a product.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Mesa == -1 && !ModoDelivery) _menu.LbMsg.Text = "Digite a Mesa!";
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }
        /// <summary>
        /// Blanks all fifteen product buttons and zeroes their codes, so a blank button passes 0
        /// and CarregaProduto returns at once.
        /// </summary>
        private void Limpabotoes()
        {
            _menu.bt1.Text = ""; _menu.bt1.Image = null;
            _menu.bt2.Text = ""; _menu.bt2.Image = null;
            _menu.bt3.Text = ""; _menu.bt3.Image = null;
            _menu.bt4.Text = ""; _menu.bt4.Image = null;
            _menu.bt5.Text = ""; _menu.bt5.Image = null;
            _menu.bt6.Text = ""; _menu.bt6.Image = null;
            _menu.bt7.Text = ""; _menu.bt7.Image = null;
            _menu.bt8.Text = ""; _menu.bt8.Image = null;
            _menu.bt9.Text = ""; _menu.bt9.Image = null;
            _menu.bt10.Text = ""; _menu.bt10.Image = null;
            _menu.bt11.Text = ""; _menu.bt11.Image = null;
            _menu.bt12.Text = ""; _menu.bt12.Image = null;
            _menu.bt13.Text = ""; _menu.bt13.Image = null;
            _menu.bt14.Text = ""; _menu.bt14.Image = null;
            _menu.bt15.Text = ""; _menu.bt15.Image = null;
            _codProd1 = _codProd2 = _codProd3 = _codProd4 = _codProd5 = _codProd6 = _codProd7 = _codProd8 =
            _codProd9 = _codProd10 = _codProd11 = _codProd12 = _codProd13 = _codProd14 = _codProd15 = 0;
        }
        /// <summary>
        /// Moves the group page back by three groups, never below 0. It resets the group
        /// highlights, shows all products again, and redraws the group buttons from GpIni.
        /// </summary>
        private void BotãoGrupoSetaDir_Click(object sender, EventArgs e)
        {
            if (GpIni > 0)
            {
                // Steps of three, so with GpIni at 0, 3 or 6 the pages stay aligned to
                // three-button groups.
                GpIni -= 3;
            }
            // The highlight images are set inside a try block and failures are ignored, so a
            // resource problem does not stop the reload below.
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            }
            catch { }
            // Called directly so the product buttons return to the full list, not the group that
            // was selected before paging.
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }

        /// <summary>
        /// Moves the group page forward by three, as long as GpIni + 3 does not exceed the number
        /// of group rows. With 7 groups, GpIni goes 0, 3, 6, and the next press stops because 9
        /// &gt; 7.
        /// </summary>
        private void BotãoGrupoSetaEsq_Click(object sender, EventArgs e)
        {
            if (GpIni + 3 > _taGpModalidade.Count) return;
            GpIni += 3;
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            }
            catch { }
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }

        /// <summary>
        /// Replaces the product table with every product of the first shown group, restarts the
        /// product listing at index 0, and highlights only this group button.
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
            catch { }
        }

        /// <summary>
        /// Same as btgp1_Click for the group in _idGp2.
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
            catch { }
        }

        /// <summary>
        /// Same as btgp1_Click for the group in _idGp3.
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
            catch { }
        }

        /// <summary>
        /// FillBy refills the existing DT_ProdutosMaisVendidos table, while the group handlers
        /// replace the table object. After this, the "all" button is the only one highlighted.
        /// </summary>
        private void btTodos_Click(object sender, EventArgs e)
        {
            TA_ProdMais.FillBy(DT_ProdutosMaisVendidos);
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15Verde;
            }
            catch { }
        }

        /// <summary>
        /// Each product button passes the code stored for it by the button loader. Code 0 means an
        /// empty button.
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
        /// Each digit key appends to the input box, then moves the caret to the end, so later
        /// physical keystrokes are added after the digit instead of at the old caret position.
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
        /// Appends two zeros in one press.
        /// </summary>
        private void keyButtonD00_Click(object sender, EventArgs e)
        {
            _menu.LbQtidadeCod.Text += "00";
            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        /// <summary>
        /// A decimal separator is refused while a comanda or table number is being typed, so those
        /// entries stay whole numbers.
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
        /// Adds a note to the current item. It only works at the quantity prompt, when a product is
        /// loaded.
        /// </summary>
        private void keyButtonObs_Click(object sender, EventArgs e)
        {
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!") return;
            // The product's group supplies a default text, its Add field trimmed, to prefill the
            // note dialog. An empty string is used if the group is not found.
            PDV_GrupoProdutoMaisDataTable _gpObs = TA_GrupoProd.GetDataByIdGrupo(Convert.ToInt32(ClasseGlobal._Produto.Id_Grupo));
            TCV cx = new TCV("Digite a Observação do Pedido", _gpObs?.Count > 0 ? _gpObs[0].Add.Trim() : "");
            cx.ShowDialog();
            _obsItem = cx.Retorno;
            // Any earlier " obs:" suffix is removed first, so the description carries only the
            // latest note. The search leaves out the last character of the trimmed text.
            int _posi = _menu.Prod.Text.Trim().IndexOf(" obs:", 0, _menu.Prod.Text.Trim().Length - 1);
            if (_posi > -1)
                _menu.Prod.Text = _menu.Prod.Text.Trim().Substring(0, _posi);
            _menu.Prod.Text = _menu.Prod.Text.Trim() + " obs: " + _obsItem;
        }

        /// <summary>
        /// Backspace: removes the last character, if there is one, and keeps the caret at the end.
        /// </summary>
        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {
            if (_menu.LbQtidadeCod.Text.Length > 0)
                _menu.LbQtidadeCod.Text = _menu.LbQtidadeCod.Text.Substring(0, _menu.LbQtidadeCod.Text.Length - 1);

            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        /// <summary>
        /// The input box is emptied after TeclaEnter, whatever TeclaEnter did with its contents.
        /// </summary>
        private void KeyBottonEnter_Click(object sender, EventArgs e)
        {
            TeclaEnter();
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// The scale timer is stopped and _bal is deactivated before the typed value is applied, so
        /// a running scale read does not carry on during the manual entry.
        /// </summary>
        private void KeybotonAsterisco_Click(object sender, EventArgs e)
        {
            _menu.timerLepeso.Stop();
            _bal.Desativar();
            TeclaAsterisco();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Applies the number in LbQtidadeCod as the item quantity. It checks the value against the
        /// product's unit, runs the discount check, then sets LbQtd and the subtotal and returns
        /// the prompt to product entry.
        /// </summary>
        private void TeclaAsterisco()
        {
            // This does nothing while a comanda or table number is being asked for, or outside a
            // "Digite" or "Lendo" prompt.
            if (_menu.LbMsg.Text.ToUpper().EndsWith("COMANDA!") || _menu.LbMsg.Text.ToUpper().EndsWith("MESA!")) return;
            if (!_menu.LbMsg.Text.StartsWith("Digite") && !_menu.LbMsg.Text.StartsWith("Lendo")) return;
            // An empty entry or a lone "0" is discarded without a message, and the quantity is
            // left unchanged.
            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()) || _menu.LbQtidadeCod.Text.Trim() == "0")
            {
                _menu.LbQtidadeCod.Text = "";
                return;
            }
            // A product with unit id 0 falls back to the first unit row, after a warning. Any
            // other id looks up its own unit.
            if (ClasseGlobal._Produto.IdUnidade == 0)
            {
                _unidade = TA_Unidades.GetData().FirstOrDefault();
                MessageBox.Show("O produto está com a confuguração errada\n corrija a Unidade do Produto", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
            // For whole units the entry must parse as an int, so "1,5" is rejected here before the
            // decimal parse.
            if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
            {
                int a;
                bool isInt = int.TryParse(_menu.LbQtidadeCod.Text, out a);
                if (!isInt)
                {
                    MessageBox.Show("Valor Invalido " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
            }
            decimal num;
            // Parsed with the class's number style and culture. Convert.ToDecimal below uses the
            // current culture instead.
            if (!decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out num))
            {
                MessageBox.Show("Valor Invalido !!!" + _menu.LbQtidadeCod.Text, "Alerta");
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // The discount check runs before the prompt and quantity change, so it still sees the
            // entry in LbQtidadeCod and the old prompt.
            VerificaSeValorDescontoMenorQuePreco();
            _menu.LbMsg.Text = "Insira um Produto!";
            _menu.LbQtd.Text = _menu.LbQtidadeCod.Text;
            // Subtotal is quantity times Venda_, rounded to cents the same way as the unit price:
            // 3 × 2.335 = 7.005, which becomes 7.00.
            decimal tot = Convert.ToDecimal(_menu.LbQtd.Text) * ClasseGlobal.Venda_;
            _menu.LbSubTotItem.Text = (Math.Round(tot * 100) / 100).ToString("f2");
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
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

        /// <summary>
        /// Switches to a fixed-value discount prompt. It works only when no discount is shown yet
        /// (LbDesc is "0"), and an operator without discount permission must have a manager log in
        /// first.
        /// </summary>
        private void Keybottoncifrao_Click(object sender, EventArgs e)
        {
            if (_menu.LbDesc.Text != "0") return;
            if (!ClasseGlobal._Permissoes.Desconto)
            {
                // The current permission row is saved, so it can be put back after another user
                // logs in through the dialog.
                PDV_PermissoesRow _pera = ClasseGlobal._Permissoes;
                login user = new login(false);
                user.ShowDialog();
                // The login must both succeed and belong to a user who may give discounts.
                // Otherwise nothing changes.
                if (user.DialogResult != DialogResult.OK || !user.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                // The authorising user's id is kept globally, and the release is logged with a
                // timestamp and the current operator's login.
                ClasseGlobal._IdIGerenteAutorizou = user.IdUser;
                ClasseGlobal._Permissoes = _pera;
                TA_Lib.InsertQuery(DateTime.Now.ToString(), user.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }
            // Even after authorisation, the prompt only changes at the quantity prompt or during a
            // scale reading. Otherwise the key just refocuses the input.
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // This prompt still starts with "Digite", so TeclaAsterisco accepts input while it is
            // shown.
            _menu.LbMsg.Text = "Digite o valor - $(DESC)";
            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        /// <summary>
        /// Same flow as Keybottoncifrao_Click, but it sets the percentage discount prompt. It logs
        /// the release through a table adapter created locally, which shadows TA_Lib.
        /// </summary>
        private void KeybottonPorcent_Click(object sender, EventArgs e)
        {
            if (_menu.LbDesc.Text != "0") return;
            if (!ClasseGlobal._Permissoes.Desconto)
            {
                PDV_PermissoesRow _pera = ClasseGlobal._Permissoes;
                login user = new login(false);
                user.ShowDialog();
                if (user.DialogResult != DialogResult.OK || !user.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                ClasseGlobal._IdIGerenteAutorizou = user.IdUser;
                PDV_LiberacoesTableAdapter TA_Lib = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = _pera;
                TA_Lib.InsertQuery(DateTime.Now.ToString(), user.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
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
