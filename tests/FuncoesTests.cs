/*
 * Runs MelleVio.Funcoes and CEvImp against the test database as the program uses them after
 * start-up. The constructor, which xUnit runs before every test, empties all tables involved,
 * inserts one configuration row for terminal CAIXA01, and loads it into ClasseGlobal together with
 * printer make ELGIN and the cut flag, which Funcoes reads as shared static state. Each test then
 * seeds its rows, calls one function and checks the database or the printed file.
 */
using System;
using System.IO;
using System.Linq;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>MelleVio.Funcoes: stock, tabs in use, order numbers and kitchen order printing.</summary>
    public class FuncoesTests
    {
        public FuncoesTests()
        {
            Db.Clear("PDV_CONFIGURACAO", "PDV_Estoque", "PDV_ComandaEmUso", "PDV_ItensVendidos", "Pedidos", "PDV_Produtos", "PDV_SubGrupo", "PDV_Funcionarios");
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [NoCaixa], [UsaMesa], [UsaComanda]) VALUES ('CAIXA01', 1, 1, 1)");
            // As the start leaves it once the licence check has passed.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._MarcaImp = "ELGIN";
            ClasseGlobal._CorteImp = true;
        }

        [Fact]
        public void Sale_takes_the_stock_out_and_a_cancel_puts_it_back()
        {
            // Stock starts at 10 for product 101.
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (101, 10)");
            var funcoes = new Funcoes();

            // 10 less the 2.5 sold leaves 7.5.
            funcoes.AtualizaEstoque(101, 2.5m, 7, 2, "Vendido PDV Comp:CAIXA01 usuario:1");
            Assert.Equal(7.5m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 101")));

            // A negative quantity adds stock back: 7.5 + 2.5 returns to 10.
            funcoes.AtualizaEstoque(101, 2.5m * -1, 7, 2, "Excluido PDV Comp:CAIXA01 usuario:1");
            Assert.Equal(10m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 101")));
        }

        [Fact]
        public void A_tab_held_by_another_terminal_is_in_use_and_the_next_free_tab_skips_the_held_ones()
        {
            // Tab 1 is held by another terminal and tab 2 by CAIXA01, the terminal named in the
            // configuration row.
            var taUso = new PDV_ComandaEmUsoTableAdapter();
            taUso.InsertQuery(1, "CAIXA02");
            taUso.InsertQuery(2, "CAIXA01");
            var funcoes = new Funcoes();

            // A typed tab: refused only when another terminal holds it.
            Assert.True(funcoes.VerificaSeComandauso(1));
            Assert.False(funcoes.VerificaSeComandauso(2));
            Assert.False(funcoes.VerificaSeComandauso(3));
            // No tab typed: the first one nobody holds.
            Assert.Equal("3", CEvImp.PegaProximaComandaVazia(false));
        }

        [Fact]
        public void Order_sequence_counts_up_within_the_day_and_restarts_on_a_new_day()
        {
            var taConf = new PDV_CONFIGURACAOTableAdapter();
            string hoje = DateTime.Now.ToString("dd");
            // Stores yesterday's day with counter 37, so the next number must start over under
            // today's day.
            taConf.UpdateQueryNS1(DateTime.Now.AddDays(-1).ToString("dd") + "37");
            var funcoes = new Funcoes();

            Assert.Equal(hoje + "01", funcoes.GetNumSequencia());
            // A null argument gives the same next number as no argument.
            Assert.Equal(hoje + "02", funcoes.GetNumSequencia(null));
            // The last number handed out is the one saved in the configuration.
            Assert.Equal(hoje + "02", taConf.ScalarQuery1());
        }

        [Fact]
        public void Kitchen_order_is_printed_on_the_counter_printer_file_and_marked_printed()
        {
            // A subgroup's Porta can be a file path, so the print lands in a temporary file the
            // test can read.
            string porta = Path.Combine(Path.GetTempPath(), "FuncoesTests_balcao.txt");
            File.Delete(porta);
            Db.Execute("INSERT INTO [PDV_SubGrupo] ([Id], [SubGrupo], [Porta], [Porta2]) VALUES (5, 'LANCHES', @p0, NULL)", porta);
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [Descricao], [Id_SubGrupo]) VALUES (30, 30, 'X-BURGUER', 5)");
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([CDF], [Nome]) VALUES (4, 'JOAO')");
            var pedido = new ClasseGlobal.PedidoProd
            {
                Terminal = "CAIXA01",
                NPedido = "1305",
                _operador = new ClasseGlobal.Operador { CodigoOperador = 4 },
                _comanda = new ClasseGlobal.Comanda { NumeroComanda = "12", MesaVinculada = "3" },
                L_Produto = new System.Collections.Generic.List<ClasseGlobal._ProdutodoPedido>
                {
                    new ClasseGlobal._ProdutodoPedido { CodProduto = 30, DescricaoProduto = "X-BURGUER", Quantidade = 2, ObsItem = "sem cebola" }
                }
            };
            var funcoes = new Funcoes();
            funcoes.IserirPedido(pedido, false);

            // As loopPedido: the pending orders grouped by counter printer and tab.
            var grupo = new PedidosTableAdapter().GetDataBy5().GroupBy(c => new { c.Porta, c.Comanda }).Single().ToList();
            // The "1301" passed here reappears in the print as SEQ 1301.
            Assert.Equal(1, funcoes.ImprimirPedidoP1(grupo, "1301"));

            string impresso = File.ReadAllText(porta);
            Assert.Contains("PEDIDO 1305", impresso);
            Assert.Contains("SEQ 1301", impresso);
            Assert.Contains("COMANDA: 12   MESA: 3", impresso);
            // The waiter's name comes from PDV_Funcionarios through operator code 4.
            Assert.Contains("GARCOM: JOAO", impresso);
            Assert.Contains("2 x X-BURGUER\n   OBS: sem cebola\n", impresso);
            // The file ends with ESC m, a paper cut in ESC/POS, with the cut flag set in the
            // constructor.
            Assert.EndsWith("\x1b" + "m", impresso);
            // Printing marks every pending order row as printed.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [Pedidos] WHERE [imp] = 0")));
            File.Delete(porta);
        }
    }
}
