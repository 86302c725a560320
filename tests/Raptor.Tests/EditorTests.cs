// The programming editor ctrlProgrammaEE, built as ActiveFormXUser builds it: every tab
// group loads the image, an edit changes the image and shows again in a new editor; plus the
// rules the tabs rest on (physical zone/output mapping, code clash check, copy of a zone).
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;
using Raptor.EEprom.CustomBitmaps;
using Raptor.MyUserControls;
using Raptor.Windows.Forms;
using Raptor.Windows;
using Raptor.Windows.Panels;
using Xunit;

namespace Raptor.Tests
{
    /// <summary>
    /// Immagine runs RaptorClass.Init, which works on shared statics, so these tests join the
    /// collection that runs one at a time.
    /// </summary>
    [Collection("RaptorClass")]
    public class EditorTests
    {
        /// <summary>
        /// This builds a default image for panel 177. The tests use version 0x100, or 0x200, which
        /// is the version that fills the home automation lists.
        /// </summary>
        static RaptorEEprom Immagine(int versione = 0x100)
        {
            new RaptorClass().Init(StartTests.Avvio());
            RaptorEEprom ee = RaptorClass.GetEEpromRaptor(177, versione);
            ee.LoadDefault(177, versione, "t");
            return ee;
        }

        /// <summary>
        /// This is shorthand for reading a private field of the editor, such as a list or a check
        /// box.
        /// </summary>
        static T C<T>(ctrlProgrammaEE ed, string nome) { return ControlsTests.Campo<T>(ed, nome); }

        /// <summary>
        /// This runs one private loader of a tab group, such as InitZone, without showing the
        /// editor. Every edit made after it goes straight into the image, with no separate save
        /// step.
        /// </summary>
        static void Init(ctrlProgrammaEE ed, string metodo)
        {
            typeof(ctrlProgrammaEE).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ed, null);
        }

        /// <summary>
        /// This selects the item whose CmbItem key Equals the given one. Keys are boxed, so an int
        /// 3 matches only an int, and an enum key matches only that enum. When no item matches, the
        /// selection stays as it was and nothing reports it. An item that is not a CmbItem makes
        /// the cast throw.
        /// </summary>
        static void Seleziona(ComboBox cmb, object chiave)
        {
            foreach (object o in cmb.Items)
                if (((CmbItem)o).chiave.Equals(chiave)) { cmb.SelectedItem = o; return; }
        }

        [Theory]
        [InlineData(0x100)]
        [InlineData(0x200)]
        public void Every_tab_opens_through_the_tab_control(int versione)
        {
            RaptorEEprom ee = Immagine(versione);
            using (Form f = new Form())
            {
                ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
                f.Controls.Add(ed);
                f.Show();
                // Each tab is selected in turn, so every tab's loader runs on the same image.
                foreach (TabPage p in ed.tabControlMain.TabPages)
                    ed.tabControlMain.SelectedTab = (Dotnetrix.Controls.TabPageEX)p;
                // The loop ends on the last tab, so this index is reached only if every selection
                // went through.
                Assert.Equal(ed.tabControlMain.TabPages.Count - 1, ed.tabControlMain.SelectedIndex);
                Assert.Equal(RaptorEEprom.MAX_ZONE, C<ListBox>(ed, "lstZoneLogiche").Items.Count);
                // The home automation output list is filled only for version 0x200 and stays empty
                // for 0x100.
                Assert.Equal(versione == 0x200 ? RaptorEEprom.MAX_MODULI_DOM : 0, C<ListBox>(ed, "lstUsciteDom").Items.Count);
                Assert.Equal(versione == 0x200 ? 260 : 0, C<ComboBox>(ed, "cmbDomTempEco").Items.Count);   // first thermal zone loaded
            }
        }

        [Fact]
        public void Installazione_tastiere_edits_show_again()
        {
            RaptorEEprom ee = Immagine();
            // The CRC is taken before any edit, so the assertion below proves the edits reached
            // the image.
            ushort crc = ee.GetGCRC();
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            C<TextBox>(ed, "txtStrCentrale").Text = "CASA";
            Init(ed, "InitTastiere");
            C<CheckedListBox>(ed, "chkListTastiere").SetItemChecked(2, true);
            Assert.NotEqual(crc, ee.GetGCRC());
            Assert.True(ee.param_gen.bmp_tastiere.GetAt(2));

            // A fresh editor on the same image must show the earlier edits, which proves they were
            // written into the image and not just kept by the controls.
            ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitTastiere");
            // Trim drops any padding the fixed-length station string carries.
            Assert.Equal("CASA", C<TextBox>(ed, "txtStrCentrale").Text.Trim());
            Assert.True(C<CheckedListBox>(ed, "chkListTastiere").GetItemChecked(2));
        }

