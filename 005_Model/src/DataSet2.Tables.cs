/*
 * Gives typed access to DataSet2's tables: each table class hands its table name to the TypedTable
 * base, and each row property reads and writes one column through Get and Set, named by the string
 * it passes and typed by the type argument. The adapters' queries return these rows, and the
 * login, reopen, receipt and tab code read configuration, store, operator, sale and item values
 * through the properties instead of column strings. A column with no property, such as
 * NOME_CLIENTE, is read by name, as the last-sales grid does with v["NOME_CLIENTE"]. The same kind
 * of value can have different CLR types in different tables, so ids and numbers are converted
 * where tables meet.
 */
namespace Model
{
    public partial class DataSet2
    {
        public partial class PDV_CONFIGURACAODataTable : TypedTable<PDV_CONFIGURACAORow>
        {
            /// <summary>
            /// The string passed to base is the table name. The configuration fields that CEvImp
            /// and UltimasVendas read through ClasseGlobal._Configuracoes (ID_IMPRESSORA,
            /// PortaImpressora, NoCaixa, signAC, TIPO_SISTEMA, COMPUTADOR, UsaSenha, UsaReserva3,
            /// NumComDelivery) carry the names of the properties below.
            /// </summary>
            public PDV_CONFIGURACAODataTable() : base("PDV_CONFIGURACAO") { }
        }

        public partial class PDV_CONFIGURACAORow : TypedRow
        {
            /// <summary>
            /// The constructor is internal, so only code in the Model assembly can build a row from
            /// a DataRowBuilder. Other assemblies get rows from the adapters' query results, as
            /// login and UltimasVendas do; every row class below follows the same pattern.
            /// </summary>
            internal PDV_CONFIGURACAORow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public string AliasComanda { get { return Get<string>("AliasComanda"); } set { Set("AliasComanda", value); } }
            public string BalBaud { get { return Get<string>("BalBaud"); } set { Set("BalBaud", value); } }
            public string CodAtivSAT { get { return Get<string>("CodAtivSAT"); } set { Set("CodAtivSAT", value); } }
            /// <summary>
            /// UltimasVendas.Reabre writes this value at the end of the reopen note it stores
            /// through UpdateQueryDelete: "COMP:" plus this value, after the user id, so the note
            /// shows which computer reopened the sale.
            /// </summary>
            public string COMPUTADOR { get { return Get<string>("COMPUTADOR"); } set { Set("COMPUTADOR", value); } }
            public bool ComServico { get { return Get<bool>("ComServico"); } set { Set("ComServico", value); } }
            public bool ConfirmaImpOrc { get { return Get<bool>("ConfirmaImpOrc"); } set { Set("ConfirmaImpOrc", value); } }
            public bool DUALGav { get { return Get<bool>("DUALGav"); } set { Set("DUALGav", value); } }
            public string ECFBald { get { return Get<string>("ECFBald"); } set { Set("ECFBald", value); } }
            public string emailEmitente { get { return Get<string>("emailEmitente"); } set { Set("emailEmitente", value); } }
            public int FormaETQ1 { get { return Get<int>("FormaETQ1"); } set { Set("FormaETQ1", value); } }
            public int FormaETQ3 { get { return Get<int>("FormaETQ3"); } set { Set("FormaETQ3", value); } }
            /// <summary>
            /// IniciaImpressora copies this int into ClasseGlobal.Colunas_ as the receipt width.
            /// CEvImp falls back to 48 columns when the value is 0 or less, so 40 gives 40-column
            /// centring and separator lines, while 0 gives 48.
            /// </summary>
            public int ID_IMPRESSORA { get { return Get<int>("ID_IMPRESSORA"); } set { Set("ID_IMPRESSORA", value); } }
            public string IMGProd { get { return Get<string>("IMGProd"); } set { Set("IMGProd", value); } }
            public bool ImpCompDivida { get { return Get<bool>("ImpCompDivida"); } set { Set("ImpCompDivida", value); } }
            public bool ImpCupomEntrega { get { return Get<bool>("ImpCupomEntrega"); } set { Set("ImpCupomEntrega", value); } }
            public bool ImpOrc { get { return Get<bool>("ImpOrc"); } set { Set("ImpOrc", value); } }
            public bool ImpOrcA4 { get { return Get<bool>("ImpOrcA4"); } set { Set("ImpOrcA4", value); } }
            public bool ImpOrcCupom { get { return Get<bool>("ImpOrcCupom"); } set { Set("ImpOrcCupom", value); } }
            public string ImpostoLegal { get { return Get<string>("ImpostoLegal"); } set { Set("ImpostoLegal", value); } }
            public string Impressora { get { return Get<string>("Impressora"); } set { Set("Impressora", value); } }
            public bool ImpressoraTravada { get { return Get<bool>("ImpressoraTravada"); } set { Set("ImpressoraTravada", value); } }
            public bool ImprimeCupom { get { return Get<bool>("ImprimeCupom"); } set { Set("ImprimeCupom", value); } }
            public string Licenca { get { return Get<string>("Licenca"); } set { Set("Licenca", value); } }
            public string LocalNotaFiscal { get { return Get<string>("LocalNotaFiscal"); } set { Set("LocalNotaFiscal", value); } }
            public bool MesaComComandaVirtual { get { return Get<bool>("MesaComComandaVirtual"); } set { Set("MesaComComandaVirtual", value); } }
            public bool MostrarVendaOpcional1 { get { return Get<bool>("MostrarVendaOpcional1"); } set { Set("MostrarVendaOpcional1", value); } }
            public bool MostrarVendaOpcional2 { get { return Get<bool>("MostrarVendaOpcional2"); } set { Set("MostrarVendaOpcional2", value); } }
            public bool MostrarVendaOpcional3 { get { return Get<bool>("MostrarVendaOpcional3"); } set { Set("MostrarVendaOpcional3", value); } }
            public bool MostrarVendaOpcional4 { get { return Get<bool>("MostrarVendaOpcional4"); } set { Set("MostrarVendaOpcional4", value); } }
            public string NMesas { get { return Get<string>("NMesas"); } set { Set("NMesas", value); } }
            /// <summary>
            /// PreencheCabSat writes it as at least three digits with ToString("000"): 7 becomes
            /// "007" and 12 becomes "012", while 1000 keeps all four digits.
            /// </summary>
            public int NoCaixa { get { return Get<int>("NoCaixa"); } set { Set("NoCaixa", value); } }
            public string NSerieSAT { get { return Get<string>("NSerieSAT"); } set { Set("NSerieSAT", value); } }
            /// <summary>
            /// Delivery tabs start after this number. PegaProximaComandaVazia tries NumComDelivery
            /// + 1 upward, so with 100 the first delivery tab tried is 101, while counter tabs
            /// start at 1. A tab with open items, or one listed in PDV_ComandaEmUso, is skipped.
            /// </summary>
            public int NumComDelivery { get { return Get<int>("NumComDelivery"); } set { Set("NumComDelivery", value); } }
            public string NumSenha1 { get { return Get<string>("NumSenha1"); } set { Set("NumSenha1", value); } }
            public int NViasCrediario { get { return Get<int>("NViasCrediario"); } set { Set("NViasCrediario", value); } }
            public string PassWordEmailEmitente { get { return Get<string>("PassWordEmailEmitente"); } set { Set("PassWordEmailEmitente", value); } }
            public bool PermitirPgtoCred { get { return Get<bool>("PermitirPgtoCred"); } set { Set("PermitirPgtoCred", value); } }
            public string PORTA_BALANCA { get { return Get<string>("PORTA_BALANCA"); } set { Set("PORTA_BALANCA", value); } }
            public string PORTA_ECF { get { return Get<string>("PORTA_ECF"); } set { Set("PORTA_ECF", value); } }
            public string PortaImpOrc { get { return Get<string>("PortaImpOrc"); } set { Set("PortaImpOrc", value); } }
            /// <summary>
            /// EscreverImprimirFecharArquivo and RelatorioGerencialCarne print on this port and,
            /// when _CorteImp is set, cut the paper on the same port. AbrePorta keeps a port open
            /// across calls while the name stays the same, so changing this value closes the old
            /// port before the next print.
            /// </summary>
            public string PortaImpressora { get { return Get<string>("PortaImpressora"); } set { Set("PortaImpressora", value); } }
            public string Reserva3 { get { return Get<string>("Reserva3"); } set { Set("Reserva3", value); } }
            public string Reserva5 { get { return Get<string>("Reserva5"); } set { Set("Reserva5", value); } }
            public string ServicoAlias { get { return Get<string>("ServicoAlias"); } set { Set("ServicoAlias", value); } }
            public string ServicoTP { get { return Get<string>("ServicoTP"); } set { Set("ServicoTP", value); } }
            public string ServicoValor { get { return Get<string>("ServicoValor"); } set { Set("ServicoValor", value); } }
            /// <summary>
            /// Copied unchanged into Ide.signAC of each SAT header that PreencheCabSat builds; no
            /// digit filtering is applied, unlike CNPJ and IE.
            /// </summary>
            public string signAC { get { return Get<string>("signAC"); } set { Set("signAC", value); } }
            public string stpEmitente { get { return Get<string>("stpEmitente"); } set { Set("stpEmitente", value); } }
            public string TextoCupomOrcamento { get { return Get<string>("TextoCupomOrcamento"); } set { Set("TextoCupomOrcamento", value); } }
            public string TextoCupomVenda { get { return Get<string>("TextoCupomVenda"); } set { Set("TextoCupomVenda", value); } }
            /// <summary>
            /// UltimasVendas compares it exactly, so case matters. "SL" or "SS" with at least one
            /// EnvioSAT row cancels the SAT sale, and "EC" cancels the ECF coupon, showing a
            /// message if that throws. Any other value, or SL/SS with no EnvioSAT row, cancels no
            /// fiscal document, and the sale is still reopened.
            /// </summary>
            public string TIPO_SISTEMA { get { return Get<string>("TIPO_SISTEMA"); } set { Set("TIPO_SISTEMA", value); } }
            public int TipoMT { get { return Get<int>("TipoMT"); } set { Set("TipoMT", value); } }
            public bool UsaBal { get { return Get<bool>("UsaBal"); } set { Set("UsaBal", value); } }
            public bool UsaComanda { get { return Get<bool>("UsaComanda"); } set { Set("UsaComanda", value); } }
            public bool UsaDelivery { get { return Get<bool>("UsaDelivery"); } set { Set("UsaDelivery", value); } }
            public bool UsaImagensNosBotoes { get { return Get<bool>("UsaImagensNosBotoes"); } set { Set("UsaImagensNosBotoes", value); } }
            public bool UsaMesa { get { return Get<bool>("UsaMesa"); } set { Set("UsaMesa", value); } }
            public bool UsaMT { get { return Get<bool>("UsaMT"); } set { Set("UsaMT", value); } }
            public bool UsaOrcamento { get { return Get<bool>("UsaOrcamento"); } set { Set("UsaOrcamento", value); } }
            public bool UsaReserva1 { get { return Get<bool>("UsaReserva1"); } set { Set("UsaReserva1", value); } }
            public bool UsaReserva2 { get { return Get<bool>("UsaReserva2"); } set { Set("UsaReserva2", value); } }
            /// <summary>
            /// GetNS reads this flag only together with UsaSenha: both true makes the order number
            /// run on the NS2 counter, where an empty stored value yields no number at all. The
            /// counter holds the day and that day's sequence: on the 7th a stored "0703" gives
            /// "0704", and "0612" from the day before gives "0701".
            /// </summary>
            public bool UsaReserva3 { get { return Get<bool>("UsaReserva3"); } set { Set("UsaReserva3", value); } }
            public bool UsaReserva5 { get { return Get<bool>("UsaReserva5"); } set { Set("UsaReserva5", value); } }
            public bool UsaReserva6 { get { return Get<bool>("UsaReserva6"); } set { Set("UsaReserva6", value); } }
            public bool UsaReserva7 { get { return Get<bool>("UsaReserva7"); } set { Set("UsaReserva7", value); } }
            /// <summary>
            /// With UsaReserva3 false, UsaSenha alone leaves GetNS on the NS counter. There, a
            /// stored value of two characters or fewer, such as "5", makes the order take
            /// ClasseGlobal._IdVenda while the counter is reset to the day plus "01".
            /// </summary>
            public bool UsaSenha { get { return Get<bool>("UsaSenha"); } set { Set("UsaSenha", value); } }
            public bool UsaToutch { get { return Get<bool>("UsaToutch"); } set { Set("UsaToutch", value); } }
        }

