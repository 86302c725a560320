/*
 * Edits the output settings behind one siren LED, red or green, on a private copy of the EEPROM
 * image, and writes them back to the caller's image only when OK is pressed. The constructor
 * copies the image, works out the logical output index from the siren number and LED colour, and
 * calls InitControlli. InitControlli fills the controls from that output's entry. The Fill helpers
 * store each control's bitmap in gestEventi and hook a change handler, so each edit is written
 * straight into the copy. LoadAndSaveOcFisico either reads the physical output address into the
 * position, device and terminal combos or builds the address back from them.
 */
using System;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;
using EE = CoreLib.EEProm;

namespace Raptor.Windows
{
    public partial class FrmConfLedSirena : Form
    {
        #region [_TL]
        /// <summary>
        /// Looks up the translation of a fixed UI string through the main program's language
        /// manager.
        /// </summary>
        string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }
        #endregion _TL

        #region [variabili d'istanza]
        /// <summary>
        /// Caller's image; it is written only in btnOK_Click, so closing any other way leaves it
        /// unchanged.
        /// </summary>
        RaptorEEprom curr_eeprom;
        /// <summary>
        /// Working copy that every control edits directly.
        /// </summary>
        RaptorEEprom eeprom;
        /// <summary>
        /// Holds per-control parameters (bound bitmap, bit index, flags) and attaches or detaches
        /// their event handlers.
        /// </summary>
        GestoreEventi gestEventi = new GestoreEventi();
        /// <summary>
        /// Zero-based index into eeprom.oc and eeprom.stringhe.oc; the UI shows it plus one.
        /// </summary>
        int numOcLogico = -1;
        int numeroSirena;
        TipoLedSirena tipoLed;

        string labelNumeroOcLogico = "";

        #endregion

        #region [enum]
        /// <summary>
        /// Picks which output of the siren's pair is configured; GREEN takes the index one below
        /// RED.
        /// </summary>
        public enum TipoLedSirena
        {
            RED,
            GREEN
        }
        #endregion enum

        #region [costruttore]
        public FrmConfLedSirena(RaptorEEprom curr_eeprom, int numeroSirena, TipoLedSirena tipoLed)
        {
            InitializeComponent();

            this.curr_eeprom = curr_eeprom;
            // Fresh image for the current central unit and EEPROM version, then loaded from the
            // caller's bytes, so edits stay off curr_eeprom until OK.
            eeprom = RaptorClass.GetEEpromRaptor(RaptorClass.mainP.IdCentrale, RaptorClass.VersioneEE);
            eeprom.FromByteArray(curr_eeprom.ToByteArray());
            qTimeOc.TranslateMe(RaptorClass.mainP.GestoreLingua);

            this.numeroSirena = numeroSirena;
            this.tipoLed = tipoLed;

            numOcLogico = GetNumeroOcFromNumeroSierna(numeroSirena,tipoLed);

            // Kept so the Load handler can set the label again with the one-based number.
            labelNumeroOcLogico = (numOcLogico + 1).ToString();
            lblNumOcLogico.Text = (numOcLogico + 1).ToString();
            InitControlli();
        }

        #endregion

        #region [util]

        public int GetNumeroOcFromNumeroSierna(int numeroSirena, TipoLedSirena tipoLed)
        {
            // Each siren takes two outputs counted down from the end of the zone range. Siren 0
            // gives MAX_ZONE for RED, which returns MAX_ZONE-1, and MAX_ZONE-2 for GREEN. Siren 1
            // gives MAX_ZONE-3 and MAX_ZONE-4. The result is used as an array index, so
            // numeroSirena must keep it at zero or above.
            int numeroOc = RaptorEEprom.MAX_ZONE - (numeroSirena * 2);

            if (tipoLed == TipoLedSirena.GREEN)
                numeroOc -= 1;

            return numeroOc - 1;
        }

        #endregion util