        [Fact]
        public void Zone_tab_maps_the_physical_terminal_and_edits_the_zone()
        {
            RaptorEEprom ee = Immagine();
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitZone");
            C<ListBox>(ed, "lstZoneLogiche").SelectedIndex = 2;
            C<ComboBox>(ed, "cmbZoneTipo").SelectedIndex = 2;
            // The output field shows 5 and stores 4, one lower, as the assertion below checks.
            C<NumericUpDown>(ed, "numZoneOc1").Value = 5;
            ComboBox pos = C<ComboBox>(ed, "cmbPosizioneZona");
            Seleziona(pos, GestoreZone.PosizioniZona.CENTRALE);
            Seleziona(C<ComboBox>(ed, "cmbMorsettoZona"), 3);
            Assert.Equal(2, ee.zona[2].tipo.IntValue);
            Assert.Equal(4, ee.zona[2].oc[0].IntValue);                       // shown one higher
            // The expected address is worked out by the same mapping function the theory in
            // ControlsTests checks in both directions.
            Assert.Equal(GestoreZone.GetIndirizzoFisico(GestoreZone.PosizioniZona.CENTRALE, 0, 3, false), ee.zona[2].zona_fisica.ToInt());

            ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitZone");
            C<ListBox>(ed, "lstZoneLogiche").SelectedIndex = 2;
            Assert.Equal(GestoreZone.PosizioniZona.CENTRALE, ((CmbItem)C<ComboBox>(ed, "cmbPosizioneZona").SelectedItem).chiave);
            Assert.Equal(3, ((CmbItem)C<ComboBox>(ed, "cmbMorsettoZona").SelectedItem).chiave);
            Assert.Equal(5, (int)C<NumericUpDown>(ed, "numZoneOc1").Value);
            // Unit 0 is given type 5 before the position is switched to SATELLITE, so the unit and
            // terminal lists are built from this type.
            ee.tipo_satelliti[0].IntValue = 5;                                // SAT03P: base, expansion and double terminals
            Seleziona(C<ComboBox>(ed, "cmbPosizioneZona"), GestoreZone.PosizioniZona.SATELLITE);   // every unit is offered
            // Every unit whose type is neither 10 nor 11 is offered, counted straight from the
            // image.
            Assert.Equal(ee.tipo_satelliti.Count(t => t.IntValue != 10 && t.IntValue != 11), C<ComboBox>(ed, "cmbNumeroSat").Items.Count);
            Seleziona(C<ComboBox>(ed, "cmbNumeroSat"), 1);
            string[] morsetti = C<ComboBox>(ed, "cmbMorsettoZona").Items.Cast<object>().Select(o => o.ToString()).ToArray();
            // Unit 1 must offer 32 different terminal labels, none with a dash and none numbered
            // 0.
            Assert.Equal(32, morsetti.Distinct().Count());
            Assert.DoesNotContain(morsetti, m => m.Contains("-") || m.EndsWith(" 0"));
            // This is a right click on the header row, with row index -1, of the zone option grid.
            // The test passes as long as the handler throws nothing.
            typeof(ctrlProgrammaEE).GetMethod("dgOpzioniZona_CellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ed,
                new object[] { null, new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });   // header row
        }

