// X-WEB (issue 11): the pictures of users, zones, sectors and outputs (FrmImage).
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Raptor.EEprom;
using Raptor.Windows.XWeb;
using Xunit;

namespace Raptor.Tests
{
    [Collection("RaptorClass")]
    public class XWebTests
    {
        [Fact]
        public void FrmImage_adds_a_resized_picture_and_deletes_it()
        {
            RaptorEEprom ee = ControlsTests.Immagine(990011);
            string dir = Path.Combine(".", "xweb", "images", "990011");
            string src = Path.Combine(Path.GetTempPath(), "h7_foto.jpg");
            using (Bitmap b = new Bitmap(1600, 1200)) b.Save(src, ImageFormat.Jpeg);
            using (FrmImage frm = new FrmImage(ee))
            {
                ListBox lst = ControlsTests.Campo<ListBox>(frm, "lstIndex");
                PictureBox pct = ControlsTests.Campo<PictureBox>(frm, "pctBox");
                Assert.Equal(ee.GetNomeUtente(0), lst.Items[0].ToString());
                frm.ResizeImage(src, Path.Combine(dir, "u1.jpg"), 640, 480, true);
                lst.SelectedIndex = 1;
                lst.SelectedIndex = 0;
                Assert.Equal(new Size(640, 480), pct.Image.Size);
                ControlsTests.Chiama(frm, "lblRemove_Click");
                Assert.False(File.Exists(Path.Combine(dir, "u1.jpg")));
                Assert.Null(pct.Image);
            }
            Directory.Delete(dir, true);
        }
    }
}
