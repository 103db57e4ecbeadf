namespace Model.DataSet2TableAdapters {
    
    
    internal class ControleDeAberturaTableAdapter {
    }
}
