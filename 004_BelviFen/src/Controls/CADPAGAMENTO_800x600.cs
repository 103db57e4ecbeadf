/*
 * Plain data holders for checkout payment data: a payment line, a cheque and a crediário
 * instalment, each with public fields and no logic.
 */
using System;

namespace BelviFen.Controls
{
    public class FPgtoVo
    {
        public int Item;
        public int Cond;
        public decimal Valor;
        public string Descricao;
    }

    /// <summary>
    /// Every cheque field is a string, so the amount and the date are kept as text and are not
    /// checked here.
    /// </summary>
    public class CHQVo
    {
        public string valor;
        public string bomPara;
        public string numBanco;
        public string numChq;
        public string NomeChq;
    }

    /// <summary>
    /// One crediário instalment as the checkout writes it to PDV_Crediario.
    /// </summary>
    public class crediario
    {
        public int IdVenda, IdCliente, IdPagamento;
        public DateTime DataVenda, DataPagamento, DataVencimento;
        public decimal Saldo, ValorJuros, ValorCompra, ValorParcela, ValorPago;
        public string Descricao, NP;
        public bool Pago;
    }
}
