/*
 * Dialog that lists every other element of the same kind as the source record in a checked list:
 * zones, outputs, users or phone entries, picked by the record's runtime type. On OK, each checked
 * destination is overwritten through reflection. Copia walks the public fields of the source and
 * skips the FLAG_, _fisica and _fisico ones. CopiaValore then copies BITMAP_N values by IntValue
 * and recurses into arrays element by element. The caller reads premuto_ok afterwards to learn
 * whether anything was copied.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CoreLib.EEProm;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;

namespace Raptor.Windows.Forms
{
    /// <summary>
    /// Copies the programming of a zone, output, user or phone entry onto the chosen ones. Name
    /// and physical terminal are not copied: each element keeps its own.
    /// </summary>
    public class FrmCopyProg : Form
    {
        /// <summary>
        /// Set true only by OK with at least one destination checked. Cancel, closing the window,
        /// or OK with nothing checked all leave it false.
        /// </summary>
        public bool premuto_ok = false;
        private readonly object sorgente;
        private readonly Array destinazioni;
        private CheckedListBox chkLstDest;
        private Label lblTitolo;
        private Button btnOk;
        private Button btnAnnulla;

        static string _TL(string s) { return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s); }

        public FrmCopyProg(RaptorEEprom eeprom, int selectedIndex, object item)
        {
            InitializeComponent();
            sorgente = item;
            int n;
            Func<int, string> nome;
            // Any type other than Zona, Oc or Utente falls into the last branch and is treated as
            // a phone entry. n comes from the MAX_ constant, not from the array length.
            if (item is Zona) { destinazioni = eeprom.zona; n = RaptorEEprom.MAX_ZONE; nome = eeprom.GetNomeZona; }
            else if (item is Oc) { destinazioni = eeprom.oc; n = RaptorEEprom.MAX_OC; nome = eeprom.GetNomeOc; }
            else if (item is Utente) { destinazioni = eeprom.utente; n = RaptorEEprom.MAX_UTENTI; nome = eeprom.GetNomeUtente; }
            else { destinazioni = eeprom.ntel; n = RaptorEEprom.MAX_NTEL; nome = eeprom.GetNomeProfiloTelefonico; }

            Text = _TL("Copia programmazione");
            lblTitolo.Text = _TL("Copia la programmazione di") + " " + nome(selectedIndex) + " " + _TL("in:");
            btnAnnulla.Text = _TL("Annulla");
            // Each item's key is the element's index in destinazioni. For example, with
            // selectedIndex 2 and n 4 the list holds items 0, 1 and 3.
            for (int i = 0; i < n; i++)
            {
                // The source element is not a destination.
                if (i != selectedIndex) chkLstDest.Items.Add(new CoreLib.Class.Utils.CmbItem(i, nome(i)));
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (CoreLib.Class.Utils.CmbItem item in chkLstDest.CheckedItems)
            {
                // The key is the destination's index, so the record fetched here is the live
                // object inside the eeprom array, and it is changed in place.
                Copia(sorgente, destinazioni.GetValue((int)item.chiave));
            }
            premuto_ok = chkLstDest.CheckedItems.Count > 0;
            Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the values of every field of the record, the FLAG_ lists left out.
        /// </summary>
        public static void Copia(object src, object dst)
        {
            foreach (FieldInfo f in src.GetType().GetFields())
            {
                // Fields are matched by name only. A field ending in _fisica or _fisico holds the
                // physical terminal, which each element keeps.
                if (f.Name.StartsWith("FLAG_") || f.Name.EndsWith("_fisica") || f.Name.EndsWith("_fisico")) continue;
                // The destination's field value is read, never set, so the copy goes into the
                // objects the destination already holds. Field values that are neither BITMAP_N
                // nor Array are ignored by CopiaValore.
                CopiaValore(f.GetValue(src), f.GetValue(dst));
            }
        }

        private static void CopiaValore(object src, object dst)
        {
            // Only IntValue is assigned, so the destination bitmap keeps its own identity.
            if (src is BITMAP_N)
            {
                ((BITMAP_N)dst).IntValue = ((BITMAP_N)src).IntValue;
            }
            else if (src is Array)
            {
                // The loop runs over the source length. Nested arrays recurse, and elements of
                // other types are skipped.
                for (int i = 0; i < ((Array)src).Length; i++)
                    CopiaValore(((Array)src).GetValue(i), ((Array)dst).GetValue(i));
            }
        }

        private void InitializeComponent()
        {
            this.lblTitolo = new Label();
            this.chkLstDest = new CheckedListBox();
            this.btnOk = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            this.lblTitolo.AutoSize = true;
            this.lblTitolo.Location = new System.Drawing.Point(12, 9);
            this.lblTitolo.Name = "lblTitolo";
            this.chkLstDest.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkLstDest.CheckOnClick = true;
            this.chkLstDest.Location = new System.Drawing.Point(12, 30);
            this.chkLstDest.Name = "chkLstDest";
            this.chkLstDest.Size = new System.Drawing.Size(300, 334);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(156, 372);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnAnnulla.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAnnulla.Location = new System.Drawing.Point(237, 372);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(324, 404);
            this.Controls.AddRange(new Control[] { this.lblTitolo, this.chkLstDest, this.btnOk, this.btnAnnulla });
            this.MinimizeBox = false;
            this.Name = "FrmCopyProg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
