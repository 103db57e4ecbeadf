using System;
using System.Drawing;
using System.Windows.Forms;
using ACBrFramework.ECF;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// The last sales of the day (F4 on the sale screen), the last first. The sale chosen (Enter,
    /// double click or OK) is reopened so the sale screen loads it again: its fiscal document is
    /// cancelled (the SAT sale, or the coupon on the ECF), the sale is marked cancelled, its
    /// payments and crediário instalments are removed and its items are open again under their
    /// tab. NC_ is that tab, "-888" when no sale was chosen.
    /// </summary>
    public class UltimasVendas : Form
    {
        public string NC_ = "-888";
        private readonly ACBrECF acbrECF;
        private readonly PDV_VendaTableAdapter TA_Venda = new PDV_VendaTableAdapter();
        private readonly PDV_ItensVendidosTableAdapter TA_ItensVendidos = new PDV_ItensVendidosTableAdapter();
        private DataGridView dg = new DataGridView();

        public UltimasVendas(ACBrECF ecf)
        {
            acbrECF = ecf;
            dg.Location = new Point(12, 12);
            dg.Size = new Size(460, 300);
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.RowHeadersVisible = false;
            dg.MultiSelect = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Columns.Add("Venda", "Venda");
            dg.Columns.Add("Hora", "Hora");
            dg.Columns.Add("Valor", "Valor");
            dg.Columns.Add("Cliente", "Cliente");
            foreach (var v in TA_Venda.GetDataByUltimas(DateTime.Today))
            {
                int i = dg.Rows.Add(v.id, v.Data.ToString("HH:mm"), (v.IsNull("VALOR_FINAL") ? 0m : v.VALOR_FINAL).ToString("f2"), v["NOME_CLIENTE"] as string);
                dg.Rows[i].Tag = v.id;
            }
            dg.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Reabre(); } };
            dg.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Reabre(); };
            var ok = new Button { Text = "OK", Location = new Point(316, 322) };
            ok.Click += (s, e) => Reabre();
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(397, 322) };
            Controls.AddRange(new Control[] { dg, ok, cancelar });
            CancelButton = cancelar;
            Text = "Últimas Vendas";
            ClientSize = new Size(484, 357);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void Reabre()
        {
            if (dg.CurrentRow == null) return;
            long id = (long)dg.CurrentRow.Tag;
            var itens = TA_ItensVendidos.GetDataByidv(id);
            var envio = new EnvioSATTableAdapter().GetDataByIDV((int)id);
            string sistema = ClasseGlobal._Configuracoes.TIPO_SISTEMA;
            if ((sistema == "SL" || sistema == "SS") && envio.Count > 0)
                new Funcoes().CancelaSat(envio);
            else if (sistema == "EC")
            {
                try
                {
                    acbrECF.CancelaCupom();
                }
                catch
                {
                    MessageBox.Show("Não tem cupom para cancelar");
                }
            }
            TA_Venda.UpdateQueryDelete("Venda reaberta dia " + DateTime.Now + " por " + ClasseGlobal.IdUsuario + " COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, id);
            new PDV_PagamentosTableAdapter().DeleteQuery((int)id);
            new PDV_CrediarioTableAdapter().DeleteQuery((int)id);
            TA_ItensVendidos.UpdateQueryReabreVenda(id);
            NC_ = itens.Count > 0 ? itens[0].NComanda.ToString() : "0";
            DialogResult = DialogResult.OK;
        }
    }
}