        [Fact]
        public void Uscite_sirene_tab_maps_the_physical_output_and_edits_it()
        {
            RaptorEEprom ee = Immagine();
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitUscite");
            C<ListBox>(ed, "lstUsciteOC").SelectedIndex = 1;
            // The box is set to the opposite of the stored bit, so it always changes. The next
            // line records the value that was actually written.
            C<CheckBox>(ed, "chkOcLampeggia").Checked = !ee.oc[1].param[4].GetAt(1);
            bool lampeggia = ee.oc[1].param[4].GetAt(1);
            Seleziona(C<ComboBox>(ed, "cmbPosizioneOc"), GestoreOc.PosizioniOc.CENTRALE);
            Seleziona(C<ComboBox>(ed, "cmbMorsettoOc"), 6);          // the panel offers 5 and 6
            QTime tempo = C<QTime>(ed, "qTimeOc");
            tempo.Controls.OfType<RadioButton>().Last().Checked = true;   // "Minuti"
            tempo.Controls.OfType<NumericUpDown>().Single().Value = 5;
            // Five in the minutes unit must be stored as 0x85.
            Assert.Equal(0x85, ee.oc[1].tempo.IntValue);
            int fisico = ee.oc[1].oc_fisico.IntValue;
            GestoreOc.PosizioniOc p; int sat, m;
            // The physical output written by the combo boxes is searched in reverse to get back
            // the position and terminal.
            GestoreOc.ReverseSearch(fisico, out p, out sat, out m);
            Assert.Equal(GestoreOc.PosizioniOc.CENTRALE, p);
            Assert.Equal(6, m);
            // Terminal 8 of the panel has to round trip through the mapping, even though the combo
            // box offers only 5 and 6.
            Assert.True(GestoreOc.ReverseSearch(GestoreOc.GetIndirizzoFisico(GestoreOc.PosizioniOc.CENTRALE, 0, 8), out p, out sat, out m));
            Assert.Equal(8, m);
            Init(ed, "InitSirene");
            // This toggles siren 1 relative to the stored bit, and the following line keeps the
            // new value for the later check.
            C<CheckedListBox>(ed, "chkSireneAbil").SetItemChecked(1, !ee.param_gen.bmp_sirene.GetAt(1));
            bool sirena = ee.param_gen.bmp_sirene.GetAt(1);

            ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitUscite");
            C<ListBox>(ed, "lstUsciteOC").SelectedIndex = 1;
            Assert.Equal(lampeggia, C<CheckBox>(ed, "chkOcLampeggia").Checked);
            Assert.True(C<QTime>(ed, "qTimeOc").Controls.OfType<RadioButton>().Last().Checked);
            Assert.Equal(5, C<QTime>(ed, "qTimeOc").Controls.OfType<NumericUpDown>().Single().Value);
            Init(ed, "InitSirene");
            Assert.Equal(sirena, C<CheckedListBox>(ed, "chkSireneAbil").GetItemChecked(1));
        }

        [Fact]
        public void Settori_satelliti_a600_radio_edits_show_again()
        {
            RaptorEEprom ee = Immagine();
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitSettori");
            C<ListBox>(ed, "lstSettori").SelectedIndex = 1;
            C<CheckedListBox>(ed, "chkLstSettZone").SetItemChecked(9, true);
            // Item 9 is zone 10, and each byte holds eight zones: 9 / 8 gives byte 1, and 9 % 8
            // gives bit 1.
            Assert.True(ee.zone_settori[1][1].GetAt(1));                    // zone 10: byte 1, bit 1
            Init(ed, "InitSatelliti");
            C<CheckedListBox>(ed, "chkSatellitiABilitati").SetItemChecked(0, true);
            Init(ed, "InitA600");
            C<CheckedListBox>(ed, "chkLstSettA600").SetItemChecked(3, true);
            Init(ed, "InitSireneRadio");
            C<CheckedListBox>(ed, "chkSireneWSett").SetItemChecked(2, true);
            // Item 2 of the radio siren sector list is written to bit 2 of entry 0.
            Assert.True(ee.sirwl_settori[0].GetAt(2));

            ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitSettori");
            C<ListBox>(ed, "lstSettori").SelectedIndex = 1;
            Assert.True(C<CheckedListBox>(ed, "chkLstSettZone").GetItemChecked(9));
            Init(ed, "InitSatelliti");
            Assert.True(C<CheckedListBox>(ed, "chkSatellitiABilitati").GetItemChecked(0));
            Init(ed, "InitA600");
            Assert.True(C<CheckedListBox>(ed, "chkLstSettA600").GetItemChecked(3));
            Init(ed, "InitSireneRadio");
            Assert.True(C<CheckedListBox>(ed, "chkSireneWSett").GetItemChecked(2));
        }

