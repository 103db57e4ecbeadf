/*
 * Gives each table of DataSet2 its table adapter. Each method pairs one SQL text with its
 * arguments and passes them to the shared helpers: Fill returns the typed table it filled, Execute
 * an int, and Scalar a single value. The arguments follow the text in the order of the @p0, @p1, …
 * markers, so the argument list and the markers must change together. PDV_CONFIGURACAOTableAdapter
 * prepares its commands once, in an array its methods reach by index. NFeTableAdapter builds its
 * insert and update commands from one column list. Most item queries share the Open filter, so an
 * item drops out of them once its sale is marked paid.
 */
using System;
using System.Data.SqlClient;

namespace Model.DataSet2TableAdapters
{
    public abstract partial class TableAdapterBase
    {
        /// <summary>
        /// Private to TableAdapterBase, so only code of that class can read it. Each get reads the
        /// value from the application settings again rather than caching it.
        /// </summary>
        private static string DefaultConnectionString
        {
            // Reads the PelleRexConnectionString setting through the generated Settings.Default
            // instance.
            get { return global::Model.Properties.Settings.Default.PelleRexConnectionString; }
        }
    }

    public partial class PDV_CONFIGURACAOTableAdapter
    {
        // The NS counters and the number of crediário copies are shared by every computer's row.
        private protected override SqlCommand[] InitCommandCollection()
        {
            // Each entry's position in this array is the index that the methods below pass to
            // CommandCollection. Inserting, removing or reordering an entry silently points those
            // methods at another statement. The extra strings after the SQL name the parameters,
            // in the order that the wrapping method passes its arguments.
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

        /// <summary>
        /// Returns every configuration row, one for each computer that has one.
        /// </summary>
        public virtual global::Model.DataSet2.PDV_CONFIGURACAODataTable GetData()
        {
            // Index 0 is the plain SELECT of all rows; the fresh table means earlier results are
            // never mixed in.
            return Fill(new global::Model.DataSet2.PDV_CONFIGURACAODataTable(), CommandCollection[0]);
        }

        /// <summary>
        /// A row matches on its computer name or on the value kept in Reserva5, so a machine is
        /// found under either one. If the two values match different rows, the table holds both.
        /// </summary>
        public virtual global::Model.DataSet2.PDV_CONFIGURACAODataTable GetDataByComp(string COMPUTADOR, string Hd)
        {
            // COMPUTADOR and Hd are passed in that order, matching the two names given to entry 1.
            return Fill(new global::Model.DataSet2.PDV_CONFIGURACAODataTable(), CommandCollection[1], COMPUTADOR, Hd);
        }

        /// <summary>
        /// Sets NS on every row of PDV_CONFIGURACAO, since the UPDATE has no WHERE clause. The
        /// returned number is therefore the count of configuration rows, not 1.
        /// </summary>
        public virtual int UpdateQueryNS(string NS)
        {
            // Index 2 is the NS update; indexes 3 and 4 follow the same pattern for NS1 and NS2.
            return Execute(CommandCollection[2], NS);
        }

        /// <summary>
        /// Like UpdateQueryNS, but writes NS1 across all rows at once.
        /// </summary>
        public virtual int UpdateQueryNS1(string NS1)
        {
            // Uses entry 3, which names the single parameter NS1.
            return Execute(CommandCollection[3], NS1);
        }

        /// <summary>
        /// Like UpdateQueryNS, but writes NS2 across all rows at once.
        /// </summary>
        public virtual int UpdateQueryNS2(string NS2)
        {
            // Uses entry 4, which names the single parameter NS2.
            return Execute(CommandCollection[4], NS2);
        }

        /// <summary>
        /// Writes the number of crediário copies and the ImpCompDivida flag to every configuration
        /// row in one statement.
        /// </summary>
        public virtual int UpdateQuerynviascred(int NViasCrediario, bool ImpCompDivida)
        {
            // Entry 5 takes NViasCrediario first and ImpCompDivida second; the call passes them in
            // the same order.
            return Execute(CommandCollection[5], NViasCrediario, ImpCompDivida);
        }
    }

