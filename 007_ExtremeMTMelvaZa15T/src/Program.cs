/*
 * Runs FormServidor on an STA thread; the program exits when that form closes.
 */
using System;
using System.Windows.Forms;

namespace ExtremeMTMelvaZa_15T
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FormServidor());
        }
    }
}
