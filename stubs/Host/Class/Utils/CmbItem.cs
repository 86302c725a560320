// Stand-in for the host library's CoreLib.Class.Utils.CmbItem: an item of a ComboBox or list,
// a key (any value: number, enum, record) shown by its text.
namespace CoreLib.Class.Utils
{
    public class CmbItem
    {
        public object chiave;
        public string valore;

        public CmbItem(object chiave, string valore)
        {
            this.chiave = chiave;
            this.valore = valore;
        }

        public override string ToString()
        {
            return valore;
        }
    }
}