    public partial class NFeTableAdapter
    {
        /// <summary>
        /// Gives the adapter's update machinery its insert and update commands. Both commands are
        /// built from the same column array, so adding a column there changes both.
        /// </summary>
        private protected override void InitAdapter(SqlDataAdapter adapter)
        {
            // Column names as stored in the NFe table, including the spelling
            // InsformacoesComplementares. A name that differs from the table makes the built SQL
            // fail against the database.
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
            // The insert command takes every column in the list, in the list's order.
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

    public partial class PDV_ItensVendidosTableAdapter : TableAdapterBase
    {
        // An item is open until its sale is paid (Pago); a sale with no tab has NComanda 0.
        private const string Open = "[Pago] = 0";

        /// <summary>
        /// Looks an item up by its key. The returned table is empty when no row has that Id.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByid(long Id) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [Id] = @p0", Id); }
        /// <summary>
        /// Every item of one sale in insertion order, paid or not and cancelled or not.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByidv(long? IdVenda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [IdVenda] = @p0 ORDER BY [Id]", IdVenda); }
        /// <summary>
        /// Same filter as GetDataByNcIdv, but the sale comes first here. Callers must pass the
        /// arguments in the order each method declares.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByidvendanc(long IdVenda, int NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [IdVenda] = @p0 AND [NComanda] = @p1 ORDER BY [Id]", IdVenda, NComanda); }
        /// <summary>
        /// Same rows as GetDataByidvendanc, with NComanda as the first argument.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByNcIdv(int NComanda, long IdVenda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND [IdVenda] = @p1 ORDER BY [Id]", NComanda, IdVenda); }
        /// <summary>
        /// Open items of one tab in insertion order. Once UpdateQueryIVPago marks their sale paid,
        /// they no longer appear.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByComanda(int NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND " + Open + " ORDER BY [Id]", NComanda); }
        /// <summary>
        /// Runs the same SQL as GetDataByComanda, but accepts a nullable tab number.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByorc(int? NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND " + Open + " ORDER BY [Id]", NComanda); }
        /// <summary>
        /// Runs the same SQL as GetDataByComanda, reached under the delivery name.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByComDelivery(int NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND " + Open + " ORDER BY [Id]", NComanda); }
        /// <summary>
        /// Runs the same SQL as GetDataByComanda as well.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByFillByComandaDelivery(int NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND " + Open + " ORDER BY [Id]", NComanda); }
        /// <summary>
        /// Like GetDataByComanda, but drops items marked Cancelado, so the result holds only the
        /// items still counted on the open tab.
        /// </summary>
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByComandaItensNaoCancelados(int? NComanda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [NComanda] = @p0 AND [Cancelado] = 0 AND " + Open + " ORDER BY [Id]", NComanda); }
        // The unfinished sale starts at its first item still standing: a sale cancelled whole before it stays out.
        public virtual DataSet2.PDV_ItensVendidosDataTable GetDataByVendaPerdida(string TerminalVenda) { return Fill(new DataSet2.PDV_ItensVendidosDataTable(), "SELECT * FROM [PDV_ItensVendidos] WHERE [TerminalVenda] = @p0 AND [NComanda] = 0 AND " + Open + " AND [Id] >= (SELECT MIN([Id]) FROM [PDV_ItensVendidos] WHERE [TerminalVenda] = @p0 AND [NComanda] = 0 AND [Cancelado] = 0 AND " + Open + ") ORDER BY [Id]", TerminalVenda); }
        /// <summary>
        /// The highest item Id. MAX over an empty table yields SQL NULL, so a caller must be ready
        /// for a result that is not a number.
        /// </summary>
        public virtual object ScalarQuery() { return Scalar("SELECT MAX([Id]) FROM [PDV_ItensVendidos]"); }
        /// <summary>
        /// Deliberately left without its closing parenthesis, so that each InsertQuery overload can
        /// append columns before closing the list.
        /// </summary>
        private const string InsertSql = "INSERT INTO [PDV_ItensVendidos] ([IdVenda], [IdProduto], [Descricao], [PrecoVenda], [QtdVendida], [Desconto], [TotalBruto], [Item], [Cancelado], [DataVenda], [NComanda], [Mesa], [Observacao], [IdUsuario], [TerminalVenda], [EstoqueAnterior], [EstoqueAtual], [PrecoCusto], [NPedido]";
        private const string ValuesSql = ") VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18";

        // The micro-terminal server (006) leaves out the customer (kept in Aliquota) and the product code: the columns' defaults stand.
        public virtual int InsertQuery(long? IdVenda, int? IdProduto, string Descricao, decimal? PrecoVenda, decimal? QtdVendida, decimal? Desconto, decimal? TotalBruto, int? Item, bool? Cancelado, DateTime? DataVenda, int? NComanda, int? Mesa, string Observacao, int? IdUsuario, string TerminalVenda, decimal? EstoqueAnterior, decimal? EstoqueAtual, decimal? PrecoCusto, string NPedido)
        {
            // Closes both lists directly, giving 19 columns and @p0…@p18. Here NPedido, the last
            // argument, becomes @p18.
            return Execute(InsertSql + ValuesSql + ")", IdVenda, IdProduto, Descricao, PrecoVenda, QtdVendida, Desconto, TotalBruto, Item, Cancelado, DataVenda, NComanda, Mesa, Observacao, IdUsuario, TerminalVenda, EstoqueAnterior, EstoqueAtual, PrecoCusto, NPedido);
        }
        /// <summary>
        /// Same as the overload above plus Aliquota and CodProduto, passed as the last two
        /// arguments.
        /// </summary>
        public virtual int InsertQuery(long? IdVenda, int? IdProduto, string Descricao, decimal? PrecoVenda, decimal? QtdVendida, decimal? Desconto, decimal? TotalBruto, int? Item, bool? Cancelado, DateTime? DataVenda, int? NComanda, int? Mesa, string Observacao, int? IdUsuario, string TerminalVenda, decimal? EstoqueAnterior, decimal? EstoqueAtual, decimal? PrecoCusto, string NPedido, string Aliquota, string CodProduto)
        {
            // Builds "…[NPedido], [Aliquota], [CodProduto]) VALUES (… @p18, @p19, @p20)". Aliquota
            // maps to @p19 and CodProduto to @p20.
            return Execute(InsertSql + ", [Aliquota], [CodProduto]" + ValuesSql + ", @p19, @p20)", IdVenda, IdProduto, Descricao, PrecoVenda, QtdVendida, Desconto, TotalBruto, Item, Cancelado, DataVenda, NComanda, Mesa, Observacao, IdUsuario, TerminalVenda, EstoqueAnterior, EstoqueAtual, PrecoCusto, NPedido, Aliquota, CodProduto);
        }
        /// <summary>
        /// Cancels one item and records who authorized it and when. Unlike
        /// UpdateQueryCancelaPorIdVenda, it leaves IdUsuarioCancelou untouched.
        /// </summary>
        public virtual int UpdateQueryCancelabyid(int? IdUsuarioAutorizou, DateTime? DataCancelamento, long Id) { return Execute("UPDATE [PDV_ItensVendidos] SET [Cancelado] = 1, [IdUsuarioAutorizou] = @p0, [DataCancelamento] = @p1 WHERE [Id] = @p2", IdUsuarioAutorizou, DataCancelamento, Id); }
        /// <summary>
        /// Cancels every item of the sale, paid or not, and records the authorizer, the time and
        /// the cancelling user.
        /// </summary>
        public virtual int UpdateQueryCancelaPorIdVenda(int IdUsuarioAutorizou, DateTime DataCancelamento, int IdUsuarioCancelou, long IdVenda) { return Execute("UPDATE [PDV_ItensVendidos] SET [Cancelado] = 1, [IdUsuarioAutorizou] = @p0, [DataCancelamento] = @p1, [IdUsuarioCancelou] = @p2 WHERE [IdVenda] = @p3", IdUsuarioAutorizou, DataCancelamento, IdUsuarioCancelou, IdVenda); }
        /// <summary>
        /// Cancels only the open items of the tab. Items of sales already paid under the same tab
        /// number keep their state.
        /// </summary>
        public virtual int UpdateQueryExcluirComanda(int IdUsuarioCancelou, DateTime DataCancelamento, int NComanda) { return Execute("UPDATE [PDV_ItensVendidos] SET [Cancelado] = 1, [IdUsuarioCancelou] = @p0, [DataCancelamento] = @p1 WHERE [NComanda] = @p2 AND " + Open, IdUsuarioCancelou, DataCancelamento, NComanda); }
        /// <summary>
        /// Cancels the sale's items under the tab whether paid or not, which reaches what
        /// UpdateQueryExcluirComanda leaves alone.
        /// </summary>
        public virtual int UpdateQueryExcluirComandaPaga(int IdUsuarioCancelou, DateTime DataCancelamento, int IdVenda, int NComanda) { return Execute("UPDATE [PDV_ItensVendidos] SET [Cancelado] = 1, [IdUsuarioCancelou] = @p0, [DataCancelamento] = @p1 WHERE [IdVenda] = @p2 AND [NComanda] = @p3", IdUsuarioCancelou, DataCancelamento, IdVenda, NComanda); }
        /// <summary>
        /// Stores the customer in Aliquota, but only on the items of that sale and tab whose
        /// CodProduto matches the fourth argument.
        /// </summary>
        public virtual int UpdateQueryClienteComanda(string Aliquota, long IdVenda, int? NComanda, string CodProduto) { return Execute("UPDATE [PDV_ItensVendidos] SET [Aliquota] = @p0 WHERE [IdVenda] = @p1 AND [NComanda] = @p2 AND [CodProduto] = @p3", Aliquota, IdVenda, NComanda, CodProduto); }
        /// <summary>
        /// Records the fiscal fields and sets EnviadoSAT = 1 on the items matching product code,
        /// sale, product ID and quantity. Items of one sale that agree on all four values all
        /// receive the same values.
        /// </summary>
        public virtual int UpdateQueryEnviadoSAT(string NCM, string CFOP, string uCom, decimal vProd, string CST, decimal vRatDesc, string NNfe, string CodProduto, int IdVenda, int? IdProduto, decimal QtdVendida)
        {
            return Execute("UPDATE [PDV_ItensVendidos] SET [NCM] = @p0, [CFOP] = @p1, [uCom] = @p2, [vProd] = @p3, [CST] = @p4, [vRatDesc] = @p5, [NNfe] = @p6, [EnviadoSAT] = 1 " +
                "WHERE [CodProduto] = @p7 AND [IdVenda] = @p8 AND [IdProduto] = @p9 AND [QtdVendida] = @p10", NCM, CFOP, uCom, vProd, CST, vRatDesc, NNfe, CodProduto, IdVenda, IdProduto, QtdVendida);
        }
        /// <summary>
        /// Attaches the tab's open items to a sale and stamps the sale date. Pago stays 0, so the
        /// items remain open until UpdateQueryIVPago runs.
        /// </summary>
        public virtual int UpdateQueryIdVendaPorNComanda(long IdVenda, DateTime? DataVenda, int? NComanda) { return Execute("UPDATE [PDV_ItensVendidos] SET [IdVenda] = @p0, [DataVenda] = @p1 WHERE [NComanda] = @p2 AND " + Open, IdVenda, DataVenda, NComanda); }
        /// <summary>
        /// Detaches the items of that tab from that sale by setting IdVenda to 0. Pago is not
        /// changed.
        /// </summary>
        public virtual int UpdateQueryZeraIdVendaPorNComanda(int NComanda, int IdVenda) { return Execute("UPDATE [PDV_ItensVendidos] SET [IdVenda] = 0 WHERE [NComanda] = @p0 AND [IdVenda] = @p1", NComanda, IdVenda); }
        /// <summary>
        /// Moves a single item into a sale, for example one item split off a tab.
        /// </summary>
        public virtual int UpdateQueryporidiv(long IdVenda, DateTime? DataVenda, long Id) { return Execute("UPDATE [PDV_ItensVendidos] SET [IdVenda] = @p0, [DataVenda] = @p1 WHERE [Id] = @p2", IdVenda, DataVenda, Id); }
        /// <summary>
        /// Marks every item carrying this IdVenda as paid, including cancelled ones. It reaches
        /// only items that UpdateQueryIdVendaPorNComanda or UpdateQueryporidiv have already
        /// attached to the sale, so it must run after them.
        /// </summary>
        public virtual int UpdateQueryIVPago(long IdVenda) { return Execute("UPDATE [PDV_ItensVendidos] SET [Pago] = 1 WHERE [IdVenda] = @p0", IdVenda); }
        // A sale reopened (UltimasVendas): its items are open again under their tab.
        public virtual int UpdateQueryReabreVenda(long IdVenda) { return Execute("UPDATE [PDV_ItensVendidos] SET [IdVenda] = 0, [Pago] = 0 WHERE [IdVenda] = @p0", IdVenda); }
        // Items written without a cost price (the micro-terminals') get 0, so the sale's cost and profit add up.
        public virtual int UpdateQueryPC() { return Execute("UPDATE [PDV_ItensVendidos] SET [PrecoCusto] = 0 WHERE [PrecoCusto] IS NULL"); }
        /// <summary>
        /// Moves the open items from the old tab number to the new one. Any open items already on
        /// the new number stay there, so the two sets end up merged under one tab.
        /// </summary>
        public virtual int UpdateQueryTrocadeNumComanda(int? NComanda, int? NComandaAnterior) { return Execute("UPDATE [PDV_ItensVendidos] SET [NComanda] = @p0 WHERE [NComanda] = @p1 AND " + Open, NComanda, NComandaAnterior); }
        /// <summary>
        /// Renumbers the table of open items only. PDV_MesaTableAdapter.UpdateQueryTrocaMesa does
        /// the same for the PDV_Mesa rows, with no paid filter.
        /// </summary>
        public virtual int UpdateQueryTrocaMesa_Novo_Anterior(int Mesa, int MesaAnterior) { return Execute("UPDATE [PDV_ItensVendidos] SET [Mesa] = @p0 WHERE [Mesa] = @p1 AND " + Open, Mesa, MesaAnterior); }
    }

    public partial class PDV_VendaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One sale by key; the table is empty when the id does not exist.
        /// </summary>
        public virtual DataSet2.PDV_VendaDataTable GetDataById(long id) { return Fill(new DataSet2.PDV_VendaDataTable(), "SELECT * FROM [PDV_Venda] WHERE [id] = @p0", id); }
        /// <summary>
        /// The sale with the highest id. On an empty table the subquery is NULL, the comparison
        /// matches nothing, and the table comes back empty.
        /// </summary>
        public virtual DataSet2.PDV_VendaDataTable GetDataByUltimo() { return Fill(new DataSet2.PDV_VendaDataTable(), "SELECT * FROM [PDV_Venda] WHERE [id] = (SELECT MAX([id]) FROM [PDV_Venda])"); }
        // The dates come as text (dd/MM/yyyy); the second one is included whole.
        public virtual DataSet2.PDV_VendaDataTable GetDataByDelivery(string DataInicial, string DataFinal) { return Fill(new DataSet2.PDV_VendaDataTable(), "SELECT * FROM [PDV_Venda] WHERE [IsDelivery] = 1 AND [Data] >= @p0 AND [Data] < @p1 ORDER BY [id]", DiaDoTexto(DataInicial), DiaDoTexto(DataFinal).AddDays(1)); }
        /// <summary>
        /// Highest sale id, or SQL NULL when there are no sales.
        /// </summary>
        public virtual object ScalarQuery() { return Scalar("SELECT MAX([id]) FROM [PDV_Venda]"); }
        // The sales since the given moment that are not cancelled, the last first (UltimasVendas).
        public virtual DataSet2.PDV_VendaDataTable GetDataByUltimas(DateTime Data) { return Fill(new DataSet2.PDV_VendaDataTable(), "SELECT * FROM [PDV_Venda] WHERE [Cancelado] = 0 AND [Data] >= @p0 ORDER BY [id] DESC", Data); }
        public virtual int InsertQuery(int IdCliente, int? ID_ECF_DAV, int? ID_ECF_PRE_VENDA_CABECALHO, int? IdAberturaCaixa, DateTime Data, bool Cancelado, int? COO, int? CCF, decimal? VALOR_VENDA, decimal? TAXA_DESCONTO, decimal? DESCONTO, decimal? TAXA_ACRESCIMO, decimal? ACRESCIMO, decimal? VALOR_FINAL, decimal? VALOR_RECEBIDO, decimal? TROCO, decimal? TOTAL_PRODUTOS, decimal? BASE_ICMS, decimal? ICMS, decimal? ICMS_OUTRAS, decimal? ISSQN, decimal? PIS, decimal? COFINS, decimal? ACRESCIMO_ITENS, decimal? DESCONTO_ITENS, string STATUS_VENDA, string NOME_CLIENTE, string CPF_CNPJ_CLIENTE, bool? IsDelivery, int? IndexEnd)
        {
            // The column list and the values list must keep the same length and order. Inserting a
            // column in the middle shifts every marker after it.
            return Execute("INSERT INTO [PDV_Venda] ([IdCliente], [ID_ECF_DAV], [ID_ECF_PRE_VENDA_CABECALHO], [IdAberturaCaixa], [Data], [Cancelado], [COO], [CCF], [VALOR_VENDA], [TAXA_DESCONTO], [DESCONTO], [TAXA_ACRESCIMO], [ACRESCIMO], [VALOR_FINAL], [VALOR_RECEBIDO], [TROCO], " +
                "[TOTAL_PRODUTOS], [BASE_ICMS], [ICMS], [ICMS_OUTRAS], [ISSQN], [PIS], [COFINS], [ACRESCIMO_ITENS], [DESCONTO_ITENS], [STATUS_VENDA], [NOME_CLIENTE], [CPF_CNPJ_CLIENTE], [IsDelivery], [IndexEnd]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29)",
                IdCliente, ID_ECF_DAV, ID_ECF_PRE_VENDA_CABECALHO, IdAberturaCaixa, Data, Cancelado, COO, CCF, VALOR_VENDA, TAXA_DESCONTO, DESCONTO, TAXA_ACRESCIMO, ACRESCIMO, VALOR_FINAL, VALOR_RECEBIDO, TROCO,
                TOTAL_PRODUTOS, BASE_ICMS, ICMS, ICMS_OUTRAS, ISSQN, PIS, COFINS, ACRESCIMO_ITENS, DESCONTO_ITENS, STATUS_VENDA, NOME_CLIENTE, CPF_CNPJ_CLIENTE, IsDelivery, IndexEnd);
        }
        public virtual int UpdateQuery(decimal? VALOR_VENDA, decimal? DESCONTO, decimal? ACRESCIMO, decimal? VALOR_FINAL, decimal? VALOR_RECEBIDO, decimal? TROCO, decimal? TotalBruto, decimal? RESUMO_TOTAL_CUSTO_PRODUTOS, decimal? RESUMO_TOTAL_LUCRO_PRODUTO, decimal? TOTAL_DINHEIRO, decimal? TOTAL_CARTAO, decimal? TOTAL_DEBITO, decimal? TOTAL_TEF, decimal? TOTAL_PIX, long id)
        {
            // TotalBruto and the two RESUMO columns are written here only, not by InsertQuery.
            return Execute("UPDATE [PDV_Venda] SET [VALOR_VENDA] = @p0, [DESCONTO] = @p1, [ACRESCIMO] = @p2, [VALOR_FINAL] = @p3, [VALOR_RECEBIDO] = @p4, [TROCO] = @p5, [TotalBruto] = @p6, [RESUMO_TOTAL_CUSTO_PRODUTOS] = @p7, [RESUMO_TOTAL_LUCRO_PRODUTO] = @p8, " +
                "[TOTAL_DINHEIRO] = @p9, [TOTAL_CARTAO] = @p10, [TOTAL_DEBITO] = @p11, [TOTAL_TEF] = @p12, [TOTAL_PIX] = @p13 WHERE [id] = @p14",
                VALOR_VENDA, DESCONTO, ACRESCIMO, VALOR_FINAL, VALOR_RECEBIDO, TROCO, TotalBruto, RESUMO_TOTAL_CUSTO_PRODUTOS, RESUMO_TOTAL_LUCRO_PRODUTO, TOTAL_DINHEIRO, TOTAL_CARTAO, TOTAL_DEBITO, TOTAL_TEF, TOTAL_PIX, id);
        }
        /// <summary>
        /// Despite its name, this keeps the row: it sets Cancelado = 1 and replaces ObsVenda with
        /// the reason, so GetDataByUltimas no longer lists the sale.
        /// </summary>
        public virtual int UpdateQueryDelete(string ObsVenda, long id) { return Execute("UPDATE [PDV_Venda] SET [Cancelado] = 1, [ObsVenda] = @p0 WHERE [id] = @p1", ObsVenda, id); }
        /// <summary>
        /// Replaces the sale's observation text without touching its cancelled state.
        /// </summary>
        public virtual int UpdateQueryObs(string ObsVenda, long id) { return Execute("UPDATE [PDV_Venda] SET [ObsVenda] = @p0 WHERE [id] = @p1", ObsVenda, id); }
        // True while something of the sale is still unpaid.
        public virtual int UpdateQueryPg(bool? PgPendente, long id) { return Execute("UPDATE [PDV_Venda] SET [PgPendente] = @p0 WHERE [id] = @p1", PgPendente, id); }
        /// <summary>
        /// Changes the sale's customer and status together. A null id leaves no row matched.
        /// </summary>
        public virtual int UpdateQueryStatus_Idcli(int IdCliente, string STATUS_VENDA, long? id) { return Execute("UPDATE [PDV_Venda] SET [IdCliente] = @p0, [STATUS_VENDA] = @p1 WHERE [id] = @p2", IdCliente, STATUS_VENDA, id); }
        /// <summary>
        /// Updates the delivery status, courier and observation of one sale in a single statement.
        /// </summary>
        public virtual int UpdateQueryStaus1(string StatusDelivery, string Entregador, string ObsVenda, long id) { return Execute("UPDATE [PDV_Venda] SET [StatusDelivery] = @p0, [Entregador] = @p1, [ObsVenda] = @p2 WHERE [id] = @p3", StatusDelivery, Entregador, ObsVenda, id); }
        /// <summary>
        /// Removes the sale row for good, unlike UpdateQueryDelete. Its items, payments and
        /// instalments in other tables are not touched here.
        /// </summary>
        public virtual int DeleteQuery(int id) { return Execute("DELETE FROM [PDV_Venda] WHERE [id] = @p0", id); }
    }

    public partial class PDV_ProdutosTableAdapter : TableAdapterBase
    {
        // A product comes with its sale price and its stock.
        private const string Select = "SELECT p.*, pr.[Venda], e.[Atual] FROM [PDV_Produtos] p LEFT JOIN [PDV_Precos] pr ON pr.[CodProduto] = p.[CodProduto] LEFT JOIN [PDV_Estoque] e ON e.[CodProduto] = p.[CodProduto] ";

        /// <summary>
        /// Finds a product by code or by barcode. Because of the OR, one call can return two
        /// different products when each matches one of the values.
        /// </summary>
        public virtual DataSet2.PDV_ProdutosDataTable GetDataBycodprod(int? CodProduto, string CodBarras) { return Fill(new DataSet2.PDV_ProdutosDataTable(), Select + "WHERE p.[CodProduto] = @p0 OR p.[CodBarras] = @p1", CodProduto, CodBarras); }
        /// <summary>
        /// Same joined columns as the other product queries, filtered by the product code only.
        /// </summary>
        public virtual DataSet2.PDV_ProdutosDataTable GetDataBycdpdall(int CodProduto) { return Fill(new DataSet2.PDV_ProdutosDataTable(), Select + "WHERE p.[CodProduto] = @p0", CodProduto); }
        /// <summary>
        /// Filters on the row ID rather than CodProduto; Pedidos stores this ID in CodProd.
        /// </summary>
        public virtual DataSet2.PDV_ProdutosDataTable GetDataByidprod(int? ID) { return Fill(new DataSet2.PDV_ProdutosDataTable(), Select + "WHERE p.[ID] = @p0", ID); }
    }

    public partial class PDV_UnidadesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every unit row, in the order the database returns them.
        /// </summary>
        public virtual DataSet2.PDV_UnidadesDataTable GetData() { return Fill(new DataSet2.PDV_UnidadesDataTable(), "SELECT * FROM [PDV_Unidades]"); }
        /// <summary>
        /// One unit by id; empty when absent.
        /// </summary>
        public virtual DataSet2.PDV_UnidadesDataTable GetDataByid(int id) { return Fill(new DataSet2.PDV_UnidadesDataTable(), "SELECT * FROM [PDV_Unidades] WHERE [id] = @p0", id); }
    }

