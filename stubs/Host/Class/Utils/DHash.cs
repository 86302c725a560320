// Stand-in for the host library's CoreLib.Class.Utils.DHash: values kept by two keys, an
// object (a control) and a name.
using System.Collections.Generic;

namespace CoreLib.Class.Utils
{
    public class DHash
    {
        private Dictionary<object, Dictionary<string, object>> valori = new Dictionary<object, Dictionary<string, object>>();

        /// <summary>A second Add with the same keys replaces the value.</summary>
        public void Add(object chiave1, string chiave2, object valore)
        {
            if (!valori.ContainsKey(chiave1))
                valori[chiave1] = new Dictionary<string, object>();
            valori[chiave1][chiave2] = valore;
        }

        /// <summary>null when nothing is kept under these keys.</summary>
        public object Get(object chiave1, string chiave2)
        {
            Dictionary<string, object> d;
            object v;
            if (valori.TryGetValue(chiave1, out d) && d.TryGetValue(chiave2, out v))
                return v;
            return null;
        }
    }
}
