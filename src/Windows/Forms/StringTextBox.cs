using System.Windows.Forms;

namespace Raptor.Windows.Forms
{
    /// <summary>
    /// Text box for the EEPROM strings: it hands text to and from the TextBox it wraps.
    /// </summary>
    public class StringTextBox
    {
        private readonly TextBox txt;

        private StringTextBox(TextBox txt)
        {
            this.txt = txt;
        }

        public static implicit operator StringTextBox(TextBox txt)
        {
            return txt == null ? null : new StringTextBox(txt);
        }

        public static implicit operator TextBox(StringTextBox s)
        {
            return s == null ? null : s.txt;
        }
    }
}
