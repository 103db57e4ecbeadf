-- PDV database (MariaDB, loaded with sql_mode MSSQL so [bracketed] names work): one table per
-- typed table of Model.DataSet2, columns and types from the callers and the adapters' signatures.
-- Booleans are TINYINT(1), which MySql.Data reads as bool.

CREATE TABLE [PDV_CONFIGURACAO] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [AliasComanda] VARCHAR(255) NULL DEFAULT 'Comanda',
  [BalBaud] VARCHAR(255) NULL,
  [BalMod] VARCHAR(255) NULL,
  [BalMonitora] TINYINT(1) NULL,
  [CodAtivSAT] VARCHAR(255) NULL,
  [COMPUTADOR] VARCHAR(255) NULL,
  [ComServico] TINYINT(1) NULL,
  [ConfirmaImpOrc] TINYINT(1) NULL,
  [DUALCorte] TINYINT(1) NULL,
  [DUALGav] TINYINT(1) NULL,
  [ECFBald] VARCHAR(255) NULL,
  [ECFCorte] TINYINT(1) NULL,
  [ECFGav] TINYINT(1) NULL,
  [emailEmitente] VARCHAR(255) NULL,
  [FormaETQ1] INT NULL,
  [FormaETQ2] INT NULL,
  [FormaETQ3] INT NULL,
  [ID_IMPRESSORA] INT NULL,
  [IMGProd] VARCHAR(255) NULL,
  [ImpCompDivida] TINYINT(1) NULL,
  [ImpCoz] TINYINT(1) NULL,
  [ImpCupomEntrega] TINYINT(1) NULL,
  [ImpOrc] TINYINT(1) NULL,
  [ImpOrcA4] TINYINT(1) NULL,
  [ImpOrcCupom] TINYINT(1) NULL,
  [ImpostoLegal] VARCHAR(255) NULL,
  [Impressora] VARCHAR(255) NULL,
  [ImpressoraTravada] TINYINT(1) NULL,
  [ImprimeCupom] TINYINT(1) NULL,
  [Instancia] VARCHAR(255) NULL,
  [Jarvs] TINYINT(1) NULL,
  [Licenca] TEXT NULL,
  [LocalNotaFiscal] VARCHAR(255) NULL DEFAULT '',
  [MENSAGEM_CUPOM] TEXT NULL,
  [MesaComComandaVirtual] TINYINT(1) NULL,
  [MostrarVendaOpcional1] TINYINT(1) NULL,
  [MostrarVendaOpcional2] TINYINT(1) NULL,
  [MostrarVendaOpcional3] TINYINT(1) NULL,
  [MostrarVendaOpcional4] TINYINT(1) NULL,
  [NMesas] VARCHAR(255) NULL DEFAULT '0',
  [NoCaixa] INT NULL,
  [NS] VARCHAR(255) NULL,
  [NS1] VARCHAR(255) NULL,
  [NS2] VARCHAR(255) NULL,
  [NSerieSAT] VARCHAR(255) NULL,
  [NumComDelivery] INT NULL,
  [NumSenha1] VARCHAR(255) NULL,
  [NViasCrediario] INT NULL,
  [ORCCorte] TINYINT(1) NULL,
  [ORCGav] TINYINT(1) NULL,
  [PassWordEmailEmitente] VARCHAR(255) NULL,
  [PermitirPgtoCred] TINYINT(1) NULL,
  [PORTA_BALANCA] VARCHAR(255) NULL,
  [PORTA_ECF] VARCHAR(255) NULL,
  [PortaImpCoz] VARCHAR(255) NULL,
  [PortaImpOrc] VARCHAR(255) NULL,
  [PortaImpressora] VARCHAR(255) NULL,
  [Reserva3] VARCHAR(255) NULL,
  [Reserva5] VARCHAR(255) NULL,
  [ServicoAlias] VARCHAR(255) NULL,
  [ServicoTP] VARCHAR(255) NULL,
  [ServicoValor] VARCHAR(255) NULL,
  [signAC] VARCHAR(255) NULL,
  [stpEmitente] VARCHAR(255) NULL,
  [tempoBackup] VARCHAR(255) NULL,
  [TextoCupomOrcamento] TEXT NULL,
  [TextoCupomVenda] TEXT NULL,
  [TIPO_SISTEMA] VARCHAR(255) NULL,
  [TipoMT] INT NULL,
  [UsaBal] TINYINT(1) NULL,
  [UsaComanda] TINYINT(1) NULL,
  [UsaDelivery] TINYINT(1) NULL,
  [UsaImagensNosBotoes] TINYINT(1) NULL,
  [UsaMesa] TINYINT(1) NULL,
  [UsaMT] TINYINT(1) NULL,
  [UsaObsPedido] TINYINT(1) NULL,
  [UsaOrcamento] TINYINT(1) NULL,
  [UsaReserva1] TINYINT(1) NULL,
  [UsaReserva2] TINYINT(1) NULL,
  [UsaReserva3] TINYINT(1) NULL,
  [UsaReserva5] TINYINT(1) NULL,
  [UsaReserva6] TINYINT(1) NULL,
  [UsaReserva7] TINYINT(1) NULL,
  [UsaReserva8] TINYINT(1) NULL,
  [UsaSenha] TINYINT(1) NULL,
  [UsaToutch] TINYINT(1) NULL,
  [VSBSAT] VARCHAR(255) NULL,
  -- the columns BRALATEC's adapter (002) writes
  [ID_ECF_IMPRESSORA] INT NULL,
  [ID_ECF_RESOLUCAO] INT NULL,
  [NomeTerminal] VARCHAR(255) NULL,
  [ID_ECF_EMPRESA] INT NULL,
  [PORTA_PINPAD] VARCHAR(255) NULL,
  [TIPO_TEF] VARCHAR(255) NULL,
  [CFOP_ECF] INT NULL,
  [CFOP_NF2] INT NULL,
  [TIMEOUT_ECF] INT NULL,
  [INTERVALO_ECF] INT NULL,
  [TEF_TIPO_GP] INT NULL,
  [TEF_TEMPO_ESPERA] INT NULL,
  [TEF_ESPERA_STS] INT NULL,
  [TEF_NUMERO_VIAS] INT NULL,
  [INDICE_GERENCIAL_DAV] INT NULL,
  [SINCRONIZADO] VARCHAR(255) NULL,
  [UsaBalanca] TINYINT(1) NULL,
  [Banco] VARCHAR(255) NULL,
  [Usuario] VARCHAR(255) NULL,
  [Senha] VARCHAR(255) NULL,
  [ImprimePedido] TINYINT(1) NULL,
  [emailContador] VARCHAR(255) NULL,
  [emailOpcional1] VARCHAR(255) NULL,
  [emailOpcional2] VARCHAR(255) NULL,
  [ExeBalanca] VARCHAR(255) NULL,
  [LocalDadosBalanca] VARCHAR(255) NULL,
  [Homologacao] TINYINT(1) NULL,
  [DiasAlertaVctoProd] INT NULL,
  [CaminhoBackUp] VARCHAR(255) NULL,
  [ImpDelivary] VARCHAR(255) NULL,
  [ModImp] VARCHAR(255) NULL,
  [ObsPedido] VARCHAR(255) NULL
);

