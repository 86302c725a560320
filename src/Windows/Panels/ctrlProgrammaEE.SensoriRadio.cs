/*
 * Edits the radio sensor settings of the logical zone picked in lstZoneLogicheW, and links zones
 * to OC outputs. LoadCurrentZonaW reads the stored sensor type and selects it in the type combo.
 * It flags a mismatch against the type held in Raptor format, then fills the repeater combo and
 * the bit-field controls from the zone's three sensoriR bytes. Changing the type writes it back
 * into the sensor array and calls ReloadParamSensori, which shows or hides the parameter panels
 * and, for type 25, adjusts the repeater value. The four numZoneOc MouseDown handlers, on right
 * click, assign the shown output to every zone ticked in a dialog and then call InitZone.
 */
namespace Raptor.Windows.Panels
{
    using CoreLib;
    using CoreLib.Class;
    using CoreLib.Class.Utils;
    using CoreLib.EEProm;
    using Raptor;
    using Raptor.EEprom;
    using Raptor.EEprom.CustomBitmaps;
    using Raptor.Windows;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        /// <summary>
        /// Stores the chosen sensor type for the selected logical zone. The array is written back
        /// only when the value really changes, but the parameter panels are reloaded in both cases.
        /// </summary>
        private void cmbTipoSensoreRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sel2 = this.lstZoneLogicheW.SelectedItem;
            if (sel2 == null) return;
            // List keys are 1-based while sensor arrays are 0-based: key 3 gives zonaLogica 2, and
            // key 0 gives -1, which the next check rejects.
            int zonaLogica = (int)((CmbItem)sel2).chiave - 1;
            if (zonaLogica < 0 || zonaLogica >= eeprom.sensoriR.Length) return;
            this.eeprom.InitDatiSensori();
            byte[] sensori = eeprom.GetDatiSensoriAsArray();
            // The array from GetDatiSensoriAsArray can be shorter than sensoriR, so the index is
            // checked again before it is read or written.
            if (sensori.Length > zonaLogica)
            {
                int sel = (int)((CmbItem)this.cmbTipoSensoreRadio.SelectedItem).chiave;
                if (sel != sensori[zonaLogica])
                {
                    sensori[zonaLogica] = (byte)sel;
                    eeprom.SetDatiSensoriAsArray(sensori);
                }
                ReloadParamSensori(sel, zonaLogica);
            }
        }

        private void ReloadParamSensori(int tipoSensore, int numSensore)
        {
            // Type 0 hides the repeater panel, and any other type shows it.
            this.pnlSensWNumTasRip.Visible = (tipoSensore > 0);

            // For type 25 the repeater value is adjusted to the first satellite. It is reset to 0
            // when that satellite's bit in bmp_satelliti is clear or its type is 11. With type 10,
            // a value below 16 becomes 16, the first satellite entry built by
            // LoadComboBoxNumeroRipetitoreValue. Example: bit clear and type 10 first gives 0,
            // then 16. The combo is then reloaded so it shows the new value.
            if (tipoSensore == 25)
            {
                bool sat1 = (this.eeprom.param_gen.bmp_satelliti as BITMAP_N).GetAt(0);
                int tipo = (this.eeprom.tipo_satelliti[0] as BITMAP_N).IntValue;
                if (tipo == 11 || sat1 == false)
                    (this.eeprom.rip_sensoriR[numSensore] as BITMAP_N).IntValue = 0; //azzero il valore
                if (tipo == 10 && (this.eeprom.rip_sensoriR[numSensore] as BITMAP_N).IntValue < 16)
                    (this.eeprom.rip_sensoriR[numSensore] as BITMAP_N).IntValue = 16;
                LoadComboBoxNumeroRipetitoreValue(numSensore);
            }

            // Bits 0 to 16 of the per-type bitmap drive the 17 panels in the order below. For
            // example, a bitmap with only bits 0 and 7 set shows just pnlSensWAcc and
            // pnlSensWSensVibr.
            if (this.HT_SENSORI_PARAM.ContainsKey(tipoSensore))
            {
                BITMAP32 param = this.HT_SENSORI_PARAM[tipoSensore];
                this.pnlSensWAcc.Visible = param.GetAt(0);
                this.pnlSensWBassoC.Visible = param.GetAt(1);
                this.pnlSensWAntiMaskSens.Visible = param.GetAt(2);
                this.pnlSensWIrSens.Visible = param.GetAt(3);
                this.pnlSensWIrSemionda.Visible = param.GetAt(4);
                this.pnlSensWMicroSens.Visible = param.GetAt(5);
                this.pnlSensWAbilMors.Visible = param.GetAt(6);
                this.pnlSensWSensVibr.Visible = param.GetAt(7);
                this.pnlSensWImpulsInerz.Visible = param.GetAt(8);
                this.pnlSensWAbilSensVibr.Visible = param.GetAt(9);
                this.pnlSensWNumImpVib.Visible = param.GetAt(10);
                this.pnlSensWAbilitaImmagini.Visible = param.GetAt(11);
                this.pnlSensWAbilitaAudio.Visible = param.GetAt(12);
                this.pnlSensWAbilitaAllarmeTemp.Visible = param.GetAt(13);
                this.pnlSensWAllarmeBassaTemp.Visible = param.GetAt(14);
                this.pnlSensWOffsetTemp.Visible = param.GetAt(15);
                this.pnlSensWSogliaAllarmeTemp.Visible = param.GetAt(16);
            }
            else
            {
                // A type with no entry in HT_SENSORI_PARAM hides all 17 parameter panels.
                // pnlSensWNumTasRip is not touched here, since it depends only on the type being
                // non-zero.
                this.pnlSensWAcc.Visible =
                    this.pnlSensWBassoC.Visible =
                    this.pnlSensWAntiMaskSens.Visible =
                    this.pnlSensWIrSens.Visible =
                    this.pnlSensWIrSemionda.Visible =
                    this.pnlSensWMicroSens.Visible =
                    this.pnlSensWAbilMors.Visible =
                    this.pnlSensWSensVibr.Visible =
                    this.pnlSensWImpulsInerz.Visible =
                    this.pnlSensWAbilSensVibr.Visible =
                    this.pnlSensWNumImpVib.Visible =
                    this.pnlSensWAbilitaImmagini.Visible =
                    this.pnlSensWAbilitaAudio.Visible =
                    this.pnlSensWAbilitaAllarmeTemp.Visible =
                    this.pnlSensWAllarmeBassaTemp.Visible =
                    this.pnlSensWOffsetTemp.Visible =
                    this.pnlSensWSogliaAllarmeTemp.Visible = false;
            }
        }
        /// <summary>
        /// Aggiorno il contenuto della combo in base ai ripetitori inseriti.
        /// A seconda se è una EEProm V2 e la pagina utilizza determinate caratteristiche
        /// il valore in uscita varierà
        /// </summary>
        private void LoadComboBoxNumeroRipetitoreValue(int n_sens)
        {
            // Option values follow the field's encoding: 0 is the empty entry, 1 to 4 are keypads,
            // 8 to 11 are RPT repeaters and 16 to 19 are satellites.
            var BITs = new List<BITMAP8>();
            for (int at_tas = 0; at_tas < 5; at_tas++)
            {
                // Index 0 always passes the first test, so rip_tasR is never read at index -1.
                // Keypads 1 to 4 are listed only when their rip_tasR value is 0 or less. For
                // example, if rip_tasR[1] is 3, "Tastiera 2" is left out.
                if ((at_tas <= 0 || at_tas > 4) || (this.eeprom.rip_tasR[at_tas - 1] as BITMAP_N).IntValue <= 0)
                {
                    var bmp = new BITMAP8("", (at_tas > 0 ? _TL("Tastiera") + " " + at_tas.ToString() : ""));
                    bmp.IntValue = at_tas;
                    BITs.Add(bmp);
                }
            }
            //Nel caso non fossi una RaptorLC allora aggiungo anche i SAT4
            if (!isRaptorLC())
            {
                //Aggiungo al box fino a 4 ripetitori. Per il quanto riguarda la scheda SAT
                for (int i = 0; i < 4; i++)
                {
                    // Four satellite entries with values 16 + i are added. Under Esprit they get a
                    // different label and the combo font is reduced to 7 points.
                    var sat_name = "XSat WS4 Video";
                    if (isEsprit())
                    {
                        sat_name = "SAT. RADIO VIDEO";
                        cmbZoneWSensTastRip.Font = new System.Drawing.Font(cmbZoneWSensTastRip.Font.FontFamily, 7.0f);
                    }
                    var bmp = new BITMAP8("", sat_name + " " + (i + 1).ToString());
                    bmp.IntValue = 16 + i;
                    BITs.Add(bmp);
                }

                //Solo per le eeprom V2 aggiungo alla lista anche i ripetitori
                if (isEEpromV2())
                {
                    // RPT entries take values 8 + rpt_i, so 8 to 11. They are added only on V2
                    // EEPROMs and never on a RaptorLC, because this block sits inside the non-LC
                    // branch.
                    for (int rpt_i = 0; rpt_i < 4; rpt_i++)
                    {
                        var sat_name = "RPT WS4";
                        var bmp = new BITMAP8("", sat_name + " " + (rpt_i + 1).ToString());
                        bmp.IntValue = 8 + rpt_i;
                        BITs.Add(bmp);
                    }
                }

            }


            // The built options are passed to FillComboBox together with this sensor's
            // rip_sensoriR field.
            this.FillComboBox(this.cmbZoneWSensTastRip, this.eeprom.rip_sensoriR[n_sens], BITs.ToArray());
        }

        /// <summary>
        /// Loads every radio-zone control from the EEPROM data of the logical zone selected in
        /// lstZoneLogicheW. If nothing is selected, nothing is done. A key out of range disables
        /// pnlZoneW.
        /// </summary>
        private void LoadCurrentZonaW()
        {
            var sel = this.lstZoneLogicheW.SelectedItem;
            if (sel != null)
            {
                // These two handlers are detached while the controls are filled, so setting their
                // values from the code does not run them. They are attached again at the end.
                this.chkZoneWAbSensVib.CheckedChanged -= new System.EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
                this.chkZoneWAcc.CheckedChanged -= new System.EventHandler(this.chkZoneWAcc_CheckedChanged);
                int zonaLogica = (int)((CmbItem)sel).chiave - 1;
                if (zonaLogica >= 0 && zonaLogica < this.eeprom.sensoriR.Length)
                {
                    this.pnlZoneW.Enabled = true;
                    byte[] s_sensori = this.eeprom.GetDatiSensoriAsArray();
                    // The Raptor-format array can be shorter. In that case sensRaptor stays -1,
                    // which means there is no value to compare.
                    byte[] s_sensori_raptor = this.eeprom.GetDatiSensoriRaptorAsArray();

                    if (s_sensori.Length > zonaLogica)
                    {
                        int sensEeprom = s_sensori[zonaLogica];//Sensore memorizzato in EEprom
                        int sensRaptor = -1;
                        if (s_sensori_raptor.Length > zonaLogica)
                            sensRaptor = s_sensori_raptor[zonaLogica];//Sensore memorizzato in EEprom in formato RAPTOR

                        //Seleziono il sensore selezionato nella combo box dei sensori radio
                        bool trovato = false;
                        // Selects the combo item whose key equals the stored type. If no key
                        // matches, the first item is selected.
                        foreach (CmbItem item in this.cmbTipoSensoreRadio.Items)
                        {
                            if ((int)item.chiave == sensEeprom)
                            {
                                trovato = true;
                                this.cmbTipoSensoreRadio.SelectedItem = item;
                                break;
                            }
                        }
                        if (!trovato)
                            this.cmbTipoSensoreRadio.SelectedIndex = 0;

                        //Se il sensore registrato in eeprom è differente rispetto a quello che si aspetta la scheda
                        if (sensEeprom != sensRaptor && sensRaptor != -1)
                        {
                            // On a mismatch, the message uses the name from HT_SENSORI_NAME, or
                            // the raw number when there is none. A Raptor type above 0 is shown as
                            // an error and type 0 as a warning. Example: stored 5 with Raptor 0
                            // gives a warning.
                            string s_name = sensRaptor.ToString();
                            if (HT_SENSORI_NAME.ContainsKey(sensRaptor))
                                s_name = HT_SENSORI_NAME[sensRaptor];

                            if (sensRaptor > 0)
                                this.errMonitor.SetError(this.cmbTipoSensoreRadio, _TL("Sensore non congruo con la centrale:") + " " + s_name);
                            if (sensRaptor == 0)
                                this.warningMonitor.SetError(this.cmbTipoSensoreRadio, _TL("Sensore non congruo con la centrale:") + " " + s_name);
                        }
                        else
                        {
                            // Clear removes every error held by each provider, not only the one on
                            // this combo.
                            this.errMonitor.Clear();
                            this.warningMonitor.Clear();
                        }
                    }
                    else
                    {
                        // With no stored type for this zone, the first combo item is selected and
                        // every parameter panel is hidden, as for type 0.
                        this.cmbTipoSensoreRadio.SelectedIndex = 0;
                        ReloadParamSensori(0, zonaLogica);
                    }

                    LoadComboBoxNumeroRipetitoreValue(zonaLogica);

                    // The controls below map bit fields of sensoriR[zonaLogica][0..2]. Each
                    // FillComboBox call gets a mask, and every item value lies inside its mask.
                    // Here bits 0 and 1 (mask 3) give values 0 to 3 for 100% down to 25%.
                    BITMAP8[] items = new BITMAP8[] {
                        new BITMAP8("","100%"){IntValue=0},
                        new BITMAP8("","75%" ){IntValue=1 },
                        new BITMAP8("","50%" ){IntValue=2 },
                        new BITMAP8("","25%" ){IntValue=3 }
                    };
                    this.FillComboBox(this.cmbZoneWSensMicro, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, items, true, 3);



                    BITMAP8[] _items = new BITMAP8[] {
                        new BITMAP8("",_TL("Singola semionda")){IntValue=0},
                        new BITMAP8("",_TL("Doppia semionda")),
                    };
                    // The second item sets only bit 2, so "Doppia semionda" is value 4 under mask
                    // 4, and "Singola semionda" is 0.
                    _items[1].SetAt(2, true);
                    this.FillComboBox(this.cmbZoneWAllInfr, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, _items, true, 4);
                    _items = new BITMAP8[] {
                        new BITMAP8("",_TL("Alta")){IntValue=0},
                        new BITMAP8("",_TL("Bassa")),
                    };
                    // Likewise, "Bassa" sets bit 3, giving value 8 under mask 8.
                    _items[1].SetAt(3, true);
                    this.FillComboBox(this.cmbZoneWAllInfSens, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, _items, true, 8);
                    // Bits 4 and 5 (mask 48) give OFF = 0, 50% = 16, 75% = 32 and 100% = 48.
                    _items = new BITMAP8[] {
                        new BITMAP8("","OFF"){IntValue=0 },
                        new BITMAP8("","50%"){IntValue=16 },
                        new BITMAP8("","75%"){IntValue=32 },
                        new BITMAP8("","100%"){IntValue=48 }
                    };
                    this.FillComboBox(this.cmbZoneWSensAnt, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, _items, true, 48);

                    // Byte 0 bits 6 and 7 become checkboxes. Bit 7 is also shown by
                    // chkZoneWAbilitaAllarmeTemp further down.
                    this.FillCheckBox(this.chkZoneWRIspBatt, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, 6);
                    this.FillCheckBox(this.chkZoneWAcc, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, 7);
                    // Byte 1 bits 0 to 3 hold the count minus one: the label "1" stores 0 and "16"
                    // stores 15.
                    _items = new BITMAP8[16];
                    for (int i = 0; i < 16; i++)
                    {
                        _items[i] = new BITMAP8("", (i + 1).ToString());
                        _items[i].IntValue = i;
                    }
                    this.FillComboBox(this.chkZoneWImpulsi, this.eeprom.sensoriR[zonaLogica][1] as BITMAP8, _items, true, 15);
                    // Byte 1 bits 4 to 6 (mask 112) hold the step minus one, shifted left by 4.
                    // For example, the label "3" stores 2 << 4 = 32.
                    _items = new BITMAP8[8];
                    for (int i = 0; i < 8; i++)
                    {
                        _items[i] = new BITMAP8("", (i + 1).ToString());
                        _items[i].IntValue = i << 4;
                    }
                    this.FillComboBox(this.chkZoneWSensVibr, this.eeprom.sensoriR[zonaLogica][1] as BITMAP8, _items, true, 112);
                    // Byte 1 bit 7 is shown here and also by chkZoneWAllarmeBassaTemp.
                    this.FillCheckBox(this.chkZoneWMorsm1, this.eeprom.sensoriR[zonaLogica][1] as BITMAP8, 7);
                    // Byte 2 holds bit 7 for this checkbox, bits 0 to 3 for the vibration pulse
                    // count (minus one), and bits 6 and 5 for the next two checkboxes.
                    this.FillCheckBox(this.chkZoneWAbSensVib, this.eeprom.sensoriR[zonaLogica][2] as BITMAP8, 7);
                    _items = new BITMAP8[16];
                    for (int i = 0; i < 16; i++)
                    {
                        _items[i] = new BITMAP8("", (i + 1).ToString());
                        _items[i].IntValue = i;
                    }
                    this.FillComboBox(this.chkZoneWNumImpulsiVib, this.eeprom.sensoriR[zonaLogica][2] as BITMAP8, _items, true, 15);
                    this.FillCheckBox(this.chkZoneWAbilitaImmagini, this.eeprom.sensoriR[zonaLogica][2] as BITMAP8, 6);
                    this.FillCheckBox(this.chkZoneWAbilitaAudio, this.eeprom.sensoriR[zonaLogica][2] as BITMAP8, 5);
                    this.FillCheckBox(this.chkZoneWAbilitaAllarmeTemp, this.eeprom.sensoriR[zonaLogica][0] as BITMAP8, 7);
                    this.FillCheckBox(this.chkZoneWAllarmeBassaTemp, this.eeprom.sensoriR[zonaLogica][1] as BITMAP8, 7);

                    // There are 63 offset entries from -3.1° to +3.1° in steps of 0.1, each stored
                    // as a signed value under mask 0x3f. Index 0 is -3.1° and stores -31, index 31
                    // is 0°, and index 62 is +3.1° and stores 31.
                    BITMAP8[] items_degree = new BITMAP8[0x3f];
                    for (int i = 0; i < 0x3f; i++)
                    {
                        string s = (((double)(-3.1 + (((double)i) * 0.1))) + "°");
                        items_degree[i] = new BITMAP8("", s);
                        items_degree[i].FromSignedInt(-31 + i);
                    }
                    this.FillComboBox(this.cmbZoneWOffsetTemp, this.eeprom.sensoriR[zonaLogica][1] as BITMAP8, items_degree, true, 0x3f);

                    // There are 255 threshold entries from -127° to 127°. Entry i sits at index i
                    // + 127 and uses all 8 bits of byte 2.
                    BITMAP8[] items_degree_thr = new BITMAP8[0xff];
                    for (int i = -127; i <= 127; i++)
                    {
                        items_degree_thr[i + 127] = new BITMAP8("", (i.ToString() + "°"));
                        items_degree_thr[i + 127].FromSignedInt(i);
                    }
                    this.FillComboBox(this.cmbZoneWSogliaAllarmeTemp, this.eeprom.sensoriR[zonaLogica][2] as BITMAP8, items_degree_thr, true, 0xff);
                }
                else
                {
                    this.pnlZoneW.Enabled = false;
                }
                // Removing before adding keeps each handler from being attached twice when this
                // method runs again.
                this.chkZoneWAbSensVib.CheckedChanged -= new System.EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
                this.chkZoneWAbSensVib.CheckedChanged += new System.EventHandler(this.chkZoneWAbSensVib_CheckedChanged);
                this.chkZoneWAcc.CheckedChanged -= new System.EventHandler(this.chkZoneWAcc_CheckedChanged);
                this.chkZoneWAcc.CheckedChanged += new System.EventHandler(this.chkZoneWAcc_CheckedChanged);

            }
        }

        /// <summary>
        /// Here the key of the selected lstZoneLogiche item is a Zona object. Its num_impulsi field
        /// is passed to numZonanumImp with the range 1 to MAX_NUM_IMPULSI.
        /// </summary>
        private void cmbZoneSwAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sel = this.lstZoneLogiche.SelectedItem;
            if (sel != null)
            {
                Zona zona = (Zona)((CmbItem)sel).chiave;
                this.FillNumericUD(this.numZonanumImp, zona.num_impulsi, 1, RaptorEEprom.MAX_NUM_IMPULSI);
            }
        }

        /// <summary>
        /// The control shows the output number 1-based, while oc[0] stores it 0-based, with 255 for
        /// no output. Value 3 stores 2, and value 0 stores 255. On right click, the dialog opens
        /// with every zone already on this output ticked. After confirmation, each ticked zone gets
        /// this output. Unticked zones keep their previous value, so unticking does not unassign
        /// them.
        /// </summary>
        private void numZoneOc1_MouseDown(object sender, MouseEventArgs e)
        {
            int oc = (int)this.numZoneOc1.Value - 1;
            if (oc < 0) oc = 255;
            if (e.Button == MouseButtons.Right)
            {
                bool[] z = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < z.Length; i++)
                {
                    z[i] = (this.eeprom.zona[i].oc[0] as BITMAP_N).IntValue == oc;
                }
                string titolo = _TL("Proprietà ZONE");
                // Converts back for the label: 255 + 1 = 256 is shown as 0.
                int z_out = oc + 1;
                if (z_out == 256) z_out = 0;
                string label = _TL("[OC1] - Zone associate all'uscita") + " " + z_out;
                if (this.MostraProprietaZonaBIT(titolo, label, ref z))
                {
                    for (int i = 0; i < z.Length; i++)
                    {
                        if (z[i]) ((BITMAP_N)this.eeprom.zona[i].oc[0]).FromInt(oc);
                    }
                    this.InitZone();
                }
            }
        }

        /// <summary>
        /// Same as the OC1 handler, applied to oc[1] and numZoneOc2.
        /// </summary>
        private void numZoneOc2_MouseDown(object sender, MouseEventArgs e)
        {
            int oc = (int)this.numZoneOc2.Value - 1;
            if (oc < 0) oc = 255;
            if (e.Button == MouseButtons.Right)
            {
                bool[] z = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < z.Length; i++)
                {
                    z[i] = (this.eeprom.zona[i].oc[1] as BITMAP_N).IntValue == oc;
                }
                string titolo = _TL("Proprietà ZONE");
                int z_out = oc + 1;
                if (z_out == 256) z_out = 0;
                string label = _TL("[OC2] - Zone associate all'uscita") + " " + z_out;
                if (this.MostraProprietaZonaBIT(titolo, label, ref z))
                {
                    for (int i = 0; i < z.Length; i++)
                    {
                        if (z[i]) ((BITMAP_N)this.eeprom.zona[i].oc[1]).FromInt(oc);
                    }
                    this.InitZone();
                }
            }

        }

        /// <summary>
        /// Same as the OC1 handler, applied to oc[2] and numZoneOc3.
        /// </summary>
        private void numZoneOc3_MouseDown(object sender, MouseEventArgs e)
        {
            int oc = (int)this.numZoneOc3.Value - 1;
            if (oc < 0) oc = 255;
            if (e.Button == MouseButtons.Right)
            {
                bool[] z = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < z.Length; i++)
                {
                    z[i] = (this.eeprom.zona[i].oc[2] as BITMAP_N).IntValue == oc;
                }
                string titolo = _TL("Proprietà ZONE");
                int z_out = oc + 1;
                if (z_out == 256) z_out = 0;
                string label = _TL("[OC3] - Zone associate all'uscita") + " " + z_out;
                if (this.MostraProprietaZonaBIT(titolo, label, ref z))
                {
                    for (int i = 0; i < z.Length; i++)
                    {
                        if (z[i]) ((BITMAP_N)this.eeprom.zona[i].oc[2]).FromInt(oc);
                    }
                    this.InitZone();
                }
            }


        }

        /// <summary>
        /// Same as the OC1 handler, applied to oc[3] and numZoneOc4.
        /// </summary>
        private void numZoneOc4_MouseDown(object sender, MouseEventArgs e)
        {
            int oc = (int)this.numZoneOc4.Value - 1;
            if (oc < 0) oc = 255;
            if (e.Button == MouseButtons.Right)
            {
                bool[] z = new bool[RaptorEEprom.MAX_ZONE];
                for (int i = 0; i < z.Length; i++)
                {
                    z[i] = (this.eeprom.zona[i].oc[3] as BITMAP_N).IntValue == oc;
                }
                string titolo = _TL("Proprietà ZONE");
                int z_out = oc + 1;
                if (z_out == 256) z_out = 0;
                string label = _TL("[OC4] - Zone associate all'uscita") + " " + z_out;
                if (this.MostraProprietaZonaBIT(titolo, label, ref z))
                {
                    for (int i = 0; i < z.Length; i++)
                    {
                        if (z[i]) ((BITMAP_N)this.eeprom.zona[i].oc[3]).FromInt(oc);
                    }
                    this.InitZone();
                }
            }
        }
    }
}