    public partial class PDV_MesaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All table rows ordered by Data, then by table number.
        /// </summary>
        public virtual DataSet2.PDV_MesaDataTable GetDataBydt() { return Fill(new DataSet2.PDV_MesaDataTable(), "SELECT * FROM [PDV_Mesa] ORDER BY [Data], [Mesa]"); }
        /// <summary>
        /// Rows for one table number.
        /// </summary>
        public virtual DataSet2.PDV_MesaDataTable GetDataBymesa(int? Mesa) { return Fill(new DataSet2.PDV_MesaDataTable(), "SELECT * FROM [PDV_Mesa] WHERE [Mesa] = @p0", Mesa); }
        /// <summary>
        /// Takes the tab as an int, while InsertQuery writes Comanda as text; the database compares
        /// the two.
        /// </summary>
        public virtual DataSet2.PDV_MesaDataTable GetDataBy1comanda(int Comanda) { return Fill(new DataSet2.PDV_MesaDataTable(), "SELECT * FROM [PDV_Mesa] WHERE [Comanda] = @p0", Comanda); }
        /// <summary>
        /// Data and Comanda go in as text; Juntada marks the row as belonging to joined tables.
        /// </summary>
        public virtual int InsertQuery(int? Mesa, string Data, string Comanda, bool? Juntada) { return Execute("INSERT INTO [PDV_Mesa] ([Mesa], [Data], [Comanda], [Juntada]) VALUES (@p0, @p1, @p2, @p3)", Mesa, Data, Comanda, Juntada); }
        /// <summary>
        /// Removes every PDV_Mesa row of the tab.
        /// </summary>
        public virtual int DeleteQuery1(int? Comanda) { return Execute("DELETE FROM [PDV_Mesa] WHERE [Comanda] = @p0", Comanda); }
        /// <summary>
        /// Renumbers every PDV_Mesa row of the old table, with no open or paid filter.
        /// </summary>
        public virtual int UpdateQueryTrocaMesa(int Mesa, int MesaAnterior) { return Execute("UPDATE [PDV_Mesa] SET [Mesa] = @p0 WHERE [Mesa] = @p1", Mesa, MesaAnterior); }
    }

    public partial class PDV_ComandaEmUsoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Rows that pair a tab with the terminal holding it; an empty table means no terminal
        /// holds the tab.
        /// </summary>
        public virtual DataSet2.PDV_ComandaEmUsoDataTable GetData(int? Comanda) { return Fill(new DataSet2.PDV_ComandaEmUsoDataTable(), "SELECT * FROM [PDV_ComandaEmUso] WHERE [Comanda] = @p0", Comanda); }
        /// <summary>
        /// Records that a terminal holds the tab. Nothing here prevents a second row for the same
        /// tab.
        /// </summary>
        public virtual int InsertQuery(int? Comanda, string Terminal) { return Execute("INSERT INTO [PDV_ComandaEmUso] ([Comanda], [Terminal]) VALUES (@p0, @p1)", Comanda, Terminal); }
        /// <summary>
        /// Frees one tab for all terminals.
        /// </summary>
        public virtual int DeleteQuery(int Comanda) { return Execute("DELETE FROM [PDV_ComandaEmUso] WHERE [Comanda] = @p0", Comanda); }
        /// <summary>
        /// Empties the table, freeing every tab at once.
        /// </summary>
        public virtual int DeleteQueryall() { return Execute("DELETE FROM [PDV_ComandaEmUso]"); }
        /// <summary>
        /// Frees every tab held by one terminal, for example after that terminal closes.
        /// </summary>
        public virtual int DeleteQueryterm(string Terminal) { return Execute("DELETE FROM [PDV_ComandaEmUso] WHERE [Terminal] = @p0", Terminal); }
    }

