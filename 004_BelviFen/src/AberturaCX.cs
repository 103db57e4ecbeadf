using System;
using System.Drawing;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// The cash: at the start (aberto false) it opens the cash with its float (inicial: the initial
    /// float) in PDV_AberturaDoCaixa and returns OK. As the operator menu (aberto true) it takes a
    /// supply or a withdrawal, minimizes the sale screen (minimizar), or returns OK to close the program.
    /// </summary>
    public class AberturaCX : Form
    {
        public bool minimizar = false;
        private readonly bool inicial;

        public AberturaCX(bool aberto, bool inicial)
        {
            this.inicial = inicial;
            var painel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, Padding = new Padding(12) };
            if (!aberto)
            {
                painel.Controls.Add(Botao("Abrir o Caixa", BtAbrir_Click));
                painel.Controls.Add(Botao("Sair", (s, e) => { DialogResult = DialogResult.Cancel; }));
            }
            else
            {
                painel.Controls.Add(Botao("Suprimento", (s, e) => new EntradaDeSuprimento(false, "SP", ClasseGlobal.login_).ShowDialog()));
                painel.Controls.Add(Botao("Sangria", (s, e) => new EntradaDeSuprimento(false, "SG", ClasseGlobal.login_).ShowDialog()));
                painel.Controls.Add(Botao("Minimizar", (s, e) => { minimizar = true; Close(); }));
                painel.Controls.Add(Botao("Fechar o Sistema", (s, e) => { DialogResult = DialogResult.OK; }));
                painel.Controls.Add(Botao("Voltar", (s, e) => { DialogResult = DialogResult.Cancel; }));
            }
            Controls.Add(painel);
            Text = aberto ? "Menu do Operador" : "Abertura do Caixa";
            ClientSize = new Size(224, painel.Controls.Count * 46 + 24);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private static Button Botao(string texto, EventHandler click)
        {
            var bt = new Button { Text = texto, Size = new Size(200, 40) };
            bt.Click += click;
            return bt;
        }

        /// <summary>
        /// The float goes in first: EntradaDeSuprimento stores an initial float under the opening
        /// that follows the last one, which the insert below then makes.
        /// </summary>
        private void BtAbrir_Click(object sender, EventArgs e)
        {
            var ta = new PDV_AberturaDoCaixaTableAdapter();
            object ultima = ta.ScalarQuery();
            ClasseGlobal._IdAberturaDoCaixa = ultima is DBNull ? 0 : Convert.ToInt32(ultima);
            var suprimento = new EntradaDeSuprimento(inicial, "SP", ClasseGlobal.login_);
            if (suprimento.ShowDialog() != DialogResult.OK) return;
            ta.InsertQuery(DateTime.Now.Date.ToString("dd/MM/yyyy"), DateTime.Now, ClasseGlobal._IdIdUsuario, suprimento.valor);
            ClasseGlobal._IdAberturaDoCaixa = Convert.ToInt32(ta.ScalarQuery());
            DialogResult = DialogResult.OK;
        }
    }
}