        #region [InitControlli]
        void InitControlli()
        {
            cmbPosizioneOc.Items.Clear();
            // Entry for this output in the working copy; the steps below set its address, name,
            // flags and timing.
            Raptor.EEprom.CustomBitmaps.Oc oc = eeprom.oc[numOcLogico];

            // Items go in enum order, and LoadAndSaveOcFisico selects a position by casting it to
            // an index, so the item order must match the enum values.
            foreach (GestoreOc.PosizioniOc pos in Enum.GetValues(typeof(GestoreOc.PosizioniOc)))
            {
                cmbPosizioneOc.Items.Add(new CmbItem(pos, _TL(pos.ToString())));
            }


            GestoreOc.PosizioniOc posizioneOc;
            int numSatOc;
            int morsettoSatOc;

            // memorizzo l'indirizzo fisico

            GestoreOc.ReverseSearch(oc.oc_fisico.IntValue, out posizioneOc, out numSatOc, out morsettoSatOc);

            // Seleziono la casella di attivazione sirena 
            oc.param[4].SetAt(3, true);

            #region [assegnazione oc fisico]

            // Also flags the output as a siren (param[4] bit 3, set above) and forces its physical
            // address to a fixed pair counted down from MAX_OC_F. Siren 1 gets MAX_OC_F-3 for RED
            // and MAX_OC_F-4 for GREEN. This happens on opening, so OK stores it even if nothing
            // else changes.
            if (tipoLed == TipoLedSirena.RED)
                oc.oc_fisico.IntValue = RaptorEEprom.MAX_OC_F - 1 - numeroSirena * 2;
            else
                oc.oc_fisico.IntValue = (RaptorEEprom.MAX_OC_F) - 1 - numeroSirena * 2 - 1;


            #endregion

            #region [Label per lo nome delle uscite

            // Binds the text box to the name buffer. An empty or blank stored name gets a default
            // with the one-based siren number, and TextChanged writes that default into the
            // buffer.
            FillStringTextBox(txtUsciteStr, eeprom.stringhe.oc[numOcLogico]);
            string tmp = txtUsciteStr.Text;

            if (tmp.Trim() == "")
            {
                if (tipoLed == TipoLedSirena.RED)
                {
                    txtUsciteStr.Text = _TL("LED ROSSO Sirena") + " " + (numeroSirena + 1);
                }
                else
                {
                    txtUsciteStr.Text = _TL("LED VERDE Sirena") + " " + (numeroSirena + 1);
                }

            }                        
                        

            #endregion

            #region [Eventi per Cmb settore fisico ]
            // Must be stored before the call below, because LoadAndSaveOcFisico reads the output
            // index from this parameter and returns at once if it is still -1.
            gestEventi.AddParametro(cmbPosizioneOc, "OC_LOGICO", numOcLogico);
            LoadAndSaveOcFisico(true);

            #endregion

            #region [InitCheckBoxListBox]

            // Translates the flag descriptions first, because FillCheckListBox uses them as item
            // text.
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(oc.FLAG_OC_BYTE_0);
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(oc.FLAG_OC_BYTE_1);
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(oc.FLAG_OC_BYTE_2);
            RaptorClass.mainP.GestoreLingua.SetBitmapTranslation(oc.FLAG_OC_BYTE_3);

            FillCheckListBox(chkOcTipologia_0, oc.param[0], oc.FLAG_OC_BYTE_0);
            FillCheckListBox(chkOcTipologia_1, oc.param[1], oc.FLAG_OC_BYTE_1);
            FillCheckListBox(chkOcTipologia_2, oc.param[2], oc.FLAG_OC_BYTE_2);
            FillCheckListBox(chkOcTipologia_3, oc.param[3], oc.FLAG_OC_BYTE_3);

            // Checkbox Settori

            BITMAP8[] bits = new BITMAP8[RaptorEEprom.MAX_SETTORI];
            // Item i carries a mask with only bit i set, so checking item i (labelled i+1) toggles
            // that sector's bit in oc.settori.
            for (int i = 0; i < bits.Length; i++)
            {
                bits[i] = new BITMAP8((i + 1).ToString(), "");
                bits[i].SetAt(i, true);
            }
            FillCheckListBox(chkLstOcAssSett, oc.settori, bits);

            #endregion

            #region [CheckBox Params 4]

            // Bits 0 and 1 of param[4] drive these two boxes; bit 3 holds the siren flag set
            // above.
            FillCheckBox(chkOcNormAttivo, oc.param[4], 0);
            FillCheckBox(chkOcLampeggia, oc.param[4], 1);
            qTimeOc.AssignBitmap(oc.tempo);

            #endregion
        }


