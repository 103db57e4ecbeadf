/*
 * Checks two DataSet2 table adapters through their returned row counts and read-backs. The
 * PDV_CONFIGURACAO test writes a row with the long insert, changes it with the long update, finds
 * it again by computer and sets three sequence counters. The NFe test passes new values followed
 * by all original values to Update, so a row changes only while every original value still
 * matches.
 */
using System;
using System.Linq;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    public class ModelAdapterTests
    {
        [Fact]
        public void ConfigurationRowIsWrittenReadChangedAndCounted()
        {
            Db.Clear("PDV_CONFIGURACAO");
            var adapter = new PDV_CONFIGURACAOTableAdapter();

            int inserted = adapter.InsertQueryOKGeral(3, true, false, null, "SRV", true, false, "Volte sempre", false, true,
                1, 2, 3, true, 500, false, true, false, false, "CAIXA01", false, true, false, true);
            Assert.Equal(1, inserted);

            var row = adapter.GetData().Single();
            Assert.Equal("CAIXA01", row.COMPUTADOR);
            Assert.Equal(3, row.NoCaixa);
            Assert.True(row.UsaMesa);
            Assert.Equal(500, row.NumComDelivery);
            // The insert leaves UsaMT unset, so its column is NULL and the typed row's getter
            // throws StrongTypingException.
            Assert.Throws<System.Data.StrongTypingException>(() => row.UsaMT);

            int updated = adapter.UpdateQuery(1, "SS", "CAIXA01", 4, "COM1", true, true, "COM2", false, true, "TOLEDO", "9600",
                false, true, false, "Comanda", true, "msg", "LPT1", "/tmp/orc", "9600", "HD123", true, "900001", "123456789",
                "SPOOLER", "/tmp/imp", true, false, true, true, false, false, true, true, false, false, true, 3, 1, 2, 3, false,
                700, true, "0.07", false, false, "30", true, "R3", true, false, row.ID);
            Assert.Equal(1, updated);
            // The row is found though its COMPUTADOR is CAIXA01, through HD123, the value just
            // written to Reserva5.
            row = adapter.GetDataByComp("OUTRO", "HD123").Single();
            Assert.Equal("SS", row.TIPO_SISTEMA);
            Assert.Equal(4, row.NoCaixa);
            Assert.Equal("HD123", row.Reserva5);
            Assert.True(row.UsaMT);
            Assert.Equal(700, row.NumComDelivery);
            // An id with no row updates nothing, even with every optional value null.
            Assert.Equal(0, adapter.UpdateQuery(1, "SS", "X", 4, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, row.ID + 1));

            adapter.UpdateQueryNS("1305");
            adapter.UpdateQueryNS1("1307");
            adapter.UpdateQueryNS2("1309");
            // ScalarQuery returns a non-string object, hence ToString; the other two counters come
            // back as strings.
            Assert.Equal("1305", adapter.ScalarQuery().ToString());
            Assert.Equal("1307", adapter.ScalarQuery1());
            Assert.Equal("1309", adapter.ScalarQuery2());
        }

        [Fact]
        public void NFeUpdateChangesTheRowOnlyWhileItsOriginalValuesMatch()
        {
            Db.Clear("NFe");
            var adapter = new NFeTableAdapter();
            // A fixed date keeps the original-value comparison exact.
            var date = new DateTime(2026, 12, 1, 10, 30, 0);
            Assert.Equal(1, adapter.Insert(10, 5, "CHAVE", date, null, "1", "S", null, "VENDA", "Cliente", "12345678909", null, null,
                null, null, null, "SP", null, null, null, 100m, 18m, null, null, 100m, null, null, null, null, null, null, 100m,
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, "01", "1", "1"));

            // Only the protocol and the original total vary between calls; everything else repeats
            // the inserted row.
            Func<string, decimal, int> update = (protocolo, originalTotal) => adapter.Update(10, 5, "CHAVE", date, "OK", "1", "S",
                protocolo, "VENDA", "Cliente", "12345678909", null, null, null, null, null, "SP", null, null, null, 100m, 18m, null,
                null, 100m, null, null, null, null, null, null, 100m, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, "01", "1", "1",
                10, 5, "CHAVE", date, "1", "S", null, "VENDA", "Cliente", "12345678909", null, null, null, null, null, "SP", null,
                null, null, 100m, 18m, null, null, 100m, null, null, null, null, null, null, originalTotal, null, null, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, "01", "1", "1");

            // An original total of 99 against the stored 100 changes nothing, so protocol P1 is
            // never written.
            Assert.Equal(0, update("P1", 99m));
            Assert.Equal(1, update("P2", 100m));
            Assert.Equal("P2", Db.Scalar("SELECT [Protocolo] FROM [NFe] WHERE [NNfe] = 10"));
            Db.Clear("NFe");
            // With the row deleted, the same matching values update nothing.
            Assert.Equal(0, update("P3", 100m));
        }
    }
}
