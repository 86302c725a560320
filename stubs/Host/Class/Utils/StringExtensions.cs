// Stand-in for the host library's string extensions in CoreLib.Class.Utils: "text".TL()
// translates with the host's language manager, "text".GetIntOrZero() reads an integer.
using CoreLib.CentraleLIB;

namespace CoreLib.Class.Utils
{
    public static class StringExtensions
    {
        public static string TL(this string s)
        {
            return GestoreLingua.Attivo == null ? s : GestoreLingua.Attivo.GetStaticTranslation(s);
        }

        public static int GetIntOrZero(this string s)
        {
            return QSoft.QConvert.GetIntOrZero(s);
        }
    }
}
