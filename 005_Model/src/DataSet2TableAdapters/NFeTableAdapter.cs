/*
 * Writes one record to the database through the Adapter's InsertCommand and returns the count that
 * ExecuteNonQuery reports. The single Insert method copies its 56 arguments, in declaration order,
 * into the command's parameters at positions 0 through 55. A null string or a Nullable without a
 * value becomes DBNull.Value, and every other value is passed through unchanged. The method then
 * opens the command's connection if it is not already open, runs the command, and closes the
 * connection again only if it started out Closed. The Adapter and its InsertCommand come from this
 * partial class's other members or from TableAdapterBase, so their parameter list must already be
 * set up before Insert is called.
 */
namespace Model.DataSet2TableAdapters {
    
    
    public partial class NFeTableAdapter : TableAdapterBase {

        /// <summary>
        /// The DataObjectMethod attribute with Insert and true marks this as the default insert
        /// method, which data-binding tools such as ObjectDataSource look for. The method takes
        /// every column value as its own argument instead of a row object. Each argument is bound
        /// by parameter index, not by name, so the argument order here and the order of
        /// InsertCommand.Parameters must match exactly. Adding, removing or reordering a column
        /// means changing both lists together, or values will silently land in the wrong columns.
        /// The result is whatever ExecuteNonQuery returns, normally the number of rows inserted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int NNfe, global::System.Nullable<int> IdVenda, string CodChave, global::System.Nullable<global::System.DateTime> data, string Retorno, string SerieNFe, string Ent_Saida, string Protocolo, string NaturezaOperacao, string Dest_Nome, string Dest_CNPJ_CPF, string DT_Saida, string Dest_End, string Dest_Bairro, string Dest_CEP, string Dest_Municipio, string Dest_UF, string Dest_Fone, string Dest_IE, string Dest_HSaida, global::System.Nullable<decimal> BaseCalc_ICMS, global::System.Nullable<decimal> Valor_ICMS, global::System.Nullable<decimal> BaseCalc_ICMS_ST, global::System.Nullable<decimal> Valor_ICMS_ST, global::System.Nullable<decimal> TOTAL_Produtos, global::System.Nullable<decimal> Valor_Frete, global::System.Nullable<decimal> Valor_Seguro, global::System.Nullable<decimal> Valor_Desconto, global::System.Nullable<decimal> Outras_Despesas, global::System.Nullable<decimal> Valor_IPI, global::System.Nullable<decimal> ValorAprox_Trib, global::System.Nullable<decimal> Total_Nota, string Frete_Por_Conta, string Transp_Nome, string Transp_CodANTT, string Transp_PlacaVeiculo, string Transp_UF_Veic, string Transp_CNPJ, string Transp_End, string Transp_Municipio, string Transp_UF, string Transp_IE, string Transp_QTde, string Transp_Especie, string Transp_Marca, string Transp_Numeracao, string Transp_PesoBruto, string Transp_PesoLiq, string InsformacoesComplementares, string ReservaFisco, string NProtCancelamento, string DataCancelamento, string CNPJEmit, string FormaPgto, string ConsumidorFinal, string Finalidade) {
            // NNfe is a plain int with no null branch, so parameter 0 always gets a real number
            // and can never be sent as DBNull by this method.
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(NNfe));
            // Nullable arguments are tested with HasValue. For example, IdVenda = 42 binds the
            // integer 42 to parameter 1, while IdVenda = null binds DBNull.Value so the column is
            // stored as SQL NULL.
            if ((IdVenda.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(IdVenda.Value));
            }
            else {
                // A Nullable without a value must become DBNull.Value, because ADO.NET treats a C#
                // null parameter value differently from a database NULL.
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // String arguments are checked only against null. An empty string "" is not null, so
            // it is sent as an empty text value and stored as such, not turned into NULL.
            if ((CodChave == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(CodChave));
            }
            // data is the only DateTime argument. It follows the same rule, so a missing date is
            // stored as NULL rather than as DateTime.MinValue.
            if ((data.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((System.DateTime)(data.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Retorno == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Retorno));
            }
            if ((SerieNFe == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(SerieNFe));
            }
            if ((Ent_Saida == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Ent_Saida));
            }
            if ((Protocolo == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(Protocolo));
            }
            if ((NaturezaOperacao == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(NaturezaOperacao));
            }
            if ((Dest_Nome == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(Dest_Nome));
            }
            if ((Dest_CNPJ_CPF == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(Dest_CNPJ_CPF));
            }
            // DT_Saida is declared as a string even though its name suggests a date, so it is
            // passed through as text exactly as given. No parsing or format check happens here, so
            // any formatting must be done by the caller.
            if ((DT_Saida == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(DT_Saida));
            }
            if ((Dest_End == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(Dest_End));
            }
            if ((Dest_Bairro == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(Dest_Bairro));
            }
            if ((Dest_CEP == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Dest_CEP));
            }
            if ((Dest_Municipio == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(Dest_Municipio));
            }
            if ((Dest_UF == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(Dest_UF));
            }
            if ((Dest_Fone == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(Dest_Fone));
            }
            if ((Dest_IE == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(Dest_IE));
            }
            // Dest_HSaida is also a plain string, so any time text is stored as supplied, with no
            // validation at this step.
            if ((Dest_HSaida == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(Dest_HSaida));
            }
            // Parameters 20 through 31 are the twelve Nullable decimal amounts. Each is bound as a
            // decimal when present, so no rounding or scaling happens in this method; precision is
            // decided by the parameter definition and the column.
            if ((BaseCalc_ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(BaseCalc_ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Valor_ICMS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(Valor_ICMS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((BaseCalc_ICMS_ST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(BaseCalc_ICMS_ST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Valor_ICMS_ST.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(Valor_ICMS_ST.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // TOTAL_Produtos and Total_Nota are stored as given. This method does not check that
            // the total equals products plus freight, insurance, other expenses and IPI minus
            // discount, so any such consistency has to be enforced by the caller or the database.
            if ((TOTAL_Produtos.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(TOTAL_Produtos.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Valor_Frete.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(Valor_Frete.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Valor_Seguro.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(Valor_Seguro.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Valor_Desconto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(Valor_Desconto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Outras_Despesas.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(Outras_Despesas.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Valor_IPI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(Valor_IPI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ValorAprox_Trib.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(ValorAprox_Trib.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Total_Nota.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(Total_Nota.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // From parameter 32 onward every argument is a string, including quantity and weight
            // values such as Transp_QTde, Transp_PesoBruto and Transp_PesoLiq. Numeric formatting
            // of these fields is therefore the caller's job.
            if ((Frete_Por_Conta == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(Frete_Por_Conta));
            }
            if ((Transp_Nome == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(Transp_Nome));
            }
            if ((Transp_CodANTT == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(Transp_CodANTT));
            }
            if ((Transp_PlacaVeiculo == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(Transp_PlacaVeiculo));
            }
            if ((Transp_UF_Veic == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(Transp_UF_Veic));
            }
            if ((Transp_CNPJ == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Transp_CNPJ));
            }
            if ((Transp_End == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(Transp_End));
            }
            if ((Transp_Municipio == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(Transp_Municipio));
            }
            if ((Transp_UF == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Transp_UF));
            }
            if ((Transp_IE == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(Transp_IE));
            }
            if ((Transp_QTde == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(Transp_QTde));
            }
            if ((Transp_Especie == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(Transp_Especie));
            }
            if ((Transp_Marca == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Transp_Marca));
            }
            if ((Transp_Numeracao == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(Transp_Numeracao));
            }
            // The weight values are strings, so a value like "12,5" or "12.5" is stored literally.
            // The decimal separator is not converted here.
            if ((Transp_PesoBruto == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Transp_PesoBruto));
            }
            if ((Transp_PesoLiq == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(Transp_PesoLiq));
            }
            if ((InsformacoesComplementares == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(InsformacoesComplementares));
            }
            if ((ReservaFisco == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(ReservaFisco));
            }
            if ((NProtCancelamento == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(NProtCancelamento));
            }
            // DataCancelamento is a string, unlike the DateTime data argument. A cancellation date
            // is stored as text in whatever format the caller supplies.
            if ((DataCancelamento == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(DataCancelamento));
            }
            if ((CNPJEmit == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(CNPJEmit));
            }
            if ((FormaPgto == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(FormaPgto));
            }
            if ((ConsumidorFinal == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(ConsumidorFinal));
            }
            // Finalidade fills the last position, 55. The argument list ends here, so
            // InsertCommand.Parameters must contain at least 56 entries, or this indexing throws
            // at run time.
            if ((Finalidade == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(Finalidade));
            }
            // The connection state is captured before any change so that the finally block can
            // restore it. This lets callers who opened the connection themselves, for example to
            // group several inserts, keep it open after the call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND
            // instead of an equality check. A state that combines Open with another flag such as
            // Executing still counts as open and is not reopened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block. If opening fails, the exception propagates and
                // the finally block never runs, so no Close is attempted on a connection that
                // never opened.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. If ExecuteNonQuery throws, the
            // method exits through finally without returning a value.
            int returnValue;
            try {
                // ExecuteNonQuery sends the insert and returns the number of affected rows, so a
                // successful single-row insert normally yields 1. Errors from the database, such
                // as key or constraint violations, surface here as exceptions.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was exactly Closed before the call. For
                // example, if the caller passed an already Open connection, it is left open; if
                // Insert opened it, it is closed again even when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The row count is returned unchanged, so callers can compare it to 1 to confirm the
            // insert. This method does not inspect or translate the count.
            return returnValue;
        }
    }
}
