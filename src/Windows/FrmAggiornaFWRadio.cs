/*
 * Lets an operator update the firmware of radio devices listed in the panel's EEPROM image, over a
 * USB link driven by ProtocolloA4. The constructor fills the receiver and device combo boxes from
 * the EEPROM, then looks up the firmware file the programmer currently holds. Every exchange with
 * the hardware goes through getConnection, which stores one callback and starts a timer. That
 * timer keeps polling for a USB connection, then opens the protocol and runs the callback. Each
 * callback, on success or error, closes the connection, which also stops the timer; the device
 * group appears only after a file name is read.
 */
using System;
using System.Windows.Forms;
using Raptor;
using Raptor.Class;
using CoreLib.Connections;
using Raptor.EEprom;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Linq;
using CoreLib.EEProm;
using PosizioniZona = Raptor.Class.GestoreZone.PosizioniZona;
using QSoft;
using CoreLib.Class;

namespace Raptor.Windows
{
    /// <summary>
    /// Form per l'aggiornamento del firmware dispositivi radio.
    /// Permette di aggiornare sensori radio e moduli DOM wireless.
    /// </summary>
    public class FrmAggiornaFWRadio : Form
    {
        /// <summary>
        /// Traduce la stringa nella lingua corrente
        /// </summary>
        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        // Modalità sviluppo
        private const bool DEV_MODE = false;

        /// <summary>
        /// Static and read once from RaptorClass.mainP when the class is initialized, so mainP and
        /// its log must already exist before this form type is first used.
        /// </summary>
        private static QSoft.QLog _LOG = RaptorClass.mainP.GestoreLog;

        // Riferimenti a eeprom, connessione usb etc
        private RaptorEEprom eeprom;
        /// <summary>
        /// Set by each timer tick that finds a USB connection; initPA4 wraps it in the protocol
        /// object.
        /// </summary>
        private IConnectable usbConnection;
        /// <summary>
        /// Recreated by initPA4 on every successful connection and ended by closeConnection; null
        /// until the first connection is found.
        /// </summary>
        private ProtocolloA4 pa4;
        /// <summary>
        /// A new updater is created for each file lookup and each update; the closing handler uses
        /// it to stop an update thread still running.
        /// </summary>
        private ProtocolloA4.AggiornatoreFWRadio pa4AggFW;
        /// <summary>
        /// Holds only the latest callback: a second getConnection call made before a connection is
        /// found replaces the first, which then never runs.
        /// </summary>
        private OnConnected onConnectEvt;

        /// <summary>
        /// delegate chiamato alla fine della ricerca delle connessioni
        /// </summary>
        public delegate void OnConnected();

        /// <summary>
        /// Costruttore: riceve la EEPROM usata per costruire la GUI coi sensori e dispositivi
        /// </summary>
        /// <param name="eeprom">la ram della macchina, per accedere all'elenco radio</param>
        public FrmAggiornaFWRadio(RaptorEEprom eeprom)
        {
            // Controls must exist before InitRadioGUI fills them, and eeprom must be assigned
            // before that call because InitRadioGUI reads it.
            InitializeComponent();
            this.eeprom = eeprom;
            InitRadioGUI();
            // Only starts the polling timer, so the constructor returns at once and the file name
            // appears later, when a connection is found.
            FindFileInfo();
        }

        /// <summary>
        /// Avvia la procedura di ricerca info file e aggiorna GUI
        /// In caso di errore mostra il riquadro del file con il messaggio di file non trovato
        /// </summary>
        private void FindFileInfo()
        {
            _LOG.WriteLine("Avvio  FindFileInfo...");
            // This delegate runs from the timer tick, after pa4 has been created and connected.
            getConnection(delegate ()
            {
                pa4AggFW = new ProtocolloA4.AggiornatoreFWRadio(this.pa4, 30000);
                // The first callback receives the file name, the second an error code; both close
                // the connection and re-enable the download button, which the download click
                // disables.
                pa4AggFW.GetFileInfo((string fileName) =>
                {
                    _LOG.WriteLine("Trovato filename..." + fileName);
                    closeConnection();
                    btnDownloadFile.Enabled = true;
                    lblNomeFile.Text = fileName;
                    grpFileName.Show();
                    // The device group becomes visible only here, so an update can be started only
                    // after a firmware file has been read.
                    grpSensore.Show();
                }, (int errCode) =>
                {
                    _LOG.WriteLine("FindFileInfo.OnError: " + errCode);
                    closeConnection();
                    btnDownloadFile.Enabled = true;
                    // On error only the file group is shown; the device group stays hidden, so
                    // btnGo cannot be reached.
                    lblNomeFile.Text = _TL("<File non trovato o corrotto>"); 
                    grpFileName.Show();
                });
            });
        }

