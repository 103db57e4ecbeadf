namespace Model.DataSet2TableAdapters {
    
    
    public partial class ControleDeAberturaTableAdapter : TableAdapterBase {
    }
}