        [Fact]
        public void Utenti_accessi_attivatori_telecamere_edits_show_again()
        {
            RaptorEEprom ee = Immagine();
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            // X-user mode cuts the editor down to four tabs, the same as ActiveFormXUser does.
            ed.SetXuserMode();                                               // as ActiveFormXUser
            Assert.Equal(4, ed.tabControlMain.TabPages.Count);
            Init(ed, "InitAccessi");
            C<CheckedListBox>(ed, "chkLstTouch").SelectedIndex = 10;             // the list edits the selected key
            C<CheckedListBox>(ed, "chkLstTouch").SetItemChecked(10, true);
            // Key 10 is enabled in byte 10 / 8 = 1, at bit 10 % 8 = 2.
            Assert.True(ee.attuatEnable[1].GetAt(2));
            C<NumericUpDown>(ed, "numAccessoUtente").Value = 0;
            Assert.False(ee.attuat2user[10].GetAt(7));                      // the emergency flag is another field
            Init(ed, "InitInseritori");
            // This toggles relative to bit 1 of the first inserter, and the next line records the
            // result.
            C<CheckBox>(ed, "chkAccInsHO").Checked = !ee.inswcpu[0].accens.GetAt(1);
            bool ho = ee.inswcpu[0].accens.GetAt(1);
            Init(ed, "InitTelecamere");
            C<CheckBox>(ed, "chkEvtCamTamper").Checked = true;
            // The tamper check box sets bit 1 of the first event byte of the first camera trigger.
            Assert.True(ee.telecamere.trg[0].eventi[0].GetAt(1));

            ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitAccessi");
            Assert.True(C<CheckedListBox>(ed, "chkLstTouch").GetItemChecked(10));
            Init(ed, "InitInseritori");
            Assert.Equal(ho, C<CheckBox>(ed, "chkAccInsHO").Checked);
        }

        // Loader, lists whose entry 1 is selected, and the controls that must show the image and
        // write an edit back into it.
        static readonly (string init, string[] liste, string[] controlli)[] Schede = {
            ("InitInstallazione", new string[0], new[] { "chkInstallTelPstn", "chkInstallTelGsm", "chkInstallXWeb", "chkXGSM485", "chkInstallEN50131",
                "chkInstallEN50131Digit", "chkInstGsmPstn", "chkInstAccSoprav", "numZoneCodifica", "chkLstParamAntimask", "chkParamAntimask24h",
                "chkInstallAbbSat", "cmbTamperConn", "cmbCfgOrologio", "CmbCfgOrologioTz", "rdbInstCambioOraManuale" }),
            ("InitTastiere", new[] { "chkListTastiere" }, new[] { "numOcLed1", "numOcLed4", "cmbTeastLed1", "cmbTeastLed4", "numOcTasto1", "numOcTasto4",
                "cmbTeastPuls1", "cmbTeastPuls4", "chkTastiereQ_ON", "chkTastiereQ_PE", "numKeybScenA", "numKeybScenB", "cmbKeyFascia1", "cmbKeyFascia2",
                "cmbTastieraRip", "chkTastieraRadio", "chkTastieraAudioBelgio" }),
            ("InitParUtente", new string[0], new[] { "cmbParUScadSim", "cmbParUScadSimA", "cmbParUScadSimB" }),
            ("InitSireneRadio", new[] { "lstSireneRadio" }, new[] { "cmbTipoSirenaRadio", "cmbPSireneWTempoSuonata", "cmdPSireneWIntensSuono",
                "cmbPSireneWTipoSuono", "cmbPSireneWAlimentazione", "cmbPSireneWSensVibr", "cmbPSireneWNumImp", "cmbPSireneWRip", "chkParamSirWTamper",
                "chkParamSirWFlash", "chkSirenaRadioAttivatamper", "chkSirenaRadioAttivaFire", "chkSirenaRadioAttivaAntim", "qTimeSirenaEadio",
                "chkParamSirWAttivaAcc", "chkParamSirWAbilitaSensVibr" }),
            ("InitAccessi", new[] { "chkLstTouch" }, new[] { "numAccessoUtente" }),
            ("InitSatelliti", new[] { "chkSatellitiABilitati" }, new[] { "cmbAssTel" }),
            ("InitZone", new[] { "lstZoneLogiche" }, new[] { "cmbZoneColl", "numZonaCod", "chkZoneOcScenario", "chkZoneDisabDsq", "chkZonaA500ComStato",
                "chkZonaA500ComZona" }),
            ("InitUscite", new string[0], new[] { "chkUsciteReleCentraleAntimask" }),
            ("InitInseritori", new[] { "chkLstInseritori", "lstAttA600" }, new[] { "numAccInsOC1", "numAccInsOC2", "chkAttZoneAccPO", "cmbAttivatoriZoneAcc",
                "chkAttA600Opz", "numA600Codice", "numA600Em", "chkAttA600ON", "chkAttA600HO", "chkAttA600AR", "chkAttA600PE", "chkAttA600Dis" }),
            ("InitXweb", new string[0], new[] { "txtIP", "txtSubNet", "txtGW", "txtDns1", "txtDns2", "txtXwebSysHost", "numPortSock", "numPortWeb",
                "numPortHttps", "cmbDsnProvider", "txtDnsHost", "txtDnsUser", "txtDnsPass", "txtPwInst", "txtPwUser", "txtXWifiSsid", "txtXWifiKey",
                "cmbXWifiReteType", "cmbXWifiOpt" }),
            ("InitTelecamere", new string[0], new[] { "txtTelecameraServer", "txtTelecameraServer2", "txtTelecameraArcID", "numTelecameraAccountTel" }),
            ("InitDomotica", new string[0], new[] { "dgDomCarico", "numDomCarico" }),
        };

