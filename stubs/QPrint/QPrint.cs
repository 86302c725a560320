// Stand-in for the maker's print library QPrintFacility.QPrint: a document of pages (QPage) laid
// out in mm on A4 sheets, printed through System.Drawing.Printing (with an optional preview; each
// sheet is drawn on a bitmap first, as libgdiplus draws no text in a rectangle on a printer) or
// written as a multipage TIFF (150 dpi, RGB, uncompressed; libgdiplus can't add frames to a TIFF).
// Page settings (margins in mm, orientation) are kept in an XML file:
// <QPrint sinistro="10" alto="10" destro="10" basso="10" orizzontale="False" />.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace QPrintFacility
{
    public class QPrint
    {
        private const int DPI = 150; // sheets rendered as pictures: the TIFF and the printed pages
        private static int[] margini_salvati = { 10, 10, 10, 10 };
        private static bool orizzontale_salvato = false;

        private List<QPage> pagine = new List<QPage>();
        private int[] margini = { 10, 10, 10, 10 }; // left, top, right, bottom (mm)

        public bool PaginOrrizzontale;

        public QPrint() : this(true) { }

        /// <summary>With usaImpostazioni, starts from the settings read by LoadXMLSettings.</summary>
        public QPrint(bool usaImpostazioni)
        {
            if (usaImpostazioni)
            {
                margini = (int[])margini_salvati.Clone();
                PaginOrrizzontale = orizzontale_salvato;
            }
        }

        public static void LoadXMLSettings(string file)
        {
            if (!File.Exists(file)) return;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement e = doc.DocumentElement;
            margini_salvati = new int[] { int.Parse(e.GetAttribute("sinistro")), int.Parse(e.GetAttribute("alto")), int.Parse(e.GetAttribute("destro")), int.Parse(e.GetAttribute("basso")) };
            orizzontale_salvato = bool.Parse(e.GetAttribute("orizzontale"));
        }

        public void SaveXMLSettings(string file)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement e = doc.CreateElement("QPrint");
            e.SetAttribute("sinistro", margini[0].ToString());
            e.SetAttribute("alto", margini[1].ToString());
            e.SetAttribute("destro", margini[2].ToString());
            e.SetAttribute("basso", margini[3].ToString());
            e.SetAttribute("orizzontale", PaginOrrizzontale.ToString());
            doc.AppendChild(e);
            doc.Save(file);
            margini_salvati = (int[])margini.Clone();
            orizzontale_salvato = PaginOrrizzontale;
        }

        public void SetMargini(int sinistro, int alto, int destro, int basso)
        {
            margini = new int[] { sinistro, alto, destro, basso };
        }

        public bool ShowPageSetup()
        {
            // PageSettings keeps margins in hundredths of an inch.
            Func<int, int> h = mm => (int)Math.Round(mm / 0.254);
            PageSettings ps = new PageSettings { Landscape = PaginOrrizzontale, Margins = new Margins(h(margini[0]), h(margini[2]), h(margini[1]), h(margini[3])) };
            using (PageSetupDialog d = new PageSetupDialog { PageSettings = ps })
            {
                if (d.ShowDialog() != DialogResult.OK) return false;
                Func<int, int> mm = c => (int)Math.Round(c * 0.254);
                SetMargini(mm(ps.Margins.Left), mm(ps.Margins.Top), mm(ps.Margins.Right), mm(ps.Margins.Bottom));
                PaginOrrizzontale = ps.Landscape;
                return true;
            }
        }

        public QPage InsertPage()
        {
            QPage p = new QPage();
            pagine.Add(p);
            return p;
        }

        /// <summary>One drawing per sheet, in order, numbered from 1.</summary>
        private List<Action<Graphics>> Fogli()
        {
            List<Action<Graphics>> fogli = new List<Action<Graphics>>();
            foreach (QPage p in pagine)
            {
                Dictionary<QTable.Riga, int[]> posizioni = new Dictionary<QTable.Riga, int[]>();
                int n = p.Impagina(posizioni);
                for (int f = 0; f < n; f++)
                {
                    int foglio = f, numero = fogli.Count + 1;
                    fogli.Add(g =>
                    {
                        // Drawn in pixels: libgdiplus mislays text in a rectangle given in mm.
                        g.PageUnit = GraphicsUnit.Pixel;
                        float k = g.DpiX / 25.4f;
                        g.TranslateTransform(margini[0] * k, margini[1] * k);
                        p.Disegna(g, k, posizioni, foglio, numero);
                    });
                }
            }
            return fogli;
        }

        public void Print(bool anteprima)
        {
            List<Action<Graphics>> fogli = Fogli();
            int i = 0;
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = PaginOrrizzontale;
            doc.BeginPrint += (s, e) => i = 0;
            doc.PrintPage += (s, e) =>
            {
                // libgdiplus draws no text in a rectangle on a printer's Graphics: each sheet goes as a picture.
                using (Bitmap b = Immagine(fogli[i++], e.PageBounds.Width * DPI / 100, e.PageBounds.Height * DPI / 100))
                    e.Graphics.DrawImage(b, e.PageBounds);
                e.HasMorePages = i < fogli.Count;
            };
            if (anteprima)
                using (PrintPreviewDialog d = new PrintPreviewDialog { Document = doc })
                    d.ShowDialog();
            else
                doc.Print();
        }

        public void PrintToMultiPageTiff(string file)
        {
            int w = (int)((PaginOrrizzontale ? 297 : 210) * DPI / 25.4), h = (int)((PaginOrrizzontale ? 210 : 297) * DPI / 25.4);
            using (BinaryWriter bw = new BinaryWriter(File.Create(file)))
            {
                bw.Write((ushort)0x4949); // "II": little-endian
                bw.Write((ushort)42);
                long link = bw.BaseStream.Position; // where the next IFD's offset goes
                bw.Write(0);
                foreach (Action<Graphics> disegno in Fogli())
                {
                    byte[] dati;
                    using (Bitmap b = Immagine(disegno, w, h))
                        dati = Rgb(b);
                    uint strip = (uint)bw.BaseStream.Position;
                    bw.Write(dati);
                    if (bw.BaseStream.Position % 2 == 1) bw.Write((byte)0);
                    uint bps = (uint)bw.BaseStream.Position;
                    bw.Write((ushort)8); bw.Write((ushort)8); bw.Write((ushort)8);
                    uint res = (uint)bw.BaseStream.Position;
                    bw.Write(DPI); bw.Write(1);
                    uint ifd = (uint)bw.BaseStream.Position;
                    bw.Seek((int)link, SeekOrigin.Begin);
                    bw.Write(ifd);
                    bw.Seek(0, SeekOrigin.End);
                    // Baseline RGB tags, in ascending order: type 3 = SHORT, 4 = LONG, 5 = RATIONAL.
                    uint[,] tag = { { 256, 4, 1, (uint)w }, { 257, 4, 1, (uint)h }, { 258, 3, 3, bps }, { 259, 3, 1, 1 },
                                    { 262, 3, 1, 2 }, { 273, 4, 1, strip }, { 277, 3, 1, 3 }, { 278, 4, 1, (uint)h },
                                    { 279, 4, 1, (uint)dati.Length }, { 282, 5, 1, res }, { 283, 5, 1, res }, { 296, 3, 1, 2 } };
                    bw.Write((ushort)tag.GetLength(0));
                    for (int t = 0; t < tag.GetLength(0); t++)
                    {
                        bw.Write((ushort)tag[t, 0]);
                        bw.Write((ushort)tag[t, 1]);
                        bw.Write(tag[t, 2]);
                        bw.Write(tag[t, 3]);
                    }
                    link = bw.BaseStream.Position;
                    bw.Write(0);
                }
            }
        }

        /// <summary>A sheet drawn on a white bitmap of w x h pixels at DPI.</summary>
        private static Bitmap Immagine(Action<Graphics> disegno, int w, int h)
        {
            Bitmap b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            b.SetResolution(DPI, DPI);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                disegno(g);
            }
            return b;
        }

        /// <summary>The bitmap's rows as RGB, one after the other.</summary>
        private static byte[] Rgb(Bitmap b)
        {
            BitmapData bd = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            int riga = b.Width * 3;
            byte[] r = new byte[riga * b.Height];
            for (int y = 0; y < b.Height; y++)
                System.Runtime.InteropServices.Marshal.Copy(bd.Scan0 + y * bd.Stride, r, y * riga, riga);
            b.UnlockBits(bd);
            for (int x = 0; x < r.Length; x += 3)
            {
                byte blu = r[x]; // the bitmap keeps BGR
                r[x] = r[x + 2];
                r[x + 2] = blu;
            }
            return r;
        }
    }
}
