// The SAT fiscal device's vendor libraries, one class per brand (CodAtivSAT), as AlertaRetornoSAT
// sends the sale and CancelaSat cancels it. Each names its vendor's library; under Mono every one is
// mapped by <dllmap> to the device stand-in stubs/SAT (libsatstandin.so).
using System;
using System.Runtime.InteropServices;

namespace BelviFen
{
    /// <summary>
    /// Every class below declares the same two entry points with the same parameters, so a caller
    /// can choose the class by device brand and pass identical arguments; only the library name
    /// differs.
    /// </summary>
    public static class SatGersat
    {
        /// <summary>
        /// The library is loaded at the first call, not at startup, so a missing one surfaces as a
        /// DllNotFoundException only when a sale is sent. Strings are marshalled with the default
        /// ANSI character set.
        /// </summary>
        [DllImport("GERSAT.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        /// <summary>
        /// The returned IntPtr points to the library's reply text; the marshaller does not convert
        /// it, so the caller reads the text itself.
        /// </summary>
        [DllImport("GERSAT.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    public static class SatDimep
    {
        [DllImport("dllsat.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("dllsat.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    public static class SatElgin
    {
        [DllImport("ElginSAT.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("ElginSAT.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    public static class SatTANCA
    {
        [DllImport("TancaSAT.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("TancaSAT.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    public static class SatCID
    {
        [DllImport("libsatid.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("libsatid.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    public static class SatDaruma
    {
        [DllImport("DarumaSAT.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("DarumaSAT.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    /// <summary>The SEFAZ SAT emulator ("VIRTUAL").</summary>
    public static class SatSimulador
    {
        /// <summary>
        /// These have the same signatures as the hardware libraries, so choosing the emulator needs
        /// no change in the calling code.
        /// </summary>
        [DllImport("SAT.dll")] public static extern IntPtr EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        [DllImport("SAT.dll")] public static extern IntPtr CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }

    /// <summary>Epson's library answers with a raw pointer to the reply.</summary>
    public static unsafe class SatEpson
    {
        /// <summary>
        /// Using byte* instead of IntPtr needs unsafe code at the call site, where the reply is
        /// read from the pointer directly.
        /// </summary>
        [DllImport("EpsonSAT.dll")] public static extern byte* EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda);
        /// <summary>
        /// Cancelling takes the chave of the sale to cancel and its cancel data, besides the
        /// session number and activation code.
        /// </summary>
        [DllImport("EpsonSAT.dll")] public static extern byte* CancelarUltimaVenda(int numeroSessao, string codigoDeAtivacao, string chave, string dadosCancelamento);
    }
}
