using System.Data.SqlClient;

namespace Model.DataSet2TableAdapters
{
    public abstract partial class TableAdapterBase
    {
        private static string DefaultConnectionString
        {
            get { return global::Model.Properties.Settings.Default.PelleRexConnectionString; }
        }
    }

    public partial class PDV_CONFIGURACAOTableAdapter
    {
        // The NS counters and the number of crediário copies are shared by every computer's row.
        private protected override SqlCommand[] InitCommandCollection()
        {
            return new[]
            {
                Command("SELECT * FROM [PDV_CONFIGURACAO]"),
                Command("SELECT * FROM [PDV_CONFIGURACAO] WHERE [COMPUTADOR] = @COMPUTADOR OR [Reserva5] = @Hd", "COMPUTADOR", "Hd"),
                Command("UPDATE [PDV_CONFIGURACAO] SET [NS] = @NS", "NS"),
                Command("UPDATE [PDV_CONFIGURACAO] SET [NS1] = @NS1", "NS1"),
                Command("UPDATE [PDV_CONFIGURACAO] SET [NS2] = @NS2", "NS2"),
                Command("UPDATE [PDV_CONFIGURACAO] SET [NViasCrediario] = @NViasCrediario, [ImpCompDivida] = @ImpCompDivida", "NViasCrediario", "ImpCompDivida"),
                InsertCommand("PDV_CONFIGURACAO",
                    "NoCaixa", "UsaMesa", "UsaComanda", "UsaMT", "Instancia", "UsaToutch",
                    "UsaOrcamento", "MENSAGEM_CUPOM", "MesaComComandaVirtual", "ComServico", "FormaETQ1", "FormaETQ2",
                    "FormaETQ3", "UsaDelivery", "NumComDelivery", "UsaSenha", "UsaImagensNosBotoes", "UsaReserva3",
                    "UsaReserva5", "COMPUTADOR", "UsaReserva8", "UsaReserva6", "ConfirmaImpOrc", "ImpCupomEntrega"),
                Command("SELECT MAX([NS]) FROM [PDV_CONFIGURACAO]"),
                Command("SELECT MAX([NS1]) FROM [PDV_CONFIGURACAO]"),
                Command("SELECT MAX([NS2]) FROM [PDV_CONFIGURACAO]"),
                // The parameters keep the names of the generated method; some columns are named otherwise.
                Command("UPDATE [PDV_CONFIGURACAO] SET [ID_IMPRESSORA] = @ID_IMPRESSORA, [TIPO_SISTEMA] = @TIPO_SISTEMA, [COMPUTADOR] = @COMPUTADOR, [NoCaixa] = @NoCaixa, [PORTA_ECF] = @PORTA_ECF, " +
                    "[ImpCoz] = @ImpCoz, [ImpOrc] = @ImpOrc, [PORTA_BALANCA] = @PORTA_BALANCA, [UsaMesa] = @UsaMesa, [UsaComanda] = @UsaComanda, " +
                    "[BalMod] = @BalMod, [BalBaud] = @BalBaud, [BalMonitora] = @BalMonitora, [UsaToutch] = @UsaToutch, [UsaObsPedido] = @UsaObsPedido, " +
                    "[AliasComanda] = @AliasComanda, [UsaOrcamento] = @UsaOrcamento, [MENSAGEM_CUPOM] = @MENSAGEM_CUPOM, [PortaImpCoz] = @PortaImpCoz, [PortaImpOrc] = @PortaImpOrc, " +
                    "[ECFBald] = @ECFBald, [Reserva5] = @Hd, [UsaBal] = @UsaBal, [NSerieSAT] = @NSerieSAT, [CodAtivSAT] = @CodAtivSAT, " +
                    "[Impressora] = @Impressora, [PortaImpressora] = @PortaImpressora, [ImpOrcA4] = @A4, [ImpOrcCupom] = @Cupon, [UsaMT] = @MT, " +
                    "[MesaComComandaVirtual] = @ComandaVirtual, [ECFGav] = @ECFGav, [ECFCorte] = @ECFCorte, [DUALGav] = @DUALGav, [DUALCorte] = @DUALCorte, " +
                    "[ORCGav] = @ORCGav, [ORCCorte] = @ORCCorte, [ComServico] = @ComServico, [TipoMT] = @TipoMT, [FormaETQ1] = @FormaETQ1, " +
                    "[FormaETQ2] = @FormaETQ2, [FormaETQ3] = @FormaETQ3, [UsaDelivery] = @UsaDelivary, [NumComDelivery] = @NumComDel, [UsaSenha] = @UsaSenha, " +
                    "[VSBSAT] = @VSBSAT, [UsaImagensNosBotoes] = @USAIMGBT, [Jarvs] = @Jarvs, [tempoBackup] = @tempoBackup, [UsaReserva3] = @UsaReserva3, " +
                    "[Reserva3] = @Reserva3, [ConfirmaImpOrc] = @ConfirmaImpOrc, [ImpCupomEntrega] = @ImpCupomEntrega " +
                    "WHERE [ID] = @Original_ID",
                    "ID_IMPRESSORA", "TIPO_SISTEMA", "COMPUTADOR", "NoCaixa", "PORTA_ECF", "ImpCoz",
                    "ImpOrc", "PORTA_BALANCA", "UsaMesa", "UsaComanda", "BalMod", "BalBaud",
                    "BalMonitora", "UsaToutch", "UsaObsPedido", "AliasComanda", "UsaOrcamento", "MENSAGEM_CUPOM",
                    "PortaImpCoz", "PortaImpOrc", "ECFBald", "Hd", "UsaBal", "NSerieSAT",
                    "CodAtivSAT", "Impressora", "PortaImpressora", "A4", "Cupon", "MT",
                    "ComandaVirtual", "ECFGav", "ECFCorte", "DUALGav", "DUALCorte", "ORCGav",
                    "ORCCorte", "ComServico", "TipoMT", "FormaETQ1", "FormaETQ2", "FormaETQ3",
                    "UsaDelivary", "NumComDel", "UsaSenha", "VSBSAT", "USAIMGBT", "Jarvs",
                    "tempoBackup", "UsaReserva3", "Reserva3", "ConfirmaImpOrc", "ImpCupomEntrega", "Original_ID"),
            };
        }

