/*---------------------------------------------------------------------------*/
/* ctrlProgrammaEE.cs                                                        */
/*---------------------------------------------------------------------------*/
/* Descrizione: Contiene alcuni controlli per la programmazione della        */
/* eeprom centrale XM                                                        */
/*---------------------------------------------------------------------------*/
using System;
using System.Windows.Forms;
using CoreLib;
using CoreLib.EEProm;
using Raptor.EEprom.CustomBitmaps;
using Raptor.Class;
using Raptor.EEprom;
using Raptor.MyUserControls;
using CoreLib.Class.Utils;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {

        /// <summary>
        /// Carica gli oc fisi che non sono descritti dentro gli otto bit di orari+programmazioni
        /// disponibili per il settori
        /// </summary>
        private void lstUsciteOC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means the list has no selection, which happens while the list is
            // being cleared or refilled.
            if (lstUsciteOC.SelectedIndex < 0) return;
            // Index i in lstUsciteOC is used directly as the logical output index into eeprom.oc,
            // and below into eeprom.stringhe.oc.
            Oc oc = eeprom.oc[lstUsciteOC.SelectedIndex];
            // Aggiunta e rimozione eventi
            gestEventi.AddParametro(cmbPosizioneOc, "OC_LOGICO", lstUsciteOC.SelectedIndex);
            // Must follow the "OC_LOGICO" store above, because LoadAndSaveOcFisico reads the
            // logical index back from that parameter. Passing true rebuilds the position combos
            // from the stored oc_fisico without writing oc_fisico.
            LoadAndSaveOcFisico(true);

            // The description text box shows the string slot with the same index as the output.
            FillStringTextBox(txtUsciteStr, eeprom.stringhe.oc[lstUsciteOC.SelectedIndex]);
            // Riempimento combo tipo
            cmbImageOcType.SetImageList(imgListOcType);

            // The icon type lives in the upper nibble of param[4], so each of the 16 entries gets
            // the value i << 4. For example, entry 3 has the value 48 (0x30).
            BITMAP8[] icons = new BITMAP8[16];
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i] = new BITMAP8(getOcTypeIconName(i), "");
                icons[i].IntValue = i << 4;
            }

            // The mask 240 (0xF0) matches the bits the icon values occupy, leaving bits 0–3 of
            // param[4] to the checkboxes below.
            FillComboBox(cmbImageOcType, oc.param[4], icons, true, 240);
            // Only V2 EEPROM layouts show the icon combo; on others the combo and its label are
            // hidden.
            if(!isEEpromV2())
            {
                cmbImageOcType.Hide();
                lblOcIconaTipo.Hide();
            }

            // Riempimento gruppo tipologia
            if (isEsprit())
            {
                // Esprit uses its own flag tables for bytes 2 and 3. Bytes 0 and 1 use the same
                // tables in both branches.
                FillCheckListBox(chkOcTipologia_0, oc.param[0], oc.FLAG_OC_BYTE_0);
                FillCheckListBox(chkOcTipologia_1, oc.param[1], oc.FLAG_OC_BYTE_1);
                FillCheckListBox(chkOcTipologia_2, oc.param[2], oc.FLAG_OC_BYTE_2_ESPRIT);
                FillCheckListBox(chkOcTipologia_3, oc.param[3], oc.FLAG_OC_BYTE_3_ESPRIT);
            }
            else
            {
                FillCheckListBox(chkOcTipologia_0, oc.param[0], oc.FLAG_OC_BYTE_0);
                FillCheckListBox(chkOcTipologia_1, oc.param[1], oc.FLAG_OC_BYTE_1);
                FillCheckListBox(chkOcTipologia_2, oc.param[2], oc.FLAG_OC_BYTE_2);
                FillCheckListBox(chkOcTipologia_3, oc.param[3], oc.FLAG_OC_BYTE_3);
            }

            // Riempimento chk-settori
            BITMAP8[] settori = new BITMAP8[RaptorEEprom.MAX_SETTORI];
            // Each sector entry has only bit i set and is labelled i+1, so list item i maps to bit
            // i of oc.settori.
            for (int i = 0; i < settori.Length; i++)
            {
                settori[i] = new BITMAP8((i + 1).ToString(), "");
                settori[i].SetAt(i, true);
            }
            FillCheckListBox(chkLstOcAssSett, oc.settori, settori);

            // Sistemazione parametri e checkBox
            FillCheckBox(chkOcNormAttivo, oc.param[4], 0, false);
            // Bits 0, 1 and 2 of param[4] are the normally-active, blink and communicate-state
            // flags. Bit 3 is tested below, and bits 4–7 hold the icon.
            FillCheckBox(chkOcLampeggia, oc.param[4], 1, false);
            FillCheckBox(chkOcComunicaStato, oc.param[4], 2, false);

            // Caricamento parametri temporali
            qTimeOc.AssignBitmap(oc.tempo);
            // In Belgium mode the command value of the time control drives the enabled state of
            // the other controls.
            if (isBelgioMode())
            {
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times the selection changes.
                qTimeOc.ComandValueChanged -= QTimeOc_ComandValueChanged;
                qTimeOc.ComandValueChanged += QTimeOc_ComandValueChanged;
            }
            // Read after LoadAndSaveOcFisico, which has just set cmbPosizioneOc.SelectedIndex from
            // the stored physical address.
            GestoreOc.PosizioniOc loadedOcPos = (GestoreOc.PosizioniOc)((CmbItem)cmbPosizioneOc.SelectedItem).chiave;

            // When param[4] bit 3 is set and the output has a physical position, its controls and
            // text are locked. Every other case unlocks them.
            if (oc.param[4].GetAt(3) && loadedOcPos != GestoreOc.PosizioniOc.NON_ASSEGNATO)
            {
                pnlOcCtrl.Enabled = false;
                txtUsciteStr.Enabled = false;
            }
            else
            {
                pnlOcCtrl.Enabled = true;                
                txtUsciteStr.Enabled = true;
            }
            
        }

        /// <summary>
        /// A command value of 0 disables every editing control of the output; any other value
        /// enables them.
        /// </summary>
        private void QTimeOc_ComandValueChanged(object sender, QTime.EventArgComandChange e)
        {
            bool enabled = e.cmdValue != 0;
            grpOcAssFisico.Enabled = enabled;
            chkLstOcAssSett.Enabled = enabled;
            chkOcTipologia_0.Enabled = enabled;
            chkOcTipologia_1.Enabled = enabled;
            chkOcTipologia_2.Enabled = enabled;
            chkOcTipologia_3.Enabled = enabled;
            chkOcNormAttivo.Enabled = enabled;
            chkOcLampeggia.Enabled = enabled;
            chkOcComunicaStato.Enabled = enabled;
            txtUsciteStr.Enabled = enabled;
        }


        /// <summary>
        /// User changes to position, terminal or satellite number call LoadAndSaveOcFisico with
        /// false. It then reads the combos and writes the new physical address into oc_fisico.
        /// </summary>
        private void cmbPosizioneOc_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveOcFisico(false);
        }

        private void cmbMorsettoOc_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveOcFisico(false);
        }

        private void cmbNumeroSatOc_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveOcFisico(false);
        }

        /// <summary>
        /// Riempie le combo di configurazione normativa degli oc
        /// </summary>
        /// <param name="load_from_eeprom">Forza il caricamento ad essere caricato
        /// direttamente dalla parte del programma e non come modifica</param>
        private void LoadAndSaveOcFisico(bool load_from_eeprom)
        {
            // Recupero indice logico selezionato
            int idx = (int)gestEventi.GetParametro(cmbPosizioneOc, "OC_LOGICO", -1);
            // The default of -1 covers the case where no output has been loaded yet.
            if (idx < 0 || idx >= RaptorEEprom.MAX_OC) return;

            // Recupero indice fisico originale (oc in modifica)
            int idx_fis_orig = eeprom.oc[idx].oc_fisico.IntValue;
            // The value 255 in oc_fisico marks an unassigned output. It becomes -1 here and is
            // written back as 255 in the NON_ASSEGNATO branch.
            if (idx_fis_orig == 255) idx_fis_orig = -1;

            // This is a reentrancy guard. Setting SelectedIndex and Items on the three combos
            // below raises their SelectedIndexChanged handlers, which call this method again. The
            // flag makes those nested calls return at once. Every return path after this point
            // resets the flag to false.
            if ((bool)gestEventi.GetParametro(cmbPosizioneOc, "STOP_EVENTI", false)) return;
            gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", true);

            // Recupero posizione fisica attuale (caricata/aggiornata)
            GestoreOc.PosizioniOc posizione_fisica;
            int numero_sat_fisico;
            int morsetto_fisico;
            // From the EEPROM, ReverseSearch splits the stored index into position, satellite or
            // keypad number, and terminal. Otherwise the current combo selections are used,
            // falling back to NON_ASSEGNATO, 0 and 0 when nothing is selected.
            if (load_from_eeprom)
            {
                GestoreOc.ReverseSearch(idx_fis_orig, out posizione_fisica, out numero_sat_fisico, out morsetto_fisico);
            }
            else
            {
                posizione_fisica = GestoreOc.PosizioniOc.NON_ASSEGNATO;
                if (cmbPosizioneOc.SelectedItem != null) posizione_fisica = (GestoreOc.PosizioniOc)((CmbItem)cmbPosizioneOc.SelectedItem).chiave;
                numero_sat_fisico = 0;
                if (cmbNumeroSatOc.SelectedItem != null) numero_sat_fisico = (int)((CmbItem)cmbNumeroSatOc.SelectedItem).chiave;
                morsetto_fisico = 0;
                if (cmbMorsettoOc.SelectedItem != null) morsetto_fisico = (int)((CmbItem)cmbMorsettoOc.SelectedItem).chiave;
            }
            // The position combo's items must be in enum order, because the enum value is used as
            // the item index.
            cmbPosizioneOc.SelectedIndex = (int)posizione_fisica;
            cmbMorsettoOc.Show();

            // cmbNumeroSat
            int tipo_sat = -1;
            Satellite sat = null;
            // Each position shows or hides the number and terminal combos: unassigned hides both,
            // and the control panel shows only the terminal.
            if (posizione_fisica == GestoreOc.PosizioniOc.NON_ASSEGNATO)
            {
                cmbNumeroSatOc.Hide();
                cmbMorsettoOc.Hide();
            }
            else if (posizione_fisica == GestoreOc.PosizioniOc.CENTRALE)
            {
                cmbNumeroSatOc.Hide();
                cmbMorsettoOc.Show();
            }
            else if (posizione_fisica == GestoreOc.PosizioniOc.TASTIERA)
            {
                // A keypad has only terminals 1 and 2 (numero_morsetto is 2 below), so a larger
                // terminal is clamped to 2.
                if (morsetto_fisico > 2) morsetto_fisico = 2;
                // The loop excludes the last index of MAX_TASTIERE. Item keys are 1-based keypad
                // numbers.
                cmbNumeroSatOc.Items.Clear();
                cmbNumeroSatOc.SelectedIndex = -1;
                // Per ogni tastiera presente
                for (int i = 0; i < RaptorEEprom.MAX_TASTIERE - 1; i++)
                {
                    // In Belgium mode, keypads not enabled in bmp_tastiere are left out. Otherwise
                    // they are listed with a trailing " *".
                    if (isBelgioMode())
                    {
                        if (!eeprom.param_gen.bmp_tastiere.GetAt(i)) continue;
                    }

                    string desc = _TL("Tastiera") + " {0}";
                    // Index 7 gets a fixed label; string.Format leaves it unchanged because it has
                    // no placeholder.
                    if(i == 7)
                        desc = _TL("Tastiera centrale");
                    if (!eeprom.param_gen.bmp_tastiere.GetAt(i))
                        desc += " *";
                    CmbItem item = new CmbItem(i + 1, string.Format(desc, i + 1));
                    cmbNumeroSatOc.Items.Add(item);
                    // The stored keypad number is 1-based. For example, numero_sat_fisico 3
                    // selects the item at i = 2, labelled "Tastiera 3".
                    if (i == numero_sat_fisico - 1)
                    {
                        cmbNumeroSatOc.SelectedItem = item;
                    }
                }
                cmbMorsettoOc.Show();
                cmbNumeroSatOc.Show();
            }
            else if (posizione_fisica == GestoreOc.PosizioniOc.SATELLITE)
            {
                if (numero_sat_fisico > 0) tipo_sat = eeprom.tipo_satelliti[numero_sat_fisico - 1].ToInt();
                sat = Satellite.GetSatellite(tipo_sat);
                cmbNumeroSatOc.Items.Clear();
                cmbNumeroSatOc.SelectedIndex = -1;
                int numc = 1;
                // numc grows by one for each entry whose type is 10 or 11, so the scan passes over
                // such leading entries and lists the first entry of any other type. For example,
                // types 10, 11, 5 list only "Sat. 3". A Belgium-mode skip ends the scan, because
                // numc is not incremented.
                for (int i = 0; i < numc; i++)
                {
                    if (isBelgioMode())
                    {
                        if (!eeprom.param_gen.bmp_satelliti.GetAt(i)) continue;
                    }
                    if (eeprom.tipo_satelliti[i].IntValue == 10 || eeprom.tipo_satelliti[i].IntValue == 11)
                    {
                        numc++;
                    }
                    else
                    {
                        string desc = _TL("Sat.") + " {0} [{1}]";
                        if (!eeprom.param_gen.bmp_satelliti.GetAt(i))
                            desc += " *";
                        Satellite sat2 = Satellite.GetSatellite(eeprom.tipo_satelliti[i].IntValue);
                        string device = "";
                        if (sat2 != null) device = sat2.Nome;
                        // The label shows the 1-based number and the upper-cased name of the
                        // satellite type, or nothing in the brackets when GetSatellite returns
                        // null.
                        CmbItem item = new CmbItem(i + 1, string.Format(desc, i + 1, device.ToUpper()));
                        cmbNumeroSatOc.Items.Add(item);
                        if (i == numero_sat_fisico - 1)
                        {
                            cmbNumeroSatOc.SelectedItem = item;
                            tipo_sat = eeprom.tipo_satelliti[i].ToInt();
                        }
                    }
                }
                cmbNumeroSatOc.Show();
            }


            // cmbMorsettoOc
            int numero_morsetto = 8;
            switch (posizione_fisica)
            {
                case GestoreOc.PosizioniOc.CENTRALE:
                    // The control panel uses a fixed pseudo-satellite type. With minMor set to 5,
                    // only terminals 5 and 6 are offered.
                    sat = new TIPO_SAT_CENATRALE();
                    numero_morsetto = 6;
                    break;
                case GestoreOc.PosizioniOc.TASTIERA:
                    sat = new TIPO_SAT_TASTIERA();
                    numero_morsetto = 2;
                    break;
                case GestoreOc.PosizioniOc.NON_ASSEGNATO:
                    cmbMorsettoOc.Hide();
                    cmbNumeroSatOc.Hide();
                    gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);
                    // Only an edit writes the unassigned marker. In monitor mode, the change is
                    // also queued for sync and coloured.
                    if (!load_from_eeprom) eeprom.oc[idx].oc_fisico.IntValue = 255;
                    if (monitor_mode && !load_from_eeprom)
                    {
                        AddToSync(eeprom.oc[idx].oc_fisico, cmbMorsettoOc);
                        cmbMorsettoOc.ForeColor = color_modify;
                    }
                    return;
            }
            // When no satellite description is available, the terminal combo stays hidden and
            // oc_fisico is not written.
            if (sat == null)
            {
                cmbMorsettoOc.Hide();
                gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);
                return;
            }

            // The terminal list is rebuilt on every call, because its entries depend on the
            // position and satellite type.
            cmbMorsettoOc.Items.Clear();
            cmbMorsettoOc.SelectedIndex = -1;

            int minMor = 1;
            if (posizione_fisica == GestoreOc.PosizioniOc.CENTRALE)
                minMor = 5;

            for (int i = minMor; i <= numero_morsetto; i++)
            {
                CmbItem item = new CmbItem(i, GestoreOc.GetDescrizioneMorsetto(posizione_fisica, i, tipo_sat));
                // Terminals described as "-" are not offered.
                if (item.valore == "-")
                {
                    continue;
                }
                cmbMorsettoOc.Items.Add(item);
                // If no item matches morsetto_fisico, nothing is selected, but the address below
                // is still computed from morsetto_fisico.
                if ((int)item.chiave == morsetto_fisico)
                {
                    cmbMorsettoOc.SelectedItem = item;
                }
            }
            // The flag is reset before saving, since the remaining steps do not touch the combos.
            gestEventi.AddParametro(cmbPosizioneOc, "STOP_EVENTI", false);

            // Salvataggio
            int indice_fisico = GestoreOc.GetIndirizzoFisico(posizione_fisica, numero_sat_fisico, morsetto_fisico);

            // Visualizzazione sync
            if (monitor_mode && !load_from_eeprom && idx_fis_orig != indice_fisico)
            {
                // In monitor mode, a change is queued for sync and marked in color only when the
                // new address differs from the one loaded from the EEPROM.
                AddToSync(eeprom.oc[idx].oc_fisico, cmbMorsettoOc);
                cmbMorsettoOc.ForeColor = color_modify;
            }
            // Loading from the EEPROM never writes back; only edits store the new address.
            if (!load_from_eeprom) eeprom.oc[idx].oc_fisico.FromInt(indice_fisico);
            Console.WriteLine("Id OC fisico:" + indice_fisico);
        }

        private void cmbUsciteReleSatt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same index selects one bit in each of the tamper, fire and antimask relay
            // bitmaps, and one entry of the relay time array.
            int idx = cmbUsciteReleSatt.SelectedIndex;
            FillCheckBox(chkUsciteReleSatTamper, eeprom.tamper.rele_sat, idx, false);
            FillCheckBox(chkUsciteReleSatFire, eeprom.fire.rele_sat, idx, false);
            FillCheckBox(chkUsciteReleSatAntimask, eeprom.antimask.rele_sat, idx, false);
            qTime1UsciteReleSat.AssignBitmap(eeprom.tempi.rele_sat[idx]);
        }

        private void lstProgOrarioGiorni_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item key holds the day enum, so the schedule loaded follows the item and not its
            // position in the list.
            if (lstProgOrarioGiorni.SelectedItem != null)
                LoadProgOrario((Progr_orario.Giorno)((CmbItem)lstProgOrarioGiorni.SelectedItem).chiave);
        }

        private void lstDomParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2()) return;
            if (lstDomParam.SelectedIndex < 0) return;
            int idx = lstDomParam.SelectedIndex;
            // Entry i of this list maps to output i+10 of the V2 output array.
            int loaded_oc = idx + 10;
            Oc oc = ((RaptorEEpromV2)eeprom).oc[loaded_oc];

            cmbModuloDomLoad(lstDomParam, cmbModuloDomType);
            // The module type comes from the combo that cmbModuloDomLoad has just filled for the
            // selected entry.
            int loaded_module = (int)((CmbItem)cmbModuloDomType.SelectedItem).chiave;
            
            // The list index, not the output index, is passed on.
            ReloadParamDOM(loaded_module, idx);
        }

        private void lstUsciteDom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isEEpromV2()) return;
            if (lstUsciteDom.SelectedIndex < 0) return;
            int sel_idx = lstUsciteDom.SelectedIndex;
            // Home-automation entry i is stored in output i+10, and its string in the slot with
            // the same index.
            int loaded_oc = sel_idx + 10;
            RaptorEEpromV2 ee = (RaptorEEpromV2)eeprom;
            Oc oc = ee.oc[loaded_oc];
            cmbModuloDomLoad(lstUsciteDom, cmbDomTypeDom);
            BITMAP8[] inputs = new BITMAP8[]{
                new BITMAP8("", _TL("NOP")),
                new BITMAP8("", _TL("Scenario")),
                new BITMAP8("", _TL("Uscita")),
                new BITMAP8("", _TL("Zona"))
            };
            ((BITMAP_N)inputs[0]).IntValue = 0x0;
            ((BITMAP_N)inputs[1]).IntValue = 0x1;
            ((BITMAP_N)inputs[2]).IntValue = 0x2;
            ((BITMAP_N)inputs[3]).IntValue = 0x3;


            // Output types are the same four values shifted into bits 2–3 (mask 0xC). For example,
            // "Uscita" for IN2 and "Zona" for IN3 give 2 | 12 = 14 in the low nibble.
            BITMAP8[] outputs = new BITMAP8[]{
                new BITMAP8("", _TL("NOP")),
                new BITMAP8("", _TL("Scenario")),
                new BITMAP8("", _TL("Uscita")),
                new BITMAP8("", _TL("Zona"))
            };
            ((BITMAP_N)outputs[0]).IntValue = 0x0 << 2;
            ((BITMAP_N)outputs[1]).IntValue = 0x1 << 2;
            ((BITMAP_N)outputs[2]).IntValue = 0x2 << 2;
            ((BITMAP_N)outputs[3]).IntValue = 0x3 << 2;

            // Intercettazioni dei cambi
            cmbDomIN2Type.SelectedIndexChanged -= new EventHandler(CmbDomINXType_SelectedIndexChanged);
            // Removing the handler before adding it prevents it from stacking up across
            // selections.
            cmbDomIN2Type.SelectedIndexChanged += new EventHandler(CmbDomINXType_SelectedIndexChanged);

            // Riempimento
            FillComboBox(cmbDomIN2Type, ee.DOM_ingr[sel_idx][2], inputs, true, 0x3);
            // IN2 and IN3 edit the same byte through disjoint masks, so neither overwrites the
            // other's bits.
            FillComboBox(cmbDomIN3Type, ee.DOM_ingr[sel_idx][2], outputs, true, (0x3 << 2));

            // Ripristinare gli eventi
            cmbDomIN3Type.SelectedIndexChanged -= new EventHandler(CmbDomINXType_SelectedIndexChanged);
            cmbDomIN3Type.SelectedIndexChanged += new EventHandler(CmbDomINXType_SelectedIndexChanged);

            // Inizializzazione interfaccia
            CmbDomINXType_SelectedIndexChanged(cmbDomIN2Type, null);
            // The shared handler is called directly with null event arguments, so its code must
            // not depend on e.
            CmbDomINXType_SelectedIndexChanged(cmbDomIN3Type, null);

            FillStringTextBox(txtStringaDom, ee.stringhe.oc[loaded_oc]);

            // Icone
            qcmbDomIco.SetImageList(imgListOcType);

            // Same icon encoding as for the plain outputs: value i << 4 in the upper nibble of
            // param[4].
            BITMAP8[] icons = new BITMAP8[16];
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i] = new BITMAP8(getOcTypeIconName(i), "");
                icons[i].IntValue = i << 4;
            }

            FillComboBox(qcmbDomIco, oc.param[4], icons, true, 240);

            // Riempimento chk-settori
            BITMAP8[] settori = new BITMAP8[RaptorEEprom.MAX_SETTORI];
            // As for the plain outputs, sector item i controls bit i of oc.settori.
            for (int i = 0; i < settori.Length; i++)
            {
                settori[i] = new BITMAP8((i + 1).ToString(), "");
                settori[i].SetAt(i, true);
            }
            FillCheckListBox(chkLstDomAssSett, oc.settori, settori);

            // The ItemCheck handler is detached while the list is refilled, so loading the check
            // states does not write them back.
            chkLstDomAssStanze.ItemCheck -= new ItemCheckEventHandler(ChkLstDomAssStanze_ItemCheck);
            chkLstDomAssStanze.Items.Clear();
            
            string[] tag = new string[16];
            for (int i = 0; i < 16; i++)
            {
                // The byte and bit depend only on the output, so they are the same for all 16
                // rooms. For example, sel_idx 3 gives output 13, byte 1, bit 5, and room 4 gets
                // the tag "4_1_5".
                int byte_dom = loaded_oc / 8;
                int bit_dom = loaded_oc % 8;
                tag[i] = i + "_" + byte_dom + "_" + bit_dom;
                chkLstDomAssStanze.Items.Add(ee.GetNomeStanza(i), ((BITMAP_N)ee.DOM_stanze[i][byte_dom]).GetAt(bit_dom));
            }
            // The tag array runs parallel to the items and gives the handler each item's room,
            // byte and bit.
            chkLstDomAssStanze.Tag = tag;
            chkLstDomAssStanze.ItemCheck += new ItemCheckEventHandler(ChkLstDomAssStanze_ItemCheck);

            // Sistemazione parametri
            FillCheckBox(chkDomComunicaStato, oc.param[4], 2, false);

            // Caricamento parametri temporali
            qTimeDom.AssignBitmap(oc.tempo);
        }

        private string getOcTypeIconName(int n)
        {
            // Values 0–15 match the 16 icon entries built with i << 4. Any other value gives an
            // empty name.
            switch (n)
            {
                case 0:
                    return _TL("OCIconOutlet"); //"Presa";
                case 1:
                    return _TL("OCIconBlinds"); //"Tapparelle";
                case 2:
                    return _TL("OCIconClosets"); //Serramenti
                case 3:
                    return _TL("OCIconCurtain"); //Tenda
                case 4:
                    return _TL("OCIconDoor"); //Porta
                case 5:
                    return _TL("OCIconDrawer"); //Cassetto
                case 6:
                    return _TL("OCIconFans"); //Ventola
                case 7:
                    return _TL("OCIconGarage"); //Box/Garage
                case 8:
                    return _TL("OCIconGate"); //Cancello
                case 9:
                    return _TL("OCIconLight"); //Luce
                case 10:
                    return _TL("OCIconDimmer"); //Dimmerabile
                case 11:
                    return _TL("OCIconShutter"); //Tioccolo
                case 12:
                    return _TL("OCIconSprinklers"); //Irrigazione
                case 13:
                    return _TL("OCIconThermostat"); //Termostato
                case 14:
                    return _TL("OCIconValve"); //Valvola
                case 15:
                    return _TL("OCIconWindow"); //Finestra
                default:
                    return "";
            }

        }

        private void ChkLstDomAssStanze_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Room assignments exist only in the V2 layout.
            if (!isEEpromV2()) return;
            RaptorEEpromV2 eepromv2 = (RaptorEEpromV2)eeprom;
            // Nothing is written while no room is selected in lstDomStanze.
            if (lstDomStanze.SelectedIndex < 0) return;
            string[] tag = (string[])chkLstDomAssStanze.Tag;
            int item = chkLstDomAssStanze.SelectedIndex;
            // An index outside the tag array, including one set by an unrelated control, leaves
            // the data unchanged.
            if (tag.Length <= item) return;
            string val = tag[item];
            // The tag holds the room, byte and bit separated by underscores. The matching bit is
            // set to the new check state, which ItemCheck reports before the list applies it.
            if (val.Contains("_"))
            {
                int stanza = int.Parse(val.Split(new char[] { '_' })[0]);
                int byte_idx = int.Parse(val.Split(new char[] { '_' })[1]);
                int bit_idx = int.Parse(val.Split(new char[] { '_' })[2]);                
                ((BITMAP_N)eepromv2.DOM_stanze[stanza][byte_idx]).SetAt(bit_idx, e.NewValue == CheckState.Checked);
            }
        }

        private void lstDomModuloParam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!isEEpromV2())return;
            RaptorEEpromV2 eepromv2 = (RaptorEEpromV2)eeprom;
            if (lstDomModuloParam.SelectedIndex < 0) return;
            // As in the other home-automation lists, entry i edits output i+10.
            Oc oc = eepromv2.oc[lstDomModuloParam.SelectedIndex + 10];
            
            // The type flags use the same Esprit and non-Esprit tables as the plain outputs.
            if (isEsprit())
            {
                FillCheckListBox(chkDomTipologia_0, oc.param[0], oc.FLAG_OC_BYTE_0);
                FillCheckListBox(chkDomTipologia_1, oc.param[1], oc.FLAG_OC_BYTE_1);
                FillCheckListBox(chkDomTipologia_2, oc.param[2], oc.FLAG_OC_BYTE_2_ESPRIT);
                FillCheckListBox(chkDomTipologia_3, oc.param[3], oc.FLAG_OC_BYTE_3_ESPRIT);
            }
            else
            {
                FillCheckListBox(chkDomTipologia_0, oc.param[0], oc.FLAG_OC_BYTE_0);
                FillCheckListBox(chkDomTipologia_1, oc.param[1], oc.FLAG_OC_BYTE_1);
                FillCheckListBox(chkDomTipologia_2, oc.param[2], oc.FLAG_OC_BYTE_2);
                FillCheckListBox(chkDomTipologia_3, oc.param[3], oc.FLAG_OC_BYTE_3);
            }
        }

    }
}