CREATE TABLE [NFe] (
  [NNfe] INT NOT NULL PRIMARY KEY,
  [IdVenda] INT NULL,
  [CodChave] VARCHAR(255) NULL,
  [data] DATETIME NULL,
  [Retorno] TEXT NULL,
  [SerieNFe] VARCHAR(255) NULL,
  [Ent_Saida] VARCHAR(255) NULL,
  [Protocolo] VARCHAR(255) NULL,
  [NaturezaOperacao] VARCHAR(255) NULL,
  [Dest_Nome] VARCHAR(255) NULL,
  [Dest_CNPJ_CPF] VARCHAR(255) NULL,
  [DT_Saida] VARCHAR(255) NULL,
  [Dest_End] VARCHAR(255) NULL,
  [Dest_Bairro] VARCHAR(255) NULL,
  [Dest_CEP] VARCHAR(255) NULL,
  [Dest_Municipio] VARCHAR(255) NULL,
  [Dest_UF] VARCHAR(255) NULL,
  [Dest_Fone] VARCHAR(255) NULL,
  [Dest_IE] VARCHAR(255) NULL,
  [Dest_HSaida] VARCHAR(255) NULL,
  [BaseCalc_ICMS] DECIMAL(18,2) NULL,
  [Valor_ICMS] DECIMAL(18,2) NULL,
  [BaseCalc_ICMS_ST] DECIMAL(18,2) NULL,
  [Valor_ICMS_ST] DECIMAL(18,2) NULL,
  [TOTAL_Produtos] DECIMAL(18,2) NULL,
  [Valor_Frete] DECIMAL(18,2) NULL,
  [Valor_Seguro] DECIMAL(18,2) NULL,
  [Valor_Desconto] DECIMAL(18,2) NULL,
  [Outras_Despesas] DECIMAL(18,2) NULL,
  [Valor_IPI] DECIMAL(18,2) NULL,
  [ValorAprox_Trib] DECIMAL(18,2) NULL,
  [Total_Nota] DECIMAL(18,2) NULL,
  [Frete_Por_Conta] VARCHAR(255) NULL,
  [Transp_Nome] VARCHAR(255) NULL,
  [Transp_CodANTT] VARCHAR(255) NULL,
  [Transp_PlacaVeiculo] VARCHAR(255) NULL,
  [Transp_UF_Veic] VARCHAR(255) NULL,
  [Transp_CNPJ] VARCHAR(255) NULL,
  [Transp_End] VARCHAR(255) NULL,
  [Transp_Municipio] VARCHAR(255) NULL,
  [Transp_UF] VARCHAR(255) NULL,
  [Transp_IE] VARCHAR(255) NULL,
  [Transp_QTde] VARCHAR(255) NULL,
  [Transp_Especie] VARCHAR(255) NULL,
  [Transp_Marca] VARCHAR(255) NULL,
  [Transp_Numeracao] VARCHAR(255) NULL,
  [Transp_PesoBruto] VARCHAR(255) NULL,
  [Transp_PesoLiq] VARCHAR(255) NULL,
  [InsformacoesComplementares] TEXT NULL,
  [ReservaFisco] TEXT NULL,
  [NProtCancelamento] TEXT NULL,
  [DataCancelamento] TEXT NULL,
  [CNPJEmit] TEXT NULL,
  [FormaPgto] VARCHAR(255) NULL,
  [ConsumidorFinal] VARCHAR(255) NULL,
  [Finalidade] VARCHAR(255) NULL
);

