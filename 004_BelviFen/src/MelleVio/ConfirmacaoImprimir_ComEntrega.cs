/*
 * Holds the constants for the payment choice and a modal print dialog. The three print buttons
 * share one handler built by Botao. It copies the radio choice into Tipo, the change amount into
 * TrocoPara, and the printer type and port boxes into tipo and porta, then closes with that
 * button's DialogResult. Cancel and Escape close without copying, so those fields keep their
 * defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Model;

namespace MelleVio
{
    /// <summary>Values of ConfirmacaoImprimir_ComEntrega.Tipo.</summary>
    public static class PagamentoRequet
    {
        public const int NoPagamento = 0, Dinheiro = 1, Cartao = 2;
    }

    /// <summary>
    /// Before the quote/pre-bill is printed with a delivery copy: how the customer will pay (Tipo,
    /// see PagamentoRequet), the change to take (TrocoPara), and the printer type and port (tipo,
    /// porta; they start as the configured ones). OK prints the order and the delivery copy, No only
    /// the order, Yes only the delivery copy, Cancel nothing.
    /// </summary>
    public class ConfirmacaoImprimir_ComEntrega : Form
    {
        public int Tipo = PagamentoRequet.NoPagamento;
        public decimal TrocoPara = 0;
        /// <summary>
        /// Filled only by the print buttons, so tipo and porta stay null after Cancel.
        /// </summary>
        public string tipo;
        public string porta;
        private readonly RadioButton rbNada = new RadioButton { Text = "Sem pagamento", Location = new Point(12, 10), AutoSize = true, Checked = true };
        private readonly RadioButton rbDinheiro = new RadioButton { Text = "Dinheiro", Location = new Point(140, 10), AutoSize = true };
        private readonly RadioButton rbCartao = new RadioButton { Text = "Cartão", Location = new Point(250, 10), AutoSize = true };
        private readonly TextBox txtTroco = new TextBox { Location = new Point(110, 40), Size = new Size(100, 20) };
        private readonly TextBox txtTipo = new TextBox { Location = new Point(110, 68), Size = new Size(260, 20) };
        private readonly TextBox txtPorta = new TextBox { Location = new Point(110, 96), Size = new Size(260, 20) };

        public ConfirmacaoImprimir_ComEntrega()
        {
            // Prefilled from the configuration; whatever is in the boxes when a print button is
            // clicked is what tipo and porta receive.
            txtTipo.Text = ClasseGlobal._Configuracoes.Impressora;
            txtPorta.Text = ClasseGlobal._Configuracoes.PortaImpOrc;
            Controls.AddRange(new Control[] { rbNada, rbDinheiro, rbCartao, txtTroco, txtTipo, txtPorta,
                new Label { Text = "Troco para:", Location = new Point(12, 43), AutoSize = true },
                new Label { Text = "Impressora:", Location = new Point(12, 71), AutoSize = true },
                new Label { Text = "Porta:", Location = new Point(12, 99), AutoSize = true },
                Botao("Pedido e entrega", DialogResult.OK, 12), Botao("Só o pedido", DialogResult.No, 132),
                Botao("Só a entrega", DialogResult.Yes, 252) });
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(290, 168) };
            Controls.Add(cancelar);
            CancelButton = cancelar;
            Text = "Imprimir";
            ClientSize = new Size(384, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private Button Botao(string texto, DialogResult resultado, int x)
        {
            var bt = new Button { Text = texto, Location = new Point(x, 130), Size = new Size(115, 30) };
            bt.Click += (s, e) =>
            {
                // Radio buttons in one container are exclusive, so at most one of Dinheiro and
                // Cartao is checked, and neither checked means NoPagamento.
                Tipo = rbDinheiro.Checked ? PagamentoRequet.Dinheiro : rbCartao.Checked ? PagamentoRequet.Cartao : PagamentoRequet.NoPagamento;
                // TryParse writes 0 into TrocoPara when the text is empty or is not a number in
                // the current culture; "50,00" gives 50 under a comma-decimal culture, and "abc"
                // gives 0.
                decimal.TryParse(txtTroco.Text, out TrocoPara);
                tipo = txtTipo.Text;
                porta = txtPorta.Text;
                DialogResult = resultado;
            };
            return bt;
        }
    }
}
