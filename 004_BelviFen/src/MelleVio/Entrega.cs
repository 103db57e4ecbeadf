using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model.DataSet2TableAdapters;
using static Model.DataSet2;

namespace MelleVio
{
    /// <summary>
    /// Dispatches delivery orders to a courier. It lists the orders of the date range (dd/MM/yyyy)
    /// not yet sent out (StatusDelivery 0, or 1 when already paid); the ticked ones go out with the
    /// courier typed: one Entrega row (courier, departure time), one VendasDasEntregas row per order,
    /// and each order's status becomes 2 (out for delivery) or 3 (out for delivery, paid). obs is the
    /// note of the order open on the delivery screen, shown here.
    /// </summary>
    public class Entrega : Form
    {
        private readonly PDV_VendaTableAdapter _taVenda = new PDV_VendaTableAdapter();
        private readonly EntregaTableAdapter _taEntrega = new EntregaTableAdapter();
        private readonly VendasDasEntregasTableAdapter _taVdEnt = new VendasDasEntregasTableAdapter();
        private readonly PDV_ListaClientesTelTableAdapter _taCli = new PDV_ListaClientesTelTableAdapter();
        private readonly List<PDV_VendaRow> _pedidos;
        private readonly CheckedListBox lista = new CheckedListBox { Location = new Point(12, 28), Size = new Size(460, 214), CheckOnClick = true };
        private readonly TextBox txtEntregador = new TextBox { Location = new Point(90, 276), Size = new Size(220, 20), MaxLength = 100 };

        public Entrega(string dataInicial, string dataFinal, string obs)
        {
            _pedidos = _taVenda.GetDataByDelivery(dataInicial, dataFinal).Where(v => v.StatusDelivery == "0" || v.StatusDelivery == "1").ToList();
            foreach (var v in _pedidos)
                lista.Items.Add("Pedido " + v.id + " - " + _taCli.GetDataByIdCli(v.IdCliente).Select(c => c.Nome).FirstOrDefault() + " - " + v.VALOR_FINAL.ToString("C2"));
            var sair = new Button { Text = "Saída", Location = new Point(316, 274), Size = new Size(75, 24) };
            sair.Click += (s, e) => Despachar();
            var voltar = new Button { Text = "Voltar", DialogResult = DialogResult.Cancel, Location = new Point(397, 274), Size = new Size(75, 24) };
            Controls.AddRange(new Control[] { lista, txtEntregador, sair, voltar,
                new Label { Text = "Pedidos para entrega:", Location = new Point(12, 8), AutoSize = true },
                new Label { Text = "Obs: " + obs, Location = new Point(12, 250), Size = new Size(460, 18) },
                new Label { Text = "Entregador:", Location = new Point(12, 279), AutoSize = true } });
            CancelButton = voltar;
            Text = "Entrega";
            ClientSize = new Size(484, 310);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void Despachar()
        {
            var entregador = txtEntregador.Text.Trim();
            if (entregador == "" || lista.CheckedIndices.Count == 0) return;
            _taEntrega.InsertQuery(entregador, DateTime.Now);
            var ident = Convert.ToInt32(_taEntrega.ScalarQuery());
            foreach (int i in lista.CheckedIndices)
            {
                var v = _pedidos[i];
                _taVdEnt.InsertQuery(ident, (int)v.id);
                _taVenda.UpdateQueryStaus1((Convert.ToInt32(v.StatusDelivery) + 2).ToString(), entregador, v.ObsVenda, v.id);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