-- Company, operators and what they may do; the micro-terminals.
CREATE TABLE [PDV_Empresa] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [NomeFantasia] VARCHAR(255) NULL,
  [CNPJ] VARCHAR(20) NULL,
  [InscricaoEstadual] VARCHAR(30) NULL,
  [Endereco] VARCHAR(255) NULL,
  [Numero] VARCHAR(20) NULL,
  [bairro] VARCHAR(100) NULL,
  [cidade] VARCHAR(100) NULL,
  [CodIbgeCidade] VARCHAR(10) NULL,
  [Telefone] VARCHAR(30) NULL,
  [UltimoFechamento] VARCHAR(10) NULL
);

CREATE TABLE [PDV_Funcionarios] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CDF] INT NULL,
  [Nome] VARCHAR(100) NULL,
  [Login] VARCHAR(50) NULL,
  [Senha] VARCHAR(50) NULL
);

CREATE TABLE [PDV_Permissoes] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdFuncionario] INT NULL,
  [AbrirCaixa] TINYINT(1) NOT NULL DEFAULT 0,
  [AbrirGaveta] TINYINT(1) NOT NULL DEFAULT 0,
  [CancelarItem] TINYINT(1) NOT NULL DEFAULT 0,
  [CancelarVenda] TINYINT(1) NOT NULL DEFAULT 0,
  [Configuracoes] TINYINT(1) NOT NULL DEFAULT 0,
  [ConfiguraPDV] TINYINT(1) NOT NULL DEFAULT 0,
  [Desconto] TINYINT(1) NOT NULL DEFAULT 0,
  [LiberarCrediario] TINYINT(1) NOT NULL DEFAULT 0,
  [LiberarCrediarioBloqueado] TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE [PDV_Liberacoes] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Data] VARCHAR(30) NULL,
  [IdUsuario] VARCHAR(20) NULL,
  [Descricao] VARCHAR(255) NULL
);

CREATE TABLE [PDV_MicroTerminal] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IPServidor] VARCHAR(50) NULL,
  [usaComanda] TINYINT(1) NOT NULL DEFAULT 0,
  [usaMesa] TINYINT(1) NOT NULL DEFAULT 0,
  [UsaOperador] TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE [PDV_IMPRESSORA] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [MARCA] VARCHAR(100) NULL
);

CREATE TABLE [Local_Impressoras] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Local] VARCHAR(100) NULL,
  [Porta] VARCHAR(255) NULL
);

-- Products: groups, subgroups, units, prices, stock, taxes, promotions.
CREATE TABLE [PDV_GrupoProdutoMais] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Grupo] VARCHAR(100) NULL,
  [Add] VARCHAR(255) NULL
);

CREATE TABLE [PDV_SubGrupo] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Id_Grupo] INT NULL,
  [SubGrupo] VARCHAR(100) NULL,
  [Porta] VARCHAR(255) NULL DEFAULT '',
  [Porta2] VARCHAR(255) NULL DEFAULT ''
);

CREATE TABLE [SubGrupoN1] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Id_SubGrupo] INT NULL,
  [SubGrupoN1] VARCHAR(100) NULL
);

CREATE TABLE [SubGrupoN2] (
  [Id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Id_SubGrupoN1] INT NULL,
  [SubGrupoN2] VARCHAR(100) NULL
);

CREATE TABLE [PDV_Unidades] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Abreviacao] VARCHAR(10) NULL,
  [Fracionada] TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE [PDV_Produtos] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CodProduto] INT NOT NULL,
  [CodBarras] VARCHAR(60) NULL,
  [Descricao] VARCHAR(255) NULL,
  [Id_Grupo] INT NULL,
  [Id_SubGrupo] INT NULL,
  [Id_SubGrupoN1] INT NULL,
  [Id_SubGrupoN2] INT NULL,
  [IdUnidade] INT NULL,
  [UN] VARCHAR(10) NULL,
  [Fracionada] TINYINT(1) NOT NULL DEFAULT 0,
  [ProdBalanca] TINYINT(1) NOT NULL DEFAULT 0,
  [UsaPreco] TINYINT(1) NOT NULL DEFAULT 0,
  [PedePrecoMin] DECIMAL(18,2) NULL DEFAULT 0,
  [ICMS] VARCHAR(20) NULL,
  [NCM] VARCHAR(20) NULL,
  [Locacao] VARCHAR(100) NULL,
  [Add] VARCHAR(255) NULL
);

CREATE TABLE [PDV_Precos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CodProduto] INT NOT NULL,
  [Compra] DECIMAL(18,2) NULL DEFAULT 0,
  [Venda] DECIMAL(18,2) NULL DEFAULT 0,
  [Venda1] DECIMAL(18,2) NULL DEFAULT 0,
  [Venda2] DECIMAL(18,2) NULL DEFAULT 0,
  [Venda3] DECIMAL(18,2) NULL DEFAULT 0,
  [DescVenda1] VARCHAR(50) NULL,
  [DescVenda2] VARCHAR(50) NULL,
  [DescVenda3] VARCHAR(50) NULL
);

CREATE TABLE [PDV_Estoque] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CodProduto] INT NOT NULL,
  [Atual] DECIMAL(18,3) NULL DEFAULT 0
);