        /// <summary>
        /// With load_from_eeprom true it splits the stored address into position, device and
        /// terminal and only fills the combos. With false it reads the combos and writes the built
        /// address, or 0xFF when unassigned, to the copy. A stored 0xFF counts as no address.
        /// </summary>
        private void LoadAndSaveOcFisico(bool load_from_eeprom)
        {
            int numOcLogico = (int)gestEventi.GetParametro(cmbPosizioneOc, "OC_LOGICO", -1);
            // Outputs at or beyond MAX_ZONE have no entry to edit.
            if (numOcLogico < 0 || numOcLogico >= RaptorEEprom.MAX_ZONE) return;

            int indirizzoFisico = eeprom.oc[numOcLogico].oc_fisico.IntValue;
            if (indirizzoFisico == 0xFF) indirizzoFisico = -1;

            // STOP_EVENTI blocks re-entry while the combos are refilled; every exit after it is
            // set clears it again.
            if ((bool)gestEventi.GetParametro(cmbPosizioneOc, "STOP_EVENTI", false)) return;

            gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", true);


            GestoreOc.PosizioniOc posizione = GestoreOc.PosizioniOc.NON_ASSEGNATO;
            int numDispositivo = 0;
            int morsetto = 0;

            if (load_from_eeprom)
            {
                GestoreOc.ReverseSearch(indirizzoFisico, out posizione, out numDispositivo, out morsetto);
            }
            else
            {
                posizione = GestoreOc.PosizioniOc.NON_ASSEGNATO;
                if (cmbPosizioneOc.SelectedItem != null) posizione = (GestoreOc.PosizioniOc)((CmbItem)cmbPosizioneOc.SelectedItem).chiave;

                numDispositivo = 0;
                if (cmbNumeroSatOc.SelectedItem != null) numDispositivo = (int)((CmbItem)cmbNumeroSatOc.SelectedItem).chiave;

                morsetto = 0;
                if (cmbMorsettoOc.SelectedItem != null) morsetto = (int)((CmbItem)cmbMorsettoOc.SelectedItem).chiave;
            }


            // Seleziono la posizione OC
            cmbPosizioneOc.SelectedIndex = (byte)posizione;
            cmbMorsettoOc.Show();


            int tipoSat = -1;
            Satellite sat = null;

            if (posizione == GestoreOc.PosizioniOc.NON_ASSEGNATO)
            {
                cmbNumeroSatOc.Hide();
                cmbMorsettoOc.Hide();
            }
            else if (posizione == GestoreOc.PosizioniOc.CENTRALE)
            {
                cmbNumeroSatOc.Hide();
                cmbMorsettoOc.Show();
            }
            else if (posizione == GestoreOc.PosizioniOc.TASTIERA)
            {

                // A keyboard has two terminals, so a larger stored terminal is clamped to 2.
                if (morsetto > 2) morsetto = 2;

                cmbNumeroSatOc.Items.Clear();
                cmbNumeroSatOc.SelectedIndex = -1;

                // Keyboards not enabled in bmp_tastiere get a trailing " *". Device numbers are
                // one-based, so device 3 selects item k = 2.
                for (int k = 0; k < RaptorEEprom.MAX_TASTIERE; k++)
                {
                    string s2 = _TL("Tastiera") + " {0}";
                    if (!eeprom.param_gen.bmp_tastiere.GetAt(k)) s2 += " *";

                    CmbItem item = new CmbItem(k + 1, string.Format(s2, k + 1));

                    cmbNumeroSatOc.Items.Add(item);
                    if (k == numDispositivo - 1) cmbNumeroSatOc.SelectedItem = item;
                }
                cmbMorsettoOc.Show();
                cmbNumeroSatOc.Show();

            }
            else if (posizione == GestoreOc.PosizioniOc.SATELLITE)
            {
                // A satellite type is read only for device numbers above 0; an unknown type can
                // leave sat null, which hides the terminal combo below.
                if (numDispositivo > 0) tipoSat = eeprom.tipo_satelliti[numDispositivo - 1].ToInt();

                sat = Raptor.Class.Satellite.GetSatellite(tipoSat);

                cmbNumeroSatOc.Items.Clear();
                cmbNumeroSatOc.SelectedIndex = -1;

                for (int k = 0; k < RaptorEEprom.MAX_SATELLITI; k++)
                {
                    string s2 = _TL("Sat.") + " {0} [{1}]";
                    if (!eeprom.param_gen.bmp_satelliti.GetAt(k)) s2 += " *";

                    Satellite sat2 = Raptor.Class.Satellite.GetSatellite(eeprom.tipo_satelliti[k].IntValue);
                    string nomeSat = "";

                    if (sat2 != null) nomeSat = sat2.Nome;
                    CmbItem item = new CmbItem(k + 1, string.Format(s2, k + 1, nomeSat));

                    cmbNumeroSatOc.Items.Add(item);
                    if (k == numDispositivo - 1)
                    {
                        cmbNumeroSatOc.SelectedItem = item;
                        tipoSat = eeprom.tipo_satelliti[k].ToInt();
                    }
                }
                cmbNumeroSatOc.Show();
            }


            // Satellites default to 8 terminals; the central unit and the keyboard replace sat
            // with fixed types and use 7 and 2.
            int numMorsetti = 8;

            switch (posizione)
            {
                case GestoreOc.PosizioniOc.CENTRALE: sat = new TIPO_SAT_CENATRALE(); numMorsetti = 7; break;
                case GestoreOc.PosizioniOc.TASTIERA: sat = new TIPO_SAT_TASTIERA(); numMorsetti = 2; break;
                case GestoreOc.PosizioniOc.NON_ASSEGNATO:

                    cmbMorsettoOc.Hide();
                    cmbNumeroSatOc.Hide();

                    gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);

                    // On load the stored value stays as it is; only a save from the combos clears
                    // the address to 0xFF.
                    if (!load_from_eeprom) eeprom.oc[numOcLogico].oc_fisico.IntValue = 0xFF;

                    return;
            }

