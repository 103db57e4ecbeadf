namespace Model.DataSet2TableAdapters {
    
    
    internal class PDV_ListaProdutoTableAdapter {
    }
}
#pragma warning restore 1591
