/*
 * Checks that the generated table adapters of two other projects can write to the shared database.
 * Each fact clears its table, inserts one row with the adapter's positional Insert and reads the
 * row's key back. It then calls Update twice through a lambda: first the new values, then the key
 * and the original values, and then the key again. The first call passes originals that match the
 * stored row and must change 1 row. The second call reuses an original value that is now stale, so
 * it must change 0 rows, and the read-back shows that the first update is still in place.
 */
using System;
using Xunit;

namespace Tests
{
    public class SideAdapterTests
    {
        [Fact]
        public void BralatecConfigurationIsInsertedThenUpdatedOnlyWhileItsOriginalsMatch()
        {
            Db.Clear("PDV_CONFIGURACAO");
            var adapter = new BRALATEC.DataSet1TableAdapters.PDV_CONFIGURACAOTableAdapter();
            Assert.Equal(1, adapter.Insert(1, 2, "CAIXA01", 3, "Volte sempre", "COM1", null, "COM2", null, 5102, null, null, null,
                null, null, null, null, null, null, true, false, null, null, null, "9600", null, null, "PelleRex", null, null,
                null, true, null, null, null, null, null, null, null, null, null, false, 30, null, null, null, null, null, null, null));
            // After Clear the table holds only the inserted row, so this scalar is that row's key.
            int id = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_CONFIGURACAO]"));

            // Only the terminal name and its original vary; every other new and original value
            // repeats what Insert stored, so the match depends on the terminal name alone.
            Func<string, string, int> update = (terminal, originalTerminal) => adapter.Update(1, 2, terminal, 3, "Volte sempre", "COM1",
                null, "COM2", null, 5102, null, null, null, null, null, null, null, null, null, true, false, null, null, null, "9600",
                null, null, "PelleRex", null, null, null, true, null, null, null, null, null, null, null, null, null, false, 30, null,
                null, null, null, null, null, null,
                id, 1, 2, originalTerminal, 3, "Volte sempre", "COM1", null, "COM2", null, 5102, null, null, null, null, null, null,
                null, null, null, true, false, null, null, null, "9600", null, null, "PelleRex", null, null, null, true, null, null,
                null, null, null, null, null, null, null, false, 30, null, null, null, null, null, null, null,
                id);
            // COALESCE turns the checked nulls into the text NULL, so one concatenated string
            // compares all the checked columns at once; true is stored as 1.
            const string readBack = "SELECT CONCAT([NomeTerminal], '|', [CFOP_ECF], '|', [UsaMesa], '|', [Banco], '|', [DiasAlertaVctoProd], '|', " +
                "COALESCE([PORTA_PINPAD], 'NULL'), '|', COALESCE([UsaBalanca], 'NULL')) FROM [PDV_CONFIGURACAO] WHERE [ID] = @p0";

            Assert.Equal(1, update("CAIXA02", "CAIXA01"));
            Assert.Equal("CAIXA02|5102|1|PelleRex|30|NULL|NULL", Db.Scalar(readBack, id));
            // The stored terminal name is now CAIXA02, so the original CAIXA01 no longer matches
            // and no row changes.
            Assert.Equal(0, update("CAIXA03", "CAIXA01"));
            Assert.Equal("CAIXA02|5102|1|PelleRex|30|NULL|NULL", Db.Scalar(readBack, id));
        }

        [Fact]
        public void ExtremeInstallSaleIsInsertedThenUpdatedOnlyWhileItsOriginalsMatch()
        {
            Db.Clear("PDV_Venda");
            var adapter = new ExtremeInstall.DataSet1TableAdapters.PDV_Venda2TableAdapter();
            var date = new DateTime(2026, 3, 1, 12, 30, 0);
            Assert.Equal(1, adapter.Insert(7, null, null, 1, date, false, null, null, 25.5m, null, null, null, null, 25.5m, 30m, 4.5m,
                25.5m, null, null, null, null, null, null, null, null, "A", "Ana", null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, true, null, null, null, "sem cebola", null, null, null, null, null, null, 25.5m, null, null));
            // The sale key is read as a long, the type the Update lambda passes for it.
            long id = Convert.ToInt64(Db.Scalar("SELECT [id] FROM [PDV_Venda]"));

            Func<string, string, int> update = (status, originalStatus) => adapter.Update(7, null, null, 1, date, false, null, null, 25.5m,
                null, null, null, null, 25.5m, 30m, 4.5m, 25.5m, null, null, null, null, null, null, null, null, status, "Ana", null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, true, null, null, null, "sem cebola", null, null,
                null, null, null, null, 25.5m, null, null,
                id, 7, null, null, 1, date, false, null, null, 25.5m, null, null, null, null, 25.5m, 30m, 4.5m, 25.5m, null, null, null,
                null, null, null, null, null, originalStatus, "Ana", null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, true, null, null, null, "sem cebola", null, null, null, null, null, null, 25.5m, null, null);
            // The expected string follows the database's own text formatting, which is why 25.5m
            // reads back as 25.50 and true reads back as 1.
            const string readBack = "SELECT CONCAT([STATUS_VENDA], '|', [Data], '|', [VALOR_VENDA], '|', [Orçamento], '|', [ObsVenda], '|', " +
                "COALESCE([COO], 'NULL'), '|', COALESCE([IsDelivery], 'NULL')) FROM [PDV_Venda] WHERE [id] = @p0";

            Assert.Equal(1, update("F", "A"));
            Assert.Equal("F|2026-03-01 12:30:00|25.50|1|sem cebola|NULL|NULL", Db.Scalar(readBack, id));
            // The original status A no longer matches the stored F, so this update changes 0 rows
            // and the row stays as the first update left it.
            Assert.Equal(0, update("C", "A"));
            Assert.Equal("F|2026-03-01 12:30:00|25.50|1|sem cebola|NULL|NULL", Db.Scalar(readBack, id));
        }
    }
}