        public partial class PDV_EmpresaDataTable : TypedTable<PDV_EmpresaRow>
        {
            /// <summary>
            /// Store data for receipts and the SAT header; CEvImp reads it through
            /// ClasseGlobal._Empresa.
            /// </summary>
            public PDV_EmpresaDataTable() : base("PDV_Empresa") { }
        }

        public partial class PDV_EmpresaRow : TypedRow
        {
            /// <summary>
            /// MontaCabeçarioDoCupom builds five centred lines from NomeFantasia, Endereco with
            /// Numero, bairro with cidade, Telefone, and CNPJ with InscricaoEstadual. CodIbgeCidade
            /// and UltimoFechamento are not part of that header.
            /// </summary>
            internal PDV_EmpresaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Joined as bairro + " - " + cidade on the third header line. The pair is centred as
            /// one text, so a pair longer than the receipt width is broken at the width, not
            /// between the two values.
            /// </summary>
            public string bairro { get { return Get<string>("bairro"); } set { Set("bairro", value); } }
            public string cidade { get { return Get<string>("cidade"); } set { Set("cidade", value); } }
            /// <summary>
            /// PreencheCabSat keeps only its digits for Emit.Cnpj, so "11.222.333/0001-44" is sent
            /// as "11222333000144". The receipt header prints the value as stored, after "CNPJ: ".
            /// </summary>
            public string CNPJ { get { return Get<string>("CNPJ"); } set { Set("CNPJ", value); } }
            public string CodIbgeCidade { get { return Get<string>("CodIbgeCidade"); } set { Set("CodIbgeCidade", value); } }
            public string Endereco { get { return Get<string>("Endereco"); } set { Set("Endereco", value); } }
            /// <summary>
            /// Filtered the same way for Emit.IE. Digitos treats null as empty, so a null value
            /// gives an empty IE rather than an exception there.
            /// </summary>
            public string InscricaoEstadual { get { return Get<string>("InscricaoEstadual"); } set { Set("InscricaoEstadual", value); } }
            /// <summary>
            /// First header line of every receipt, centred. A name longer than the receipt width is
            /// split into full-width lines, and only the last piece is centred; with 48 columns a
            /// 60-character name gives 48 characters, then 12 centred.
            /// </summary>
            public string NomeFantasia { get { return Get<string>("NomeFantasia"); } set { Set("NomeFantasia", value); } }
            /// <summary>
            /// Printed after Endereco as " N:" plus this value on the second header line, centred
            /// with it.
            /// </summary>
            public string Numero { get { return Get<string>("Numero"); } set { Set("Numero", value); } }
            /// <summary>
            /// Printed after "TEL: " as stored; the receipt applies no digit filtering to it.
            /// </summary>
            public string Telefone { get { return Get<string>("Telefone"); } set { Set("Telefone", value); } }
            public string UltimoFechamento { get { return Get<string>("UltimoFechamento"); } set { Set("UltimoFechamento", value); } }
        }

