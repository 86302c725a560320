// Stand-in for the host library's CoreLib.EEProm.BITMAP8 (an 8-bit leaf) and its static helpers
// that read and write text kept in arrays of bytes. Encodings (this stand-in's choice):
// - Ascii: one character per byte, printable ASCII; unused bytes are spaces (0x20), reading stops
//   at 0x00 or 0xFF; a character that cannot be stored is written as '?'. only_numeric keeps the
//   digits only. password: the text is kept as typed (ISO-8859-1 bytes 0x01-0xFF), unused bytes
//   are 0x00, and reading stops at 0x00. A null buffer (a row with no stored text) reads as ""
//   and takes no text.
// - Nibble numeric: two decimal digits per byte, high nibble first; unused nibbles are 0xF and
//   reading stops at the first nibble above 9.
// - Cross-nibble numeric: the same with the low nibble first. The "NoPad" setter writes the digits
//   and one 0xF terminator after them and leaves the remaining nibbles as they were.
// - Cross-nibble A-F: hex digits 0-9, A-F, low nibble first; unused nibbles are 0xF and reading
//   drops the trailing 0xF nibbles.
// - IP4 address: one byte per dotted part, byte 0 first ("192.168.0.1").
using System;
using System.Collections.Generic;
using System.Text;

namespace CoreLib.EEProm
{
    public class BITMAP8 : BITMAP_N
    {
        public BITMAP8() : base(8) { }

        public BITMAP8(string nome, string descrizione) : base(8, nome, descrizione) { }

        /// <summary>n leaves named "name.[i]".</summary>
        public static BITMAP8[] GetBitmap8Array(string name, int n)
        {
            BITMAP8[] r = new BITMAP8[n];
            for (int i = 0; i < n; i++)
                r[i] = new BITMAP8(name + ".[" + i + "]", "");
            return r;
        }

        /// <summary>rows arrays of cols leaves named "name.[r].[c]".</summary>
        public static BITMAP8[][] GetBitmap8Matrix(string name, int rows, int cols)
        {
            BITMAP8[][] r = new BITMAP8[rows][];
            for (int i = 0; i < rows; i++)
                r[i] = GetBitmap8Array(name + ".[" + i + "]", cols);
            return r;
        }

        #region Ascii
        public static string GetAsciiString(BITMAP8[] buff, bool only_numeric = false, bool password = false)
        {
            StringBuilder sb = new StringBuilder();
            foreach (BITMAP8 b in buff ?? new BITMAP8[0])
            {
                int c = b.data[0];
                if (c == 0 || (c == 0xFF && !password)) break;
                char ch = password ? (char)c : (c < 0x20 || c > 0x7E ? ' ' : (char)c);
                if (!only_numeric || char.IsDigit(ch)) sb.Append(ch);
            }
            return sb.ToString();
        }

        public static void SetAsciiString(BITMAP8[] buff, string s, bool only_numeric = false, bool password = false)
        {
            List<byte> bytes = new List<byte>();
            foreach (char ch in s ?? "")
            {
                if (only_numeric && !char.IsDigit(ch)) continue;
                if (password) bytes.Add(ch >= 1 && ch <= 0xFF ? (byte)ch : (byte)'?');
                else bytes.Add(ch >= 0x20 && ch <= 0x7E ? (byte)ch : (byte)'?');
            }
            for (int i = 0; i < (buff ?? new BITMAP8[0]).Length; i++)
                buff[i].data[0] = i < bytes.Count ? bytes[i] : (password ? (byte)0 : (byte)0x20);
        }
        #endregion

        #region Nibbles
        // Nibble k of the buffer: byte k / 2; cross = low nibble first.
        private static int GetNibble(BITMAP8[] buff, int k, bool cross)
        {
            int b = buff[k / 2].data[0];
            bool low = (k % 2 == 0) == cross;
            return low ? b & 0x0F : b >> 4;
        }

        private static void SetNibble(BITMAP8[] buff, int k, bool cross, int v)
        {
            BITMAP8 b = buff[k / 2];
            bool low = (k % 2 == 0) == cross;
            b.data[0] = low ? (byte)((b.data[0] & 0xF0) | (v & 0x0F)) : (byte)((b.data[0] & 0x0F) | ((v & 0x0F) << 4));
        }

        private static string GetDigits(BITMAP8[] buff, bool cross)
        {
            StringBuilder sb = new StringBuilder();
            for (int k = 0; k < buff.Length * 2; k++)
            {
                int v = GetNibble(buff, k, cross);
                if (v > 9) break;
                sb.Append((char)('0' + v));
            }
            return sb.ToString();
        }

        // Writes the digits of s (with hex, A-F too; other characters skipped); pad: every unused
        // nibble becomes 0xF, otherwise only the one after the last digit.
        private static void SetDigits(BITMAP8[] buff, string s, bool cross, bool pad, bool hex = false)
        {
            int k = 0;
            foreach (char ch in s ?? "")
                if (Uri.IsHexDigit(ch) && (hex || ch <= '9') && k < buff.Length * 2)
                    SetNibble(buff, k++, cross, Uri.FromHex(ch));
            for (; k < buff.Length * 2; k++)
            {
                SetNibble(buff, k, cross, 0xF);
                if (!pad) break;
            }
        }

        public static string GetNibbleNumericString(BITMAP8[] buff) { return GetDigits(buff, false); }

        public static void SetNibbleNumericString(BITMAP8[] buff, string s) { SetDigits(buff, s, false, true); }

        public static string GetCrossNibbleNumericString(BITMAP8[] buff) { return GetDigits(buff, true); }

        public static void SetCrossNibbleNumericString(BITMAP8[] buff, string s) { SetDigits(buff, s, true, true); }

        public static void SetCrossNibbleNoPAdNumericString(BITMAP8[] buff, string s) { SetDigits(buff, s, true, false); }

        public static string GetCrossNibbleNumericAnd_A_F_String(BITMAP8[] buff)
        {
            StringBuilder sb = new StringBuilder();
            for (int k = 0; k < buff.Length * 2; k++)
                sb.Append(GetNibble(buff, k, true).ToString("X"));
            return sb.ToString().TrimEnd('F');
        }

        public static void SetCrossNibbleNumericAnd_A_F_String(BITMAP8[] buff, string s) { SetDigits(buff, s, true, true, true); }
        #endregion

        #region IP4
        public static string GetIP4AddressString(BITMAP8[] buff)
        {
            string[] parts = new string[buff.Length];
            for (int i = 0; i < buff.Length; i++)
                parts[i] = buff[i].data[0].ToString();
            return string.Join(".", parts);
        }

        /// <summary>Written only when s has one valid 0-255 part per byte; otherwise nothing changes.</summary>
        public static void SetIP4AddressString(BITMAP8[] buff, string s)
        {
            string[] parts = (s ?? "").Split('.');
            if (parts.Length != buff.Length) return;
            byte[] v = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                if (!byte.TryParse(parts[i].Trim(), out v[i])) return;
            for (int i = 0; i < parts.Length; i++)
                buff[i].data[0] = v[i];
        }
        #endregion
    }

    // Stand-in for the host library's extension methods on BITMAP8[] (same encodings as BITMAP8).
    public static class BITMAP8ArrayExtensions
    {
        public static string GetAsciiString(this BITMAP8[] buff) { return BITMAP8.GetAsciiString(buff); }

        public static void SetCrossNibbleNumericAnd_A_F_String(this BITMAP8[] buff, string s) { BITMAP8.SetCrossNibbleNumericAnd_A_F_String(buff, s); }
    }
}
