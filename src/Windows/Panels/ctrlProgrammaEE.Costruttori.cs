using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CoreLib.Class.Utils;
using CoreLib.Connections;
using CoreLib.EEProm;
using Raptor.Class;
using Raptor.EEprom;

namespace Raptor.Windows.Panels
{
    public partial class ctrlProgrammaEE : UserControl, PreShowMethod
    {
        #region private member (costruttori e appoggi)
        GestoreEventi gestEventi = new GestoreEventi();
        GestioneContextMenu gest_context = new GestioneContextMenu();
        // Colour of the controls edited in SPOT mode, and background of the pages in SPOT.
        Color color_modify = Color.Red;
        Color spot_background = Color.LightYellow;
        Dictionary<BITMAP_N, Control> need_to_sync = new Dictionary<BITMAP_N, Control>();
        Dictionary<int, string> HT_SENSORI_NAME = RaptorClass.GetNomiSensoriWireless();
        Dictionary<int, BITMAP32> HT_SENSORI_PARAM = RaptorClass.GetParametriSensoriWireless();
        Dictionary<int, BITMAP32> HT_DOM_PARAM = RaptorClass.GetParametriModuliDOM();
        // Extra handler of the SIA-IP link test times: none for now.
        EventHandler evt_numIntervalloLinkTestIp;
        ToolStripMenuItem mostraZoneToolStripMenuItem = new ToolStripMenuItem();
        #endregion

        /// <summary>
        /// Opens the list of zones by terminal: a double click on a zone opens it here (GotoZonaLogica).
        /// </summary>
        private void mostraZoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmShowZone(this, this.eeprom).Show(this);
        }

        /// <summary>
        /// Programming editor: activeForm is null where there is no ActiveForm (XUser, SPOT).
        /// </summary>
        public ctrlProgrammaEE(RaptorEEprom eeprom, ActiveForm activeForm)
        {
            this.eeprom = eeprom;
            this.activeForm = activeForm;
            brush_modify = new SolidBrush(color_modify);
            InitializeComponent();

            // The view mode is set without rebuilding the panel.
            rdbViewModeSimply.CheckedChanged -= rdbViewModeSimply_CheckedChanged;
            rdbViewModeExpert.CheckedChanged -= rdbViewModeExpert_CheckedChanged;
            rdbViewModeSimply.Checked = ModeViewSimply;
            rdbViewModeExpert.Checked = !ModeViewSimply;
            rdbViewModeSimply.CheckedChanged += rdbViewModeSimply_CheckedChanged;
            rdbViewModeExpert.CheckedChanged += rdbViewModeExpert_CheckedChanged;

            // The first page does not go through SelectedIndexChanging.
            InitInstallazione();
        }

        /// <summary>
        /// SPOT mode: every edit is queued and sent to the panel by SyncNow.
        /// </summary>
        public ctrlProgrammaEE(RaptorEEprom eeprom, ProtocolloA4 pa4, ActiveForm activeForm) : this(eeprom, activeForm)
        {
            this.pa4 = pa4;
            this.monitor_mode = true;
            last_sync_eeprom = RaptorClass.GetEEpromRaptor(RaptorClass.IDCentrale, isEEpromV2() ? 0x200 : 0x100);
            last_sync_eeprom.FromByteArray(eeprom.ToByteArray(), 0);
            onLineC = new ProtocolloA4.OnLineConnections(pa4, Spot_OnProgress, Spot_onEnd, Spot_OnError);
            foreach (TabPage page in tabControlMain.TabPages)
                page.BackColor = spot_background;
        }

        /// <summary>
        /// End user mode: only the pages of users, codes, phone and time program stay.
        /// </summary>
        public void SetXuserMode()
        {
            TabPage[] pagine = { tabPageParUtenti, tabPageCodici, tabPageTelefonico, tabPageProgOrario };
            for (int i = tabControlMain.TabPages.Count - 1; i >= 0; i--)
                if (Array.IndexOf(pagine, tabControlMain.TabPages[i]) < 0)
                    tabControlMain.TabPages.RemoveAt(i);
            tabControlMain.SelectedTab = tabPageParUtenti;
            InitParUtente();
        }

