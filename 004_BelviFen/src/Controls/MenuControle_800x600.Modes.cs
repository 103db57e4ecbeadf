/*
 * Switches the main sales screen between its normal layout and two special modes, delivery and
 * comanda grouping, by toggling labels, enabling or disabling buttons and swapping their
 * background images; it also loads a product picture off the UI thread. Each Entra method sets a
 * mode flag (ModoDelivery or _modAjuntamentoComanda), and the matching Sair method clears it and
 * restores the layout, so they are called in pairs. Btf12 drives the delivery path: it enters the
 * mode and shows the delivery dialog, then either loads the chosen client and continues the sale
 * or leaves the mode again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        /// <summary>
        /// Static, so one value is shared by all instances of the class; it starts as the Bematech
        /// model.
        /// </summary>
        public static ACBrFramework.ECF.ModeloECF ECF_Modelo = ACBrFramework.ECF.ModeloECF.Bematech;

        /// <summary>
        /// Runs as a BackgroundWorker DoWork handler, so the PictureBox is updated through Invoke
        /// and not directly from this thread.
        /// </summary>
        private void BkCarregaImagemDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            {
                // Only whether the product's group has at least one row matters here; the loop
                // keeps the first row and stops.
                var dr = TA_GrupoProd.GetDataByIdGrupo(ClasseGlobal._Produto.Id_Grupo);
                DataSet2.PDV_GrupoProdutoMaisRow aux_dr = null;
                foreach (DataSet2.PDV_GrupoProdutoMaisRow _dr in dr)
                {
                    aux_dr = _dr;
                    break;
                }
                // An exception while loading or invoking is swallowed, and the picture already on
                // screen stays as it was.
                try
                {
                    Image img = null;
                    // The path is IMGProd, a backslash, the product code and GD.png, so code 123
                    // gives the folder plus \123GD.png. With no group row or no such file, img
                    // stays null and the picture is cleared.
                    if (aux_dr != null)
                        img = System.IO.File.Exists(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") ? Image.FromFile(ClasseGlobal._Configuracoes.IMGProd + "\\" + ClasseGlobal._Produto.CodProduto.ToString() + "GD.png") : null;
                    _menu.ImagemProduto.Invoke((MethodInvoker)(() => _menu.ImagemProduto.Image = img));
                }
                catch
                {
                    //ignored
                }

            }
        }

        private void Btf12(object sender, EventArgs eventArgs)
        {
            // Without delivery enabled the key does nothing and no mode change happens.
            if (!UsaDelivery) return;
            EntraModoDelivery();
            // The screen is shown again by ChamaDelivery; the one it replaces is disposed here.
            _delivery?.Dispose();
            // ShowDialog blocks until the delivery screen closes; after it, the client list and
            // index are read from ClasseGlobal.
            _delivery = new MelleVio.MenuDelivery(_satCabecario, 0, 0, 0, 0, Lista);
            _delivery.ShowDialog();

            _menu.ClienteDelivery.Text = "";
            // A non-null client list means a client was picked, and ClasseGlobal.Index must be a
            // valid position in it. The client id, name, phone and comanda number are copied to
            // the screen before TeclaEnter continues; with a null list the screen leaves delivery
            // mode.
            if (ClasseGlobal._ListaClientes != null)
            {
                ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[ClasseGlobal.Index].idCliente;
                _menu.ClienteDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Nome;
                _menu.TelefoneDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Telefone;
                _menu.LbQtidadeCod.Text = ClasseGlobal._NComanda.ToString();
                TeclaEnter();
            }
            else
                SairModoDelivery();
        }

        /// <summary>
        /// Hides the version and phone labels, shows the client and phone fields and sets
        /// ModoDelivery, then disables the finish-sale button and most sale actions.
        /// </summary>
        private void EntraModoDelivery()
        {
            _menu.Baner.Image = MelleVio.Properties.Resources.BanerDelivery;
            _menu.LBVesao.Visible = false;
            _menu.Modulotxt.Visible = false;
            _menu.LbTelefone.Visible = false;
            _menu.lbtel3.Visible = false;
            _menu.lbTel1.Visible = false;
            _menu.BtFinalizaVenda.Enabled = false;
            _menu.BtFinalizaVenda.BackgroundImage = MelleVio.Properties.Resources.Finaliza_VendaDesativado;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = true;
            _menu.TelefoneDelivery.Visible = true;
            _menu.labelcli.Visible = true;
            _menu.labelTel.Visible = true;
            ModoDelivery = true;

            // The F12 button itself is disabled too, so Btf12 cannot be started again from the
            // button while delivery mode is on.
            _menu.BTMenuOp.Enabled = false;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperadorDesativado;
            _menu.CaixaLivre.Visible = false;
            _menu.BtCancComanda.Enabled = false;
            _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            _menu.BtMesas.Enabled = false;
            _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
            _menu.BtComandasAbertas.Enabled = false;
            _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.ComandasDesabilitado;
            _menu.BtF12.Enabled = false;
            _menu.BtF12.BackgroundImage = MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BtUltimasVendas.Enabled = false;
            _menu.BtUltimasVendas.BackgroundImage = MelleVio.Properties.Resources.ultimasVendasDesabilitado;
            _menu.BtCrediario.Enabled = false;
            _menu.BtCrediario.BackgroundImage = MelleVio.Properties.Resources.CrediárioDesativado;
            _menu.BtAbreGaveta.Enabled = false;
            _menu.BtAbreGaveta.BackgroundImage = MelleVio.Properties.Resources.AbrirGaveta;
        }

        /// <summary>
        /// Undoes EntraModoDelivery: CarregaBaner brings back the banner, and the labels hidden for
        /// delivery are shown again.
        /// </summary>
        private void SairModoDelivery()
        {
            CarregaBaner();
            _menu.LBVesao.Visible = true;
            _menu.Modulotxt.Visible = true;
            _menu.LbTelefone.Visible = true;
            _menu.lbtel3.Visible = true;
            _menu.lbTel1.Visible = true;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            _menu.labelcli.Visible = false;
            _menu.labelTel.Visible = false;
            ModoDelivery = false;

            _menu.BTMenuOp.Enabled = true;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            // The free-till indicator shows only when the sale grid is empty: with 0 rows it
            // appears, and with 3 rows it stays hidden.
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            // When _MODULO is 0 these buttons stay disabled from delivery mode; the operator menu
            // and the finish-sale button are restored either way.
            if (ClasseGlobal._MODULO != 0)
            {
                _menu.BtUltimasVendas.Enabled = true;
                _menu.BtUltimasVendas.BackgroundImage = MelleVio.Properties.Resources.ultimasVendas2;
                _menu.BtCancComanda.Enabled = true;
                _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComanda1;
                _menu.BtCrediario.Enabled = true;
                _menu.BtCrediario.BackgroundImage = MelleVio.Properties.Resources.Crediário1;
                _menu.BtComandasAbertas.Enabled = true;
                _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.Comandas1;
                _menu.BtMesas.Enabled = true;
                _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.Mesas1;
                _menu.BtAbreGaveta.Enabled = true;
                _menu.BtAbreGaveta.BackgroundImage = MelleVio.Properties.Resources.AbrirGaveta1;
                _menu.BtF12.Enabled = true;
                _menu.BtF12.BackgroundImage = MelleVio.Properties.Resources.BtDelivery;
            }
            _menu.BtFinalizaVenda.Enabled = true;
            _menu.BtFinalizaVenda.BackgroundImage = MelleVio.Properties.Resources.Finaliza_Venda;


            // The delivery client is dropped: Cli_ is cleared and the global client id is reset to
            // 0, so the next sale starts with no client.
            Cli_ = null;
            ClasseGlobal._IdCliente = 0;
        }

        /// <summary>
        /// Disables fewer controls than delivery mode: the operator menu, comanda cancel, tables
        /// and finish-sale. The finish-sale button keeps its normal image, and the delivery client
        /// fields are hidden.
        /// </summary>
        private void EntraModoAjuntamento()
        {
            _menu.Baner.Image = MelleVio.Properties.Resources.ajuntamento;
            _menu.LBVesao.Visible = false;
            _menu.Modulotxt.Visible = false;
            _menu.LbTelefone.Visible = false;
            _menu.lbtel3.Visible = false;
            _menu.lbTel1.Visible = false;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            _menu.labelcli.Visible = false;
            _menu.labelTel.Visible = false;
            _modAjuntamentoComanda = true;

            _menu.BTMenuOp.Enabled = false;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperadorDesativado;
            _menu.CaixaLivre.Visible = false;
            _menu.BtCancComanda.Enabled = false;
            _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            _menu.BtMesas.Enabled = false;
            _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
            _menu.BtFinalizaVenda.Enabled = false;

        }

        /// <summary>
        /// Restores what EntraModoAjuntamento changed. Unlike SairModoDelivery, it leaves the
        /// client selection alone, and comanda cancel and tables come back only when _MODULO is not
        /// 0.
        /// </summary>
        private void SairModoAjuntamento()
        {
            CarregaBaner();
            _menu.LBVesao.Visible = true;
            _menu.Modulotxt.Visible = true;
            _menu.LbTelefone.Visible = true;
            _menu.lbtel3.Visible = true;
            _menu.lbTel1.Visible = true;
            _menu.BtFalha.Visible = false;
            _menu.ClienteDelivery.Visible = false;
            _menu.TelefoneDelivery.Visible = false;
            _menu.labelcli.Visible = false;
            _menu.labelTel.Visible = false;
            _modAjuntamentoComanda = false;
            _menu.BTMenuOp.Enabled = true;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            if (ClasseGlobal._MODULO != 0)
            {
                _menu.BtCancComanda.Enabled = true;
                _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComanda1;
                _menu.BtMesas.Enabled = true;
                _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.Mesas1;
            }
            _menu.BtFinalizaVenda.Enabled = true;
        }
    }
}
