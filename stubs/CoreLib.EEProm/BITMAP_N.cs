// Stand-in for the host library's CoreLib.EEProm.BITMAP_N: one leaf value of the EEPROM image,
// N bits wide (a whole number of bytes). Byte order: little endian, byte 0 is the least
// significant; bit i is bit (i % 8) of byte (i / 8). Address is the leaf's offset in the image
// once EEProm.Append has placed it (-1 before).
using System;
using System.Text;

namespace CoreLib.EEProm
{
    public class BITMAP_N
    {
        internal byte[] data;
        public string Nome = "";
        private string descrizione = "";
        public int Address = -1;

        /// <summary>A bitmap built with a name only is described by its name.</summary>
        public string Descrizione
        {
            get { return descrizione != "" ? descrizione : Nome; }
            set { descrizione = value ?? ""; }
        }

        /// <summary>bits: width in bits, rounded up to whole bytes.</summary>
        public BITMAP_N(int bits)
        {
            data = new byte[Math.Max(1, (bits + 7) / 8)];
        }

        protected BITMAP_N(int bits, string nome, string descrizione) : this(bits)
        {
            Nome = nome ?? "";
            Descrizione = descrizione ?? "";
        }

        public int ByteCount { get { return data.Length; } }

        /// <summary>The low 32 bits of the value (unsigned bytes, no sign extension).</summary>
        public int IntValue
        {
            get
            {
                int v = 0;
                for (int i = Math.Min(4, data.Length) - 1; i >= 0; i--)
                    v = (v << 8) | data[i];
                return v;
            }
            set
            {
                for (int i = 0; i < data.Length; i++)
                    data[i] = i < 4 ? (byte)(value >> (8 * i)) : (byte)0;
            }
        }

        public int ToInt() { return IntValue; }

        public BITMAP_N FromInt(int value)
        {
            IntValue = value;
            return this;
        }

        /// <summary>Two's complement over all N bytes: negative values fill the upper bytes with 0xFF.</summary>
        public void FromSignedInt(int value)
        {
            for (int i = 0; i < data.Length; i++)
                data[i] = i < 4 ? (byte)(value >> (8 * i)) : (byte)(value < 0 ? 0xFF : 0);
        }

        public bool GetAt(int bit)
        {
            return (data[bit / 8] & (1 << (bit % 8))) != 0;
        }

        public void SetAt(int bit, bool value)
        {
            if (value) data[bit / 8] |= (byte)(1 << (bit % 8));
            else data[bit / 8] &= (byte)~(1 << (bit % 8));
        }

        public byte GetByteAt(int index) { return data[index]; }

        public void SetZERO() { Array.Clear(data, 0, data.Length); }

        /// <summary>Copies the value bytes (zero-extended or cut to this width); names stay.</summary>
        public void CopyFrom(BITMAP_N other)
        {
            for (int i = 0; i < data.Length; i++)
                data[i] = i < other.data.Length ? other.data[i] : (byte)0;
        }

        /// <summary>Index of the lowest set bit, -1 when no bit is set.</summary>
        public int GetLSBLocation()
        {
            for (int i = 0; i < data.Length * 8; i++)
                if (GetAt(i)) return i;
            return -1;
        }

        // Results are new values of this one's type and width; the operand is zero-extended.
        private BITMAP_N Combine(BITMAP_N other, Func<byte, byte, byte> op)
        {
            BITMAP_N r = (BITMAP_N)MemberwiseClone();
            r.data = new byte[data.Length];
            r.Address = -1;
            for (int i = 0; i < data.Length; i++)
                r.data[i] = op(data[i], other == null ? (byte)0 : (i < other.data.Length ? other.data[i] : (byte)0));
            return r;
        }

        public BITMAP_N GetAND(BITMAP_N other) { return Combine(other, (a, b) => (byte)(a & b)); }

        public BITMAP_N GetAND(int mask) { return GetAND(new BITMAP_N(32).FromInt(mask)); }

        public BITMAP_N GetOR(BITMAP_N other) { return Combine(other, (a, b) => (byte)(a | b)); }

        public BITMAP_N GetNOT() { return Combine(null, (a, b) => (byte)~a); }

        /// <summary>The value in hex, most significant byte first, e.g. "0x00FF".</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("0x");
            for (int i = data.Length - 1; i >= 0; i--)
                sb.Append(data[i].ToString("X2"));
            return sb.ToString();
        }
    }

    // Stand-in for the host library's CoreLib.EEProm.BITMAP16: a 16-bit leaf.
    public class BITMAP16 : BITMAP_N
    {
        public BITMAP16() : base(16) { }
        public BITMAP16(string nome, string descrizione) : base(16, nome, descrizione) { }
        public new BITMAP16 FromInt(int value) { IntValue = value; return this; }
    }

    // Stand-in for the host library's CoreLib.EEProm.BITMAP32: a 32-bit leaf.
    public class BITMAP32 : BITMAP_N
    {
        public BITMAP32() : base(32) { }
        public new BITMAP32 FromInt(int value) { IntValue = value; return this; }
    }

    // Stand-in for the host library's CoreLib.EEProm.BITMAP64: a 64-bit leaf (IntValue gives its low 32 bits).
    public class BITMAP64 : BITMAP_N
    {
        public BITMAP64(string nome, string descrizione) : base(64, nome, descrizione) { }
    }
}
