/*
 * Fills the menu's fifteen product shortcut buttons from a best-seller list, looks up a product by
 * numeric code or by barcode, and writes its description, price, quantity and prompt into the menu
 * labels, or clears them. Lookups store the current product, its price row and the sale price in
 * ClasseGlobal (_Produto, _Preco, Venda_), and later steps and other handlers read those values.
 * The field ii is a cursor into DT_ProdutosMaisVendidos that advances as buttons are filled, and
 * each button's product code is kept in its own _codProdN field. Group buttons are paged three at
 * a time through GpIni, followed by a reset through btTodos_Click and a reload through
 * CarregaBotoesGrupo.
 */
using MelleVio;
using MelleVio.Properties;
using Model;
using System;
using System.Drawing;
using System.Linq;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        /// <summary>
        /// Fills bt1 to bt15 in order from DT_ProdutosMaisVendidos, starting at index ii. It stops
        /// at the first index that reaches Count, so with Count 4 and ii 0 only bt1 to bt4 get
        /// products and bt5 to bt15 stay blank. When all fifteen are filled, ii is left at the
        /// index shown on bt15 (start + 14). When the list runs out first, ii is left equal to
        /// Count.
        /// </summary>
        private void CarregaBotoesProdutos()
        {
            var exitsfile = false;
            // Clears every button and resets every _codProdN to 0 before anything else, including
            // the null return below. Buttons past the end of the list therefore never keep an
            // earlier product.
            Limpabotoes();
            // Returns before the list is touched when it is missing or when the cursor is already
            // past its end.
            if (DT_ProdutosMaisVendidos == null) return;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            // Captions are capped at 15 characters: a 17-character description keeps only its
            // first 15, and shorter ones are used whole.
            _menu.bt1.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            // The code stored here is the one linked to this button. It stays 0 when the button is
            // not reached.
            _codProd1 = DT_ProdutosMaisVendidos[ii].CodProduto;
            // Images are shown only when the configuration turns them on. Otherwise the buttons
            // keep the null image that Limpabotoes set.
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                // The picture path is the IMGProd folder, a backslash, the product code and
                // ".png". A missing file leaves the button without an image instead of raising an
                // error.
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt1.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                // With an image the caption goes to the bottom and the picture to the top, so both
                // can be seen on the same button.
                _menu.bt1.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt1.ImageAlign = ContentAlignment.TopCenter;
            }

            // Each following block repeats the same steps for the next button: advance the cursor,
            // stop if the list has ended, then set the caption, the code and an optional image.
            ii = ii + 1;
            // This check runs before each of bt2 to bt15 and is the only thing that ends the fill
            // early. The fifteenth block has no increment after it.
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt2.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd2 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt2.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt2.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt2.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt3.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd3 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt3.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt3.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt3.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt4.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd4 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt4.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt4.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt4.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt5.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd5 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt5.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt5.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt5.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt6.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd6 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt6.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt6.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt6.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt7.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd7 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt7.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt7.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt7.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt8.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd8 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt8.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt8.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt8.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt9.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd9 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt9.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                             DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt9.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt9.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt10.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd10 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt10.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt10.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt10.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt11.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd11 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt11.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt11.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt11.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt12.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd12 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt12.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt12.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt12.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt13.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd13 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt13.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt13.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt13.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt14.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd14 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt14.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt14.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt14.ImageAlign = ContentAlignment.TopCenter;
            }

            ii = ii + 1;
            if (DT_ProdutosMaisVendidos.Count <= ii) return;
            _menu.bt15.Text = (DT_ProdutosMaisVendidos[ii].Descricao.Length > 15)
                ? (DT_ProdutosMaisVendidos[ii].Descricao.Substring(0, 15))
                : (DT_ProdutosMaisVendidos[ii].Descricao);
            _codProd15 = DT_ProdutosMaisVendidos[ii].CodProduto;
            if (ClasseGlobal._Configuracoes.UsaImagensNosBotoes)
            {
                exitsfile =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          DT_ProdutosMaisVendidos[ii].CodProduto.ToString() + ".png");
                _menu.bt15.Image = exitsfile ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                                              DT_ProdutosMaisVendidos[ii].CodProduto
                                  .ToString() + ".png") : null;
                _menu.bt15.TextAlign = ContentAlignment.BottomCenter;
                _menu.bt15.ImageAlign = ContentAlignment.TopCenter;
            }
        }

        private void CarregaProduto(int CdProd)
        {
            // Clears the current product first, so the early returns below leave no product
            // selected instead of the one loaded before.
            ClasseGlobal._Produto = null;

            // A code of 0 means no product. That is the value Limpabotoes gives to unfilled
            // shortcut buttons, and it returns before any label or focus is touched.
            if (CdProd == 0) return;

            // When comandas are in use and _MODULO is not 0, nothing is loaded until a comanda
            // number appears in LbComanda.
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 &&
                string.IsNullOrEmpty(_menu.LbComanda.Text)) return;

            // The code is passed both as a number and as its string form. The first row returned,
            // if there is one, becomes the current product.
            ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(CdProd, CdProd.ToString()).FirstOrDefault();

            if (ClasseGlobal._Produto != null)
            {
                // The price row is looked up by the product code of the row that was found, not by
                // the argument.
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();


                // When the configuration flag is on, the product does not ask for a typed price,
                // and any of the three alternative prices is above zero, a price-choice dialog is
                // shown instead of taking the default price.
                if (ClasseGlobal._Configuracoes.UsaReserva5 && !ClasseGlobal._Produto.UsaPreco &&
                    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 ||
                     ClasseGlobal._Preco.Venda3 > 0))
                {
                    // Venda_ is not assigned on this path, so the subtotal below uses whatever
                    // value Venda_ holds after the modal dialog closes.
                    var p = new PegaPreco();
                    p.ShowDialog();
                }
                else
                {
                    // Without a choice, the default sale price becomes the unit price used for the
                    // subtotal.
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }

                try
                {
                    // The product image is loaded by a background worker. RunWorkerAsync throws
                    // when the worker is still busy, and the empty catch lets the lookup go on in
                    // that case.
                    _menu.BKCarregaImagem.RunWorkerAsync();
                }
                catch
                {
                }

                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();

                // Quantity starts empty for fractional units so it can be typed or weighed, and
                // starts at "01" otherwise. If no unit row is found, the label is left as it was.
                var uni = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                if (uni != null) _menu.LbQtd.Text = uni.Fracionada ? "" : "01";


                // Products sold by typed price show a zero subtotal and switch the control into
                // price-entry mode, so the next input is read as a price.
                if (ClasseGlobal._Produto.UsaPreco)
                {
                    _menu.LbSubTotItem.Text = "0,00";
                    _menu.LbMsg.Text = "Digite o Preço";
                    _modoPedePreço = true;
                }
                else
                {
                    uni = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                    // The scale is read only when all of these hold: the item is a scale product,
                    // its unit is fractional, the configuration uses a scale, and no price from a
                    // scale label is pending in _valProdEtqBal.
                    if (ClasseGlobal._Produto.ProdBalanca && uni != null && uni.Fracionada && ClasseGlobal._Configuracoes.UsaBal &&
                        string.IsNullOrEmpty(_valProdEtqBal))
                    {
                        // The refreshes repaint the description and the waiting message before
                        // PegaPeso runs.
                        _menu.Prod.Refresh();
                        _menu.LbMsg.Text = "Lendo Balança ...";
                        _menu.LbMsg.Refresh();
                        PegaPeso();
                    }
                    else
                    {
                        _menu.LbMsg.Text = "Digite a quantidade!";
                    }

                    // Rounds the unit price to two places: 3.456 gives 345.6, which rounds to 346,
                    // which becomes 3.46. Math.Round's default midpoint rule sends 2.125 to 212
                    // and so to 2.12.
                    var tamanho = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                    _menu.LbSubTotItem.Text = tamanho.ToString("f2");
                    // The subtotal is shown with two fixed decimals, while the unit price label
                    // uses the default ToString format.
                    _menu.LbPrecoUn.Text = tamanho.ToString();
                }

                _menu.LbMsg.Refresh();
                // This looks at the text LbMsg holds at this point, after the branches above have
                // written to it. Only text ending in "MESA!" (checked in upper case) resets _Mesa
                // to 0.
                if (ClasseGlobal._Configuracoes.UsaMesa && _menu.LbMsg.Text.ToUpper().EndsWith("MESA!"))
                    ClasseGlobal._Mesa = 0;
                // The quantity change handler runs after the price and quantity labels are set, so
                // it works from the values just written.
                LbQtd_Change(null, null);
            }
            else
            {
                // For an unknown code, a message box is shown, then the labels are reset.
                var b = new CXMsg("CODIGO INVALIDO", true);
                b.ShowDialog();
                _menu.LbCod.Text = "";
                _menu.Prod.Text = @"Codigo Invalido!!!";
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";
                _menu.LbSubTotItem.Text = "0,00";
                _menu.LbMsg.Text = "Insira um Produto! ";
                // limpaproduto runs last, so its values win: LbQtd ends up empty instead of "01",
                // and LbMsg may become "Digite a Mesa!".
                limpaproduto();
            }


            // The steps from here run after both the found and the not-found branches, but not
            // after the early returns. They clear the entry field, focus it and disable the search
            // button with its inactive image.
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
            _menu.BtBuscarProduto.BackgroundImage = Resources.BotaoBuscaDesativado;
            _menu.BtBuscarProduto.Enabled = false;
        }

        /// <summary>
        /// Loads a product from text typed or scanned into the entry field. It also handles labels
        /// printed by a scale, whose text starts with "2", by reading a price from inside the code
        /// and turning it into a quantity.
        /// </summary>
        private void CarregaProdutoEAN13(string CdProd)
        {
            // Unlike CarregaProduto, the early returns here leave ClasseGlobal._Produto as it was.
            if (string.IsNullOrEmpty(CdProd)) return;

            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 &&
                string.IsNullOrEmpty(_menu.LbComanda.Text)) return;

            // Text longer than five characters after trimming is searched as a barcode with a
            // numeric code of 0. Shorter text is converted with Convert.ToInt32, which throws
            // FormatException when it is not a number.
            if (CdProd.Trim().Length > 5)
                ClasseGlobal._Produto = TA_Produtos.GetDataBycodprod(0, CdProd).FirstOrDefault();
            else
                ClasseGlobal._Produto =
                    TA_Produtos.GetDataBycodprod(Convert.ToInt32(CdProd), null).FirstOrDefault();

            if (ClasseGlobal._Produto != null)
            {
                // The price is resolved the same way as in CarregaProduto, including the optional
                // price-choice dialog.
                ClasseGlobal._Preco = TA_Preco.GetDataByIdProd(ClasseGlobal._Produto.CodProduto).FirstOrDefault();

                if (ClasseGlobal._Configuracoes.UsaReserva5 && !ClasseGlobal._Produto.UsaPreco &&
                    (ClasseGlobal._Preco.Venda1 > 0 || ClasseGlobal._Preco.Venda2 > 0 ||
                     ClasseGlobal._Preco.Venda3 > 0))
                {
                    var p = new PegaPreco();
                    p.ShowDialog();
                }
                else
                {
                    ClasseGlobal.Venda_ = ClasseGlobal._Preco.Venda;
                }


                // The large picture, named after the product code with "GD.png" added, is loaded
                // here synchronously, not through the background worker, and is null when the file
                // is missing.
                _menu.ImagemProduto.Image =
                    System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                          ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
                        ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + @"\" +
                                         ClasseGlobal._Produto.CodProduto.ToString() + "GD.png")
                        : null;

                _menu.LbCod.Text = ClasseGlobal._Produto.CodProduto.ToString();
                _menu.Prod.Text = ClasseGlobal._Produto.Descricao.ToString();
                // Quantity is reset to "01" whatever the unit. For a scale label it is replaced
                // further down.
                _menu.LbQtd.Text = "01";
                _menu.LbDesc.Text = "0";

                // The unit price is rounded to two decimals in the same way as in CarregaProduto.
                var tamanho = Math.Round(ClasseGlobal.Venda_ * 100) / 100;
                _menu.LbSubTotItem.Text = tamanho.ToString("f2");
                _menu.LbPrecoUn.Text = tamanho.ToString();

                _menu.LbMsg.Text = "Digite a quantidade!";
                // Only codes starting with "2" that resolve to a scale product go on to the
                // label-price step. Every other product stops here, leaving the entry field as
                // typed.
                if (!_menu.LbQtidadeCod.Text.StartsWith("2") || !ClasseGlobal._Produto.ProdBalanca) return;

                // Cuts the price out of the label code. The slice starts one character after
                // FormaETQ1 and is FormaETQ3 - 1 characters long: with FormaETQ1 = 6 and FormaETQ3
                // = 6, it takes five characters starting at index 7.
                _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString()
                    .Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1,
                        ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                // The digits hold the price in hundredths: "01250" becomes 12.50.
                var valoretqal = Convert.ToDecimal(_valProdEtqBal) / 100;
                // The rounded unit price is read back from the subtotal label written above, which
                // was formatted with "f2".
                var valorprod = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                // Quantity is the label price divided by the unit price, rounded to three
                // decimals: 12.50 / 25.00 = 0.5, times 1000 is 500, so the result is 0.5.
                var quant = Math.Round(valoretqal / valorprod * 1000) / 1000;
                _menu.LbQtd.Text = quant.ToString();
                _menu.LbQtidadeCod.Text = _menu.LbQtd.Text;
                _unidade =
                    TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                // For units that are not fractional, the entry field shows the quantity with no
                // decimals, while LbQtd keeps the three-decimal value.
                if (!_unidade.Fracionada)
                {
                    var val = Convert.ToDecimal(_menu.LbQtd.Text);
                    _menu.LbQtidadeCod.Text = val.ToString("f0");
                }


                // Recalculates from the new quantity, then TeclaAsterisco runs as if the asterisk
                // key had been pressed. This order lets the quantity be settled before that key
                // action.
                LbQtd_Change(null, null);
                TeclaAsterisco();


                // The entry field is cleared and focused only at the end of the scale-label path.
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            else
            {
                // Same reset as in CarregaProduto, except that LbQtd is written as "0" before
                // limpaproduto empties it.
                var b = new CXMsg("CODIGO INVALIDO !!!", true);
                b.ShowDialog();
                _menu.LbCod.Text = "";
                _menu.Prod.Text = @"Codigo Invalido!!!";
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
        /// Returns the menu to its no-product state: it drops the current product, clears the
        /// image, code and quantity, zeroes the discount and both price labels, and leaves focus in
        /// the entry field.
        /// </summary>
        private void limpaproduto()
        {
            ClasseGlobal._Produto = null;
            _menu.ImagemProduto.Image = null;
            _menu.LbCod.Text = "";
            _menu.LbQtd.Text = "";
            _menu.LbDesc.Text = "0";
            // The chained assignment sets both the subtotal and the unit price to "0,00".
            _menu.LbSubTotItem.Text = _menu.LbPrecoUn.Text = "0,00";
            _menu.LbMsg.Text = @"Insira um Produto! ";
            // The prompt asks for a table instead of a product when tables are in use, _Mesa is
            // -1, and the control is not in delivery mode.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Mesa == -1 && !ModoDelivery)
                _menu.LbMsg.Text = "Digite a Mesa!";
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Blanks the caption and image of all fifteen product buttons and sets every linked
        /// product code to 0, the value CarregaProduto returns on at once. CarregaBotoesProdutos
        /// calls it first.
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

        /// <summary>
        /// Moves the group window back by three while GpIni is above 0. At 0 the index stays put,
        /// but the reset and reload below still run.
        /// </summary>
        private void BotãoGrupoSetaDir_Click(object sender, EventArgs e)
        {
            // Starting from GpIni 3 this gives 0, and from 0 nothing changes.
            if (GpIni > 0)
            {
                GpIni -= 3;
            }

            // Exceptions while restoring the default button backgrounds are swallowed, so paging
            // still reaches the reload.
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

            // The "all" selection is applied first, then the three group buttons are reloaded from
            // the new GpIni.
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }

        /// <summary>
        /// Moves the group window forward by three unless that would pass the number of group rows.
        /// In that case it returns with no reset and no reload.
        /// </summary>
        private void BotãoGrupoSetaEsq_Click(object sender, EventArgs e)
        {
            // With Count 7 and GpIni 3, 6 is not above 7, so the index moves to 6. With Count 6
            // and GpIni 3, 6 is also not above 6, so GpIni becomes 6, equal to Count.
            if ((GpIni + 3) > _taGpModalidade.Count) return;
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

            // Applies the same reset and reload order as the other arrow handler.
            btTodos_Click(null, null);
            CarregaBotoesGrupo(GpIni);
        }
    }
}
