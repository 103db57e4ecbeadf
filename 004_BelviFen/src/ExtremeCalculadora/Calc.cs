/*
 * Runs a small four-operation calculator that works left to right with no operator precedence.
 * Buttons and typed keys both go through Tecla, which either edits the number in Visor or sends it
 * to Calcula. Calcula applies the pending operator to the running result. For example, 2 + 3 * 4 =
 * gives 20, not 14.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ExtremeCalculadora
{
    /// <summary>
    /// The sale screen's calculator (F3 / BtCalc): digits, the decimal comma, + - * /, = and C,
    /// by mouse or keyboard; Esc closes it.
    /// </summary>
    public class Calc : Form
    {
        public TextBox Visor;
        /// <summary>
        /// Running result. It is shown in Visor after each operator.
        /// </summary>
        private decimal _acumulado;
        /// <summary>
        /// Operator waiting for its right-hand number; '\0' means none.
        /// </summary>
        private char _operacao;
        /// <summary>
        /// When true, the next digit replaces the display instead of being added to it.
        /// </summary>
        private bool _novoNumero = true;

        public Calc()
        {
            Text = "Calculadora";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            // Lets the form's KeyPress and KeyDown handlers see keys before the buttons do.
            KeyPreview = true;
            ClientSize = new Size(248, 300);
            Visor = new TextBox { ReadOnly = true, TabStop = false, Text = "0", TextAlign = HorizontalAlignment.Right, Font = new Font("Microsoft Sans Serif", 18f), Location = new Point(4, 4), Width = 240 };
            Controls.Add(Visor);
            string[] teclas = { "7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ",", "=", "+", "C" };
            for (int i = 0; i < teclas.Length; i++)
            {
                var bt = new Button { Text = teclas[i], Font = new Font("Microsoft Sans Serif", 14f), Size = new Size(58, 46), Location = new Point(4 + i % 4 * 60, 48 + i / 4 * 48), TabStop = false };
                bt.Click += (s, e) => Tecla(((Button)s).Text[0]);
                Controls.Add(bt);
            }
            // Maps '.' to ',' and Enter to '=', and makes 'c' upper case so it clears.
            KeyPress += (s, e) => { Tecla(e.KeyChar == '.' ? ',' : e.KeyChar == '\r' ? '=' : char.ToUpper(e.KeyChar)); e.Handled = true; };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        /// <summary>One key of the calculator; any other character is ignored.</summary>
        public void Tecla(char t)
        {
            // The ',' key inserts the current culture's separator, so decimal.Parse below reads
            // the display back in that same culture.
            string separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsDigit(t) || t == ',')
            {
                string d = t == ',' ? separador : t.ToString();
                if (_novoNumero) Visor.Text = t == ',' ? "0" + separador : d;
                else if (t != ',' || !Visor.Text.Contains(separador)) Visor.Text = Visor.Text == "0" && t != ',' ? d : Visor.Text + d;
                _novoNumero = false;
            }
            else if ("+-*/=".IndexOf(t) >= 0)
            {
                // A repeated operator only changes the pending operation; it does not apply the
                // last number twice.
                if (!_novoNumero || _operacao == '\0') Calcula(decimal.Parse(Visor.Text));
                _operacao = t == '=' ? '\0' : t;
                _novoNumero = true;
            }
            else if (t == 'C')
            {
                _acumulado = 0;
                _operacao = '\0';
                _novoNumero = true;
                Visor.Text = "0";
            }
        }

        private void Calcula(decimal valor)
        {
            switch (_operacao)
            {
                case '+': _acumulado += valor; break;
                case '-': _acumulado -= valor; break;
                case '*': _acumulado *= valor; break;
                case '/':
                    // Division by zero shows "Erro" and resets the result and the pending
                    // operator.
                    if (valor == 0) { Visor.Text = "Erro"; _acumulado = 0; _operacao = '\0'; return; }
                    _acumulado /= valor; break;
                // With no pending operator, the typed number becomes the new result.
                default: _acumulado = valor; break;
            }
            // Trailing zeros are dropped and up to ten decimals are kept; for example, 1/3 shows
            // ten threes after the separator.
            Visor.Text = _acumulado.ToString("0.##########");
        }
    }
}
