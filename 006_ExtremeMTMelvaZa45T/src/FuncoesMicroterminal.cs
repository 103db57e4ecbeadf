/*
 * Builds VT100-style control strings that clear the screen or a line, backspace, and move the
 * cursor; each method only returns text.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExtremeMTMelvaZa_45T
{
    public class FuncoesMicroterminal
    {
        private int _Campo;
        public FuncoesMicroterminal()
        {
        }

        public string ApagaTela()
        {
            // ESC[H homes the cursor first, so the following ESC[J, which clears to the screen's
            // end, wipes the whole display.
            return Conversions.ToString(StringType.FromChar((char) 0x1b) + "[H" + StringType.FromChar((char) 0x1b) + "[J");
        }

        public string ApagaLinha()
        {
            return Conversions.ToString(StringType.FromChar((char) 0x1b) + "[K");
        }

        public string Backspace()
        {
            return Conversions.ToString(StringType.FromChar((char) 0x08));
        }

        public string PosicionaCursorLLCC(int tlinha, int tcoluna)
        {
            string mens;
            // Row and column go in as plain decimals: (2, 10) yields ESC[2;10H.
            mens = Microsoft.VisualBasic.Strings.Chr(0x1b) + "[" + Convert.ToString(tlinha) + ";" + Convert.ToString(tcoluna) + "H";
            return Convert.ToString(mens);
        }
    }
}
