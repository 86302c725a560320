using System.Windows.Forms;

namespace Raptor.Windows.Forms
{
    /// <summary>
    /// Casella di testo per le stringhe della EEPROM: passa da e verso la TextBox che avvolge.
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
