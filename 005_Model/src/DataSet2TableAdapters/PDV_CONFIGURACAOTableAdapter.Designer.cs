namespace Model.DataSet2TableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class PDV_CONFIGURACAOTableAdapter : TableAdapterBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int InsertQueryOKGeral(global::System.Nullable<int> NoCaixa, global::System.Nullable<bool> UsaMesa, global::System.Nullable<bool> UsaComanda, global::System.Nullable<bool> UsaMT, string Instancia, global::System.Nullable<bool> UsaToutch, global::System.Nullable<bool> UsaOrcamento, string MENSAGEM_CUPOM, global::System.Nullable<bool> MesaComComandaVirtual, global::System.Nullable<bool> ComServico, global::System.Nullable<int> FormaETQ1, global::System.Nullable<int> FormaETQ2, global::System.Nullable<int> FormaETQ3, global::System.Nullable<bool> UsaDelivery, global::System.Nullable<int> NumComDelivery, global::System.Nullable<bool> UsaSenha, global::System.Nullable<bool> UsaImagensNosBotoes, global::System.Nullable<bool> UsaReserva3, global::System.Nullable<bool> UsaReserva5, string COMPUTADOR, global::System.Nullable<bool> UsaReserva8, global::System.Nullable<bool> UsaReserva6, global::System.Nullable<bool> ConfirmaImpOrc, global::System.Nullable<bool> ImpCupomEntrega) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[6];
            if ((NoCaixa.HasValue == true)) {
                command.Parameters[0].Value = ((int)(NoCaixa.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((UsaMesa.HasValue == true)) {
                command.Parameters[1].Value = ((bool)(UsaMesa.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((UsaComanda.HasValue == true)) {
                command.Parameters[2].Value = ((bool)(UsaComanda.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((UsaMT.HasValue == true)) {
                command.Parameters[3].Value = ((bool)(UsaMT.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Instancia == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(Instancia));
            }
            if ((UsaToutch.HasValue == true)) {
                command.Parameters[5].Value = ((bool)(UsaToutch.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((UsaOrcamento.HasValue == true)) {
                command.Parameters[6].Value = ((bool)(UsaOrcamento.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((MENSAGEM_CUPOM == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(MENSAGEM_CUPOM));
            }
            if ((MesaComComandaVirtual.HasValue == true)) {
                command.Parameters[8].Value = ((bool)(MesaComComandaVirtual.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((ComServico.HasValue == true)) {
                command.Parameters[9].Value = ((bool)(ComServico.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ1.HasValue == true)) {
                command.Parameters[10].Value = ((int)(FormaETQ1.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ2.HasValue == true)) {
                command.Parameters[11].Value = ((int)(FormaETQ2.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ3.HasValue == true)) {
                command.Parameters[12].Value = ((int)(FormaETQ3.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((UsaDelivery.HasValue == true)) {
                command.Parameters[13].Value = ((bool)(UsaDelivery.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((NumComDelivery.HasValue == true)) {
                command.Parameters[14].Value = ((int)(NumComDelivery.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((UsaSenha.HasValue == true)) {
                command.Parameters[15].Value = ((bool)(UsaSenha.Value));
            }
            else {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((UsaImagensNosBotoes.HasValue == true)) {
                command.Parameters[16].Value = ((bool)(UsaImagensNosBotoes.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((UsaReserva3.HasValue == true)) {
                command.Parameters[17].Value = ((bool)(UsaReserva3.Value));
            }
            else {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((UsaReserva5.HasValue == true)) {
                command.Parameters[18].Value = ((bool)(UsaReserva5.Value));
            }
            else {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((COMPUTADOR == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(COMPUTADOR));
            }
            if ((UsaReserva8.HasValue == true)) {
                command.Parameters[20].Value = ((bool)(UsaReserva8.Value));
            }
            else {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((UsaReserva6.HasValue == true)) {
                command.Parameters[21].Value = ((bool)(UsaReserva6.Value));
            }
            else {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((ConfirmaImpOrc.HasValue == true)) {
                command.Parameters[22].Value = ((bool)(ConfirmaImpOrc.Value));
            }
            else {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((ImpCupomEntrega.HasValue == true)) {
                command.Parameters[23].Value = ((bool)(ImpCupomEntrega.Value));
            }
            else {
                command.Parameters[23].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object ScalarQuery() {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[7];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual string ScalarQuery1() {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[8];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((string)(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual string ScalarQuery2() {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[9];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((string)(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateQuery(global::System.Nullable<int> ID_IMPRESSORA, string TIPO_SISTEMA, string COMPUTADOR, global::System.Nullable<int> NoCaixa, string PORTA_ECF, global::System.Nullable<bool> ImpCoz, global::System.Nullable<bool> ImpOrc, string PORTA_BALANCA, global::System.Nullable<bool> UsaMesa, global::System.Nullable<bool> UsaComanda, string BalMod, string BalBaud, global::System.Nullable<bool> BalMonitora, global::System.Nullable<bool> UsaToutch, global::System.Nullable<bool> UsaObsPedido, string AliasComanda, global::System.Nullable<bool> UsaOrcamento, string MENSAGEM_CUPOM, string PortaImpCoz, string PortaImpOrc, string ECFBald, string Hd, global::System.Nullable<bool> UsaBal, string NSerieSAT, string CodAtivSAT, string Impressora, string PortaImpressora, global::System.Nullable<bool> A4, global::System.Nullable<bool> Cupon, global::System.Nullable<bool> MT, global::System.Nullable<bool> ComandaVirtual, global::System.Nullable<bool> ECFGav, global::System.Nullable<bool> ECFCorte, global::System.Nullable<bool> DUALGav, global::System.Nullable<bool> DUALCorte, global::System.Nullable<bool> ORCGav, global::System.Nullable<bool> ORCCorte, global::System.Nullable<bool> ComServico, global::System.Nullable<int> TipoMT, global::System.Nullable<int> FormaETQ1, global::System.Nullable<int> FormaETQ2, global::System.Nullable<int> FormaETQ3, global::System.Nullable<bool> UsaDelivary, global::System.Nullable<int> NumComDel, global::System.Nullable<bool> UsaSenha, string VSBSAT, global::System.Nullable<bool> USAIMGBT, global::System.Nullable<bool> Jarvs, string tempoBackup, global::System.Nullable<bool> UsaReserva3, string Reserva3, global::System.Nullable<bool> ConfirmaImpOrc, global::System.Nullable<bool> ImpCupomEntrega, int Original_ID) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[10];
            if ((ID_IMPRESSORA.HasValue == true)) {
                command.Parameters[0].Value = ((int)(ID_IMPRESSORA.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((TIPO_SISTEMA == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(TIPO_SISTEMA));
            }
            if ((COMPUTADOR == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(COMPUTADOR));
            }
            if ((NoCaixa.HasValue == true)) {
                command.Parameters[3].Value = ((int)(NoCaixa.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((PORTA_ECF == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(PORTA_ECF));
            }
            if ((ImpCoz.HasValue == true)) {
                command.Parameters[5].Value = ((bool)(ImpCoz.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ImpOrc.HasValue == true)) {
                command.Parameters[6].Value = ((bool)(ImpOrc.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((PORTA_BALANCA == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(PORTA_BALANCA));
            }
            if ((UsaMesa.HasValue == true)) {
                command.Parameters[8].Value = ((bool)(UsaMesa.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((UsaComanda.HasValue == true)) {
                command.Parameters[9].Value = ((bool)(UsaComanda.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((BalMod == null)) {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[10].Value = ((string)(BalMod));
            }
            if ((BalBaud == null)) {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[11].Value = ((string)(BalBaud));
            }
            if ((BalMonitora.HasValue == true)) {
                command.Parameters[12].Value = ((bool)(BalMonitora.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((UsaToutch.HasValue == true)) {
                command.Parameters[13].Value = ((bool)(UsaToutch.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((UsaObsPedido.HasValue == true)) {
                command.Parameters[14].Value = ((bool)(UsaObsPedido.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((AliasComanda == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((string)(AliasComanda));
            }
            if ((UsaOrcamento.HasValue == true)) {
                command.Parameters[16].Value = ((bool)(UsaOrcamento.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((MENSAGEM_CUPOM == null)) {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[17].Value = ((string)(MENSAGEM_CUPOM));
            }
            if ((PortaImpCoz == null)) {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[18].Value = ((string)(PortaImpCoz));
            }
            if ((PortaImpOrc == null)) {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[19].Value = ((string)(PortaImpOrc));
            }
            if ((ECFBald == null)) {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[20].Value = ((string)(ECFBald));
            }
            if ((Hd == null)) {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[21].Value = ((string)(Hd));
            }
            if ((UsaBal.HasValue == true)) {
                command.Parameters[22].Value = ((bool)(UsaBal.Value));
            }
            else {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((NSerieSAT == null)) {
                command.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[23].Value = ((string)(NSerieSAT));
            }
            if ((CodAtivSAT == null)) {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[24].Value = ((string)(CodAtivSAT));
            }
            if ((Impressora == null)) {
                command.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[25].Value = ((string)(Impressora));
            }
            if ((PortaImpressora == null)) {
                command.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[26].Value = ((string)(PortaImpressora));
            }
            if ((A4.HasValue == true)) {
                command.Parameters[27].Value = ((bool)(A4.Value));
            }
            else {
                command.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Cupon.HasValue == true)) {
                command.Parameters[28].Value = ((bool)(Cupon.Value));
            }
            else {
                command.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((MT.HasValue == true)) {
                command.Parameters[29].Value = ((bool)(MT.Value));
            }
            else {
                command.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((ComandaVirtual.HasValue == true)) {
                command.Parameters[30].Value = ((bool)(ComandaVirtual.Value));
            }
            else {
                command.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((ECFGav.HasValue == true)) {
                command.Parameters[31].Value = ((bool)(ECFGav.Value));
            }
            else {
                command.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((ECFCorte.HasValue == true)) {
                command.Parameters[32].Value = ((bool)(ECFCorte.Value));
            }
            else {
                command.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((DUALGav.HasValue == true)) {
                command.Parameters[33].Value = ((bool)(DUALGav.Value));
            }
            else {
                command.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((DUALCorte.HasValue == true)) {
                command.Parameters[34].Value = ((bool)(DUALCorte.Value));
            }
            else {
                command.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ORCGav.HasValue == true)) {
                command.Parameters[35].Value = ((bool)(ORCGav.Value));
            }
            else {
                command.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ORCCorte.HasValue == true)) {
                command.Parameters[36].Value = ((bool)(ORCCorte.Value));
            }
            else {
                command.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((ComServico.HasValue == true)) {
                command.Parameters[37].Value = ((bool)(ComServico.Value));
            }
            else {
                command.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((TipoMT.HasValue == true)) {
                command.Parameters[38].Value = ((int)(TipoMT.Value));
            }
            else {
                command.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ1.HasValue == true)) {
                command.Parameters[39].Value = ((int)(FormaETQ1.Value));
            }
            else {
                command.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ2.HasValue == true)) {
                command.Parameters[40].Value = ((int)(FormaETQ2.Value));
            }
            else {
                command.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((FormaETQ3.HasValue == true)) {
                command.Parameters[41].Value = ((int)(FormaETQ3.Value));
            }
            else {
                command.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((UsaDelivary.HasValue == true)) {
                command.Parameters[42].Value = ((bool)(UsaDelivary.Value));
            }
            else {
                command.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((NumComDel.HasValue == true)) {
                command.Parameters[43].Value = ((int)(NumComDel.Value));
            }
            else {
                command.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((UsaSenha.HasValue == true)) {
                command.Parameters[44].Value = ((bool)(UsaSenha.Value));
            }
            else {
                command.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((VSBSAT == null)) {
                command.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[45].Value = ((string)(VSBSAT));
            }
            if ((USAIMGBT.HasValue == true)) {
                command.Parameters[46].Value = ((bool)(USAIMGBT.Value));
            }
            else {
                command.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Jarvs.HasValue == true)) {
                command.Parameters[47].Value = ((bool)(Jarvs.Value));
            }
            else {
                command.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((tempoBackup == null)) {
                command.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[48].Value = ((string)(tempoBackup));
            }
            if ((UsaReserva3.HasValue == true)) {
                command.Parameters[49].Value = ((bool)(UsaReserva3.Value));
            }
            else {
                command.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((Reserva3 == null)) {
                command.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[50].Value = ((string)(Reserva3));
            }
            if ((ConfirmaImpOrc.HasValue == true)) {
                command.Parameters[51].Value = ((bool)(ConfirmaImpOrc.Value));
            }
            else {
                command.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ImpCupomEntrega.HasValue == true)) {
                command.Parameters[52].Value = ((bool)(ImpCupomEntrega.Value));
            }
            else {
                command.Parameters[52].Value = global::System.DBNull.Value;
            }
            command.Parameters[53].Value = ((int)(Original_ID));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