CREATE TABLE [PDV_ItensExcluidos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Data] DATETIME NULL,
  [EstoqueAnterior] VARCHAR(30) NULL,
  [EstoqueAtual] VARCHAR(30) NULL,
  [Motivo] VARCHAR(255) NULL,
  [CodProduto] INT NULL,
  [Quantidade] VARCHAR(30) NULL
);

CREATE TABLE [Tributos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CodProduto] INT NULL,
  [CFOP] VARCHAR(10) NULL,
  [ICMS_Orig] VARCHAR(5) NULL,
  [ICMS_CST] VARCHAR(10) NULL,
  [ICMS_pICMS] VARCHAR(10) NULL,
  [ISSQNCHK] TINYINT(1) NOT NULL DEFAULT 0,
  [Pis_CST] VARCHAR(10) NULL,
  [Pis_vBC] VARCHAR(20) NULL,
  [Pis_pPIS] VARCHAR(10) NULL,
  [Pis_qBCProd] VARCHAR(20) NULL,
  [COFINS_CST] VARCHAR(10) NULL,
  [COFINS_vBC] VARCHAR(20) NULL,
  [COFINS_pCOFINS] VARCHAR(10) NULL,
  [COFINS_qBCProd] VARCHAR(20) NULL,
  [VAproxTributo] VARCHAR(20) NULL,
  [VAproxTributoEst] VARCHAR(20) NULL
);

CREATE TABLE [PDV_Tributacao] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Aliquota] VARCHAR(10) NULL,
  [Descricao] VARCHAR(100) NULL
);

CREATE TABLE [BlackListProd] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CNPJ] VARCHAR(20) NULL,
  [CodProduto] VARCHAR(60) NULL
);

-- Status: 0 waiting, 1 promotion price in force, 2 price restored.
CREATE TABLE [Promocao] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [CdProd] VARCHAR(20) NULL,
  [PrecoOriginal] DECIMAL(18,2) NULL,
  [PrecoPromocao] DECIMAL(18,2) NULL,
  [DataInicio] DATETIME NULL,
  [DataFim] DATETIME NULL,
  [Status] INT NOT NULL DEFAULT 0
);

-- Customers, their phones and addresses (keyed by CodigoCliente), cities.
CREATE TABLE [PDV_Clientes] (
  [idCliente] INT NOT NULL PRIMARY KEY,
  [CodigoCliente] VARCHAR(20) NULL,
  [Nome] VARCHAR(255) NULL,
  [Apelido] VARCHAR(255) NULL,
  [CPF_CNPJ] VARCHAR(20) NULL DEFAULT '',
  [LimitCompra] DECIMAL(18,2) NULL DEFAULT 0,
  [ListaNegra] TINYINT(1) NOT NULL DEFAULT 0,
  [DataCadastro] VARCHAR(30) NULL,
  [DataAlteracao] DATETIME NULL,
  [TipoCliente] VARCHAR(10) NULL,
  [DiasPrazo] INT NULL
);

CREATE TABLE [PDV_Telefone] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdCliente] VARCHAR(20) NULL,
  [DDD] VARCHAR(5) NULL DEFAULT '',
  [Telefone] VARCHAR(30) NULL DEFAULT '',
  [Celular] VARCHAR(30) NULL DEFAULT '',
  [Telefone2] VARCHAR(30) NULL,
  [Telefone3] VARCHAR(30) NULL,
  [Tipo] VARCHAR(10) NULL
);

CREATE TABLE [PDV_Enderecos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdCliente] VARCHAR(20) NULL,
  [Rua] VARCHAR(255) NULL DEFAULT '',
  [Numero] VARCHAR(20) NULL DEFAULT '',
  [Complemento] VARCHAR(255) NULL DEFAULT '',
  [Bairro] VARCHAR(100) NULL DEFAULT '',
  [Email] VARCHAR(255) NULL DEFAULT '',
  [CodCidade] INT NULL,
  [Cep] VARCHAR(10) NULL DEFAULT '',
  [Principal] TINYINT(1) NOT NULL DEFAULT 0,
  [DataCadastro] DATETIME NULL,
  [PontoReferencia] VARCHAR(255) NULL DEFAULT ''
);

CREATE TABLE [Cidades] (
  [CodIbge] INT NOT NULL PRIMARY KEY,
  [Nome] VARCHAR(100) NULL,
  [UF] VARCHAR(2) NULL
);

-- Cash: the opening (DataAbertura is its dd/MM/yyyy text; ID_GERENTE_SUPERVISOR holds the day's
-- movement counter), supply and withdrawal.
CREATE TABLE [PDV_AberturaDoCaixa] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [DataAbertura] VARCHAR(10) NULL,
  [DataHora] DATETIME NULL,
  [IdUsuario] INT NULL,
  [ValorInicial] DECIMAL(18,2) NULL,
  [ID_GERENTE_SUPERVISOR] INT NOT NULL DEFAULT 0
);

CREATE TABLE [PDV_ECF_SUPRIMENTO] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdAberturaCaixa] INT NULL,
  [Data] DATETIME NULL,
  [Valor] DECIMAL(18,2) NULL,
  [Login] VARCHAR(50) NULL
);

CREATE TABLE [PDV_SANGRIA] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdAberturaCaixa] INT NULL,
  [Data] VARCHAR(30) NULL,
  [Valor] DECIMAL(18,2) NULL,
  [Motivo] VARCHAR(255) NULL,
  [Login] VARCHAR(50) NULL
);

