namespace Model
{
    public partial class DataSet2
    {
        public partial class PDV_CONFIGURACAODataTable : TypedTable<PDV_CONFIGURACAORow>
        {
            public PDV_CONFIGURACAODataTable() : base("PDV_CONFIGURACAO") { }
        }

        public partial class PDV_CONFIGURACAORow : TypedRow
        {
            internal PDV_CONFIGURACAORow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public int ID { get { return Get<int>("ID"); } set { Set("ID", value); } }
            public string AliasComanda { get { return Get<string>("AliasComanda"); } set { Set("AliasComanda", value); } }
            public string BalBaud { get { return Get<string>("BalBaud"); } set { Set("BalBaud", value); } }
            public string CodAtivSAT { get { return Get<string>("CodAtivSAT"); } set { Set("CodAtivSAT", value); } }
            public string COMPUTADOR { get { return Get<string>("COMPUTADOR"); } set { Set("COMPUTADOR", value); } }
            public bool ComServico { get { return Get<bool>("ComServico"); } set { Set("ComServico", value); } }
            public bool ConfirmaImpOrc { get { return Get<bool>("ConfirmaImpOrc"); } set { Set("ConfirmaImpOrc", value); } }
            public bool DUALGav { get { return Get<bool>("DUALGav"); } set { Set("DUALGav", value); } }
            public string ECFBald { get { return Get<string>("ECFBald"); } set { Set("ECFBald", value); } }
            public string emailEmitente { get { return Get<string>("emailEmitente"); } set { Set("emailEmitente", value); } }
            public int FormaETQ1 { get { return Get<int>("FormaETQ1"); } set { Set("FormaETQ1", value); } }
            public int FormaETQ3 { get { return Get<int>("FormaETQ3"); } set { Set("FormaETQ3", value); } }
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
            public int NoCaixa { get { return Get<int>("NoCaixa"); } set { Set("NoCaixa", value); } }
            public string NSerieSAT { get { return Get<string>("NSerieSAT"); } set { Set("NSerieSAT", value); } }
            public int NumComDelivery { get { return Get<int>("NumComDelivery"); } set { Set("NumComDelivery", value); } }
            public string NumSenha1 { get { return Get<string>("NumSenha1"); } set { Set("NumSenha1", value); } }
            public int NViasCrediario { get { return Get<int>("NViasCrediario"); } set { Set("NViasCrediario", value); } }
            public string PassWordEmailEmitente { get { return Get<string>("PassWordEmailEmitente"); } set { Set("PassWordEmailEmitente", value); } }
            public bool PermitirPgtoCred { get { return Get<bool>("PermitirPgtoCred"); } set { Set("PermitirPgtoCred", value); } }
            public string PORTA_BALANCA { get { return Get<string>("PORTA_BALANCA"); } set { Set("PORTA_BALANCA", value); } }
            public string PORTA_ECF { get { return Get<string>("PORTA_ECF"); } set { Set("PORTA_ECF", value); } }
            public string PortaImpOrc { get { return Get<string>("PortaImpOrc"); } set { Set("PortaImpOrc", value); } }
            public string PortaImpressora { get { return Get<string>("PortaImpressora"); } set { Set("PortaImpressora", value); } }
            public string Reserva3 { get { return Get<string>("Reserva3"); } set { Set("Reserva3", value); } }
            public string Reserva5 { get { return Get<string>("Reserva5"); } set { Set("Reserva5", value); } }
            public string ServicoAlias { get { return Get<string>("ServicoAlias"); } set { Set("ServicoAlias", value); } }
            public string ServicoTP { get { return Get<string>("ServicoTP"); } set { Set("ServicoTP", value); } }
            public string ServicoValor { get { return Get<string>("ServicoValor"); } set { Set("ServicoValor", value); } }
            public string signAC { get { return Get<string>("signAC"); } set { Set("signAC", value); } }
            public string stpEmitente { get { return Get<string>("stpEmitente"); } set { Set("stpEmitente", value); } }
            public string TextoCupomOrcamento { get { return Get<string>("TextoCupomOrcamento"); } set { Set("TextoCupomOrcamento", value); } }
            public string TextoCupomVenda { get { return Get<string>("TextoCupomVenda"); } set { Set("TextoCupomVenda", value); } }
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
            public bool UsaReserva3 { get { return Get<bool>("UsaReserva3"); } set { Set("UsaReserva3", value); } }
            public bool UsaReserva5 { get { return Get<bool>("UsaReserva5"); } set { Set("UsaReserva5", value); } }
            public bool UsaReserva6 { get { return Get<bool>("UsaReserva6"); } set { Set("UsaReserva6", value); } }
            public bool UsaReserva7 { get { return Get<bool>("UsaReserva7"); } set { Set("UsaReserva7", value); } }
            public bool UsaSenha { get { return Get<bool>("UsaSenha"); } set { Set("UsaSenha", value); } }
            public bool UsaToutch { get { return Get<bool>("UsaToutch"); } set { Set("UsaToutch", value); } }
        }

        public partial class PDV_EmpresaDataTable : TypedTable<PDV_EmpresaRow>
        {
            public PDV_EmpresaDataTable() : base("PDV_Empresa") { }
        }

        public partial class PDV_EmpresaRow : TypedRow
        {
            internal PDV_EmpresaRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
            public string bairro { get { return Get<string>("bairro"); } set { Set("bairro", value); } }
            public string cidade { get { return Get<string>("cidade"); } set { Set("cidade", value); } }
            public string CNPJ { get { return Get<string>("CNPJ"); } set { Set("CNPJ", value); } }
            public string CodIbgeCidade { get { return Get<string>("CodIbgeCidade"); } set { Set("CodIbgeCidade", value); } }
            public string Endereco { get { return Get<string>("Endereco"); } set { Set("Endereco", value); } }
            public string InscricaoEstadual { get { return Get<string>("InscricaoEstadual"); } set { Set("InscricaoEstadual", value); } }
            public string NomeFantasia { get { return Get<string>("NomeFantasia"); } set { Set("NomeFantasia", value); } }
            public string Numero { get { return Get<string>("Numero"); } set { Set("Numero", value); } }
            public string Telefone { get { return Get<string>("Telefone"); } set { Set("Telefone", value); } }
            public string UltimoFechamento { get { return Get<string>("UltimoFechamento"); } set { Set("UltimoFechamento", value); } }
        }

        public partial class PDV_PermissoesDataTable : TypedTable<PDV_PermissoesRow>
        {
            public PDV_PermissoesDataTable() : base("PDV_Permissoes") { }
        }

        public partial class PDV_PermissoesRow : TypedRow
        {
            internal PDV_PermissoesRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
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
            public bool usaComanda { get { return Get<bool>("usaComanda"); } set { Set("usaComanda", value); } }
            public bool usaMesa { get { return Get<bool>("usaMesa"); } set { Set("usaMesa", value); } }
            public bool UsaOperador { get { return Get<bool>("UsaOperador"); } set { Set("UsaOperador", value); } }
        }

        public partial class PDV_ProdutosDataTable : TypedTable<PDV_ProdutosRow>
        {
            public PDV_ProdutosDataTable() : base("PDV_Produtos") { }
        }

        public partial class PDV_ProdutosRow : TypedRow
        {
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
            internal PDV_FuncionariosRow(global::System.Data.DataRowBuilder builder) : base(builder) { }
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
    }
}
