using System.Drawing;

namespace CartãoFidelidadeADM.Properties
{
    /// <summary>The program's images: blank placeholders (the art is not in the repository).</summary>
    internal static class Resources
    {
        internal static Bitmap DarBaixa => new Bitmap(1, 1);

        internal static Bitmap _1309526483_close => new Bitmap(1, 1);
    }
}