-- Sales. PDV_Venda is also ExtremeInstall's PDV_Venda2 (003): its 55 columns, plus what the PDV
-- writes (PgPendente: something still unpaid; the debit, TEF and PIX totals).
CREATE TABLE [PDV_Venda] (
  [id] BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdCliente] INT NOT NULL DEFAULT 0,
  [ID_ECF_DAV] INT NULL,
  [ID_ECF_PRE_VENDA_CABECALHO] INT NULL,
  [IdAberturaCaixa] INT NULL,
  [Data] DATETIME NOT NULL,
  [Cancelado] TINYINT(1) NOT NULL DEFAULT 0,
  [COO] INT NULL,
  [CCF] INT NULL,
  [VALOR_VENDA] DECIMAL(18,2) NULL,
  [TAXA_DESCONTO] DECIMAL(18,2) NULL,
  [DESCONTO] DECIMAL(18,2) NULL DEFAULT 0,
  [TAXA_ACRESCIMO] DECIMAL(18,2) NULL,
  [ACRESCIMO] DECIMAL(18,2) NULL,
  [VALOR_FINAL] DECIMAL(18,2) NULL DEFAULT 0,
  [VALOR_RECEBIDO] DECIMAL(18,2) NULL,
  [TROCO] DECIMAL(18,2) NULL DEFAULT 0,
  [TOTAL_PRODUTOS] DECIMAL(18,2) NULL,
  [BASE_ICMS] DECIMAL(18,2) NULL,
  [ICMS] DECIMAL(18,2) NULL,
  [ICMS_OUTRAS] DECIMAL(18,2) NULL,
  [ISSQN] DECIMAL(18,2) NULL,
  [PIS] DECIMAL(18,2) NULL,
  [COFINS] DECIMAL(18,2) NULL,
  [ACRESCIMO_ITENS] DECIMAL(18,2) NULL,
  [DESCONTO_ITENS] DECIMAL(18,2) NULL DEFAULT 0,
  [STATUS_VENDA] VARCHAR(10) NULL,
  [NOME_CLIENTE] VARCHAR(255) NULL,
  [CPF_CNPJ_CLIENTE] VARCHAR(20) NULL,
  [DataEmissao] DATETIME NULL,
  [TotalBruto] DECIMAL(18,2) NULL,
  [IdParceiro] INT NULL,
  [DescontoTotal] DECIMAL(18,2) NULL,
  [TotalLiquido] DECIMAL(18,2) NULL,
  [BaseCalcIcms] DECIMAL(18,2) NULL,
  [ValorTotalIcms] DECIMAL(18,2) NULL,
  [BaseCalcIcmsSt] DECIMAL(18,2) NULL,
  [ValorTotalIcmsSt] DECIMAL(18,2) NULL,
  [NumPedido] INT NULL,
  [FormaPgtoNFe] VARCHAR(50) NULL,
  [IdVeiculo] INT NULL,
  [NumNotaNFe] VARCHAR(50) NULL,
  [Orçamento] TINYINT(1) NULL,
  [Cod_Mod] VARCHAR(10) NULL,
  [Origem] INT NULL,
  [IndexEnd] INT NULL,
  [ObsVenda] VARCHAR(500) NULL DEFAULT '',
  [Entregador] VARCHAR(100) NULL DEFAULT '',
  [StatusDelivery] VARCHAR(10) NULL DEFAULT '0',
  [IsDelivery] TINYINT(1) NULL DEFAULT 0,
  [RESUMO_TOTAL_CUSTO_PRODUTOS] DECIMAL(18,2) NULL,
  [RESUMO_TOTAL_LUCRO_PRODUTO] DECIMAL(18,2) NULL,
  [TOTAL_CARTAO] DECIMAL(18,2) NULL DEFAULT 0,
  [TOTAL_DINHEIRO] DECIMAL(18,2) NULL DEFAULT 0,
  [TOTAL_CHQ] DECIMAL(18,2) NULL,
  [TOTAL_CREDIARIO] DECIMAL(18,2) NULL,
  [PgPendente] TINYINT(1) NULL,
  [TOTAL_DEBITO] DECIMAL(18,2) NULL,
  [TOTAL_TEF] DECIMAL(18,2) NULL,
  [TOTAL_PIX] DECIMAL(18,2) NULL
);

