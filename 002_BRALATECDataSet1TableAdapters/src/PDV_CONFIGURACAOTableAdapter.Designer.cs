#pragma warning disable 1591

namespace BRALATEC.DataSet1TableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PDV_CONFIGURACAOTableAdapter : global::Model.DataSet2TableAdapters.TableAdapterBase {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int ID_ECF_IMPRESSORA, int ID_ECF_RESOLUCAO, string NomeTerminal, int ID_ECF_EMPRESA, string MENSAGEM_CUPOM, string PORTA_ECF, string PORTA_PINPAD, string PORTA_BALANCA, string TIPO_TEF, global::System.Nullable<int> CFOP_ECF, global::System.Nullable<int> CFOP_NF2, global::System.Nullable<int> TIMEOUT_ECF, global::System.Nullable<int> INTERVALO_ECF, global::System.Nullable<int> TEF_TIPO_GP, global::System.Nullable<int> TEF_TEMPO_ESPERA, global::System.Nullable<int> TEF_ESPERA_STS, global::System.Nullable<int> TEF_NUMERO_VIAS, global::System.Nullable<int> INDICE_GERENCIAL_DAV, string SINCRONIZADO, global::System.Nullable<bool> UsaMesa, global::System.Nullable<bool> UsaComanda, global::System.Nullable<bool> UsaBalanca, global::System.Nullable<bool> UsaMT, string BalMod, string BalBaud, global::System.Nullable<bool> BalMonitora, string Instancia, string Banco, string Usuario, string Senha, global::System.Nullable<bool> ImprimePedido, global::System.Nullable<bool> UsaToutch, string LocalNotaFiscal, string emailContador, string emailOpcional1, string emailOpcional2, string stpEmitente, string emailEmitente, string PassWordEmailEmitente, string ExeBalanca, string LocalDadosBalanca, global::System.Nullable<bool> Homologacao, global::System.Nullable<int> DiasAlertaVctoProd, string CaminhoBackUp, string Licenca, string ImpDelivary, string ModImp, global::System.Nullable<bool> ImpCoz, string ObsPedido, global::System.Nullable<bool> UsaObsPedido, int Original_ID, int Original_ID_ECF_IMPRESSORA, int Original_ID_ECF_RESOLUCAO, string Original_NomeTerminal, int Original_ID_ECF_EMPRESA, string Original_MENSAGEM_CUPOM, string Original_PORTA_ECF, string Original_PORTA_PINPAD, string Original_PORTA_BALANCA, string Original_TIPO_TEF, global::System.Nullable<int> Original_CFOP_ECF, global::System.Nullable<int> Original_CFOP_NF2, global::System.Nullable<int> Original_TIMEOUT_ECF, global::System.Nullable<int> Original_INTERVALO_ECF, global::System.Nullable<int> Original_TEF_TIPO_GP, global::System.Nullable<int> Original_TEF_TEMPO_ESPERA, global::System.Nullable<int> Original_TEF_ESPERA_STS, global::System.Nullable<int> Original_TEF_NUMERO_VIAS, global::System.Nullable<int> Original_INDICE_GERENCIAL_DAV, string Original_SINCRONIZADO, global::System.Nullable<bool> Original_UsaMesa, global::System.Nullable<bool> Original_UsaComanda, global::System.Nullable<bool> Original_UsaBalanca, global::System.Nullable<bool> Original_UsaMT, string Original_BalMod, string Original_BalBaud, global::System.Nullable<bool> Original_BalMonitora, string Original_Instancia, string Original_Banco, string Original_Usuario, string Original_Senha, global::System.Nullable<bool> Original_ImprimePedido, global::System.Nullable<bool> Original_UsaToutch, string Original_LocalNotaFiscal, string Original_emailContador, string Original_emailOpcional1, string Original_emailOpcional2, string Original_stpEmitente, string Original_emailEmitente, string Original_PassWordEmailEmitente, string Original_ExeBalanca, string Original_LocalDadosBalanca, global::System.Nullable<bool> Original_Homologacao, global::System.Nullable<int> Original_DiasAlertaVctoProd, string Original_CaminhoBackUp, string Original_Licenca, string Original_ImpDelivary, string Original_ModImp, global::System.Nullable<bool> Original_ImpCoz, string Original_ObsPedido, global::System.Nullable<bool> Original_UsaObsPedido, int ID) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(ID_ECF_IMPRESSORA));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(ID_ECF_RESOLUCAO));
            if ((NomeTerminal == null)) {
                throw new global::System.ArgumentNullException("NomeTerminal");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(NomeTerminal));
            }
            this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(ID_ECF_EMPRESA));
            if ((MENSAGEM_CUPOM == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(MENSAGEM_CUPOM));
            }
            if ((PORTA_ECF == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(PORTA_ECF));
            }
            if ((PORTA_PINPAD == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(PORTA_PINPAD));
            }
            if ((PORTA_BALANCA == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(PORTA_BALANCA));
            }
            if ((TIPO_TEF == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(TIPO_TEF));
            }
            if ((CFOP_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(CFOP_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((CFOP_NF2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(CFOP_NF2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TIMEOUT_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(TIMEOUT_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((INTERVALO_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(INTERVALO_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TEF_TIPO_GP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(TEF_TIPO_GP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((TEF_TEMPO_ESPERA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(TEF_TEMPO_ESPERA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TEF_ESPERA_STS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(TEF_ESPERA_STS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TEF_NUMERO_VIAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(TEF_NUMERO_VIAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((INDICE_GERENCIAL_DAV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(INDICE_GERENCIAL_DAV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((SINCRONIZADO == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(SINCRONIZADO));
            }
            if ((UsaMesa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(UsaMesa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((UsaComanda.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(UsaComanda.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((UsaBalanca.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(UsaBalanca.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((UsaMT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(UsaMT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((BalMod == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(BalMod));
            }
            if ((BalBaud == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(BalBaud));
            }
            if ((BalMonitora.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(BalMonitora.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Instancia == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(Instancia));
            }
            if ((Banco == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Banco));
            }
            if ((Usuario == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(Usuario));
            }
            if ((Senha == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(Senha));
            }
            if ((ImprimePedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(ImprimePedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((UsaToutch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(UsaToutch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((LocalNotaFiscal == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(LocalNotaFiscal));
            }
            if ((emailContador == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(emailContador));
            }
            if ((emailOpcional1 == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(emailOpcional1));
            }
            if ((emailOpcional2 == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(emailOpcional2));
            }
            if ((stpEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(stpEmitente));
            }
            if ((emailEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(emailEmitente));
            }
            if ((PassWordEmailEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(PassWordEmailEmitente));
            }
            if ((ExeBalanca == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(ExeBalanca));
            }
            if ((LocalDadosBalanca == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(LocalDadosBalanca));
            }
            if ((Homologacao.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(Homologacao.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((DiasAlertaVctoProd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(DiasAlertaVctoProd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((CaminhoBackUp == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(CaminhoBackUp));
            }
            if ((Licenca == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(Licenca));
            }
            if ((ImpDelivary == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(ImpDelivary));
            }
            if ((ModImp == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(ModImp));
            }
            if ((ImpCoz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(ImpCoz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((ObsPedido == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(ObsPedido));
            }
            if ((UsaObsPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(UsaObsPedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(Original_ID));
            this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(Original_ID_ECF_IMPRESSORA));
            this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_ID_ECF_RESOLUCAO));
            if ((Original_NomeTerminal == null)) {
                throw new global::System.ArgumentNullException("Original_NomeTerminal");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Original_NomeTerminal));
            }
            this.Adapter.UpdateCommand.Parameters[54].Value = ((int)(Original_ID_ECF_EMPRESA));
            if ((Original_MENSAGEM_CUPOM == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Original_MENSAGEM_CUPOM));
            }
            if ((Original_PORTA_ECF == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Original_PORTA_ECF));
            }
            if ((Original_PORTA_PINPAD == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(Original_PORTA_PINPAD));
            }
            if ((Original_PORTA_BALANCA == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(Original_PORTA_BALANCA));
            }
            if ((Original_TIPO_TEF == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Original_TIPO_TEF));
            }
            if ((Original_CFOP_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Original_CFOP_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_CFOP_NF2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_CFOP_NF2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_TIMEOUT_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_TIMEOUT_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_INTERVALO_ECF.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_INTERVALO_ECF.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_TEF_TIPO_GP.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_TEF_TIPO_GP.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_TEF_TEMPO_ESPERA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_TEF_TEMPO_ESPERA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_TEF_ESPERA_STS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_TEF_ESPERA_STS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_TEF_NUMERO_VIAS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_TEF_NUMERO_VIAS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_INDICE_GERENCIAL_DAV.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_INDICE_GERENCIAL_DAV.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_SINCRONIZADO == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_SINCRONIZADO));
            }
            if ((Original_UsaMesa.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_UsaMesa.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_UsaComanda.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_UsaComanda.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_UsaBalanca.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_UsaBalanca.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_UsaMT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_UsaMT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_BalMod == null)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_BalMod));
            }
            if ((Original_BalBaud == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_BalBaud));
            }
            if ((Original_BalMonitora.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(Original_BalMonitora.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_Instancia == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(Original_Instancia));
            }
            if ((Original_Banco == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(Original_Banco));
            }
            if ((Original_Usuario == null)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(Original_Usuario));
            }
            if ((Original_Senha == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(Original_Senha));
            }
            if ((Original_ImprimePedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(Original_ImprimePedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_UsaToutch.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(Original_UsaToutch.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_LocalNotaFiscal == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(Original_LocalNotaFiscal));
            }
            if ((Original_emailContador == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(Original_emailContador));
            }
            if ((Original_emailOpcional1 == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(Original_emailOpcional1));
            }
            if ((Original_emailOpcional2 == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(Original_emailOpcional2));
            }
            if ((Original_stpEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(Original_stpEmitente));
            }
            if ((Original_emailEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(Original_emailEmitente));
            }
            if ((Original_PassWordEmailEmitente == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(Original_PassWordEmailEmitente));
            }
            if ((Original_ExeBalanca == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(Original_ExeBalanca));
            }
            if ((Original_LocalDadosBalanca == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(Original_LocalDadosBalanca));
            }
            if ((Original_Homologacao.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(Original_Homologacao.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_DiasAlertaVctoProd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(Original_DiasAlertaVctoProd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_CaminhoBackUp == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(Original_CaminhoBackUp));
            }
            if ((Original_Licenca == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(Original_Licenca));
            }
            if ((Original_ImpDelivary == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(Original_ImpDelivary));
            }
            if ((Original_ModImp == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(Original_ModImp));
            }
            if ((Original_ImpCoz.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(Original_ImpCoz.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_ObsPedido == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(Original_ObsPedido));
            }
            if ((Original_UsaObsPedido.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(Original_UsaObsPedido.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