        public partial class PDV_PermissoesDataTable : TypedTable<PDV_PermissoesRow>
        {
            public PDV_PermissoesDataTable() : base("PDV_Permissoes") { }
        }

        public partial class PDV_PermissoesRow : TypedRow
        {
            /// <summary>
            /// login takes the first PDV_Permissoes row the query returns for the operator's ID, so
            /// an operator with several rows gets whichever comes first. A missing row refuses the
            /// login even when the password matched.
            /// </summary>
            internal PDV_PermissoesRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public bool AbrirCaixa { get { return Get<bool>("AbrirCaixa"); } set { Set("AbrirCaixa", value); } }
            public bool AbrirGaveta { get { return Get<bool>("AbrirGaveta"); } set { Set("AbrirGaveta", value); } }
            public bool CancelarItem { get { return Get<bool>("CancelarItem"); } set { Set("CancelarItem", value); } }
            public bool CancelarVenda { get { return Get<bool>("CancelarVenda"); } set { Set("CancelarVenda", value); } }
            public bool Configuracoes { get { return Get<bool>("Configuracoes"); } set { Set("Configuracoes", value); } }
            public bool ConfiguraPDV { get { return Get<bool>("ConfiguraPDV"); } set { Set("ConfiguraPDV", value); } }
            public bool Desconto { get { return Get<bool>("Desconto"); } set { Set("Desconto", value); } }
            public bool LiberarCrediario { get { return Get<bool>("LiberarCrediario"); } set { Set("LiberarCrediario", value); } }
            public bool LiberarCrediarioBloqueado { get { return Get<bool>("LiberarCrediarioBloqueado"); } set { Set("LiberarCrediarioBloqueado", value); } }
        }

        public partial class PDV_MicroTerminalDataTable : TypedTable<PDV_MicroTerminalRow>
        {
            public PDV_MicroTerminalDataTable() : base("PDV_MicroTerminal") { }
        }

        public partial class PDV_MicroTerminalRow : TypedRow
        {
            internal PDV_MicroTerminalRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string IPServidor { get { return Get<string>("IPServidor"); } set { Set("IPServidor", value); } }
            /// <summary>
            /// The lower-case first letter makes usaComanda and usaMesa different names from
            /// PDV_CONFIGURACAORow.UsaComanda and UsaMesa. C# names are case-sensitive, so a
            /// setting from one row is not read through the other.
            /// </summary>
            public bool usaComanda { get { return Get<bool>("usaComanda"); } set { Set("usaComanda", value); } }
            public bool usaMesa { get { return Get<bool>("usaMesa"); } set { Set("usaMesa", value); } }
            /// <summary>
            /// UsaOperador is a plain bool read by name; nothing in these classes ties it to login.
            /// </summary>
            public bool UsaOperador { get { return Get<bool>("UsaOperador"); } set { Set("UsaOperador", value); } }
        }

        public partial class PDV_ProdutosDataTable : TypedTable<PDV_ProdutosRow>
        {
            public PDV_ProdutosDataTable() : base("PDV_Produtos") { }
        }