        /// <summary>
        /// This runs the loader first and then selects entry 1 of each list, in the order the table
        /// gives. Each of those lists needs at least two items. ListControl covers list boxes,
        /// checked lists and combo boxes alike.
        /// </summary>
        static void Apri(ctrlProgrammaEE ed, (string init, string[] liste, string[] controlli) scheda)
        {
            Init(ed, scheda.init);
            foreach (string l in scheda.liste)
                C<ListControl>(ed, l).SelectedIndex = 1;
        }

        // What the user sees in the control.
        static string Stato(Control c)
        {
            // The result is one character for each item, "1" for checked and "0" for not, so a
            // three-item list with items 0 and 2 checked gives "101".
            if (c is CheckedListBox) return string.Concat(((CheckedListBox)c).Items.Cast<object>().Select((o, i) => ((CheckedListBox)c).GetItemChecked(i) ? "1" : "0"));
            if (c is CheckBox) return ((CheckBox)c).Checked.ToString();
            if (c is RadioButton) return ((RadioButton)c).Checked.ToString();
            // A combo box is compared by its selected index, not by its text.
            if (c is ComboBox) return ((ComboBox)c).SelectedIndex.ToString();
            if (c is NumericUpDown) return ((NumericUpDown)c).Value.ToString();
            // A grid is compared by the first row's cells in columns 1 and 2, joined by "|".
            if (c is DataGridView) return ((DataGridView)c)[1, 0].Value + "|" + ((DataGridView)c)[2, 0].Value;
            return c is QTime ? c.ToString() : c.Text;
        }