        /// <summary>
        /// Avvia la procedura di upgrade firmware
        /// </summary>
        private void UpgradeFW()
        {
            _LOG.WriteLine("Avvio  UpgradeFW...");
            // Both combos need a selection; otherwise the method returns without any message.
            if (this.cmbTipoSat.SelectedItem == null || this.cmbDispo.SelectedItem == null)
            {
                return;
            }
            // chiave holds the CodeInfo stored with the item by InitRadioGUI or LoadDispositivo.
            WifiUpdaterUtils.CodeInfo infoRicevitore = (WifiUpdaterUtils.CodeInfo)((CoreLib.Class.Utils.CmbItem)this.cmbTipoSat.SelectedItem).chiave;
            WifiUpdaterUtils.CodeInfo infoDispositivo = (WifiUpdaterUtils.CodeInfo)((CoreLib.Class.Utils.CmbItem)this.cmbDispo.SelectedItem).chiave;
            // Disabled for the whole update so a second one cannot start; each terminal callback
            // enables it again.
            this.grpSensore.Enabled = false;
            getConnection(delegate ()
            {
                pbUpdating.Show();
                pbUpdating.Value = 0;
                this.pa4AggFW = new ProtocolloA4.AggiornatoreFWRadio(this.pa4, 30000);
                // Passes receiver code, device code, device type and device number, followed by
                // the completion, progress and error callbacks.
                this.pa4AggFW.AvviaAggiornamento(infoRicevitore.code, infoDispositivo.code, infoDispositivo.getType(), infoDispositivo.numero, (string doneStr) =>
                {
                    // The text received from the updater is replaced by a fixed translated
                    // message.
                    doneStr = _TL("Programmazione avvenuta con successo");
                    System.Windows.Forms.MessageBox.Show(doneStr, _TL("Esito OK"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.grpSensore.Enabled = true;
                    pbUpdating.Hide();
                    closeConnection();
                }, (int progress) =>
                {
                    pbUpdating.Visible = true;
                    // The bar keeps its default 0..100 range, so progress must stay within it or
                    // setting Value throws.
                    pbUpdating.Value = progress;
                }, (int errCode) =>
                {
                    _LOG.WriteLine("UpgradeFW.OnError: " + errCode);
                    System.Windows.Forms.MessageBox.Show(_TL("Si è verificato un errore nella fase di aggiornamento. ErrCode=" + errCode), _TL("Errore"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Same cleanup as on success: enable the group, hide the bar, close the
                    // connection.
                    this.grpSensore.Enabled = true;
                    pbUpdating.Hide();
                    closeConnection();
                });
            });
        }

        /// <summary>
        /// Estrae info su dispositivo ricevitore: codice
        /// </summary>
        /// <returns></returns>
        private WifiUpdaterUtils.CodeInfo GetInfoRicevitore()
        {
            // The receiver code is read from the touch data entry with key 0x020420.
            Dictionary<int, byte[]> dati_touch = this.eeprom.GetDatiTouch();
            if (!dati_touch.ContainsKey(0x020420))
            {
                Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + 0x020420);
                // A missing key gives null, which makes InitRadioGUI leave both combos empty.
                return null;
            }
            byte[] codice = dati_touch[0x020420];
            // Only the first three bytes form the code; an entry shorter than three bytes also
            // gives null.
            if (codice.Length >= 3)
            {
                byte[] rez = new byte[3];
                rez[0] = codice[0];
                rez[1] = codice[1];
                rez[2] = codice[2];
                return new WifiUpdaterUtils.CodeInfo() { code = rez, numero = 0 };
            }
            return null;
        }

        /// <summary>
        /// Estrae info su dispositivo: codice, numero e tipo
        /// </summary>
        /// <param name="numeroZona">numero della zona logica</param>
        /// <returns></returns>
        private WifiUpdaterUtils.CodeInfo GetInfoDispositivo(int numeroZona)
        {
            // codice stays null if the buffer below is too short, and the object is returned
            // anyway; LoadDispositivo checks the result with IsValidCode.
            byte[] codice = null;
            byte numero = 0x00;
            byte tipo = 0x00;
            if (numeroZona < 0)
            {
                return null;
            }

            int morsetto;
            PosizioniZona pz;
            // Only the terminal number is used here; the returned satellite type and the position
            // are ignored.
            GetTipoSatFromIdLogico(numeroZona, out morsetto, out pz);
            // Terminals start at 1 while numero and the array indexes below are zero-based:
            // terminal 5 gives numero 4.
            numero = (byte)(morsetto - 1);

            Dictionary<int, byte[]> dati_touch = this.eeprom.GetDatiTouch();
            List<byte> ordata = new List<byte>();
            // Sixteen entries at keys 0x020000, 0x020018, 0x020030 and so on (step 24) are joined
            // in order into one buffer; any missing key aborts with null.
            for (int i = 0; i < 16; i++)
            {
                int idMem = 0x020000 + (i * 24);
                if (!dati_touch.ContainsKey(idMem))
                {
                    Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + idMem);
                    return null;
                }
                ordata.AddRange(dati_touch[idMem]);
            }

            // Each device code takes three bytes: terminal 5 gives startNum 12, so bytes 12, 13
            // and 14 are taken, and only if the buffer is longer than 15 bytes.
            int startNum = (morsetto - 1) * 3;
            byte[] codici = ordata.ToArray();
            if (codici != null && codici.Length > (startNum + 3))
            { // ci vogliono 3 byte a partire da startNum
                codice = new byte[3] { codici[startNum], codici[startNum + 1], codici[startNum + 2] };
            }

            // tipo
            int sat = morsetto - 1;
            // The type is the byte at the same zero-based index in the sensor array; without it
            // the method returns null even if a code was found.
            byte[] dati_orig = this.eeprom.GetDatiSensoriAsArray();
            if (dati_orig.Length > sat)
            {
                tipo = dati_orig[sat];
            }
            else
            {// ci deve essere per forza un valore
                return null;
            }
            return new WifiUpdaterUtils.CodeInfo() { code = codice, numero = numero, tipo = tipo };
        }

        /// <summary>
        /// Restituisce il codice del modulo DOM radio indicato
        /// </summary>
        /// <param name="nMod">numero del modulo DOM</param>
        /// <returns></returns>
        private byte[] GetCodeDom(int nMod)
        {
            // Module numbers are zero-based; a negative number returns null.
            if (nMod < 0)
            {
                return null;
            }
            // The sixteen entries start at key 0x020480 with the same step of 24 and are joined as
            // in GetInfoDispositivo.
            Dictionary<int, byte[]> dati_touch = this.eeprom.GetDatiTouch();
            List<byte> ordata = new List<byte>();
            for (int x = 0; x < 16; x++)
            {
                int idMem = 0x020480 + (x * 24);
                if (!dati_touch.ContainsKey(idMem))
                {
                    Console.WriteLine("Errore nel recuper del codice touch di indirizzo:" + idMem);
                    return null;
                }
                ordata.AddRange(dati_touch[idMem]);
            }
            // Module 2 gives startNum 146 and reads bytes 146, 147 and 148, which requires a
            // buffer longer than 149 bytes.
            int startNum = ((144) + nMod);
            byte[] codici = ordata.ToArray();
            if (codici != null && codici.Length > (startNum + 3))
            { // ci vogliono 3 byte a partire da startNum
                return new byte[3] { codici[startNum], codici[startNum + 1], codici[startNum + 2] };
            }
            return null;
        }
        /// <summary>
        /// Click su bottone per scaricare file per update
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownloadFile_Click(object sender, EventArgs e)
        {
            // Disabled and repainted first, because WaitForExit below blocks the UI thread until
            // the tool exits.
            this.btnDownloadFile.Enabled = false;
            Application.DoEvents();
            try
            {
                // Avvia rt_autoCOM4G.exe, attende la chiusura e rilegge le info del file
                string path = ".\\FirmwareUpgrade\\rt_autoCOM4G.exe";
                // The path is relative to the working directory; if the file is missing nothing
                // runs and the button stays disabled.
                if (File.Exists(path))
                {
                    Process proc = new Process();
                    string arguments = "";
                    proc.StartInfo = new ProcessStartInfo(path, arguments);
                    proc.Start();
                    proc.WaitForExit();

                    // Refresh output
                    grpFileName.Hide();
                    grpSensore.Hide();
                    FindFileInfo();
                }
            }
            catch (Exception ex)
            {
                // Failures go only to the console, and the button stays disabled.
                Console.WriteLine("Errore su avvio rt_autoCOM4G:" + ex.Message);
            }
        }

        /// <summary>
        ///  Recupera una connessione valida o termina il processo
        /// </summary>
        /// <param name="onConnect">Evento chiamato alla fine della ricerca connessioni</param>
        private void getConnection(OnConnected onConnect)
        {
            // Replaces any callback still pending; see onConnectEvt.
            onConnectEvt = onConnect;
            _LOG.WriteLine("Avvio connessione getConnection");
            // ci vuole un attimo di attesa per lanciare i processi, per questo uso un timer
            tmr_chk_usb.Start();
        }

        /// <summary>
        /// Chiude la comunicazione coi dispositivi
        /// </summary>
        private void closeConnection()
        {
            _LOG.WriteLine("Chiuso connessione getConnection");
            // Stopping the timer also cancels a connection search in progress, so its callback
            // will not run.
            this.tmr_chk_usb.Stop();
            if (pa4 != null)
            {
                // pa4 is null until the first connection, so closing before one is found only
                // stops the timer.
                pa4.EndConnection();
            }
        }

        /// <summary>
        /// Costruisce la GUI per gestire l'aggiornamento dei dispositivi radio
        /// </summary>
        private void InitRadioGUI()
        {
            // btnGo is enabled later only by a device selection; cmbTipoSat is never enabled in
            // this form and holds at most one receiver entry.
            this.btnGo.Enabled = false;
            this.cmbTipoSat.Enabled = false;
            WifiUpdaterUtils.CodeInfo codRic = GetInfoRicevitore();
            // Without a valid receiver code the device list is never built, so nothing can be
            // updated.
            if (codRic != null && codRic.IsValidCode())
            {
                this.cmbTipoSat.Items.Add(new CoreLib.Class.Utils.CmbItem(codRic, _TL("Centrale")));
                this.cmbTipoSat.SelectedIndex = 0;
                LoadDispositivo();
            }
        }

        /// <summary>
        /// Costruisce elenco dei dispositivi
        /// </summary>
        private void LoadDispositivo()
        {
            // The list, the selection and btnGo are reset together, so a rebuilt list never keeps
            // an old selection that enables the update.
            this.cmbDispo.Items.Clear();
            this.cmbDispo.SelectedIndex = -1;
            this.btnGo.Enabled = false;
            if (this.cmbTipoSat.SelectedItem == null)
            {
                return;
            }
            Dictionary<int, string> nomiSensoreWire = RaptorClass.GetNomiSensoriWireless();
            Dictionary<int, string> nomiSatelliteRilevatore = RaptorClass.GetNomiModuliDOM();

            // Detached during the rebuild and attached again at the end; this pair keeps exactly
            // one subscription however often the method runs.
            this.cmbDispo.SelectedIndexChanged -= this.CmbDispo_SelectedIndexChanged;
            // Wired zones come first: each logical zone is mapped to its terminal, and its type is
            // read at index terminal - 1 of the sensor array.
            for (int i = 0; i < RaptorEEprom.MAX_ZONE; i++)
            {
                int morsetto;
                PosizioniZona pz;
                GetTipoSatFromIdLogico(i, out morsetto, out pz);
                int indTipoDispo = morsetto - 1;
                byte[] dati_orig = this.eeprom.GetDatiSensoriAsArray();
                if (morsetto >= 0 && dati_orig.Length > indTipoDispo)
                {
                    int tipo = dati_orig[indTipoDispo];
                    if (WifiUpdaterUtils.isTipoDispoUpdatableWireless(tipo))
                    {
                        // The type must be a key of the wireless sensor name dictionary, or the
                        // indexer throws KeyNotFoundException.
                        string nomeSens = nomiSensoreWire[tipo];
                        string strDescrizione = nomeSens + " - " + _TL("Sensore") + " " + morsetto;
                        // The zone is listed only with a valid code; the label joins sensor name,
                        // terminal number and zone name.
                        WifiUpdaterUtils.CodeInfo codDisp = GetInfoDispositivo(i);
                        if (codDisp != null && codDisp.IsValidCode())
                        {
                            this.cmbDispo.Items.Add(new CoreLib.Class.Utils.CmbItem(
                                codDisp,
                                 strDescrizione + " - " + this.eeprom.GetNomeZona(i)));
                        }
                    }
                }
            }
            // DOM modules are listed only for the V2 EEPROM layout.
            if (this.eeprom is RaptorEEpromV2)
            {
                RaptorEEpromV2 eepromV2 = (RaptorEEpromV2)this.eeprom;
                byte[] dati_orig = eepromV2.GetDatiSensoriAsArray();
                // i starts at 10 so it can index eepromV2.oc directly; the module number is i -
                // 10.
                for (int i = 10; i < RaptorEEprom.MAX_MODULI_DOM + 10; i++)
                {
                    byte valDom = (byte)eepromV2.oc[i].oc_fisico.IntValue;
                    WifiUpdaterUtils.CodeInfo info = new WifiUpdaterUtils.CodeInfo() { numero = (byte)(i - 10) };
                    int numeroDom = i - 10;
                    // The module type is read at 0x90 plus the module number: module 2 reads index
                    // 0x92, that is 146.
                    int tipo_mod = 0x90 + numeroDom;
                    if (dati_orig.Length > tipo_mod)
                    {
                        int tipo = dati_orig[tipo_mod];
                        if (WifiUpdaterUtils.isTipoDispoUpdatableWireless(tipo))
                        {
                            string nomeMod = nomiSatelliteRilevatore[tipo];
                            info.tipo = (byte)tipo;
                            // The code comes from GetCodeDom; the module is listed only if
                            // IsValidCode accepts it.
                            info.code = GetCodeDom(numeroDom);
                            if (info.IsValidCode())
                            {
                                CoreLib.Class.Utils.CmbItem itm = new CoreLib.Class.Utils.CmbItem(
                                    info,
                                    nomeMod + " - " + eepromV2.GetNomeDom(i));
                                this.cmbDispo.Items.Add(itm);
                            }
                        }
                    }
                }
            }
            this.cmbDispo.SelectedIndexChanged += this.CmbDispo_SelectedIndexChanged;
        }
        /// <summary>
        /// Per richiamare la funzione di enable del bottone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbDispo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a selected device enables the update; LoadDispositivo resets the selection to
            // none.
            this.btnGo.Enabled = this.cmbDispo.SelectedItem != null;
        }

        /// <summary>
        /// Restituisce tipoSat e posizione della zona logica specificata
        /// </summary>
        /// <param name="zona_logica">indice della zona logica</param>
        /// <param name="nMorsetto">morsetto di collegamento (ha senso solo se tipoSat > 0</param>
        /// <returns>Il tipo di satellite, -1 se la zona non è su un satellite</returns>
        private int GetTipoSatFromIdLogico(int zona_logica, out int nMorsetto, out PosizioniZona pz)
        {
            // Defaults kept when the zone cannot be resolved: position not assigned and terminal
            // -1.
            pz = PosizioniZona.NON_ASSEGNATO;
            nMorsetto = -1;
            int indTipoSat;
            int morsetto;
            bool resto;
            // trova indirizzo su scheda
            if (zona_logica >= 0 && zona_logica < eeprom.zona.Length)
            {
                // trova indirizzo superiore tipo sat
                if (GestoreZone.ReverseSearch(eeprom.zona[zona_logica].zona_fisica.ToInt(), out pz, out indTipoSat, out morsetto, out resto))
                {
                    // Only satellite zones whose one-based type index lies within
                    // 1..tipo_satelliti.Length return a type, hence the - 1 below.
                    if (pz == PosizioniZona.SATELLITE)
                    {
                        if (indTipoSat > 0 && indTipoSat <= eeprom.tipo_satelliti.Length)
                        {
                            // satellite
                            int tipo_sat = eeprom.tipo_satelliti[indTipoSat - 1].ToInt();
                            nMorsetto = morsetto;
                            return tipo_sat;
                        }
                    }
                    else if (pz == PosizioniZona.SENSORI_RAPTOR)
                    {
                        // Zones on the panel's own sensors set the terminal but still return -1;
                        // both callers here use only nMorsetto, so they treat these like satellite
                        // zones.
                        nMorsetto = morsetto;
                        return -1;
                    }
                }
            }
            // An out-of-range zone, a failed reverse search or any other position leaves nMorsetto
            // at -1.
            return -1;
        }

        /// <summary>
        /// Evento periodico di controllo presenza connessioni
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmr_chk_usb_Tick(object sender, EventArgs e)
        {
            _LOG.WriteLine("Avvio tmr_chk_usb_Tick");
            // Stopped at once so each tick runs one search; it restarts only when no connection is
            // found.
            this.tmr_chk_usb.Stop();
            CoreLib.Forms.FrmChooseConnection frmUsb = new CoreLib.Forms.FrmChooseConnection(RaptorClass.mainP);
            // A new chooser form is built on every tick; a null result means no USB connection
            // yet.
            usbConnection = frmUsb.GetUsbConnection();
            if (usbConnection != null)
            {
                _LOG.WriteLine("Connessione trovata, eseguo initPa4");
                this.pctWait.Hide();
                this.lblAttesaUsb.Hide();
                // The protocol must be created and connected before the stored callback runs,
                // since the callbacks build the updater on pa4.
                initPA4(); // avvio comunicazione
                onConnectEvt();
            }
            else
            {
                // riavvia timer, si può ripetere fino a trovare ricevitore
                _LOG.WriteLine("Usb non trovata, attendo prossimo tmr_chk_usb_Tick");
                this.pctWait.Show();
                this.lblAttesaUsb.Show();
                // Retries every timer interval (2000 ms) until a connection appears or
                // closeConnection stops the timer.
                this.tmr_chk_usb.Start();
            }
        }

        /// <summary>
        /// Inizializza il protocollo
        /// </summary>
        private void initPA4()
        {
            _LOG.WriteLine("eseguo initPa4...");
            // Each connection gets a new protocol object; A4_Dest is set before Connect is called.
            pa4 = new ProtocolloA4(usbConnection);
            pa4.A4_Dest = 0xC0;
            usbConnection.Connect();
        }

        /// <summary>
        /// Evento alla chiusura del form, ferma la connessione
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAggiornaFWRadio_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks an update thread still running to stop, then blocks the UI thread for one
            // POLLING_TIME before closing the connection.
            if (this.pa4AggFW != null && !this.pa4AggFW.THREAD_ENDED)
            {
                this.pa4AggFW.FINE_THREAD = true;
                Thread.Sleep(this.pa4AggFW.POLLING_TIME);
            }
            closeConnection();
        }