        public virtual global::Model.DataSet2.PDV_CONFIGURACAODataTable GetData()
        {
            return Fill(new global::Model.DataSet2.PDV_CONFIGURACAODataTable(), CommandCollection[0]);
        }

        public virtual global::Model.DataSet2.PDV_CONFIGURACAODataTable GetDataByComp(string COMPUTADOR, string Hd)
        {
            return Fill(new global::Model.DataSet2.PDV_CONFIGURACAODataTable(), CommandCollection[1], COMPUTADOR, Hd);
        }

        public virtual int UpdateQueryNS(string NS)
        {
            return Execute(CommandCollection[2], NS);
        }

        public virtual int UpdateQueryNS1(string NS1)
        {
            return Execute(CommandCollection[3], NS1);
        }

        public virtual int UpdateQueryNS2(string NS2)
        {
            return Execute(CommandCollection[4], NS2);
        }

        public virtual int UpdateQuerynviascred(int NViasCrediario, bool ImpCompDivida)
        {
            return Execute(CommandCollection[5], NViasCrediario, ImpCompDivida);
        }
    }

    public partial class NFeTableAdapter
    {
        private protected override void InitAdapter(SqlDataAdapter adapter)
        {
            string[] columns =
            {
                "NNfe", "IdVenda", "CodChave", "data", "Retorno", "SerieNFe",
                "Ent_Saida", "Protocolo", "NaturezaOperacao", "Dest_Nome", "Dest_CNPJ_CPF", "DT_Saida",
                "Dest_End", "Dest_Bairro", "Dest_CEP", "Dest_Municipio", "Dest_UF", "Dest_Fone",
                "Dest_IE", "Dest_HSaida", "BaseCalc_ICMS", "Valor_ICMS", "BaseCalc_ICMS_ST", "Valor_ICMS_ST",
                "TOTAL_Produtos", "Valor_Frete", "Valor_Seguro", "Valor_Desconto", "Outras_Despesas", "Valor_IPI",
                "ValorAprox_Trib", "Total_Nota", "Frete_Por_Conta", "Transp_Nome", "Transp_CodANTT", "Transp_PlacaVeiculo",
                "Transp_UF_Veic", "Transp_CNPJ", "Transp_End", "Transp_Municipio", "Transp_UF", "Transp_IE",
                "Transp_QTde", "Transp_Especie", "Transp_Marca", "Transp_Numeracao", "Transp_PesoBruto", "Transp_PesoLiq",
                "InsformacoesComplementares", "ReservaFisco", "NProtCancelamento", "DataCancelamento", "CNPJEmit", "FormaPgto",
                "ConsumidorFinal", "Finalidade"
            };
            adapter.InsertCommand = InsertCommand("NFe", columns);
            // Large text columns are not compared on update.
            adapter.UpdateCommand = UpdateCommand("NFe", columns, new[]
            {
                "NNfe", "IdVenda?", "CodChave?", "data?", "SerieNFe?", "Ent_Saida?",
                "Protocolo?", "NaturezaOperacao?", "Dest_Nome?", "Dest_CNPJ_CPF?", "DT_Saida?", "Dest_End?",
                "Dest_Bairro?", "Dest_CEP?", "Dest_Municipio?", "Dest_UF?", "Dest_Fone?", "Dest_IE?",
                "Dest_HSaida?", "BaseCalc_ICMS?", "Valor_ICMS?", "BaseCalc_ICMS_ST?", "Valor_ICMS_ST?", "TOTAL_Produtos?",
                "Valor_Frete?", "Valor_Seguro?", "Valor_Desconto?", "Outras_Despesas?", "Valor_IPI?", "ValorAprox_Trib?",
                "Total_Nota?", "Frete_Por_Conta?", "Transp_Nome?", "Transp_CodANTT?", "Transp_PlacaVeiculo?", "Transp_UF_Veic?",
                "Transp_CNPJ?", "Transp_End?", "Transp_Municipio?", "Transp_UF?", "Transp_IE?", "Transp_QTde?",
                "Transp_Especie?", "Transp_Marca?", "Transp_Numeracao?", "Transp_PesoBruto?", "Transp_PesoLiq?", "FormaPgto?",
                "ConsumidorFinal?", "Finalidade?"
            });
        }
    }
}