-- An item is open (on a tab, or in an unfinished sale when NComanda is 0) until Pago; IdVenda is 0
-- until its sale is written. Aliquota holds the customer's id.
CREATE TABLE [PDV_ItensVendidos] (
  [Id] BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] BIGINT NULL DEFAULT 0,
  [IdProduto] INT NULL,
  [CodProduto] VARCHAR(60) NULL DEFAULT '',
  [Descricao] VARCHAR(255) NULL,
  [PrecoVenda] DECIMAL(18,2) NULL DEFAULT 0,
  [QtdVendida] DECIMAL(18,3) NULL DEFAULT 0,
  [Desconto] DECIMAL(18,2) NULL DEFAULT 0,
  [TotalBruto] DECIMAL(18,2) NULL DEFAULT 0,
  [Item] INT NULL,
  [Cancelado] TINYINT(1) NULL DEFAULT 0,
  [DataVenda] DATETIME NULL,
  [NComanda] INT NULL DEFAULT 0,
  [Mesa] INT NULL DEFAULT 0,
  [Observacao] VARCHAR(255) NULL DEFAULT '',
  [IdUsuario] INT NULL,
  [TerminalVenda] VARCHAR(60) NULL,
  [EstoqueAnterior] DECIMAL(18,3) NULL,
  [EstoqueAtual] DECIMAL(18,3) NULL,
  [PrecoCusto] DECIMAL(18,2) NULL DEFAULT 0,
  [NPedido] VARCHAR(20) NULL,
  [Aliquota] VARCHAR(20) NULL DEFAULT '',
  [Pago] TINYINT(1) NOT NULL DEFAULT 0,
  [IdUsuarioAutorizou] INT NULL,
  [IdUsuarioCancelou] INT NULL,
  [DataCancelamento] DATETIME NULL,
  [EnviadoSAT] TINYINT(1) NOT NULL DEFAULT 0,
  [NCM] VARCHAR(20) NULL,
  [CFOP] VARCHAR(10) NULL,
  [uCom] VARCHAR(10) NULL,
  [vProd] DECIMAL(18,2) NULL,
  [CST] VARCHAR(10) NULL,
  [vRatDesc] DECIMAL(18,2) NULL,
  [NNfe] VARCHAR(50) NULL
);

CREATE TABLE [PDV_Pagamentos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] INT NULL,
  [IDModalidade] INT NULL,
  [IdFormaPgto] INT NULL,
  [IdCliente] INT NULL,
  [Data] DATETIME NULL,
  [Vencimento] VARCHAR(30) NULL,
  [Valor] DECIMAL(18,2) NULL DEFAULT 0,
  [Quitado] TINYINT(1) NULL,
  [Obs] VARCHAR(255) NULL,
  [IdCondicaoPgto] INT NULL,
  [Status] INT NULL,
  [IdAberturaCaixa] INT NULL,
  [IdCrediario] VARCHAR(20) NULL
);

CREATE TABLE [PDV_ModalidadesPgto] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [NomeModalidade] VARCHAR(100) NULL,
  [Desconto] DECIMAL(18,2) NULL DEFAULT 0,
  [PagamentoMinimo] DECIMAL(18,2) NULL DEFAULT 0,
  [PagamentoMaximo] DECIMAL(18,2) NULL DEFAULT 0,
  [TrocoMaximo] DECIMAL(18,2) NULL DEFAULT 0
);

-- The payment modes the checkout records (1 cash, 2 card, 3 cheque, 4 crediário, 5 PIX): no preset
-- discount, no minimum, limits an ordinary payment and its change stay under.
INSERT INTO [PDV_ModalidadesPgto] ([ID], [NomeModalidade], [Desconto], [PagamentoMinimo], [PagamentoMaximo], [TrocoMaximo]) VALUES
  (1, 'Dinheiro', 0, 0, 100000, 1000), (2, 'Cartão', 0, 0, 100000, 1000), (3, 'Cheque', 0, 0, 100000, 1000),
  (4, 'Crediário', 0, 0, 100000, 1000), (5, 'PIX', 0, 0, 100000, 1000);

CREATE TABLE [PDV_FormaPagamento] (
  [ID] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Descricao] VARCHAR(100) NULL,
  [Bandeira] TINYINT(1) NOT NULL DEFAULT 0
);

-- Vto1..Vto12: day offsets of the instalments.
CREATE TABLE [PDV_CondicaoPagto] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdFormaPgto] INT NULL,
  [descricao] VARCHAR(100) NULL,
  [Vto1] INT NULL DEFAULT 0,
  [Vto2] INT NULL DEFAULT 30,
  [Vto3] INT NULL DEFAULT 60,
  [Vto4] INT NULL DEFAULT 90,
  [Vto5] INT NULL DEFAULT 120,
  [Vto6] INT NULL DEFAULT 150,
  [Vto7] INT NULL DEFAULT 180,
  [Vto8] INT NULL DEFAULT 210,
  [Vto9] INT NULL DEFAULT 240,
  [Vto10] INT NULL DEFAULT 270,
  [Vto11] INT NULL DEFAULT 300,
  [Vto12] INT NULL DEFAULT 330
);

CREATE TABLE [ECF_FormasPgtos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IT] VARCHAR(10) NULL,
  [Descricao] VARCHAR(100) NULL
);

-- Crediário: instalments (Aberto while unpaid), their payments and the cheques.
CREATE TABLE [PDV_Crediario] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdCliente] INT NULL,
  [Data] VARCHAR(30) NULL,
  [Historico] VARCHAR(255) NULL,
  [ValorCompra] DECIMAL(18,2) NULL DEFAULT 0,
  [Saldo] DECIMAL(18,2) NULL DEFAULT 0,
  [IdVenda] INT NULL DEFAULT 0,
  [Vencimento] VARCHAR(30) NULL,
  [ValorParcela] DECIMAL(18,2) NULL,
  [Parcela] VARCHAR(20) NULL,
  [IdModalidade] INT NULL,
  [IdFormaPgto] INT NULL,
  [IdCondicaoPgto] INT NULL,
  [Aberto] TINYINT(1) NULL,
  [NCheque] VARCHAR(50) NULL
);

