// Stand-in for ACBrFramework.ECF.ACBrECF, the fiscal printer (ECF) driver: a plain device
// stand-in with only the members the PDV calls. It keeps the coupon it is given (Livre → AbreCupom
// → Venda → SubtotalizaCupom → Pagamento → FechaCupom → Livre; CancelaCupom cancels the open
// coupon, or else the last one closed) and computes SubTotal and TotalPago from it. A call out of
// order fails as the printer would, with an exception.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ACBrFramework
{
    /// <summary>The serial port settings of a device.</summary>
    public class ACBrDevice
    {
        public string Porta { get; set; }
        public int Baud { get; set; }
        public int TimeOut { get; set; }
    }
}

namespace ACBrFramework.ECF
{
    public enum ModeloECF { NaoFiscal, Bematech, Daruma, DataRegis, Epson, EscECF, FiscNET, ICash, Mecaf, NCR, Quattro, Sweda, SwedaSTX, Urano, Yanco }

    public enum EstadoECF { NaoInicializada, Livre, Venda, Pagamento, Bloqueada }

    public class ImpostoRodape
    {
        public decimal ValorAproximado { get; set; }
        public string Fonte { get; set; }
    }

    public class RodapeCupom
    {
        public ImpostoRodape Imposto { get; } = new ImpostoRodape();
    }

    public class ACBrECF
    {
        // Item totals in the order sold; a cancelled item becomes null.
        private readonly List<decimal?> _itens = new List<decimal?>();
        private readonly List<decimal> _pagamentos = new List<decimal>();
        private decimal _ajusteSubtotal;
        private bool _ultimoCancelavel;

        public ACBrDevice Device { get; } = new ACBrDevice();
        public ModeloECF Modelo { get; set; }
        public bool ArredondaPorQtd { get; set; }
        public bool GavetaSinalInvertido { get; set; }
        public bool DescricaoGrande { get; set; }
        public RodapeCupom InfoRodapeCupom { get; } = new RodapeCupom();
        public bool Ativo { get; private set; }
        public EstadoECF Estado { get; private set; } = EstadoECF.NaoInicializada;

        /// <summary>Raised when the printer runs short of paper; the stand-in never does.</summary>
        public event EventHandler OnMsgPoucoPapel;

        /// <summary>Items sold less the cancelled ones, plus the subtotal's surcharge (negative: discount).</summary>
        public decimal SubTotal => _itens.Sum(i => i ?? 0) + _ajusteSubtotal;

        public decimal TotalPago => _pagamentos.Sum();

        public void Ativar()
        {
            Ativo = true;
            Estado = EstadoECF.Livre;
        }

        public void CarregaAliquotas() => Exige(EstadoECF.Livre, EstadoECF.Venda, EstadoECF.Pagamento);

        public void AbreGaveta() => Exige(EstadoECF.Livre, EstadoECF.Venda, EstadoECF.Pagamento);

        public void AbreCupom(string cpfCnpj, string nome, string endereco, bool modoPreVenda)
        {
            Exige(EstadoECF.Livre);
            _itens.Clear();
            _pagamentos.Clear();
            _ajusteSubtotal = 0;
            _ultimoCancelavel = false;
            Estado = EstadoECF.Venda;
        }

        /// <summary>
        /// Sells qtd × valorUnitario (rounded to cents) less ("D") or plus ("A") the adjustment,
        /// given in percent ("%") or in money ("$").
        /// </summary>
        public void VendeItem(string codigo, string descricao, string aliquotaICMS, decimal qtd, decimal valorUnitario,
            decimal valorDescontoAcrescimo, string unidade, string tipoDescontoAcrescimo, string descontoAcrescimo, int codDepartamento)
        {
            Exige(EstadoECF.Venda);
            decimal bruto = Math.Round(qtd * valorUnitario, 2);
            decimal ajuste = tipoDescontoAcrescimo == "%" ? Math.Round(bruto * valorDescontoAcrescimo / 100, 2) : valorDescontoAcrescimo;
            _itens.Add(descontoAcrescimo == "A" ? bruto + ajuste : bruto - ajuste);
        }

        /// <summary>Cancels item numeroItem (1 = the first sold).</summary>
        public void CancelaItemVendido(int numeroItem)
        {
            Exige(EstadoECF.Venda);
            if (numeroItem < 1 || numeroItem > _itens.Count || _itens[numeroItem - 1] == null)
                throw new InvalidOperationException("Item " + numeroItem + " não existe ou já foi cancelado");
            _itens[numeroItem - 1] = null;
        }

        public void SubtotalizaCupom(decimal descontoAcrescimo, string mensagemRodape)
        {
            Exige(EstadoECF.Venda);
            _ajusteSubtotal = descontoAcrescimo;
            Estado = EstadoECF.Pagamento;
        }

        public void EfetuaPagamento(string codFormaPagto, decimal valor, string observacao, bool imprimeVinculado)
        {
            Exige(EstadoECF.Pagamento);
            _pagamentos.Add(valor);
        }

        public void FechaCupom(string observacao)
        {
            Exige(EstadoECF.Pagamento);
            if (TotalPago < SubTotal)
                throw new InvalidOperationException("Pagamento insuficiente: falta " + (SubTotal - TotalPago));
            Estado = EstadoECF.Livre;
            _ultimoCancelavel = true;
        }

        public void CancelaCupom()
        {
            if (Estado != EstadoECF.Venda && Estado != EstadoECF.Pagamento && !(Estado == EstadoECF.Livre && _ultimoCancelavel))
                throw new InvalidOperationException("Não há cupom para cancelar (estado " + Estado + ")");
            Estado = EstadoECF.Livre;
            _ultimoCancelavel = false;
        }

        private void Exige(params EstadoECF[] estados)
        {
            if (!estados.Contains(Estado))
                throw new InvalidOperationException("Comando não permitido no estado " + Estado + " do ECF");
        }
    }
}
