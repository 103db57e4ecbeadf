// Stand-in for ACBrFramework.BAL.ACBrBAL, the scale driver: a plain device stand-in with only the
// members the PDV calls. The port (PORTA_BALANCA in the configuration) names a file on this
// machine; LePeso reads the weight in kg written there as text ("1,250" or "1.250").
using System.Globalization;
using System.IO;

namespace ACBrFramework.BAL
{
    public enum ModeloBal { Nenhum, Filizola, Toledo, Urano }

    public class ACBrBAL
    {
        public ACBrDevice Device { get; } = new ACBrDevice();
        public ModeloBal Modelo { get; set; }
        public bool MonitoraBalanca { get; set; }
        public bool Ativo { get; private set; }

        public string Porta
        {
            get => Device.Porta;
            set => Device.Porta = value;
        }

        public void Ativar() => Ativo = true;

        public void Desativar() => Ativo = false;

        public decimal LePeso(int timeOut) =>
            decimal.Parse(File.ReadAllText(Porta).Trim().Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture);
    }
}
