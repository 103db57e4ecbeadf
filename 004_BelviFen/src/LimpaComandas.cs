/*
 * A small dialog takes one tab number, or none, and Limpar turns that into a list of tabs to
 * clear. It drops any tab that funcoes.VerificaSeComandauso reports as in use, asks for
 * confirmation, then clears each remaining tab in turn through the table adapters. The count shown
 * in the question is taken after that filtering.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    /// <summary>
    /// Clears open tabs: the one typed, or every open tab when the box is left empty. A cleared
    /// tab's items are cancelled (their stock returned, as when the sale screen deletes a tab) and
    /// the tab is released from its table and from PDV_ComandaEmUso. Tabs in use on another
    /// terminal are left as they are.
    /// </summary>
    public class LimpaComandas : Form
    {
        private TextBox nc = new TextBox();

        public LimpaComandas()
        {
            var lb = new Label { Text = ClasseGlobal._Configuracoes.AliasComanda + " a limpar (vazio = todas)", Location = new Point(12, 12), Size = new Size(360, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            nc.Location = new Point(12, 44);
            nc.Size = new Size(360, 24);
            var limpar = new Button { Text = "Limpar", Location = new Point(216, 80) };
            limpar.Click += (s, e) => Limpar();
            var sair = new Button { Text = "Sair", DialogResult = DialogResult.Cancel, Location = new Point(297, 80) };
            Controls.AddRange(new Control[] { lb, nc, limpar, sair });
            AcceptButton = limpar;
            CancelButton = sair;
            Text = "Limpar " + ClasseGlobal._Configuracoes.AliasComanda;
            ClientSize = new Size(384, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void Limpar()
        {
            // Text that is not a positive integer, such as "abc" or "-3", leaves numero at 0 or
            // below and returns at once with nothing cleared; only an empty box goes on to clear
            // every open tab.
            int.TryParse(nc.Text.Trim(), out int numero);
            if (numero <= 0 && nc.Text.Trim() != "") return;
            var funcoes = new MelleVio.Funcoes();
            // A typed positive number is used as given, without checking that it is among the open
            // tabs. ToList runs the in-use check once, before the question is shown.
            var comandas = (numero > 0 ? new[] { numero } : new Model.DataSet2TableAdapters.PDV_ComandasAbertasTableAdapter().GetDataComandasAbertas().Select(c => c.nc))
                .Where(c => !funcoes.VerificaSeComandauso(c)).ToList();
            if (comandas.Count == 0) return;
            using (CXMsg pergunta = new CXMsg("Limpar " + comandas.Count + " " + ClasseGlobal._Configuracoes.AliasComanda + "(s)?", false))
                if (pergunta.ShowDialog() != DialogResult.OK) return;

            var itens = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
            var produtos = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
            foreach (int comanda in comandas)
            {
                // Stock goes back only when UsaOrcamento is off. Each non-cancelled item's
                // quantity is passed negated, and items whose product id finds no product are
                // skipped.
                if (!ClasseGlobal._Configuracoes.UsaOrcamento)
                    foreach (DataSet2.PDV_ItensVendidosRow item in itens.GetDataByComandaItensNaoCancelados(comanda))
                    {
                        var produto = produtos.GetDataByidprod(item.IdProduto).FirstOrDefault();
                        if (produto != null)
                            funcoes.AtualizaEstoque(produto.CodProduto, item.QtdVendida * -1, 0, 2, "Limpa Comandas PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                    }
                // This runs after the stock loop, which reads the tab's items that are not
                // cancelled.
                itens.UpdateQueryExcluirComanda(ClasseGlobal._IdIdUsuario, DateTime.Now, comanda);
                new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter().DeleteQuery(comanda);
                new Model.DataSet2TableAdapters.PDV_MesaTableAdapter().DeleteQuery1(comanda);
            }
            // Setting OK closes the form, but only after a confirmed clear; every early return
            // leaves the dialog open.
            DialogResult = DialogResult.OK;
        }
    }
}
