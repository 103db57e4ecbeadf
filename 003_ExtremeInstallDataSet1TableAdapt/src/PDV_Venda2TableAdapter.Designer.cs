namespace ExtremeInstall.DataSet1TableAdapters {
    public partial class PDV_Venda2TableAdapter : global::Model.DataSet2TableAdapters.TableAdapterBase {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int IdCliente, global::System.Nullable<int> ID_ECF_DAV, global::System.Nullable<int> ID_ECF_PRE_VENDA_CABECALHO, global::System.Nullable<int> IdAberturaCaixa, System.DateTime Data, bool Cancelado, global::System.Nullable<int> COO, global::System.Nullable<int> CCF, global::System.Nullable<decimal> VALOR_VENDA, global::System.Nullable<decimal> TAXA_DESCONTO, global::System.Nullable<decimal> DESCONTO, global::System.Nullable<decimal> TAXA_ACRESCIMO, global::System.Nullable<decimal> ACRESCIMO, global::System.Nullable<decimal> VALOR_FINAL, global::System.Nullable<decimal> VALOR_RECEBIDO, global::System.Nullable<decimal> TROCO, global::System.Nullable<decimal> TOTAL_PRODUTOS, global::System.Nullable<decimal> BASE_ICMS, global::System.Nullable<decimal> ICMS, global::System.Nullable<decimal> ICMS_OUTRAS, global::System.Nullable<decimal> ISSQN, global::System.Nullable<decimal> PIS, global::System.Nullable<decimal> COFINS, global::System.Nullable<decimal> ACRESCIMO_ITENS, global::System.Nullable<decimal> DESCONTO_ITENS, string STATUS_VENDA, string NOME_CLIENTE, string CPF_CNPJ_CLIENTE, global::System.Nullable<System.DateTime> DataEmissao, global::System.Nullable<decimal> TotalBruto, global::System.Nullable<int> IdParceiro, global::System.Nullable<decimal> DescontoTotal, global::System.Nullable<decimal> TotalLiquido, global::System.Nullable<decimal> BaseCalcIcms, global::System.Nullable<decimal> ValorTotalIcms, global::System.Nullable<decimal> BaseCalcIcmsSt, global::System.Nullable<decimal> ValorTotalIcmsSt, global::System.Nullable<int> NumPedido, string FormaPgtoNFe, global::System.Nullable<int> IdVeiculo, string NumNotaNFe, global::System.Nullable<bool> Orçamento, string Cod_Mod, global::System.Nullable<int> Origem, global::System.Nullable<int> IndexEnd, string ObsVenda, string Entregador, string StatusDelivery, global::System.Nullable<bool> IsDelivery, global::System.Nullable<decimal> RESUMO_TOTAL_CUSTO_PRODUTOS, global::System.Nullable<decimal> RESUMO_TOTAL_LUCRO_PRODUTO, global::System.Nullable<decimal> TOTAL_CARTAO, global::System.Nullable<decimal> TOTAL_DINHEIRO, global::System.Nullable<decimal> TOTAL_CHQ, global::System.Nullable<decimal> TOTAL_CREDIARIO) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(IdCliente));
            if ((ID_ECF_DAV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(ID_ECF_DAV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((ID_ECF_PRE_VENDA_CABECALHO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(ID_ECF_PRE_VENDA_CABECALHO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((IdAberturaCaixa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(IdAberturaCaixa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[4].Value = ((System.DateTime)(Data));
            this.Adapter.InsertCommand.Parameters[5].Value = ((bool)(Cancelado));
            if ((COO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(COO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CCF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(CCF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((VALOR_VENDA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(VALOR_VENDA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((TAXA_DESCONTO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(TAXA_DESCONTO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((DESCONTO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(DESCONTO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TAXA_ACRESCIMO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(TAXA_ACRESCIMO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ACRESCIMO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(ACRESCIMO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((VALOR_FINAL.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(VALOR_FINAL.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((VALOR_RECEBIDO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(VALOR_RECEBIDO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TROCO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(TROCO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_PRODUTOS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(TOTAL_PRODUTOS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((BASE_ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(BASE_ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((ICMS_OUTRAS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(ICMS_OUTRAS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ISSQN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(ISSQN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((PIS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(PIS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((COFINS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(COFINS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((ACRESCIMO_ITENS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(ACRESCIMO_ITENS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((DESCONTO_ITENS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(DESCONTO_ITENS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((STATUS_VENDA == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(STATUS_VENDA));
            }
            if ((NOME_CLIENTE == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(NOME_CLIENTE));
            }
            if ((CPF_CNPJ_CLIENTE == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(CPF_CNPJ_CLIENTE));
            }
            if ((DataEmissao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((System.DateTime)(DataEmissao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((TotalBruto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(TotalBruto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((IdParceiro.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(IdParceiro.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((DescontoTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(DescontoTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((TotalLiquido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(TotalLiquido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((BaseCalcIcms.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(BaseCalcIcms.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((ValorTotalIcms.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(ValorTotalIcms.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((BaseCalcIcmsSt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(BaseCalcIcmsSt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ValorTotalIcmsSt.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(ValorTotalIcmsSt.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((NumPedido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(NumPedido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((FormaPgtoNFe == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(FormaPgtoNFe));
            }
            if ((IdVeiculo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(IdVeiculo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((NumNotaNFe == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(NumNotaNFe));
            }
            if ((Orçamento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(Orçamento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Cod_Mod == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(Cod_Mod));
            }
            if ((Origem.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(Origem.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((IndexEnd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(IndexEnd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((ObsVenda == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(ObsVenda));
            }
            if ((Entregador == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Entregador));
            }
            if ((StatusDelivery == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(StatusDelivery));
            }
            if ((IsDelivery.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(IsDelivery.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((RESUMO_TOTAL_CUSTO_PRODUTOS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(RESUMO_TOTAL_CUSTO_PRODUTOS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((RESUMO_TOTAL_LUCRO_PRODUTO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(RESUMO_TOTAL_LUCRO_PRODUTO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CARTAO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(TOTAL_CARTAO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_DINHEIRO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(TOTAL_DINHEIRO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CHQ.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(TOTAL_CHQ.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CREDIARIO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(TOTAL_CREDIARIO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