        /// <summary>
        /// Evento click su esegui aggiornamento, si chiama sono se tutti i dati in GUI ci sono
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGo_Click(object sender, EventArgs e)
        {
            // UpgradeFW checks the selections itself, so this handler needs no checks.
            UpgradeFW();
        }

        /// <summary>
        /// Handler of a hidden button that reruns the file lookup through the same connection
        /// cycle.
        /// </summary>
        private void btnTestGetFile_Click(object sender, EventArgs e)
        {
            FindFileInfo();
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, every 2000 ms as set in
        /// InitializeComponent, so the connection callbacks update controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmr_chk_usb;
        private PictureBox pctWait;
        private Label lblAttesaUsb;
        private GroupBox grpFileName;
        private Label lblNomeFile;
        private Label lblCurrFile;
        private Button btnDownloadFile;
        private GroupBox grpSensore;
        private Button btnGo;
        private ComboBox cmbDispo;
        private Label lblDispositivo;
        private ProgressBar pbUpdating;
        private ComboBox cmbTipoSat;
        private Label lblTipoSat;
        private Button btnTestGetFile;

        /// <summary>
        /// The designer container owns tmr_chk_usb and is disposed here with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the groups, the wait indicator, the progress bar and the test button
        /// all start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAggiornaFWRadio));
            this.tmr_chk_usb = new System.Windows.Forms.Timer(this.components);
            this.lblAttesaUsb = new Label();
            this.pctWait = new PictureBox();
            this.grpFileName = new GroupBox();
            this.lblNomeFile = new Label();
            this.lblCurrFile = new Label();
            this.btnDownloadFile = new Button();
            this.grpSensore = new GroupBox();
            this.cmbTipoSat = new ComboBox();
            this.lblTipoSat = new Label();
            this.cmbDispo = new ComboBox();
            this.lblDispositivo = new Label();
            this.btnGo = new Button();
            this.pbUpdating = new ProgressBar();
            this.btnTestGetFile = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pctWait)).BeginInit();
            this.grpFileName.SuspendLayout();
            this.grpSensore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmr_chk_usb
            // 
            this.tmr_chk_usb.Interval = 2000;
            this.tmr_chk_usb.Tick += new EventHandler(this.tmr_chk_usb_Tick);
            // 
            // lblAttesaUsb
            // 
            this.lblAttesaUsb.AutoSize = true;
            this.lblAttesaUsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttesaUsb.Location = new System.Drawing.Point(50, 12);
            this.lblAttesaUsb.Name = "lblAttesaUsb";
            this.lblAttesaUsb.Size = new System.Drawing.Size(202, 25);
            this.lblAttesaUsb.TabIndex = 5;
            this.lblAttesaUsb.Text = "Collega il cavo USB";
            this.lblAttesaUsb.Visible = false;
            // 
            // pctWait
            // 
            this.pctWait.Image = ((System.Drawing.Image)(resources.GetObject("pctWait.Image")));
            this.pctWait.Location = new System.Drawing.Point(12, 12);
            this.pctWait.Name = "pctWait";
            this.pctWait.Size = new System.Drawing.Size(32, 25);
            this.pctWait.SizeMode = PictureBoxSizeMode.Zoom;
            this.pctWait.TabIndex = 6;
            this.pctWait.TabStop = false;
            this.pctWait.Visible = false;
            // 
            // grpFileName
            // 
            this.grpFileName.Controls.Add(this.lblNomeFile);
            this.grpFileName.Controls.Add(this.lblCurrFile);
            this.grpFileName.Controls.Add(this.btnDownloadFile);
            this.grpFileName.Location = new System.Drawing.Point(12, 74);
            this.grpFileName.Name = "grpFileName";
            this.grpFileName.Size = new System.Drawing.Size(520, 100);
            this.grpFileName.TabIndex = 8;
            this.grpFileName.TabStop = false;
            this.grpFileName.Text = "Chiavetta programmatore";
            this.grpFileName.Visible = false;
            // 
            // lblNomeFile
            // 
            this.lblNomeFile.Location = new System.Drawing.Point(8, 71);
            this.lblNomeFile.Name = "lblNomeFile";
            this.lblNomeFile.Size = new System.Drawing.Size(506, 13);
            this.lblNomeFile.TabIndex = 10;
            this.lblNomeFile.Text = "<not found>";
            // 
            // lblCurrFile
            // 
            this.lblCurrFile.AutoSize = true;
            this.lblCurrFile.Location = new System.Drawing.Point(7, 58);
            this.lblCurrFile.Name = "lblCurrFile";
            this.lblCurrFile.Size = new System.Drawing.Size(125, 13);
            this.lblCurrFile.TabIndex = 9;
            this.lblCurrFile.Text = "File attualmente caricato:";
            // 
            // btnDownloadFile
            // 
            this.btnDownloadFile.Location = new System.Drawing.Point(6, 19);
            this.btnDownloadFile.Name = "btnDownloadFile";
            this.btnDownloadFile.Size = new System.Drawing.Size(126, 23);
            this.btnDownloadFile.TabIndex = 9;
            this.btnDownloadFile.Text = "Download file";
            this.btnDownloadFile.UseVisualStyleBackColor = true;
            this.btnDownloadFile.Click += new EventHandler(this.btnDownloadFile_Click);
            // 
            // grpSensore
            // 
            this.grpSensore.Controls.Add(this.cmbTipoSat);
            this.grpSensore.Controls.Add(this.lblTipoSat);
            this.grpSensore.Controls.Add(this.cmbDispo);
            this.grpSensore.Controls.Add(this.lblDispositivo);
            this.grpSensore.Controls.Add(this.btnGo);
            this.grpSensore.Location = new System.Drawing.Point(12, 193);
            this.grpSensore.Name = "grpSensore";
            this.grpSensore.Size = new System.Drawing.Size(705, 190);
            this.grpSensore.TabIndex = 9;
            this.grpSensore.TabStop = false;
            this.grpSensore.Text = "Dispositivo da aggiornare";
            this.grpSensore.Visible = false;
            // 
            // cmbTipoSat
            // 
            this.cmbTipoSat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoSat.Enabled = false;
            this.cmbTipoSat.FormattingEnabled = true;
            this.cmbTipoSat.Location = new System.Drawing.Point(8, 41);
            this.cmbTipoSat.Name = "cmbTipoSat";
            this.cmbTipoSat.Size = new System.Drawing.Size(282, 21);
            this.cmbTipoSat.TabIndex = 18;
            // 
            // lblTipoSat
            // 
            this.lblTipoSat.AutoSize = true;
            this.lblTipoSat.Location = new System.Drawing.Point(8, 25);
            this.lblTipoSat.Name = "lblTipoSat";
            this.lblTipoSat.Size = new System.Drawing.Size(44, 13);
            this.lblTipoSat.TabIndex = 17;
            this.lblTipoSat.Text = "Satellite";
            // 
            // cmbDispo
            // 
            this.cmbDispo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDispo.FormattingEnabled = true;
            this.cmbDispo.Location = new System.Drawing.Point(7, 114);
            this.cmbDispo.Name = "cmbDispo";
            this.cmbDispo.Size = new System.Drawing.Size(414, 21);
            this.cmbDispo.TabIndex = 13;
            // 
            // lblDispositivo
            // 
            this.lblDispositivo.AutoSize = true;
            this.lblDispositivo.Location = new System.Drawing.Point(7, 98);
            this.lblDispositivo.Name = "lblDispositivo";
            this.lblDispositivo.Size = new System.Drawing.Size(58, 13);
            this.lblDispositivo.TabIndex = 11;
            this.lblDispositivo.Text = "Dispositivo";
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(573, 161);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(126, 23);
            this.btnGo.TabIndex = 10;
            this.btnGo.Text = "Avvia aggiornamento";
            this.btnGo.UseVisualStyleBackColor = true;
            this.btnGo.Click += new EventHandler(this.btnGo_Click);
            // 
            // pbUpdating
            // 
            this.pbUpdating.Location = new System.Drawing.Point(12, 389);
            this.pbUpdating.Name = "pbUpdating";
            this.pbUpdating.Size = new System.Drawing.Size(705, 23);
            this.pbUpdating.TabIndex = 17;
            this.pbUpdating.Visible = false;
            // 
            // btnTestGetFile
            // 
            this.btnTestGetFile.Location = new System.Drawing.Point(12, 45);
            this.btnTestGetFile.Name = "btnTestGetFile";
            this.btnTestGetFile.Size = new System.Drawing.Size(75, 23);
            this.btnTestGetFile.TabIndex = 18;
            this.btnTestGetFile.Tag = "";
            this.btnTestGetFile.Text = "Test Get File";
            this.btnTestGetFile.UseVisualStyleBackColor = true;
            this.btnTestGetFile.Visible = false;
            this.btnTestGetFile.Click += new EventHandler(this.btnTestGetFile_Click);
            // 
            // FrmAggiornaFWRadio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 465);
            this.Controls.Add(this.btnTestGetFile);
            this.Controls.Add(this.pbUpdating);
            this.Controls.Add(this.grpSensore);
            this.Controls.Add(this.grpFileName);
            this.Controls.Add(this.pctWait);
            this.Controls.Add(this.lblAttesaUsb);
            this.Name = "FrmAggiornaFWRadio";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aggiornamento firmware dispositivi radio";
            this.FormClosing += new FormClosingEventHandler(this.FrmAggiornaFWRadio_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pctWait)).EndInit();
            this.grpFileName.ResumeLayout(false);
            this.grpFileName.PerformLayout();
            this.grpSensore.ResumeLayout(false);
            this.grpSensore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
