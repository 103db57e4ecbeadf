/*
 * Builds a read-only monospaced text view of the requested report and enables printing only for
 * the quote. Orcamento returns the text with "\n" line breaks. The constructor turns these into
 * Environment.NewLine, because a multiline TextBox only breaks on "\r\n". BtImprimir_Click turns
 * them back before sending the text to CEvImp.ImprimirTexto. The quote is read from the database
 * once, when the form is built, so printing sends exactly what is on screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace MelleVio
{
    /// <summary>
    /// Stands in for the report viewer of the Crystal .rpt files, whose engine can't be had here.
    /// The one report the program opens, the A4 quote ("Outros_OrcamentoA4_2.rpt", parameter:
    /// the tab), is laid out as plain text: the store, the customer (ClasseGlobal._IdCliente), the
    /// tab's open items and the total. It is shown, and "Imprimir" sends it to the quote printer
    /// (PortaImpOrc). Any other report only shows that it is not available.
    /// </summary>
    public class VisualizarRelaorio : Form
    {
        /// <summary>
        /// Line width of the quote. The dashed rule is 80 characters, and the item header 44 + 12 +
        /// 12 + 12 also adds up to 80.
        /// </summary>
        private const int Colunas = 80;
        private TextBox txRelatorio = new TextBox();

        public VisualizarRelaorio(string rpt, string parametro)
        {
            txRelatorio.Multiline = true;
            txRelatorio.ReadOnly = true;
            txRelatorio.ScrollBars = ScrollBars.Both;
            txRelatorio.WordWrap = false;
            txRelatorio.Font = new Font(FontFamily.GenericMonospace, 9F);
            txRelatorio.Location = new Point(12, 12);
            txRelatorio.Size = new Size(700, 500);
            // A parametro that is not numeric makes Convert.ToInt32 throw before the form is
            // shown.
            txRelatorio.Text = rpt.StartsWith("Outros_OrcamentoA4") ? Orcamento(Convert.ToInt32(parametro)).Replace("\n", Environment.NewLine) : "Relatório " + rpt + " não disponível";
            var imprimir = new Button { Text = "Imprimir", Location = new Point(556, 522), Enabled = rpt.StartsWith("Outros_OrcamentoA4") };
            imprimir.Click += BtImprimir_Click;
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Location = new Point(637, 522) };
            Controls.AddRange(new Control[] { txRelatorio, imprimir, fechar });
            CancelButton = fechar;
            // Clears the selection once the form appears, so the text does not open fully
            // highlighted.
            Shown += (s, e) => txRelatorio.Select(0, 0);
            Text = rpt;
            ClientSize = new Size(724, 557);
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private static string Orcamento(int comanda)
        {
            var empresa = ClasseGlobal._Empresa;
            string traco = "".PadLeft(Colunas, '-') + "\n";
            string texto = empresa.NomeFantasia + "\n"
                + empresa.Endereco + " N:" + empresa.Numero + " - " + empresa.bairro + " - " + empresa.cidade + "\n"
                + "TEL: " + empresa.Telefone + "   CNPJ: " + empresa.CNPJ + "\n" + traco
                + ("ORCAMENTO N: " + comanda).PadRight(Colunas - 19) + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + "\n";
            // An id of 0, or an id with no matching row, both print "Consumidor".
            var cliente = ClasseGlobal._IdCliente == 0 ? null : new PDV_ListaClientesTelTableAdapter().GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
            texto += cliente == null ? "Cliente: Consumidor\n"
                : "Cliente: " + cliente.Nome + "   Tel.: " + cliente.Telefone + "\nEnd.: " + cliente.Rua + " " + cliente.Numero + " - " + cliente.Bairro + "\n";
            texto += traco + "Descricao".PadRight(44) + "Qtd".PadLeft(12) + "Unit.".PadLeft(12) + "Total".PadLeft(12) + "\n" + traco;
            decimal total = 0;
            // Cancelled items are left out of both the lines and the total.
            foreach (var item in new PDV_ItensVendidosTableAdapter().GetDataByorc(comanda).Where(i => !i.Cancelado))
            {
                // The description is cut to 43 characters so that at least one space always
                // separates it from the Qtd column. The quantity uses "0.###", so 2 prints "2" and
                // 1.5 prints "1.5".
                string descricao = item.Descricao.Length > 43 ? item.Descricao.Substring(0, 43) : item.Descricao;
                texto += descricao.PadRight(44) + item.QtdVendida.ToString("0.###").PadLeft(12) + item.PrecoVenda.ToString("f2").PadLeft(12) + item.TotalBruto.ToString("f2").PadLeft(12) + "\n";
                total += item.TotalBruto;
            }
            // The total is right-aligned to column 80, and the footer text from the configuration
            // follows a blank line.
            texto += traco + ("TOTAL: " + total.ToString("f2")).PadLeft(Colunas) + "\n\n" + ClasseGlobal._Configuracoes["TextoCupomOrcamento"] + "\n";
            return texto;
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            CEvImp.ImprimirTexto(txRelatorio.Text.Replace(Environment.NewLine, "\n") + "\n\n", 0, ClasseGlobal._Configuracoes.PortaImpOrc, true);
        }
    }
}
