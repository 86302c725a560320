/*
 * Event handlers that edit an in-memory EEPROM image: the operations of each scenario (in two
 * lists, one using the Dom-named controls), the eight TCM functions of a user profile, an
 * input-state option, and the erasure of user codes and the PID field. Choosing an entry in a list
 * fills eight combo boxes from the matching record. Values are stored on each control through
 * gestEventi (OP_SEL, OP_NUM, NUMERO_PROFILO, guard flags), and Tag is set to the combo's
 * NumericUpDown. The combo handlers read these back to set the range of that field. So a list
 * handler must have run before its combos' handler can do anything useful.
 */
#region Using directives

using Raptor.Windows.Forms;
using CoreLib.EEProm;
using CoreLib.Class.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreLib;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;

#endregion Using directives

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        // ==============================================================================

        private void lstScenariDom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index of lstDomNumScenario picks both the scenario record and its string. When
            // nothing is selected (-1), the method does nothing.
            int il = lstDomNumScenario.SelectedIndex;
            if (il >= 0)
            {
                // Each scenario is an array of operations; entries 0 to 7 feed combos Op1 to Op8,
                // so the array must hold at least eight entries.
                Scenari[] oFunz = eeprom.scenari[il];
                StringTextBox oTxt = txtDomScenario;
                FillStringTextBox(oTxt, eeprom.stringhe.scenario[il]);

                // The selector and number bitmaps are stored on every combo before the combos are
                // filled, so they are already there if filling raises SelectedIndexChanged.
                // cmbScenarioOp_SelectedIndexChanged reads OP_NUM back to find the value its
                // NumericUpDown edits.
                gestEventi.AddParametro(cmbScenarioDomOp1, "OP_SEL", oFunz[0].sel);
                gestEventi.AddParametro(cmbScenarioDomOp2, "OP_SEL", oFunz[1].sel);
                gestEventi.AddParametro(cmbScenarioDomOp3, "OP_SEL", oFunz[2].sel);
                gestEventi.AddParametro(cmbScenarioDomOp4, "OP_SEL", oFunz[3].sel);
                gestEventi.AddParametro(cmbScenarioDomOp5, "OP_SEL", oFunz[4].sel);
                gestEventi.AddParametro(cmbScenarioDomOp6, "OP_SEL", oFunz[5].sel);
                gestEventi.AddParametro(cmbScenarioDomOp7, "OP_SEL", oFunz[6].sel);
                gestEventi.AddParametro(cmbScenarioDomOp8, "OP_SEL", oFunz[7].sel);
                gestEventi.AddParametro(cmbScenarioDomOp1, "OP_NUM", oFunz[0].num);
                gestEventi.AddParametro(cmbScenarioDomOp2, "OP_NUM", oFunz[1].num);
                gestEventi.AddParametro(cmbScenarioDomOp3, "OP_NUM", oFunz[2].num);
                gestEventi.AddParametro(cmbScenarioDomOp4, "OP_NUM", oFunz[3].num);
                gestEventi.AddParametro(cmbScenarioDomOp5, "OP_NUM", oFunz[4].num);
                gestEventi.AddParametro(cmbScenarioDomOp6, "OP_NUM", oFunz[5].num);
                gestEventi.AddParametro(cmbScenarioDomOp7, "OP_NUM", oFunz[6].num);
                gestEventi.AddParametro(cmbScenarioDomOp8, "OP_NUM", oFunz[7].num);

                // The shared combo handler casts Tag to NumericUpDown, and this is how it finds
                // the field that belongs to the combo that raised the event.
                cmbScenarioDomOp1.Tag = numScenarioDomOp1;
                cmbScenarioDomOp2.Tag = numScenarioDomOp2;
                cmbScenarioDomOp3.Tag = numScenarioDomOp3;
                cmbScenarioDomOp4.Tag = numScenarioDomOp4;
                cmbScenarioDomOp5.Tag = numScenarioDomOp5;
                cmbScenarioDomOp6.Tag = numScenarioDomOp6;
                cmbScenarioDomOp7.Tag = numScenarioDomOp7;
                cmbScenarioDomOp8.Tag = numScenarioDomOp8;

                // EVT_ADD on the first combo acts as a one-time guard for all eight. Without it,
                // every change of list selection would subscribe the handler again, and it would
                // then run once per subscription.
                object oEventiAggiunti = gestEventi.GetParametro(cmbScenarioDomOp1, "EVT_ADD", null);
                if (oEventiAggiunti == null)
                {
                    gestEventi.AddParametro(cmbScenarioDomOp1, "EVT_ADD", true);
                    cmbScenarioDomOp1.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp2.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp3.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp4.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp5.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp6.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp7.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioDomOp8.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                }

                // Picks the option table from the variant checks. If both isEsprit and isRaptorLC
                // are true, the LC table wins because it is checked last. Only the table of entry
                // 0 is used for all eight combos.
                BITMAP8[] comboBoxBitmapN = oFunz[0].FLAG_OP;
                if (isEsprit()) comboBoxBitmapN = oFunz[0].FLAG_OP_ESPIRIT;
                if (isRaptorLC()) comboBoxBitmapN = oFunz[0].FLAG_OP_LC;
                // On a V2 EEPROM, the FLAG_OP_DOM entries are appended after the base options.
                // Only this Dom list gets them; lstScenari_SelectedIndexChanged does not.
                if (isEEpromV2())
                {
                    List<BITMAP8> efs = new List<BITMAP8>();
                    efs.AddRange(comboBoxBitmapN);
                    efs.AddRange(oFunz[0].FLAG_OP_DOM);
                    comboBoxBitmapN = efs.ToArray();
                }

                // Each combo is filled from the shared option table and selects its own
                // operation's current selector.
                FillComboBox(cmbScenarioDomOp1, oFunz[0].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp2, oFunz[1].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp3, oFunz[2].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp4, oFunz[3].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp5, oFunz[4].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp6, oFunz[5].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp7, oFunz[6].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioDomOp8, oFunz[7].sel, comboBoxBitmapN);
            }
        }

        /// <summary>
        /// Same steps as lstScenariDom_SelectedIndexChanged, but for lstScenari with the Op-named
        /// controls and txtStrScenario. Both read the same eeprom.scenari and
        /// eeprom.stringhe.scenario by index, and both route their combos to
        /// cmbScenarioOp_SelectedIndexChanged. This set has its own EVT_ADD guard, on
        /// cmbScenarioOp1.
        /// </summary>
        private void lstScenari_SelectedIndexChanged(object sender, EventArgs e)
        {
            int il = lstScenari.SelectedIndex;
            if (il >= 0)
            {
                Scenari[] oFunz = eeprom.scenari[il];
                StringTextBox oTxt = txtStrScenario;
                FillStringTextBox(oTxt, eeprom.stringhe.scenario[il]);

                gestEventi.AddParametro(cmbScenarioOp1, "OP_SEL", oFunz[0].sel);
                gestEventi.AddParametro(cmbScenarioOp2, "OP_SEL", oFunz[1].sel);
                gestEventi.AddParametro(cmbScenarioOp3, "OP_SEL", oFunz[2].sel);
                gestEventi.AddParametro(cmbScenarioOp4, "OP_SEL", oFunz[3].sel);
                gestEventi.AddParametro(cmbScenarioOp5, "OP_SEL", oFunz[4].sel);
                gestEventi.AddParametro(cmbScenarioOp6, "OP_SEL", oFunz[5].sel);
                gestEventi.AddParametro(cmbScenarioOp7, "OP_SEL", oFunz[6].sel);
                gestEventi.AddParametro(cmbScenarioOp8, "OP_SEL", oFunz[7].sel);
                gestEventi.AddParametro(cmbScenarioOp1, "OP_NUM", oFunz[0].num);
                gestEventi.AddParametro(cmbScenarioOp2, "OP_NUM", oFunz[1].num);
                gestEventi.AddParametro(cmbScenarioOp3, "OP_NUM", oFunz[2].num);
                gestEventi.AddParametro(cmbScenarioOp4, "OP_NUM", oFunz[3].num);
                gestEventi.AddParametro(cmbScenarioOp5, "OP_NUM", oFunz[4].num);
                gestEventi.AddParametro(cmbScenarioOp6, "OP_NUM", oFunz[5].num);
                gestEventi.AddParametro(cmbScenarioOp7, "OP_NUM", oFunz[6].num);
                gestEventi.AddParametro(cmbScenarioOp8, "OP_NUM", oFunz[7].num);

                cmbScenarioOp1.Tag = numScenarioOp1;
                cmbScenarioOp2.Tag = numScenarioOp2;
                cmbScenarioOp3.Tag = numScenarioOp3;
                cmbScenarioOp4.Tag = numScenarioOp4;
                cmbScenarioOp5.Tag = numScenarioOp5;
                cmbScenarioOp6.Tag = numScenarioOp6;
                cmbScenarioOp7.Tag = numScenarioOp7;
                cmbScenarioOp8.Tag = numScenarioOp8;

                object oEventiAggiunti = gestEventi.GetParametro(cmbScenarioOp1, "EVT_ADD", null);
                if (oEventiAggiunti == null)
                {
                    gestEventi.AddParametro(cmbScenarioOp1, "EVT_ADD", true);
                    cmbScenarioOp1.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp2.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp3.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp4.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp5.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp6.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp7.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                    cmbScenarioOp8.SelectedIndexChanged += new System.EventHandler(this.cmbScenarioOp_SelectedIndexChanged);
                }

                // The option table is chosen by variant as in the Dom handler, with no V2
                // extension, so these combos never offer the FLAG_OP_DOM entries.
                BITMAP8[] comboBoxBitmapN = oFunz[0].FLAG_OP;
                if (isEsprit()) comboBoxBitmapN = oFunz[0].FLAG_OP_ESPIRIT;
                if (isRaptorLC()) comboBoxBitmapN = oFunz[0].FLAG_OP_LC;

                FillComboBox(cmbScenarioOp1, oFunz[0].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp2, oFunz[1].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp3, oFunz[2].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp4, oFunz[3].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp5, oFunz[4].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp6, oFunz[5].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp7, oFunz[6].sel, comboBoxBitmapN);
                FillComboBox(cmbScenarioOp8, oFunz[7].sel, comboBoxBitmapN);
            }
        }

        /// <summary>
        /// Shared by the sixteen scenario combos. It reads the chosen flag, the OP_NUM bitmap and
        /// the Tag field, and then sets the allowed range of the number from bits of the flag.
        /// </summary>
        private void cmbScenarioOp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Only the item's flag is cast to BITMAP8; an empty selection leaves nothing to show.
            if (cmb.SelectedItem == null)
                return;
            BITMAP8 sel = (BITMAP8)((FlagContainer)cmb.SelectedItem).flag;
            // OP_NUM is null if no list handler has stored it for this combo. The range block
            // below is then skipped, and the field is only enabled.
            BITMAP8 num = (BITMAP8)gestEventi.GetParametro(cmb, "OP_NUM", null);
            NumericUpDown numUd = (NumericUpDown)cmb.Tag;

            numUd.Enabled = true;
            
            // The OC limit grows by MAX_MODULI_DOM on a V2 EEPROM. This applies to both scenario
            // lists.
            int max_oc = RaptorEEprom.MAX_OC;
            if (isEEpromV2())
                max_oc += RaptorEEprom.MAX_MODULI_DOM;

            // The masks are tested from the most bits to the fewest, so order matters. For
            // example, 0xD0 matches 192 and gets the scenario range. 0x50 fails 192 (the AND gives
            // 64), then matches 80 and gets 0 to 15. 0x40 fails 80 (gives 64) and gets 0 to 16.
            // 0x30 gives zones, 0x20 fails 48 and gives OCs, and 0x10 gives sectors. A nonzero
            // flag that matches none of these keeps its previous range.
            if (sel != null && numUd != null && num != null)
            {
                // A selector of zero disables the number field.
                if (sel.IntValue == 0)
                    numUd.Enabled = false;
                else if (sel.GetAND(192).IntValue == 192)
                    FillNumericUD(numUd, num, 0, RaptorEEprom.MAX_SCENARI, true);
                else if (sel.GetAND(80).IntValue == 80)
                    FillNumericUD(numUd, num, 0, 15, true);
                else if (sel.GetAND(64).IntValue == 64)
                    FillNumericUD(numUd, num, 0, 16, true);
                else if (sel.GetAND(48).IntValue == 48)
                    FillNumericUD(numUd, num, 0, RaptorEEprom.MAX_ZONE, true);
                else if (sel.GetAND(32).IntValue == 32)
                    FillNumericUD(numUd, num, 0, max_oc, true);
                else if (sel.GetAND(16).IntValue == 16)
                    FillNumericUD(numUd, num, 0, RaptorEEprom.MAX_SETTORI, true);
            }

            // Every flag whose AND with 80 is 80 gets the tooltip, including 0xD0 and 0xF0, which
            // took the scenario range above. The tooltip lists entries 1 to 15 with the icon names
            // for indices 0 to 14, matching the 0 to 15 range set for 0x50.
            if (sel.GetAND(80).IntValue == 80)
            {
                // anche per raptor scenari, setta il tooltip
                string s = "";
                for (int i = 0; i < 15; i++)
                {
                    s += (i + 1) + " --> " + getOcTypeIconName(i) + "\n";
                }
                toolTip.SetToolTip(numUd, s);
            }
        }

        // ==============================================================================

        private void cmbCodiciStatoStettori_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender must be a ComboBox. parU is a profile stored on this combo through
            // gestEventi elsewhere; without one, nothing is changed.
            ComboBox cmbBox = ((ComboBox)sender);
            // This handler writes bits 1 and 4 of parU.opzioni[3] from the selected index.
            Prof_utente parU = (Prof_utente)gestEventi.GetParametro(cmbBox, "parU", null);
            if (parU != null)
            {
                // The bit pairs are: no selection (-1) sets both bits, 0 clears both, 1 sets only
                // bit 1, and 2 sets only bit 4. An index above 2 leaves both bits as they were.
                if (cmbBox.SelectedIndex == -1)
                {
                    ((BITMAP_N)parU.opzioni[3]).SetAt(1, true);
                    ((BITMAP_N)parU.opzioni[3]).SetAt(4, true);
                }
                if (cmbBox.SelectedIndex == 0)       // Equivale NO
                {
                    ((BITMAP_N)parU.opzioni[3]).SetAt(1, false);
                    ((BITMAP_N)parU.opzioni[3]).SetAt(4, false);
                }
                if (cmbBox.SelectedIndex == 1)       // Equivale NC
                {
                    ((BITMAP_N)parU.opzioni[3]).SetAt(1, true);
                    ((BITMAP_N)parU.opzioni[3]).SetAt(4, false);
                }
                if (cmbBox.SelectedIndex == 2)       // Equivale TOGGLE
                {
                    ((BITMAP_N)parU.opzioni[3]).SetAt(1, false);
                    ((BITMAP_N)parU.opzioni[3]).SetAt(4, true);
                }
            }
        }

        private void lstProfiloTcm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection (-1), the controls keep whatever profile they last showed.
            int il = lstProfiloTcm.SelectedIndex;
            if (il >= 0)
            {
                
                Prof_utente oFunz = eeprom.prof_utente[il];
                // The profile index is saved on the list so cmbTcmF_SelectedIndexChanged can find
                // the same record in eeprom.prof_utente. It reads -1 until this has run once.
                gestEventi.AddParametro(lstProfiloTcm, "NUMERO_PROFILO", il);

                // The guard defaults to false, so the shared handler is attached to the eight
                // function combos once. The flag is set only after subscribing.
                if (!(bool)gestEventi.GetParametro(cmbTcmF1, "EVENTO_CUSTOM_1", false))
                {
                    cmbTcmF1.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF2.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF3.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF4.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF51.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF52.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF53.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    cmbTcmF54.SelectedIndexChanged += new System.EventHandler(cmbTcmF_SelectedIndexChanged);
                    gestEventi.AddParametro(cmbTcmF1, "EVENTO_CUSTOM_1", true);
                }

                // The function table is chosen by variant. If both checks are true, the LC table
                // is used because it is assigned last.
                BITMAP8[] comboBoxBitmapN = oFunz.FLAG_FUNZIONI;
                if (isEsprit()) comboBoxBitmapN = oFunz.FLAG_FUNZIONI_ESPRIT;
                if (isRaptorLC())
                    comboBoxBitmapN = oFunz.FLAG_FUNZIONI_LC;

                // The first bitmap of each function, f_tcm[i][0], feeds both its combo (with 0x3F)
                // and its check box below (with 0x7), so the two controls share one stored byte.
                // The second bitmap, f_tcm[i][1], is edited by cmbTcmF_SelectedIndexChanged.
                FillComboBox(cmbTcmF1, oFunz.f_tcm[0][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF2, oFunz.f_tcm[1][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF3, oFunz.f_tcm[2][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF4, oFunz.f_tcm[3][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF51, oFunz.f_tcm[4][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF52, oFunz.f_tcm[5][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF53, oFunz.f_tcm[6][0], comboBoxBitmapN, true, 0x3F);
                FillComboBox(cmbTcmF54, oFunz.f_tcm[7][0], comboBoxBitmapN, true, 0x3F);

                FillCheckBox(chkTcmE1, oFunz.f_tcm[0][0], 0x7, false);
                FillCheckBox(chkTcmE2, oFunz.f_tcm[1][0], 0x7, false);
                FillCheckBox(chkTcmE3, oFunz.f_tcm[2][0], 0x7, false);
                FillCheckBox(chkTcmE4, oFunz.f_tcm[3][0], 0x7, false);
                FillCheckBox(chkTcmE51, oFunz.f_tcm[4][0], 0x7, false);
                FillCheckBox(chkTcmE52, oFunz.f_tcm[5][0], 0x7, false);
                FillCheckBox(chkTcmE53, oFunz.f_tcm[6][0], 0x7, false);
                FillCheckBox(chkTcmE54, oFunz.f_tcm[7][0], 0x7, false);
            }
        }

        /// <summary>
        /// Sets up the label and number field for one TCM function combo. It uses the profile index
        /// saved by lstProfiloTcm_SelectedIndexChanged and the combo's position.
        /// </summary>
        private void cmbTcmF_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // The default -1 means no profile has been loaded yet, and the check below then skips
            // all the work.
            int Pid_Num = (int)gestEventi.GetParametro(lstProfiloTcm, "NUMERO_PROFILO", -1);
            int pos = 0;
            // The sender's identity gives its position 0 to 7, which indexes f_tcm. An unknown
            // combo would fall back to position 0.
            if (cmb == cmbTcmF1) pos = 0;
            else if (cmb == cmbTcmF2) pos = 1;
            else if (cmb == cmbTcmF3) pos = 2;
            else if (cmb == cmbTcmF4) pos = 3;
            else if (cmb == cmbTcmF51) pos = 4;
            else if (cmb == cmbTcmF52) pos = 5;
            else if (cmb == cmbTcmF53) pos = 6;
            else if (cmb == cmbTcmF54) pos = 7;

            // On V2 the OC limit includes the home-automation modules, as in the scenario handler.
            int max_oc = RaptorEEprom.MAX_OC;
            if (isEEpromV2())
                max_oc += RaptorEEprom.MAX_MODULI_DOM;

            if (Pid_Num >= 0 && pos >= 0 && cmb.SelectedItem != null)
            {
                int sel = 0;
                BITMAP_N bitmap = ((FlagContainer)cmb.SelectedItem).flag;
                string tag = "";

                // Each function code maps to an exclusive upper bound and a label: 0x2 to 0x4 give
                // the OC limit, 0xE gives MAX_SCENARI, and the listed sector codes give
                // MAX_SETTORI + 1. Any other code leaves the bound at 0 and the label empty, which
                // disables the field below.
                if (bitmap.IntValue == 0x2) { sel = max_oc; tag = _TL("OC"); }
                else if (bitmap.IntValue == 0x3) { sel = max_oc; tag = _TL("OC"); }
                else if (bitmap.IntValue == 0x4) { sel = max_oc; tag = _TL("OC"); }
                else if (bitmap.IntValue == 0x8) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0x9) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0xA) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0xB) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0xC) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0xE) { sel = RaptorEEprom.MAX_SCENARI; tag = _TL("N. Scenario"); }
                else if (bitmap.IntValue == 0x14) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0x18) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0x19) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }
                else if (bitmap.IntValue == 0x1A) { sel = RaptorEEprom.MAX_SETTORI + 1; tag = _TL("Settore"); }

                // The label for each position is fixed by this mapping, since the label numbers do
                // not follow the combo order.
                if (pos == 0) label112.Text = tag;
                else if (pos == 1) label122.Text = tag;
                else if (pos == 2) label114.Text = tag;
                else if (pos == 3) label124.Text = tag;
                else if (pos == 4) label110.Text = tag;
                else if (pos == 5) label120.Text = tag;
                else if (pos == 6) label116.Text = tag;
                else if (pos == 7) label118.Text = tag;

                NumericUpDown numUd = null;
                if (cmb == cmbTcmF1) numUd = numTcmF1;
                if (cmb == cmbTcmF2) numUd = numTcmF2;
                if (cmb == cmbTcmF3) numUd = numTcmF3;
                if (cmb == cmbTcmF4) numUd = numTcmF4;
                if (cmb == cmbTcmF51) numUd = numTcmF51;
                if (cmb == cmbTcmF52) numUd = numTcmF52;
                if (cmb == cmbTcmF53) numUd = numTcmF53;
                if (cmb == cmbTcmF54) numUd = numTcmF54;

                if (numUd != null)
                {
                    // The number field is enabled only when the code above gave it a nonzero
                    // bound.
                    numUd.Enabled = (sel != 0);
                    // Scenario functions use a lower bound of 0 and false as the last argument.
                    // All other functions use a lower bound of 1 and true.
                    if (bitmap.IntValue == 0xE)
                    {
                        // A stored value outside the new range is reset to 0 before the field is
                        // filled. For example, with a bound of 33 and a stored low byte of 40, 40
                        // >= 33, so the byte becomes 0. Only the low 8 bits are compared.
                        if ((eeprom.prof_utente[Pid_Num].f_tcm[pos][1].IntValue & 0xff) >= sel)
                            eeprom.prof_utente[Pid_Num].f_tcm[pos][1].FromInt(0);

                        FillNumericUD(numUd, eeprom.prof_utente[Pid_Num].f_tcm[pos][1], 0, sel, 0xff, 0, false);
                    }
                    else
                    {
                        if ((eeprom.prof_utente[Pid_Num].f_tcm[pos][1].IntValue & 0xff) >= sel)
                            eeprom.prof_utente[Pid_Num].f_tcm[pos][1].FromInt(0);

                        FillNumericUD(numUd, eeprom.prof_utente[Pid_Num].f_tcm[pos][1], 1, sel, 0xff, 0, true);
                    }
                }
            }
        }
        
        // ==============================================================================

        private void btnEraseCodes_Click(object sender, EventArgs e)
        {
            // After confirmation, the loop clears each code by writing an empty numeric string
            // into its digit bitmaps, running once for each entry of eeprom.utente.
            if (MessageBox.Show(_TL("Eliminare tutti i codici programmati?"), _TL("Conferma eliminazione"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                for (int i = 0; i < eeprom.utente.Length; i++)
                {
                    BITMAP8.SetCrossNibbleNoPAdNumericString(eeprom.codice_utente.utente[i].cifre, "");
                }
            }
        }

        private void btnDeleteCode_Click(object sender, EventArgs e)
        {
            // Only the selected code is cleared, and its text box is refilled from the now-empty
            // digits so the display matches the data.
            int il = lstNumCodiceCliente.SelectedIndex;
            if (il >= 0)
            {
                if (MessageBox.Show(_TL("Eliminare il codice corrente?"), _TL("Conferma eliminazione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Strutt_codice cFunz = eeprom.codice_utente.utente[il];
                    BITMAP8.SetCrossNibbleNoPAdNumericString(cFunz.cifre, "");
                    FillCodeStringTextBox(txtStringaCodiceUtente, cFunz.cifre);
                }
            }
        }

        private void btnResetPid_Click(object sender, EventArgs e)
        {
            // After confirmation, both the text box and every byte of avs_manager_pid are cleared,
            // so the display and the stored data agree.
            if (MessageBox.Show(_TL("Confermi l'azzeramento del campo PID?"), _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                txtGprsAppMPid.Text = "";
                foreach (BITMAP8 p in eeprom.avs_manager_pid)
                    p.FromInt(0);
            }
        }
    }
}
