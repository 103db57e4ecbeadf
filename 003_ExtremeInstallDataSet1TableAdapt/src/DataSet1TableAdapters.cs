/*
 * Points this program's table adapters at its own named connection string, and sets the insert and
 * update commands of the sales adapter. InitAdapter passes one list of 55 columns to both
 * commands. The update also gets its own parameter list, led by the key id, and the name of that
 * key column.
 */
using System.Data.SqlClient;

namespace Model.DataSet2TableAdapters
{
    public abstract partial class TableAdapterBase
    {
        // ExtremeInstall's connection string: the calling program's .config holds it under this name.
        private static string DefaultConnectionString
        {
            // If the configuration has no entry under this name, ?. makes the result null instead
            // of throwing.
            get { return System.Configuration.ConfigurationManager.ConnectionStrings["ExtremeInstall.Properties.Settings.PelleRexConnectionString"]?.ConnectionString; }
        }
    }
}

namespace ExtremeInstall.DataSet1TableAdapters
{
    public partial class PDV_Venda2TableAdapter
    {
        // PDV_Venda2 has PDV_Venda's columns, so its sales go into [PDV_Venda]. The trailing id
        // of the Update fed only the generator's refresh query.
        private protected override void InitAdapter(SqlDataAdapter adapter)
        {
            // The update's list below repeats these names in the same order after its leading id,
            // so a column added or removed here needs the same change there at the same position.
            string[] columns =
            {
                "IdCliente", "ID_ECF_DAV", "ID_ECF_PRE_VENDA_CABECALHO", "IdAberturaCaixa", "Data", "Cancelado",
                "COO", "CCF", "VALOR_VENDA", "TAXA_DESCONTO", "DESCONTO", "TAXA_ACRESCIMO",
                "ACRESCIMO", "VALOR_FINAL", "VALOR_RECEBIDO", "TROCO", "TOTAL_PRODUTOS", "BASE_ICMS",
                "ICMS", "ICMS_OUTRAS", "ISSQN", "PIS", "COFINS", "ACRESCIMO_ITENS",
                "DESCONTO_ITENS", "STATUS_VENDA", "NOME_CLIENTE", "CPF_CNPJ_CLIENTE", "DataEmissao", "TotalBruto",
                "IdParceiro", "DescontoTotal", "TotalLiquido", "BaseCalcIcms", "ValorTotalIcms", "BaseCalcIcmsSt",
                "ValorTotalIcmsSt", "NumPedido", "FormaPgtoNFe", "IdVeiculo", "NumNotaNFe", "Orçamento",
                "Cod_Mod", "Origem", "IndexEnd", "ObsVenda", "Entregador", "StatusDelivery",
                "IsDelivery", "RESUMO_TOTAL_CUSTO_PRODUTOS", "RESUMO_TOTAL_LUCRO_PRODUTO", "TOTAL_CARTAO", "TOTAL_DINHEIRO", "TOTAL_CHQ",
                "TOTAL_CREDIARIO"
            };
            // Inserts write exactly these columns; the key id is not among them, and Orçamento
            // keeps its accented name.
            adapter.InsertCommand = InsertCommand("PDV_Venda", columns);
            // In this list id, IdCliente, Data and Cancelado carry no '?', and every other column
            // carries one. The last argument names the key column, id.
            adapter.UpdateCommand = UpdateCommand("PDV_Venda", columns, new[]
            {
                "id", "IdCliente", "ID_ECF_DAV?", "ID_ECF_PRE_VENDA_CABECALHO?", "IdAberturaCaixa?", "Data",
                "Cancelado", "COO?", "CCF?", "VALOR_VENDA?", "TAXA_DESCONTO?", "DESCONTO?",
                "TAXA_ACRESCIMO?", "ACRESCIMO?", "VALOR_FINAL?", "VALOR_RECEBIDO?", "TROCO?", "TOTAL_PRODUTOS?",
                "BASE_ICMS?", "ICMS?", "ICMS_OUTRAS?", "ISSQN?", "PIS?", "COFINS?",
                "ACRESCIMO_ITENS?", "DESCONTO_ITENS?", "STATUS_VENDA?", "NOME_CLIENTE?", "CPF_CNPJ_CLIENTE?", "DataEmissao?",
                "TotalBruto?", "IdParceiro?", "DescontoTotal?", "TotalLiquido?", "BaseCalcIcms?", "ValorTotalIcms?",
                "BaseCalcIcmsSt?", "ValorTotalIcmsSt?", "NumPedido?", "FormaPgtoNFe?", "IdVeiculo?", "NumNotaNFe?",
                "Orçamento?", "Cod_Mod?", "Origem?", "IndexEnd?", "ObsVenda?", "Entregador?",
                "StatusDelivery?", "IsDelivery?", "RESUMO_TOTAL_CUSTO_PRODUTOS?", "RESUMO_TOTAL_LUCRO_PRODUTO?", "TOTAL_CARTAO?", "TOTAL_DINHEIRO?",
                "TOTAL_CHQ?", "TOTAL_CREDIARIO?"
            }, "id");
        }
    }
}
