/*
 * Declares P/Invoke wrappers for exports of LePeso.dll, with no state of their own. Two of them
 * return string, which the marshaler reads as ANSI text from the returned pointer and then frees
 * with CoTaskMemFree.
 */
using System;
using System.Runtime.InteropServices;

namespace Model
{
    public class LePeso
    {

        [DllImport("LePeso.dll", EntryPoint = "_LePeso")]

        extern public static string _LePeso();

        [DllImport("LePeso.dll", EntryPoint = "_AbrePortaSerial")]

        extern public static string _AbrePortaSerial(string Canal);


        [DllImport("LePeso.dll", EntryPoint = "_FechaPortaSerial")]
        extern public static int _FechaPortaSerial();

        [DllImport("LePeso.dll", EntryPoint = "_AlteraModeloBalanca")]

        extern public static void _AlteraModeloBalanca(System.IntPtr Modelo);


        [DllImport("LePeso.dll", EntryPoint = "_AlteraModoOperacao")]
        extern public static void _AlteraModoOperacao(System.IntPtr Modo);




    }
}
