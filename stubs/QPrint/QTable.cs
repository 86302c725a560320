// Stand-in for the maker's print library QPrintFacility.QTable: a table of rows (height in mm,
// with or without cell borders) and cells (spanning one or more of the table's columns, whose
// widths are in mm) holding texts and images. A static table is drawn at its place on every
// sheet; a dynamic one flows: a row that would pass altezza_massima_tabella (a Y in mm) goes to
// the next sheet at partenza_nuova_tabella_Y. "$PAGE$" in a text is the sheet's number.
using System.Collections.Generic;
using System.Drawing;

namespace QPrintFacility
{
    public class QTable
    {
        internal class Cella
        {
            public int colonne;
            public List<object[]> contenuti = new List<object[]>(); // { text or Image, Font, StringAlignment }
        }

        internal class Riga
        {
            public int altezza;
            public bool bordo;
            public List<Cella> celle = new List<Cella>();
        }

        internal static Font fontNormale = new Font("Verdana", 8);

        internal int x, y, dy;
        internal int[] colonne;
        internal bool statica;
        internal QTable precedente; // a dynamic table placed dy below the end of this one
        internal List<Riga> righe = new List<Riga>();

        public int partenza_nuova_tabella_Y;
        public int altezza_massima_tabella = int.MaxValue;

        internal QTable(int x, int y, int[] colonne, bool statica)
        {
            this.x = x;
            this.y = y;
            this.colonne = colonne;
            this.statica = statica;
        }

        public void InsertRow(int altezza, bool bordo)
        {
            righe.Add(new Riga { altezza = altezza, bordo = bordo });
        }

        public void InsertCell(int colonne)
        {
            righe[righe.Count - 1].celle.Add(new Cella { colonne = colonne });
        }

        public void InsertCell(int colonne, string testo)
        {
            InsertCell(colonne);
            AddLeftText(testo);
        }

        private void Aggiungi(object cosa, Font font, StringAlignment allineamento)
        {
            List<Cella> celle = righe[righe.Count - 1].celle;
            celle[celle.Count - 1].contenuti.Add(new object[] { cosa, font ?? fontNormale, allineamento });
        }

        public void AddLeftText(string testo, Font font = null) { Aggiungi(testo, font, StringAlignment.Near); }
        public void AddCenterText(string testo, Font font = null) { Aggiungi(testo, font, StringAlignment.Center); }
        public void AddRightText(string testo, Font font = null) { Aggiungi(testo, font, StringAlignment.Far); }
        public void AddImage(Image immagine) { Aggiungi(immagine, null, StringAlignment.Near); }

        /// <summary>Draws one row with its top at yRiga (mm); k is pixels per mm.</summary>
        internal void DisegnaRiga(Graphics g, float k, Riga r, int yRiga, int pagina)
        {
            int col = 0, xCella = x;
            foreach (Cella c in r.celle)
            {
                int larghezza = 0;
                for (int i = col; i < col + c.colonne && i < colonne.Length; i++)
                    larghezza += colonne[i];
                col += c.colonne;
                RectangleF rect = new RectangleF(xCella * k, yRiga * k, larghezza * k, r.altezza * k);
                xCella += larghezza;
                foreach (object[] o in c.contenuti)
                {
                    if (o[0] is Image)
                        g.DrawImage((Image)o[0], rect);
                    else if (o[0] != null)
                        using (StringFormat sf = new StringFormat { Alignment = (StringAlignment)o[2], LineAlignment = StringAlignment.Center })
                            g.DrawString(((string)o[0]).Replace("$PAGE$", pagina.ToString()), (Font)o[1], Brushes.Black, rect, sf);
                }
                if (r.bordo)
                    g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, rect.Height);
            }
        }
    }
}
