using Model;

namespace BelviFen.Controls
{
    /// <summary>
    /// The "00" layout (UsaReserva6): the 1366 controller driving Menu_00 (800x600) on an 800-wide
    /// screen and Menu_00_1024 on wider ones, each with its customer panel.
    /// </summary>
    internal class MenuControle_00_1366 : MenuControle_1366x768
    {
        public MenuControle_00_1366()
            : base(ClasseGlobal.Resolucao_?.StartsWith("800") == true ? new Menu_00() : new Menu_00_1024())
        {
        }

        /// <summary>
        /// Opens the sale screen Controle asks for: the "00" layout when UsaReserva6 is set,
        /// otherwise the controller made for the resolution Controle measured ("800x600",
        /// "1024x768", "1280x768"), the 1366 one for any other. The controller shows its screen
        /// and is returned once the screen closes.
        /// </summary>
        internal static object Abre()
        {
            if (ClasseGlobal._Configuracoes.UsaReserva6) return new MenuControle_00_1366();
            switch (ClasseGlobal.Resolucao_)
            {
                case "800x600": return new MenuControle_800x600();
                case "1024x768": return new MenuControle_1024x768();
                case "1280x768": return new MenuControle_1280x768();
                default: return new MenuControle_1366x768();
            }
        }
    }
}