        string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        bool isEEpromV2() { return eeprom is RaptorEEpromV2; }
        bool isBelgioMode() { return ModeViewSimply; }
        static bool isRaptorLC() { return RaptorClass.isRaptorLC(); }
        static bool isEsprit() { return RaptorClass.isEsprit(); }
        static bool isEspritB() { return RaptorClass.isEspritB(); }
        static bool isEspritG() { return RaptorClass.isEspritG(); }

        /// <summary>
        /// Position of the logical zone: localIndex is the terminal (for the radio sensors the sensor
        /// number, from 1).
        /// </summary>
        void GetTipoSatFromIdLogico(int zona, out int localIndex, out GestoreZone.PosizioniZona pos)
        {
            int num_sat;
            bool doppia;
            GestoreZone.ReverseSearch(eeprom.zona[zona].zona_fisica.ToInt(), out pos, out num_sat, out localIndex, out doppia);
        }

        /// <summary>
        /// Fills the combo of the DOM module types and selects the type of the module chosen in the
        /// list: the type of module n is in the sensor data at index 0x90 + n, as in FrmAggiornaFWRadio.
        /// </summary>
        void cmbModuloDomLoad(ListBox lst, ComboBox cmb)
        {
            byte[] tipi = eeprom.GetDatiSensoriAsArray();
            int idx = 0x90 + lst.SelectedIndex;
            int tipo = (idx >= 0 && idx < tipi.Length) ? tipi[idx] : 0;
            cmb.Items.Clear();
            foreach (KeyValuePair<int, string> kv in RaptorClass.GetNomiModuliDOM())
            {
                CmbItem item = new CmbItem(kv.Key, kv.Value);
                cmb.Items.Add(item);
                if (kv.Key == tipo) cmb.SelectedItem = item;
            }
            if (cmb.SelectedIndex < 0 && cmb.Items.Count > 0) cmb.SelectedIndex = 0;
        }

        private void rdbInstCambioOraDiabilita_CheckedChanged(object sender, EventArgs e)
        {
            pnlInstCambioOraMan.Enabled = rdbInstCambioOraManuale.Checked;
        }

        private void dateInstallazioneSolLeg_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker dt = (DateTimePicker)sender;
            Raptor.EEprom.CustomBitmaps.CambioOrario co = dt == dateInstallazioneSolLeg ? eeprom.cambio_sol_leg : eeprom.cambio_leg_sol;
            co.giorno.FromInt(dt.Value.Day);
            co.mese.FromInt(dt.Value.Month);
            if (monitor_mode)
            {
                AddToSync(co.giorno, dt);
                AddToSync(co.mese, dt);
            }
        }

        private void lstZoneLogicheW_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCurrentZonaW();
        }

        /// <summary>
        /// Zone on a home automation module (address 416): the terminal combos are not needed.
        /// Unticking it leaves the zone unassigned.
        /// </summary>
        private void chkZoneInMD_CheckedChanged(object sender, EventArgs e)
        {
            int zona_logica = (int)gestEventi.GetParametro(cmbPosizioneZona, "ZONA_LOGICA", -1);
            if (zona_logica < 0 || zona_logica >= RaptorEEprom.MAX_ZONE) return;
            BITMAP_N zona_fisica = eeprom.zona[zona_logica].zona_fisica;
            int prima = zona_fisica.ToInt();
            groupBox37.Enabled = !chkZoneInMD.Checked;
            if (chkZoneInMD.Checked)
            {
                zona_fisica.FromInt(416);
            }
            else
            {
                if (zona_fisica.ToInt() == 416) zona_fisica.FromInt(0xFFFF);
                LoadAndSaveZonaFisica(true);
            }
            if (monitor_mode && prima != zona_fisica.ToInt()) AddToSync(zona_fisica, chkZoneInMD);
        }
    }
}