CREATE TABLE [PagamentosCrediarios] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdPrestacao] INT NULL,
  [ValorPago] DECIMAL(18,2) NULL DEFAULT 0,
  [Juros] INT NULL,
  [IdFormaPgto] INT NULL,
  [Multa] INT NULL,
  [Obs] VARCHAR(255) NULL,
  [IdVenda] INT NULL,
  [IdAberturaCaixa] INT NULL,
  [DataPagamento] VARCHAR(30) NULL,
  [ValorTexto] VARCHAR(30) NULL
);

CREATE TABLE [PDV_CHQ] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdCrediario] INT NULL,
  [IdCliente] INT NULL,
  [Data] VARCHAR(30) NULL,
  [Valor] VARCHAR(30) NULL,
  [Banco] VARCHAR(50) NULL,
  [NumCheque] VARCHAR(50) NULL,
  [Nome] VARCHAR(255) NULL,
  [BomPara] VARCHAR(30) NULL
);

CREATE TABLE [CreditoDePagamento] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] VARCHAR(20) NULL,
  [Valor] VARCHAR(30) NULL,
  [Mesa] VARCHAR(20) NULL,
  [Comanda] VARCHAR(20) NULL
);

-- SAT emission.
CREATE TABLE [EnvioSAT] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] INT NULL,
  [Data] DATETIME NULL,
  [RetornoSat] TEXT NULL,
  [ChaveConsulta] VARCHAR(100) NULL,
  [QrCode] TEXT NULL,
  [Status] VARCHAR(50) NULL,
  [XmlBase64] MEDIUMTEXT NULL,
  [NNfe] VARCHAR(50) NULL,
  [TotalDinheiro] DECIMAL(18,2) NULL,
  [TotalCartao] DECIMAL(18,2) NULL,
  [TotalCheque] DECIMAL(18,2) NULL,
  [TotalCrediario] DECIMAL(18,2) NULL
);

CREATE TABLE [EnvioSatItens] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [DataEmissao] VARCHAR(30) NULL,
  [ChaveConsulta] VARCHAR(100) NULL,
  [cProd] VARCHAR(60) NULL,
  [xProd] VARCHAR(255) NULL,
  [NCM] VARCHAR(20) NULL,
  [CFOP] VARCHAR(10) NULL,
  [uCom] VARCHAR(10) NULL,
  [qCom] DECIMAL(18,3) NULL,
  [vUnCom] DECIMAL(18,2) NULL,
  [vProd] DECIMAL(18,2) NULL,
  [vDesc] DECIMAL(18,2) NULL,
  [vItem] DECIMAL(18,2) NULL,
  [vRatDesc] DECIMAL(18,2) NULL,
  [CSOSN] VARCHAR(10) NULL
);

-- Tables (mesas) and tabs (comandas).
CREATE TABLE [PDV_Mesa] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Mesa] INT NULL,
  [Data] VARCHAR(30) NULL,
  [Comanda] VARCHAR(20) NULL,
  [Juntada] TINYINT(1) NULL
);

CREATE TABLE [PDV_MesasAjuntadas] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Mesa] VARCHAR(20) NULL,
  [MesaReferencia] VARCHAR(20) NULL,
  [Data] VARCHAR(30) NULL,
  [Obs] VARCHAR(100) NULL
);

CREATE TABLE [PDV_MesasReservadas] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Mesa] VARCHAR(20) NULL,
  [Reserva] VARCHAR(255) NULL
);

CREATE TABLE [PDV_ComandaEmUso] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Comanda] INT NULL,
  [Terminal] VARCHAR(60) NULL
);

-- Livres: today's yyyyMMdd marker and the tabs opened.
CREATE TABLE [Livres] (
  [Cod] INT NOT NULL
);

-- Kitchen/counter orders from the micro-terminals; imp once printed.
CREATE TABLE [Pedidos] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Terminal] VARCHAR(60) NULL,
  [Operador] VARCHAR(60) NULL,
  [Comanda] VARCHAR(20) NULL,
  [Descricao] VARCHAR(255) NULL,
  [CodProd] INT NULL,
  [ObsItem] VARCHAR(255) NULL DEFAULT '',
  [Data] DATETIME NULL,
  [imp] TINYINT(1) NOT NULL DEFAULT 0,
  [Mesa] VARCHAR(20) NULL,
  [Quantidade] DECIMAL(18,3) NULL,
  [Delivery] TINYINT(1) NOT NULL DEFAULT 0,
  [NPedido] VARCHAR(20) NULL
);

-- Delivery.
CREATE TABLE [Entregas] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] INT NULL,
  [Nome] VARCHAR(255) NULL,
  [Rua] VARCHAR(255) NULL,
  [Complemento] VARCHAR(255) NULL,
  [Numero] VARCHAR(20) NULL,
  [Bairro] VARCHAR(100) NULL,
  [PontoReferencia] VARCHAR(255) NULL,
  [Status] VARCHAR(10) NULL,
  [Entregador] VARCHAR(100) NULL
);

CREATE TABLE [Entregas_Items] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [IdVenda] INT NULL,
  [IdProduto] INT NULL,
  [Descricao] VARCHAR(255) NULL,
  [Quantidade] DECIMAL(18,3) NULL,
  [QtdEntregue] INT NULL,
  [Entregue] TINYINT(1) NULL,
  [Obs] VARCHAR(255) NULL,
  [IdEntrega] INT NULL
);

