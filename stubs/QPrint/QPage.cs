// Stand-in for the maker's print library QPrintFacility.QPage: a page of the document holding
// static and dynamic tables (see QTable). Its dynamic tables may run over several sheets.
using System.Collections.Generic;
using System.Drawing;

namespace QPrintFacility
{
    public class QPage
    {
        internal List<QTable> tabelle = new List<QTable>();

        private QTable Aggiungi(QTable t)
        {
            tabelle.Add(t);
            return t;
        }

        public QTable InsertStaicTable(int x, int y, int[] colonne) { return Aggiungi(new QTable(x, y, colonne, true)); }

        public QTable InsertDinamicTable(int x, int y, int[] colonne) { return Aggiungi(new QTable(x, y, colonne, false)); }

        /// <summary>A dynamic table dx to the right of the previous one and dy mm below its end.</summary>
        public QTable InsertDinamicTable(QTable precedente, int dx, int dy, int[] colonne)
        {
            return Aggiungi(new QTable(precedente.x + dx, 0, colonne, false) { precedente = precedente, dy = dy });
        }

        /// <summary>
        /// Places the rows of the dynamic tables: for each row its sheet (from 0) and Y. Returns
        /// the number of sheets.
        /// </summary>
        internal int Impagina(Dictionary<QTable.Riga, int[]> posizioni)
        {
            Dictionary<QTable, int[]> fine = new Dictionary<QTable, int[]>();
            int fogli = 1;
            foreach (QTable t in tabelle)
            {
                if (t.statica) continue;
                int foglio = 0, y = t.y;
                if (t.precedente != null)
                {
                    foglio = fine[t.precedente][0];
                    y = fine[t.precedente][1] + t.dy;
                }
                foreach (QTable.Riga r in t.righe)
                {
                    if (y + r.altezza > t.altezza_massima_tabella)
                    {
                        foglio++;
                        y = t.partenza_nuova_tabella_Y;
                    }
                    posizioni[r] = new int[] { foglio, y };
                    y += r.altezza;
                }
                fine[t] = new int[] { foglio, y };
                fogli = System.Math.Max(fogli, foglio + 1);
            }
            return fogli;
        }

        /// <summary>Draws sheet 'foglio' of this page, numbered 'numero'.</summary>
        internal void Disegna(Graphics g, float k, Dictionary<QTable.Riga, int[]> posizioni, int foglio, int numero)
        {
            foreach (QTable t in tabelle)
            {
                int y = t.y;
                foreach (QTable.Riga r in t.righe)
                {
                    if (t.statica)
                        t.DisegnaRiga(g, k, r, y, numero);
                    else if (posizioni[r][0] == foglio)
                        t.DisegnaRiga(g, k, r, posizioni[r][1], numero);
                    y += r.altezza;
                }
            }
        }
    }
}
