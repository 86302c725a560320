// Stand-in for the host's language manager (type of MainParameters.GestoreLingua).
// Translations are read from .\Languages\<language_id>.lng (texts of the forms and messages)
// and, by LoadEEpromFile, from .\Languages\<language_id>.<id>.lng (descriptions of the EEPROM
// bitmaps). One translation a line: the original text, a TAB, the translated text. A text
// without a translation is given back as it is.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CoreLib.EEProm;

namespace CoreLib.CentraleLIB
{
    public class GestoreLingua
    {
        /// <summary>The last one made; the string extension TL() translates with it.</summary>
        internal static GestoreLingua Attivo;

        public string language_id;
        private Dictionary<string, string> testi = new Dictionary<string, string>();
        private Dictionary<string, string> testiEEprom = new Dictionary<string, string>();

        public GestoreLingua(string language_id)
        {
            this.language_id = language_id;
            Carica(".\\Languages\\" + language_id + ".lng", testi);
            Attivo = this;
        }

        private static bool Carica(string file, Dictionary<string, string> d)
        {
            if (!File.Exists(file))
                return false;
            foreach (string riga in File.ReadAllLines(file))
            {
                int t = riga.IndexOf('\t');
                if (t > 0)
                    d[riga.Substring(0, t)] = riga.Substring(t + 1);
            }
            return true;
        }

        private static string Traduci(Dictionary<string, string> d, string s)
        {
            string r;
            if (s != null && d.TryGetValue(s, out r))
                return r;
            return s;
        }

        public string GetStaticTranslation(string s)
        {
            return Traduci(testi, s);
        }

        /// <summary>False when the file for this panel is absent.</summary>
        public bool LoadEEpromFile(int id)
        {
            return Carica(".\\Languages\\" + language_id + "." + id + ".lng", testiEEprom);
        }

        public void SetBitmapTranslation(BITMAP_N b)
        {
            b.Descrizione = Traduci(testiEEprom, b.Descrizione);
        }

        public void SetBitmapTranslation(IEnumerable<BITMAP_N> bitmaps)
        {
            foreach (BITMAP_N b in bitmaps)
                SetBitmapTranslation(b);
        }

        /// <summary>What the host's variant leaves out is not known here: it translates the same way.</summary>
        public void SetBitmapTranslationNoHp(IEnumerable<BITMAP_N> bitmaps)
        {
            SetBitmapTranslation(bitmaps);
        }

        public void TranslateForm(Control c)
        {
            string t = GetStaticTranslation(c.Text);
            if (t != c.Text)
                c.Text = t;
            if (c is ToolStrip)
                TraduciItems(((ToolStrip)c).Items);
            foreach (Control figlio in c.Controls)
                TranslateForm(figlio);
        }

        /// <summary>id names the panel type; the texts are the same for every panel here.</summary>
        public void TranslateForm(Control c, int id)
        {
            TranslateForm(c);
        }

        private void TraduciItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                string t = GetStaticTranslation(i.Text);
                if (t != i.Text)
                    i.Text = t;
                if (i is ToolStripDropDownItem)
                    TraduciItems(((ToolStripDropDownItem)i).DropDownItems);
            }
        }

        public void TraduciStatusStrip(StatusStrip s)
        {
            TraduciItems(s.Items);
        }

        public void TraduciMenuContestuale(ContextMenuStrip m)
        {
            TraduciItems(m.Items);
        }
    }
}
