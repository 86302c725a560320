/*
 * Offers one button per device for firmware upgrades and sends each down a different path. The
 * control panel button reads a .bin file, opens a ProtocolloA4 link chosen in FrmChooseConnection,
 * authenticates through EffettuaConnessione and writes the image on the bgw_write_firmware worker.
 * The A500, C8 and ICE buttons find a USB serial port through WMI and start an external loader
 * from .\FirmwareUpgrade. The other buttons open FrmUpgradeFirmwareRtlif or frmAggiornaEsp32, or
 * start rt_autoCOM4G.exe. The gf field keeps the last panel session so Disconnetti can close it,
 * and esitoConnessione carries handshake results from callbacks to a polling loop on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GestioneFonie = CoreLib.Connections.ProtocolloA4.GestioneFonie;
using StabilisciConnessione_Async = CoreLib.Connections.ProtocolloA4.StabilisciConnessione_Async;
using CoreLib.Forms;
using CoreLib.Connections;
using QSoft;
using System.IO;
using System.Threading;

namespace Raptor.Windows
{
    public class FrmAggiornaFirmware : System.Windows.Forms.Form
    {
        /// <summary>
        /// Carries one firmware write into the worker and its outcome back out: the click handler
        /// fills gf and data, DoWork sets esito_ok, and the click handler reads esito_ok only after
        /// the worker is no longer busy, so both threads use the same instance in turn.
        /// </summary>
        public class AddFoniaParam
        {
            public GestioneFonie gf;
            /// <summary>
            /// Whole content of the chosen .bin file, in file order.
            /// </summary>
            public byte[] data;
            public int par1;
            public int par2;
            public int par3;
            /// <summary>
            /// False until DoWork stores the result of InviaFirmware, so a write that never
            /// completes reads as a failure.
            /// </summary>
            public bool esito_ok;
            public GestioneFonie.TipoFonia tipoFonia;
        }

        #region Windows Form Designer generated fields

        private System.Windows.Forms.Button btnUpgradeCentrale;
        private System.Windows.Forms.Button btnUpgradeA500;
        private System.Windows.Forms.Button btnUpgradeSirenaHP;
        private System.Windows.Forms.Button btnUpgradeXGSM485;
        private System.Windows.Forms.Button btnUpgradeICE;
        private System.Windows.Forms.Button btnUpgradeC8;
        private System.ComponentModel.BackgroundWorker bgw_write_firmware;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// Replaced on each control panel upgrade and kept afterwards; Disconnetti reads it, and
        /// while it is null no disconnect is attempted.
        /// </summary>
        private CoreLib.Connections.ProtocolloA4.GestioneFonie gf;
        private System.Windows.Forms.ProgressBar pgBar;
        /// <summary>
        /// Handshake state polled by EffettuaConnessione: 2 means still waiting, 1 means connected,
        /// and any other value is an error code from onErroreConnessione or the -5 set by the cloud
        /// check.
        /// </summary>
        private int esitoConnessione;
        /// <summary>
        /// Keeps the pending handshake object referenced while EffettuaConnessione waits; cleared
        /// once a result has arrived.
        /// </summary>
        private StabilisciConnessione_Async stabilisciConnessioneAsync;
        private System.Windows.Forms.GroupBox grpCodici;
        private System.Windows.Forms.TextBox txtCodiceAcc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCodiceProg;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOp;
        private Button btnUpgradeXsatWS4;
        private Button btnUpgradeA500WS4;
        private Button btnUpgradeA600Evo;
        private Button btnUpgradeRvs;
        private Button btnEsp32;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Looks up the displayed text for a source string through the application's language
        /// manager; all messages and captions built in code here go through it.
        /// </summary>
        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }
        #region Constructors

        /// <summary>
        /// Builds the controls and translates the window title; the remaining steps run only when
        /// RaptorClass.FORCE_FSOFT_MODE is set.
        /// </summary>
        public FrmAggiornaFirmware()
        {
            InitializeComponent();
            Text = _TL("Aggiorna firmware");
            // In FORCE_FSOFT_MODE some device buttons and the access code group are hidden, and
            // three buttons get other labels.
            if (RaptorClass.FORCE_FSOFT_MODE)
            {
                btnUpgradeSirenaHP.Hide();
                btnUpgradeXGSM485.Hide();
                btnUpgradeICE.Hide();
                btnUpgradeC8.Hide();
                grpCodici.Hide();
                btnUpgradeA500WS4.Text = "VENEZIA RADIO 4";
                btnUpgradeA600Evo.Text = "T600 EVO";
                btnUpgradeXsatWS4.Text = "SATELLITE RADIO VIDEO";
            }
        }
        #endregion


        #region Methods
        /// <summary>
        /// Control panel upgrade: read the file, pick and open a connection, authenticate, write on
        /// the worker while the UI waits, then disconnect and report the result.
        /// </summary>
        private void btnUpgradeCentrale_Click(object sender, System.EventArgs e)
        {
            // Closes any session left over from an earlier run before a new one starts.
            Disconnetti();
            // A write is still in progress while the worker is busy; a second click then does
            // nothing.
            if (bgw_write_firmware.IsBusy) return;
            String filename_bin = "";

            // Reset clears settings left on the shared dialog before this button's filter and
            // folder are applied.
            openFileDialog.Reset();
            openFileDialog.Title = _TL("Carica file bin");
            openFileDialog.InitialDirectory = Application.StartupPath;
            openFileDialog.Filter = "BIN files (*.bin)|*.bin";
            openFileDialog.FilterIndex = 0;
            openFileDialog.RestoreDirectory = true;
            //
            List<byte> codice_bin = new List<byte>();
            //
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                filename_bin = openFileDialog.FileName;

                try
                {
                    //Apro il file 
                    FileStream fsFileToRead = new FileStream(filename_bin, FileMode.Open, FileAccess.Read);
                    // The file is read one byte at a time into codice_bin, so a file of N bytes
                    // gives an N-byte image.
                    int byteRead;
                    //Riempio l'array di byte col contenuto del file
                    while ((byteRead = fsFileToRead.ReadByte()) >= 0)
                        codice_bin.Add((byte)byteRead);
                    fsFileToRead.Close();
                }
                catch (Exception ex)
                {
                    // Clearing the name makes the check below end the handler, so a partly read
                    // file is never sent.
                    filename_bin = "";
                    MessageBox.Show(_TL("Si è verificato un errore durante l'apertura del file:\n") + ex.Message, _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Also ends the handler when the dialog was cancelled, since filename_bin is still
            // empty then.
            if (filename_bin == "" || !File.Exists(filename_bin)) return;
            CoreLib.Connections.ProtocolloA4 pa4 = null;
            FrmChooseConnection f2 = new FrmChooseConnection(RaptorClass.mainP);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f2);
            f2.ShowDialog();
            // Only OK in the connection chooser goes on; any other close ends the handler before a
            // protocol object exists.
            if (f2.premuto_ok)
            {
                pa4 = new CoreLib.Connections.ProtocolloA4(f2.Connection);
                pa4.NoTimeout = true;
            }
            else return;

            // Assigned before connecting, so Disconnetti, which EffettuaConnessione calls on
            // failure, works on this new session.
            gf = new GestioneFonie(pa4);

            // Only result 1 goes on; for any other code EffettuaConnessione has already shown the
            // error or the user declined to proceed.
            if (EffettuaConnessione(pa4) != 1) return;

            AddFoniaParam add_param = new AddFoniaParam();
            add_param.gf = gf;
            add_param.data = codice_bin.ToArray();
            // The worker receives add_param, and this handler keeps its own reference to read
            // esito_ok once the write ends.
            bgw_write_firmware.RunWorkerAsync(add_param);
            pgBar.Show();
            btnUpgradeCentrale.Enabled = false;
            pgBar.Value = 0;
            System.Windows.Forms.Application.DoEvents();
            // Polls every 250 ms and pumps messages meanwhile, so ReportProgress updates reach
            // pgBar and the window repaints while this handler stays on the stack until the write
            // ends.
            while (bgw_write_firmware.IsBusy)
            {
                Thread.Sleep(250);
                System.Windows.Forms.Application.DoEvents();
            }
            //fine
            btnUpgradeCentrale.Enabled = true;
            pgBar.Visible = false;
            // The session is closed whether the write succeeded or not, before the result is
            // shown.
            Disconnetti();
            if (add_param.esito_ok)
            {
                MessageBox.Show(_TL("firmware programmato con successo"), _TL("Esito OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show(_TL("Si è verificato un errore nella programmazione del firmware."), _TL("ERRORE"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        /// <summary>
        /// Starts the asynchronous handshake with RaptorClass.IDCentrale, the customer code,
        /// RaptorClass.VersioneEE and the access code, waits for a callback, and returns the final
        /// code, where 1 means connected and any other value means failed.
        /// </summary>
        int EffettuaConnessione(CoreLib.Connections.ProtocolloA4 pa4)
        {
            int IDC = RaptorClass.IDCentrale;
            int CFC = Convert.ToInt32(RaptorClass.mainP.CodiceCliente);
            int VEE = RaptorClass.VersioneEE;
            int cod_acc = 0;

            // The access code box text, parsed by QConvert.GetIntOrZero, is passed below in two
            // argument slots of the handshake.
            cod_acc = QConvert.GetIntOrZero(txtCodiceAcc.Text);

            // Set before the async object is created; a callback arriving earlier would be
            // overwritten if this came after.
            esitoConnessione = 2;

            stabilisciConnessioneAsync = new StabilisciConnessione_Async(CFC, IDC, VEE, cod_acc, cod_acc,
                pa4, pa4.GetConnection().ReceiveTimeout,
                new StabilisciConnessione_Async.OnEnded(onConnessioneStabilita),
                new StabilisciConnessione_Async.OnError(onErroreConnessione));

            lblOp.Show();
            lblOp.Text = _TL("Connessione alla centrale in corso...");
            Cursor.Current = Cursors.WaitCursor;
            // Waits on the UI thread in 150 ms steps while pumping messages; there is no time
            // limit, so the loop ends only when a callback stores a value other than 2.
            while (esitoConnessione == 2)
            {
                Thread.Sleep(150);
                Application.DoEvents();
            }
            stabilisciConnessioneAsync = null;
            Cursor.Current = Cursors.Default;
            // -6 is the one error the user may override: Yes turns it into success, No disconnects
            // and returns -6 with no further message.
            if (esitoConnessione == -6)
            {
                // Segnalo
                if (MessageBox.Show(_TL("La centrale a cui ci si sta collegando non ha un codice di telegestione impostato.\nProcedere?"),
                    _TL("Attenzione"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                {
                    Disconnetti();
                    return esitoConnessione;
                }
                esitoConnessione = 1;
            }
            // Any other failure is described with the text pa4.getErrorConnectionString gives for
            // the code; the code itself is still returned below.
            if (esitoConnessione != 1)
            {
                // Connessione non stabilita
                string extra = "\n";
                extra += _TL(pa4.getErrorConnectionString(esitoConnessione));
                Disconnetti();
                MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + extra, _TL("Attenzione"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
            // Even after a successful handshake, a CloudConnection to a panel whose reported
            // software version is at most 16789561 is refused and reported as -5.
            if (pa4.GetConnection() is CloudConnection && pa4.VersioneSwCentrale<=16789561) {
                string extra = _TL("CLOUD: errore interno");
                Disconnetti();
                MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + extra, _TL("Attenzione"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                esitoConnessione = -5;
            }
            return esitoConnessione;
        }
        /// <summary>
        /// Error callback: the stored code ends the wait in EffettuaConnessione unless it equals 2,
        /// the waiting value.
        /// </summary>
        private void onErroreConnessione(int tipoErrore)
        {
            esitoConnessione = tipoErrore;
        }

        /// <summary>
        /// Success callback; storing 1 ends the wait loop.
        /// </summary>
        private void onConnessioneStabilita()
        {
            esitoConnessione = 1;

        }
        /// <summary>
        /// Can be called with no session: when gf is null or its link is down it only hides the
        /// status label; otherwise it sends BYE before ending the connection.
        /// </summary>
        void Disconnetti()
        {
            lblOp.Hide();
            if (gf != null && gf.Pa4.isConnected())
            {
                gf.Pa4.SendCmdBYE();
                gf.Pa4.EndConnection();
            }
        }

        /// <summary>
        /// Asks for keypad type and address in FrmUpgradeA500, finds the USB port, and starts
        /// BIK4_BL_drv_100.exe with type, port and address on its command line.
        /// </summary>
        private void btnUpgradeA500_Click(object sender, System.EventArgs e)
        {
            FrmUpgradeA500 f = new FrmUpgradeA500();
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            f.ShowDialog();
            if (f.premuto_ok)
            {
                String tipo = "A500_BASE";
                if (f.rdbTipoPlus.Checked) tipo = "A500_PLUS";
                // Both dialog numbers are 1-based and each bus holds 128 addresses; keypad 3 on
                // bus 2 gives (3 - 1) + (2 - 1) * 128 = 130.
                int addr = (int)((f.numKeyb.Value - 1) + (f.numBus.Value - 1) * 128);

                //gestisco la console 
                RaptorClass.mainP.GestoreLog.WriteLine("Cerco porta seriale per aggiornamento firmaware tramite " + "BIK4_BL_drv_100.exe");

                // Queries WMI for every serial port and keeps the first one whose PNP ID contains
                // the configured USB_DRIVER.RAPTOR value.
                System.Management.ManagementObjectSearcher searcher =
                   new System.Management.ManagementObjectSearcher("select * from Win32_SerialPort");

                string port_com = "";

                foreach (System.Management.ManagementObject item in searcher.Get())
                {
                    // Any exception while reading one port's properties skips that port and the
                    // search goes on.
                    try
                    {
                        string DeviceID = item["DeviceID"].ToString();
                        string PNPDeviceID = item["PNPDeviceID"].ToString();
                        RaptorClass.mainP.GestoreLog.WriteLine("Trovata porta seriale {0}. Id: {1}", DeviceID, PNPDeviceID);
                        {
                            string ret = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.RAPTOR");
                            ;

                            // The configured identifier is compared with the ID after every '&'
                            // becomes '_', so it must be written in that form.
                            PNPDeviceID = PNPDeviceID.Replace("&", "_");
                            if (PNPDeviceID.Contains(ret))
                            {
                                port_com = DeviceID;
                                RaptorClass.mainP.GestoreLog.WriteLine("Usb associato alla porta " + DeviceID);
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (port_com != "")
                {
                    //mando output di aggiornamento pc
                    try
                    {
                        // A relative path, resolved against the process's current directory rather
                        // than Application.StartupPath.
                        String cmd = @".\FirmwareUpgrade\BIK4_BL_drv_100.exe";
                        if (File.Exists(cmd))
                        {
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            // With type A500_PLUS, port COM3 and address 130 the arguments are
                            // "A500_PLUS COM3 130".
                            String str_parametri = tipo + " " + port_com + " " + addr.ToString();
                            p.StartInfo = new System.Diagnostics.ProcessStartInfo(cmd, str_parametri);
                            // Start does not wait for the loader to exit; the handler returns at
                            // once.
                            p.Start();
                        }
                        else
                        {
                            // A missing loader, like a failed start below, disables the button for
                            // as long as this form stays open.
                            btnUpgradeA500.Enabled = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        btnUpgradeA500.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(_TL("Connessione USB con la centrale non trovata.\nAssicurarsi che la centrale sia connessa e pronta."),
                        _TL("Errore USB"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the external-device upgrade dialog for the XWS type, translated and skinned like
        /// the main form.
        /// </summary>
        private void btnUpgradeXsatWS_Click(object sender, System.EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.XWS);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Same dialog as the other FrmUpgradeFirmwareRtlif buttons, for the TS85 type.
        /// </summary>
        private void btnUpgradeSirenaHP_Click(object sender, System.EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.TS85);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Starts rt_autoCOM4G.exe with no arguments; a missing file or a failed start disables
        /// this button.
        /// </summary>
        private void btnUpgradeXGSM485_Click(object sender, System.EventArgs e)
        {
            try
            {
                String cmd = @".\FirmwareUpgrade\rt_autoCOM4G.exe";
                if (File.Exists(cmd))
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    String str_parametri = "";
                    p.StartInfo = new System.Diagnostics.ProcessStartInfo(cmd, str_parametri);
                    p.Start();
                }
                else
                {
                    btnUpgradeXGSM485.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                btnUpgradeXGSM485.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the upgrade dialog for the XWSPLUS type, the same type btnUpgradeXsatWS4_Click
        /// uses.
        /// </summary>
        private void btnUpgradeXsatWSPLUS_Click(object sender, EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.XWSPLUS);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Finds the first serial port matching any of four configured USB identifiers, then picks
        /// the tool by which identifier matched.
        /// </summary>
        private void btnUpgradeICE_Click(object sender, EventArgs e)
        {
            //cerco la porta com
            RaptorClass.mainP.GestoreLog.WriteLine("Cerco porta seriale per aggiornamento firmaware ICE");

            System.Management.ManagementObjectSearcher searcher =
               new System.Management.ManagementObjectSearcher("select * from Win32_SerialPort");

            string port_com = "";
            string PNPDeviceID = "";

            // All four identifiers come from the main XML configuration and are compared in the
            // same '_' form as in the A500 search.
            string nuovo = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.NCU07");
            string capture = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.CAPTURE");
            string raptor = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.RAPTOR"); ;
            string ice = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.ICE"); ;

            foreach (System.Management.ManagementObject item in searcher.Get())
            {
                try
                {
                    string DeviceID = item["DeviceID"].ToString();
                    PNPDeviceID = item["PNPDeviceID"].ToString();
                    RaptorClass.mainP.GestoreLog.WriteLine("Trovata porta seriale {0}. Id: {1}", DeviceID, PNPDeviceID);
                    {
                        PNPDeviceID = PNPDeviceID.Replace("&", "_");
                        // The first port matching any identifier wins; the loop breaks there, so
                        // PNPDeviceID still holds that port's ID below.
                        if (PNPDeviceID.Contains(nuovo) || PNPDeviceID.Contains(capture) || PNPDeviceID.Contains(ice) || PNPDeviceID.Contains(raptor))
                        {
                            port_com = DeviceID;
                            RaptorClass.mainP.GestoreLog.WriteLine("Usb associato alla porta " + DeviceID);
                            break;
                        }
                    }
                }
                catch
                {

                }
            }
            if (port_com == "")
            {
                MessageBox.Show(_TL("Impossibile trovara la periferica USB"), _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When the matched ID contains the ICE identifier, that choice wins even if another
            // identifier also matches, and the external ICE loader runs with "ICE_BASE" and the
            // port, for example "ICE_BASE COM4".
            if (PNPDeviceID.Contains(ice))
            {
                try
                {
                    String cmd = @".\FirmwareUpgrade\rt_USB_ICE.exe";
                    if (File.Exists(cmd))
                    {
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        String str_parametri = "ICE_BASE " + port_com;
                        p.StartInfo = new System.Diagnostics.ProcessStartInfo(cmd, str_parametri);
                        p.Start();
                    }
                    else
                    {
                        btnUpgradeICE.Enabled = false;
                    }
                }
                catch (System.Exception ex)
                {
                    btnUpgradeICE.Enabled = false;
                }
            }
            else
            {
                // A port matched through any other identifier is upgraded through the ICE type of
                // FrmUpgradeFirmwareRtlif instead.
                FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.ICE);
                RaptorClass.mainP.GestoreLingua.TranslateForm(f);
                RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the A500 button, but with the dialog in C8 style, a single address and
        /// BIKSAT_BL_drv_100.exe as the loader.
        /// </summary>
        private void btnUpgradeC8_Click(object sender, EventArgs e)
        {
            FrmUpgradeA500 f = new FrmUpgradeA500();
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            f.EnableC8Style();
            f.ShowDialog();
            if (f.premuto_ok)
            {
                String tipo = "C8";
                // Only the keypad number is used, made 0-based: keypad 5 gives address 4 and the
                // arguments "C8 COMx 4".
                int addr = (int)(f.numKeyb.Value - 1);

                //gestisco la console 
                RaptorClass.mainP.GestoreLog.WriteLine("Cerco porta seriale per aggiornamento firmaware tramite " + "BIK4_BL_drv_100.exe");

                System.Management.ManagementObjectSearcher searcher =
                   new System.Management.ManagementObjectSearcher("select * from Win32_SerialPort");

                string port_com = "";

                foreach (System.Management.ManagementObject item in searcher.Get())
                {
                    try
                    {
                        string DeviceID = item["DeviceID"].ToString();
                        string PNPDeviceID = item["PNPDeviceID"].ToString();
                        RaptorClass.mainP.GestoreLog.WriteLine("Trovata porta seriale {0}. Id: {1}", DeviceID, PNPDeviceID);
                        {
                            string ret = RaptorClass.mainP.MainXml.GetXmlValue("USB_DRIVER.RAPTOR");
                            ;

                            PNPDeviceID = PNPDeviceID.Replace("&", "_");
                            if (PNPDeviceID.Contains(ret))
                            {
                                port_com = DeviceID;
                                RaptorClass.mainP.GestoreLog.WriteLine("Usb associato alla porta " + DeviceID);
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (port_com != "")
                {
                    //mando output di aggiornamento pc
                    try
                    {
                        String cmd = @".\FirmwareUpgrade\BIKSAT_BL_drv_100.exe";
                        if (File.Exists(cmd))
                        {
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            String str_parametri = tipo + " " + port_com + " " + addr.ToString();
                            p.StartInfo = new System.Diagnostics.ProcessStartInfo(cmd, str_parametri);
                            p.Start();
                        }
                        else
                        {
                            btnUpgradeC8.Enabled = false;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        btnUpgradeC8.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show(_TL("Connessione USB con la centrale non trovata.\nAssicurarsi che la centrale sia connessa e pronta."),
                        _TL("Errore USB"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the upgrade dialog for the SATHPM type.
        /// </summary>
        private void btnUpgradeXsatHpMini_Click(object sender, EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.SATHPM);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        #endregion


        /// <summary>
        /// Runs on the worker thread: clears the stored firmware, then sends the image and stores
        /// the result of InviaFirmware in the shared parameter object.
        /// </summary>
        private void bgw_write_principali_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            AddFoniaParam ap = (AddFoniaParam)e.Argument;
            GestioneFonie gf = ap.gf;
            byte[] data = ap.data;
            // ClearAllFirmware must come before InviaFirmware, which reports progress through
            // onProgressMainFirmware as it goes.
            gf.ClearAllFirmware();
            ap.esito_ok=gf.InviaFirmware(data, onProgressMainFirmware);
        }

        /// <summary>
        /// Raised through ReportProgress; pgBar keeps its default 0 to 100 range, and a value
        /// outside it makes the ProgressBar throw.
        /// </summary>
        private void bgw_write_principali_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (!pgBar.Visible) pgBar.Show();
            pgBar.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Forwards the percentage from GestioneFonie to the worker, which requires
        /// WorkerReportsProgress, set to true in InitializeComponent.
        /// </summary>
        private void onProgressMainFirmware(int perc)
        {
            bgw_write_firmware.ReportProgress(perc);
        }

        /// <summary>
        /// In normal mode this text equals the designer's, so only FORCE_FSOFT_MODE shows a change.
        /// </summary>
        private void FrmAggiornaFirmware_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this text replaces the one set there in
            // FORCE_FSOFT_MODE.
            btnUpgradeXsatWS4.Text = "XSATWS 4 VIDEO";
        }

        #region Windows Forms Designer generated code

           /// <summary>
           /// Starts the same rt_autoCOM4G.exe as the XGSM485 button, with no arguments; a missing
           /// file or a failed start disables this button.
           /// </summary>
           private void btnUpgradeA500WS4_Click(object sender, EventArgs e)
           {
            try
            {
                String cmd = @".\FirmwareUpgrade\rt_autoCOM4G.exe";
                if (File.Exists(cmd))
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    String str_parametri = "";
                    p.StartInfo = new System.Diagnostics.ProcessStartInfo(cmd, str_parametri);
                    p.Start();
                }
                else
                {
                    btnUpgradeA500WS4.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                btnUpgradeA500WS4.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the XWSPLUS type, the same as btnUpgradeXsatWSPLUS_Click.
        /// </summary>
        private void btnUpgradeXsatWS4_Click(object sender, EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.XWSPLUS);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the upgrade dialog for the A600EVO type.
        /// </summary>
        private void btnUpgradeA600Evo_Click(object sender, EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.A600EVO);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the upgrade dialog for the RVS type.
        /// </summary>
        private void btnUpgradeRvs_Click(object sender, EventArgs e)
        {
            FrmUpgradeFirmwareRtlif f = new FrmUpgradeFirmwareRtlif(FrmUpgradeFirmwareRtlif.TipoPeriferica.RVS);
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the ESP32 update form; its button starts hidden in InitializeComponent.
        /// </summary>
        private void btnEsp32_Click(object sender, EventArgs e)
        {
            frmAggiornaEsp32 f = new frmAggiornaEsp32();
            RaptorClass.mainP.GestoreLingua.TranslateForm(f);
            RaptorClass.mainP.GestoreSkin.ApplyToForm(f);
            f.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components container when called from Dispose, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUpgradeCentrale = new System.Windows.Forms.Button();
            this.btnUpgradeA500 = new System.Windows.Forms.Button();
            this.btnUpgradeSirenaHP = new System.Windows.Forms.Button();
            this.btnUpgradeXGSM485 = new System.Windows.Forms.Button();
            this.btnUpgradeICE = new System.Windows.Forms.Button();
            this.btnUpgradeC8 = new System.Windows.Forms.Button();
            this.bgw_write_firmware = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pgBar = new System.Windows.Forms.ProgressBar();
            this.grpCodici = new System.Windows.Forms.GroupBox();
            this.txtCodiceAcc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCodiceProg = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblOp = new System.Windows.Forms.Label();
            this.btnUpgradeXsatWS4 = new System.Windows.Forms.Button();
            this.btnUpgradeA500WS4 = new System.Windows.Forms.Button();
            this.btnUpgradeA600Evo = new System.Windows.Forms.Button();
            this.btnUpgradeRvs = new System.Windows.Forms.Button();
            this.btnEsp32 = new System.Windows.Forms.Button();
            this.grpCodici.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnUpgradeCentrale
            // 
            this.btnUpgradeCentrale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeCentrale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeCentrale.Location = new System.Drawing.Point(12, 330);
            this.btnUpgradeCentrale.Name = "btnUpgradeCentrale";
            this.btnUpgradeCentrale.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeCentrale.TabIndex = 23;
            this.btnUpgradeCentrale.Text = "CENTRALE";
            this.btnUpgradeCentrale.UseVisualStyleBackColor = true;
            this.btnUpgradeCentrale.Click += new System.EventHandler(this.btnUpgradeCentrale_Click);
            // 
            // btnUpgradeA500
            // 
            this.btnUpgradeA500.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeA500.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeA500.Location = new System.Drawing.Point(12, 12);
            this.btnUpgradeA500.Name = "btnUpgradeA500";
            this.btnUpgradeA500.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeA500.TabIndex = 24;
            this.btnUpgradeA500.Text = "A500";
            this.btnUpgradeA500.UseVisualStyleBackColor = true;
            this.btnUpgradeA500.Click += new System.EventHandler(this.btnUpgradeA500_Click);
            // 
            // btnUpgradeSirenaHP
            // 
            this.btnUpgradeSirenaHP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeSirenaHP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeSirenaHP.Location = new System.Drawing.Point(12, 64);
            this.btnUpgradeSirenaHP.Name = "btnUpgradeSirenaHP";
            this.btnUpgradeSirenaHP.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeSirenaHP.TabIndex = 26;
            this.btnUpgradeSirenaHP.Text = "SIRENA HP";
            this.btnUpgradeSirenaHP.UseVisualStyleBackColor = true;
            this.btnUpgradeSirenaHP.Click += new System.EventHandler(this.btnUpgradeSirenaHP_Click);
            // 
            // btnUpgradeXGSM485
            // 
            this.btnUpgradeXGSM485.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeXGSM485.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeXGSM485.Location = new System.Drawing.Point(12, 90);
            this.btnUpgradeXGSM485.Name = "btnUpgradeXGSM485";
            this.btnUpgradeXGSM485.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeXGSM485.TabIndex = 27;
            this.btnUpgradeXGSM485.Text = "XGSM485";
            this.btnUpgradeXGSM485.UseVisualStyleBackColor = true;
            this.btnUpgradeXGSM485.Click += new System.EventHandler(this.btnUpgradeXGSM485_Click);
            // 
            // btnUpgradeICE
            // 
            this.btnUpgradeICE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeICE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeICE.Location = new System.Drawing.Point(12, 116);
            this.btnUpgradeICE.Name = "btnUpgradeICE";
            this.btnUpgradeICE.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeICE.TabIndex = 30;
            this.btnUpgradeICE.Text = "ICE";
            this.btnUpgradeICE.UseVisualStyleBackColor = true;
            this.btnUpgradeICE.Click += new System.EventHandler(this.btnUpgradeICE_Click);
            // 
            // btnUpgradeC8
            // 
            this.btnUpgradeC8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeC8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeC8.Location = new System.Drawing.Point(12, 142);
            this.btnUpgradeC8.Name = "btnUpgradeC8";
            this.btnUpgradeC8.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeC8.TabIndex = 31;
            this.btnUpgradeC8.Text = "C8";
            this.btnUpgradeC8.UseVisualStyleBackColor = true;
            this.btnUpgradeC8.Click += new System.EventHandler(this.btnUpgradeC8_Click);
            // 
            // bgw_write_firmware
            // 
            this.bgw_write_firmware.WorkerReportsProgress = true;
            this.bgw_write_firmware.WorkerSupportsCancellation = true;
            this.bgw_write_firmware.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_write_principali_DoWork);
            this.bgw_write_firmware.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw_write_principali_ProgressChanged);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // pgBar
            // 
            this.pgBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgBar.Location = new System.Drawing.Point(0, 439);
            this.pgBar.Name = "pgBar";
            this.pgBar.Size = new System.Drawing.Size(221, 34);
            this.pgBar.TabIndex = 33;
            this.pgBar.Visible = false;
            // 
            // grpCodici
            // 
            this.grpCodici.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCodici.Controls.Add(this.txtCodiceAcc);
            this.grpCodici.Controls.Add(this.label1);
            this.grpCodici.Controls.Add(this.txtCodiceProg);
            this.grpCodici.Controls.Add(this.label2);
            this.grpCodici.Location = new System.Drawing.Point(3, 355);
            this.grpCodici.Name = "grpCodici";
            this.grpCodici.Size = new System.Drawing.Size(200, 65);
            this.grpCodici.TabIndex = 34;
            this.grpCodici.TabStop = false;
            // 
            // txtCodiceAcc
            // 
            this.txtCodiceAcc.Location = new System.Drawing.Point(9, 32);
            this.txtCodiceAcc.MaxLength = 6;
            this.txtCodiceAcc.Name = "txtCodiceAcc";
            this.txtCodiceAcc.PasswordChar = '*';
            this.txtCodiceAcc.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceAcc.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Codice Servizio Accesso:";
            // 
            // txtCodiceProg
            // 
            this.txtCodiceProg.Location = new System.Drawing.Point(9, 71);
            this.txtCodiceProg.MaxLength = 6;
            this.txtCodiceProg.Name = "txtCodiceProg";
            this.txtCodiceProg.PasswordChar = '*';
            this.txtCodiceProg.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceProg.TabIndex = 13;
            this.txtCodiceProg.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Codice Servizio Programmazione";
            this.label2.Visible = false;
            // 
            // lblOp
            // 
            this.lblOp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOp.Location = new System.Drawing.Point(0, 423);
            this.lblOp.Name = "lblOp";
            this.lblOp.Size = new System.Drawing.Size(221, 16);
            this.lblOp.TabIndex = 35;
            this.lblOp.Text = "Connessione alla centrale in corso...";
            this.lblOp.Visible = false;
            // 
            // btnUpgradeXsatWS4
            // 
            this.btnUpgradeXsatWS4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeXsatWS4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeXsatWS4.Location = new System.Drawing.Point(12, 168);
            this.btnUpgradeXsatWS4.Name = "btnUpgradeXsatWS4";
            this.btnUpgradeXsatWS4.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeXsatWS4.TabIndex = 37;
            this.btnUpgradeXsatWS4.Text = "XSATWS 4 VIDEO";
            this.btnUpgradeXsatWS4.UseVisualStyleBackColor = true;
            this.btnUpgradeXsatWS4.Click += new System.EventHandler(this.btnUpgradeXsatWS4_Click);
            // 
            // btnUpgradeA500WS4
            // 
            this.btnUpgradeA500WS4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeA500WS4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeA500WS4.Location = new System.Drawing.Point(12, 38);
            this.btnUpgradeA500WS4.Name = "btnUpgradeA500WS4";
            this.btnUpgradeA500WS4.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeA500WS4.TabIndex = 39;
            this.btnUpgradeA500WS4.Text = "A500WS4";
            this.btnUpgradeA500WS4.UseVisualStyleBackColor = true;
            this.btnUpgradeA500WS4.Click += new System.EventHandler(this.btnUpgradeA500WS4_Click);
            // 
            // btnUpgradeA600Evo
            // 
            this.btnUpgradeA600Evo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeA600Evo.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeA600Evo.Location = new System.Drawing.Point(12, 194);
            this.btnUpgradeA600Evo.Name = "btnUpgradeA600Evo";
            this.btnUpgradeA600Evo.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeA600Evo.TabIndex = 40;
            this.btnUpgradeA600Evo.Text = "A600 EVO";
            this.btnUpgradeA600Evo.UseVisualStyleBackColor = true;
            this.btnUpgradeA600Evo.Click += new System.EventHandler(this.btnUpgradeA600Evo_Click);
            // 
            // btnUpgradeRvs
            // 
            this.btnUpgradeRvs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgradeRvs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpgradeRvs.Location = new System.Drawing.Point(12, 220);
            this.btnUpgradeRvs.Name = "btnUpgradeRvs";
            this.btnUpgradeRvs.Size = new System.Drawing.Size(191, 24);
            this.btnUpgradeRvs.TabIndex = 41;
            this.btnUpgradeRvs.Text = "RVS";
            this.btnUpgradeRvs.UseVisualStyleBackColor = true;
            this.btnUpgradeRvs.Click += new System.EventHandler(this.btnUpgradeRvs_Click);
            // 
            // btnEsp32
            // 
            this.btnEsp32.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnEsp32.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEsp32.Location = new System.Drawing.Point(12, 250);
            this.btnEsp32.Name = "btnEsp32";
            this.btnEsp32.Size = new System.Drawing.Size(191, 24);
            this.btnEsp32.TabIndex = 42;
            this.btnEsp32.Text = "ESP32";
            this.btnEsp32.UseVisualStyleBackColor = true;
            this.btnEsp32.Visible = false;
            this.btnEsp32.Click += new System.EventHandler(this.btnEsp32_Click);
            // 
            // FrmAggiornaFirmware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(221, 473);
            this.Controls.Add(this.btnEsp32);
            this.Controls.Add(this.btnUpgradeRvs);
            this.Controls.Add(this.btnUpgradeA600Evo);
            this.Controls.Add(this.btnUpgradeA500WS4);
            this.Controls.Add(this.btnUpgradeXsatWS4);
            this.Controls.Add(this.lblOp);
            this.Controls.Add(this.btnUpgradeCentrale);
            this.Controls.Add(this.grpCodici);
            this.Controls.Add(this.pgBar);
            this.Controls.Add(this.btnUpgradeC8);
            this.Controls.Add(this.btnUpgradeICE);
            this.Controls.Add(this.btnUpgradeXGSM485);
            this.Controls.Add(this.btnUpgradeSirenaHP);
            this.Controls.Add(this.btnUpgradeA500);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmAggiornaFirmware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aggiorna firmware";
            this.Load += new System.EventHandler(this.FrmAggiornaFirmware_Load);
            this.grpCodici.ResumeLayout(false);
            this.grpCodici.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