        // An edit as the user makes it; a text box is left (its address is taken on leaving).
        static void Modifica(Control c)
        {
            // Toggling item 0 of a checked list always changes it.
            if (c is CheckedListBox) ((CheckedListBox)c).SetItemChecked(0, !((CheckedListBox)c).GetItemChecked(0));
            else if (c is CheckBox) ((CheckBox)c).Checked = !((CheckBox)c).Checked;
            else if (c is RadioButton) ((RadioButton)c).Checked = true;
            else if (c is ComboBox) ((ComboBox)c).SelectedIndex = (((ComboBox)c).SelectedIndex + 1) % ((ComboBox)c).Items.Count;
            else if (c is NumericUpDown) ((NumericUpDown)c).Value = ((NumericUpDown)c).Value == 2 ? 3 : 2;
            else if (c is DataGridView)
            {
                DataGridView dg = (DataGridView)c;
                // The grid's combo cells take their 4th and 6th items, so each cell needs at least
                // that many items.
                dg[1, 0].Value = ((DataGridViewComboBoxCell)dg[1, 0]).Items[3];
                dg[2, 0].Value = ((DataGridViewComboBoxCell)dg[2, 0]).Items[5];
            }
            else if (c is QTime) c.Controls.OfType<RadioButton>().ElementAt(2).Checked = true;
            else
            {
                // Names that start with "txtD" get an address, which covers the DNS fields as well
                // as txtDnsHost, txtDnsUser and txtDnsPass. So do IP, subnet and gateway. Every
                // other text box gets "AB12".
                c.Text = c.Name.StartsWith("txtD") || c.Name == "txtIP" || c.Name == "txtSubNet" || c.Name == "txtGW" ? "10.0.0.7" : "AB12";
                // Calling OnLostFocus raises LostFocus without any real focus change, and that
                // event is where the control writes its text into the image.
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { System.EventArgs.Empty });
            }
        }

        [Fact]
        public void Every_control_of_the_tabs_shows_the_image_and_writes_an_edit_back()
        {
            RaptorEEprom ee = Immagine(0x200);
            // Sensor data is given to the image, so DOM module edits and their types have real
            // data behind them.
            byte[] sensori = new byte[0x90 + 24];
            sensori[0x91] = 0x41;                                            // type of DOM module 2
            ee.SetDatiSensoriAsArray(sensori);
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            var attesi = new System.Collections.Generic.Dictionary<string, string>();
            foreach (var scheda in Schede)
            {
                Apri(ed, scheda);
                foreach (string n in scheda.controlli)
                {
                    // The image and the sensor data are both compared, because some controls write
                    // only to the sensor data.
                    byte[] prima = ee.ToByteArray().Concat(ee.GetDatiSensoriAsArray()).ToArray();
                    Modifica(C<Control>(ed, n));
                    // Each control is checked on its own, so a failure names the control that left
                    // both arrays unchanged.
                    Assert.False(prima.SequenceEqual(ee.ToByteArray().Concat(ee.GetDatiSensoriAsArray())), n + " wrote nothing");
                }
            }
            foreach (var scheda in Schede)                                   // edits of one tab may change another's
            {
                // The expected displays are read only after every edit is made, from the same
                // editor that made them.
                Apri(ed, scheda);
                foreach (string n in scheda.controlli)
                    attesi[n] = Stato(C<Control>(ed, n));
            }

            // A new editor has to show exactly what the old one showed, control by control.
            ed = new ctrlProgrammaEE(ee, null);
            foreach (var scheda in Schede)
            {
                Apri(ed, scheda);
                foreach (string n in scheda.controlli)
                    Assert.True(attesi[n] == Stato(C<Control>(ed, n)), n + ": " + attesi[n] + " shows as " + Stato(C<Control>(ed, n)));
            }
            C<ListBox>(ed, "lstDomParam").SelectedIndex = 1;
            // The module type written into the sensor bytes must show in the DOM module type combo
            // for entry 1.
            Assert.Equal(0x41, ((CmbItem)C<ComboBox>(ed, "cmbModuloDomType").SelectedItem).chiave);
            Init(ed, "InitSatelliti");                                       // flags built with a name only show it
            // No satellite type may be listed with an empty name.
            Assert.DoesNotContain("", C<ComboBox>(ed, "cmbTipoSatellite").Items.Cast<object>().Select(o => o.ToString()));
        }

        [Fact]
        public void Showing_a_holiday_of_a_leap_day_keeps_it()
        {
            RaptorEEprom ee = Immagine();
            // Holiday 0 is given a plain date, so only holiday 1 carries the leap day.
            ee.festivita[0].giorno_inf.IntValue = 6; ee.festivita[0].mese_inf.IntValue = 1;
            Festivita fest = ee.festivita[1];
            fest.giorno_inf.IntValue = 29; fest.mese_inf.IntValue = 2; fest.giorno_sup.IntValue = 1; fest.mese_sup.IntValue = 3;
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            Init(ed, "InitProgOrario");                                      // shows holiday 1
            C<CheckedListBox>(ed, "chkLstFestivita").SelectedIndex = 1;
            // 29 February exists only in leap years. Showing holiday 1 must leave all four stored
            // fields as they were.
            Assert.Equal(new[] { 29, 2, 1, 3 }, new[] { fest.giorno_inf.IntValue, fest.mese_inf.IntValue, fest.giorno_sup.IntValue, fest.mese_sup.IntValue });
        }

        [Fact]
        public void Code_clash_check_refuses_equal_and_neighbour_codes()
        {
            RaptorEEprom ee = Immagine();
            Strutt_codice u0 = ee.codice_utente.utente[0];
            // The code digits are packed two to a byte, so "1234" is padded with 'F' to fill every
            // nibble of the field. The length is then stored separately.
            BITMAP8.SetCrossNibbleNumericString(u0.cifre, "1234".PadRight(2 * u0.cifre.Length, 'F'));
            u0.lungh.FromInt(4);
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            MethodInfo verifica = typeof(ctrlProgrammaEE).GetMethod("VerificaCodiceDoppio", BindingFlags.NonPublic | BindingFlags.Instance);
            // The first digit byte of a user stands for the user whose code is being checked. Here
            // it is user 1, so user 0's code counts as another user's.
            int altro = ((BITMAP_N)ee.codice_utente.utente[1].cifre[0]).Address;
            Assert.False((bool)verifica.Invoke(ed, new object[] { altro, "1234" }));
            // The same code, 1234, and its neighbour, 1235, are refused. 1240 passes, six away.
            Assert.False((bool)verifica.Invoke(ed, new object[] { altro, "1235" }));
            Assert.True((bool)verifica.Invoke(ed, new object[] { altro, "1240" }));
            // The code checked against its own user is no clash.
            Assert.True((bool)verifica.Invoke(ed, new object[] { ((BITMAP_N)u0.cifre[0]).Address, "1234" }));   // its own code
        }

        [Fact]
        public void Copy_of_a_zone_keeps_name_and_terminal_of_the_target()
        {
            RaptorEEprom ee = Immagine();
            // Source zone 0 gets values that differ from the defaults, so the copy can be seen.
            // Zone 5 gets its own physical terminal, which the copy must keep.
            ee.zona[0].tipo.IntValue = 3;
            ee.zona[0].accensioni.IntValue = 5;
            ee.zona[0].oc[2].IntValue = 7;
            ee.zona[0].zona_fisica.IntValue = 4;
            ee.zona[5].zona_fisica.IntValue = 6;
            using (FrmCopyProg frm = new FrmCopyProg(ee, 0, ee.zona[0]))
            {
                CheckedListBox dest = (CheckedListBox)typeof(FrmCopyProg).GetField("chkLstDest", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // Item 4 is zone 6, which is ee.zona[5]. The index is shifted because the source
                // zone is left out of the list.
                dest.SetItemChecked(4, true);                                // zone 6 (zone 1 is left out)
                ControlsTests.Chiama(frm, "btnOk_Click");
                Assert.True(frm.premuto_ok);
            }
            Assert.Equal(3, ee.zona[5].tipo.IntValue);
            Assert.Equal(5, ee.zona[5].accensioni.IntValue);
            Assert.Equal(7, ee.zona[5].oc[2].IntValue);
            Assert.Equal(6, ee.zona[5].zona_fisica.IntValue);
            // Zone 5 of the list, ee.zona[4], was not checked, so it keeps its own type.
            Assert.NotEqual(3, ee.zona[4].tipo.IntValue);
        }

        [Fact]
        public void FrmShowZone_opens_from_the_zone_tab_and_goes_back_to_a_zone()
        {
            RaptorEEprom ee = Immagine();
            // Zone 4 is given a physical terminal so it appears in the zone tree.
            ee.zona[4].zona_fisica.IntValue = 3;
            ctrlProgrammaEE ed = new ctrlProgrammaEE(ee, null);
            // The click returns with the form still open, so Application.OpenForms holds exactly
            // one FrmShowZone.
            ControlsTests.Campo<ToolStripMenuItem>(ed, "mostraZoneToolStripMenuItem").PerformClick();
            using (FrmShowZone frm = Application.OpenForms.OfType<FrmShowZone>().Single())
            {
                TreeView tree = ControlsTests.Campo<TreeView>(frm, "tree");
                // The search walks root, first child and first grandchild, then the children of
                // each grandchild, and picks the single node whose tag is zone index 4.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().SelectMany(m => m.Nodes.Cast<TreeNode>()).Single(n => (int)n.Tag == 4);
                ControlsTests.Chiama(frm, "tree_DoubleClick");
                // A double click on that node selects the same zone in the editor's zone list.
                Assert.Equal(4, ControlsTests.Campo<ListBox>(ed, "lstZoneLogiche").SelectedIndex);
            }
        }
    }
}
