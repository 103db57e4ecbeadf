using System.Drawing;
using System.Windows.Forms;
using Model;

namespace MelleVio
{
    /// <summary>
    /// Asks which price of the current product (ClasseGlobal._Preco) is sold: Venda or one of the
    /// alternate prices Venda1-3 (named by the configuration, as in BuscaProduto). The choice goes
    /// to ClasseGlobal.Venda_; closing without a choice keeps Venda. Keys 1-4 pick a price.
    /// </summary>
    public class PegaPreco : Form
    {
        public PegaPreco()
        {
            var p = ClasseGlobal._Preco;
            var c = ClasseGlobal._Configuracoes;
            ClasseGlobal.Venda_ = p.Venda;
            var precos = new[] { ("Venda", p.Venda), (c.stpEmitente, p.Venda1), (c.emailEmitente, p.Venda2), (c.PassWordEmailEmitente, p.Venda3) };
            int y = 12;
            for (int i = 0; i < precos.Length; i++)
            {
                if (i > 0 && precos[i].Item2 <= 0) continue;
                decimal valor = precos[i].Item2;
                var bt = new Button { Text = (i + 1) + " - " + precos[i].Item1 + ": " + valor.ToString("c2"), Location = new Point(12, y), Size = new Size(296, 44), Font = new Font("Microsoft Sans Serif", 12F), Tag = i + 1 };
                bt.Click += (s, e) => { ClasseGlobal.Venda_ = valor; DialogResult = DialogResult.OK; };
                Controls.Add(bt);
                y += 50;
            }
            KeyPreview = true;
            KeyPress += (s, e) =>
            {
                foreach (Control bt in Controls)
                    if (bt.Tag is int n && e.KeyChar == (char)('0' + n)) ((Button)bt).PerformClick();
            };
            Text = "Escolha o preço";
            ClientSize = new Size(320, y + 4);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
