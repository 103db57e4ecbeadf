namespace BelviFen.Controls
{
    /// <summary>
    /// One payment line: item, condition, amount and description.
    /// </summary>
    public class FPgtoVo
    {
        public int Item;
        public int Cond;
        public decimal Valor;
        public string Descricao;
    }

    /// <summary>
    /// Cheque details, all kept as unparsed text.
    /// </summary>
    public class CHQVo
    {
        public string valor;
        public string bomPara;
        public string numBanco;
        public string numChq;
        public string NomeChq;
    }
}
