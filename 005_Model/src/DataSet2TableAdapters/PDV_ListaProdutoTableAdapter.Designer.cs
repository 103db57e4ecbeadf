namespace Model.DataSet2TableAdapters {
    
    
    public partial class PDV_ListaProdutoTableAdapter : TableAdapterBase {
        public virtual global::Model.DataSet2.PDV_ListaProdutoDataTable GetDataByCodProd(int CodProduto) {
            return Fill(new global::Model.DataSet2.PDV_ListaProdutoDataTable(), "SELECT * FROM [PDV_ListaProduto] WHERE [CodProduto] = @p0", CodProduto);
        }
    }
}
