using System.Drawing;

namespace ExtremeMTMelvaZa_45T.My.Resources
{
    /// <summary>The form's images: blank placeholders (the original art is not in the repository).</summary>
    internal static class Resources
    {
        internal static Bitmap minimize_box_blue => new Bitmap(1, 1);
        internal static Bitmap _1305810220_button_ok11 => new Bitmap(1, 1);
        internal static Bitmap close => new Bitmap(1, 1);
        internal static Bitmap NOVO_LOGOGRANDE400 => new Bitmap(1, 1);
    }
}