CREATE TABLE [Entrega] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [Entregador] VARCHAR(100) NULL DEFAULT '',
  [DataHoraSaida] DATETIME NULL
);

CREATE TABLE [VendasDasEntregas] (
  [id] INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  [ident] INT NULL,
  [IdVenda] INT NULL
);

-- Views: the typed tables that are read-only joins of the tables above, so that what one job
-- writes another reads.
CREATE VIEW [PDV_ListaClientesTel] AS
  SELECT c.[idCliente], c.[CodigoCliente], c.[Nome], c.[Apelido], COALESCE(t.[Telefone], '') AS [Telefone], COALESCE(t.[Celular], '') AS [Celular],
         COALESCE(e.[Rua], '') AS [Rua], COALESCE(e.[Numero], '') AS [Numero], COALESCE(e.[Bairro], '') AS [Bairro],
         COALESCE(e.[Cep], '') AS [Cep], COALESCE(e.[PontoReferencia], '') AS [PontoReferencia]
  FROM [PDV_Clientes] c
  LEFT JOIN [PDV_Telefone] t ON t.[IdCliente] = c.[CodigoCliente]
  LEFT JOIN [PDV_Enderecos] e ON e.[IdCliente] = c.[CodigoCliente];

CREATE VIEW [PDV_ListaProduto] AS
  SELECT p.[ID], p.[CodProduto], p.[Descricao], p.[Fracionada], u.[Abreviacao] AS [Unidade], pr.[Venda]
  FROM [PDV_Produtos] p
  LEFT JOIN [PDV_Unidades] u ON u.[id] = p.[IdUnidade]
  LEFT JOIN [PDV_Precos] pr ON pr.[CodProduto] = p.[CodProduto];

CREATE VIEW [ListaProduto] AS
  SELECT p.[CodProduto], p.[CodBarras], p.[Descricao], pr.[Venda], e.[Atual], pr.[Venda1], pr.[Venda2], pr.[Venda3],
         p.[Id_Grupo], g.[Grupo], s.[SubGrupo], n1.[SubGrupoN1], n2.[SubGrupoN2],
         pr.[DescVenda1], pr.[DescVenda2], pr.[DescVenda3], p.[Locacao]
  FROM [PDV_Produtos] p
  LEFT JOIN [PDV_Precos] pr ON pr.[CodProduto] = p.[CodProduto]
  LEFT JOIN [PDV_Estoque] e ON e.[CodProduto] = p.[CodProduto]
  LEFT JOIN [PDV_GrupoProdutoMais] g ON g.[Id] = p.[Id_Grupo]
  LEFT JOIN [PDV_SubGrupo] s ON s.[Id] = p.[Id_SubGrupo]
  LEFT JOIN [SubGrupoN1] n1 ON n1.[Id] = p.[Id_SubGrupoN1]
  LEFT JOIN [SubGrupoN2] n2 ON n2.[Id] = p.[Id_SubGrupoN2];

-- The product buttons, the most sold first.
CREATE VIEW [PDV_ProdMaisVendido] AS
  SELECT p.[ID], p.[CodProduto], p.[Descricao], p.[Id_Grupo],
         (SELECT COALESCE(SUM(iv.[QtdVendida]), 0) FROM [PDV_ItensVendidos] iv WHERE iv.[IdProduto] = p.[ID] AND iv.[Cancelado] = 0) AS [QtdVendida]
  FROM [PDV_Produtos] p;

-- One row per open tab (its items not yet paid, not cancelled); Aliquota is the customer's id.
CREATE VIEW [PDV_ComandasAbertas] AS
  SELECT iv.[NComanda] AS [nc], MAX(iv.[IdVenda]) AS [IdVenda], SUM(iv.[TotalBruto]) AS [Total],
         MAX(iv.[DataVenda]) AS [dt], MIN(iv.[DataVenda]) AS [DTMin], COALESCE(MAX(f.[Nome]), '') AS [Login],
         MAX(iv.[TerminalVenda]) AS [TerminalVenda], MAX(iv.[Aliquota]) AS [Aliquota]
  FROM [PDV_ItensVendidos] iv
  LEFT JOIN [PDV_Funcionarios] f ON f.[CDF] = iv.[IdUsuario]
  WHERE iv.[NComanda] > 0 AND iv.[Pago] = 0 AND iv.[Cancelado] = 0
  GROUP BY iv.[NComanda];

-- The note written with each sold item.
CREATE VIEW [OBS_ItensVendidos] AS
  SELECT [Id] AS [IdItemVendido], [IdVenda], [Observacao]
  FROM [PDV_ItensVendidos]
  WHERE [Observacao] <> '';

-- Approximate taxes of each item of a sale: its total times the product's federal and state rates (%).
CREATE VIEW [ValAproxTrib] AS
  SELECT iv.[IdVenda], iv.[Id],
         ROUND(iv.[TotalBruto] * COALESCE(t.[VAproxTributo], 0) / 100, 2) AS [VAproxTributo],
         ROUND(iv.[TotalBruto] * COALESCE(t.[VAproxTributoEst], 0) / 100, 2) AS [VAproxTributoEst]
  FROM [PDV_ItensVendidos] iv
  JOIN [PDV_Produtos] p ON p.[ID] = iv.[IdProduto]
  JOIN [Tributos] t ON t.[CodProduto] = p.[CodProduto]
  WHERE iv.[Cancelado] = 0;
