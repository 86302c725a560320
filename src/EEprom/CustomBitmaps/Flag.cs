using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// Builds the FLAG_* option lists of the records: each entry is a BITMAP8 with the label in
    /// Descrizione and the value it stands for in IntValue.
    /// </summary>
    internal static class Flag
    {
        /// <summary>
        /// Bit list: entry k marks bit k. A null label leaves that bit out of the list.
        /// </summary>
        public static BITMAP8[] Bit(params string[] descr)
        {
            var l = new System.Collections.Generic.List<BITMAP8>();
            for (int i = 0; i < descr.Length; i++)
                if (descr[i] != null)
                    l.Add((BITMAP8)(new BITMAP8("", descr[i])).FromInt(1 << i));
            return l.ToArray();
        }

        /// <summary>
        /// Value list: entry k stands for the value k.
        /// </summary>
        public static BITMAP8[] Val(params string[] descr)
        {
            BITMAP8[] r = new BITMAP8[descr.Length];
            for (int i = 0; i < descr.Length; i++)
                r[i] = (BITMAP8)(new BITMAP8("", descr[i])).FromInt(i);
            return r;
        }

        /// <summary>
        /// Value list with the value of each entry given apart.
        /// </summary>
        public static BITMAP8[] Val(int[] valori, params string[] descr)
        {
            BITMAP8[] r = new BITMAP8[descr.Length];
            for (int i = 0; i < descr.Length; i++)
                r[i] = (BITMAP8)(new BITMAP8("", descr[i])).FromInt(valori[i]);
            return r;
        }
    }
}
