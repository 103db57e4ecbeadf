/*
 * Inserts one row by copying fifty arguments, in declaration order, into the insert command's
 * parameters 0 through 49 and then running that command. The class is partial and derives from
 * TableAdapterBase, which supplies the Adapter whose InsertCommand and connection are used here.
 * The command text and its parameter list are set up outside this method, so argument positions
 * must stay aligned with them. Null arguments become DBNull, except NomeTerminal, which must be
 * non-null. The connection is opened only when needed, and it is closed afterwards only if it was
 * closed before the call.
 */
namespace BRALATEC.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PDV_CONFIGURACAOTableAdapter : global::Model.DataSet2TableAdapters.TableAdapterBase {
        
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method. The DataObjectMethod
        /// attribute with Insert and true marks it as the default insert method for designers and
        /// data-source controls that look for one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ID_ECF_IMPRESSORA, int ID_ECF_RESOLUCAO, string NomeTerminal, int ID_ECF_EMPRESA, string MENSAGEM_CUPOM, string PORTA_ECF, string PORTA_PINPAD, string PORTA_BALANCA, string TIPO_TEF, System.Nullable<int> CFOP_ECF, System.Nullable<int> CFOP_NF2, System.Nullable<int> TIMEOUT_ECF, System.Nullable<int> INTERVALO_ECF, System.Nullable<int> TEF_TIPO_GP, System.Nullable<int> TEF_TEMPO_ESPERA, System.Nullable<int> TEF_ESPERA_STS, System.Nullable<int> TEF_NUMERO_VIAS, System.Nullable<int> INDICE_GERENCIAL_DAV, string SINCRONIZADO, System.Nullable<bool> UsaMesa, System.Nullable<bool> UsaComanda, System.Nullable<bool> UsaBalanca, System.Nullable<bool> UsaMT, string BalMod, string BalBaud, System.Nullable<bool> BalMonitora, string Instancia, string Banco, string Usuario, string Senha, System.Nullable<bool> ImprimePedido, System.Nullable<bool> UsaToutch, string LocalNotaFiscal, string emailContador, string emailOpcional1, string emailOpcional2, string stpEmitente, string emailEmitente, string PassWordEmailEmitente, string ExeBalanca, string LocalDadosBalanca, System.Nullable<bool> Homologacao, System.Nullable<int> DiasAlertaVctoProd, string CaminhoBackUp, string Licenca, string ImpDelivary, string ModImp, System.Nullable<bool> ImpCoz, string ObsPedido, System.Nullable<bool> UsaObsPedido) {
            // Indexes 0 and 1 take plain ints with no null branch, so this method can never send
            // NULL for these two columns.
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(ID_ECF_IMPRESSORA));
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(ID_ECF_RESOLUCAO));
            // NomeTerminal is the only argument rejected when null. The check runs after
            // parameters 0 and 1 are already assigned, so a throw here leaves those values on the
            // shared InsertCommand but executes nothing.
            if ((NomeTerminal == null)) {
                throw new global::System.ArgumentNullException("NomeTerminal");
            }
            else {
                // The value is stored as an object in the parameter's Value, and the cast to
                // string does not change it.
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(NomeTerminal));
            }
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(ID_ECF_EMPRESA));
            // Every string argument from here on follows one pattern: null is sent as DBNull.Value
            // so the column gets NULL. An empty string is not null, so it is sent as an empty
            // string rather than NULL.
            if ((MENSAGEM_CUPOM == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(MENSAGEM_CUPOM));
            }
            if ((PORTA_ECF == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(PORTA_ECF));
            }
            if ((PORTA_PINPAD == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(PORTA_PINPAD));
            }
            if ((PORTA_BALANCA == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(PORTA_BALANCA));
            }
            if ((TIPO_TEF == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(TIPO_TEF));
            }
            // Nullable<int> arguments branch on HasValue. For example, CFOP_ECF = 5 puts 5 at
            // index 9, while CFOP_ECF = null puts DBNull there.
            if ((CFOP_ECF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(CFOP_ECF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((CFOP_NF2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(CFOP_NF2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TIMEOUT_ECF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(TIMEOUT_ECF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((INTERVALO_ECF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(INTERVALO_ECF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TEF_TIPO_GP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(TEF_TIPO_GP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((TEF_TEMPO_ESPERA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(TEF_TEMPO_ESPERA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TEF_ESPERA_STS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(TEF_ESPERA_STS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TEF_NUMERO_VIAS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(TEF_NUMERO_VIAS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((INDICE_GERENCIAL_DAV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(INDICE_GERENCIAL_DAV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // SINCRONIZADO at index 18 is a string, not a flag, so any text, including an empty
            // string, is stored exactly as given.
            if ((SINCRONIZADO == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(SINCRONIZADO));
            }
            // Nullable<bool> arguments use the same HasValue branch, so the column can receive
            // true, false or NULL. A value of false is a real value and is not turned into NULL.
            if ((UsaMesa.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((bool)(UsaMesa.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((UsaComanda.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(UsaComanda.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((UsaBalanca.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((bool)(UsaBalanca.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((UsaMT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(UsaMT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((BalMod == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(BalMod));
            }
            // BalBaud is bound as text with no numeric check here. Whatever string arrives is
            // sent, and any conversion is left to the command and the database.
            if ((BalBaud == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(BalBaud));
            }
            if ((BalMonitora.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(BalMonitora.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Instancia == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(Instancia));
            }
            if ((Banco == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(Banco));
            }
            if ((Usuario == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(Usuario));
            }
            if ((Senha == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(Senha));
            }
            if ((ImprimePedido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(ImprimePedido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((UsaToutch.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(UsaToutch.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((LocalNotaFiscal == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(LocalNotaFiscal));
            }
            if ((emailContador == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(emailContador));
            }
            if ((emailOpcional1 == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(emailOpcional1));
            }
            if ((emailOpcional2 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(emailOpcional2));
            }
            if ((stpEmitente == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(stpEmitente));
            }
            if ((emailEmitente == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(emailEmitente));
            }
            if ((PassWordEmailEmitente == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(PassWordEmailEmitente));
            }
            if ((ExeBalanca == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(ExeBalanca));
            }
            if ((LocalDadosBalanca == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(LocalDadosBalanca));
            }
            if ((Homologacao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(Homologacao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // DiasAlertaVctoProd goes to index 42 through the same HasValue branch. A value of 0
            // is sent as 0, not as NULL.
            if ((DiasAlertaVctoProd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(DiasAlertaVctoProd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((CaminhoBackUp == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CaminhoBackUp));
            }
            if ((Licenca == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Licenca));
            }
            if ((ImpDelivary == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(ImpDelivary));
            }
            if ((ModImp == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(ModImp));
            }
            if ((ImpCoz.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((bool)(ImpCoz.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((ObsPedido == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(ObsPedido));
            }
            // The last argument maps to index 49, which makes fifty parameters in total. The
            // InsertCommand must define at least that many, or the indexer throws before anything
            // executes.
            if ((UsaObsPedido.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(UsaObsPedido.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            // The state is captured before any Open so that the finally block can restore it. A
            // caller that opened the connection itself gets it back still open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so Open is tested with a bitwise AND. A state that
            // includes the Open flag together with other flags counts as already open, and Open is
            // not called again.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            // ExecuteNonQuery sits inside try/finally so that a failed insert, such as a
            // constraint violation, still reaches the cleanup below before the exception
            // propagates to the caller.
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when its state at entry was exactly Closed. Trace:
                // Closed at entry, opened above, closed here again; Open at entry, left open. Any
                // other starting state also leaves the connection as it is after the call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count comes straight from ExecuteNonQuery and is not checked, so a result of 0
            // is handed back to the caller rather than raised as an error.
            return returnValue;
        }
    }
}
