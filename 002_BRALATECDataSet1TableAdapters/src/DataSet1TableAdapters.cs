/*
 * Points this program's table adapters at its own named connection string, and sets the insert and
 * update commands of the [PDV_CONFIGURACAO] adapter. InitAdapter passes one column list to both
 * commands. The update also gets its own parameter list, led by the key ID, and the name of that
 * key column.
 */
using System.Data.SqlClient;

namespace Model.DataSet2TableAdapters
{
    public abstract partial class TableAdapterBase
    {
        // BRALATEC's connection string: the calling program's .config holds it under this name.
        private static string DefaultConnectionString
        {
            // If the configuration has no entry under this name, ?. makes the result null instead
            // of throwing.
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["BRALATEC.Properties.Settings.PelleRexConnectionString"]?.ConnectionString; }
        }
    }
}

namespace BRALATEC.DataSet1TableAdapters
{
    public partial class PDV_CONFIGURACAOTableAdapter
    {
        // The side program's columns share the one [PDV_CONFIGURACAO] table. The trailing ID of
        // the Update fed only the generator's refresh query.
        private protected override void InitAdapter(SqlDataAdapter adapter)
        {
            // The update's list below repeats these 50 names in the same order after its leading
            // ID, so a column added or removed here needs the same change there at the same
            // position.
            string[] columns =
            {
                "ID_ECF_IMPRESSORA", "ID_ECF_RESOLUCAO", "NomeTerminal", "ID_ECF_EMPRESA", "MENSAGEM_CUPOM", "PORTA_ECF",
                "PORTA_PINPAD", "PORTA_BALANCA", "TIPO_TEF", "CFOP_ECF", "CFOP_NF2", "TIMEOUT_ECF",
                "INTERVALO_ECF", "TEF_TIPO_GP", "TEF_TEMPO_ESPERA", "TEF_ESPERA_STS", "TEF_NUMERO_VIAS", "INDICE_GERENCIAL_DAV",
                "SINCRONIZADO", "UsaMesa", "UsaComanda", "UsaBalanca", "UsaMT", "BalMod",
                "BalBaud", "BalMonitora", "Instancia", "Banco", "Usuario", "Senha",
                "ImprimePedido", "UsaToutch", "LocalNotaFiscal", "emailContador", "emailOpcional1", "emailOpcional2",
                "stpEmitente", "emailEmitente", "PassWordEmailEmitente", "ExeBalanca", "LocalDadosBalanca", "Homologacao",
                "DiasAlertaVctoProd", "CaminhoBackUp", "Licenca", "ImpDelivary", "ModImp", "ImpCoz",
                "ObsPedido", "UsaObsPedido"
            };
            // Inserts write exactly these columns; the key ID is not among them.
            adapter.InsertCommand = InsertCommand("PDV_CONFIGURACAO", columns);
            // The last argument names the key column. In the list, ID and the first four data
            // columns carry no '?', and every column from MENSAGEM_CUPOM on carries one.
            adapter.UpdateCommand = UpdateCommand("PDV_CONFIGURACAO", columns, new[]
            {
                "ID", "ID_ECF_IMPRESSORA", "ID_ECF_RESOLUCAO", "NomeTerminal", "ID_ECF_EMPRESA", "MENSAGEM_CUPOM?",
                "PORTA_ECF?", "PORTA_PINPAD?", "PORTA_BALANCA?", "TIPO_TEF?", "CFOP_ECF?", "CFOP_NF2?",
                "TIMEOUT_ECF?", "INTERVALO_ECF?", "TEF_TIPO_GP?", "TEF_TEMPO_ESPERA?", "TEF_ESPERA_STS?", "TEF_NUMERO_VIAS?",
                "INDICE_GERENCIAL_DAV?", "SINCRONIZADO?", "UsaMesa?", "UsaComanda?", "UsaBalanca?", "UsaMT?",
                "BalMod?", "BalBaud?", "BalMonitora?", "Instancia?", "Banco?", "Usuario?",
                "Senha?", "ImprimePedido?", "UsaToutch?", "LocalNotaFiscal?", "emailContador?", "emailOpcional1?",
                "emailOpcional2?", "stpEmitente?", "emailEmitente?", "PassWordEmailEmitente?", "ExeBalanca?", "LocalDadosBalanca?",
                "Homologacao?", "DiasAlertaVctoProd?", "CaminhoBackUp?", "Licenca?", "ImpDelivary?", "ModImp?",
                "ImpCoz?", "ObsPedido?", "UsaObsPedido?"
            }, "ID");
        }
    }
}
