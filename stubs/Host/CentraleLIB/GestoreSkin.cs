// Stand-in for the host's skin manager (type of MainParameters.GestoreSkin). The host's skin is
// not rebuilt: forms and controls keep their own colours; skin images are read from
// <folder>\<name>.png when present.
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CoreLib.CentraleLIB
{
    public class GestoreSkin
    {
        private string cartella;

        public GestoreSkin(string cartella)
        {
            this.cartella = cartella;
        }

        public void ApplyToForm(Form f) { }

        public void ApplyToControl(Control c) { }

        /// <summary>A blank 1x1 image when the skin has no such picture.</summary>
        public Image GetSkinImage(string nome)
        {
            string f = Path.Combine(cartella, nome + ".png");
            if (File.Exists(f))
                return Image.FromFile(f);
            return new Bitmap(1, 1);
        }
    }
}
