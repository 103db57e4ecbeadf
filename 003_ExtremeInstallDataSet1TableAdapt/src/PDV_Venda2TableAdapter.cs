/*
 * Writes one edited row back to the database through the adapter's update command and returns how
 * many rows that command changed. The 112 method arguments fill 164 command parameters strictly by
 * position. Slots 0 to 54 receive the new column values, 55 to 162 describe the row as it was
 * originally read, and 163 receives the trailing id argument. Each nullable original value takes
 * two slots: a flag that is 1 for null and 0 otherwise, followed by the value itself or DBNull.
 * The command's connection is opened only if it is not already open, and it is closed afterwards
 * only if it started out closed.
 */
namespace ExtremeInstall.DataSet1TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PDV_Venda2TableAdapter : global::Model.DataSet2TableAdapters.TableAdapterBase {
        
        /// <summary>
        /// Assigns every argument to a fixed index in UpdateCommand.Parameters, executes the
        /// command once, and returns what ExecuteNonQuery reports, which for an update is the
        /// number of rows changed. A result of 0 means no row was changed. The DataObjectMethod
        /// attribute marks this as the default Update method for designer data binding. No argument
        /// is validated here, and nothing is read back from the database. Every index below is tied
        /// to the order of parameters on the adapter's update command, so adding, removing or
        /// reordering a column shifts every later index and all of these assignments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int IdCliente, global::System.Nullable<int> ID_ECF_DAV, global::System.Nullable<int> ID_ECF_PRE_VENDA_CABECALHO, global::System.Nullable<int> IdAberturaCaixa, System.DateTime Data, bool Cancelado, global::System.Nullable<int> COO, global::System.Nullable<int> CCF, global::System.Nullable<decimal> VALOR_VENDA, global::System.Nullable<decimal> TAXA_DESCONTO, global::System.Nullable<decimal> DESCONTO, global::System.Nullable<decimal> TAXA_ACRESCIMO, global::System.Nullable<decimal> ACRESCIMO, global::System.Nullable<decimal> VALOR_FINAL, global::System.Nullable<decimal> VALOR_RECEBIDO, global::System.Nullable<decimal> TROCO, global::System.Nullable<decimal> TOTAL_PRODUTOS, global::System.Nullable<decimal> BASE_ICMS, global::System.Nullable<decimal> ICMS, global::System.Nullable<decimal> ICMS_OUTRAS, global::System.Nullable<decimal> ISSQN, global::System.Nullable<decimal> PIS, global::System.Nullable<decimal> COFINS, global::System.Nullable<decimal> ACRESCIMO_ITENS, global::System.Nullable<decimal> DESCONTO_ITENS, string STATUS_VENDA, string NOME_CLIENTE, string CPF_CNPJ_CLIENTE, global::System.Nullable<System.DateTime> DataEmissao, global::System.Nullable<decimal> TotalBruto, global::System.Nullable<int> IdParceiro, global::System.Nullable<decimal> DescontoTotal, global::System.Nullable<decimal> TotalLiquido, global::System.Nullable<decimal> BaseCalcIcms, global::System.Nullable<decimal> ValorTotalIcms, global::System.Nullable<decimal> BaseCalcIcmsSt, global::System.Nullable<decimal> ValorTotalIcmsSt, global::System.Nullable<int> NumPedido, string FormaPgtoNFe, global::System.Nullable<int> IdVeiculo, string NumNotaNFe, global::System.Nullable<bool> Orçamento, string Cod_Mod, global::System.Nullable<int> Origem, global::System.Nullable<int> IndexEnd, string ObsVenda, string Entregador, string StatusDelivery, global::System.Nullable<bool> IsDelivery, global::System.Nullable<decimal> RESUMO_TOTAL_CUSTO_PRODUTOS, global::System.Nullable<decimal> RESUMO_TOTAL_LUCRO_PRODUTO, global::System.Nullable<decimal> TOTAL_CARTAO, global::System.Nullable<decimal> TOTAL_DINHEIRO, global::System.Nullable<decimal> TOTAL_CHQ, global::System.Nullable<decimal> TOTAL_CREDIARIO, long Original_id, int Original_IdCliente, global::System.Nullable<int> Original_ID_ECF_DAV, global::System.Nullable<int> Original_ID_ECF_PRE_VENDA_CABECALHO, global::System.Nullable<int> Original_IdAberturaCaixa, System.DateTime Original_Data, bool Original_Cancelado, global::System.Nullable<int> Original_COO, global::System.Nullable<int> Original_CCF, global::System.Nullable<decimal> Original_VALOR_VENDA, global::System.Nullable<decimal> Original_TAXA_DESCONTO, global::System.Nullable<decimal> Original_DESCONTO, global::System.Nullable<decimal> Original_TAXA_ACRESCIMO, global::System.Nullable<decimal> Original_ACRESCIMO, global::System.Nullable<decimal> Original_VALOR_FINAL, global::System.Nullable<decimal> Original_VALOR_RECEBIDO, global::System.Nullable<decimal> Original_TROCO, global::System.Nullable<decimal> Original_TOTAL_PRODUTOS, global::System.Nullable<decimal> Original_BASE_ICMS, global::System.Nullable<decimal> Original_ICMS, global::System.Nullable<decimal> Original_ICMS_OUTRAS, global::System.Nullable<decimal> Original_ISSQN, global::System.Nullable<decimal> Original_PIS, global::System.Nullable<decimal> Original_COFINS, global::System.Nullable<decimal> Original_ACRESCIMO_ITENS, global::System.Nullable<decimal> Original_DESCONTO_ITENS, string Original_STATUS_VENDA, string Original_NOME_CLIENTE, string Original_CPF_CNPJ_CLIENTE, global::System.Nullable<System.DateTime> Original_DataEmissao, global::System.Nullable<decimal> Original_TotalBruto, global::System.Nullable<int> Original_IdParceiro, global::System.Nullable<decimal> Original_DescontoTotal, global::System.Nullable<decimal> Original_TotalLiquido, global::System.Nullable<decimal> Original_BaseCalcIcms, global::System.Nullable<decimal> Original_ValorTotalIcms, global::System.Nullable<decimal> Original_BaseCalcIcmsSt, global::System.Nullable<decimal> Original_ValorTotalIcmsSt, global::System.Nullable<int> Original_NumPedido, string Original_FormaPgtoNFe, global::System.Nullable<int> Original_IdVeiculo, string Original_NumNotaNFe, global::System.Nullable<bool> Original_Orçamento, string Original_Cod_Mod, global::System.Nullable<int> Original_Origem, global::System.Nullable<int> Original_IndexEnd, string Original_ObsVenda, string Original_Entregador, string Original_StatusDelivery, global::System.Nullable<bool> Original_IsDelivery, global::System.Nullable<decimal> Original_RESUMO_TOTAL_CUSTO_PRODUTOS, global::System.Nullable<decimal> Original_RESUMO_TOTAL_LUCRO_PRODUTO, global::System.Nullable<decimal> Original_TOTAL_CARTAO, global::System.Nullable<decimal> Original_TOTAL_DINHEIRO, global::System.Nullable<decimal> Original_TOTAL_CHQ, global::System.Nullable<decimal> Original_TOTAL_CREDIARIO, long id) {
            // IdCliente is a plain int, so no null test is needed and slot 0 always receives a
            // number. A caller that passes default(int) sends 0 rather than NULL, so this column
            // cannot be cleared through this method.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(IdCliente));
            // This is the pattern for every nullable value-type argument. When HasValue is true,
            // the unwrapped value goes into the slot. Otherwise the slot gets DBNull.Value,
            // because ADO.NET parameters represent SQL NULL with DBNull.Value and not with a C#
            // null.
            if ((ID_ECF_DAV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(ID_ECF_DAV.Value));
            }
            else {
                // A null ID_ECF_DAV leaves slot 1 holding DBNull.Value. Slot 1 is not left with
                // its value from an earlier call, because both branches overwrite it.
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Slot 2 follows the same nullable pattern as slot 1. The index increases by exactly
            // one for each new-value argument, so the argument order in the signature matches slot
            // order 0 to 54.
            if ((ID_ECF_PRE_VENDA_CABECALHO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(ID_ECF_PRE_VENDA_CABECALHO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // IdAberturaCaixa goes to slot 3. With IdAberturaCaixa = 7, slot 3 holds the boxed int
            // 7. With null, slot 3 holds DBNull.Value.
            if ((IdAberturaCaixa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(IdAberturaCaixa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Data is a non-nullable DateTime and has no null branch. If the caller passes
            // default(DateTime), that minimum DateTime value is sent as is, and the database has
            // to accept it.
            this.Adapter.UpdateCommand.Parameters[4].Value = ((System.DateTime)(Data));
            // Cancelado is a plain bool, so slot 5 always gets true or false and can never be set
            // to NULL here.
            this.Adapter.UpdateCommand.Parameters[5].Value = ((bool)(Cancelado));
            // COO and CCF (slots 6 and 7) return to the nullable-int pattern. A COO of 0 is a
            // value, so it is sent as 0 and not as NULL.
            if ((COO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(COO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CCF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(CCF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // This starts a run of nullable decimals in slots 8 to 24. The cast only unwraps the
            // Nullable and does not round. For example, VALOR_VENDA = 12.50m puts 12.50m into slot
            // 8, while a null VALOR_VENDA puts DBNull.Value there.
            if ((VALOR_VENDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(VALOR_VENDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((TAXA_DESCONTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(TAXA_DESCONTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // DESCONTO goes to slot 10 and TAXA_DESCONTO to slot 9. They are separate arguments,
            // and the method does not derive one from the other.
            if ((DESCONTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(DESCONTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TAXA_ACRESCIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(TAXA_ACRESCIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ACRESCIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(ACRESCIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // VALOR_FINAL goes to slot 13. Like every total in this block, it is stored exactly as
            // the caller computed it, and nothing here checks it against the discount or surcharge
            // slots.
            if ((VALOR_FINAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(VALOR_FINAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((VALOR_RECEBIDO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(VALOR_RECEBIDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // TROCO goes to slot 15. A negative decimal is passed through unchanged, because no
            // range is enforced at this level.
            if ((TROCO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(TROCO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_PRODUTOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(TOTAL_PRODUTOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((BASE_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(BASE_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // ICMS, ICMS_OUTRAS, ISSQN, PIS and COFINS fill slots 18 to 22 in that order, each
            // following the same HasValue test.
            if ((ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((ICMS_OUTRAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(ICMS_OUTRAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ISSQN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(ISSQN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((PIS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(PIS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((COFINS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(COFINS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((ACRESCIMO_ITENS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(ACRESCIMO_ITENS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // DESCONTO_ITENS in slot 24 is the last decimal before the first string argument. Its
            // position depends on this exact argument order.
            if ((DESCONTO_ITENS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(DESCONTO_ITENS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // Strings are reference types, so the test is reversed compared with the nullable
            // blocks: null is checked first and becomes DBNull.Value. An empty string is not null,
            // so STATUS_VENDA = "" is sent as empty text and not as NULL.
            if ((STATUS_VENDA == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(STATUS_VENDA));
            }
            // NOME_CLIENTE goes to slot 26 and CPF_CNPJ_CLIENTE to slot 28's neighbour, slot 27.
            // The text is not trimmed, measured or reformatted before it is assigned.
            if ((NOME_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((string)(NOME_CLIENTE));
            }
            if ((CPF_CNPJ_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(CPF_CNPJ_CLIENTE));
            }
            // DataEmissao is a nullable DateTime, unlike Data in slot 4. Passing null here does
            // send NULL to slot 28.
            if ((DataEmissao.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((System.DateTime)(DataEmissao.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            // TotalBruto, DescontoTotal and TotalLiquido occupy slots 29, 31 and 32, with
            // IdParceiro between them in slot 30. They are written independently, and no
            // arithmetic ties them together in this method.
            if ((TotalBruto.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(TotalBruto.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((IdParceiro.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(IdParceiro.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((DescontoTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(DescontoTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((TotalLiquido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(TotalLiquido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // BaseCalcIcms, ValorTotalIcms, BaseCalcIcmsSt and ValorTotalIcmsSt fill slots 33 to
            // 36, each with the decimal-or-DBNull choice.
            if ((BaseCalcIcms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(BaseCalcIcms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((ValorTotalIcms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(ValorTotalIcms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((BaseCalcIcmsSt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(BaseCalcIcmsSt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ValorTotalIcmsSt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(ValorTotalIcmsSt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // NumPedido goes to slot 37 as a nullable int. With NumPedido = 1500, slot 37 holds
            // 1500, and with null it holds DBNull.Value.
            if ((NumPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((int)(NumPedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // FormaPgtoNFe in slot 38 and NumNotaNFe in slot 40 are strings, so only a null
            // reference produces NULL. Whitespace or empty text is stored as given.
            if ((FormaPgtoNFe == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((string)(FormaPgtoNFe));
            }
            if ((IdVeiculo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(IdVeiculo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((NumNotaNFe == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(NumNotaNFe));
            }
            // Orçamento is a nullable bool, so slot 41 has three possible states: true, false or
            // DBNull. A false value is a real value and is not turned into NULL.
            if ((Orçamento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(Orçamento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // Cod_Mod goes to slot 42, then Origem and IndexEnd go to slots 43 and 44 as nullable
            // ints.
            if ((Cod_Mod == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(Cod_Mod));
            }
            if ((Origem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((int)(Origem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((IndexEnd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(IndexEnd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // ObsVenda, Entregador and StatusDelivery fill slots 45 to 47 using the string null
            // test.
            if ((ObsVenda == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(ObsVenda));
            }
            if ((Entregador == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(Entregador));
            }
            if ((StatusDelivery == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(StatusDelivery));
            }
            // IsDelivery in slot 48 uses the same three-state handling as Orçamento: true, false
            // or DBNull.
            if ((IsDelivery.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((bool)(IsDelivery.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // Slots 49 to 54 hold the last six decimals. Slot 54 (TOTAL_CREDIARIO) is the final
            // new value, so the original-value section must begin at 55.
            if ((RESUMO_TOTAL_CUSTO_PRODUTOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((decimal)(RESUMO_TOTAL_CUSTO_PRODUTOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((RESUMO_TOTAL_LUCRO_PRODUTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(RESUMO_TOTAL_LUCRO_PRODUTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CARTAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((decimal)(TOTAL_CARTAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_DINHEIRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(TOTAL_DINHEIRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CHQ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(TOTAL_CHQ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((TOTAL_CREDIARIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(TOTAL_CREDIARIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // Original_id is a non-nullable long written to slot 55 with no flag. It starts the
            // section describing the row as it was first read, which the command receives
            // alongside the new values.
            this.Adapter.UpdateCommand.Parameters[55].Value = ((long)(Original_id));
            // Original_IdCliente is a plain int, so like IdCliente it gets a single slot (56) and
            // no null flag.
            this.Adapter.UpdateCommand.Parameters[56].Value = ((int)(Original_IdCliente));
            // The first flag/value pair begins here. Slot 57 gets 0 when Original_ID_ECF_DAV has a
            // value and 1 when it is null, and slot 58 gets the value or DBNull.Value. Both slots
            // are always written so the command can tell a null original apart from a stored
            // value. For example, Original_ID_ECF_DAV = 42 produces (0, 42), and null produces (1,
            // DBNull).
            if ((Original_ID_ECF_DAV.HasValue == true)) {
                // The flag is boxed as an int object. Its meaning is the nullness of the original
                // value, not the value itself, so it is 0 even if the original value is 0.
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(Original_ID_ECF_DAV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // Original_ID_ECF_PRE_VENDA_CABECALHO takes the next pair, slots 59 and 60. Each
            // flagged original advances the index by two, not one.
            if ((Original_ID_ECF_PRE_VENDA_CABECALHO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_ID_ECF_PRE_VENDA_CABECALHO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // Original_IdAberturaCaixa takes slots 61 and 62. With Original_IdAberturaCaixa = 7,
            // the pair is (0, 7).
            if ((Original_IdAberturaCaixa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_IdAberturaCaixa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // Original_Data and Original_Cancelado are non-nullable and get single slots (63 and
            // 64) with no flag. This is why the pairs continue at 65 afterwards, not at 63, and
            // inserting a flag here would shift every index from 63 to 163.
            this.Adapter.UpdateCommand.Parameters[63].Value = ((System.DateTime)(Original_Data));
            this.Adapter.UpdateCommand.Parameters[64].Value = ((bool)(Original_Cancelado));
            // Pairs resume with Original_COO in slots 65 and 66. Original_COO = 15 produces flag 0
            // and value 15, while null produces flag 1 and DBNull.Value.
            if ((Original_COO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_COO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_CCF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((int)(Original_CCF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            // Decimal originals follow the same two-slot rule. Original_VALOR_VENDA = 100m sets
            // slot 69 to 0 and slot 70 to 100m, and a null original sets slot 69 to 1 and slot 70
            // to DBNull.Value.
            if ((Original_VALOR_VENDA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((decimal)(Original_VALOR_VENDA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_TAXA_DESCONTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((decimal)(Original_TAXA_DESCONTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_DESCONTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((decimal)(Original_DESCONTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_TAXA_ACRESCIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((decimal)(Original_TAXA_ACRESCIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_ACRESCIMO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(Original_ACRESCIMO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // Original_VALOR_FINAL goes to slots 79 and 80. Its flag sits one index before its
            // value, as in every pair.
            if ((Original_VALOR_FINAL.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(Original_VALOR_FINAL.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_VALOR_RECEBIDO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_VALOR_RECEBIDO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_TROCO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(Original_TROCO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_PRODUTOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((decimal)(Original_TOTAL_PRODUTOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // Original_BASE_ICMS through Original_COFINS fill slots 87 to 98, five consecutive
            // pairs in the same order as the matching new values in slots 17 to 22.
            if ((Original_BASE_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((decimal)(Original_BASE_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_ICMS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((decimal)(Original_ICMS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_ICMS_OUTRAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((decimal)(Original_ICMS_OUTRAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_ISSQN.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(Original_ISSQN.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_PIS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(Original_PIS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_COFINS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((decimal)(Original_COFINS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_ACRESCIMO_ITENS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((decimal)(Original_ACRESCIMO_ITENS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // Original_DESCONTO_ITENS in slots 101 and 102 is the last decimal pair before the
            // original strings, matching DESCONTO_ITENS as the last decimal in slot 24.
            if ((Original_DESCONTO_ITENS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((decimal)(Original_DESCONTO_ITENS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // For string originals, the null test comes first, so flag 1 appears in the if branch
            // and flag 0 in the else branch. The encoding is the same as for nullable values. An
            // empty Original_STATUS_VENDA counts as present, giving flag 0 and the value "" in
            // slot 104.
            if ((Original_STATUS_VENDA == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_STATUS_VENDA));
            }
            // Original_NOME_CLIENTE goes to slots 105 and 106, and Original_CPF_CNPJ_CLIENTE goes
            // to slots 107 and 108. Both compare only against null, not against empty text.
            if ((Original_NOME_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_NOME_CLIENTE));
            }
            if ((Original_CPF_CNPJ_CLIENTE == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_CPF_CNPJ_CLIENTE));
            }
            // Original_DataEmissao returns to the HasValue form in slots 109 and 110. A null
            // original date produces flag 1 and DBNull.Value, just as the nullable ints and
            // decimals do.
            if ((Original_DataEmissao.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((System.DateTime)(Original_DataEmissao.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalBruto.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(Original_TotalBruto.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            // Original_IdParceiro sits between Original_TotalBruto and Original_DescontoTotal, in
            // slots 113 and 114. This mirrors the order of the new values in slots 29 to 31.
            if ((Original_IdParceiro.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((int)(Original_IdParceiro.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_DescontoTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_DescontoTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalLiquido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_TotalLiquido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Original_BaseCalcIcms through Original_ValorTotalIcmsSt take slots 119 to 126, as
            // four consecutive pairs.
            if ((Original_BaseCalcIcms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_BaseCalcIcms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_ValorTotalIcms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((decimal)(Original_ValorTotalIcms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_BaseCalcIcmsSt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_BaseCalcIcmsSt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_ValorTotalIcmsSt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(Original_ValorTotalIcmsSt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            // Original_NumPedido goes to slots 127 and 128. It is followed by
            // Original_FormaPgtoNFe, whose string test again puts flag 1 in the if branch.
            if ((Original_NumPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((int)(Original_NumPedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_FormaPgtoNFe == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_FormaPgtoNFe));
            }
            if ((Original_IdVeiculo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((int)(Original_IdVeiculo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_NumNotaNFe == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_NumNotaNFe));
            }
            // The flag records only whether Original_Orçamento is null. Original_Orçamento = false
            // gives flag 0 in slot 135 and false in slot 136, while null gives flag 1 and
            // DBNull.Value.
            if ((Original_Orçamento.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((bool)(Original_Orçamento.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // Original_Cod_Mod, Original_Origem and Original_IndexEnd take slots 137 to 142. Their
            // order matches the order of the new values in slots 42 to 44.
            if ((Original_Cod_Mod == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_Cod_Mod));
            }
            if ((Original_Origem.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((int)(Original_Origem.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((Original_IndexEnd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((int)(Original_IndexEnd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            // Original_ObsVenda, Original_Entregador and Original_StatusDelivery fill slots 143 to
            // 148 with the string form of the pair.
            if ((Original_ObsVenda == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_ObsVenda));
            }
            if ((Original_Entregador == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_Entregador));
            }
            if ((Original_StatusDelivery == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_StatusDelivery));
            }
            // Original_IsDelivery uses slots 149 and 150 with the same three-state handling as
            // Original_Orçamento.
            if ((Original_IsDelivery.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((bool)(Original_IsDelivery.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            // The six closing decimal originals run from slot 151 to 162, mirroring new-value
            // slots 49 to 54.
            if ((Original_RESUMO_TOTAL_CUSTO_PRODUTOS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((decimal)(Original_RESUMO_TOTAL_CUSTO_PRODUTOS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_RESUMO_TOTAL_LUCRO_PRODUTO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((decimal)(Original_RESUMO_TOTAL_LUCRO_PRODUTO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_CARTAO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((decimal)(Original_TOTAL_CARTAO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_DINHEIRO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((decimal)(Original_TOTAL_DINHEIRO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_CHQ.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((decimal)(Original_TOTAL_CHQ.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            // Original_TOTAL_CREDIARIO's pair (161 and 162) is the last flagged one. In total, 52
            // flag slots are added to the 112 arguments, which gives exactly the 164 slots
            // numbered 0 to 163.
            if ((Original_TOTAL_CREDIARIO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((decimal)(Original_TOTAL_CREDIARIO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            // The trailing id argument fills the final slot, 163, separately from Original_id in
            // slot 55. Both are written exactly as passed, and the method does not compare them.
            this.Adapter.UpdateCommand.Parameters[163].Value = ((long)(id));
            // The connection state is recorded before anything is opened, so the finally block can
            // put the connection back the way it found it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND
            // instead of an equality check. Open is called only when that bit is clear. If Open
            // throws, the exception propagates, and the parameter values assigned above stay on
            // the command object.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. If ExecuteNonQuery throws, the
            // method exits through the exception and returns nothing.
            int returnValue;
            try {
                // ExecuteNonQuery runs the update and returns the number of rows it affected. That
                // number is the method's result.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if its earlier state was exactly Closed. A
                // connection the caller had already opened stays open for later calls. This runs
                // even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned as reported. Interpreting a 0 result, or any count other than
            // 1, is left to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
