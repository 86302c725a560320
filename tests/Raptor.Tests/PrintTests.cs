// Print and PDF export: ctrlPrint through its own buttons.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using QSoft.QDB3;
using Raptor.EEprom;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// Exports ctrlPrint's sheet to PDF with chosen sections ticked and compares page pictures.
    /// EsportaPdf finds the new file by diffing the Pdf folder before and after the button press.
    /// Corpo takes the decoded pixels of a page's first image without its header, and Scuri counts
    /// dark bytes so that amounts of printed content can be compared. The tests check that changed
    /// values alter the picture and that ticking a section adds ink.
    /// </summary>
    [Collection("RaptorClass")]
    public class PrintTests
    {
        /// <summary>Ticks just the named sections, presses "PDF" and gives the new file in .\Pdf.</summary>
        static string EsportaPdf(RaptorEEprom ee, params string[] sezioni)
        {
            ctrlPrint ctrl = new ctrlPrint(ee);
            Form f = ArchiveTests.Mostra(ctrl);
            CheckedListBox chk = ArchiveTests.Campo<CheckedListBox>(ctrl, "chkSezioni");
            for (int i = 0; i < chk.Items.Count; i++)
                chk.SetItemChecked(i, sezioni.Contains(chk.Items[i].ToString()));
            // The snapshot is taken before the click so that the Except below leaves just the file
            // this export wrote; Single fails if none or several appear.
            string[] prima = Directory.Exists("Pdf") ? Directory.GetFiles("Pdf") : new string[0];
            ArchiveTests.Campo<Button>(ctrl, "btnPrintPDF").PerformClick();
            f.Dispose();
            return Directory.GetFiles("Pdf").Except(prima).Single();
        }

        /// <summary>The picture of a PDF page (decoded pixels) below its header, which holds the print time.</summary>
        static byte[] Corpo(string pdf, int pagina = 0)
        {
            PdfDocument doc = PdfReader.Open(pdf, PdfDocumentOpenMode.Import);
            PdfDictionary xo = doc.Pages[pagina].Resources.Elements.GetDictionary("/XObject");
            // Reads the first XObject in the page's resources as the image whose stream is decoded
            // below.
            PdfDictionary img = (PdfDictionary)((PdfReference)xo.Elements.Values.First()).Value;
            byte[] pixel = img.Stream.UnfilteredValue;
            return pixel.Skip(pixel.Length / 12).ToArray(); // 297 mm / 12 ≈ 25 mm
        }

        /// <summary>
        /// Counts bytes below 128, the dark samples, so a page with more printed content gives a
        /// larger count.
        /// </summary>
        static int Scuri(byte[] pixel) { return pixel.Count(b => b < 128); }

        [Fact]
        public void Pdf_shows_the_ticked_sections_with_the_current_values()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            using (QDB db = new QDB())
                Assert.True(db.ExecuteQuery("insert into clienti (codice, Nome, Citta) values (?, ?, ?)", 4242, "Rossi", "Torino"));
            // Changing this value between the two exports is what must make the bodies differ;
            // because the header is cut off, the print time alone cannot.
            ee.autotest.ora_primo.IntValue = 3;
            string a = EsportaPdf(ee, "Installazione", "Tastiera");
            Assert.True(PdfReader.Open(a, PdfDocumentOpenMode.Import).PageCount >= 1);
            ee.autotest.ora_primo.IntValue = 18;
            string b = EsportaPdf(ee, "Installazione", "Tastiera");
            Assert.NotEqual(Corpo(a), Corpo(b));
            ee.param_gen.param[1].SetAt(2, !ee.param_gen.param[1].GetAt(2));   // second column of the general parameters
            Assert.NotEqual(Corpo(b), Corpo(EsportaPdf(ee, "Installazione", "Tastiera")));
        }

        [Fact]
        public void Only_the_ticked_sections_are_printed()
        {
            RaptorEEprom ee = (RaptorEEprom)ArchiveTests.Avvia().Eeprom;
            string nessuna = EsportaPdf(ee);
            string una = EsportaPdf(ee, "Installazione");
            // Even with nothing ticked, the export still produces a one-page file.
            Assert.Equal(1, PdfReader.Open(nessuna, PdfDocumentOpenMode.Import).PageCount);
            Assert.True(Scuri(Corpo(una)) > Scuri(Corpo(nessuna)));
        }
    }
}
