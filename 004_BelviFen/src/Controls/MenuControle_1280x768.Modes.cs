/*
 * Switches the point-of-sale menu screen between its normal layout and two special modes, delivery
 * and Ajuntamento, and loads the current product's picture in the background. Each Entra method
 * swaps the banner, hides the version and phone labels, sets a mode flag and disables buttons
 * along with their disabled images. The matching Sair method puts them back, re-enabling most
 * buttons only when ClasseGlobal._MODULO is not zero. Btf12 drives delivery: it enters the mode,
 * shows the delivery dialog modally, then either fills in the chosen customer or leaves the mode.
 * Data passes through static ClasseGlobal fields and the shared _menu controls.
 */
#region

using ACBrFramework.ECF;
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExtremeCalculadora;
using MelleVio.Properties;
using MySql.Data.MySqlClient;
using MessagingToolkit.QRCode.Codec;
using MessagingToolkit.QRCode;
using BelviFen;
using ACBrFramework;
using System.ServiceModel.Configuration;
#endregion

namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it starts as Bematech until some code
        /// assigns it.
        /// </summary>
        public static ModeloECF ECF_Modelo = ModeloECF.Bematech;

        #region PRINT IMAGE

        /// <summary>
        /// DoWork handler for a background worker. It loads
        /// "&lt;IMGProd&gt;\&lt;CodProduto&gt;GD.png" for the current product only when the
        /// product's group is found, e.g. IMGProd "C:\img" and code 123 give "C:\img\123GD.png". A
        /// missing file or group clears the picture.
        /// </summary>
        private void BkCarregaImagemDoWork(object sender, DoWorkEventArgs e)
        {
            var gp = TA_GrupoProd.GetDataByIdGrupo(ClasseGlobal._Produto.Id_Grupo).FirstOrDefault();
            try
            {
                if (gp != null)
                {
                    var img =
                        File.Exists($"{ClasseGlobal._Configuracoes.IMGProd}\\{ClasseGlobal._Produto.CodProduto.ToString()}GD.png") ? Image.FromFile($"{ClasseGlobal._Configuracoes.IMGProd}\\{ClasseGlobal._Produto.CodProduto.ToString()}GD.png") : null;
                    // The PictureBox belongs to the UI thread, so the assignment is marshalled
                    // there with Invoke instead of being set from the worker thread.
                    _menu.ImagemProduto.Invoke((MethodInvoker)(() => _menu.ImagemProduto.Image = img));
                }
                else
                    _menu.ImagemProduto.Invoke((MethodInvoker)(() => _menu.ImagemProduto.Image = null));
            }
            catch
            {
            }
        }

        #endregion

        #region DELIVERY

        private void Btf12(object sender, EventArgs eventArgs)
        {

            // Without delivery enabled the F12 key does nothing.
            if (!UsaDelivery)
            {
                return;
            }

            // The delivery layout is applied before the dialog opens, so the menu already shows
            // delivery mode behind it.
            EntraModoDelivery();
            // The screen is shown again by ChamaDelivery; the one it replaces is disposed here.
            this._delivery?.Dispose();
            this._delivery = new MelleVio.MenuDelivery(this._satCabecario, 0, 0, 0, 0, this.Lista);
            // ShowDialog blocks until the dialog closes; the chosen customer is then read from
            // ClasseGlobal, not from the dialog.
            this._delivery.ShowDialog();
            this._menu.ClienteDelivery.Text = "";


            // A non-null client list is taken as a completed selection. ClasseGlobal.Index must be
            // a valid position in it, or the indexer throws.
            if (ClasseGlobal._ListaClientes != null)
            {


                ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[ClasseGlobal.Index].idCliente;
                this._menu.ClienteDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Nome;


                this._menu.TelefoneDelivery.Text = ClasseGlobal._ListaClientes[ClasseGlobal.Index].Telefone;

                this._menu.LbQtidadeCod.Text = ClasseGlobal._NComanda.ToString();
                // With the customer and comanda number on screen, the normal Enter handling
                // continues the sale.
                this.TeclaEnter();
            }
            else { SairModoDelivery(); }


        }

        /// <summary>
        /// Disables BtF12 itself along with the other buttons, so delivery cannot be entered again
        /// while already in it. ModoDelivery is the flag other code can test.
        /// </summary>
        private void EntraModoDelivery()
        {
            this._menu.Baner.Image = Resources.BanerDelivery;
            this._menu.LBVesao.Visible = false;
            this._menu.Modulotxt.Visible = false;
            this._menu.LbTelefone.Visible = false;
            this._menu.lbtel3.Visible = false;
            this._menu.lbTel1.Visible = false;
            this._menu.BtFinalizaVenda.Enabled = false;
            this._menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_VendaDesativado;
            this._menu.BtFalha.Visible = false;
            this._menu.ClienteDelivery.Visible = true;
            this._menu.TelefoneDelivery.Visible = true;
            this._menu.labelcli.Visible = true;
            this._menu.labelTel.Visible = true;
            ModoDelivery = true;
            this._menu.BTMenuOp.Enabled = false;
            this._menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
            this._menu.CaixaLivre.Visible = false;
            this._menu.BtCancComanda.Enabled = false;
            this._menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;
            this._menu.BtMesas.Enabled = false;
            this._menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;
            this._menu.BtComandasAbertas.Enabled = false;
            this._menu.BtComandasAbertas.BackgroundImage = Resources.ComandasDesabilitado;
            this._menu.BtF12.Enabled = false;
            this._menu.BtF12.BackgroundImage = Resources.DeliveryDesativado;
            this._menu.BtUltimasVendas.Enabled = false;
            this._menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendasDesabilitado;
            this._menu.BtCrediario.Enabled = false;
            this._menu.BtCrediario.BackgroundImage = Resources.CrediárioDesativado;
            this._menu.BtCalc.Enabled = false;
            this._menu.BtCalc.BackgroundImage = Resources.CalculadoraDesabilitado;
            this._menu.BtAbreGaveta.Enabled = false;
            this._menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta;

        }
        /// <summary>
        /// Reverses EntraModoDelivery. CarregaBaner restores the banner that delivery mode
        /// replaced.
        /// </summary>
        private void SairModoDelivery()
        {
            CarregaBaner();
            this._menu.LBVesao.Visible = true;
            this._menu.Modulotxt.Visible = true;
            this._menu.LbTelefone.Visible = true;
            this._menu.lbtel3.Visible = true;
            this._menu.lbTel1.Visible = true;
            this._menu.BtFalha.Visible = false;
            this._menu.ClienteDelivery.Visible = false;
            this._menu.TelefoneDelivery.Visible = false;
            this._menu.labelcli.Visible = false;
            this._menu.labelTel.Visible = false;
            ModoDelivery = false;
            this._menu.BTMenuOp.Enabled = true;
            this._menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
            // The idle-register panel shows only when the sale grid is empty, e.g. 0 rows shows it
            // and 3 rows keep it hidden.
            this._menu.CaixaLivre.Visible = this._menu.DgVenda.Rows.Count == 0;
            // With _MODULO equal to 0, these eight buttons stay disabled with their disabled
            // images even after leaving delivery.
            if (ClasseGlobal._MODULO != 0)
            {
                this._menu.BtUltimasVendas.Enabled = true;
                this._menu.BtUltimasVendas.BackgroundImage = Resources.ultimasVendas2;
                this._menu.BtCancComanda.Enabled = true;
                this._menu.BtCancComanda.BackgroundImage = Resources.CancelaComanda1;
                this._menu.BtCrediario.Enabled = true;
                this._menu.BtCrediario.BackgroundImage = Resources.Crediário1;
                this._menu.BtComandasAbertas.Enabled = true;
                this._menu.BtComandasAbertas.BackgroundImage = Resources.Comandas1;
                this._menu.BtMesas.Enabled = true;
                this._menu.BtMesas.BackgroundImage = Resources.Mesas1;
                this._menu.BtCalc.Enabled = true;
                this._menu.BtCalc.BackgroundImage = Resources.calculadora1;
                this._menu.BtAbreGaveta.Enabled = true;
                this._menu.BtAbreGaveta.BackgroundImage = Resources.AbrirGaveta1;
                this._menu.BtF12.Enabled = true;
                this._menu.BtF12.BackgroundImage = Resources.BtDelivery;
            }
            // Finalizing a sale is re-enabled whatever the module value.
            this._menu.BtFinalizaVenda.Enabled = true;
            this._menu.BtFinalizaVenda.BackgroundImage = Resources.Finaliza_Venda;
            // Drops the delivery customer so the next sale starts with no client attached
            // (_IdCliente 0).
            Cli_ = null;
            ClasseGlobal._IdCliente = 0;
        }
        #endregion

        #region AJUNTAMENTO DE COMANDA
        /// <summary>
        /// Ajuntamento mode locks less than delivery: only the operator menu, cancel comanda,
        /// tables and finalize buttons are disabled. The delivery customer fields are hidden, and
        /// _modAjuntamentoComanda marks the mode.
        /// </summary>
        private void EntraModoAjuntamento()
        {
            this._menu.Baner.Image = Resources.ajuntamento;
            this._menu.LBVesao.Visible = false;
            this._menu.Modulotxt.Visible = false;
            this._menu.LbTelefone.Visible = false;
            this._menu.lbtel3.Visible = false;
            this._menu.lbTel1.Visible = false;
            this._menu.BtFalha.Visible = false;
            this._menu.ClienteDelivery.Visible = false;
            this._menu.TelefoneDelivery.Visible = false;
            this._menu.labelcli.Visible = false;
            this._menu.labelTel.Visible = false;
            _modAjuntamentoComanda = true;
            this._menu.BTMenuOp.Enabled = false;
            this._menu.BTMenuOp.BackgroundImage = Resources.MenuOperadorDesativado;
            this._menu.CaixaLivre.Visible = false;
            this._menu.BtCancComanda.Enabled = false;
            this._menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;
            this._menu.BtMesas.Enabled = false;
            this._menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;
            this._menu.BtFinalizaVenda.Enabled = false;
        }

        /// <summary>
        /// Reverses EntraModoAjuntamento. Cancel comanda and tables come back only when _MODULO is
        /// not 0, while finalize is always re-enabled.
        /// </summary>
        private void SairModoAjuntamento()
        {
            CarregaBaner();
            this._menu.LBVesao.Visible = true;
            this._menu.Modulotxt.Visible = true;
            this._menu.LbTelefone.Visible = true;
            this._menu.lbtel3.Visible = true;
            this._menu.lbTel1.Visible = true;
            this._menu.BtFalha.Visible = false;
            this._menu.ClienteDelivery.Visible = false;
            this._menu.TelefoneDelivery.Visible = false;
            this._menu.labelcli.Visible = false;
            this._menu.labelTel.Visible = false;
            _modAjuntamentoComanda = false;
            this._menu.BTMenuOp.Enabled = true;
            this._menu.BTMenuOp.BackgroundImage = Resources.MenuOperador1;
            this._menu.CaixaLivre.Visible = this._menu.DgVenda.Rows.Count == 0;
            if (ClasseGlobal._MODULO != 0)
            {
                this._menu.BtCancComanda.Enabled = true;
                this._menu.BtCancComanda.BackgroundImage = Resources.CancelaComanda1;
                this._menu.BtMesas.Enabled = true;
                this._menu.BtMesas.BackgroundImage = Resources.Mesas1;
            }
            this._menu.BtFinalizaVenda.Enabled = true;
        }
        #endregion

    }
}
