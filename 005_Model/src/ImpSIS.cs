/*
 * Declares static P/Invoke wrappers for exports of the native ImpSIS.dll. The class holds no
 * state, so each call goes straight to the native function and returns its int code unchanged. The
 * library is loaded on the first call to any wrapper, not when the class is referenced, so a
 * missing DLL shows up then as DllNotFoundException and a missing export as
 * EntryPointNotFoundException. String arguments use the default ANSI marshaling, so characters
 * outside the system code page are converted lossily before the native side gets them.
 */
using System.Runtime.InteropServices;

namespace Model {
    public class ImpSIS
    {
        /// <summary>
        /// Each EntryPoint repeats the method name, so a C# method can be renamed freely as long as
        /// its EntryPoint string keeps the exported name.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ConfiguraTaxaSerial")]
                    extern public static int CIS_ConfiguraTaxaSerial(int dwTaxa);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_IniciaPorta")]
                    extern public static int CIS_IniciaPorta(string pszPorta);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_FechaPorta")]
                    extern public static int CIS_FechaPorta();
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeTexto")]
                    extern public static int CIS_ImprimeTexto(string szTexto);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeTextoTag")]
                    extern public static int CIS_ImprimeTextoTag(string szTextoTag);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_AcionaGuilhotina")]
                    extern public static int CIS_AcionaGuilhotina(int tipo);
        /// <summary>
        /// The string and its length are passed as separate arguments, and nothing here derives
        /// iTamanho from szComandoESCPOS, so the caller must supply a matching count.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ComandoTX")]
                    extern public static int CIS_ComandoTX(string szComandoESCPOS, int iTamanho);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_Le_Status")]
                    extern public static int CIS_Le_Status();
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_Le_Status_Gaveta")]
                    extern public static int CIS_Le_Status_Gaveta();
        /// <summary>
        /// Unlike CIS_ConfigurarGuilhotina, which takes its line count as an int, this export takes
        /// the count as a string.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_LinhasGuilhotina")]
                    extern public static int CIS_LinhasGuilhotina(string szQtdeLinhas);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ConfigurarGuilhotina")]
                    extern public static int CIS_ConfigurarGuilhotina(int iHabilita, int qtdeLinhas);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_StatusGuilhotina")]
                    extern public static int CIS_StatusGuilhotina();
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ModoGaveta")]
                    extern public static int CIS_ModoGaveta(int iModo);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ConfiguraCodigoBarras")]
                    extern public static int CIS_ConfiguraCodigoBarras(int iAltura, int iLargura, int iHRI, int iFonte, int iMargem);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasCODABAR")]
                    extern public static int CIS_ImprimeCodigoBarrasCODABAR(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasCODE128")]
                    extern public static int CIS_ImprimeCodigoBarrasCODE128(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasCODE128C")]
                    extern public static int CIS_ImprimeCodigoBarrasCODE128C(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasCODE39")]
                    extern public static int CIS_ImprimeCodigoBarrasCODE39(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasCODE93")]
                    extern public static int CIS_ImprimeCodigoBarrasCODE93(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasEAN13")]
                    extern public static int CIS_ImprimeCodigoBarrasEAN13(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasEAN8")]
                    extern public static int CIS_ImprimeCodigoBarrasEAN8(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasITF")]
                    extern public static int CIS_ImprimeCodigoBarrasITF(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasUPCA")]
                    extern public static int CIS_ImprimeCodigoBarrasUPCA(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasUPCE")]
                    extern public static int CIS_ImprimeCodigoBarrasUPCE(string szBarcode);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_AcionaGaveta")]
                    extern public static int CIS_AcionaGaveta();
        /// <summary>
        /// The five style arguments are plain ints with no marshaling attribute, so any bool flags
        /// must be converted to int by the caller.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_FormataTX")]
                    extern public static int CIS_FormataTX(string szTexto, int iTipoLetra,
                                        int iItalico, int iSublinhado, int iExpandido, int iEnfatzado);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasPDF417")]
                    extern public static int CIS_ImprimeCodigoBarrasPDF417(string szBarcode);
        /// <summary>
        /// szCodigo comes last, after five int settings; P/Invoke binds arguments by position, not
        /// by name, so this order must match the native signature exactly.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeCodigoBarrasQRCODE")]
                    extern public static int CIS_ImprimeCodigoBarrasQRCODE(int iRestauracao, int iModulo, int iTipo,
                                        int iVersao, int iModo, string szCodigo);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_GerarQRCodeArquivo")]
                    extern public static int CIS_GerarQRCodeArquivo(string szNomeArquivoDestino, string szDados);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeBitmap")]
                    extern public static int CIS_ImprimeBitmap(string szPathArquivo);
        /// <summary>
        /// VBByRefStr passes the string by reference so the native side can write into it. The
        /// handed-over buffer is only as long as the current value, so the caller must pre-size the
        /// string, for example new string(' ', 32), and trim any trailing padding from the result.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_LeModelo")]
        extern public static int CIS_LeModelo([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszModelo);
        /// <summary>
        /// Uses the same by-reference marshaling as CIS_LeModelo, so pszVersao must be pre-sized
        /// before the call.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_LeVersaoFirmware")]
        extern public static int CIS_LeVersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszVersao);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_LeDataVersaoFirmware")]
        extern public static int CIS_LeDataVersaoFirmware([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszData);
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeSAT")]
                    extern public static int CIS_ImprimeSAT(string szPathArquivoXML, string szTipo);
        /// <summary>
        /// Takes three strings; the production flag is passed as text, not as an int.
        /// </summary>
        [DllImport("ImpSIS.dll", EntryPoint = "CIS_ImprimeSAT_Cancelamento")]
        extern public static int CIS_ImprimeSAT_Cancelamento(string szPathArquivoXML, string szQRCodeVenda,string szModoProducao);



    }
}
