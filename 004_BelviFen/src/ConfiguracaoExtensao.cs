using Model;

namespace BelviFen
{
    /// <summary>
    /// The names this store gives the alternate prices Venda1 and Venda2 (configuration columns
    /// stpEmitente and emailEmitente, as BuscaProduto shows them).
    /// </summary>
    public static class ConfiguracaoExtensao
    {
        public static string _Venda1 => ClasseGlobal._Configuracoes.stpEmitente;
        public static string _Venda2 => ClasseGlobal._Configuracoes.emailEmitente;
    }
}
