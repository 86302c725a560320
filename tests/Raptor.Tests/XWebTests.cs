// X-WEB: ActiveForm's X-WEB button opens ctrlXWeb, whose "Immagini" opens FrmImage, the
// pictures of users, zones, sectors and outputs.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Raptor.Windows.XWeb;
using Xunit;
using static Raptor.Tests.ArchiveTests;

namespace Raptor.Tests
{
    /// <summary>
    /// Opens the X-WEB control from the main form and then its image window. In that window it adds
    /// a 1600×1200 JPEG to the first list entry and removes it again. The window is driven inside
    /// the helper's callback, and the test checks afterwards that the picture came in at 640×480
    /// and that both the file and the shown image were gone after removal.
    /// </summary>
    [Collection("RaptorClass")]
    public class XWebTests
    {
        [Fact]
        public void FrmImage_adds_a_resized_picture_and_deletes_it()
        {
            RaptorClass lib = Avvia();
            // The location where the added picture is expected, under the customer code 4242.
            string file = Path.Combine("xweb", "images", "4242", "u1.jpg");
            string src = Path.Combine(Path.GetTempPath(), "h7_foto.jpg");
            using (Bitmap b = new Bitmap(1600, 1200)) b.Save(src, ImageFormat.Jpeg);
            Form af = Mostra(lib.GetActiveForm());
            Campo<Button>(af, "btnGMap").PerformClick();
            ctrlXWeb ctrl = Campo<Panel>(af, "pnlMain").Controls.OfType<ctrlXWeb>().Single();
            Size? aggiunta = null;
            bool tolta = false;
            // Results are captured into locals inside the callback and asserted only after the
            // form is hidden.
            FirmwareTests.Esegui(() => Campo<Button>(ctrl, "btnImmagini").PerformClick(), src, typeof(FrmImage), f =>
            {
                Campo<ListBox>(f, "lstIndex").SelectedIndex = 0;
                ControlsTests.Chiama(f, "lblAdd_Click");
                aggiunta = Campo<PictureBox>(f, "pctBox").Image?.Size;
                ControlsTests.Chiama(f, "lblRemove_Click");
                tolta = !File.Exists(file) && Campo<PictureBox>(f, "pctBox").Image == null;
            });
            af.Hide();
            Assert.Equal(new Size(640, 480), aggiunta);
            Assert.True(tolta);
        }
    }
}
