/*
 * Holds the details of one order item in settable properties with no logic or validation, and is
 * nested inside the menu control as a partial class.
 */
using System.Windows.Forms;



using Model;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        public partial class pedidoitens
        {
            /// <summary>
            /// Decimal keeps money values exact; zero and negative amounts are accepted.
            /// </summary>
            public decimal valor { get; set; }
            public decimal qtd { get; set; }
            public string Descricao { get; set; }
            public string Terminal { get; set; }
            public string operador { get; set; }
            public string comanda { get; set; }
            public string mesa { get; set; }
            public string obsitem { get; set; }
            /// <summary>
            /// Stored as a plain string, so no format is enforced.
            /// </summary>
            public string data { get; set; }
            public bool impresso { get; set; }

            public bool isdelivery { get; set; }
            public string numped { get; set; }
            public bool alterado { get; set; }

            /// <summary>
            /// Leaves every string null, every decimal zero and every flag false until set.
            /// </summary>
            public pedidoitens() { }
        }
    }
}
