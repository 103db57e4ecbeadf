namespace BelviFen
{
    /// <summary>Tells the amount still due after a partial payment (tipo "P": pendente).</summary>
    public class AlertaDePendencia : CXMsg
    {
        public AlertaDePendencia(string tipo, string valor) : base((tipo == "P" ? "Valor pendente: " : "") + valor, true) { }
    }
}
