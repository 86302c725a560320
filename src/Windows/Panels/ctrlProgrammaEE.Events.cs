/*
 * Handlers of this panel edit zone settings in the in-memory eeprom image and keep the related
 * controls in step with it. LoadAndSaveZonaFisica is the hub: the position, unit and terminal
 * combos and the double-zone checkbox call it with false, so it reads the combos and writes a
 * physical address into the selected logical zone; called with true, it decodes the stored address
 * back into the combos. A STOP_EVENTI parameter on cmbPosizioneZona blocks the nested
 * SelectedIndexChanged calls that its own combo changes raise. The right-click handlers copy one
 * bit per zone into a bool array, let FrmPropietaZone edit it through MostraProprietaZonaBIT,
 * write it back on OK and call InitZone to redraw. The last region fills the parameter combos of
 * domotic inputs on V2 eeproms.
 */
using System;
using System.Windows.Forms;

using QSoft;
using Raptor.Class;
using Raptor.EEprom;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using static Raptor.RaptorClass;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE
    {
        /// <summary>
        /// With load_from_eeprom true it splits the stored physical id into position, unit and
        /// terminal and rebuilds the combos from them. With false it reads the combos, rebuilds the
        /// dependent lists and stores the new id. The logical zone must already be attached to
        /// cmbPosizioneZona as the ZONA_LOGICA parameter.
        /// </summary>
        private void LoadAndSaveZonaFisica(bool load_from_eeprom)
        {
            // The default of -1 makes the method return when no logical zone has been attached
            // yet, and the upper bound keeps the index inside eeprom.zona.
            int zona_logica = (int) gestEventi.GetParametro(cmbPosizioneZona, "ZONA_LOGICA", -1);
            if (zona_logica < 0 || zona_logica >= RaptorEEprom.MAX_ZONE)
                return;
            int id = eeprom.zona[zona_logica].zona_fisica.ToInt();
            // A zone counts as unassigned only when all 16 bits of zona_fisica are set; the loop
            // stops at the first clear bit. Example: 0xFFFF gives id -1, while 0xFFFE stays a real
            // address.
            bool not_assigned = true;
            for (int i = 0; i < 16 && not_assigned; i++)
            {
                if (!eeprom.zona[zona_logica].zona_fisica.GetAt(i))
                    not_assigned = false;
            }
            if (not_assigned)
                id = -1;
            // This check comes after id is computed but before any control is touched. The combo
            // changes made further down raise SelectedIndexChanged, which re-enters here and must
            // stop at this line.
            if (((bool) gestEventi.GetParametro(cmbPosizioneZona, "STOP_EVENTI", false)))
                return;
            if (load_from_eeprom)
            {
                // In load mode, id 416 only checks chkZoneInMD and returns without rebuilding the
                // combos. Any other id unchecks the box if it was checked and also returns on that
                // call.
                if (id == 416)
                {
                    chkZoneInMD.Checked = true;
                    return;
                }
                else
                {
                    if (chkZoneInMD.Checked)
                    {
                        chkZoneInMD.Checked = false;
                        return;
                    }
                }
            }
            gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", true);


            GestoreZone.PosizioniZona posizione_zona = GestoreZone.PosizioniZona.NON_ASSEGNATO;
            int num_sat = 0;
            int num_morsetto = 0;
            bool isVirtual = false;
            if (load_from_eeprom)
            {
                // ReverseSearch splits the stored id, -1 for an unassigned zone, into position,
                // unit number, terminal and virtual flag.
                GestoreZone.ReverseSearch(id, out posizione_zona, out num_sat, out num_morsetto, out isVirtual);
            }
            else
            {
                posizione_zona = GestoreZone.PosizioniZona.NON_ASSEGNATO;
                // In save mode a combo with no selection falls back to NON_ASSEGNATO or 0.
                // isVirtual stays false on this path.
                if (cmbPosizioneZona.SelectedItem != null)
                {
                    posizione_zona = (GestoreZone.PosizioniZona) ((CmbItem) cmbPosizioneZona.SelectedItem).chiave;
                }
                ;
                num_sat = 0;
                if (cmbNumeroSat.SelectedItem != null)
                {
                    num_sat = (int) ((CmbItem) cmbNumeroSat.SelectedItem).chiave;
                }
                ;
                num_morsetto = 0;
                if (cmbMorsettoZona.SelectedItem != null)
                {
                    num_morsetto = (int) ((CmbItem) cmbMorsettoZona.SelectedItem).chiave;
                }
                ;

            }

            // The position combo is re-selected to match the decoded value. The
            // SelectedIndexChanged it raises returns early because STOP_EVENTI is set.
            bool selezionato = false;
            foreach (CmbItem item in cmbPosizioneZona.Items)
            {
                if ((GestoreZone.PosizioniZona) item.chiave == posizione_zona)
                {
                    cmbPosizioneZona.SelectedItem = item;
                    selezionato = true;
                    break;
                }
            }
            // If no item matches, the item whose key is 0 is selected and the position is treated
            // as NON_ASSEGNATO for the rest of the method.
            if (!selezionato)
            {
                foreach (CmbItem item in cmbPosizioneZona.Items)
                {
                    if ((int) (GestoreZone.PosizioniZona) item.chiave == 0)
                    {
                        cmbPosizioneZona.SelectedItem = item;
                        posizione_zona = GestoreZone.PosizioniZona.NON_ASSEGNATO;
                        break;
                    }
                }
            }
            cmbMorsettoZona.Show();
            int tipo_satellite = -1;
            Satellite sat = null;
            // Position 0 hides both the unit and terminal combos. Central and sensor positions
            // show only the terminal combo. Keyboard and satellite positions show the unit combo,
            // filled below.
            if ((int) posizione_zona == 0)
            {
                cmbNumeroSat.Hide();
                cmbMorsettoZona.Hide();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.CENTRALE)
            {
                cmbNumeroSat.Hide();
                cmbMorsettoZona.Show();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.SENSORI_RAPTOR)
            {
                cmbNumeroSat.Hide();
                cmbMorsettoZona.Show();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.TASTIERA)
            {
                // Keyboard keys are 1-based (i + 1) to match num_sat. Example: num_sat 3 selects i
                // = 2, labelled "Tastiera 3". Index 7 gets the central keyboard label. An asterisk
                // marks keyboards disabled in bmp_tastiere, and in Belgium mode disabled keyboards
                // are not listed at all.
                cmbNumeroSat.Items.Clear();
                cmbNumeroSat.SelectedIndex = -1;
                for (int i = 0; i < RaptorEEprom.MAX_TASTIERE; i++)
                {
                    if (!(isBelgioMode() && !eeprom.param_gen.bmp_tastiere.GetAt(i)))
                    {
                        string des = _TL("Tastiera") + " {0}";
                        if (i == 7)
                        {
                            des = _TL("Tastiera centrale");
                        }
                        if (!eeprom.param_gen.bmp_tastiere.GetAt(i))
                        {
                            des += " *";
                        }
                        CmbItem tastiera = new CmbItem(i + 1, string.Format(des, i + 1));
                        cmbNumeroSat.Items.Add(tastiera);
                        if (i == num_sat - 1)
                        {
                            cmbNumeroSat.SelectedItem = tastiera;
                        }
                    }
                }
                cmbNumeroSat.Show();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.SATELLITE)
            {
                if (num_sat > 0)
                {
                    tipo_satellite = (eeprom.tipo_satelliti[num_sat - 1].ToInt());
                }
                sat = Satellite.GetSatellite(tipo_satellite);
                cmbNumeroSat.Items.Clear();
                cmbNumeroSat.SelectedIndex = -1;
                // Every unit in the table is considered; types 10 and 11 are never offered as
                // choices, and units not enabled in Belgium mode are left out.
                for (int i = 0; i < eeprom.tipo_satelliti.Length; i++)
                {
                    if (!(isBelgioMode() && !eeprom.param_gen.bmp_satelliti.GetAt(i)))
                    {
                        if (eeprom.tipo_satelliti[i].IntValue == 10 || eeprom.tipo_satelliti[i].IntValue == 11)
                        {
                            continue;
                        }
                        // Labels read like "Sat. 2 [NAME]", with the unit type name in upper case,
                        // or empty brackets when GetSatellite finds no type.
                        string des = _TL("Sat.") + " {0} [{1}]";
                        if (!eeprom.param_gen.bmp_satelliti.GetAt(i))
                        {
                            des += " *";
                        }
                        Satellite sat1 = Satellite.GetSatellite(eeprom.tipo_satelliti[i].IntValue);
                        string nome = "";
                        if (sat1 != null)
                        {
                            nome = sat1.Nome;
                        }
                        CmbItem satellite = new CmbItem(i + 1, string.Format(des, i + 1, nome.ToUpper()));
                        cmbNumeroSat.Items.Add(satellite);
                        if (i == num_sat - 1)
                        {
                            cmbNumeroSat.SelectedItem = satellite;
                            tipo_satellite = eeprom.tipo_satelliti[i].ToInt();
                        }
                    }
                }
                cmbNumeroSat.Show();
            }

            // Central, sensor and keyboard positions use a fixed terminal layout object in place
            // of the looked-up unit. The satellite position keeps the sat found above.
            if (posizione_zona == GestoreZone.PosizioniZona.CENTRALE)
            {
                sat = new TIPO_SAT_CENATRALE();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.SENSORI_RAPTOR)
            {
                sat = new TIPO_SAT_CENATRALE_RAPTOR();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.TASTIERA)
            {
                sat = new TIPO_SAT_TASTIERA();
            }
            else if (posizione_zona == GestoreZone.PosizioniZona.NON_ASSEGNATO)
            {
                cmbMorsettoZona.Hide();
                cmbNumeroSat.Hide();
                gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);
                // Saving an unassigned zone sets all 16 bits, the same pattern the loop near the
                // top reads back as id -1.
                if (!load_from_eeprom)
                {
                    for (int i = 0; i < 16; i++)
                        eeprom.zona[zona_logica].zona_fisica.SetAt(i, true);
                }

                // In monitor mode the changed field is queued with AddToSync, and the terminal
                // combo is coloured to show a pending change.
                if (monitor_mode && !load_from_eeprom)
                {
                    AddToSync(eeprom.zona[zona_logica].zona_fisica, this.cmbMorsettoZona);
                    this.cmbMorsettoZona.ForeColor = color_modify;
                }
                return;
            }

            // For example, the satellite position with no unit chosen leaves sat null, so the
            // terminal combo is hidden and nothing is written.
            if (sat == null)
            {
                cmbMorsettoZona.Hide();
                gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);
                return;
            }

            cmbMorsettoZona.Items.Clear();
            cmbMorsettoZona.SelectedIndex = -1;
            // num_virtual_morsetto advances for every terminal returned by GetMorsettiAbilitati,
            // including those left out of the list. It therefore indexes bmp_sens_virt by terminal
            // order, and a virtual unit lists only terminals whose bit is set.
            int num_virtual_morsetto = 0;
            int[] morsetti_abilitati = sat.GetMorsettiAbilitati();
            foreach (int num_morsetto_sat in morsetti_abilitati)
            {
                if (!(sat.isVirtual() && !eeprom.param_gen.bmp_sens_virt.GetAt(num_virtual_morsetto)))
                {
                    {
                        CmbItem morsetto =
                            new CmbItem(num_morsetto_sat, sat.GetDescrizioneMorsetto(num_morsetto_sat));
                        cmbMorsettoZona.Items.Add(morsetto);
                        if ((int) morsetto.chiave == num_morsetto)
                        {
                            cmbMorsettoZona.SelectedItem = morsetto;
                        }
                    }
                }
                num_virtual_morsetto++;
            }
            // A terminal the unit reports as unavailable is reset to 0 and the combo selection is
            // cleared, so the id below is built with terminal 0.
            if (!sat.IsDisponibile(num_morsetto))
            {
                if (cmbMorsettoZona.Items.Count > 0)
                {
                    num_morsetto = 0;
                    cmbMorsettoZona.SelectedIndex = -1;
                }
                else
                {
                    num_morsetto = 0;
                    cmbMorsettoZona.SelectedIndex = -1;
                }
            }

            gestEventi.AddParametro(cmbPosizioneZona, "STOP_EVENTI", false);
            // The position, unit, terminal and virtual flag are combined into the id stored in the
            // zone and compared with the previous id.
            int id_fisico_v = GestoreZone.GetIndirizzoFisico(posizione_zona, num_sat, num_morsetto, isVirtual);

            // Sync is queued only when the address actually changed from the one read at the
            // start.
            if (monitor_mode && !load_from_eeprom && id != id_fisico_v)
            {
                AddToSync(eeprom.zona[zona_logica].zona_fisica, this.cmbMorsettoZona);
                this.cmbMorsettoZona.ForeColor = color_modify;
            }

            // Only save mode writes; load mode leaves the eeprom image unchanged.
            if (!load_from_eeprom)
                eeprom.zona[zona_logica].zona_fisica.FromInt(id_fisico_v);
            Console.WriteLine("Id fisico:" + id_fisico_v);

        }

        /// <summary>
        /// Each selection change re-runs the save path, so the dependent combos are rebuilt and the
        /// zone address is rewritten.
        /// </summary>
        private void cmbPosizioneZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveZonaFisica(false);
        }

        private void cmbMorsettoZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveZonaFisica(false);
        }

        private void cmbNumeroSat_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAndSaveZonaFisica(false);
        }

        private void chkZonaDoppia_CheckedChanged(object sender, EventArgs e)
        {
            LoadAndSaveZonaFisica(false);
        }

        /// <summary>
        /// The zone grid editor gets the same eeprom object and is shown modally; InitZone reloads
        /// the panel from it once the editor closes.
        /// </summary>
        private void btnShowZone_Click(object sender, EventArgs e)
        {
            FrmFastGui frm = new FrmFastGui(eeprom, FrmFastGui.TipoGriglia.ZONE);
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            InitZone();
        }

        /// <summary>
        /// When the tab is switched, DoEvents processes pending messages so the zone page is shown
        /// before the list selection changes. Indexes outside the list are ignored.
        /// </summary>
        public void GotoZonaLogica(int zonaLogica)
        {
            if (tabControlMain.SelectedTab.Name != this.tabPageZone.Name)
            {
                tabControlMain.SelectedTab = this.tabPageZone;
                Application.DoEvents();
            }
            if (zonaLogica >= 0 && zonaLogica < lstZoneLogiche.Items.Count)
            {
                lstZoneLogiche.SelectedIndex = zonaLogica;
            }
        }


        /**
         * @brief Mostra una finestra che consente di applicare una proprietà booleana a tutte le zone
         * @param titolo 
         * @param descrizione
         * @return Restituiscer @a true se l'utente ha premuto OK
         */
        bool MostraProprietaZonaBIT(string titolo, string descrizione, ref bool[] chkList)
        {
            // The dialog is modal; callers read chkList back only when premuto_ok is true.
            FrmPropietaZone frm = new FrmPropietaZone(titolo, descrizione, chkList, eeprom, this);
            mainP.GestoreSkin.ApplyToForm(frm);
            frm.ShowDialog();
            return frm.premuto_ok;
        }


        /**
         * @brief Mostra una finestra che consente di applicare una proprietà booleana a tutte le zone
         * @param titolo 
         * @param descrizione
         * @return Restituiscer @a true se l'utente ha premuto OK
         */
        bool MostraProprietaZonaBIT(string titolo, string descrizione, ref bool[] chkList, string chk_prefix)
        {
            // This overload passes a label prefix to the form in place of the eeprom and this
            // panel.
            FrmPropietaZone frm = new FrmPropietaZone(titolo, descrizione, chkList, chk_prefix);
            mainP.GestoreSkin.ApplyToForm(frm);
            frm.ShowDialog();
            return frm.premuto_ok;
        }

        /// <summary>
        /// A right click collects bit 0 of accensioni (ON, profile 1) for every zone, and on OK
        /// writes the edited values back to all zones and redraws.
        /// </summary>
        private void chkAccOnP1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                bool[] accOnC = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < accOnC.Length; i++)
                {
                    accOnC[i] = eeprom.zona[i].accensioni.GetAt(0);
                }

                string titolo = _TL("Proprietà ZONE");
                string des = _TL("ACCENSIONE ON - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, des, ref accOnC))
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        eeprom.zona[i].accensioni.SetAt(0, accOnC[i]);
                    }
                    InitZone();
                }

            }
        }

        /// <summary>
        /// Same pattern as the ON handler, using bit 1 of accensioni (HOME, profile 1).
        /// </summary>
        private void chkAccHoP1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                bool[] accOnC = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < accOnC.Length; i++)
                {
                    accOnC[i] = eeprom.zona[i].accensioni.GetAt(1);
                }

                string titolo = _TL("Proprietà ZONE");
                string des = _TL("ACCENSIONE HOME - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, des, ref accOnC))
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        eeprom.zona[i].accensioni.SetAt(1, accOnC[i]);
                    }
                    InitZone();
                }

            }

        }

        /// <summary>
        /// Same pattern, using bit 2 of accensioni (AREA, profile 1).
        /// </summary>
        private void chkAccArP1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                bool[] accOnC = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < accOnC.Length; i++)
                {
                    accOnC[i] = eeprom.zona[i].accensioni.GetAt(2);
                }

                string titolo = _TL("Proprietà ZONE");
                string des = _TL("ACCENSIONE AREA - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, des, ref accOnC))
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        eeprom.zona[i].accensioni.SetAt(2, accOnC[i]);
                    }
                    InitZone();
                }

            }

        }

        /// <summary>
        /// Same pattern, using bit 3 of accensioni (PERIMETRO, profile 1).
        /// </summary>
        private void chkAccPeP1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                bool[] accOnC = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < accOnC.Length; i++)
                {
                    accOnC[i] = eeprom.zona[i].accensioni.GetAt(3);
                }

                string titolo = _TL("Proprietà ZONE");
                string des = _TL("ACCENSIONE PERIMETRO - PROFILO 1");
                if (MostraProprietaZonaBIT(titolo, des, ref accOnC))
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        eeprom.zona[i].accensioni.SetAt(3, accOnC[i]);
                    }
                    InitZone();
                }

            }
        }

        private void dgOpzioniZona_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int riga_r = e.RowIndex;
                int colonna_c = e.ColumnIndex;
                // Column 0 is the description column and has no bit; header row -1 has no option.
                if (colonna_c == 0 || riga_r < 0)
                    return;

                // The grid row picks an entry of zona[0].FLAG_OPZIONI, whose LSB location is used
                // as the bit index in every zone's attributi. Bits are read and written only for
                // column 1; column 2 only changes the label suffix.
                bool[] accOnC = new bool[RaptorEEprom.MAX_ZONE];
                if (colonna_c == 1)
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        accOnC[i] = eeprom.zona[i].attributi.GetAt(eeprom.zona[0].FLAG_OPZIONI[riga_r].GetLSBLocation());
                    }
                }
                string titolo = _TL("Proprietà ZONE");
                string des = eeprom.zona[0].FLAG_OPZIONI[riga_r].Descrizione;
                // On LC models the description comes from the FLAG_OPZIONI_LC table, for the same
                // row.
                if (isRaptorLC())
                {
                    des = eeprom.zona[0].FLAG_OPZIONI_LC[riga_r].Descrizione;
                }
                if (colonna_c == 1)
                {
                    des += " - P1";
                }
                else if (colonna_c == 2)
                {
                    des += " - P2";
                }
                if (MostraProprietaZonaBIT(titolo, des, ref accOnC))
                {
                    for (int i = 0; i < accOnC.Length; i++)
                    {
                        if (colonna_c == 1)
                        {
                            eeprom.zona[i].attributi.SetAt(eeprom.zona[0].FLAG_OPZIONI[riga_r].GetLSBLocation(),
                                accOnC[i]);
                        }
                    }
                    InitZone();
                }

            }
        }

        /// <summary>
        /// A zone's box is ticked when its type equals the selected type. On OK, ticked zones get
        /// that type. Zones that had it and were unticked drop to 0, and other zones keep their own
        /// type. Example: zones 1 and 4 of type 5, user unticks 4 and ticks 7, giving zone 4 type 0
        /// and zone 7 type 5.
        /// </summary>
        private void cmbZoneTipo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && cmbZoneTipo.SelectedItem != null)
            {
                int tipo = ((FlagContainer) (cmbZoneTipo.SelectedItem)).flag.IntValue;
                bool[] cb1 = new bool[RaptorEEprom.MAX_ZONE];
                bool[] cb2 = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < cb1.Length; i++)
                {
                    cb1[i] = (eeprom.zona[i].tipo.IntValue == tipo);
                    // cb2 keeps the state before editing, so an unticked zone can be told apart
                    // from one that never had the type.
                    cb2[i] = cb1[i];
                }
                string titolo = _TL("Proprietà ZONE");
                string des = string.Format(_TL("TIPO ZONA {0} - Profilo 1"), cmbZoneTipo.Text);
                if (MostraProprietaZonaBIT(titolo, des, ref cb1))
                {
                    for (int i = 0; i < cb1.Length; i++)
                    {
                        if (cb1[i])
                        {
                            eeprom.zona[i].tipo.FromInt(tipo);
                        }
                        else if (cb2[i])
                        {
                            eeprom.zona[i].tipo.FromInt(0);
                        }
                    }
                    InitZone();
                }
            }
        }

        private void dgZoneRele_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid row is the bit index in each zone's rele_sat and is shown 1-based as the
            // expansion number. Bits are read and written only for column 1.
            if (e.Button == MouseButtons.Right && e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                int riga_r = e.RowIndex;
                int colonna_c = e.ColumnIndex;
                bool[] cb1 = new bool[RaptorEEprom.MAX_ZONE];
                if (colonna_c == 1)
                {
                    for (int i = 0; i < cb1.Length; i++)
                    {
                        cb1[i] = eeprom.zona[i].rele_sat.GetAt(riga_r);
                    }
                }
                string titolo = _TL("Proprietà ZONE");
                string des = string.Format(_TL("RELE' Espansione {0}"), riga_r + 1);
                if (colonna_c == 1)
                {
                    des += " - P1";
                }
                else if (colonna_c == 2)
                {
                    des += " - P2";
                }
                if (MostraProprietaZonaBIT(titolo, des, ref cb1))
                {
                    for (int i = 0; i < cb1.Length; i++)
                    {
                        if (colonna_c == 1)
                        {
                            eeprom.zona[i].rele_sat.SetAt(riga_r, cb1[i]);
                        }
                    }
                    InitZone();
                }

            }
        }

        private void dgZoneSirene_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Same pattern as the relay grid, using the row as the bit index in each zone's
            // sirene.
            if (e.Button == MouseButtons.Right && e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                int riga_r = e.RowIndex;
                int colonna_c = e.ColumnIndex;
                bool[] cb1 = new bool[RaptorEEprom.MAX_ZONE];
                if (colonna_c == 1)
                {
                    for (int i = 0; i < cb1.Length; i++)
                    {
                        cb1[i] = eeprom.zona[i].sirene.GetAt(riga_r);
                    }
                }
                string titolo = _TL("Proprietà ZONE");
                string des = _TL("SIRENA") + " " + (riga_r + 1);
                if (colonna_c == 1)
                {
                    des += " - P1";
                }
                else if (colonna_c == 2)
                {
                    des += " - P2";
                }
                if (MostraProprietaZonaBIT(titolo, des, ref cb1))
                {
                    for (int i = 0; i < cb1.Length; i++)
                    {
                        if (colonna_c == 1)
                        {
                            eeprom.zona[i].sirene.SetAt(riga_r, cb1[i]);
                        }
                    }
                    InitZone();
                }

            }
        }


        #region Eventi uscite domini

        private void CmbDomINXType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmbDomINXType_SelectedIndexChanged_WorkAround(sender);
        }

        /// <summary>
        /// Only V2 eeproms have DOM_ingr. The selected output in lstUsciteDom picks the DOM_ingr
        /// entry. cmbDomIN3Type uses slot 1 with the IN3 label and combo, and any other sender uses
        /// slot 0 with the IN2 controls.
        /// </summary>
        private void CmbDomINXType_SelectedIndexChanged_WorkAround(object sender, bool forceVisible = false)
        {
            if (!isEEpromV2())
            {
                return;
            }

            RaptorEEpromV2 eepV2 = (RaptorEEpromV2) this.eeprom;
            int selectedIndex = this.lstUsciteDom.SelectedIndex;
            if (selectedIndex < 0)
            {
                return;
            }

            ComboBox s_cmb = (ComboBox) sender;
            int n_param = s_cmb.SelectedIndex;

            Label lbl_x = lblDomIN2Num;
            ComboBox cbx_x = this.cmDomI2Num;
            int idx_param = 0;
            if (s_cmb == this.cmbDomIN3Type)
            {
                lbl_x = lblDomIN3Num;
                cbx_x = this.cmDomI3Num;
                idx_param = 1;
            }

            // forceVisible shows the value controls even while the type combo itself is hidden.
            cbx_x.Visible = forceVisible || s_cmb.Visible;
            lbl_x.Visible = forceVisible || s_cmb.Visible;
            // The type selects the value list: 1 lists 64 scenarios, 2 lists 115 outputs and 3
            // lists 128 zones. Each item's IntValue is its index. Any other type hides the value
            // controls.
            if (n_param == 1)
            {
                //Elenco Scenari
                CoreLib.EEProm.BITMAP8[] scenarios = new BITMAP8[64];
                for (int i = 0; i < scenarios.Length; i++)
                {
                    scenarios[i] = new BITMAP8("", eeprom.GetNomeScenario(i));
                    scenarios[i].IntValue = i;
                }

                FillComboBox(cbx_x, eepV2.DOM_ingr[selectedIndex][idx_param], scenarios);
            }
            else if (n_param == 2)
            {
                CoreLib.EEProm.BITMAP8[] o_coll = new BITMAP8[115];
                for (int i = 0; i < o_coll.Length; i++)
                {
                    o_coll[i] = new BITMAP8("", eeprom.GetNomeOc(i));
                    o_coll[i].IntValue = i;
                }

                FillComboBox(cbx_x, eepV2.DOM_ingr[selectedIndex][idx_param], o_coll);
            }
            else if (n_param == 3)
            {
                //Ingressi
                CoreLib.EEProm.BITMAP8[] z_coll = new BITMAP8[128];
                for (int i = 0; i < z_coll.Length; i++)
                {
                    z_coll[i] = new BITMAP8("", eeprom.GetNomeZona(i));
                    z_coll[i].IntValue = i;
                }

                FillComboBox(cbx_x, eepV2.DOM_ingr[selectedIndex][idx_param], z_coll);
            }

            else
            {
                lbl_x.Hide();
                cbx_x.Hide();
                return;
            }

        }

        #endregion
    }
}
