/*
 * Three xUnit tests drive DataSet2's generated table adapters against the test database and pin
 * down what each named query selects or changes, judged by returned row counts and read-back
 * values. Each test first empties its own tables through Db.Clear, writes rows through the
 * adapters, then checks them through adapter queries and, where no query returns a column, through
 * raw SQL in Db. The first test follows sold items through a tab's life (added, cancelled, closed
 * into a sale, paid, cancelled by sale), the second a sale row, and the third the kitchen order
 * queue.
 */
using System;
using System.Linq;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    public class DataSetTests
    {
        [Fact]
        public void SoldItemIsFoundByTabSaleAndUnfinishedSaleUntilCancelledOrPaid()
        {
            // Emptying the table first lets the sums, Single calls and ScalarQuery below see only
            // the three rows inserted here.
            Db.Clear("PDV_ItensVendidos");
            var items = new PDV_ItensVendidosTableAdapter();
            var now = DateTime.Now;

            // A tab item from the PDV (21 arguments) and one from the micro-terminal (19), then an item of a sale with no tab.
            Assert.Equal(1, items.InsertQuery(0, 7, "Suco", 6.5m, 2, 0, 13m, 0, false, now, 12, 3, "", 5, "CAIXA01", 10, 8, 2.1m, "1301", "42", "101"));
            Assert.Equal(1, items.InsertQuery(0L, 8, "Pastel", 5m, 1m, 0m, 5m, 1, false, now, 12, 3, "", 5, "2", 0m, 0m, 0m, "1302"));
            // Tab and table 0 put the water outside any tab, so it belongs only to its terminal's
            // unfinished sale.
            Assert.Equal(1, items.InsertQuery(0, 9, "Agua", 3m, 1, 0, 3m, 0, false, now, 0, 0, "", 5, "CAIXA01", 4, 3, 1m, "", "0", "103"));
            long juice = Convert.ToInt64(Db.Scalar("SELECT [Id] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 7"));
            // The test takes ScalarQuery as the newest item's id, and water was inserted last; the
            // juice has to be found by raw SQL on its product instead.
            long water = Convert.ToInt64(items.ScalarQuery());

            // Juice 13 plus pastel 5 gives 18; the water is not on tab 12.
            Assert.Equal(18m, items.GetDataByComandaItensNaoCancelados(12).Sum(i => i.TotalBruto));
            Assert.Equal("42", items.GetDataByorc(12).First().Aliquota);
            // The 19-argument insert passes no aliquota, and the test expects an empty string back
            // rather than null.
            Assert.Equal("", items.GetDataByorc(12).Last().Aliquota);
            // The juice also carries terminal CAIXA01 but sits on tab 12, so only the water counts
            // as an unfinished sale.
            Assert.Equal(new[] { water }, items.GetDataByVendaPerdida("CAIXA01").Select(i => i.Id));
            // The open-tabs view must agree with the item sum above: 13 + 5 = 18 for tab 12.
            Assert.Equal(18m, new PDV_ComandasAbertasTableAdapter().GetDataComandasAbertas().Single(c => c.nc == 12).Total);

            // Cancelling the juice takes it off the tab's total but the tab still lists it.
            Assert.Equal(1, items.UpdateQueryCancelabyid(9, now, juice));
            Assert.Equal(new[] { "Pastel" }, items.GetDataByComandaItensNaoCancelados(12).Select(i => i.Descricao));
            Assert.True(items.GetDataByid(juice).Single().Cancelado);
            // Cancelling only flags the row, so the full tab query still returns both items.
            Assert.Equal(2, items.GetDataByComanda(12).Count);

            // Paying the water's sale: found by the sale, no longer unfinished.
            Assert.Equal(1, items.UpdateQueryporidiv(55, now, water));
            Assert.Equal(1, items.UpdateQueryIVPago(55));
            Assert.Empty(items.GetDataByVendaPerdida("CAIXA01"));
            Assert.Equal(new[] { water }, items.GetDataByidv(55).Select(i => i.Id));

            // Closing the tab into sale 56 and paying it empties the tab; cancelling the sale marks its items.
            Assert.Equal(2, items.UpdateQueryIdVendaPorNComanda(56, now, 12));
            Assert.Equal(2, items.UpdateQueryIVPago(56));
            Assert.Empty(items.GetDataByorc(12));
            Assert.DoesNotContain(new PDV_ComandasAbertasTableAdapter().GetDataComandasAbertas(), c => c.nc == 12);
            // Both rows of sale 56 are touched, including the juice that was already cancelled.
            Assert.Equal(2, items.UpdateQueryCancelaPorIdVenda(9, now, 5, 56));
            Assert.All(items.GetDataByNcIdv(12, 56), i => Assert.True(i.Cancelado));
        }

        [Fact]
        public void SaleIsFoundByItsIdAndNullArgumentsAreWrittenAsNull()
        {
            Db.Clear("PDV_Venda");
            var sales = new PDV_VendaTableAdapter();
            // With the table empty, ScalarQuery returns null, not zero.
            Assert.Null(sales.ScalarQuery());

            Assert.Equal(1, sales.InsertQuery(4, 0, 0, 1, DateTime.Now, false, 0, 0, 30m, 0, 2m, 0, 0, 28m, 50m, 22m, 0, 0, 0, 0, 0, 0, 0, 0, 1.5m,
                "a", "Maria", "", null, 2));
            long id = Convert.ToInt64(sales.ScalarQuery());
            var sale = sales.GetDataById(id).Single();
            Assert.Equal(4, sale.IdCliente);
            Assert.Equal(28m, sale.VALOR_FINAL);
            Assert.Equal(1.5m, sale.DESCONTO_ITENS);
            Assert.Equal("0", sale.StatusDelivery);
            // The null argument is written as NULL in IsDelivery, while the trailing 2 reaches
            // IndexEnd.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT [IsDelivery] FROM [PDV_Venda] WHERE [id] = @p0", id));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT [IndexEnd] FROM [PDV_Venda] WHERE [id] = @p0", id)));

            // The null passed before the id is written to TOTAL_PIX as NULL, checked by raw SQL
            // below.
            Assert.Equal(1, sales.UpdateQuery(30m, 2m, 0m, 28m, 50m, 22m, 30m, 12m, 16m, 40m, 10m, 0m, 0m, null, id));
            Assert.Equal(1, sales.UpdateQueryPg(null, id));
            sale = sales.GetDataById(id).Single();
            Assert.Equal(40m, sale.TOTAL_DINHEIRO);
            Assert.Equal(10m, sale.TOTAL_CARTAO);
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT [TOTAL_PIX] FROM [PDV_Venda] WHERE [id] = @p0", id));
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT [PgPendente] FROM [PDV_Venda] WHERE [id] = @p0", id));
            // An id with no row updates nothing and returns 0 rather than throwing.
            Assert.Equal(0, sales.UpdateQueryPg(true, id + 1));
        }

        [Fact]
        public void OrdersWaitForPrintingWithTheirSubgroupPrinters()
        {
            // GetDataBy5 takes Porta and Porta2 from the subgroup through the product, so all
            // three tables are reset together.
            Db.Clear("Pedidos", "PDV_Produtos", "PDV_SubGrupo");
            Db.Execute("INSERT INTO [PDV_SubGrupo] ([Id], [SubGrupo], [Porta], [Porta2]) VALUES (4, 'Bebidas', '/tmp/balcao', '/tmp/cozinha')");
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [Descricao], [Id_SubGrupo]) VALUES (101, 101, 'Suco', 4)");
            var orders = new PedidosTableAdapter();

            // The micro-terminal servers pass the waiter as a number (006) or as text (007).
            Assert.Equal(1, orders.InsertQuery("2", 5, "12", "Suco", 101, "", DateTime.Now, false, "3", 2m, false, "1301"));
            Assert.Equal(1, orders.InsertQuery("3", "6", "14", "Suco", 101, "", DateTime.Now, false, "-1", 1m, false, "1302"));

            var queue = orders.GetDataBy5();
            // The waiter comes back as text in both cases, 5 and "6" alike.
            Assert.Equal(new[] { "5", "6" }, queue.Select(o => o.Operador));
            Assert.All(queue, o => Assert.Equal("/tmp/cozinha", o.Porta2));
            Assert.Equal("/tmp/balcao", queue[0].Porta);
            Assert.Equal(1, new PDV_SubGrupoTableAdapter().GetDataBycomimp().Count);

            // Marking the first order printed leaves only tab 14's order pending.
            Assert.Equal(1, orders.UpdateQuery(queue[0].id));
            Assert.Equal(new[] { "14" }, orders.GetDataBynaoimpresso().Select(o => o.Comanda));
            Assert.Equal(1, orders.DeleteQueryNped("1302"));
            // Deleting order 1302 removes the last pending order, so the queue is empty.
            Assert.Empty(orders.GetDataBy5());
        }
    }
}