    public partial class PDV_PagamentosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every payment row of a sale.
        /// </summary>
        public virtual DataSet2.PDV_PagamentosDataTable GetDataByidv(int? IdVenda) { return Fill(new DataSet2.PDV_PagamentosDataTable(), "SELECT * FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", IdVenda); }
        public virtual int InsertQuery(int IdVenda, int IDModalidade, int IdFormaPgto, int IdCliente, DateTime Data, string Vencimento, decimal Valor, bool Quitado, string Obs, int IdCondicaoPgto, int Status, int IdAberturaCaixa, string IdCrediario)
        {
            // Vencimento and IdCrediario are text columns here, while Data is a DateTime.
            return Execute("INSERT INTO [PDV_Pagamentos] ([IdVenda], [IDModalidade], [IdFormaPgto], [IdCliente], [Data], [Vencimento], [Valor], [Quitado], [Obs], [IdCondicaoPgto], [Status], [IdAberturaCaixa], [IdCrediario]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12)",
                IdVenda, IDModalidade, IdFormaPgto, IdCliente, Data, Vencimento, Valor, Quitado, Obs, IdCondicaoPgto, Status, IdAberturaCaixa, IdCrediario);
        }
        /// <summary>
        /// Removes every payment of the sale, not just one line.
        /// </summary>
        public virtual int DeleteQuery(int IdVenda) { return Execute("DELETE FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", IdVenda); }
    }

    public partial class PDV_ListaClientesTelTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Customer phone-list rows for one customer id.
        /// </summary>
        public virtual DataSet2.PDV_ListaClientesTelDataTable GetDataByIdCli(int? idCliente) { return Fill(new DataSet2.PDV_ListaClientesTelDataTable(), "SELECT * FROM [PDV_ListaClientesTel] WHERE [idCliente] = @p0", idCliente); }
        // The customers whose name, nickname or phone holds Busca (BuscaCliente).
        public virtual DataSet2.PDV_ListaClientesTelDataTable GetDataByNomeTel(string Busca) { return Fill(new DataSet2.PDV_ListaClientesTelDataTable(), "SELECT * FROM [PDV_ListaClientesTel] WHERE [Nome] LIKE @p0 OR [Apelido] LIKE @p0 OR [Telefone] LIKE @p0 OR [Celular] LIKE @p0 ORDER BY [Nome]", "%" + Busca + "%"); }
        /// <summary>
        /// Telefone is compared only to the first argument and Celular only to the second; the
        /// values are never crossed.
        /// </summary>
        public virtual DataSet2.PDV_ListaClientesTelDataTable GetDataByTelefone(string Telefone, string Celular) { return Fill(new DataSet2.PDV_ListaClientesTelDataTable(), "SELECT * FROM [PDV_ListaClientesTel] WHERE [Telefone] = @p0 OR [Celular] = @p1", Telefone, Celular); }
    }

    public partial class PDV_EmpresaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All company rows.
        /// </summary>
        public virtual DataSet2.PDV_EmpresaDataTable GetData() { return Fill(new DataSet2.PDV_EmpresaDataTable(), "SELECT * FROM [PDV_Empresa]"); }
    }

    public partial class PDV_GrupoProdutoMaisTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The two-argument call reaches the base helper, not this one-argument overload, so it
        /// does not recurse. The count is read from the table that the helper hands back.
        /// </summary>
        public virtual int Fill(DataSet2.PDV_GrupoProdutoMaisDataTable dataTable) { return Fill(dataTable, "SELECT * FROM [PDV_GrupoProdutoMais] ORDER BY [Id]").Count; }
        /// <summary>
        /// Same query as Fill, but into a new table that is returned.
        /// </summary>
        public virtual DataSet2.PDV_GrupoProdutoMaisDataTable GetData() { return Fill(new DataSet2.PDV_GrupoProdutoMaisDataTable(), "SELECT * FROM [PDV_GrupoProdutoMais] ORDER BY [Id]"); }
        /// <summary>
        /// One group by Id.
        /// </summary>
        public virtual DataSet2.PDV_GrupoProdutoMaisDataTable GetDataByIdGrupo(int? Id) { return Fill(new DataSet2.PDV_GrupoProdutoMaisDataTable(), "SELECT * FROM [PDV_GrupoProdutoMais] WHERE [Id] = @p0", Id); }
    }

    public partial class PDV_ClientesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The two-argument call goes to the base Fill; customers arrive sorted by name.
        /// </summary>
        public virtual int Fill(DataSet2.PDV_ClientesDataTable dataTable) { return Fill(dataTable, "SELECT * FROM [PDV_Clientes] ORDER BY [Nome]").Count; }
        /// <summary>
        /// Customer lookup by its code text.
        /// </summary>
        public virtual DataSet2.PDV_ClientesDataTable GetDataBycdcli(string CodigoCliente) { return Fill(new DataSet2.PDV_ClientesDataTable(), "SELECT * FROM [PDV_Clientes] WHERE [CodigoCliente] = @p0", CodigoCliente); }
        /// <summary>
        /// Customer lookup by CPF/CNPJ, compared as exact text, so formatting must match what is
        /// stored.
        /// </summary>
        public virtual DataSet2.PDV_ClientesDataTable GetDataBycpf(string CPF_CNPJ) { return Fill(new DataSet2.PDV_ClientesDataTable(), "SELECT * FROM [PDV_Clientes] WHERE [CPF_CNPJ] = @p0", CPF_CNPJ); }
        /// <summary>
        /// COALESCE turns the NULL from an empty table into 0, so this returns 0 rather than
        /// failing. With a highest idCliente of 41 it returns 41. The result is never null here
        /// despite the int? return type.
        /// </summary>
        public virtual int? ScalarQuery() { return Convert.ToInt32(Scalar("SELECT COALESCE(MAX([idCliente]), 0) FROM [PDV_Clientes]")); }
        /// <summary>
        /// idCliente is written from the argument, not chosen here, so the caller supplies the new
        /// customer's id.
        /// </summary>
        public virtual int InsertQuery(string CodigoCliente, string Nome, int LimitCompra, string DataCadastro, string Apelido, DateTime DataAlteracao, bool ListaNegra, string TipoCliente, int? idCliente, int DiasPrazo)
        {
            // Ten columns in argument order. CPF_CNPJ is not among them; UpdateQuery sets it.
            return Execute("INSERT INTO [PDV_Clientes] ([CodigoCliente], [Nome], [LimitCompra], [DataCadastro], [Apelido], [DataAlteracao], [ListaNegra], [TipoCliente], [idCliente], [DiasPrazo]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                CodigoCliente, Nome, LimitCompra, DataCadastro, Apelido, DataAlteracao, ListaNegra, TipoCliente, idCliente, DiasPrazo);
        }
        /// <summary>
        /// Rewrites the code, name, nickname, registration date and CPF/CNPJ of the customer found
        /// by idCliente.
        /// </summary>
        public virtual int UpdateQuery(string CodigoCliente, string Nome, string Apelido, string DataCadastro, string CPF_CNPJ, int? idCliente) { return Execute("UPDATE [PDV_Clientes] SET [CodigoCliente] = @p0, [Nome] = @p1, [Apelido] = @p2, [DataCadastro] = @p3, [CPF_CNPJ] = @p4 WHERE [idCliente] = @p5", CodigoCliente, Nome, Apelido, DataCadastro, CPF_CNPJ, idCliente); }
    }

    public partial class PDV_LiberacoesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Records a release with the date and user passed as text.
        /// </summary>
        public virtual int InsertQuery(string Data, string IdUsuario, string Descricao) { return Execute("INSERT INTO [PDV_Liberacoes] ([Data], [IdUsuario], [Descricao]) VALUES (@p0, @p1, @p2)", Data, IdUsuario, Descricao); }
    }

    public partial class TributosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Tax rows of one product code.
        /// </summary>
        public virtual DataSet2.TributosDataTable GetDataBycdp(int? CodProduto) { return Fill(new DataSet2.TributosDataTable(), "SELECT * FROM [Tributos] WHERE [CodProduto] = @p0", CodProduto); }
    }

    public partial class PDV_AberturaDoCaixaTableAdapter : TableAdapterBase
    {
        // The opening day is kept as its dd/MM/yyyy text; ID_GERENTE_SUPERVISOR holds the day's movement counter.
        public virtual DataSet2.PDV_AberturaDoCaixaDataTable GetDataByDT(string DataAbertura) { return Fill(new DataSet2.PDV_AberturaDoCaixaDataTable(), "SELECT * FROM [PDV_AberturaDoCaixa] WHERE [DataAbertura] = @p0", DataAbertura); }
        /// <summary>
        /// Highest opening id, or SQL NULL when there are none.
        /// </summary>
        public virtual object ScalarQuery() { return Scalar("SELECT MAX([id]) FROM [PDV_AberturaDoCaixa]"); }
        /// <summary>
        /// Inserts an opening with its day text, its timestamp, the user and the starting cash.
        /// </summary>
        public virtual int InsertQuery(string DataAbertura, DateTime DataHora, int IdUsuario, decimal ValorInicial) { return Execute("INSERT INTO [PDV_AberturaDoCaixa] ([DataAbertura], [DataHora], [IdUsuario], [ValorInicial]) VALUES (@p0, @p1, @p2, @p3)", DataAbertura, DataHora, IdUsuario, ValorInicial); }
        /// <summary>
        /// Writes the counter to every opening row whose day text matches, so two openings on the
        /// same day get the same value.
        /// </summary>
        public virtual int UpdateQueryMovimentacao(int ID_GERENTE_SUPERVISOR, string DataAbertura) { return Execute("UPDATE [PDV_AberturaDoCaixa] SET [ID_GERENTE_SUPERVISOR] = @p0 WHERE [DataAbertura] = @p1", ID_GERENTE_SUPERVISOR, DataAbertura); }
    }

    public partial class PedidosTableAdapter : TableAdapterBase
    {
        // Orders not yet printed, with the counter (Porta) and kitchen (Porta2) printers of the product's subgroup
        // ('' for a product without one). CodProd holds the product's ID, as the PDV (CarregaPedido) and 15T write it.
        public virtual DataSet2.PedidosDataTable GetDataBy5() { return Fill(new DataSet2.PedidosDataTable(), "SELECT p.*, COALESCE(s.[Porta], '') AS [Porta], COALESCE(s.[Porta2], '') AS [Porta2] FROM [Pedidos] p LEFT JOIN [PDV_Produtos] pr ON pr.[ID] = p.[CodProd] LEFT JOIN [PDV_SubGrupo] s ON s.[Id] = pr.[Id_SubGrupo] WHERE p.[imp] = 0 ORDER BY p.[id]"); }
        /// <summary>
        /// The same unprinted filter as GetDataBy5, without the printer columns.
        /// </summary>
        public virtual DataSet2.PedidosDataTable GetDataBynaoimpresso() { return Fill(new DataSet2.PedidosDataTable(), "SELECT * FROM [Pedidos] WHERE [imp] = 0 ORDER BY [id]"); }
        // Reached late-bound from the micro-terminal servers: 006 passes the operator as a number, 007 as text.
        public virtual int InsertQuery(string Terminal, object Operador, string Comanda, string Descricao, int CodProd, string ObsItem, DateTime Data, bool imp, string Mesa, decimal Quantidade, bool Delivery, string NPedido)
        {
            // Convert.ToString turns a numeric or text operator into the same text column value; a
            // null Operador becomes an empty string.
            return Execute("INSERT INTO [Pedidos] ([Terminal], [Operador], [Comanda], [Descricao], [CodProd], [ObsItem], [Data], [imp], [Mesa], [Quantidade], [Delivery], [NPedido]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                Terminal, Convert.ToString(Operador), Comanda, Descricao, CodProd, ObsItem, Data, imp, Mesa, Quantidade, Delivery, NPedido);
        }
        /// <summary>
        /// Marks one order line as printed, which drops it from GetDataBy5 and
        /// GetDataBynaoimpresso.
        /// </summary>
        public virtual int UpdateQuery(int id) { return Execute("UPDATE [Pedidos] SET [imp] = 1 WHERE [id] = @p0", id); }
        /// <summary>
        /// Removes every line sharing the order number.
        /// </summary>
        public virtual int DeleteQueryNped(string NPedido) { return Execute("DELETE FROM [Pedidos] WHERE [NPedido] = @p0", NPedido); }
    }

    public partial class PDV_PrecosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Price rows of one product code.
        /// </summary>
        public virtual DataSet2.PDV_PrecosDataTable GetDataByIdProd(int? CodProduto) { return Fill(new DataSet2.PDV_PrecosDataTable(), "SELECT * FROM [PDV_Precos] WHERE [CodProduto] = @p0", CodProduto); }
        /// <summary>
        /// Sets the sale price for every price row of the product.
        /// </summary>
        public virtual int UpdateQueryPrecoVenda(decimal? Venda, int CodProduto) { return Execute("UPDATE [PDV_Precos] SET [Venda] = @p0 WHERE [CodProduto] = @p1", Venda, CodProduto); }
    }

    public partial class LivresTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All rows of Livres.
        /// </summary>
        public virtual DataSet2.LivresDataTable GetData() { return Fill(new DataSet2.LivresDataTable(), "SELECT * FROM [Livres]"); }
        /// <summary>
        /// Rows with the given Cod; empty when the code is not listed.
        /// </summary>
        public virtual DataSet2.LivresDataTable GetDataBync(int Cod) { return Fill(new DataSet2.LivresDataTable(), "SELECT * FROM [Livres] WHERE [Cod] = @p0", Cod); }
        /// <summary>
        /// Adds a code. Nothing here stops the same code from being added twice.
        /// </summary>
        public virtual int InsertQuery(int Cod) { return Execute("INSERT INTO [Livres] ([Cod]) VALUES (@p0)", Cod); }
        /// <summary>
        /// Empties the table.
        /// </summary>
        public virtual int DeleteQuery() { return Execute("DELETE FROM [Livres]"); }
        /// <summary>
        /// Removes every row with that code.
        /// </summary>
        public virtual int DeleteQuery1(int Cod) { return Execute("DELETE FROM [Livres] WHERE [Cod] = @p0", Cod); }
    }

    public partial class CreditoDePagamentoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Credits recorded for a tab, matched as text.
        /// </summary>
        public virtual DataSet2.CreditoDePagamentoDataTable GetDataBycomnda(string Comanda) { return Fill(new DataSet2.CreditoDePagamentoDataTable(), "SELECT * FROM [CreditoDePagamento] WHERE [Comanda] = @p0", Comanda); }
        /// <summary>
        /// Credits recorded for a table, matched as text.
        /// </summary>
        public virtual DataSet2.CreditoDePagamentoDataTable GetDataBymesa(string Mesa) { return Fill(new DataSet2.CreditoDePagamentoDataTable(), "SELECT * FROM [CreditoDePagamento] WHERE [Mesa] = @p0", Mesa); }
        /// <summary>
        /// All four values are written as text, the amount included.
        /// </summary>
        public virtual int InsertQuery(string IdVenda, string Valor, string Mesa, string Comanda) { return Execute("INSERT INTO [CreditoDePagamento] ([IdVenda], [Valor], [Mesa], [Comanda]) VALUES (@p0, @p1, @p2, @p3)", IdVenda, Valor, Mesa, Comanda); }
        /// <summary>
        /// Finds rows by sale and overwrites the amount, table and tab of every row of that sale.
        /// </summary>
        public virtual int UpdateQuery(string Valor, string Mesa, string Comanda, int IdVenda) { return Execute("UPDATE [CreditoDePagamento] SET [Valor] = @p0, [Mesa] = @p1, [Comanda] = @p2 WHERE [IdVenda] = @p3", Valor, Mesa, Comanda, IdVenda); }
        /// <summary>
        /// Deletes only rows where sale, table and tab all match.
        /// </summary>
        public virtual int DeleteQuery(string IdVenda, string Mesa, string Comanda) { return Execute("DELETE FROM [CreditoDePagamento] WHERE [IdVenda] = @p0 AND [Mesa] = @p1 AND [Comanda] = @p2", IdVenda, Mesa, Comanda); }
    }

    public partial class PDV_EstoqueTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Stock rows of one product code.
        /// </summary>
        public virtual DataSet2.PDV_EstoqueDataTable GetDataByidp(int? CodProduto) { return Fill(new DataSet2.PDV_EstoqueDataTable(), "SELECT * FROM [PDV_Estoque] WHERE [CodProduto] = @p0", CodProduto); }
        /// <summary>
        /// Subtracts in the database, so concurrent calls do not overwrite each other. With Atual
        /// 10 and Quantidade 3 the result is 7, and each further call subtracts again. A negative
        /// quantity adds stock, and nothing here stops the stock from going below zero.
        /// </summary>
        public virtual int UpdateQueryBaixa(decimal Quantidade, int CodProduto) { return Execute("UPDATE [PDV_Estoque] SET [Atual] = [Atual] - @p0 WHERE [CodProduto] = @p1", Quantidade, CodProduto); }
    }

    public partial class PDV_FuncionariosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns the employee only when both login and password match exactly; an empty table
        /// means no match.
        /// </summary>
        public virtual DataSet2.PDV_FuncionariosDataTable GetDataByLogin(string Login, string Senha) { return Fill(new DataSet2.PDV_FuncionariosDataTable(), "SELECT * FROM [PDV_Funcionarios] WHERE [Login] = @p0 AND [Senha] = @p1", Login, Senha); }
        /// <summary>
        /// Employee by CDF.
        /// </summary>
        public virtual DataSet2.PDV_FuncionariosDataTable GetDataByCDF(int CDF) { return Fill(new DataSet2.PDV_FuncionariosDataTable(), "SELECT * FROM [PDV_Funcionarios] WHERE [CDF] = @p0", CDF); }
    }

    public partial class PDV_PermissoesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Permission rows of one employee.
        /// </summary>
        public virtual DataSet2.PDV_PermissoesDataTable GetDataByIdFuncionario(int IdFuncionario) { return Fill(new DataSet2.PDV_PermissoesDataTable(), "SELECT * FROM [PDV_Permissoes] WHERE [IdFuncionario] = @p0", IdFuncionario); }
    }

    public partial class PDV_ItensExcluidosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Logs a removed item; both stock figures and the quantity are stored as text.
        /// </summary>
        public virtual int Insert(DateTime Data, string EstoqueAnterior, string EstoqueAtual, string Motivo, int? CodProduto, string Quantidade) { return Execute("INSERT INTO [PDV_ItensExcluidos] ([Data], [EstoqueAnterior], [EstoqueAtual], [Motivo], [CodProduto], [Quantidade]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", Data, EstoqueAnterior, EstoqueAtual, Motivo, CodProduto, Quantidade); }
    }

    public partial class PDV_ProdMaisVendidoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the given table ordered by quantity sold, largest first, with ties broken by
        /// description, and returns the count.
        /// </summary>
        public virtual int FillBy(DataSet2.PDV_ProdMaisVendidoDataTable dataTable) { return Fill(dataTable, "SELECT * FROM [PDV_ProdMaisVendido] ORDER BY [QtdVendida] DESC, [Descricao]").Count; }
        /// <summary>
        /// Same ordering as FillBy, returned in a new table.
        /// </summary>
        public virtual DataSet2.PDV_ProdMaisVendidoDataTable GetDataBy() { return Fill(new DataSet2.PDV_ProdMaisVendidoDataTable(), "SELECT * FROM [PDV_ProdMaisVendido] ORDER BY [QtdVendida] DESC, [Descricao]"); }
        /// <summary>
        /// Products of one group ordered by name only, not by quantity sold.
        /// </summary>
        public virtual DataSet2.PDV_ProdMaisVendidoDataTable GetDataByTodosDoGrupo(int Id_Grupo) { return Fill(new DataSet2.PDV_ProdMaisVendidoDataTable(), "SELECT * FROM [PDV_ProdMaisVendido] WHERE [Id_Grupo] = @p0 ORDER BY [Descricao]", Id_Grupo); }
    }

    public partial class PDV_MicroTerminalTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All micro-terminal rows.
        /// </summary>
        public virtual DataSet2.PDV_MicroTerminalDataTable GetData() { return Fill(new DataSet2.PDV_MicroTerminalDataTable(), "SELECT * FROM [PDV_MicroTerminal]"); }
    }

    public partial class OBS_ItensVendidosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Observations attached to one sold item.
        /// </summary>
        public virtual DataSet2.OBS_ItensVendidosDataTable GetData(long IdItemVendido) { return Fill(new DataSet2.OBS_ItensVendidosDataTable(), "SELECT * FROM [OBS_ItensVendidos] WHERE [IdItemVendido] = @p0", IdItemVendido); }
    }

    public partial class PDV_CondicaoPagtoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One payment condition by id.
        /// </summary>
        public virtual DataSet2.PDV_CondicaoPagtoDataTable GetDataBy(int id) { return Fill(new DataSet2.PDV_CondicaoPagtoDataTable(), "SELECT * FROM [PDV_CondicaoPagto] WHERE [id] = @p0", id); }
        /// <summary>
        /// Payment condition matched by its exact description.
        /// </summary>
        public virtual DataSet2.PDV_CondicaoPagtoDataTable GetDataBydesc(string descricao) { return Fill(new DataSet2.PDV_CondicaoPagtoDataTable(), "SELECT * FROM [PDV_CondicaoPagto] WHERE [descricao] = @p0", descricao); }
        /// <summary>
        /// Conditions of one payment form, oldest id first.
        /// </summary>
        public virtual DataSet2.PDV_CondicaoPagtoDataTable GetDataByIdFormaPgto(int IdFormaPgto) { return Fill(new DataSet2.PDV_CondicaoPagtoDataTable(), "SELECT * FROM [PDV_CondicaoPagto] WHERE [IdFormaPgto] = @p0 ORDER BY [id]", IdFormaPgto); }
    }

    public partial class PDV_FormaPagamentoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Payment form matched by its exact description.
        /// </summary>
        public virtual DataSet2.PDV_FormaPagamentoDataTable GetDataBy(string Descricao) { return Fill(new DataSet2.PDV_FormaPagamentoDataTable(), "SELECT * FROM [PDV_FormaPagamento] WHERE [Descricao] = @p0", Descricao); }
        /// <summary>
        /// Only the forms flagged Bandeira = 1, by ID.
        /// </summary>
        public virtual DataSet2.PDV_FormaPagamentoDataTable GetDataByBandeiras() { return Fill(new DataSet2.PDV_FormaPagamentoDataTable(), "SELECT * FROM [PDV_FormaPagamento] WHERE [Bandeira] = 1 ORDER BY [ID]"); }
    }

    public partial class PDV_SubGrupoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One subgroup by Id.
        /// </summary>
        public virtual DataSet2.PDV_SubGrupoDataTable GetData(int? Id) { return Fill(new DataSet2.PDV_SubGrupoDataTable(), "SELECT * FROM [PDV_SubGrupo] WHERE [Id] = @p0", Id); }
        /// <summary>
        /// Subgroups of one group, ordered by name.
        /// </summary>
        public virtual DataSet2.PDV_SubGrupoDataTable GetDataBy(int? Id_Grupo) { return Fill(new DataSet2.PDV_SubGrupoDataTable(), "SELECT * FROM [PDV_SubGrupo] WHERE [Id_Grupo] = @p0 ORDER BY [SubGrupo]", Id_Grupo); }
        // The subgroups that print their orders.
        public virtual DataSet2.PDV_SubGrupoDataTable GetDataBycomimp() { return Fill(new DataSet2.PDV_SubGrupoDataTable(), "SELECT * FROM [PDV_SubGrupo] WHERE [Porta] <> '' OR [Porta2] <> ''"); }
    }

    public partial class ValAproxTribTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Approximate tax rows of one sale.
        /// </summary>
        public virtual DataSet2.ValAproxTribDataTable GetData(long? IdVenda) { return Fill(new DataSet2.ValAproxTribDataTable(), "SELECT * FROM [ValAproxTrib] WHERE [IdVenda] = @p0", IdVenda); }
    }

    public partial class PDV_CrediarioTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every crediário entry of the customer, open or closed.
        /// </summary>
        public virtual DataSet2.PDV_CrediarioDataTable GetData(int? IdCliente) { return Fill(new DataSet2.PDV_CrediarioDataTable(), "SELECT * FROM [PDV_Crediario] WHERE [IdCliente] = @p0 ORDER BY [id]", IdCliente); }
        /// <summary>
        /// Only the customer's open entries (Aberto = 1), oldest first.
        /// </summary>
        public virtual DataSet2.PDV_CrediarioDataTable GetDataBy_PendenteAntigoTodosNovos(int IdCliente) { return Fill(new DataSet2.PDV_CrediarioDataTable(), "SELECT * FROM [PDV_Crediario] WHERE [IdCliente] = @p0 AND [Aberto] = 1 ORDER BY [id]", IdCliente); }
        /// <summary>
        /// Same SQL as GetDataBy_PendenteAntigoTodosNovos, with a nullable customer.
        /// </summary>
        public virtual DataSet2.PDV_CrediarioDataTable GetDataBycarnes(int? IdCliente) { return Fill(new DataSet2.PDV_CrediarioDataTable(), "SELECT * FROM [PDV_Crediario] WHERE [IdCliente] = @p0 AND [Aberto] = 1 ORDER BY [id]", IdCliente); }
        /// <summary>
        /// Entries of one customer that belong to one sale.
        /// </summary>
        public virtual DataSet2.PDV_CrediarioDataTable GetDataByidcli_idvenda(int? IdCliente, int? IdVenda) { return Fill(new DataSet2.PDV_CrediarioDataTable(), "SELECT * FROM [PDV_Crediario] WHERE [IdCliente] = @p0 AND [IdVenda] = @p1 ORDER BY [id]", IdCliente, IdVenda); }
        /// <summary>
        /// Highest crediário id, or SQL NULL when the table is empty.
        /// </summary>
        public virtual object ScalarQuery() { return Scalar("SELECT MAX([id]) FROM [PDV_Crediario]"); }
        /// <summary>
        /// Writes one instalment; Data, Vencimento and Parcela are text.
        /// </summary>
        public virtual int InsertQuery(int? IdCliente, string Data, string Historico, decimal? ValorCompra, decimal? Saldo, int? IdVenda, string Vencimento, decimal? ValorParcela, string Parcela, int? IdModalidade, int? IdFormaPgto, int? IdCondicaoPgto, bool? Aberto, string NCheque)
        {
            // Fourteen values in column order, ending with NCheque as @p13.
            return Execute("INSERT INTO [PDV_Crediario] ([IdCliente], [Data], [Historico], [ValorCompra], [Saldo], [IdVenda], [Vencimento], [ValorParcela], [Parcela], [IdModalidade], [IdFormaPgto], [IdCondicaoPgto], [Aberto], [NCheque]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                IdCliente, Data, Historico, ValorCompra, Saldo, IdVenda, Vencimento, ValorParcela, Parcela, IdModalidade, IdFormaPgto, IdCondicaoPgto, Aberto, NCheque);
        }
        /// <summary>
        /// Removes every instalment of the sale.
        /// </summary>
        public virtual int DeleteQuery(int IdVenda) { return Execute("DELETE FROM [PDV_Crediario] WHERE [IdVenda] = @p0", IdVenda); }
    }

    public partial class PDV_TelefoneTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Phones of one customer, compared as text.
        /// </summary>
        public virtual DataSet2.PDV_TelefoneDataTable GetDataIdCli(string IdCliente) { return Fill(new DataSet2.PDV_TelefoneDataTable(), "SELECT * FROM [PDV_Telefone] WHERE [IdCliente] = @p0 ORDER BY [id]", IdCliente); }
        /// <summary>
        /// Inserts one phone row with up to four numbers and a type.
        /// </summary>
        public virtual int InsertQuery(string IdCliente, string DDD, string Telefone, string Celular, string Telefone2, string Telefone3, string Tipo) { return Execute("INSERT INTO [PDV_Telefone] ([IdCliente], [DDD], [Telefone], [Celular], [Telefone2], [Telefone3], [Tipo]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", IdCliente, DDD, Telefone, Celular, Telefone2, Telefone3, Tipo); }
        /// <summary>
        /// Rewrites every field of one phone row found by id, the customer included.
        /// </summary>
        public virtual int UpdateQuery(string IdCliente, string DDD, string Telefone, string Celular, string Telefone2, string Telefone3, string Tipo, int id) { return Execute("UPDATE [PDV_Telefone] SET [IdCliente] = @p0, [DDD] = @p1, [Telefone] = @p2, [Celular] = @p3, [Telefone2] = @p4, [Telefone3] = @p5, [Tipo] = @p6 WHERE [id] = @p7", IdCliente, DDD, Telefone, Celular, Telefone2, Telefone3, Tipo, id); }
    }

    public partial class EnvioSATTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// SAT submissions of one sale.
        /// </summary>
        public virtual DataSet2.EnvioSATDataTable GetDataByid(int IdVenda) { return Fill(new DataSet2.EnvioSATDataTable(), "SELECT * FROM [EnvioSAT] WHERE [IdVenda] = @p0", IdVenda); }
        /// <summary>
        /// Identical SQL to GetDataByid.
        /// </summary>
        public virtual DataSet2.EnvioSATDataTable GetDataByIDV(int IdVenda) { return Fill(new DataSet2.EnvioSATDataTable(), "SELECT * FROM [EnvioSAT] WHERE [IdVenda] = @p0", IdVenda); }
        /// <summary>
        /// Submission found by its note number.
        /// </summary>
        public virtual DataSet2.EnvioSATDataTable GetDataBynfce(string NNfe) { return Fill(new DataSet2.EnvioSATDataTable(), "SELECT * FROM [EnvioSAT] WHERE [NNfe] = @p0", NNfe); }
        /// <summary>
        /// Stores the SAT reply, the query key, the QR code, the encoded XML and the totals per
        /// payment type.
        /// </summary>
        public virtual int InsertQuery(int IdVenda, DateTime Data, string RetornoSat, string ChaveConsulta, string QrCode, string Status, string XmlBase64, string NNfe, decimal TotalDinheiro, decimal TotalCartao, decimal TotalCheque, decimal TotalCrediario)
        {
            // Twelve values, IdVenda first as @p0.
            return Execute("INSERT INTO [EnvioSAT] ([IdVenda], [Data], [RetornoSat], [ChaveConsulta], [QrCode], [Status], [XmlBase64], [NNfe], [TotalDinheiro], [TotalCartao], [TotalCheque], [TotalCrediario]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                IdVenda, Data, RetornoSat, ChaveConsulta, QrCode, Status, XmlBase64, NNfe, TotalDinheiro, TotalCartao, TotalCheque, TotalCrediario);
        }
        /// <summary>
        /// Overwrites every submission row of the sale, since the filter is the sale, not a row id.
        /// </summary>
        public virtual int UpdateQuery(DateTime Data, string RetornoSat, string ChaveConsulta, string QrCode, string Status, string XmlBase64, string NNfe, decimal TotalDinheiro, decimal TotalCartao, decimal TotalCheque, decimal TotalCrediario, int IdVenda)
        {
            // IdVenda moves to the end here, as @p11, unlike in InsertQuery.
            return Execute("UPDATE [EnvioSAT] SET [Data] = @p0, [RetornoSat] = @p1, [ChaveConsulta] = @p2, [QrCode] = @p3, [Status] = @p4, [XmlBase64] = @p5, [NNfe] = @p6, [TotalDinheiro] = @p7, [TotalCartao] = @p8, [TotalCheque] = @p9, [TotalCrediario] = @p10 WHERE [IdVenda] = @p11",
                Data, RetornoSat, ChaveConsulta, QrCode, Status, XmlBase64, NNfe, TotalDinheiro, TotalCartao, TotalCheque, TotalCrediario, IdVenda);
        }
    }

    public partial class EnvioSatItensTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One fiscal item line, keyed to its submission by ChaveConsulta.
        /// </summary>
        public virtual int InsertQuery(string DataEmissao, string ChaveConsulta, string cProd, string xProd, string NCM, string CFOP, string uCom, decimal qCom, decimal vUnCom, decimal vProd, decimal vDesc, decimal vItem, decimal vRatDesc, string CSOSN)
        {
            // Fourteen values in column order; DataEmissao is text.
            return Execute("INSERT INTO [EnvioSatItens] ([DataEmissao], [ChaveConsulta], [cProd], [xProd], [NCM], [CFOP], [uCom], [qCom], [vUnCom], [vProd], [vDesc], [vItem], [vRatDesc], [CSOSN]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13)",
                DataEmissao, ChaveConsulta, cProd, xProd, NCM, CFOP, uCom, qCom, vUnCom, vProd, vDesc, vItem, vRatDesc, CSOSN);
        }
    }

    public partial class PDV_IMPRESSORATableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One printer by ID.
        /// </summary>
        public virtual DataSet2.PDV_IMPRESSORADataTable GetDataBy(int ID) { return Fill(new DataSet2.PDV_IMPRESSORADataTable(), "SELECT * FROM [PDV_IMPRESSORA] WHERE [ID] = @p0", ID); }
    }

    public partial class PDV_MesasAjuntadasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All joined-table rows.
        /// </summary>
        public virtual DataSet2.PDV_MesasAjuntadasDataTable GetData() { return Fill(new DataSet2.PDV_MesasAjuntadasDataTable(), "SELECT * FROM [PDV_MesasAjuntadas]"); }
        /// <summary>
        /// Joined-table rows of one table.
        /// </summary>
        public virtual DataSet2.PDV_MesasAjuntadasDataTable GetDataBymesa(string Mesa) { return Fill(new DataSet2.PDV_MesasAjuntadasDataTable(), "SELECT * FROM [PDV_MesasAjuntadas] WHERE [Mesa] = @p0", Mesa); }
        /// <summary>
        /// All tables joined under one reference table.
        /// </summary>
        public virtual DataSet2.PDV_MesasAjuntadasDataTable GetDataBymesaref(string MesaReferencia) { return Fill(new DataSet2.PDV_MesasAjuntadasDataTable(), "SELECT * FROM [PDV_MesasAjuntadas] WHERE [MesaReferencia] = @p0", MesaReferencia); }
        /// <summary>
        /// Links a table to its reference table; the date goes in as text.
        /// </summary>
        public virtual int InsertQuery(string Mesa, string MesaReferencia, string Data, string Obs) { return Execute("INSERT INTO [PDV_MesasAjuntadas] ([Mesa], [MesaReferencia], [Data], [Obs]) VALUES (@p0, @p1, @p2, @p3)", Mesa, MesaReferencia, Data, Obs); }
        /// <summary>
        /// Undoes the whole join for the reference table.
        /// </summary>
        public virtual int DeleteQuery(string MesaReferencia) { return Execute("DELETE FROM [PDV_MesasAjuntadas] WHERE [MesaReferencia] = @p0", MesaReferencia); }
        /// <summary>
        /// Removes a single table from the join and keeps the rest.
        /// </summary>
        public virtual int DeleteQueryumamesa(string MesaReferencia, string Mesa) { return Execute("DELETE FROM [PDV_MesasAjuntadas] WHERE [MesaReferencia] = @p0 AND [Mesa] = @p1", MesaReferencia, Mesa); }
    }

    public partial class PDV_ComandasAbertasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All open tabs ordered by nc.
        /// </summary>
        public virtual DataSet2.PDV_ComandasAbertasDataTable GetDataComandasAbertas() { return Fill(new DataSet2.PDV_ComandasAbertasDataTable(), "SELECT * FROM [PDV_ComandasAbertas] ORDER BY [nc]"); }
    }

    public partial class PDV_ModalidadesPgtoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One payment modality by ID.
        /// </summary>
        public virtual DataSet2.PDV_ModalidadesPgtoDataTable GetDataBy(int ID) { return Fill(new DataSet2.PDV_ModalidadesPgtoDataTable(), "SELECT * FROM [PDV_ModalidadesPgto] WHERE [ID] = @p0", ID); }
    }

    public partial class SubProdutoTableAdapter : TableAdapterBase
    {
    }

    public partial class ECF_FormasPgtosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All fiscal payment forms.
        /// </summary>
        public virtual DataSet2.ECF_FormasPgtosDataTable GetData() { return Fill(new DataSet2.ECF_FormasPgtosDataTable(), "SELECT * FROM [ECF_FormasPgtos]"); }
    }

    public partial class EntregasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Delivery rows of one sale.
        /// </summary>
        public virtual DataSet2.EntregasDataTable GetDataByidv(int IdVenda) { return Fill(new DataSet2.EntregasDataTable(), "SELECT * FROM [Entregas] WHERE [IdVenda] = @p0", IdVenda); }
        /// <summary>
        /// Records the delivery address and the status for a sale.
        /// </summary>
        public virtual int InsertQuery(int IdVenda, string Nome, string Rua, string Complemento, string Numero, string Bairro, string PontoReferencia, string Status, string Entregador) { return Execute("INSERT INTO [Entregas] ([IdVenda], [Nome], [Rua], [Complemento], [Numero], [Bairro], [PontoReferencia], [Status], [Entregador]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)", IdVenda, Nome, Rua, Complemento, Numero, Bairro, PontoReferencia, Status, Entregador); }
        /// <summary>
        /// Removes every delivery row of the sale.
        /// </summary>
        public virtual int DeleteQuery(int IdVenda) { return Execute("DELETE FROM [Entregas] WHERE [IdVenda] = @p0", IdVenda); }
    }

    public partial class Entregas_ItemsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One delivered item; QtdEntregue is an int, while Quantidade is decimal.
        /// </summary>
        public virtual int InsertQuery(int IdVenda, int? IdProduto, string Descricao, decimal Quantidade, int QtdEntregue, bool Entregue, string Obs, int IdEntrega) { return Execute("INSERT INTO [Entregas_Items] ([IdVenda], [IdProduto], [Descricao], [Quantidade], [QtdEntregue], [Entregue], [Obs], [IdEntrega]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", IdVenda, IdProduto, Descricao, Quantidade, QtdEntregue, Entregue, Obs, IdEntrega); }
        /// <summary>
        /// Deletes by sale, not by IdEntrega, so the items of every delivery of the sale go.
        /// </summary>
        public virtual int DeleteQuery(int IdVenda) { return Execute("DELETE FROM [Entregas_Items] WHERE [IdVenda] = @p0", IdVenda); }
    }

    public partial class Local_ImpressorasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All local printer rows.
        /// </summary>
        public virtual DataSet2.Local_ImpressorasDataTable GetData() { return Fill(new DataSet2.Local_ImpressorasDataTable(), "SELECT * FROM [Local_Impressoras]"); }
    }

    public partial class PagamentosCrediariosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Payments made against one instalment.
        /// </summary>
        public virtual DataSet2.PagamentosCrediariosDataTable GetDataByidprest(int? IdPrestacao) { return Fill(new DataSet2.PagamentosCrediariosDataTable(), "SELECT * FROM [PagamentosCrediarios] WHERE [IdPrestacao] = @p0", IdPrestacao); }
        /// <summary>
        /// Juros and Multa are ints; the payment date goes in as text.
        /// </summary>
        public virtual int InsertQuery(int? IdPrestacao, decimal ValorPago, int Juros, int IdFormaPgto, int Multa, string Obs, int IdVenda, int IdAberturaCaixa, string DataPagamento, string ValorTexto)
        {
            // Ten values in column order, ending with ValorTexto as @p9.
            return Execute("INSERT INTO [PagamentosCrediarios] ([IdPrestacao], [ValorPago], [Juros], [IdFormaPgto], [Multa], [Obs], [IdVenda], [IdAberturaCaixa], [DataPagamento], [ValorTexto]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                IdPrestacao, ValorPago, Juros, IdFormaPgto, Multa, Obs, IdVenda, IdAberturaCaixa, DataPagamento, ValorTexto);
        }
    }

    public partial class PDV_ComandaBloqueadaTableAdapter : TableAdapterBase
    {
    }

    public partial class PDV_MesasReservadasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All reserved tables.
        /// </summary>
        public virtual DataSet2.PDV_MesasReservadasDataTable GetData() { return Fill(new DataSet2.PDV_MesasReservadasDataTable(), "SELECT * FROM [PDV_MesasReservadas]"); }
        /// <summary>
        /// Reservation rows of one table.
        /// </summary>
        public virtual DataSet2.PDV_MesasReservadasDataTable GetDataBymesa(int Mesa) { return Fill(new DataSet2.PDV_MesasReservadasDataTable(), "SELECT * FROM [PDV_MesasReservadas] WHERE [Mesa] = @p0", Mesa); }
        /// <summary>
        /// Takes Mesa as text, while GetDataBymesa and DeleteQuery take an int.
        /// </summary>
        public virtual int InsertQuery(string Mesa, string Reserva) { return Execute("INSERT INTO [PDV_MesasReservadas] ([Mesa], [Reserva]) VALUES (@p0, @p1)", Mesa, Reserva); }
        /// <summary>
        /// Frees every reservation of the table.
        /// </summary>
        public virtual int DeleteQuery(int Mesa) { return Execute("DELETE FROM [PDV_MesasReservadas] WHERE [Mesa] = @p0", Mesa); }
    }

    public partial class BlackListProdTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Rows only when both CNPJ and product code match.
        /// </summary>
        public virtual DataSet2.BlackListProdDataTable GetDataBy(string CNPJ, string CodProduto) { return Fill(new DataSet2.BlackListProdDataTable(), "SELECT * FROM [BlackListProd] WHERE [CNPJ] = @p0 AND [CodProduto] = @p1", CNPJ, CodProduto); }
    }

    public partial class PDV_EnderecosTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every address of one customer.
        /// </summary>
        public virtual DataSet2.PDV_EnderecosDataTable GetDataBy2(string IdCliente) { return Fill(new DataSet2.PDV_EnderecosDataTable(), "SELECT * FROM [PDV_Enderecos] WHERE [IdCliente] = @p0", IdCliente); }
        /// <summary>
        /// Rows whose street, number, district and customer all match exactly.
        /// </summary>
        public virtual DataSet2.PDV_EnderecosDataTable GetDataByrep(string Rua, string Numero, string Bairro, string IdCliente) { return Fill(new DataSet2.PDV_EnderecosDataTable(), "SELECT * FROM [PDV_Enderecos] WHERE [Rua] = @p0 AND [Numero] = @p1 AND [Bairro] = @p2 AND [IdCliente] = @p3", Rua, Numero, Bairro, IdCliente); }
        /// <summary>
        /// Principal and DataCadastro are set only when inserting here.
        /// </summary>
        public virtual int InsertQuery(string IdCliente, string Rua, string Numero, string Complemento, string Bairro, string Email, int CodCidade, string Cep, bool Principal, DateTime DataCadastro, string PontoReferencia)
        {
            // Eleven values in column order, ending with PontoReferencia as @p10.
            return Execute("INSERT INTO [PDV_Enderecos] ([IdCliente], [Rua], [Numero], [Complemento], [Bairro], [Email], [CodCidade], [Cep], [Principal], [DataCadastro], [PontoReferencia]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                IdCliente, Rua, Numero, Complemento, Bairro, Email, CodCidade, Cep, Principal, DataCadastro, PontoReferencia);
        }
        /// <summary>
        /// Filters by customer only, so every address of the customer receives the same values;
        /// Principal is not changed.
        /// </summary>
        public virtual int UpdateQuery(string Rua, string Numero, string Complemento, string Bairro, string Email, int CodCidade, string Cep, DateTime DataCadastro, string PontoReferencia, string IdCliente)
        {
            // IdCliente comes last, as @p9.
            return Execute("UPDATE [PDV_Enderecos] SET [Rua] = @p0, [Numero] = @p1, [Complemento] = @p2, [Bairro] = @p3, [Email] = @p4, [CodCidade] = @p5, [Cep] = @p6, [DataCadastro] = @p7, [PontoReferencia] = @p8 WHERE [IdCliente] = @p9",
                Rua, Numero, Complemento, Bairro, Email, CodCidade, Cep, DataCadastro, PontoReferencia, IdCliente);
        }
    }

    public partial class PDV_TributacaoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Tax rule rows for one rate code.
        /// </summary>
        public virtual DataSet2.PDV_TributacaoDataTable GetData(string Aliquota) { return Fill(new DataSet2.PDV_TributacaoDataTable(), "SELECT * FROM [PDV_Tributacao] WHERE [Aliquota] = @p0", Aliquota); }
    }

    public partial class PDV_CHQTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Records a cheque; the amount and the dates are text.
        /// </summary>
        public virtual int InsertQuery(int? IdCrediario, int? IdCliente, string Data, string Valor, string Banco, string NumCheque, string Nome, string BomPara) { return Execute("INSERT INTO [PDV_CHQ] ([IdCrediario], [IdCliente], [Data], [Valor], [Banco], [NumCheque], [Nome], [BomPara]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", IdCrediario, IdCliente, Data, Valor, Banco, NumCheque, Nome, BomPara); }
    }

    public partial class PDV_MesaAgrupadaTableAdapter : TableAdapterBase
    {
    }

    public partial class CidadesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the given table with all cities sorted by name and returns the count.
        /// </summary>
        public virtual int Fill(DataSet2.CidadesDataTable dataTable) { return Fill(dataTable, "SELECT * FROM [Cidades] ORDER BY [Nome]").Count; }
    }

    public partial class EntregaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One delivery run by id.
        /// </summary>
        public virtual DataSet2.EntregaDataTable GetDataBy2(int id) { return Fill(new DataSet2.EntregaDataTable(), "SELECT * FROM [Entrega] WHERE [id] = @p0", id); }
        /// <summary>
        /// Starts a run with its courier and departure time.
        /// </summary>
        public virtual int InsertQuery(string Entregador, DateTime DataHoraSaida) { return Execute("INSERT INTO [Entrega] ([Entregador], [DataHoraSaida]) VALUES (@p0, @p1)", Entregador, DataHoraSaida); }
        /// <summary>
        /// Highest run id, or SQL NULL when there are none.
        /// </summary>
        public virtual object ScalarQuery() { return Scalar("SELECT MAX([id]) FROM [Entrega]"); }
    }

    public partial class ListaProdutoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the caller's table with one product code and returns the count.
        /// </summary>
        public virtual int FillByCod(DataSet2.ListaProdutoDataTable dataTable, int CodProduto) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [CodProduto] = @p0", CodProduto).Count; }
        /// <summary>
        /// LIKE uses Descricao as given, so the caller adds any % wildcards; without them only
        /// exact descriptions match.
        /// </summary>
        public virtual int FillByDesc(DataSet2.ListaProdutoDataTable dataTable, string Descricao) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [Descricao] LIKE @p0 ORDER BY [Descricao]", Descricao).Count; }
        /// <summary>
        /// Products at exactly this sale price.
        /// </summary>
        public virtual int FillByPreco(DataSet2.ListaProdutoDataTable dataTable, decimal Venda) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [Venda] = @p0 ORDER BY [Descricao]", Venda).Count; }
        /// <summary>
        /// Products of a group, matched by group name.
        /// </summary>
        public virtual int FillBygp(DataSet2.ListaProdutoDataTable dataTable, string Grupo) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [Grupo] = @p0 ORDER BY [Descricao]", Grupo).Count; }
        /// <summary>
        /// Products of a subgroup, matched by name.
        /// </summary>
        public virtual int FillBysbg(DataSet2.ListaProdutoDataTable dataTable, string SubGrupo) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [SubGrupo] = @p0 ORDER BY [Descricao]", SubGrupo).Count; }
        /// <summary>
        /// Products of a first-level sub-subgroup, matched by name.
        /// </summary>
        public virtual int FillBySGN1(DataSet2.ListaProdutoDataTable dataTable, string SubGrupoN1) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [SubGrupoN1] = @p0 ORDER BY [Descricao]", SubGrupoN1).Count; }
        /// <summary>
        /// Products of a second-level sub-subgroup, matched by name.
        /// </summary>
        public virtual int FillBySGN2(DataSet2.ListaProdutoDataTable dataTable, string SubGrupoN2) { return Fill(dataTable, "SELECT * FROM [ListaProduto] WHERE [SubGrupoN2] = @p0 ORDER BY [Descricao]", SubGrupoN2).Count; }
    }

    public partial class PDV_ECF_SUPRIMENTOTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// A cash supply entry for an opening; its date is a DateTime.
        /// </summary>
        public virtual int InsertQuery(int IdAberturaCaixa, DateTime Data, decimal Valor, string Login) { return Execute("INSERT INTO [PDV_ECF_SUPRIMENTO] ([IdAberturaCaixa], [Data], [Valor], [Login]) VALUES (@p0, @p1, @p2, @p3)", IdAberturaCaixa, Data, Valor, Login); }
    }

    public partial class PDV_SANGRIATableAdapter : TableAdapterBase
    {
        /// <summary>
        /// A withdrawal entry; unlike a supply, its date goes in as text.
        /// </summary>
        public virtual int InsertQuery(int IdAberturaCaixa, string Data, decimal Valor, string Motivo, string Login) { return Execute("INSERT INTO [PDV_SANGRIA] ([IdAberturaCaixa], [Data], [Valor], [Motivo], [Login]) VALUES (@p0, @p1, @p2, @p3, @p4)", IdAberturaCaixa, Data, Valor, Motivo, Login); }
    }

    public partial class PromocaoTableAdapter : TableAdapterBase
    {
        // Status: 0 waiting, 1 promotion price in force, 2 price restored. The day comes as text.
        public virtual DataSet2.PromocaoDataTable GetDataAlterar(string Dia) { return Fill(new DataSet2.PromocaoDataTable(), "SELECT * FROM [Promocao] WHERE [Status] = 0 AND [DataInicio] <= @p0 AND [DataFim] >= @p0", DiaDoTexto(Dia)); }
        /// <summary>
        /// Promotions in force whose end day is before the given day, ready to restore. A promotion
        /// ending on day 10 is still left out on day 10 and is returned on day 11, when DataFim
        /// holds the day alone.
        /// </summary>
        public virtual DataSet2.PromocaoDataTable GetDataByVoltar(string Dia) { return Fill(new DataSet2.PromocaoDataTable(), "SELECT * FROM [Promocao] WHERE [Status] = 1 AND [DataFim] < @p0", DiaDoTexto(Dia)); }
        /// <summary>
        /// Moves a promotion from 0 to 1 once its price is applied, which takes it out of
        /// GetDataAlterar.
        /// </summary>
        public virtual int UpdateQueryAlterar(int id) { return Execute("UPDATE [Promocao] SET [Status] = 1 WHERE [id] = @p0", id); }
        /// <summary>
        /// Moves a promotion to 2, taking it out of both queries.
        /// </summary>
        public virtual int UpdateQueryNormalizar(int id) { return Execute("UPDATE [Promocao] SET [Status] = 2 WHERE [id] = @p0", id); }
    }

    public partial class SubGrupoN1TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Level-one subgroups of a subgroup, ordered by name.
        /// </summary>
        public virtual DataSet2.SubGrupoN1DataTable GetDataBy(int Id_SubGrupo) { return Fill(new DataSet2.SubGrupoN1DataTable(), "SELECT * FROM [SubGrupoN1] WHERE [Id_SubGrupo] = @p0 ORDER BY [SubGrupoN1]", Id_SubGrupo); }
    }

    public partial class SubGrupoN2TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Level-two subgroups of a level-one subgroup, ordered by name.
        /// </summary>
        public virtual DataSet2.SubGrupoN2DataTable GetData(int Id_SubGrupoN1) { return Fill(new DataSet2.SubGrupoN2DataTable(), "SELECT * FROM [SubGrupoN2] WHERE [Id_SubGrupoN1] = @p0 ORDER BY [SubGrupoN2]", Id_SubGrupoN1); }
    }

    public partial class VendasDasEntregasTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Rows linking a sale to its deliveries.
        /// </summary>
        public virtual DataSet2.VendasDasEntregasDataTable GetDataBy11(int IdVenda) { return Fill(new DataSet2.VendasDasEntregasDataTable(), "SELECT * FROM [VendasDasEntregas] WHERE [IdVenda] = @p0", IdVenda); }
        /// <summary>
        /// Links a sale to a delivery run given in ident.
        /// </summary>
        public virtual int InsertQuery(int ident, int IdVenda) { return Execute("INSERT INTO [VendasDasEntregas] ([ident], [IdVenda]) VALUES (@p0, @p1)", ident, IdVenda); }
    }
}

namespace Model.PDVEFDTableAdapters
{
    // Named by a `using static` in MenuMesasG.cs; no member of it is used.
    public partial class SP_BUSCAR_NUMERO_MESATableAdapter : System.ComponentModel.Component
    {
    }
}
