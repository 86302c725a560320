/*
 * Handles the telephone and voice section of the EEPROM programming panel: it fills word combo
 * boxes from a language word-list file, turns combo and checkbox choices into bits of the eeprom
 * bitmaps, and shows or hides controls according to the selected protocol. Word numbers above 255
 * do not fit a byte, so the handlers split them into a low part and a separate flag bit, and the
 * list handlers rebuild them by adding 256 when that bit is set. When a list selection loads a
 * record, the list handlers unhook the word combos' change handlers, select the stored words with
 * TrovaParola, then store the record index as a parameter and hook the handlers again; the change
 * handlers read that parameter to know which record to write. In monitor_mode every edited bitmap
 * is passed to AddToSync together with its control, and the control's text turns color_modify.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CoreLib.Class.Utils;

using CoreLib.EEProm;

using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;
using Raptor.Windows.Panels;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl
    {
        #region TELEFONO POST 3.3

        /// <summary>
        /// Fills the combo with a blank entry keyed 0, then one CmbItem per usable line of the
        /// word-list file; because Sorted is set first, the items are ordered by text rather than
        /// by number.
        /// </summary>
        private void LoadWordList(ComboBox cmb)
        {
            // Paired with ResumeLayout at the end, which still runs after a read error because the
            // empty catch swallows the exception.
            cmb.SuspendLayout();
            cmb.Sorted = true;
            // The key-0 entry lets the user pick no word; the change handlers then write 0.
            cmb.Items.Add(new CmbItem(0, ""));
            try
            {
                // The path is relative to the working directory and built from the current
                // language id and the fixed number 160; a language id X gives
                // ".\Languages\X.160.wordlist.lng".
                string wordListName = ".\\Languages\\" + RaptorClass.mainP.GestoreLingua.language_id + "." + 160 + ".wordlist.lng";
                // If the file does not exist, the combo keeps only the blank entry and no error is
                // shown.
                if (System.IO.File.Exists(wordListName))
                {
                    using (StreamReader sr = new StreamReader(wordListName, Encoding.UTF8))
                    {
                        string riga;
                        while ((riga = sr.ReadLine()) != null)
                        {
                            // Normalises each line before splitting, so "12\tdoor" becomes "12
                            // DOOR"; lines without at least two space-separated tokens are
                            // ignored.
                            riga = riga.Trim().Replace('\t', ' ').ToUpper();
                            if (riga != "" && riga.Split(' ').Length >= 2)
                            {
                                // The first token becomes the key; a token that converts to zero
                                // or less is dropped by the check below.
                                int numRiga = QSoft.QConvert.GetIntOrZero(riga.Split(' ')[0]);
                                // Only the second token is kept as text, so "5 FRONT DOOR" yields
                                // "FRONT".
                                string txtRiga = riga.Split(' ')[1].Trim();
                                if (numRiga > 0)
                                {
                                    // GetDescrizioneFonia is asked with the number shifted down by
                                    // 376, e.g. line number 400 asks for 24; a non-empty answer
                                    // replaces the text from the file.
                                    string newTxtRiga = GetDescrizioneFonia(numRiga - 376);
                                    if (newTxtRiga != "") txtRiga = newTxtRiga;
                                    // The key stays the unshifted number from the file, and this
                                    // is the value the handlers write into the EEPROM fields.
                                    cmb.Items.Add(new CmbItem(numRiga, txtRiga));
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            cmb.ResumeLayout();
        }

        /// <summary>
        /// Shared handler for the checkboxes and combos of the voice account grid; whichever
        /// control fires, it reads all sixteen word combos and rewrites the word fields and flag
        /// bits of all eight sectors. The target bitmap is the "BITMAP" parameter attached to the
        /// sender.
        /// </summary>
        private void telModAccountVocale_Changed(object sender, EventArgs e)
        {
            // If the sender is neither a CheckBox nor a ComboBox, bitmap stays null and the first
            // access below throws into the empty catch, so nothing is written.
            Raptor.EEprom.CustomBitmaps.Ntel bitmap = null;
            if (sender is CheckBox)
            {
                bitmap = (Raptor.EEprom.CustomBitmaps.Ntel)gestEventi.GetParametro((CheckBox)sender, "BITMAP", new BITMAP8());
            }
            else if (sender is ComboBox)
            {
                bitmap = (Raptor.EEprom.CustomBitmaps.Ntel)gestEventi.GetParametro((ComboBox)sender, "BITMAP", new BITMAP8());
            }

            try
            {
                // parola..parola8 come from cmbTelVocF1..F8 and parolaS1..parolaS8 from
                // cmbTelVocFS1..FS8; a combo with no selection counts as word 0.
                int parola = 0;
                int parola2 = 0;
                int parola3 = 0;
                int parola4 = 0;
                int parola5 = 0;
                int parola6 = 0;
                int parola7 = 0;
                int parola8 = 0;

                int parolaS1 = 0;
                int parolaS2 = 0;
                int parolaS3 = 0;
                int parolaS4 = 0;
                int parolaS5 = 0;
                int parolaS6 = 0;
                int parolaS7 = 0;
                int parolaS8 = 0;

                if (cmbTelVocF1.SelectedItem != null) parola = (int)((CmbItem)cmbTelVocF1.SelectedItem).chiave;
                if (cmbTelVocF2.SelectedItem != null) parola2 = (int)((CmbItem)cmbTelVocF2.SelectedItem).chiave;
                if (cmbTelVocF3.SelectedItem != null) parola3 = (int)((CmbItem)cmbTelVocF3.SelectedItem).chiave;
                if (cmbTelVocF4.SelectedItem != null) parola4 = (int)((CmbItem)cmbTelVocF4.SelectedItem).chiave;
                if (cmbTelVocF5.SelectedItem != null) parola5 = (int)((CmbItem)cmbTelVocF5.SelectedItem).chiave;
                if (cmbTelVocF6.SelectedItem != null) parola6 = (int)((CmbItem)cmbTelVocF6.SelectedItem).chiave;
                if (cmbTelVocF7.SelectedItem != null) parola7 = (int)((CmbItem)cmbTelVocF7.SelectedItem).chiave;
                if (cmbTelVocF8.SelectedItem != null) parola8 = (int)((CmbItem)cmbTelVocF8.SelectedItem).chiave;

                if (cmbTelVocFS1.SelectedItem != null) parolaS1 = (int)((CmbItem)cmbTelVocFS1.SelectedItem).chiave;
                if (cmbTelVocFS2.SelectedItem != null) parolaS2 = (int)((CmbItem)cmbTelVocFS2.SelectedItem).chiave;
                if (cmbTelVocFS3.SelectedItem != null) parolaS3 = (int)((CmbItem)cmbTelVocFS3.SelectedItem).chiave;
                if (cmbTelVocFS4.SelectedItem != null) parolaS4 = (int)((CmbItem)cmbTelVocFS4.SelectedItem).chiave;
                if (cmbTelVocFS5.SelectedItem != null) parolaS5 = (int)((CmbItem)cmbTelVocFS5.SelectedItem).chiave;
                if (cmbTelVocFS6.SelectedItem != null) parolaS6 = (int)((CmbItem)cmbTelVocFS6.SelectedItem).chiave;
                if (cmbTelVocFS7.SelectedItem != null) parolaS7 = (int)((CmbItem)cmbTelVocFS7.SelectedItem).chiave;
                if (cmbTelVocFS8.SelectedItem != null) parolaS8 = (int)((CmbItem)cmbTelVocFS8.SelectedItem).chiave;

                // Splits the first word of each sector: above 255 sets bit 4 of the sector's
                // account[0] and keeps the remainder, e.g. 300 sets bit 4 and leaves 44, which is
                // then stored in account[1]; 255 or less clears bit 4.
                if (parola > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[0].account[0]).SetAt(4, true);
                    parola -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[0].account[0]).SetAt(4, false);
                }
                if (parola2 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[1].account[0]).SetAt(4, true);
                    parola2 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[1].account[0]).SetAt(4, false);
                }
                if (parola3 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[2].account[0]).SetAt(4, true);
                    parola3 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[2].account[0]).SetAt(4, false);
                }
                if (parola4 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[3].account[0]).SetAt(4, true);
                    parola4 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[3].account[0]).SetAt(4, false);
                }
                if (parola5 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[4].account[0]).SetAt(4, true);
                    parola5 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[4].account[0]).SetAt(4, false);
                }
                if (parola6 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[5].account[0]).SetAt(4, true);
                    parola6 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[5].account[0]).SetAt(4, false);
                }
                if (parola7 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[6].account[0]).SetAt(4, true);
                    parola7 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[6].account[0]).SetAt(4, false);
                }
                if (parola8 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[7].account[0]).SetAt(4, true);
                    parola8 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[7].account[0]).SetAt(4, false);
                }

                ((BITMAP_N)bitmap.settore_account[0].account[1]).IntValue = parola;
                ((BITMAP_N)bitmap.settore_account[1].account[1]).IntValue = parola2;
                ((BITMAP_N)bitmap.settore_account[2].account[1]).IntValue = parola3;
                ((BITMAP_N)bitmap.settore_account[3].account[1]).IntValue = parola4;
                ((BITMAP_N)bitmap.settore_account[4].account[1]).IntValue = parola5;
                ((BITMAP_N)bitmap.settore_account[5].account[1]).IntValue = parola6;
                ((BITMAP_N)bitmap.settore_account[6].account[1]).IntValue = parola7;
                ((BITMAP_N)bitmap.settore_account[7].account[1]).IntValue = parola8;

                // Same split for the second word of each sector, using bit 5 of account[0] as the
                // flag and storing the remainder in account[2].
                if (parolaS1 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[0].account[0]).SetAt(5, true);
                    parolaS1 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[0].account[0]).SetAt(5, false);
                }
                if (parolaS2 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[1].account[0]).SetAt(5, true);
                    parolaS2 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[1].account[0]).SetAt(5, false);
                }
                if (parolaS3 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[2].account[0]).SetAt(5, true);
                    parolaS3 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[2].account[0]).SetAt(5, false);
                }
                if (parolaS4 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[3].account[0]).SetAt(5, true);
                    parolaS4 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[3].account[0]).SetAt(5, false);
                }
                if (parolaS5 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[4].account[0]).SetAt(5, true);
                    parolaS5 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[4].account[0]).SetAt(5, false);
                }
                if (parolaS6 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[5].account[0]).SetAt(5, true);
                    parolaS6 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[5].account[0]).SetAt(5, false);
                }
                if (parolaS7 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[6].account[0]).SetAt(5, true);
                    parolaS7 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[6].account[0]).SetAt(5, false);
                }
                if (parolaS8 > 255)
                {
                    ((BITMAP_N)bitmap.settore_account[7].account[0]).SetAt(5, true);
                    parolaS8 -= 256;
                }
                else
                {
                    ((BITMAP_N)bitmap.settore_account[7].account[0]).SetAt(5, false);
                }

                ((BITMAP_N)bitmap.settore_account[0].account[2]).IntValue = parolaS1;
                ((BITMAP_N)bitmap.settore_account[1].account[2]).IntValue = parolaS2;
                ((BITMAP_N)bitmap.settore_account[2].account[2]).IntValue = parolaS3;
                ((BITMAP_N)bitmap.settore_account[3].account[2]).IntValue = parolaS4;
                ((BITMAP_N)bitmap.settore_account[4].account[2]).IntValue = parolaS5;
                ((BITMAP_N)bitmap.settore_account[5].account[2]).IntValue = parolaS6;
                ((BITMAP_N)bitmap.settore_account[6].account[2]).IntValue = parolaS7;
                ((BITMAP_N)bitmap.settore_account[7].account[2]).IntValue = parolaS8;

                // All 24 account bitmaps (8 sectors, 3 each) are synced, since every one of them
                // was rewritten above.
                if (monitor_mode)
                {
                    for (int s = 0; s < 8; ++s)
                    {
                        for (int a = 0; a < 3; ++a)
                        {
                            AddToSync(bitmap.settore_account[s].account[a], (Control)sender);
                        }
                    }
                    ((Control)sender).ForeColor = color_modify;
                }
            }
            catch { }
        }
        /// <summary>
        /// When the protocol combo holds key 7, only interface keys 1, 4 and 5 are accepted; any
        /// other choice is replaced by the item with key 1 and nothing is written for the rejected
        /// value.
        /// </summary>
        private void cmbNtelInter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNetlProto.SelectedItem != null && (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 7)
            {
                switch ((int)((CmbItem)cmbNtelInter.SelectedItem).chiave)
                {
                    case 1:
                    case 4:
                    case 5:
                        break;
                    default:
                        foreach (CmbItem item in cmbNtelInter.Items)
                        {
                            if ((int)item.chiave == 1)
                            {
                                cmbNtelInter.SelectedItem = item;
                            }
                        }
                        // Returning here skips the write below; selecting the key-1 item changes
                        // SelectedIndex, so if this method is the combo's SelectedIndexChanged
                        // handler it runs again and writes key 1 instead.
                        return;
                }
            }

            BITMAP8 bitmap = (BITMAP8)gestEventi.GetParametro(cmbNtelInter, "BITMAP", new BITMAP8());
            // The interface key goes into the high nibble of the byte, e.g. key 5 becomes 80
            // (0x50).
            int parametro = ((int)((CmbItem)cmbNtelInter.SelectedItem).chiave) << 4;

            BITMAP8 bit2 = (BITMAP8)new BITMAP8().FromInt(parametro);
            // The AND with 15 keeps the low nibble, which cmbNetlProto_SelectedIndexChanged fills
            // using the complementary mask 240; the OR then sets the new high nibble, so a byte
            // 0x37 with key 5 becomes 0x57.
            bitmap.CopyFrom(bitmap.GetAND(new BITMAP8().FromInt(15)));
            bitmap.CopyFrom(bitmap.GetOR(bit2));

            if (monitor_mode)
            {
                AddToSync(bitmap, cmbNtelInter);
                cmbNtelInter.ForeColor = color_modify;
            }
        }
        private void SetEventiFast(bool enable)
        {
        }
        /// <summary>
        /// Writes the protocol key into the low nibble of its byte and, from the same key,
        /// constrains the interface combo and chooses which voice-account controls are visible.
        /// </summary>
        private void cmbNetlProto_SelectedIndexChanged(object sender, EventArgs e)
        {
            BITMAP8 bitmap = (BITMAP8)gestEventi.GetParametro(cmbNetlProto, "BITMAP", new BITMAP8());
            // Only the low four bits of the key are kept, so key 7 stays 7 while a key of 18 would
            // become 2.
            int parD2 = ((int)((CmbItem)cmbNetlProto.SelectedItem).chiave) & 15;
            BITMAP8 bit2 = (BITMAP8)new BITMAP8().FromInt(parD2);

            if (cmbNetlProto.SelectedItem != null && (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 7)
            {
                // No interface selection maps to -1 and falls into the default branch, which
                // selects the key-1 item.
                switch (cmbNtelInter.SelectedItem == null ? -1 : (int)((CmbItem)cmbNtelInter.SelectedItem).chiave)
                {
                    case 1:
                    case 4:
                    case 5:
                        break;
                    default:
                        foreach (CmbItem item in cmbNtelInter.Items)
                        {
                            if ((int)item.chiave == 1)
                            {
                                cmbNtelInter.SelectedItem = item;
                            }
                        }
                        break;
                }
            }
            else if (cmbNetlProto.SelectedItem != null && (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 4)
            {
                foreach (CmbItem item in cmbNtelInter.Items)
                {
                    if ((int)item.chiave == 0)
                    {
                        cmbNtelInter.SelectedItem = item;
                    }
                }
                cmbNtelInter.Enabled = false;
            }
            else
            {
                cmbNtelInter.Enabled = true;
            }
            // Keys 5, 7 and 8 switch the account tab to page 1; every other key shows page 0.
            if (cmbNetlProto.SelectedItem != null && ((int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 5 || (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 7 || (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 8))
            {
                this.tabTelTipoAccount.SelectedIndex = 1;
                bool visible = true;
                // Key 5 keeps the word combos and labels visible with the number checkboxes at
                // Left 319; keys 7 and 8 hide them and move the checkboxes to Left 80.
                int x = 319;
                if ((int)((CmbItem)this.cmbNetlProto.SelectedItem).chiave == 7 || (int)((CmbItem)this.cmbNetlProto.SelectedItem).chiave == 8)
                {
                    visible = false;
                    x = 80;
                }
                this.lblFoniaPres.Visible = visible;
                this.lblfoniasett.Visible = visible;
                this.lblNumSettFonia.Left = x;
                this.cmbTelVocF1.Visible = visible;
                this.cmbTelVocF2.Visible = visible;
                this.cmbTelVocF3.Visible = visible;
                this.cmbTelVocF4.Visible = visible;
                this.cmbTelVocFS1.Visible = visible;
                this.cmbTelVocFS2.Visible = visible;
                this.cmbTelVocFS3.Visible = visible;
                this.cmbTelVocFS4.Visible = visible;

                // With IDCentrale 160 or 161 the combos of sectors 5 to 8 are left as they are, so
                // only the first four sectors follow the protocol here.
                if (RaptorClass.IDCentrale != 160 && RaptorClass.IDCentrale != 161)
                {
                    this.cmbTelVocF5.Visible = visible;
                    this.cmbTelVocF6.Visible = visible;
                    this.cmbTelVocF7.Visible = visible;
                    this.cmbTelVocF8.Visible = visible;
                    this.cmbTelVocFS5.Visible = visible;
                    this.cmbTelVocFS6.Visible = visible;
                    this.cmbTelVocFS7.Visible = visible;
                    this.cmbTelVocFS8.Visible = visible;
                }

                this.chkTelVovNumS1.Left = x;
                this.chkTelVovNumS2.Left = x;
                this.chkTelVovNumS3.Left = x;
                this.chkTelVovNumS4.Left = x;
                this.chkTelVovNumS5.Left = x;
                this.chkTelVovNumS6.Left = x;
                this.chkTelVovNumS7.Left = x;
                this.chkTelVovNumS8.Left = x;
                // Key 8 also hides the sector number checkboxes and their label, so for key 8 none
                // of these voice controls remain visible; keys 5 and 7 show them.
                bool visible2 = true;
                if ((int)((CmbItem)this.cmbNetlProto.SelectedItem).chiave == 8)
                {
                    visible2 = false;
                }
                this.lblNumSettFonia.Visible = visible2;
                this.chkTelVovNumS1.Visible = visible2;
                this.chkTelVovNumS2.Visible = visible2;
                this.chkTelVovNumS3.Visible = visible2;
                this.chkTelVovNumS4.Visible = visible2;
                this.chkTelVovNumS5.Visible = visible2;
                this.chkTelVovNumS6.Visible = visible2;
                this.chkTelVovNumS7.Visible = visible2;
                this.chkTelVovNumS8.Visible = visible2;
            }
            else
            {
                this.tabTelTipoAccount.SelectedIndex = 0;
            }
            if (cmbNetlProto.SelectedItem != null && (int)((CmbItem)cmbNetlProto.SelectedItem).chiave == 1)
            {
                this.SetEventiFast(false);
            }
            else
            {
                this.SetEventiFast(true);
            }

            // The AND with 240 keeps the high nibble written by cmbNtelInter_SelectedIndexChanged,
            // then the protocol goes into the low nibble, so a byte 0x57 with protocol 4 becomes
            // 0x54.
            bitmap.CopyFrom(bitmap.GetAND(new BITMAP8().FromInt(240)));
            bitmap.CopyFrom(bitmap.GetOR(bit2));

            if (monitor_mode)
            {
                AddToSync(bitmap, cmbNetlProto);
                cmbNetlProto.ForeColor = color_modify;
            }
        }

        /// <summary>
        /// Loads the voice settings of the selected output into its two checkboxes and its word
        /// combo; a negative index (no selection) returns before anything is read.
        /// </summary>
        private void lstTelOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = lstTelOC.SelectedIndex;
            if (selIndex < 0) return;
            
            // The two checkboxes are filled from bits 15 and 14 of the same param word that holds
            // the output's word number in bits 0 to 8.
            FillCheckBox(chkTelOcUscita, eeprom.vocale_oc[selIndex].param, 15, false);
            FillCheckBox(chkTelOcNumero, eeprom.vocale_oc[selIndex].param, 14, false);

            // The handler is removed so that selecting the stored word below does not run
            // cmbTelParolaOC_SelectedIndexChanged and write it straight back.
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParolaOC1);

            try
            {
                // Rebuilds the word number from the low byte plus 256 when bit 8 is set, e.g. low
                // byte 44 with bit 8 set selects word 300.
                int num = ((BITMAP_N)eeprom.vocale_oc[selIndex].param).IntValue & 255;
                if (((BITMAP_N)eeprom.vocale_oc[selIndex].param).GetAt(8)) { num += 256; }
                TrovaParola(cmbTelParolaOC1, num);
            }
            catch { }

            // NUMERO_OC is stored before the handler is hooked again, so later edits in the combo
            // are written to this output.
            gestEventi.AddParametro(cmbTelParolaOC1, "NUMERO_OC", selIndex);
            gestEventi.Set_SelectedIndexChanged(cmbTelParolaOC1, new EventHandler(cmbTelParolaOC_SelectedIndexChanged));
        }
        /// <summary>
        /// Loads the selected zone: line code and fast value from ch_linee, voice parameters, the
        /// zone string and the four zone words; a negative index returns before any access.
        /// </summary>
        private void lstTelZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = lstTelZone.SelectedIndex;
            if (selIndex < 0) return;

            // The code combo uses the low five bits of the zone's ch_linee byte (mask 0x1f), while
            // the numeric control reads the bits under mask 0xE0.
            FillComboBox(cmbTelZoneCodice, eeprom.fast_sia_def.ch_linee[selIndex], eeprom.fast_sia_def.FLAG_CODLINEE, true, 0x1f);
            FillNumericUD_NOFF(numTelFast, eeprom.fast_sia_def.ch_linee[selIndex], 0, 7, 0xE0, 0x05, true);

            FillCheckListBox(chkLstTelVocPar, eeprom.vocale_zona[selIndex].param, eeprom.vocale_zona[selIndex].FLAG_VOC_PARAM);
            // The bound check on stringhe.zona keeps a list longer than the string table from
            // indexing past it; the text box is then left unchanged.
            if (selIndex >= 0 && selIndex < eeprom.stringhe.zona.Length)
            {
                FillStringTextBox(txtTelefonicoStringaCentrale, eeprom.stringhe.zona[selIndex]);
            }

            // All four word handlers are unhooked so that selecting the stored words does not
            // write them back through cmbTelParola_SelectedIndexChanged.
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola1);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola2);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola3);
            gestEventi.UnSet_SelectedIndexChanged(cmbTelParola4);

            try
            {
                int num = ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[0]).IntValue;
                int num2 = ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[1]).IntValue;
                int num3 = ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[2]).IntValue;
                int num4 = ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[3]).IntValue;
                // Bits 0 to 3 of parole_aux are the high flags of words 1 to 4; each set bit adds
                // 256 to the matching word number.
                if (((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).GetAt(0)) { num += 256; }
                if (((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).GetAt(1)) { num2 += 256; }
                if (((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).GetAt(2)) { num3 += 256; }
                if (((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).GetAt(3)) { num4 += 256; }
                TrovaParola(cmbTelParola1, num);
                TrovaParola(cmbTelParola2, num2);
                TrovaParola(cmbTelParola3, num3);
                TrovaParola(cmbTelParola4, num4);
            }
            catch { }

            // Only cmbTelParola1 carries NUMERO_ZONA; the shared change handler reads it from
            // there whichever of the four combos fired.
            gestEventi.AddParametro(cmbTelParola1, "NUMERO_ZONA", selIndex);
            gestEventi.Set_SelectedIndexChanged(cmbTelParola1, new EventHandler(cmbTelParola_SelectedIndexChanged));
            gestEventi.Set_SelectedIndexChanged(cmbTelParola2, new EventHandler(cmbTelParola_SelectedIndexChanged));
            gestEventi.Set_SelectedIndexChanged(cmbTelParola3, new EventHandler(cmbTelParola_SelectedIndexChanged));
            gestEventi.Set_SelectedIndexChanged(cmbTelParola4, new EventHandler(cmbTelParola_SelectedIndexChanged));
        }

        /// <summary>
        /// Selects the first item whose key converts to id; when none matches, the selection is
        /// cleared, so a number missing from the word list shows as an empty combo.
        /// </summary>
        private void TrovaParola(ComboBox cb, int id)
        {
            foreach (CmbItem item in cb.Items)
            {
                if (QSoft.QConvert.GetIntOrZero(item.chiave) == id)
                {
                    cb.SelectedItem = item;
                    return;
                }
            }
            cb.SelectedItem = null;
        }
        /// <summary>
        /// Matches the display text exactly, with case-sensitive string equality; texts loaded by
        /// LoadWordList are upper case.
        /// </summary>
        private void TrovaParola(ComboBox cb, string parola)
        {
            foreach (CmbItem item in cb.Items)
            {
                if (item.valore == parola)
                {
                    cb.SelectedItem = item;
                    return;
                }
            }
            cb.SelectedItem = null;
        }
        /// <summary>
        /// Writes the chosen word into the selected output's param: bits 0 to 7 get the low part
        /// and bit 8 flags numbers above 255, e.g. 300 stores 44 with bit 8 set. Bits from 9
        /// upward, including the checkbox bits 14 and 15, are not touched.
        /// </summary>
        private void cmbTelParolaOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = (int)gestEventi.GetParametro(cmbTelParolaOC1, "NUMERO_OC", -1);
            // NUMERO_OC defaults to -1 until lstTelOC_SelectedIndexChanged has stored an index,
            // and then nothing is written.
            if (selIndex >= 0)
            {
                int numero = 0;
                if (((ComboBox)sender).SelectedItem != null) numero = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave;
                bool esteso = false;
                if (numero > 255)
                {
                    esteso = true;
                    numero -= 256;
                }
                BITMAP8 aux = new BITMAP8();
                ((BITMAP_N)aux).FromInt(numero);
                if ((ComboBox)sender == cmbTelParolaOC1)
                {
                    for (int i = 0; i < 8; ++i)
                    {
                        ((BITMAP_N)eeprom.vocale_oc[selIndex].param).SetAt(i, ((BITMAP_N)aux).GetAt(i));
                    }
                    ((BITMAP_N)eeprom.vocale_oc[selIndex].param).SetAt(8, esteso);
                }
                if (monitor_mode)
                {
                    AddToSync(eeprom.vocale_oc[selIndex].param, (ComboBox)sender);
                    ((ComboBox)sender).ForeColor = color_modify;
                }
            }
        }
        /// <summary>
        /// Writes the chosen word of the selected zone into the word field of the combo that fired
        /// and copies bit 8 of the number into the matching bit 0 to 3 of parole_aux; for 300
        /// (0x12C) the field gets 300 and the flag bit is set. No selection writes 0 and clears the
        /// flag.
        /// </summary>
        private void cmbTelParola_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = (int)gestEventi.GetParametro(cmbTelParola1, "NUMERO_ZONA", -1);
            if (selIndex >= 0)
            {
                int numero = 0;
                if (((ComboBox)sender).SelectedItem != null) numero = (int)((CmbItem)((ComboBox)sender).SelectedItem).chiave;
                BITMAP16 aux = new BITMAP16();
                ((BITMAP_N)aux).FromInt(numero);
                if ((ComboBox)sender == cmbTelParola1)
                {
                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[0]).CopyFrom(aux);
                }
                if ((ComboBox)sender == cmbTelParola2)
                {
                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[1]).CopyFrom(aux);
                }
                if ((ComboBox)sender == cmbTelParola3)
                {
                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[2]).CopyFrom(aux);
                }
                if ((ComboBox)sender == cmbTelParola4)
                {
                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole[3]).CopyFrom(aux);
                }
                if ((ComboBox)sender == cmbTelParola1)
                {
                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).SetAt(0, ((BITMAP_N)aux).GetAt(8));
                }
                if ((ComboBox)sender == cmbTelParola2)
                {

                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).SetAt(1, ((BITMAP_N)aux).GetAt(8));
                }
                if ((ComboBox)sender == cmbTelParola3)
                {

                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).SetAt(2, ((BITMAP_N)aux).GetAt(8));
                }
                if ((ComboBox)sender == cmbTelParola4)
                {

                    ((BITMAP_N)eeprom.vocale_zona[selIndex].parole_aux).SetAt(3, ((BITMAP_N)aux).GetAt(8));
                }
                // All four word fields and parole_aux are synced whichever combo changed, so the
                // device receives the zone's word set as one group.
                if (monitor_mode)
                {
                    AddToSync(eeprom.vocale_zona[selIndex].parole[0], (ComboBox)sender);
                    AddToSync(eeprom.vocale_zona[selIndex].parole[1], (ComboBox)sender);
                    AddToSync(eeprom.vocale_zona[selIndex].parole[2], (ComboBox)sender);
                    AddToSync(eeprom.vocale_zona[selIndex].parole[3], (ComboBox)sender);
                    AddToSync(eeprom.vocale_zona[selIndex].parole_aux, (ComboBox)sender);
                    ((ComboBox)sender).ForeColor = color_modify;
                }
            }
        }

        /// <summary>
        /// Shows the word list as tiles; lblShowWord_Click switches it back to a plain list.
        /// </summary>
        private void label98_Click(object sender, EventArgs e)
        {
            lstTelParole.View = View.Tile;
        }
        private void lblShowWord_Click(object sender, EventArgs e)
        {
            lstTelParole.View = View.List;
        }
        /// <summary>
        /// Drags the first selected word, carrying its Tag cast to int as the data; only copy is
        /// offered.
        /// </summary>
        private void lstTelParole_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (lstTelParole.SelectedItems != null && lstTelParole.SelectedItems.Count > 0)
            {
                lstTelParole.DoDragDrop((int)lstTelParole.SelectedItems[0].Tag, DragDropEffects.Copy);
            }
        }
        /// <summary>
        /// Accepts every drag as a copy without checking its format; the drop handler expects an
        /// int.
        /// </summary>
        private void cmbTelParola1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }
        /// <summary>
        /// The dropped number is selected with TrovaParola, so a number not in the combo clears its
        /// selection.
        /// </summary>
        private void cmbTelParola1_DragDrop(object sender, DragEventArgs e)
        {
            int num = (int)e.Data.GetData(typeof(int));
            TrovaParola((ComboBox)sender, num);
        }
        /// <summary>
        /// When the typed text matches no item, the text is cleared so the combo does not display a
        /// word that has no selected item.
        /// </summary>
        private void cmbTelParola1_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedItem == null)
            {
                ((ComboBox)sender).Text = "";
            }
        }
        /// <summary>
        /// Clicking clears the selection, which moves SelectedIndex to -1; a SelectedIndexChanged
        /// handler hooked to this combo then writes word 0.
        /// </summary>
        private void cmbTelParola4_Click(object sender, EventArgs e)
        {
            ((ComboBox)sender).SelectedItem = null;
        }
        #endregion
    }
}
