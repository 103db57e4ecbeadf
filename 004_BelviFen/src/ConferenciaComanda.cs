using System.Drawing;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    /// <summary>
    /// The check of a tab before it is opened: its open, non-cancelled items and their total.
    /// OK confirms the tab; any other result leaves the caller's list open with nothing picked.
    /// </summary>
    public class ConferenciaComanda : Form
    {
        public ConferenciaComanda(long idVenda, string numeroComanda)
        {
            // The number comes as shown ("05", "0105"); a text that is no number lists nothing
            // and cannot be confirmed.
            int.TryParse(numeroComanda, out int nc);
            var lb = new Label { Text = ClasseGlobal._Configuracoes.AliasComanda + " " + numeroComanda + (idVenda > 0 ? "   Venda " + idVenda : ""), Location = new Point(12, 12), Size = new Size(496, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var itens = new ListView { View = View.Details, FullRowSelect = true, Location = new Point(12, 44), Size = new Size(496, 260) };
            itens.Columns.Add("Item", 50);
            itens.Columns.Add("Descrição", 250);
            itens.Columns.Add("Qtd", 80, HorizontalAlignment.Right);
            itens.Columns.Add("Total", 90, HorizontalAlignment.Right);
            decimal total = 0;
            foreach (DataSet2.PDV_ItensVendidosRow item in new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter().GetDataByComandaItensNaoCancelados(nc))
            {
                itens.Items.Add(new ListViewItem(new[] { (itens.Items.Count + 1).ToString(), item.Descricao, item.QtdVendida.ToString("f3"), item.TotalBruto.ToString("c2") }));
                total += item.TotalBruto;
            }
            var lbTotal = new Label { Name = "Total", Text = "Total: " + total.ToString("c2"), Location = new Point(12, 312), Size = new Size(300, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var ok = new Button { Text = "Confirmar", DialogResult = DialogResult.OK, Enabled = nc > 0, Location = new Point(352, 312), Size = new Size(75, 28) };
            var voltar = new Button { Text = "Voltar", DialogResult = DialogResult.Cancel, Location = new Point(433, 312), Size = new Size(75, 28) };
            Controls.AddRange(new Control[] { lb, itens, lbTotal, ok, voltar });
            AcceptButton = ok;
            CancelButton = voltar;
            Text = "Conferência de " + ClasseGlobal._Configuracoes.AliasComanda;
            ClientSize = new Size(520, 352);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
