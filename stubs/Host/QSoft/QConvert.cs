// Stand-in for the maker's QSoft.QConvert: conversions of texts and values.
using System;
using System.Globalization;

namespace QSoft
{
    public static class QConvert
    {
        /// <summary>The integer the value's text holds, 0 when it holds none (or the value is null).</summary>
        public static int GetIntOrZero(object valore)
        {
            int r;
            if (valore != null && int.TryParse(valore.ToString().Trim(), out r))
                return r;
            return 0;
        }

        /// <summary>A date written as 8 digits, yyyyMMdd.</summary>
        public static DateTime GetDateTimeFromString8(string s)
        {
            return DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
