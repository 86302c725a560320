// Stand-in for the host library's CoreLib.Class.Utils.FlagContainer: ties one flag (a pattern of
// bits) to the bitmap that holds it, for check lists and combos; shown by its description.
using CoreLib.EEProm;

namespace CoreLib.Class.Utils
{
    public class FlagContainer
    {
        public BITMAP_N bitmap;
        public BITMAP_N flag;
        public string descrizione;

        public FlagContainer(BITMAP_N bitmap, BITMAP_N flag, string descrizione)
        {
            this.bitmap = bitmap;
            this.flag = flag;
            this.descrizione = descrizione;
        }

        private int Bits { get { return System.Math.Min(bitmap.ByteCount, flag.ByteCount) * 8; } }

        /// <summary>True when every bit of the flag is set in the bitmap.</summary>
        public bool Get()
        {
            for (int i = 0; i < Bits; i++)
                if (flag.GetAt(i) && !bitmap.GetAt(i))
                    return false;
            return true;
        }

        /// <summary>True when the bitmap holds exactly the flag's pattern.</summary>
        public bool Uguale()
        {
            for (int i = 0; i < bitmap.ByteCount * 8; i++)
                if (bitmap.GetAt(i) != (i < flag.ByteCount * 8 && flag.GetAt(i)))
                    return false;
            return true;
        }

        /// <summary>Sets the flag's bits in the bitmap.</summary>
        public void Set()
        {
            for (int i = 0; i < Bits; i++)
                if (flag.GetAt(i))
                    bitmap.SetAt(i, true);
        }

        /// <summary>Clears the flag's bits in the bitmap.</summary>
        public void UnSet()
        {
            for (int i = 0; i < Bits; i++)
                if (flag.GetAt(i))
                    bitmap.SetAt(i, false);
        }

        /// <summary>Clears the whole bitmap.</summary>
        public void Zero()
        {
            bitmap.SetZERO();
        }

        public override string ToString()
        {
            return descrizione;
        }
    }
}
