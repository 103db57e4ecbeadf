using System;

namespace MelleVio
{
    /// <summary>
    /// One line of a customer's crediário statement (Funcoes.CarregaExtratoCrediarioCliente): an
    /// instalment with what is still owed on it.
    /// </summary>
    public class Extrato
    {
        public DateTime DT { get; set; }

        public int Numero { get; set; }

        public string Descricao { get; set; }

        public decimal Pendente { get; set; }
    }
}
