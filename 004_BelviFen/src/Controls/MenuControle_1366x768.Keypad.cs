/*
 * Handles the touch keypad and product selection of the sales menu. Product buttons and typed or
 * scanned codes load a product into ClasseGlobal._Produto, ClasseGlobal._Preco and
 * ClasseGlobal.Venda_, and fill the item labels on _menu. Keypad buttons build text in the
 * LbQtidadeCod entry field, and TeclaAsterisco then commits that text as the quantity and
 * recomputes the item subtotal from Venda_. The prompt text in LbMsg acts as shared state that
 * decides what each key does: "Digite a quantidade!" allows observations and discounts, while the
 * comanda and table prompts block some keys. Group buttons page through the groups three at a time
 * using GpIni and reload the fifteen product buttons, whose codes are held in _codProd1 to
 * _codProd15.
 */
using Model;
using static Model.DataSet2;
using Model.DataSet2TableAdapters;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using ACBrFramework;
using ACBrFramework.BAL;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        /// <summary>
        /// Loads the product with code CdProd, taken from a product button, into the shared globals
        /// and the item labels. When it ends, the entry field is cleared and focused, and the
        /// search button is disabled.
        /// </summary>
        private void CarregaProduto(int CdProd)
        {
            // Cleared first, so every early return below leaves no product selected.
            ClasseGlobal._Produto = null;
            // Code 0 is what Limpabotoes stores for an empty button, so pressing a blank button
            // does nothing.
            if (CdProd == 0)
                return;
            // When comandas are in use and the module is not 0, a comanda must be entered before
            // any product can be loaded.
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                return;

            // The same code is passed both as a number and as text, so the query can match on
            // either column.
            ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(CdProd, CdProd.ToString()).FirstOrDefault();

            if (ClasseGlobal._Produto != null)
            {
                // The price row is read by the product's own CodProduto, not by the code that was
                // pressed.
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();

                // With UsaReserva5 on, a product that does not ask for a typed price but has any
                // of Venda1 to Venda3 above zero opens the PegaPreco dialog. In that case Venda_
                // is not assigned here.
                if (ClasseGlobal._Configuracoes.UsaReserva5 &&
                    !ClasseGlobal._Produto.UsaPreco &&
                    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
                {
                    MelleVio.PegaPreco ff = new MelleVio.PegaPreco();
                    ff.ShowDialog();
                }
                else
                {
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }

                try
                {
                    // RunWorkerAsync throws when the worker is still busy with an earlier image.
                    // The empty catch drops that exception, so the new image load is simply
                    // skipped.
                    _menu.BKCarregaImagem.RunWorkerAsync();
                }
                catch { }

                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();

                // A fractional unit leaves the quantity blank for the operator to type. A whole
                // unit starts at "01". When no unit row is found, the label keeps its earlier
                // text.
                var unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();

                if (unidade != null)
                    _menu.LbQtd.Text = (unidade.Fracionada == true) ? "" : "01";

                // UsaPreco products have their price typed in, so the subtotal starts at zero and
                // _modoPedePreço switches the keypad into price entry.
                if (ClasseGlobal._Produto.UsaPreco)
                {
                    _menu.LbSubTotItem.Text = "0,00";
                    _menu.LbMsg.Text = "Digite o Preço";
                    _modoPedePreço = true;
                }
                else
                {
                    unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    // The scale is read only for a scale product with a fractional unit while
                    // UsaBal is on. It is also skipped when _valProdEtqBal already holds a value
                    // read from a scale label.
                    if (ClasseGlobal._Produto.ProdBalanca && unidade != null && unidade.Fracionada &&
                        ClasseGlobal._Configuracoes.UsaBal &&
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
                    // Rounds to cents with Math.Round's default banker's rounding. For example
                    // 12.345 becomes 1234.5, rounds to 1234 and gives 12.34, while 12.355 gives
                    // 12.36.
                    decimal VendaArredondado = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                    _menu.LbSubTotItem.Text = VendaArredondado.ToString("f2");
                    _menu.LbPrecoUn.Text = VendaArredondado.ToString();

                    _menu.lbunid.Text = ClasseGlobal._Produto.UN.ToString();
                }

                _menu.LbMsg.Refresh();

                // When the prompt still asks for a table after loading, _Mesa is set to 0.
                if (ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.ToUpper().EndsWith("MESA!"))
                    ClasseGlobal._Mesa = 0;

                // Runs the quantity-change handler directly so that labels depending on LbQtd are
                // refreshed for the new product.
                LbQtd_Change(null, null);
            }
            else
            {
                // Unknown code: after the dialog these labels are set, and then limpaproduto
                // overwrites most of them (LbQtd becomes ""). Prod keeps "Codigo Invalido!!!"
                // because limpaproduto does not touch it.
                CXMsg msgDlg = new CXMsg("CODIGO INVALIDO", true);
                msgDlg.ShowDialog();

                _menu.LbCod.Text = "";
                _menu.Prod.Text = "Codigo Invalido!!!";
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";
                _menu.LbSubTotItem.Text = "0,00";
                _menu.LbMsg.Text = "Insira um Produto! ";
                limpaproduto();
            }
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
            _menu.BtBuscarProduto.BackgroundImage = global::MelleVio.Properties.Resources.BotaoBuscaDesativado;
            _menu.BtBuscarProduto.Enabled = false;
        }

        /// <summary>
        /// Loads a product from a code typed or scanned into the entry field. Unlike
        /// CarregaProduto, its early returns leave ClasseGlobal._Produto as it was. The caller must
        /// not clear LbQtidadeCod beforehand, because the scale-label branch below reads it.
        /// </summary>
        private void CarregaProdutoEAN13(string CdProd)
        {
            if (string.IsNullOrEmpty(CdProd)) return;
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && string.IsNullOrEmpty(_menu.LbComanda.Text))
                return;
            // Codes longer than five characters are searched as text with numeric code 0. Shorter
            // ones are converted to an int and searched by number only.
            if (CdProd.Trim().Length > 5)
                ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(0, CdProd).FirstOrDefault();
            else ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(Convert.ToInt32(CdProd), null).FirstOrDefault();

            if (ClasseGlobal._Produto != null)
            {
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();

                // Same price choice as in CarregaProduto: the PegaPreco dialog for multi-price
                // products when UsaReserva5 is on, otherwise the standard Venda price.
                if (ClasseGlobal._Configuracoes.UsaReserva5 &&
                    !ClasseGlobal._Produto.UsaPreco &&
                    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 || ClasseGlobal._Preco.Venda3 > 0))
                {
                    MelleVio.PegaPreco ff = new MelleVio.PegaPreco();
                    ff.ShowDialog();
                }
                else
                {
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }
                // The image is loaded synchronously from IMGProd plus the code and "GD.png", for
                // example "42GD.png" for code 42. When no file exists, the picture is cleared.
                _menu.ImagemProduto.Image = File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") == true ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") : null;
                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";
                decimal VendaArredondado = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                _menu.LbSubTotItem.Text = VendaArredondado.ToString("f2");
                _menu.LbPrecoUn.Text = VendaArredondado.ToString();
                _menu.lbunid.Text = ClasseGlobal._Produto.UN.ToString();
                _menu.LbMsg.Text = "Digite a quantidade!";

                // A code starting with "2" on a scale product is treated as a scale label that
                // carries the item's total value.
                if (_menu.LbQtidadeCod.Text.StartsWith("2")
                    && ClasseGlobal._Produto.ProdBalanca
                    )
                {
                    // The value digits start at FormaETQ1 + 1 and are FormaETQ3 - 1 characters
                    // long. Both settings must fit the code's length, or Substring throws.
                    _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                    // The digits are read as cents and divided by the unit price to get the
                    // quantity to three decimals. For example "001250" gives 12.50, and at a price
                    // of 25.00 that makes 0.5.
                    decimal ValBal = Convert.ToDecimal(_valProdEtqBal) / 100;
                    // At this point LbSubTotItem holds the rounded price for a quantity of one, so
                    // it serves as the unit price.
                    decimal Prec = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    decimal decQtd = Math.Round(ValBal / Prec * 1000) / 1000;

                    _menu.LbQtd.Text = decQtd.ToString();
                    _menu.LbQtidadeCod.Text = _menu.LbQtd.Text;
                    _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    // For a whole-number unit the quantity is rounded to an integer, because
                    // TeclaAsterisco rejects non-integer text for such units.
                    if (!_unidade.Fracionada)
                    {
                        decimal DecQtdN = Convert.ToDecimal(_menu.LbQtd.Text);
                        _menu.LbQtidadeCod.Text = DecQtdN.ToString("f0"); ;
                    }
                    LbQtd_Change(null, null);
                    // Commits the computed quantity through the normal keypad path. This works
                    // because LbMsg was set to "Digite a quantidade!" above, which passes
                    // TeclaAsterisco's prompt checks.
                    TeclaAsterisco();
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            else
            {
                CXMsg msgDlg = new CXMsg("CODIGO INVALIDO !!!", true);
                msgDlg.ShowDialog();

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
        /// Resets the current item to an empty state and points the prompt back to product entry.
        /// </summary>
        private void limpaproduto()
        {
            ClasseGlobal._Produto = null;
            _menu.ImagemProduto.Image = null;
            _menu.LbCod.Text = "";
            _menu.LbQtd.Text = "";
            _menu.lbunid.Text = _menu.LbDesc.Text = "0";
            _menu.LbSubTotItem.Text = _menu.LbPrecoUn.Text = "0,00";
            _menu.LbMsg.Text = "Insira um Produto! ";
            // With tables enabled, _Mesa at -1 and delivery mode off, the prompt asks for a table
            // instead of a product.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Mesa == -1 && !ModoDelivery)
                _menu.LbMsg.Text = "Digite a Mesa!";
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Blanks all fifteen product buttons and zeroes their codes, which turns clicks on them
        /// into no-ops in CarregaProduto.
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

        /// <summary>
        /// Moves the group page back by three while GpIni is above zero, then shows all products
        /// and redraws the group buttons for the new page.
        /// </summary>
        private void BotãoGrupoSetaDir_Click(object sender, EventArgs e) // << Recuar
        {
            if (GpIni > 0)
            {
                GpIni -= 3;
            }
            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            }
            catch { }
            // btTodos_Click reloads the full product list into the product buttons before the
            // group buttons change.
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }

        private void BotãoGrupoSetaEsq_Click(object sender, EventArgs e) // >> Avancar
        {
            // Stops when a further page would start past the group count. With 7 groups, GpIni
            // goes 0, 3, 6, and at 6 the test 9 > 7 returns.
            if (GpIni + 3 > _taGpModalidade.Count)
                return;

            GpIni += 3;
            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            }
            catch { }
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }

        /// <summary>
        /// Shows the products of the first visible group and marks its button green, while the
        /// other group buttons and "all" are drawn grey. btgp2_Click and btgp3_Click work the same
        /// way for _idGp2 and _idGp3.
        /// </summary>
        private void btgp1_Click(object sender, EventArgs e)
        {
            // Replaces the DT_ProdutosMaisVendidos reference with a new table. btTodos_Click
            // instead fills the existing table through FillBy.
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp1);
            // ii is reset to 0 before the buttons are rebuilt.
            ii = 0;
            CarregaBotoesProdutos();
            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            }
            catch { }
        }

        private void btgp2_Click(object sender, EventArgs e)
        {
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp2);
            ii = 0;
            CarregaBotoesProdutos();

            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            }
            catch { }
        }

        private void btgp3_Click(object sender, EventArgs e)
        {
            DT_ProdutosMaisVendidos = TA_ProdMais.GetDataByTodosDoGrupo(_idGp3);
            ii = 0;
            CarregaBotoesProdutos();

            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoVerdeEscuro2;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            }
            catch { }
        }

        private void btTodos_Click(object sender, EventArgs e)
        {
            // Fills the product table with the unfiltered FillBy query and highlights the "all"
            // button.
            TA_ProdMais.FillBy(DT_ProdutosMaisVendidos);
            ii = 0;
            CarregaBotoesProdutos();

            try
            {
                _menu.btgp1.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp2.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btgp3.BackgroundImage = global::MelleVio.Properties.Resources.BotaoCinzaEscuro1;
                _menu.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15Verde;
            }
            catch { }
        }

        private void bt2_Click(object sender, EventArgs e)
        {
            CarregaProduto(_codProd2);
        }

        private void bt1_Click(object sender, EventArgs e)
        {
            CarregaProduto(_codProd1);
        }

        /// <summary>
        /// Each digit key appends its digit to the entry field, then refocuses the field and puts
        /// the caret at the end so that typing continues after it. The keys for 1 to 9 and 00
        /// follow the same pattern.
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

        private void keyButtonVirgula_Click(object sender, EventArgs e)
        {
            // Comanda and table numbers are integers, so the comma is ignored while either of them
            // is being asked for.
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
        /// Adds an observation to the current item, but only while a loaded product waits for its
        /// quantity.
        /// </summary>
        private void keyButtonObs_Click(object sender, EventArgs e)
        {
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!")
                return;

            // The product group's Add text, when the group row exists, is offered as the default
            // observation.
            PDV_GrupoProdutoMaisDataTable Dt = TA_GrupoProd.GetDataByIdGrupo(Convert.ToInt32(ClasseGlobal._Produto.Id_Grupo));

            var tela = new TCV("Digite a Observação do Pedido", Dt?.Count > 0 ? Dt[0].Add.Trim() : "");
            tela.ShowDialog();
            _obsItem = tela.Retorno;
            // Removes an earlier " obs:" suffix so that observations replace each other instead of
            // piling up. For example, "PIZZA obs: x" becomes "PIZZA" and then "PIZZA obs: " plus
            // the new text.
            int i = _menu.Prod.Text.Trim().IndexOf(" obs:", 0, _menu.Prod.Text.Trim().Length - 1);
            if (i > -1)
                _menu.Prod.Text = _menu.Prod.Text.Trim().Substring(0, i);
            _menu.Prod.Text = _menu.Prod.Text.Trim() + " obs: " + _obsItem;
        }

        /// <summary>
        /// Backspace: drops the last character of the entry field. An empty field is left as it is.
        /// </summary>
        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {
            if (_menu.LbQtidadeCod.Text.Length > 0)
                _menu.LbQtidadeCod.Text = _menu.LbQtidadeCod.Text.Substring(0, _menu.LbQtidadeCod.Text.Length - 1);

            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }

        private void KeyBottonEnter_Click(object sender, EventArgs e)
        {
            // After TeclaEnter the entry field is always cleared and refocused.
            TeclaEnter();
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        private void KeybotonAsterisco_Click(object sender, EventArgs e)
        {
            // Stops the weight timer and switches the scale off before the quantity is committed,
            // so that a later reading cannot overwrite the typed value.
            _menu.timerLepeso.Stop();
            _bal.Desativar();
            TeclaAsterisco();
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Commits the entry field as the current item's quantity and recomputes the item subtotal
        /// from Venda_.
        /// </summary>
        private void TeclaAsterisco()
        {
            // Nothing happens while a comanda or a table is asked for, or unless the prompt is for
            // typing or reading the scale.
            if (_menu.LbMsg.Text.ToUpper().EndsWith("COMANDA!") || _menu.LbMsg.Text.ToUpper().EndsWith("MESA!")) return;
            if (!_menu.LbMsg.Text.StartsWith("Digite") && !_menu.LbMsg.Text.StartsWith("Lendo")) return;
            // An empty entry or "0" is discarded without changing the quantity.
            if (string.IsNullOrEmpty(_menu.LbQtidadeCod.Text.Trim()) || _menu.LbQtidadeCod.Text.Trim() == "0")
            {
                _menu.LbQtidadeCod.Text = "";
                return;
            }
            // A product with unit id 0 falls back to the first unit row returned by GetData, after
            // a warning.
            if (ClasseGlobal._Produto.IdUnidade == 0)
            {
                _unidade = TA_Unidades.GetData().FirstOrDefault();
                MessageBox.Show("O produto está com a confuguração errada\n corrija a Unidade do Produto", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
            }
            // Whole-number units need integer text, so for example "1,5" is rejected here and the
            // field is cleared.
            if (!_unidade.Fracionada && !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
            {
                bool result1 = int.TryParse(_menu.LbQtidadeCod.Text, out int result2);
                if (!result1)
                {
                    MessageBox.Show("Valor Invalido " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
            }
            // Parsed with the form's style and _culture, so the comma typed by keyButtonVirgula
            // works as the decimal separator when _culture uses it.
            bool result = decimal.TryParse(_menu.LbQtidadeCod.Text,  style, _culture, out decimal vl);
            if (!result)
            {
                MessageBox.Show("Valor Invalido !!!" + _menu.LbQtidadeCod.Text, "Alerta");
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // VerificaSeValorDescontoMenorQuePreco runs before the quantity and subtotal are
            // replaced.
            VerificaSeValorDescontoMenorQuePreco();

            _menu.LbMsg.Text = "Insira um Produto!";
            _menu.LbQtd.Text = _menu.LbQtidadeCod.Text;
            decimal TotaItem = Convert.ToDecimal(_menu.LbQtd.Text);
            TotaItem *= ClasseGlobal.Venda_;
            // The subtotal is quantity times Venda_, rounded to cents with banker's rounding. For
            // example 0.5 × 12.35 = 6.175 becomes 617.5, rounds to 618 and gives 6.18.
            _menu.LbSubTotItem.Text = (Math.Round(TotaItem * 100) / 100).ToString("f2");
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
        /// Starts entry of a discount as a money value. Only one discount per item is allowed, so
        /// it does nothing once LbDesc is no longer "0".
        /// </summary>
        private void Keybottoncifrao_Click(object sender, EventArgs e)
        {
            if (_menu.LbDesc.Text != "0")
                return;

            // An operator without discount permission needs a login in the dialog by someone whose
            // permission row has Desconto. The approving user's id is kept in _IdIGerenteAutorizou
            // and logged with the time.
            if (!ClasseGlobal._Permissoes.Desconto)
            {
                PDV_PermissoesRow perAtual = ClasseGlobal._Permissoes;
                login lo = new login(false);
                lo.ShowDialog();
                if (lo.DialogResult != DialogResult.OK || !lo.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                ClasseGlobal._IdIGerenteAutorizou = lo.IdUser;
                // Puts back the permission row saved before the dialog, so the operator's own
                // permissions stay in effect after the approval.
                ClasseGlobal._Permissoes = perAtual;

                TA_Lib.InsertQuery(DateTime.Now.ToString(), lo.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }

            // This prompt check comes after the approval, so an approval can be logged even when
            // the prompt then blocks the discount.
            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // This prompt text tells the later entry handling that the typed number is a money
            // discount.
            _menu.LbMsg.Text = "Digite o valor - $(DESC)";

            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }
        /// <summary>
        /// Same flow as Keybottoncifrao, but for a percentage discount. It logs the approval
        /// through its own new PDV_LiberacoesTableAdapter instead of TA_Lib.
        /// </summary>
        private void KeybottonPorcent_Click(object sender, EventArgs e)
        {
            if (_menu.LbDesc.Text != "0")
                return;

            if (!ClasseGlobal._Permissoes.Desconto)
            {
                PDV_PermissoesRow per = ClasseGlobal._Permissoes;
                login lo = new login(false);
                lo.ShowDialog();
                if (lo.DialogResult != DialogResult.OK || !lo.per.Desconto)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _menu.LbQtidadeCod.Focus();
                    return;
                }
                ClasseGlobal._IdIGerenteAutorizou = lo.IdUser;
                PDV_LiberacoesTableAdapter Ta_Lib = new PDV_LiberacoesTableAdapter();
                ClasseGlobal._Permissoes = per;

                Ta_Lib.InsertQuery(DateTime.Now.ToString(), lo.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
            }

            if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Lendo"))
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }
            // This prompt text marks the next typed number as a percentage discount.
            _menu.LbMsg.Text = "Digite a %(DESC)";

            _menu.LbQtidadeCod.Focus();
            _menu.LbQtidadeCod.Select(_menu.LbQtidadeCod.Text.Length, 0);
        }
    }
}