            if (sat == null)
            {
                cmbMorsettoOc.Hide();

                gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);
                return;
            }

            cmbMorsettoOc.Items.Clear();
            cmbMorsettoOc.SelectedIndex = -1;

            // Terminals run from 1 to numMorsetti, so the default terminal 0 leaves none selected.
            for (int k = 1; k <= numMorsetti; k++)
            {
                CmbItem item = new CmbItem(k, GestoreOc.GetDescrizioneMorsetto(posizione, k, tipoSat));
                cmbMorsettoOc.Items.Add(item);
                if ((int)item.chiave == morsetto) cmbMorsettoOc.SelectedItem = item;
            }


            gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);

            // compilo l'indirizzo finle
            int ind_finale = GestoreOc.GetIndirizzoFisico(posizione, numDispositivo, morsetto);
            // On load the address is only computed and printed; only a save writes it to the copy.
            if (!load_from_eeprom) eeprom.oc[numOcLogico].oc_fisico.FromInt(ind_finale);


            Console.WriteLine("Id OC fisico:" + ind_finale);
        }


        /// <summary>
        /// The ItemCheck handler is detached while items are added, so their initial checked state
        /// is not written back. Each item pairs the target bitmap with one flag mask.
        /// </summary>
        private void FillCheckListBox(CheckedListBox chkLst, EE.BITMAP_N bitmap, EE.BITMAP_N[] flag)
        {
            gestEventi.UnSet_ItemCheckEventHandler(chkLst);

            chkLst.SuspendLayout();
            chkLst.Items.Clear();

            if (chkLst is Raptor.MyUserControls.QCheckedListBox)
            {
                ((Raptor.MyUserControls.QCheckedListBox)chkLst).ResetCustomProperty();
            }

            for (int i = 0; i < flag.Length; i++)
            {
                FlagContainer f = new FlagContainer(bitmap, flag[i], flag[i].Descrizione);
                chkLst.Items.Add(f, f.Get());
            }
            gestEventi.Set_ItemCheckEventHandler(chkLst, chkList_ItemCheck);
            chkLst.ResumeLayout();
        }

        /// <summary>
        /// A null bitmap leaves the box as it is, with no handler attached.
        /// </summary>
        private void FillCheckBox(CheckBox chk, EE.BITMAP_N bitmap, int numero_bit)
        {
            if (bitmap != null)
            {
                gestEventi.UnSet_CheckedChanged(chk);

                chk.ForeColor = SystemColors.ControlText;

                if (bitmap.GetAt(numero_bit))
                    chk.Checked = true;
                else chk.Checked = false;

                gestEventi.AddParametro(chk, "bitmap", bitmap);
                gestEventi.AddParametro(chk, "numero_bit", numero_bit);
                gestEventi.Set_CheckedChanged(chk, chk_CheckedChanged);

            }
        }


        /// <summary>
        /// ItemCheck fires before the state changes, so NewValue rather than the current state
        /// decides between Set and UnSet.
        /// </summary>
        void chkList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).Set();
            }
            else
            {
                ((FlagContainer)((CheckedListBox)sender).Items[e.Index]).UnSet();
            }
        }

        void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox chk = (CheckBox)sender;
                BITMAP_N bitmap = (BITMAP_N)gestEventi.GetParametro(chk, "bitmap", null);
                int numero_bit = (int)gestEventi.GetParametro(chk, "numero_bit", -1);

                // Writes only when the box and the stored bit differ, and does nothing if the
                // parameters were never stored.
                if (bitmap != null && numero_bit >= 0 && bitmap.GetAt(numero_bit) != chk.Checked)
                {
                    bitmap.SetAt(numero_bit, chk.Checked);
                }
            }
        }


        private void FillStringTextBox(TextBox txt, BITMAP8[] buff)
        {
            FillStringTextBox(txt, buff, false);
        }

        /// <summary>
        /// MaxLength equals the buffer length, one character per byte. The handler is detached
        /// while the stored text is loaded, so loading does not write it back.
        /// </summary>
        private void FillStringTextBox(TextBox txt, BITMAP8[] buff, bool only_numeric)
        {
            gestEventi.UnSet_TextChanged(txt);

            txt.ForeColor = SystemColors.ControlText;
            txt.MaxLength = buff.Length;
            gestEventi.AddParametro(txt, "bitmap", buff);
            txt.Text = BITMAP8.GetAsciiString(buff, only_numeric);
            gestEventi.AddParametro(txt, "ONLY_NUMERIC", only_numeric);

            gestEventi.Set_TextChanged(txt, txt_TextChanged);
            gestEventi.Set_Click(txt, txt_Click);
        }

        /// <summary>
        /// Writes the text into the buffer when it differs from the stored text, ignoring
        /// surrounding spaces, then reads the buffer back. If the stored text still differs, the
        /// box shows the stored version with the caret at the end. That change fires this handler
        /// again, and the second pass finds a match and stops.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            BITMAP8[] buff = (BITMAP8[])gestEventi.GetParametro(txt, "bitmap", null);

            if (buff != null)
            {
                string s = txt.Text;

                if (BITMAP8.GetAsciiString(buff).Trim() != s.Trim())
                {
                    BITMAP8.SetAsciiString(buff, s);
                }
                // faccio un controllo
                string s2 = BITMAP8.GetAsciiString(buff);
                if (s.Trim() != s2.Trim())
                {

                    txt.Text = s2.Trim();
                    txt.SelectionStart = txt.Text.Length;
                    txt.SelectionLength = 0;

                }
            }
        }

        /// <summary>
        /// Clicking selects the whole text, so typing replaces the name.
        /// </summary>
        private void txt_Click(object sender, EventArgs e)
        {
            if (sender is TextBox)
                ((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
        }
        #endregion


        /// <summary>
        /// Copies the whole working image back to the caller's image in one step, and only while
        /// the options group is enabled.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grpOpzOc.Enabled==true)
                curr_eeprom.FromByteArray(eeprom.ToByteArray());
            this.Close();
        }

        /// <summary>
        /// Closing without copying discards every edit made in the working image.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmConfLedSirena_Load(object sender, EventArgs e)
        {
            lblNumOcLogico.Text = labelNumeroOcLogico;
        }

        private void grpOpzOc_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the siren flag, sets the address to 0xFF, empties the stored name and disables
        /// its box. It then reloads the combos from the copy, so they show the output as
        /// unassigned.
        /// </summary>
        private void btnAnnullaAssegnazione_Click(object sender, EventArgs e)
        {
            eeprom.oc[numOcLogico].param[4].SetAt(3, false);
            eeprom.oc[numOcLogico].oc_fisico.IntValue = 0xFF;

            txtUsciteStr.Text = "";
            txtUsciteStr.Enabled = false;
            BITMAP8.SetAsciiString(eeprom.stringhe.oc[numOcLogico], "");

            LoadAndSaveOcFisico(true);
        }
    }
}
