/*
 * The constructor lays out a code box, three result labels and Fechar, and hooks the box's
 * KeyDown. Enter runs Consulta, which fetches the first product matching the code through the
 * table adapter. It fills in the description, price and stock, or shows a not-found message, then
 * selects the text for the next lookup.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// The consulta screen (Home on the sale screen): a product's price and stock by its code or
    /// barcode, without selling it. Enter looks the typed code up; Esc closes.
    /// </summary>
    public class TConsulta : Form
    {
        /// <summary>
        /// One adapter serves the dialog's whole life and is reused by every lookup.
        /// </summary>
        private readonly PDV_ProdutosTableAdapter TA_Produtos = new PDV_ProdutosTableAdapter();
        private TextBox txCodigo = new TextBox();
        private Label lbDescricao = new Label();
        private Label lbPreco = new Label();
        private Label lbEstoque = new Label();

        public TConsulta()
        {
            var lb = new Label { Text = "Código ou código de barras:", Location = new Point(12, 12), Size = new Size(460, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            txCodigo.Location = new Point(12, 42);
            txCodigo.Size = new Size(460, 24);
            txCodigo.KeyDown += txCodigo_KeyDown;
            var grande = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            lbDescricao.Location = new Point(12, 80);
            lbDescricao.Size = new Size(460, 28);
            lbDescricao.Font = grande;
            lbPreco.Location = new Point(12, 112);
            lbPreco.Size = new Size(460, 28);
            lbPreco.Font = grande;
            lbEstoque.Location = new Point(12, 144);
            lbEstoque.Size = new Size(460, 24);
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Location = new Point(397, 180) };
            Controls.AddRange(new Control[] { lb, txCodigo, lbDescricao, lbPreco, lbEstoque, fechar });
            CancelButton = fechar;
            Text = "Consulta de Preço";
            ClientSize = new Size(484, 215);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void txCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Suppressing the key press keeps the Enter from reaching KeyPress, so the single-line
            // box does not beep.
            e.SuppressKeyPress = true;
            Consulta();
        }

        private void Consulta()
        {
            string codigo = txCodigo.Text.Trim();
            int cod;
            // A numeric code is passed both as an int and as text, e.g. "789" goes as 789 and
            // "789". A code with letters goes as null plus the text. Empty input skips the query.
            var produto = codigo == "" ? null : TA_Produtos.GetDataBycodprod(int.TryParse(codigo, out cod) ? cod : (int?)null, codigo).FirstOrDefault();
            if (produto == null)
            {
                lbDescricao.Text = "Produto não encontrado";
                lbPreco.Text = "";
                lbEstoque.Text = "";
            }
            else
            {
                lbDescricao.Text = produto.CodProduto + " - " + produto.Descricao;
                // Null price or stock columns show as zero, because reading the typed property on
                // a null column would throw.
                lbPreco.Text = "Preço: " + (produto.IsNull("Venda") ? 0m : produto.Venda).ToString("c2");
                lbEstoque.Text = "Estoque: " + (produto.IsNull("Atual") ? 0m : produto.Atual).ToString("0.###");
            }
            // Selecting the text lets the next code typed overwrite the last one.
            txCodigo.SelectAll();
            txCodigo.Focus();
        }
    }
}
