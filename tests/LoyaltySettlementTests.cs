/*
 * Integration tests for the settlement form of one store. Each test empties the loyalty sales
 * table and inserts its own rows, then opens the form through Program's private Abrir. It ticks
 * grid rows by calling the form's own mouse-up handlers, presses OK, and reads the PG flag and
 * settlement date back from the table. Baixa's fields and handlers are reached by reflection from
 * their names, so renaming them in the form breaks these tests at run time, not at build time. The
 * Total and Get helpers read what the form shows, and the Pg helper reads what the database holds.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using CartãoFidelidadeADM;
using Xunit;

namespace Tests
{
    /// <summary>
    /// L1: the settlement program (001) opened for one store the way its Main opens it, driven through
    /// Baixa's own handlers as the UI calls them, against the loyalty database (lanvebex_cliente).
    /// </summary>
    public class LoyaltySettlementTests
    {
        private const string Loja = "11222333000181";
        private const string Vendas = "lanvebex_cliente.cartaofidelidadearmazem_vendas";

        // Three pending top-ups, two pending sales of the store; one settled row and another store's row.
        private static void Seed()
        {
            // Emptying the table first makes row counts and totals depend only on the rows
            // inserted below.
            Db.Execute("DELETE FROM " + Vendas);
            // Pending rows have PG '0'; top-ups carry their amount in Credito and sales in
            // ValorCompra. Pending top-ups come to 50 + 30 + 20 = 100 and pending sales to 12.50 +
            // 7.25 = 19.75; the 99.00 row is already settled and the 40.00 row belongs to another
            // store, so neither should show.
            Db.Execute("INSERT INTO " + Vendas + " (NCartao, Data, LojaCNPJ, ValorCompra, Credito, Observacao, PG) VALUES " +
                "('1001', '2024-11-13', @p0, 0, 50.00, 'RECARGA', '0'), ('1002', '2024-11-14', @p0, 0, 30.00, 'RECARGA', '0'), " +
                "('1003', '2024-11-15', @p0, 0, 20.00, 'RECARGA', '0'), ('1001', '2024-11-20', @p0, 12.50, 0, 'VENDA', '0'), " +
                "('1002', '2024-11-21', @p0, 7.25, 0, 'VENDA', '0'), ('1004', '2024-11-16', @p0, 0, 99.00, 'RECARGA', '1'), " +
                "('1001', '2024-11-13', '99888777000100', 0, 40.00, 'RECARGA', '0')", Loja);
        }

        private static Baixa Abrir(string cnpj)
        {
            // Program.Abrir is private and static, so it is found by reflection and called with a
            // store name and the identifier; it returns the form ready to show.
            var abrir = typeof(Baixa).Assembly.GetType("CartãoFidelidadeADM.Program").GetMethod("Abrir", BindingFlags.NonPublic | BindingFlags.Static);
            var form = (Baixa)abrir.Invoke(null, new object[] { "Loja Teste", cnpj });
            form.Show();
            // Pumping messages once lets the events raised by Show run before the test reads the
            // grids.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a private field of the form by name; a wrong name makes GetField return null and
        /// the call throw.
        /// </summary>
        private static T Get<T>(Baixa form, string field) =>
            (T)typeof(Baixa).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// The currency sign and spaces are dropped and the rest is parsed with the current
        /// culture, so the box's decimal separator must match that culture.
        /// </summary>
        private static decimal Total(Baixa form, string field) =>
            decimal.Parse(Get<TextBox>(form, field).Text.Replace("R$", "").Replace(" ", ""), NumberStyles.Currency);

        // A click on the Pg cell of a row: the row becomes current and the grid's CellMouseUp runs.
        private static void Tick(Baixa form, string grid, string handler, int row)
        {
            var dgw = Get<DataGridView>(form, grid);
            // Column 3 is the Pg column; its cell is made current first, as a real click would do
            // before the handler runs.
            dgw.CurrentCell = dgw.Rows[row].Cells[3];
            // The private handler is invoked with the grid as sender and event arguments naming
            // column 3 and the row; the mouse position is arbitrary.
            typeof(Baixa).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                new object[] { dgw, new DataGridViewCellMouseEventArgs(3, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
        }

        // A click on a "Selecionar Todos" box: it toggles and raises Click.
        private static void SelectAll(Baixa form, string box) =>
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<CheckBox>(form, box), new object[] { EventArgs.Empty });

        /// <summary>
        /// Yields the flag and settlement date of one row picked by card, day and this store, e.g.
        /// "1 " plus today's date once settled, or "0 -" while DataAcerto is NULL.
        /// </summary>
        private static string Pg(string card, string day) =>
            Convert.ToString(Db.Scalar("SELECT CONCAT(PG, ' ', COALESCE(DATE_FORMAT(DataAcerto, '%Y-%m-%d'), '-')) FROM " + Vendas +
                " WHERE NCartao = @p0 AND Data = @p1 AND LojaCNPJ = @p2", card, day, Loja));

        [Fact]
        public void ChosenTopUpsAndAllSalesAreSettledTheRestStaysPending()
        {
            Seed();
            var form = Abrir(Loja);
            try
            {
                var recargas = Get<DataGridView>(form, "dgwRecargas");
                var vendas = Get<DataGridView>(form, "dgwVendas");
                // Only the store's pending rows show: three top-ups and two sales of the seven
                // seeded.
                Assert.Equal(3, recargas.Rows.Count);
                Assert.Equal(2, vendas.Rows.Count);
                Assert.Equal(100m, Total(form, "PRec"));
                Assert.Equal(19.75m, Total(form, "PRepasse"));

                // Rows 0 and 2 are the 50.00 and 20.00 top-ups, so 70 becomes chosen and 30 stays
                // pending.
                Tick(form, "dgwRecargas", "dgwRecargas_CellMouseUp_1", 0);
                Tick(form, "dgwRecargas", "dgwRecargas_CellMouseUp_1", 2);
                // Ticking every sale moves the whole 19.75 from pending to chosen.
                SelectAll(form, "selvd");
                Assert.Equal(70m, Total(form, "VRec"));
                Assert.Equal(30m, Total(form, "PRec"));
                Assert.Equal(19.75m, Total(form, "VRepasse"));
                Assert.Equal(0m, Total(form, "PRepasse"));
                Assert.Equal(30m, Total(form, "txbSaldoGeral"));

                // PerformClick runs the OK handler synchronously, so the settlement is written
                // before the checks below.
                Get<Button>(form, "BtOk").PerformClick();

                string today = DateTime.Today.ToString("yyyy-MM-dd");
                // Settled rows get PG 1 and today's date; the unticked top-up of card 1002 keeps
                // "0 -".
                Assert.Equal("1 " + today, Pg("1001", "2024-11-13"));
                Assert.Equal("0 -", Pg("1002", "2024-11-14"));
                Assert.Equal("1 " + today, Pg("1003", "2024-11-15"));
                Assert.Equal("1 " + today, Pg("1001", "2024-11-20"));
                Assert.Equal("1 " + today, Pg("1002", "2024-11-21"));
                // The other store's row must still be pending after this store's settlement.
                Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + Vendas + " WHERE LojaCNPJ = '99888777000100' AND PG = '0'")));
                // Afterwards the grids hold only what is still pending: the one top-up of card
                // 1002 and no sale.
                Assert.Single(recargas.Rows);
                Assert.Equal("1002", recargas.Rows[0].Cells[0].Value);
                Assert.Empty(vendas.Rows);
            }
            finally { form.Close(); }
        }

        [Fact]
        public void RowsUntickedAfterSelectAllAreLeftOutOfTotalsAndSettlement()
        {
            Seed();
            var form = Abrir(Loja);
            try
            {
                // Select all ticks all three top-ups (100 chosen); ticking row 1 again unticks the
                // 30.00 row, leaving 70 chosen and 30 pending.
                SelectAll(form, "selcd");
                Tick(form, "dgwRecargas", "dgwRecargas_CellMouseUp_1", 1);
                Assert.Equal(70m, Total(form, "VRec"));
                Assert.Equal(30m, Total(form, "PRec"));
                // Only the 7.25 sale in row 1 is ticked, so the 12.50 sale stays pending.
                Tick(form, "dgwVendas", "dgwVendas_CellMouseUp", 1);
                Assert.Equal(7.25m, Total(form, "VRepasse"));
                Assert.Equal(12.50m, Total(form, "PRepasse"));

                Get<Button>(form, "BtOk").PerformClick();

                // StartsWith skips the settlement date and checks only the flag.
                Assert.StartsWith("1 ", Pg("1001", "2024-11-13"));
                Assert.Equal("0 -", Pg("1002", "2024-11-14"));
                Assert.StartsWith("1 ", Pg("1003", "2024-11-15"));
                Assert.Equal("0 -", Pg("1001", "2024-11-20"));
                Assert.StartsWith("1 ", Pg("1002", "2024-11-21"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void OfTwoRowsOfACardOnOneDayOnlyTheTickedOneIsSettled()
        {
            // The two sales of card 1001 share a day and differ only by amount, and the two
            // top-ups of card 1003 are identical, so one of each pair is settled only if the
            // settlement tells rows apart beyond card and day.
            Db.Execute("DELETE FROM " + Vendas);
            Db.Execute("INSERT INTO " + Vendas + " (NCartao, Data, LojaCNPJ, ValorCompra, Credito, Observacao, PG) VALUES " +
                "('1001', '2024-11-20', @p0, 12.50, 0, 'VENDA', '0'), ('1001', '2024-11-20', @p0, 8.00, 0, 'VENDA', '0'), " +
                "('1003', '2024-11-15', @p0, 0, 20.00, 'RECARGA', '0'), ('1003', '2024-11-15', @p0, 0, 20.00, 'RECARGA', '0')", Loja);
            var form = Abrir(Loja);
            try
            {
                // Row 1 of the sales grid is the 8.00 sale, and row 0 of the top-ups is one of the
                // two identical 20.00 rows.
                Tick(form, "dgwVendas", "dgwVendas_CellMouseUp", 1);
                Tick(form, "dgwRecargas", "dgwRecargas_CellMouseUp_1", 0);
                Get<Button>(form, "BtOk").PerformClick();

                // Rows are listed sales first (Observacao descending), then by larger amount, then
                // unsettled first. The expected text means 12.50 stays pending, 8.00 is settled,
                // and exactly one of the two 20.00 top-ups is settled.
                Assert.Equal("12.50 0,8.00 1,20.00 0,20.00 1", Convert.ToString(Db.Scalar(
                    "SELECT GROUP_CONCAT(CONCAT(IF(Credito > 0, Credito, ValorCompra), ' ', PG) ORDER BY Observacao DESC, ValorCompra DESC, PG) FROM " + Vendas)));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void AClickOnThePgHeaderTicksNoRow()
        {
            Seed();
            var form = Abrir(Loja);
            try
            {
                foreach (var (grid, handler) in new[] { ("dgwRecargas", "dgwRecargas_CellMouseUp_1"), ("dgwVendas", "dgwVendas_CellMouseUp") })
                {
                    var dgw = Get<DataGridView>(form, grid);
                    dgw.CurrentCell = dgw.Rows[0].Cells[3];
                    object antes = dgw.Rows[0].Cells[3].Value;
                    // Row index -1 is what a click on the column header reports.
                    typeof(Baixa).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                        new object[] { dgw, new DataGridViewCellMouseEventArgs(3, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                    // The first row's Pg value must be unchanged, even though its cell is current.
                    Assert.Equal(antes, dgw.Rows[0].Cells[3].Value);
                }
                // Totals still show everything pending: 100 of top-ups and 19.75 of sales.
                Assert.Equal(100m, Total(form, "PRec"));
                Assert.Equal(19.75m, Total(form, "PRepasse"));
            }
            finally { form.Close(); }
        }
    }
}
