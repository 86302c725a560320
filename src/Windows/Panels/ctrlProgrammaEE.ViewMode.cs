/*
 * Holds the panel's shared view-mode flag, seeded from a global setting.
 */
using System.Windows.Forms;
using Raptor.Windows;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        /// <summary>
        /// Static, so every instance shares it; its value is copied once when the type initializes.
        /// </summary>
        private static bool ModeViewSimply = RaptorClass.FORCE_BELGIO_MODE;
    }
}