        public partial class PDV_ProdutosRow : TypedRow
        {
            /// <summary>
            /// Product row. The decimal columns (Atual, PedePrecoMin, Venda) keep exact cents in
            /// arithmetic, unlike float or double. Descricao is stored untrimmed;
            /// CupomNaoFiscalItem trims a description before printing it.
            /// </summary>
            internal PDV_ProdutosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Add { get { return Get<string>("Add"); } set { Set("Add", value); } }
            public decimal Atual { get { return Get<decimal>("Atual"); } set { Set("Atual", value); } }
            public int CodProduto { get { return Get<int>("CodProduto"); } set { Set("CodProduto", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
            public bool Fracionada { get { return Get<bool>("Fracionada"); } set { Set("Fracionada", value); } }
            public string ICMS { get { return Get<string>("ICMS"); } set { Set("ICMS", value); } }
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public int Id_Grupo { get { return Get<int>("Id_Grupo"); } set { Set("Id_Grupo", value); } }
            public int Id_SubGrupo { get { return Get<int>("Id_SubGrupo"); } set { Set("Id_SubGrupo", value); } }
            public int IdUnidade { get { return Get<int>("IdUnidade"); } set { Set("IdUnidade", value); } }
            public string NCM { get { return Get<string>("NCM"); } set { Set("NCM", value); } }
            public decimal PedePrecoMin { get { return Get<decimal>("PedePrecoMin"); } set { Set("PedePrecoMin", value); } }
            public bool ProdBalanca { get { return Get<bool>("ProdBalanca"); } set { Set("ProdBalanca", value); } }
            public string UN { get { return Get<string>("UN"); } set { Set("UN", value); } }
            public bool UsaPreco { get { return Get<bool>("UsaPreco"); } set { Set("UsaPreco", value); } }
            /// <summary>
            /// A decimal price, so 0.1 + 0.2 is exactly 0.3; formatting with "f2", as the
            /// last-sales grid does for its totals, rounds for display only.
            /// </summary>
            public decimal Venda { get { return Get<decimal>("Venda"); } set { Set("Venda", value); } }
        }

        public partial class PDV_ListaClientesTelDataTable : TypedTable<PDV_ListaClientesTelRow>
        {
            public PDV_ListaClientesTelDataTable() : base("PDV_ListaClientesTel") { }
        }

        public partial class PDV_ListaClientesTelRow : TypedRow
        {
            internal PDV_ListaClientesTelRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Apelido { get { return Get<string>("Apelido"); } set { Set("Apelido", value); } }
            public string Bairro { get { return Get<string>("Bairro"); } set { Set("Bairro", value); } }
            public string Celular { get { return Get<string>("Celular"); } set { Set("Celular", value); } }
            public string Cep { get { return Get<string>("Cep"); } set { Set("Cep", value); } }
            public string CodigoCliente { get { return Get<string>("CodigoCliente"); } set { Set("CodigoCliente", value); } }
            /// <summary>
            /// An int, as are PDV_ClientesRow.idCliente and PDV_VendaRow.IdCliente, so the three
            /// compare without conversion. CodigoCliente is a separate text code and must not be
            /// compared with them.
            /// </summary>
            public int idCliente { get { return Get<int>("idCliente"); } set { Set("idCliente", value); } }
            public string Nome { get { return Get<string>("Nome"); } set { Set("Nome", value); } }
            public string Numero { get { return Get<string>("Numero"); } set { Set("Numero", value); } }
            public string PontoReferencia { get { return Get<string>("PontoReferencia"); } set { Set("PontoReferencia", value); } }
            public string Rua { get { return Get<string>("Rua"); } set { Set("Rua", value); } }
            public string Telefone { get { return Get<string>("Telefone"); } set { Set("Telefone", value); } }
        }

        public partial class PDV_FuncionariosDataTable : TypedTable<PDV_FuncionariosRow>
        {
            public PDV_FuncionariosDataTable() : base("PDV_Funcionarios") { }
        }

        public partial class PDV_FuncionariosRow : TypedRow
        {
            /// <summary>
            /// login matches name and password through GetDataByLogin and uses only these two
            /// columns.
            /// </summary>
            internal PDV_FuncionariosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Becomes login.IdUser and the key of the permissions lookup; for a session login it
            /// is also stored in ClasseGlobal._IdIdUsuario.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            /// <summary>
            /// For a session login it is copied to ClasseGlobal.login_. It is also the kind of name
            /// RelatorioGerencialCarne centres under the signature line when a caller passes it in.
            /// </summary>
            public string Nome { get { return Get<string>("Nome"); } set { Set("Nome", value); } }
        }

        public partial class PDV_PrecosDataTable : TypedTable<PDV_PrecosRow>
        {
            public PDV_PrecosDataTable() : base("PDV_Precos") { }
        }

        public partial class PDV_PrecosRow : TypedRow
        {
            internal PDV_PrecosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public decimal Compra { get { return Get<decimal>("Compra"); } set { Set("Compra", value); } }
            public decimal Venda { get { return Get<decimal>("Venda"); } set { Set("Venda", value); } }
            /// <summary>
            /// Venda1 to Venda3 are separate decimal columns beside Venda. Code that chooses among
            /// them must name each one, as this class offers no indexer over them.
            /// </summary>
            public decimal Venda1 { get { return Get<decimal>("Venda1"); } set { Set("Venda1", value); } }
            public decimal Venda2 { get { return Get<decimal>("Venda2"); } set { Set("Venda2", value); } }
            public decimal Venda3 { get { return Get<decimal>("Venda3"); } set { Set("Venda3", value); } }
        }

        public partial class PDV_ListaProdutoDataTable : TypedTable<PDV_ListaProdutoRow>
        {
            public PDV_ListaProdutoDataTable() : base("PDV_ListaProduto") { }
        }

        public partial class PDV_ListaProdutoRow : TypedRow
        {
            internal PDV_ListaProdutoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int CodProduto { get { return Get<int>("CodProduto"); } set { Set("CodProduto", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
            public bool Fracionada { get { return Get<bool>("Fracionada"); } set { Set("Fracionada", value); } }
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public string Unidade { get { return Get<string>("Unidade"); } set { Set("Unidade", value); } }
            public decimal Venda { get { return Get<decimal>("Venda"); } set { Set("Venda", value); } }
        }

        public partial class PDV_ItensVendidosDataTable : TypedTable<PDV_ItensVendidosRow>
        {
            public PDV_ItensVendidosDataTable() : base("PDV_ItensVendidos") { }
        }

        public partial class PDV_ItensVendidosRow : TypedRow
        {
            /// <summary>
            /// UltimasVendas reads a sale's items with GetDataByidv and reopens them with
            /// UpdateQueryReabreVenda. PegaProximaComandaVazia counts a tab's items to decide
            /// whether the tab is free, so a tab with any row in these queries is skipped.
            /// </summary>
            internal PDV_ItensVendidosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public long Id { get { return Get<long>("Id"); } set { Set("Id", value); } }
            /// <summary>
            /// A long, matching PDV_VendaRow.id, so UltimasVendas passes the sale id to
            /// GetDataByidv and UpdateQueryReabreVenda without a cast.
            /// </summary>
            public long IdVenda { get { return Get<long>("IdVenda"); } set { Set("IdVenda", value); } }
            public int IdProduto { get { return Get<int>("IdProduto"); } set { Set("IdProduto", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
            public decimal PrecoVenda { get { return Get<decimal>("PrecoVenda"); } set { Set("PrecoVenda", value); } }
            /// <summary>
            /// A decimal quantity, so 0.5 is exact. When passed as text to CEvImp.AddDesc, 0.500
            /// gives the prefix "1/2 " and 0.333 gives "1/3 ", because 1/0.333 rounds to 3 and 3 ×
            /// 0.333 = 0.999 is within 0.01 of 1. A quantity of 1 or more gives no prefix.
            /// </summary>
            public decimal QtdVendida { get { return Get<decimal>("QtdVendida"); } set { Set("QtdVendida", value); } }
            public decimal Desconto { get { return Get<decimal>("Desconto"); } set { Set("Desconto", value); } }
            public decimal TotalBruto { get { return Get<decimal>("TotalBruto"); } set { Set("TotalBruto", value); } }
            public bool Cancelado { get { return Get<bool>("Cancelado"); } set { Set("Cancelado", value); } }
            public global::System.DateTime DataVenda { get { return Get<global::System.DateTime>("DataVenda"); } set { Set("DataVenda", value); } }
            /// <summary>
            /// UltimasVendas takes it from the first item of the reopened sale as the tab NC_
            /// returns; a sale with no items returns "0". An int here, while PDV_MesaRow.Comanda
            /// and PedidosRow.Comanda are strings.
            /// </summary>
            public int NComanda { get { return Get<int>("NComanda"); } set { Set("NComanda", value); } }
            public string Observacao { get { return Get<string>("Observacao"); } set { Set("Observacao", value); } }
            /// <summary>
            /// Text naming the terminal of the sale; PDV_ComandasAbertasRow has a TerminalVenda of
            /// the same type.
            /// </summary>
            public string TerminalVenda { get { return Get<string>("TerminalVenda"); } set { Set("TerminalVenda", value); } }
            public decimal PrecoCusto { get { return Get<decimal>("PrecoCusto"); } set { Set("PrecoCusto", value); } }
            public string Aliquota { get { return Get<string>("Aliquota"); } set { Set("Aliquota", value); } }
        }

        public partial class PDV_VendaDataTable : TypedTable<PDV_VendaRow>
        {
            public PDV_VendaDataTable() : base("PDV_Venda") { }
        }

        public partial class PDV_VendaRow : TypedRow
        {
            /// <summary>
            /// UltimasVendas lists today's sales from GetDataByUltimas(DateTime.Today) and shows
            /// id, Data, VALOR_FINAL and the customer name.
            /// </summary>
            internal PDV_VendaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// UltimasVendas stores it in each grid row's Tag and reads it back with (long).
            /// Unboxing needs the exact type, so the Tag must stay a boxed long. The payments,
            /// crediário and EnvioSAT calls take it cast to int.
            /// </summary>
            public long id { get { return Get<long>("id"); } set { Set("id", value); } }
            public int IdCliente { get { return Get<int>("IdCliente"); } set { Set("IdCliente", value); } }
            /// <summary>
            /// Shown in the last-sales grid as "HH:mm", so 14:05:33 shows as 14:05. The date is not
            /// shown because the query is already given DateTime.Today.
            /// </summary>
            public global::System.DateTime Data { get { return Get<global::System.DateTime>("Data"); } set { Set("Data", value); } }
            public decimal DESCONTO { get { return Get<decimal>("DESCONTO"); } set { Set("DESCONTO", value); } }
            public decimal DESCONTO_ITENS { get { return Get<decimal>("DESCONTO_ITENS"); } set { Set("DESCONTO_ITENS", value); } }
            /// <summary>
            /// UltimasVendas checks IsNull("VALOR_FINAL") before reading it and shows 0 for a null
            /// value; a value of 12.5 shows with two decimals, as 12.50 with the current culture's
            /// separator.
            /// </summary>
            public decimal VALOR_FINAL { get { return Get<decimal>("VALOR_FINAL"); } set { Set("VALOR_FINAL", value); } }
            public decimal TROCO { get { return Get<decimal>("TROCO"); } set { Set("TROCO", value); } }
            public decimal TOTAL_CARTAO { get { return Get<decimal>("TOTAL_CARTAO"); } set { Set("TOTAL_CARTAO", value); } }
            public decimal TOTAL_DINHEIRO { get { return Get<decimal>("TOTAL_DINHEIRO"); } set { Set("TOTAL_DINHEIRO", value); } }
            public string ObsVenda { get { return Get<string>("ObsVenda"); } set { Set("ObsVenda", value); } }
            /// <summary>
            /// Text, like EntregaRow.Entregador, so the two compare as strings.
            /// </summary>
            public string Entregador { get { return Get<string>("Entregador"); } set { Set("Entregador", value); } }
            public string StatusDelivery { get { return Get<string>("StatusDelivery"); } set { Set("StatusDelivery", value); } }
        }

        public partial class PDV_UnidadesDataTable : TypedTable<PDV_UnidadesRow>
        {
            public PDV_UnidadesDataTable() : base("PDV_Unidades") { }
        }

        public partial class PDV_UnidadesRow : TypedRow
        {
            internal PDV_UnidadesRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Abreviacao { get { return Get<string>("Abreviacao"); } set { Set("Abreviacao", value); } }
            public bool Fracionada { get { return Get<bool>("Fracionada"); } set { Set("Fracionada", value); } }
        }

        public partial class PDV_MesaDataTable : TypedTable<PDV_MesaRow>
        {
            public PDV_MesaDataTable() : base("PDV_Mesa") { }
        }

        public partial class PDV_MesaRow : TypedRow
        {
            internal PDV_MesaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// GetMesaByComanda returns it for the first PDV_Mesa row of the current tab, and -1
            /// when there is none. A real table numbered -1 could not be told apart from no table.
            /// </summary>
            public int Mesa { get { return Get<int>("Mesa"); } set { Set("Mesa", value); } }
            /// <summary>
            /// Text, while PDV_ItensVendidosRow.NComanda is an int. GetMesaByComanda looks the row
            /// up through GetDataBy1comanda with ClasseGlobal._NComanda.
            /// </summary>
            public string Comanda { get { return Get<string>("Comanda"); } set { Set("Comanda", value); } }
        }

        public partial class PDV_ComandaEmUsoDataTable : TypedTable<PDV_ComandaEmUsoRow>
        {
            public PDV_ComandaEmUsoDataTable() : base("PDV_ComandaEmUso") { }
        }

        public partial class PDV_ComandaEmUsoRow : TypedRow
        {
            /// <summary>
            /// No columns are mapped. PegaProximaComandaVazia only counts the rows GetData(comanda)
            /// returns, and any row marks that tab as in use, so it is skipped.
            /// </summary>
            internal PDV_ComandaEmUsoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class PDV_PagamentosDataTable : TypedTable<PDV_PagamentosRow>
        {
            public PDV_PagamentosDataTable() : base("PDV_Pagamentos") { }
        }

        public partial class PDV_PagamentosRow : TypedRow
        {
            internal PDV_PagamentosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An int, unlike the long PDV_VendaRow.id. UltimasVendas deletes a reopened sale's
            /// payments through DeleteQuery with the id cast to int.
            /// </summary>
            public int IdVenda { get { return Get<int>("IdVenda"); } set { Set("IdVenda", value); } }
            /// <summary>
            /// An int, the same type as PDV_ModalidadesPgtoRow.ID, so the two compare without
            /// conversion.
            /// </summary>
            public int IDModalidade { get { return Get<int>("IDModalidade"); } set { Set("IDModalidade", value); } }
            public decimal Valor { get { return Get<decimal>("Valor"); } set { Set("Valor", value); } }
        }

        public partial class PDV_GrupoProdutoMaisDataTable : TypedTable<PDV_GrupoProdutoMaisRow>
        {
            public PDV_GrupoProdutoMaisDataTable() : base("PDV_GrupoProdutoMais") { }
        }

        public partial class PDV_GrupoProdutoMaisRow : TypedRow
        {
            internal PDV_GrupoProdutoMaisRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public string Grupo { get { return Get<string>("Grupo"); } set { Set("Grupo", value); } }
            public string Add { get { return Get<string>("Add"); } set { Set("Add", value); } }
        }

        public partial class PDV_ClientesDataTable : TypedTable<PDV_ClientesRow>
        {
            public PDV_ClientesDataTable() : base("PDV_Clientes") { }
        }

        public partial class PDV_ClientesRow : TypedRow
        {
            internal PDV_ClientesRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int idCliente { get { return Get<int>("idCliente"); } set { Set("idCliente", value); } }
            public string CodigoCliente { get { return Get<string>("CodigoCliente"); } set { Set("CodigoCliente", value); } }
            public string Nome { get { return Get<string>("Nome"); } set { Set("Nome", value); } }
            /// <summary>
            /// Stored as text, so formatting characters stay. Where the program needs digits only,
            /// as PreencheCabSat does for the customer document it sends, it filters them itself.
            /// </summary>
            public string CPF_CNPJ { get { return Get<string>("CPF_CNPJ"); } set { Set("CPF_CNPJ", value); } }
            public decimal LimitCompra { get { return Get<decimal>("LimitCompra"); } set { Set("LimitCompra", value); } }
            public bool ListaNegra { get { return Get<bool>("ListaNegra"); } set { Set("ListaNegra", value); } }
        }

        public partial class TributosDataTable : TypedTable<TributosRow>
        {
            public TributosDataTable() : base("Tributos") { }
        }

        public partial class TributosRow : TypedRow
        {
            /// <summary>
            /// Every tax field here except ISSQNCHK is a string, so a rate or base read from it
            /// must be parsed before any arithmetic.
            /// </summary>
            internal TributosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string CFOP { get { return Get<string>("CFOP"); } set { Set("CFOP", value); } }
            public string ICMS_Orig { get { return Get<string>("ICMS_Orig"); } set { Set("ICMS_Orig", value); } }
            public string ICMS_CST { get { return Get<string>("ICMS_CST"); } set { Set("ICMS_CST", value); } }
            public string ICMS_pICMS { get { return Get<string>("ICMS_pICMS"); } set { Set("ICMS_pICMS", value); } }
            public bool ISSQNCHK { get { return Get<bool>("ISSQNCHK"); } set { Set("ISSQNCHK", value); } }
            public string Pis_CST { get { return Get<string>("Pis_CST"); } set { Set("Pis_CST", value); } }
            public string Pis_vBC { get { return Get<string>("Pis_vBC"); } set { Set("Pis_vBC", value); } }
            public string Pis_pPIS { get { return Get<string>("Pis_pPIS"); } set { Set("Pis_pPIS", value); } }
            public string Pis_qBCProd { get { return Get<string>("Pis_qBCProd"); } set { Set("Pis_qBCProd", value); } }
            public string COFINS_CST { get { return Get<string>("COFINS_CST"); } set { Set("COFINS_CST", value); } }
            public string COFINS_vBC { get { return Get<string>("COFINS_vBC"); } set { Set("COFINS_vBC", value); } }
            public string COFINS_pCOFINS { get { return Get<string>("COFINS_pCOFINS"); } set { Set("COFINS_pCOFINS", value); } }
            public string COFINS_qBCProd { get { return Get<string>("COFINS_qBCProd"); } set { Set("COFINS_qBCProd", value); } }
            /// <summary>
            /// VAproxTributo and VAproxTributoEst also appear, as strings, on ValAproxTribRow; the
            /// two rows must be converted the same way when both are used.
            /// </summary>
            public string VAproxTributo { get { return Get<string>("VAproxTributo"); } set { Set("VAproxTributo", value); } }
            public string VAproxTributoEst { get { return Get<string>("VAproxTributoEst"); } set { Set("VAproxTributoEst", value); } }
        }

        public partial class PDV_AberturaDoCaixaDataTable : TypedTable<PDV_AberturaDoCaixaRow>
        {
            public PDV_AberturaDoCaixaDataTable() : base("PDV_AberturaDoCaixa") { }
        }

        public partial class PDV_AberturaDoCaixaRow : TypedRow
        {
            internal PDV_AberturaDoCaixaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An int, the same type as PDV_FuncionariosRow.ID and login.IdUser.
            /// </summary>
            public int ID_GERENTE_SUPERVISOR { get { return Get<int>("ID_GERENTE_SUPERVISOR"); } set { Set("ID_GERENTE_SUPERVISOR", value); } }
        }

        public partial class PedidosDataTable : TypedTable<PedidosRow>
        {
            public PedidosDataTable() : base("Pedidos") { }
        }

        public partial class PedidosRow : TypedRow
        {
            /// <summary>
            /// Comanda and Mesa are strings here, while PDV_ItensVendidosRow.NComanda and
            /// PDV_MesaRow.Mesa are ints. Code that joins orders to items or tables converts
            /// between the two.
            /// </summary>
            internal PedidosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { Set("id", value); } }
            public string Terminal { get { return Get<string>("Terminal"); } set { Set("Terminal", value); } }
            public string Operador { get { return Get<string>("Operador"); } set { Set("Operador", value); } }
            public string Comanda { get { return Get<string>("Comanda"); } set { Set("Comanda", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
            public int CodProd { get { return Get<int>("CodProd"); } set { Set("CodProd", value); } }
            public string ObsItem { get { return Get<string>("ObsItem"); } set { Set("ObsItem", value); } }
            public global::System.DateTime Data { get { return Get<global::System.DateTime>("Data"); } set { Set("Data", value); } }
            public bool imp { get { return Get<bool>("imp"); } set { Set("imp", value); } }
            public string Mesa { get { return Get<string>("Mesa"); } set { Set("Mesa", value); } }
            /// <summary>
            /// A decimal quantity like PDV_ItensVendidosRow.QtdVendida, so fractional amounts carry
            /// over without rounding.
            /// </summary>
            public decimal Quantidade { get { return Get<decimal>("Quantidade"); } set { Set("Quantidade", value); } }
            public bool Delivery { get { return Get<bool>("Delivery"); } set { Set("Delivery", value); } }
            /// <summary>
            /// A string, as GetNS returns order numbers; a string keeps a leading zero such as in
            /// "0703", which an int would drop.
            /// </summary>
            public string NPedido { get { return Get<string>("NPedido"); } set { Set("NPedido", value); } }
            public string Porta { get { return Get<string>("Porta"); } set { Set("Porta", value); } }
            /// <summary>
            /// Porta and Porta2 are free text, like PortaImpressora and PDV_SubGrupoRow.Porta;
            /// nothing in these classes checks them as port names.
            /// </summary>
            public string Porta2 { get { return Get<string>("Porta2"); } set { Set("Porta2", value); } }
        }

        public partial class LivresDataTable : TypedTable<LivresRow>
        {
            public LivresDataTable() : base("Livres") { }
        }

        public partial class LivresRow : TypedRow
        {
            internal LivresRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int Cod { get { return Get<int>("Cod"); } set { Set("Cod", value); } }
        }

        public partial class CreditoDePagamentoDataTable : TypedTable<CreditoDePagamentoRow>
        {
            public CreditoDePagamentoDataTable() : base("CreditoDePagamento") { }
        }

        public partial class CreditoDePagamentoRow : TypedRow
        {
            internal CreditoDePagamentoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// IdVenda and Valor are strings here, while the sale id is a long in PDV_VendaRow and
            /// an int in PDV_PagamentosRow. Both must be parsed before comparing or adding.
            /// </summary>
            public string IdVenda { get { return Get<string>("IdVenda"); } set { Set("IdVenda", value); } }
            public string Valor { get { return Get<string>("Valor"); } set { Set("Valor", value); } }
        }

        public partial class PDV_EstoqueDataTable : TypedTable<PDV_EstoqueRow>
        {
            public PDV_EstoqueDataTable() : base("PDV_Estoque") { }
        }

        public partial class PDV_EstoqueRow : TypedRow
        {
            internal PDV_EstoqueRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Same name and decimal type as PDV_ProdutosRow.Atual.
            /// </summary>
            public decimal Atual { get { return Get<decimal>("Atual"); } set { Set("Atual", value); } }
        }

        public partial class PDV_ProdMaisVendidoDataTable : TypedTable<PDV_ProdMaisVendidoRow>
        {
            public PDV_ProdMaisVendidoDataTable() : base("PDV_ProdMaisVendido") { }
        }

        public partial class PDV_ProdMaisVendidoRow : TypedRow
        {
            internal PDV_ProdMaisVendidoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int CodProduto { get { return Get<int>("CodProduto"); } set { Set("CodProduto", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
        }

        public partial class OBS_ItensVendidosDataTable : TypedTable<OBS_ItensVendidosRow>
        {
            public OBS_ItensVendidosDataTable() : base("OBS_ItensVendidos") { }
        }

        public partial class OBS_ItensVendidosRow : TypedRow
        {
            internal OBS_ItensVendidosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Text with the same column name as PDV_ItensVendidosRow.Observacao.
            /// CupomNaoFiscalItem prints a non-empty note on its own "    obs: " line.
            /// </summary>
            public string Observacao { get { return Get<string>("Observacao"); } set { Set("Observacao", value); } }
        }

        public partial class PDV_CondicaoPagtoDataTable : TypedTable<PDV_CondicaoPagtoRow>
        {
            public PDV_CondicaoPagtoDataTable() : base("PDV_CondicaoPagto") { }
        }

        public partial class PDV_CondicaoPagtoRow : TypedRow
        {
            internal PDV_CondicaoPagtoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { Set("id", value); } }
            public string descricao { get { return Get<string>("descricao"); } set { Set("descricao", value); } }
            /// <summary>
            /// Vto1 to Vto12 are twelve separate int properties. Code that walks them must name
            /// each one, as there is no array or indexer over them.
            /// </summary>
            public int Vto1 { get { return Get<int>("Vto1"); } set { Set("Vto1", value); } }
            public int Vto2 { get { return Get<int>("Vto2"); } set { Set("Vto2", value); } }
            public int Vto3 { get { return Get<int>("Vto3"); } set { Set("Vto3", value); } }
            public int Vto4 { get { return Get<int>("Vto4"); } set { Set("Vto4", value); } }
            public int Vto5 { get { return Get<int>("Vto5"); } set { Set("Vto5", value); } }
            public int Vto6 { get { return Get<int>("Vto6"); } set { Set("Vto6", value); } }
            public int Vto7 { get { return Get<int>("Vto7"); } set { Set("Vto7", value); } }
            public int Vto8 { get { return Get<int>("Vto8"); } set { Set("Vto8", value); } }
            public int Vto9 { get { return Get<int>("Vto9"); } set { Set("Vto9", value); } }
            public int Vto10 { get { return Get<int>("Vto10"); } set { Set("Vto10", value); } }
            public int Vto11 { get { return Get<int>("Vto11"); } set { Set("Vto11", value); } }
            public int Vto12 { get { return Get<int>("Vto12"); } set { Set("Vto12", value); } }
        }

        public partial class PDV_FormaPagamentoDataTable : TypedTable<PDV_FormaPagamentoRow>
        {
            public PDV_FormaPagamentoDataTable() : base("PDV_FormaPagamento") { }
        }

        public partial class PDV_FormaPagamentoRow : TypedRow
        {
            internal PDV_FormaPagamentoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An int key, like PDV_ModalidadesPgtoRow.ID; the two tables keep their ids
            /// separately.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
        }

        public partial class PDV_SubGrupoDataTable : TypedTable<PDV_SubGrupoRow>
        {
            public PDV_SubGrupoDataTable() : base("PDV_SubGrupo") { }
        }

        public partial class PDV_SubGrupoRow : TypedRow
        {
            internal PDV_SubGrupoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public string SubGrupo { get { return Get<string>("SubGrupo"); } set { Set("SubGrupo", value); } }
            /// <summary>
            /// Text, like PedidosRow.Porta.
            /// </summary>
            public string Porta { get { return Get<string>("Porta"); } set { Set("Porta", value); } }
        }

        public partial class ValAproxTribDataTable : TypedTable<ValAproxTribRow>
        {
            public ValAproxTribDataTable() : base("ValAproxTrib") { }
        }

        public partial class ValAproxTribRow : TypedRow
        {
            internal ValAproxTribRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Same two string columns as TributosRow, under a different table name.
            /// </summary>
            public string VAproxTributo { get { return Get<string>("VAproxTributo"); } set { Set("VAproxTributo", value); } }
            public string VAproxTributoEst { get { return Get<string>("VAproxTributoEst"); } set { Set("VAproxTributoEst", value); } }
        }

        public partial class PDV_CrediarioDataTable : TypedTable<PDV_CrediarioRow>
        {
            public PDV_CrediarioDataTable() : base("PDV_Crediario") { }
        }

        public partial class PDV_CrediarioRow : TypedRow
        {
            internal PDV_CrediarioRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { Set("id", value); } }
            /// <summary>
            /// An int, unlike the long PDV_VendaRow.id. UltimasVendas removes a reopened sale's
            /// rows here through DeleteQuery with the id cast to int, so instalments of the sale
            /// are gone once it is reopened.
            /// </summary>
            public int IdVenda { get { return Get<int>("IdVenda"); } set { Set("IdVenda", value); } }
            public decimal ValorCompra { get { return Get<decimal>("ValorCompra"); } set { Set("ValorCompra", value); } }
            /// <summary>
            /// ValorCompra and Saldo are decimals, so exact cents are kept in any difference
            /// between them.
            /// </summary>
            public decimal Saldo { get { return Get<decimal>("Saldo"); } set { Set("Saldo", value); } }
        }

        public partial class PDV_TelefoneDataTable : TypedTable<PDV_TelefoneRow>
        {
            public PDV_TelefoneDataTable() : base("PDV_Telefone") { }
        }

        public partial class PDV_TelefoneRow : TypedRow
        {
            internal PDV_TelefoneRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { Set("id", value); } }
            /// <summary>
            /// DDD is a separate column from Telefone and Celular, so a full number is the DDD
            /// joined with one of them.
            /// </summary>
            public string DDD { get { return Get<string>("DDD"); } set { Set("DDD", value); } }
            public string Telefone { get { return Get<string>("Telefone"); } set { Set("Telefone", value); } }
            public string Celular { get { return Get<string>("Celular"); } set { Set("Celular", value); } }
        }

        public partial class EnvioSATDataTable : TypedTable<EnvioSATRow>
        {
            public EnvioSATDataTable() : base("EnvioSAT") { }
        }

        public partial class EnvioSATRow : TypedRow
        {
            /// <summary>
            /// UltimasVendas reads these rows with GetDataByIDV using the id cast to int, and
            /// passes the whole result to Funcoes.CancelaSat only when it has at least one row and
            /// TIPO_SISTEMA is "SL" or "SS".
            /// </summary>
            internal EnvioSATRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An int, like the ids of payments and crediário, not the long of PDV_VendaRow.id.
            /// </summary>
            public int IdVenda { get { return Get<int>("IdVenda"); } set { Set("IdVenda", value); } }
            public string RetornoSat { get { return Get<string>("RetornoSat"); } set { Set("RetornoSat", value); } }
        }

        public partial class PDV_IMPRESSORADataTable : TypedTable<PDV_IMPRESSORARow>
        {
            public PDV_IMPRESSORADataTable() : base("PDV_IMPRESSORA") { }
        }

        public partial class PDV_IMPRESSORARow : TypedRow
        {
            internal PDV_IMPRESSORARow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Text. CEvImp upper-cases the brand it works with before comparing it, "SPOOLER"
            /// exactly or anything starting with "DARUMA", so case does not matter in that
            /// comparison.
            /// </summary>
            public string MARCA { get { return Get<string>("MARCA"); } set { Set("MARCA", value); } }
        }

        public partial class PDV_MesasAjuntadasDataTable : TypedTable<PDV_MesasAjuntadasRow>
        {
            public PDV_MesasAjuntadasDataTable() : base("PDV_MesasAjuntadas") { }
        }

        public partial class PDV_MesasAjuntadasRow : TypedRow
        {
            internal PDV_MesasAjuntadasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Mesa { get { return Get<string>("Mesa"); } set { Set("Mesa", value); } }
            /// <summary>
            /// Both columns are strings, while PDV_MesaRow.Mesa is an int.
            /// </summary>
            public string MesaReferencia { get { return Get<string>("MesaReferencia"); } set { Set("MesaReferencia", value); } }
        }

        public partial class PDV_ComandasAbertasDataTable : TypedTable<PDV_ComandasAbertasRow>
        {
            public PDV_ComandasAbertasDataTable() : base("PDV_ComandasAbertas") { }
        }

        public partial class PDV_ComandasAbertasRow : TypedRow
        {
            internal PDV_ComandasAbertasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int nc { get { return Get<int>("nc"); } set { Set("nc", value); } }
            /// <summary>
            /// A long, matching PDV_VendaRow.id and PDV_ItensVendidosRow.IdVenda, unlike the int
            /// sale ids of payments, crediário and EnvioSAT.
            /// </summary>
            public long IdVenda { get { return Get<long>("IdVenda"); } set { Set("IdVenda", value); } }
            /// <summary>
            /// A decimal, like VALOR_FINAL, so exact cents are kept.
            /// </summary>
            public decimal Total { get { return Get<decimal>("Total"); } set { Set("Total", value); } }
            public global::System.DateTime dt { get { return Get<global::System.DateTime>("dt"); } set { Set("dt", value); } }
            public global::System.DateTime DTMin { get { return Get<global::System.DateTime>("DTMin"); } set { Set("DTMin", value); } }
            public string Login { get { return Get<string>("Login"); } set { Set("Login", value); } }
            public string TerminalVenda { get { return Get<string>("TerminalVenda"); } set { Set("TerminalVenda", value); } }
            public string Aliquota { get { return Get<string>("Aliquota"); } set { Set("Aliquota", value); } }
        }

        public partial class PDV_ModalidadesPgtoDataTable : TypedTable<PDV_ModalidadesPgtoRow>
        {
            public PDV_ModalidadesPgtoDataTable() : base("PDV_ModalidadesPgto") { }
        }

        public partial class PDV_ModalidadesPgtoRow : TypedRow
        {
            internal PDV_ModalidadesPgtoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// The int key that PDV_PagamentosRow.IDModalidade refers to by type.
            /// </summary>
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public string NomeModalidade { get { return Get<string>("NomeModalidade"); } set { Set("NomeModalidade", value); } }
            public decimal Desconto { get { return Get<decimal>("Desconto"); } set { Set("Desconto", value); } }
            public decimal PagamentoMinimo { get { return Get<decimal>("PagamentoMinimo"); } set { Set("PagamentoMinimo", value); } }
            public decimal PagamentoMaximo { get { return Get<decimal>("PagamentoMaximo"); } set { Set("PagamentoMaximo", value); } }
            /// <summary>
            /// Desconto, PagamentoMinimo, PagamentoMaximo and TrocoMaximo are all decimals, so
            /// comparing them with payment values needs no conversion.
            /// </summary>
            public decimal TrocoMaximo { get { return Get<decimal>("TrocoMaximo"); } set { Set("TrocoMaximo", value); } }
        }

        public partial class ECF_FormasPgtosDataTable : TypedTable<ECF_FormasPgtosRow>
        {
            public ECF_FormasPgtosDataTable() : base("ECF_FormasPgtos") { }
        }

        public partial class ECF_FormasPgtosRow : TypedRow
        {
            internal ECF_FormasPgtosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string IT { get { return Get<string>("IT"); } set { Set("IT", value); } }
            public string Descricao { get { return Get<string>("Descricao"); } set { Set("Descricao", value); } }
        }

        public partial class EntregasDataTable : TypedTable<EntregasRow>
        {
            public EntregasDataTable() : base("Entregas") { }
        }

        public partial class EntregasRow : TypedRow
        {
            /// <summary>
            /// No columns are mapped; only the row itself, or its count in a query result, can be
            /// used.
            /// </summary>
            internal EntregasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class Local_ImpressorasDataTable : TypedTable<Local_ImpressorasRow>
        {
            public Local_ImpressorasDataTable() : base("Local_Impressoras") { }
        }

        public partial class Local_ImpressorasRow : TypedRow
        {
            internal Local_ImpressorasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class PagamentosCrediariosDataTable : TypedTable<PagamentosCrediariosRow>
        {
            public PagamentosCrediariosDataTable() : base("PagamentosCrediarios") { }
        }

        public partial class PagamentosCrediariosRow : TypedRow
        {
            internal PagamentosCrediariosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// A decimal, like PDV_CrediarioRow.Saldo, so the two can be subtracted without
            /// conversion.
            /// </summary>
            public decimal ValorPago { get { return Get<decimal>("ValorPago"); } set { Set("ValorPago", value); } }
        }

        public partial class PDV_MesasReservadasDataTable : TypedTable<PDV_MesasReservadasRow>
        {
            public PDV_MesasReservadasDataTable() : base("PDV_MesasReservadas") { }
        }

        public partial class PDV_MesasReservadasRow : TypedRow
        {
            internal PDV_MesasReservadasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Mesa { get { return Get<string>("Mesa"); } set { Set("Mesa", value); } }
            /// <summary>
            /// Both columns are strings, so table numbers here compare as text: "10" sorts before
            /// "9".
            /// </summary>
            public string Reserva { get { return Get<string>("Reserva"); } set { Set("Reserva", value); } }
        }

        public partial class BlackListProdDataTable : TypedTable<BlackListProdRow>
        {
            public BlackListProdDataTable() : base("BlackListProd") { }
        }

        public partial class BlackListProdRow : TypedRow
        {
            internal BlackListProdRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class PDV_EnderecosDataTable : TypedTable<PDV_EnderecosRow>
        {
            public PDV_EnderecosDataTable() : base("PDV_Enderecos") { }
        }

        public partial class PDV_EnderecosRow : TypedRow
        {
            internal PDV_EnderecosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Address parts are separate strings, like the Rua, Numero and Bairro of
            /// PDV_ListaClientesTelRow; a full address is built by joining them.
            /// </summary>
            public string Rua { get { return Get<string>("Rua"); } set { Set("Rua", value); } }
            public string Numero { get { return Get<string>("Numero"); } set { Set("Numero", value); } }
            public string Complemento { get { return Get<string>("Complemento"); } set { Set("Complemento", value); } }
            public string Bairro { get { return Get<string>("Bairro"); } set { Set("Bairro", value); } }
            public string Email { get { return Get<string>("Email"); } set { Set("Email", value); } }
            public string PontoReferencia { get { return Get<string>("PontoReferencia"); } set { Set("PontoReferencia", value); } }
        }

        public partial class PDV_TributacaoDataTable : TypedTable<PDV_TributacaoRow>
        {
            public PDV_TributacaoDataTable() : base("PDV_Tributacao") { }
        }

        public partial class PDV_TributacaoRow : TypedRow
        {
            internal PDV_TributacaoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class CidadesDataTable : TypedTable<CidadesRow>
        {
            public CidadesDataTable() : base("Cidades") { }
        }

        public partial class CidadesRow : TypedRow
        {
            internal CidadesRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class EntregaDataTable : TypedTable<EntregaRow>
        {
            public EntregaDataTable() : base("Entrega") { }
        }

        public partial class EntregaRow : TypedRow
        {
            internal EntregaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string Entregador { get { return Get<string>("Entregador"); } set { Set("Entregador", value); } }
            /// <summary>
            /// A DateTime, so the time of day is kept along with the date, unlike the "HH:mm" text
            /// the last-sales grid shows for a sale.
            /// </summary>
            public global::System.DateTime DataHoraSaida { get { return Get<global::System.DateTime>("DataHoraSaida"); } set { Set("DataHoraSaida", value); } }
        }

        public partial class ListaProdutoDataTable : TypedTable<ListaProdutoRow>
        {
            public ListaProdutoDataTable() : base("ListaProduto") { }
        }

        public partial class ListaProdutoRow : TypedRow
        {
            internal ListaProdutoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
        }

        public partial class PromocaoDataTable : TypedTable<PromocaoRow>
        {
            public PromocaoDataTable() : base("Promocao") { }
        }

        public partial class PromocaoRow : TypedRow
        {
            internal PromocaoRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int id { get { return Get<int>("id"); } set { Set("id", value); } }
            /// <summary>
            /// A string, while PDV_ProdutosRow.CodProduto and PDV_ListaProdutoRow.CodProduto are
            /// ints. A promotion must be matched to a product after converting one side.
            /// </summary>
            public string CdProd { get { return Get<string>("CdProd"); } set { Set("CdProd", value); } }
            public decimal PrecoOriginal { get { return Get<decimal>("PrecoOriginal"); } set { Set("PrecoOriginal", value); } }
            /// <summary>
            /// PrecoOriginal and PrecoPromocao are decimals, so a discount computed from them keeps
            /// exact cents.
            /// </summary>
            public decimal PrecoPromocao { get { return Get<decimal>("PrecoPromocao"); } set { Set("PrecoPromocao", value); } }
        }

        public partial class SubGrupoN1DataTable : TypedTable<SubGrupoN1Row>
        {
            public SubGrupoN1DataTable() : base("SubGrupoN1") { }
        }

        public partial class SubGrupoN1Row : TypedRow
        {
            internal SubGrupoN1Row(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            /// <summary>
            /// Text names with an int Id, the same shape as SubGrupoN2Row and PDV_SubGrupoRow.
            /// </summary>
            public string SubGrupoN1 { get { return Get<string>("SubGrupoN1"); } set { Set("SubGrupoN1", value); } }
        }

        public partial class SubGrupoN2DataTable : TypedTable<SubGrupoN2Row>
        {
            public SubGrupoN2DataTable() : base("SubGrupoN2") { }
        }

        public partial class SubGrupoN2Row : TypedRow
        {
            internal SubGrupoN2Row(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public string SubGrupoN2 { get { return Get<string>("SubGrupoN2"); } set { Set("SubGrupoN2", value); } }
        }

        public partial class VendasDasEntregasDataTable : TypedTable<VendasDasEntregasRow>
        {
            public VendasDasEntregasDataTable() : base("VendasDasEntregas") { }
        }

        public partial class VendasDasEntregasRow : TypedRow
        {
            internal VendasDasEntregasRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// An int read by name; no other table here declares a column of this name.
            /// </summary>
            public int ident { get { return Get<int>("ident"); } set { Set("ident", value); } }
        }
    }
}
