/*
 * Drives a data-alignment session between the PC's EEPROM image and a connected central unit over
 * a ProtocolloA4 link, in DOWNLOAD, UPLOAD or ONLINE mode. A Start click calls SyncEEprom_STEP1,
 * which opens the link, pumps UI messages until a connection callback sets the result, then
 * requests the per-segment CRC list. OnRequestCRC_End sends ONLINE and DOWNLOAD to
 * DownloadEEprom_STEP2 and UPLOAD to UploadEEprom_STEP2; each of these moves only the segments
 * whose CRC is absent or differs. The asynchronous end callbacks then verify the transfer, save
 * the image and notify the subscriber through OnProgress. Each step appends a row to dgSync, and
 * fields keep row indexes so later callbacks can update that same row. Connection events are
 * queued by OnConnectEven and shown by the one-second timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using CoreLib.Connections;
using Raptor.EEprom;
using QSoft;
using CoreLib.EEProm;


namespace Raptor.Windows.Panels
{
    /// <summary>
    /// Built for a single operation and a single EEPROM image. The image is updated in place by
    /// downloads and is the data source for uploads.
    /// </summary>
    public class ctrlSyncEEprom : UserControl
    {
        /// <summary>
        /// Passes the protocol object along with the event, so a subscriber can keep using the
        /// link; after SPOT_READY the connection is still open.
        /// </summary>
        public delegate void OnProgress(TipoEvento t, ProtocolloA4 pa4);
        /// <summary>
        /// InvokeEvent raises SYNC_DOWN_OK after a verified DOWNLOAD, SPOT_READY after a verified
        /// ONLINE read, and SYNC_UP_OK after an UPLOAD whose global CRC matches.
        /// </summary>
        public enum TipoEvento { GENERIC, SPOT_READY, SYNC_DOWN_OK, SYNC_UP_OK };
        /// <summary>
        /// ONLINE reads exactly like DOWNLOAD. The two differ only in what OnRequestData_End does
        /// when the read succeeds, and in whether Dispose drops the connection.
        /// </summary>
        public enum SyncOperations { DOWNLOAD, UPLOAD, ONLINE };
        /// <summary>
        /// Handles to the asynchronous protocol operations. They are kept in fields so
        /// btnAnnulla_Click can cancel whichever of them has been started.
        /// </summary>
        private CoreLib.Connections.ProtocolloA4.StabilisciConnessione_Async stabilisciConnessioneAsync;
        private CoreLib.Connections.ProtocolloA4.RequestCRCList reqCRC;
        private CoreLib.Connections.ProtocolloA4.SendData sendD;
        private CoreLib.Connections.ProtocolloA4.ReciveData reciveD;
        private CoreLib.Connections.ProtocolloA4.ReciveEEprom reciveE;
        private SyncOperations currentOp;

        /// <summary>
        /// Holds 2 while a connection attempt is pending. onConnessioneStabilita or
        /// onErroreConnessione overwrite it with an ApriConnessione_res code, and that ends the
        /// wait loop in SyncEEprom_STEP1.
        /// </summary>
        private int esitoConnessione;
        private ProtocolloA4 pa4;
        private RaptorEEprom current_eeprom;
        /// <summary>
        /// Segment index to CRC, as reported by the central. It is compared with GetSegmentInfo of
        /// the local image to decide which segments to transfer and, after a download, which ones
        /// arrived corrupted.
        /// </summary>
        private Dictionary<ushort, ushort> crc_list;
        /// <summary>
        /// Row index of the CRC request in dgSync. OnRequestCRC_Progess and OnRequestCRC_Error
        /// write their progress and errors to this row.
        /// </summary>
        private int row_getcrc;
        /// <summary>
        /// Row index of the bulk transfer row. Download and upload both use it, as do their
        /// progress and error callbacks.
        /// </summary>
        private int row_read_bchunk;
        /// <summary>
        /// Mirrors txtCodiceAcc through its TextChanged handler. SyncEEprom_STEP1 parses this value
        /// as both the access code and the programming code.
        /// </summary>
        private String str_codice_accesso;

        /// <summary>
        /// Looks up the display text for an Italian key through the main form's language manager.
        /// All grid rows and message boxes pass through it.
        /// </summary>
        String _TL(String s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }
        /// <summary>
        /// A single subscriber slot. SetEvent replaces any earlier handler instead of adding to it.
        /// </summary>
        public OnProgress onP = null;
        /// <summary>
        /// Any exception thrown by the subscriber is caught and discarded, so the sync step that
        /// raised the event carries on, for example returning after SYNC_UP_OK.
        /// </summary>
        private void InvokeEvent(TipoEvento t)
        {
            try
            {
                if (onP != null)
                {
                    onP(t, this.pa4);
                }
            }
            catch (Exception e)
            {
            }
        }
        public void SetEvent(OnProgress onP)
        {
            this.onP = onP;
        }


        /// <summary>
        /// Queue of connection events. OnConnectEven adds to it and the timer tick drains it; both
        /// sides lock the list so they can run from different call sites without corrupting it.
        /// </summary>
        private List<CoreLib.Connections.IConnectable.TipoEvento> lst_eventi_conn = new List<CoreLib.Connections.IConnectable.TipoEvento>();
        /// <summary>
        /// Init builds the controls before pa4 is assigned. That works because Init reads only the
        /// EEPROM image, not the protocol. Registering OnConnectEven replaces whatever handler the
        /// connection had.
        /// </summary>
        public ctrlSyncEEprom(SyncOperations operation, RaptorEEprom current_eeprom, CoreLib.Connections.ProtocolloA4 pa4)
        {
            // This call is required by the Windows Form Designer.
            Init(operation, current_eeprom);
            this.pa4 = pa4;
            pa4.GetConnection().SetEvent(new CoreLib.Connections.IConnectable.OnProgress(OnConnectEven));

        }
        /// <summary>
        /// Shows the UPLOAD-only options, fills the access code field and starts the timer that
        /// drains connection events.
        /// </summary>
        private void Init(SyncOperations operation, RaptorEEprom current_eeprom)
        {
            InitializeComponent();

            this.currentOp = operation;
            this.current_eeprom = current_eeprom;
            // The access field is filled from the image's stored service access digits through
            // BITMAP8. The textbox's MaxLength is 6, which matches the 6-character check in
            // btnSync_Click.
            this.txtCodiceAcc.Text = BITMAP8.GetCrossNibbleNumericAnd_A_F_String(current_eeprom.codici_servizio.accesso.cifre);
            this.txtCodiceProg.Enabled = false;
            // Set explicitly as well as through TextChanged, so the parsed code is correct even if
            // the event is not raised.
            str_codice_accesso = this.txtCodiceAcc.Text;
            if (operation == SyncOperations.UPLOAD)
            {
                chkOverrideUserData.Show();
                chkOverrideAppCode.Show();
                this.lblSyncType.Text = _TL("ALLINEA CENTRALE");
            }

            // Sending touch/NFC key data is offered only in UPLOAD. The box is enabled only when
            // the image already holds touch entries, because UploadEEprom_STEP2 copies them from
            // GetDatiTouch when it is checked.
            chkDatiTouch.Visible = operation == SyncOperations.UPLOAD;
            chkDatiTouch.Enabled = current_eeprom.GetDatiTouch().Count > 0;
            // The timer runs for the life of the control. Each tick also calls SetTitleOperation,
            // which keeps lblSyncType in step with currentOp.
            this.timer_conn_event.Start();
            
            

        }

        
        /// <summary>
        /// Sets the header text from currentOp. It is called on Load and again on every timer tick.
        /// </summary>
        private void SetTitleOperation()
        {
            switch (this.currentOp)
            {
                case SyncOperations.DOWNLOAD: lblSyncType.Text = _TL("ALLINEA PC"); break;
                case SyncOperations.UPLOAD: lblSyncType.Text = _TL("ALLINEA CENTRALE"); break;
                case SyncOperations.ONLINE: lblSyncType.Text = _TL("ALLINEAMENTO SPOT"); break;
            }

        }
        private void ctrlSyncEEprom_Load(object sender, EventArgs e)
        {
            SetTitleOperation();
        }

        /// <summary>
        /// Checks the access code length and that the protocol exists, then disables Start so it
        /// cannot be run twice, logs a mode-specific row and enters SyncEEprom_STEP1.
        /// SafeCloseConnection enables Start again.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            // Since MaxLength is 6, this check means exactly six characters are required. Whether
            // they are digits is not checked here; GetIntOrZero parses them later.
            if (this.txtCodiceAcc.Text.Length < 6)
            {
                MessageBox.Show(_TL("I codici di accesso e programmazione devo essere di 6 cifre"),
                                _TL("Attenzione"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            if (this.pa4 == null)
            {
                int row_get_eeprom = AddRowToDataGrid(_TL("Errore sullo strato PA4"));
                SetStatusString(row_get_eeprom, false);
                this.btnSync.Enabled = false;
                return;
            }

            // Clears the connected flag before the handshake, so a new session does not start with
            // the state left by an earlier one.
            pa4.IamConnected = false;
            this.btnSync.Enabled = false;
            switch (currentOp)
            {

                    
                case SyncOperations.DOWNLOAD:
                    {
                        int row_open_window = AddRowToDataGrid(_TL("Inizializzazione procedura sincronizzazione eeprom PC"));
                        SetStatusString(row_open_window, true);
                        SyncEEprom_STEP1();
                        break;
                    }
                case SyncOperations.UPLOAD:
                    {
                        int row_open_window = AddRowToDataGrid(_TL("Inizializzazione procedura sincronizzazione eeprom CENTRALE"));
                        SetStatusString(row_open_window, true);
                        SyncEEprom_STEP1();
                        break;
                    }
                case SyncOperations.ONLINE:
                    {
                        int row_open_window = AddRowToDataGrid(_TL("Inizializzazione modalità ON-LINE"));
                        SetStatusString(row_open_window, true);
                        SyncEEprom_STEP1();
                        break;
                    }
            }


        }

        /// <summary>
        /// Opens the session and runs the handshake synchronously on the UI thread. It handles the
        /// EEPROM version mismatch by converting the image and retrying, checks the central's
        /// firmware, then starts the asynchronous CRC request whose callbacks continue the flow.
        /// </summary>
        private void SyncEEprom_STEP1()
        {
            this.btnAnnulla.Show();
            this.btnAnnulla.Enabled = true;
            if (this.pa4 == null)
            {
                int row_errore_pa4 = AddRowToDataGrid(_TL("Errore sullo strato PA4"));
                SetStatusString(row_errore_pa4, false);
                this.btnSync.Enabled = false;
                return;
            }

            // 2 marks the attempt as pending for the wait loop below. The grid is cleared, so the
            // row logged by btnSync_Click disappears and row numbering restarts at 0.
            esitoConnessione = 2;
            this.dgSync.Rows.Clear();

            int row_dial = AddRowToDataGrid(_TL("Connessione alla centrale..."));

            int IDCentrale = RaptorClass.IDCentrale;
            int IDCliente;
            // A null client code is treated as client 0: Convert.ToInt32("0000") gives 0.
            if (RaptorClass.mainP.CodiceCliente != null)
                IDCliente = Convert.ToInt32(RaptorClass.mainP.CodiceCliente);
            else
                IDCliente = Convert.ToInt32("0000");
            int versioneEEprom = RaptorClass.VersioneEE;
            int codiceAccesso = 0;

            // An unparsable code becomes 0, and the same value is sent as both the access and the
            // programming code.
            codiceAccesso = QConvert.GetIntOrZero(this.str_codice_accesso);
            
            int codiceProgrammazione = codiceAccesso;
            
            // Creating the object starts the connection attempt. Its OnEnded and OnError delegates
            // set esitoConnessione.
            stabilisciConnessioneAsync = new ProtocolloA4.StabilisciConnessione_Async(IDCliente, IDCentrale, versioneEEprom, codiceAccesso, codiceProgrammazione,
                pa4, pa4.GetConnection().ReceiveTimeout, new ProtocolloA4.StabilisciConnessione_Async.OnEnded(onConnessioneStabilita),
                new ProtocolloA4.StabilisciConnessione_Async.OnError(onErroreConnessione));

            // Polls every 150 ms while DoEvents keeps the form responsive and lets the callbacks
            // and the Cancel button run. The loop exits only once a callback has replaced the
            // value 2.
            while (esitoConnessione == 2)
            {
                Thread.Sleep(150);
                Application.DoEvents();
            }
            int esito = this.esitoConnessione;
            // A protocol in real-time-only mode is reported as a physical-layer error, so it never
            // counts as a successful sync connection.
            if (pa4.RealTimeOnly)
                esito = (int)ProtocolloA4.ApriConnessione_res.ERRORE_STRATO_FISICO_118;

            // Both OK_117 and OK_NON_PROGRAMMATO_122 are successes. The second still needs the
            // user's confirmation further down.
            bool success = esito == (int)ProtocolloA4.ApriConnessione_res.OK_117;
            if (esito == (int)ProtocolloA4.ApriConnessione_res.OK_NON_PROGRAMMATO_122)
                success = true;

            // Reads the field, not esito, so this branch runs even in real-time-only mode. If the
            // user accepts, the image is converted, installed as the application's EEPROM and the
            // whole of STEP1 runs again. If the user declines, success is still false and the
            // failure message below is shown.
            if (this.esitoConnessione == (int)ProtocolloA4.ApriConnessione_res.ERRORE_VERSIONE_EEP_119)
            {
                if (RaptorClass.VersioneEE == 256)
                {
                    SafeCloseConnection();
                    if (RaptorClass.ShowUpgradeMessage(_TL("La centrale connessa dispone di una versione eeprom successiva rispetto " +
                                                       "alla versione presente nel pc. Per poter eseguire la sincronizzazione è necessario " +
                                                       "per prima cosa effettuare un upgrade della versione attuale.")))
                    {
                        // The converted image replaces current_eeprom before the retry, so the
                        // retried handshake sends the updated RaptorClass.VersioneEE.
                        this.current_eeprom = RaptorClass.UpgradeEEprom_V1_V2(this.current_eeprom);
                        RaptorClass.SetNewEEprom(this.current_eeprom);
                        SyncEEprom_STEP1();
                        return;
                    }
                }
                else if (RaptorClass.VersioneEE == 512)
                {
                    SafeCloseConnection();
                    if (RaptorClass.ShowDowngradeMessage(_TL("La centrale connessa dispone di una versione eeprom precedente rispetto " +
                                                         "alla versione presente nel pc. Per poter eseguire la sincronizzazione è necessario " +
                                                         "per prima cosa effettuare un downgrade della versione attuale.") + "\n" +
                                                         _TL("Questa operazione porterà alla perdita di alcune informazioni relative alla nuova versione (es. domotica)")))
                    {

                        this.current_eeprom = RaptorClass.Downgrade_V2_V1((RaptorEEpromV2)this.current_eeprom);
                        RaptorClass.SetNewEEprom(this.current_eeprom);
                        SyncEEprom_STEP1();
                        return;
                    }
                }


            }

            // Marks the "connecting" row only after any version retry has returned. For a retried
            // session this row belongs to the cleared grid of the inner call.
            SetStatusString(row_dial, success);

            // Closes the link, shows the protocol's description of the error code, and ends the
            // flow.
            if (!success)
            {
                String s = "\n";
                s += _TL(pa4.getErrorConnectionString(esito));
                SafeCloseConnection();
                MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + s,
                                _TL("Attenzione"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // SafeCloseConnection has just enabled Start again. A CRC error disables it once
                // more, so the user cannot retry from this panel.
                if (esito == (int)ProtocolloA4.ApriConnessione_res.ERRORE_CRC_NON_OK_120)
                    btnSync.Enabled = false;
                return;
            }

            // The central has no remote-management code set. Answering No closes the link;
            // answering Yes treats the connection as a plain OK.
            if (esito == (int)ProtocolloA4.ApriConnessione_res.OK_NON_PROGRAMMATO_122)
            {
                if (MessageBox.Show(_TL("La centrale a cui ci si sta collegando non ha un codice " +
                                             "di telegestione impostato.\n" +
                                             "Procedere?"),
                                             _TL("Attenzione"), MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Warning) == DialogResult.No)
                {

                    SafeCloseConnection();

                    return;
                }
                else
                    esito = (int)ProtocolloA4.ApriConnessione_res.OK_117;
            }


            

            // VersioneSwCentrale packs four bytes. The top two are printed as numbers and the low
            // two as characters. Example: 0x01024131 gives "1.2.A.1".
            String MajorVersion = (((pa4.VersioneSwCentrale & 0xFF000000) >> 24)).ToString();
            String MinorVersion = (((pa4.VersioneSwCentrale & 0x00FF0000) >> 16)).ToString();
            String VersioneBetaCar = Char.ConvertFromUtf32((int)((pa4.VersioneSwCentrale & 0x0000FF00) >> 8));
            String VersioneBetaNum = Char.ConvertFromUtf32((int)((pa4.VersioneSwCentrale & 0x000000FF) >> 0));

            String s_esprit = _TL("Rilevata versione Raptor");
            if (RaptorClass.isEsprit())
                s_esprit = "Rilevata versione Esprit";

            int row_get_eeprom = AddRowToDataGrid(s_esprit+" " + MajorVersion +
                                        "." + MinorVersion +
                                        "." + VersioneBetaCar +
                                        "." + VersioneBetaNum);
            SetStatusString(row_get_eeprom, true);

            // Over a cloud connection, firmware whose packed version is at or below 16789561 stops
            // the sync with an internal-error message before any CRC exchange.
            if (this.pa4.GetConnection() is CoreLib.Connections.CloudConnection && pa4.VersioneSwCentrale <= 16789561)
            {
                String s = _TL("CLOUD: errore interno");
                SafeCloseConnection();
                MessageBox.Show(_TL("Impossibile stabilire una connessione con la centrale.") + s,
                                _TL("Attenzione"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

                return;
            }


            // Timeout of 60000 for the CRC list. Progress goes to row_getcrc, and OnRequestCRC_End
            // picks the next step from currentOp.
            row_getcrc = AddRowToDataGrid(_TL("Richiesta CRC segmenti EEPROM..."));
            reqCRC = new ProtocolloA4.RequestCRCList(pa4, 60000, false,
                new ProtocolloA4.RequestCRCList.OnProgress(OnRequestCRC_Progess),
                new ProtocolloA4.RequestCRCList.OnEnded(OnRequestCRC_End),
                new ProtocolloA4.RequestCRCList.OnError(OnRequestCRC_Error));
        }

        /// <summary>
        /// Tolerant comparison: a differing byte fails only where the central's byte is non-zero.
        /// </summary>
        private bool CheckInfoSensoriCongruenti(Dictionary<int,byte[]> src,Dictionary<int,byte[]> dst)
        {
            return CheckInfoSensoriCongruenti(src, dst, false);

        }

        /// <summary>
        /// Compares sensor blocks byte by byte over the shorter array. An empty or all-zero dst, or
        /// a null src, counts as congruent. Example: src {5,3} and dst {5,0} pass without
        /// force_equal, because the central byte is 0, but fail with force_equal.
        /// </summary>
        private bool CheckInfoSensoriCongruenti(Dictionary<int, byte[]> src, Dictionary<int, byte[]> dst,bool force_equal)
        {
            

            if (DatiSensoriNull(dst))
                return true;

            if (src == null)
                return true;

            // Both dictionaries are flattened by the image's own layout, so bytes compare position
            // for position regardless of address keys.
            byte[] src_array = current_eeprom.GetDatiSensoriAsArray(src);

            byte[] dst_array = current_eeprom.GetDatiSensoriAsArray(dst);

            int min = src_array.Length < dst_array.Length ? src_array.Length : dst_array.Length;


            for (int i = 0; i < min; i++)
            {
                if (src_array[i] != dst_array[i])
                {
                    if (!force_equal)
                    {
                        if (dst_array[i] != 0)
                            return false;
                    }
                    else
                        return false;
                        
                }
                   

            }

            return true;
        }

        /// <summary>
        /// Checks that both sides agree on the segment count, then synchronously reads the touch
        /// and radio-sensor areas into the image. After that it lists every segment the central
        /// lacks or holds with a different CRC, and starts the asynchronous read that
        /// OnRequestData_End completes.
        /// </summary>
        private void DownloadEEprom_STEP2()
        {
            Dictionary<ushort, ushort> eeprom_crc_list = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);

            // A segment-count mismatch means the CRC maps cannot be compared key by key, so the
            // session is closed.
            if (eeprom_crc_list.Count != crc_list.Count)
            {
                int row_errore = AddRowToDataGrid(_TL("Errore controllo CRC"));
                SetStatusString(row_errore, false);
                SafeCloseConnection();
                return;
            }

            /********************************************************
             * LETTURA INFORMAZIONI 
             * *****************************************************/

            int infoRow = AddRowToDataGrid(_TL("Lettura informazioni aggiuntive"));

            Dictionary<int, int> infoArea_touch;
            Dictionary<int, int> infoArea_radioSens;

            // GetUserArea2 is asked for area 4, whose data is stored with SetDatiTouch, and for
            // area 8, whose data is stored as radio-sensor data. Each out map gives the address
            // ranges to read.
            bool info_flag = pa4.GetUserArea2(out infoArea_touch, 4);


            bool sens_flag = pa4.GetUserArea2(out infoArea_radioSens, 8);

            // The info row passes if at least one area descriptor was obtained. The two downloads
            // below report their own rows.
            SetStatusString(infoRow, (info_flag || sens_flag));
            if (info_flag && infoArea_touch.Count > 0)
            {
                int reqRfid = AddRowToDataGrid(_TL("Download informazione chiavi TOUCH - NFC"));

                ProtocolloA4.ReciveData reciveRfid = new ProtocolloA4.ReciveData(
                    pa4, pa4.GetConnection().ReceiveTimeout, true, infoArea_touch,
                    null, null, null);

                Dictionary<int, byte[]> getInfo;
                CoreLib.Connections.ReciveStatus rs;

                // The null callbacks and the synchronous flag make this read blocking.
                // GetSyncResult returns the data and the status directly.
                reciveRfid.GetSyncResult(out getInfo, out rs);
                if (rs == ReciveStatus.OK)
                {
                    this.current_eeprom.SetDatiTouch(getInfo);
                }
                else
                    info_flag = false;

                SetStatusString(reqRfid, rs == ReciveStatus.OK);

            }
            if (sens_flag && infoArea_radioSens.Count > 0)
            {
                int reqSens = AddRowToDataGrid(_TL("Download informazione sensori radio"));

                ProtocolloA4.ReciveData reciveSens = new ProtocolloA4.ReciveData(
                    pa4, pa4.GetConnection().ReceiveTimeout, true, infoArea_radioSens,
                    null, null, null);

                Dictionary<int, byte[]> getInfo;
                CoreLib.Connections.ReciveStatus rs;

                reciveSens.GetSyncResult(out getInfo, out rs);
                if (rs == ReciveStatus.OK)
                {
                    // The central's sensor bytes are written both as the working sensor data and
                    // as the Raptor copy, so the two agree after a download.
                    byte[] sensori_da_centrale = this.current_eeprom.GetDatiSensoriAsArray(getInfo);
                    this.current_eeprom.SetDatiSensoriAsArray(sensori_da_centrale);
                    this.current_eeprom.SetDatiSensoriRaptorAsArray(sensori_da_centrale);
                }
                else
                    sens_flag = false;

                SetStatusString(reqSens, rs == ReciveStatus.OK);

            }
            /********************************************************
             * FINE LETTURA INFORMAZIONI 
             * *****************************************************/


            Dictionary<int, int> segmentToReceive = new Dictionary<int, int>();

            // Builds a map of start address to byte length for each segment to read: one the
            // central did not report, or one whose CRC differs from the local copy.
            foreach (ushort segment_key in eeprom_crc_list.Keys)
            {
                if (!crc_list.ContainsKey(segment_key))
                {
                    int len = pa4.DimensioneSegmento;
                    // The address is the segment index times the segment size, and the end is
                    // clipped to the image size. Example: with size 64 and ByteCount 200, segment
                    // 3 starts at 192, its end of 256 is clipped to 200, and 8 bytes are read.
                    int start_add = segment_key * pa4.DimensioneSegmento;
                    int end_add = start_add + len;

                    if (current_eeprom.ByteCount < end_add)
                        end_add = current_eeprom.ByteCount;

                    segmentToReceive.Add(start_add, end_add - start_add);
                }
                else
                {
                    if (crc_list[segment_key] != eeprom_crc_list[segment_key])
                    {
                        int len = pa4.DimensioneSegmento;
                        int start_add = segment_key * pa4.DimensioneSegmento;
                        int end_add = start_add + len;


                        if (current_eeprom.ByteCount < end_add)
                            end_add = current_eeprom.ByteCount;

                        segmentToReceive.Add(start_add, end_add - start_add);
                    }

                }
            }

            row_read_bchunk = AddRowToDataGrid(_TL("Lettura EEProm centrale") + " [" + segmentToReceive.Count + "] " + _TL("segmenti") + "]");

            // Asynchronous read of the selected ranges. Progress updates row_read_bchunk, and the
            // received bytes go to OnRequestData_End for merging and CRC checking.
            reciveD = new ProtocolloA4.ReciveData(
                pa4, pa4.GetConnection().ReceiveTimeout, false, segmentToReceive,
              new ProtocolloA4.ReciveData.OnProgress(OnRequestData_Progess),
            new ProtocolloA4.ReciveData.OnEndedBytes(OnRequestData_End),
              new ProtocolloA4.ReciveData.OnError(OnRequestData_Error));



        }

        /// <summary>
        /// Before sending, it may read back user areas from the central so they are kept. It then
        /// checks that the radio-sensor models match, builds the segments whose CRC differs, adds
        /// touch and sensor data, and starts the asynchronous send that OnSendData_End verifies.
        /// </summary>
        private void UploadEEprom_STEP2()
        {
            // Each unchecked "override" box adds a bit for an area to preserve: 2 for the
            // app-manager area and 1 for user data. With the designer defaults, user data checked
            // and app code unchecked, the value is 2.
            byte tipo_info_utente = 0;
            if (!chkOverrideAppCode.Checked)
                tipo_info_utente |= 2;
            if (!this.chkOverrideUserData.Checked)
                tipo_info_utente |= 1;
            if (tipo_info_utente > 0)
            {
                int row=AddRowToDataGrid(_TL("Lettura informazione dati utente"));
                Dictionary<int, int> infoAreaUser;
                bool user_flag = pa4.GetUserArea2(out infoAreaUser, tipo_info_utente);
                this.SetStatusString(row, user_flag);
                if(user_flag)
                {
                    int reqUser = AddRowToDataGrid(_TL("Download dati utente"));

                    ProtocolloA4.ReciveData reciveUser = new ProtocolloA4.ReciveData(
                        pa4, pa4.GetConnection().ReceiveTimeout, true, infoAreaUser,
                        null, null, null);

                    Dictionary<int, byte[]> getInfo;
                    CoreLib.Connections.ReciveStatus rs;

                    reciveUser.GetSyncResult(out getInfo, out rs);
                    if (rs == ReciveStatus.OK)
                    {
                        // Preserved areas are copied from the central into a byte copy of the
                        // local image, skipping bytes past its end. Reloading that copy makes
                        // those ranges match the central, so the CRC diff below does not resend
                        // them.
                        byte[] data_from_centrale = this.current_eeprom.ToByteArray();
                        foreach (int i in getInfo.Keys)
                        {

                            for (int j = 0; j < getInfo[i].Length; j++)
                            {
                                if ((i + j) < data_from_centrale.Length)
                                {
                                    data_from_centrale[i + j] = getInfo[i][j];
                                }

                            }
                        }

                        this.current_eeprom.FromByteArray(data_from_centrale, 0);
                    }
                    else
                    {
                        user_flag = false;
                    }
                    this.SetStatusString(reqUser, rs == ReciveStatus.OK);

                }

                // This is reached both when the area descriptor failed and when the download
                // failed. Either way the upload is abandoned, so user data is never overwritten by
                // accident.
                if(!user_flag)
                {
                    MessageBox.Show(_TL("Si è verificato un errore durante la lettura delle informazioni utente"), _TL("Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SafeCloseConnection();
                    return;
                }

            }

            /****
             * VERIFICA INFO SENSORI RADIO
             * ************************************************************************/
            Dictionary<int, int> infoAreaRadioSens;
            Dictionary<int, byte[]> getInfoSens=null;

            
            // getInfoSens stays null when area 8 is unavailable or empty.
            // CheckInfoSensoriCongruenti then accepts it, and the sensor data is added to the
            // payload further down.
            if (pa4.GetUserArea2(out infoAreaRadioSens, 8) && infoAreaRadioSens.Count>0)
            {
                int reqSens = AddRowToDataGrid(_TL("Download informazione sensori radio"));
            
                ProtocolloA4.ReciveData reciveSens = new ProtocolloA4.ReciveData(
                    pa4, pa4.GetConnection().ReceiveTimeout, true, infoAreaRadioSens,
                    null, null, null);

            
                CoreLib.Connections.ReciveStatus rsens;

                reciveSens.GetSyncResult(out getInfoSens, out rsens);
                SetStatusString(reqSens, rsens == ReciveStatus.OK);

            
            }
            // Sensor data is initialised before GetDatiSensori is read, so the comparison has a
            // populated dictionary to work on.
            current_eeprom.InitDatiSensori();
            Dictionary<int, byte[]> datisensori_pc = current_eeprom.GetDatiSensori();

            // The central has a non-zero sensor byte that differs from the PC. The central's data
            // is kept as the Raptor copy for the sensor page, and the user is told to resolve the
            // difference or run a download first. Nothing is sent.
            if (!CheckInfoSensoriCongruenti(datisensori_pc,getInfoSens))
            {   
                
                byte[]sensori_da_centrale=this.current_eeprom.GetDatiSensoriAsArray(getInfoSens);
                this.current_eeprom.SetDatiSensoriRaptorAsArray(sensori_da_centrale);
                

                string caption = _TL("Attenzione");


                MessageBox.Show(
                _TL("I modelli di sensori radio presenti in centrale non corrispondono esattamente a quelli impostati nel programma!") +"\n"+_TL( "E’ necessario correggere le differenze prima di procedere all’allineamento della centrale.") + "\n" +
                _TL("Per visualizzare e correggere le differenze, andare alla pagina di “Programmazione sensori Radio”")+"\n"+_TL("Altrimenti effettuare prima un “Allinea PC” per acquisire la situazione reale presente in centrale."),caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SafeCloseConnection();
                return;

            }
            /****
            * FINE VERIFICA INFO SENSORI RADIO
            * ************************************************************************/


            /**
             * CONTROLLO CRC
             * */

            Dictionary<ushort, ushort> eeprom_crc_list = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);

            // The same segment-count check as the download path. It is done after the preserved
            // user areas have been merged into the image.
            if (eeprom_crc_list.Count != crc_list.Count)
            {
                int row_errore = AddRowToDataGrid(_TL("Errore controllo CRC"));
                SetStatusString(row_errore, false);
                SafeCloseConnection();
                return;
            }

            Dictionary<int, byte[]> segmentToUpload = new Dictionary<int, byte[]>();

            // A single byte snapshot of the image is taken and sliced into segment payloads with
            // the same address and clipping rules as the download list.
            byte[] data_to_upload = current_eeprom.ToByteArray();
            foreach (ushort segment_key in eeprom_crc_list.Keys)
            {

                
                if (!crc_list.ContainsKey(segment_key))
                {
                    int len = pa4.DimensioneSegmento;
                    int start_add = segment_key * pa4.DimensioneSegmento;
                    int end_add = start_add + len;

                    if (current_eeprom.ByteCount < end_add)
                        end_add = current_eeprom.ByteCount;

                    // Each payload length comes from the clipped end, so the last segment can be
                    // shorter than DimensioneSegmento.
                    byte[] payload = new byte[end_add - start_add];
                    for (int i = 0; i < end_add - start_add; i++)
                        payload[i] = data_to_upload[start_add + i];

                    segmentToUpload.Add(start_add, payload);
                }
                else
                {
                    if (crc_list[segment_key] != eeprom_crc_list[segment_key])
                    {

                        int len = pa4.DimensioneSegmento;
                        int start_add = segment_key * pa4.DimensioneSegmento;
                        int end_add = start_add + len;

                        if (current_eeprom.ByteCount < end_add)
                            end_add = current_eeprom.ByteCount;

                        byte[] payload = new byte[end_add - start_add];
                        for (int i = 0; i < end_add - start_add; i++)
                            payload[i] = data_to_upload[start_add + i];

                        segmentToUpload.Add(start_add, payload);
                    }

                }
            }



            /**
             * SE SONO STATI IMPOSTATI I TOUCH E/O NFC INSERISCO NEL PAYLOAD
             * */
            if (this.chkDatiTouch.Checked)
            {
                Dictionary<int, byte[]> datiTouch_nfc = current_eeprom.GetDatiTouch();
                foreach (int i in datiTouch_nfc.Keys)
                {

                    // Touch and NFC entries are added by their own addresses. Dictionary.Add
                    // throws if an address is already a key, so these addresses must not coincide
                    // with a queued segment start.
                    segmentToUpload.Add(i, datiTouch_nfc[i]);
                }
            }

            /**
             * INSERISCE NEL PAYLOAD I DATI DEI SENSORI RADIO AGGIUNGENDOLI SENZA TENER CONTO DEI CHECKSUM
             * I PACCHETTI GESTISCONO VELOCEMENTE LA PROGRAMMAZIONE DI UN SENZORE, PERTANTO NON TENIAMO CONTO DEI CECKSUM.
             * */
            

            if(DatiSensoriNull(getInfoSens) || !CheckInfoSensoriCongruenti(datisensori_pc,getInfoSens,true))
            { 
                // Sensor blocks are sent whenever the central's sensor data is all zero or not
                // byte-for-byte identical, whatever the segment CRCs say. The same duplicate-key
                // rule applies.
                foreach (int i in datisensori_pc.Keys)
                {
                    segmentToUpload.Add(i, datisensori_pc[i]);
                }

            }



            row_read_bchunk = AddRowToDataGrid(_TL("Invio EEProm alla centrale")+" [" + segmentToUpload.Count + " "+ _TL("segmenti") + "]");

            // Asynchronous send. OnSendData_End receives a map of packets that were not
            // acknowledged.
            sendD = new ProtocolloA4.SendData(
                pa4, pa4.GetConnection().ReceiveTimeout, false, segmentToUpload,
              new ProtocolloA4.SendData.OnProgress(OnSendData_Progess),
            new ProtocolloA4.SendData.OnEndedBytes(OnSendData_End),
              new ProtocolloA4.SendData.OnError(OnSendData_Error));

        }


        /// <summary>
        /// True for null, empty, or all bytes zero. A single non-zero byte in any block makes it
        /// false.
        /// </summary>
        private bool DatiSensoriNull(Dictionary<int, byte[]> datiSens)
        {
            if (datiSens == null)
                return true;
           

            if (datiSens.Count == 0)
                return true;

            foreach (int address in datiSens.Keys)
            {
                foreach (byte b in datiSens[address])
                {
                    if (b != 0)
                        return false;
                }

            }


            return true;

        }

        /// <summary>
        /// Runs from the connection object's error callback. Writing the code here ends the wait
        /// loop in SyncEEprom_STEP1.
        /// </summary>
        private void onErroreConnessione(int tipoErrore)
        {
            esitoConnessione = tipoErrore;
        }

        /// <summary>
        /// A successful handshake is recorded as OK_117, the same code the wait loop tests for.
        /// </summary>
        private void onConnessioneStabilita()
        {
            esitoConnessione = (int)ProtocolloA4.ApriConnessione_res.OK_117;
        }


        /// <summary>
        /// The percentage is segments received times 100, divided by the total segment count.
        /// Example: EEPROM length 4096 and segment size 64 give 64 segments, so 16 received shows
        /// 25.
        /// </summary>
        private void OnRequestCRC_Progess(int numSeg_recived)
        {
            if (pa4.DimensioneSegmento > 0)
            {
                int totalNumSegment = pa4.LunghezzaEEprom / pa4.DimensioneSegmento;
                int prog = (100 * numSeg_recived) / totalNumSegment;
                SetProgressBar(row_getcrc, prog);
            }
        }
        /// <summary>
        /// Accepts the CRC list only if it has exactly as many entries as the local image has
        /// segments. On success it stores the list and continues in the mode's STEP2; otherwise it
        /// logs the counts and closes the connection.
        /// </summary>
        private void OnRequestCRC_End(Dictionary<ushort, ushort> result, ReciveStatus reciveStatus)
        {
            switch (this.currentOp)
            {

                case SyncOperations.DOWNLOAD:
                    {
                        if (result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
                        {
                            SetStatusString(row_getcrc, true);
                            crc_list = result;
                            DownloadEEprom_STEP2();
                        }
                        else
                        {

                            SetStatusString(row_getcrc, false);
                            int row_errore;
                            if (result != null)
                                row_errore = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti. Ricevuti=") + result.Count + " " + _TL("Previsti=") + current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento));
                            else
                                row_errore = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti."));
                            SetStatusString(row_errore, false);
                            SafeCloseConnection();
                        }
                        break;
                    }
                case SyncOperations.UPLOAD:
                    {
                        Console.WriteLine("Lette " + result.Count + " coppie segmento/crc");
                        if (result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
                        {
                            SetStatusString(row_getcrc, true);
                            crc_list = result;
                            UploadEEprom_STEP2();
                        }
                        else
                        {

                            SetStatusString(row_getcrc, false);
                            int row_errore = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti"));
                            SetStatusString(row_errore, false);
                            SafeCloseConnection();
                        }
                        break;
                    }
                case SyncOperations.ONLINE:
                    {
                        if (result.Count == current_eeprom.NumeroSegmenti(pa4.DimensioneSegmento))
                        {
                            SetStatusString(row_getcrc, true);
                            crc_list = result;
                            DownloadEEprom_STEP2();
                            
                        }
                        else
                        {

                            SetStatusString(row_getcrc, false);
                            int row_errore = AddRowToDataGrid(_TL("il numero dei segmenti non corrisponde a quelli previsti"));
                            SetStatusString(row_errore, false);
                            SafeCloseConnection();
                          
                        }
                        break;
                    }
            }

        }


        /// <summary>
        /// Only queues the event. The grid is updated later by timer_conn_event_Tick.
        /// </summary>
        private void OnConnectEven(IConnectable.TipoEvento t)
        {
            lock (lst_eventi_conn) lst_eventi_conn.Add(t);
        }

        /// <summary>
        /// A null description is ignored. Any other description is appended to the CRC row and ends
        /// the session.
        /// </summary>
        private void OnRequestCRC_Error(String descrizione_errore)
        {
            if (descrizione_errore == null) return;
            AppendStringToGrid(row_getcrc, descrizione_errore);
            SetStatusString(row_getcrc, false);
            SafeCloseConnection();
        }

        private void OnRequestData_Progess(int percentuale_invio)
        {
            SetProgressBar(row_read_bchunk, percentuale_invio);
        }

        /// <summary>
        /// Merges the received ranges into the image, then recomputes the segment CRCs and compares
        /// them with crc_list to count corrupted segments. On a clean result it saves and notifies
        /// according to the mode.
        /// </summary>
        private void OnRequestData_End(Dictionary<int, byte[]> ack_pack, ReciveStatus reciveStatus)
        {

            SetStatusString(row_read_bchunk, true);

            int row_verifica_lettura = AddRowToDataGrid(_TL("Verifica dati letti dalla centrale..."));
            byte[] data = this.current_eeprom.ToByteArray();
            // Each received block is written at its start address, and bytes beyond the image
            // length are dropped. The image is reloaded before its CRCs are recomputed.
            foreach (int i in ack_pack.Keys)
            {

                for (int j = 0; j < ack_pack[i].Length; j++)
                {
                    if ((i + j) < data.Length)
                    {
                        data[i + j] = ack_pack[i][j];
                    }

                }
            }
            this.current_eeprom.FromByteArray(data, 0);
            bool success = false;
            /*
             * CHECK CRC
             */

            Dictionary<ushort, ushort> eeprom_crc_list = current_eeprom.GetSegmentInfo(pa4.DimensioneSegmento);
            if (eeprom_crc_list.Count != crc_list.Count)
            {
                int row_errore = AddRowToDataGrid(_TL("Errore controllo CRC"));
                SetStatusString(row_errore, false);
                SafeCloseConnection();
                return;
            }
            Dictionary<int, int> segmentCorrotti = new Dictionary<int, int>();

            // Same selection rule as in DownloadEEprom_STEP2. A segment listed here still differs
            // after the merge, so it counts as corrupted.
            foreach (ushort segment_key in eeprom_crc_list.Keys)
            {
                if (!crc_list.ContainsKey(segment_key))
                {
                    int len = pa4.DimensioneSegmento;
                    int start_add = segment_key * pa4.DimensioneSegmento;
                    int end_add = start_add + len;

                    if (current_eeprom.ByteCount < end_add)
                        end_add = current_eeprom.ByteCount;

                    segmentCorrotti.Add(start_add, end_add - start_add);
                }
                else
                {
                    if (crc_list[segment_key] != eeprom_crc_list[segment_key])
                    {
                        int len = pa4.DimensioneSegmento;
                        int start_add = segment_key * pa4.DimensioneSegmento;
                        int end_add = start_add + len;

                        if (current_eeprom.ByteCount < end_add)
                            end_add = current_eeprom.ByteCount;

                        segmentCorrotti.Add(start_add, end_add - start_add);

                    }

                }
            }



            Console.WriteLine(segmentCorrotti.Count.ToString());
            // Any corrupted segment makes the read fail. The grid shows how many there were.
            if (segmentCorrotti.Count == 0)
            {
                SetStatusString(row_verifica_lettura, true);
                success = true;
            }
            else
            {
                AppendStringToGrid(row_verifica_lettura, " " + segmentCorrotti.Count + " " + _TL("pacchetti corrotti"));
                SetStatusString(row_verifica_lettura, false);
                success = false;
            }



            this.current_eeprom.FromByteArray(data, 0);

            switch (this.currentOp)
            {

                case SyncOperations.DOWNLOAD:
                    {
                        if (success)
                        {
                            // The verified image is saved with an automatic-save note, and its
                            // global CRC is recorded as the last saved CRC before the header label
                            // is refreshed.
                            current_eeprom.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, _TL("Salvataggio automatico a seguito di lettura eeprom centrale"), true);
                            RaptorClass.last_save_crc = this.current_eeprom.GetGCRC();
                            ActiveForm.LoadLabelEEprom(this.current_eeprom);

                            SafeCloseConnection();
                            InvokeEvent(TipoEvento.SYNC_DOWN_OK);
                        }
                        break;
                    }
                case SyncOperations.ONLINE:
                    {
                        if (success)
                        {
                            // ONLINE saves and notifies like DOWNLOAD but does not call
                            // SafeCloseConnection. The subscriber receives a live protocol with
                            // SPOT_READY.
                            current_eeprom.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE, _TL("Salvataggio automatico precedente alla sincronizzazione Spot"), true);
                            RaptorClass.last_save_crc = this.current_eeprom.GetGCRC();
                            ActiveForm.LoadLabelEEprom(this.current_eeprom);
                            InvokeEvent(TipoEvento.SPOT_READY);
                        }
                        break;
                    }

            }


        }

        /// <summary>
        /// Marks the transfer row as failed and changes nothing else.
        /// </summary>
        private void OnRequestData_Error(String descrizione_errore)
        {
            AppendStringToGrid(row_read_bchunk, descrizione_errore);
            SetStatusString(row_read_bchunk, false);
        }


        private void OnSendData_Progess(int percentuale_invio)
        {
            SetProgressBar(row_read_bchunk, percentuale_invio);
        }

        /// <summary>
        /// Re-reads the central's sensor area to check the sent sensor data. Success requires every
        /// packet acknowledged and the central's global CRC equal to the local one. The link is
        /// closed before the result is saved.
        /// </summary>
        private void OnSendData_End(Dictionary<int, int> non_ack_pack, ReciveStatus reciveStatus)
        {
            SetProgressBar(row_read_bchunk, 100);
            int row_verifica_scrittura = AddRowToDataGrid(_TL("Verifica dati scritti sulla centrale..."));

            Dictionary<int, int> infoAreaRadioSens;
            Dictionary<int, byte[]> getInfoSens=null;
            
                       
            // The sensor check after sending only informs the user. Unlike the check before
            // upload, a mismatch does not change success.
            if(pa4.GetUserArea2(out infoAreaRadioSens, 8) && infoAreaRadioSens.Count>0)
            {
                int reqSens = AddRowToDataGrid(_TL("Download informazione sensori radio"));
            
                ProtocolloA4.ReciveData reciveSens = new ProtocolloA4.ReciveData(
                    pa4, pa4.GetConnection().ReceiveTimeout, true, infoAreaRadioSens,
                    null, null, null);

            
                CoreLib.Connections.ReciveStatus rsens;

                reciveSens.GetSyncResult(out getInfoSens, out rsens);
                SetStatusString(reqSens, rsens == ReciveStatus.OK);

                byte[]sensori_da_centrale=this.current_eeprom.GetDatiSensoriAsArray(getInfoSens);
                this.current_eeprom.SetDatiSensoriRaptorAsArray(sensori_da_centrale);
           


                if(!CheckInfoSensoriCongruenti(getInfoSens,current_eeprom.GetDatiSensori()))
                    MessageBox.Show(_TL("I dati sui sensori della centrale differiscono da quelli appena inviati.\nControlla la programmazione per verificare le differenze."),
                        _TL("Attenzione"), MessageBoxButtons.OK, MessageBoxIcon.Information);
           

            }
            
           
            bool success = false;
            Console.WriteLine(non_ack_pack.Count.ToString());
            // Any unacknowledged packet fails the upload, and no global CRC is requested.
            if (non_ack_pack.Count > 0)
            {
                AppendStringToGrid(row_verifica_scrittura, " " + non_ack_pack.Count + " " + _TL("pacchetti corrotti"));
            }
            else
            {

                ushort GlobalCRC;
                // One retry after 1000 ms if the global CRC request fails. If it fails twice,
                // success stays false.
                bool crcReciveStatus = this.pa4.RequestGlobalCRC(out GlobalCRC);
                if (!crcReciveStatus)
                {
                    Thread.Sleep(1000);
                    crcReciveStatus = this.pa4.RequestGlobalCRC(out GlobalCRC);
                }
                if (crcReciveStatus)
                {
                    success = (current_eeprom.GetGCRC() == GlobalCRC);
                }
            }
            // Closing before saving means the link is released even when the save or the
            // subscriber handler takes time.
            SafeCloseConnection();
            if (success)
            {
                SetStatusString(row_verifica_scrittura, true);
                current_eeprom.SaveToDB(RaptorClass.mainP.CodiceCliente, RaptorClass.IDCentrale, RaptorClass.VersioneEE,
                    _TL("Salvataggio automatico a seguito di scrittura eeprom centrale"), true);
 
                RaptorClass.last_save_crc = this.current_eeprom.GetGCRC();
                ActiveForm.LoadLabelEEprom(this.current_eeprom);
                InvokeEvent(TipoEvento.SYNC_UP_OK);



            }
            else
            {
                SetStatusString(row_verifica_scrittura, false);
            }
        }

        private void OnSendData_Error(String descrizione_errore)
        {
            AppendStringToGrid(row_read_bchunk, descrizione_errore);
            SetStatusString(row_read_bchunk, false);
        }
        /// <summary>
        /// Logs the text, adds a row with progress 0, and refreshes with DoEvents so rows appear
        /// during the blocking steps. Returns the new row index, or 0 if adding failed, because
        /// exceptions are swallowed.
        /// </summary>
        private int AddRowToDataGrid(String testo)
        {
            RaptorClass.mainP.GestoreLog.WriteLine(testo);
            int nr = 0;
            lock (this.dgSync)
                try
                {
                    nr = this.dgSync.Rows.Add();

                    this.dgSync[this.dgv_operazione.Index, nr].Value = testo;
                    this.dgSync[this.dgv_avanzamento.Index, nr].Value = 0;

                    this.dgSync.Refresh();
                    Application.DoEvents();

                }
                catch (Exception e) { }
            return nr;
        }
        /// <summary>
        /// Appends the translated OK or NON OK text, colours the operation cell green or red, and
        /// sets progress to 100 or 0. The completed row is written to the log. Indexes past the
        /// last row are ignored.
        /// </summary>
        private void SetStatusString(int nr, bool status)
        {
            lock (this.dgSync)
                try
                {
                    if (this.dgSync.Rows.Count > nr)
                    {

                        String s;
                        if (status)
                        {
                            SetProgressBar(nr, 100);
                            s = "   " + _TL("OK");
                            this.dgSync[this.dgv_operazione.Index, nr].Style.ForeColor = Color.Green;
                        }
                        else
                        {
                            SetProgressBar(nr, 0);
                            s = "   "+ _TL("NON OK");
                            this.dgSync[this.dgv_operazione.Index, nr].Style.ForeColor = Color.Red;
                            
                        }
                        this.dgSync[this.dgv_operazione.Index, nr].Value += s;


                        RaptorClass.mainP.GestoreLog.WriteLine(this.dgSync[this.dgv_operazione.Index, nr].Value.ToString());

                        this.dgSync.Refresh();
                        Application.DoEvents();
                    }
                }
                catch { }
        }

        /// <summary>
        /// Appends text, such as an error description or a corrupted count, to an existing row.
        /// Out-of-range rows are ignored.
        /// </summary>
        private void AppendStringToGrid(int nr, String str)
        {
            lock (this.dgSync)
                try
                {
                    if (this.dgSync.Rows.Count > nr)
                    {
                        this.dgSync[this.dgv_operazione.Index, nr].Value += str;
                    }
                }
                catch { }
        }

        /// <summary>
        /// Clamps the value to 0..100 and writes only when it changes, which avoids a refresh and
        /// DoEvents for repeated values.
        /// </summary>
        private void SetProgressBar(int numero_riga_dg, int perc)
        {
            try
            {
                lock (this.dgSync)
                {

                    if ((int)this.dgSync[this.dgv_avanzamento.Index, numero_riga_dg].Value != perc && this.dgSync.Rows.Count > numero_riga_dg)
                    {
                        if (perc < 0)
                            perc = 0;
                        if (perc > 100)
                            perc = 100;
                        this.dgSync[this.dgv_avanzamento.Index, numero_riga_dg].Value = perc;
                        this.dgSync.Refresh();
                        Application.DoEvents();

                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Sends BYE, ends the link if it is still connected, clears the connected flag and waits
        /// 250 ms before marking the row done. It also resets the buttons: Start is enabled again
        /// and Cancel is hidden.
        /// </summary>
        private void SafeCloseConnection()
        {
            int row_close_connection = AddRowToDataGrid(_TL("Chiusura connessione..."));
            if (pa4 != null)
                pa4.SendCmdBYE();
            if (pa4 != null && this.pa4.isConnected())
            {

                this.pa4.EndConnection();
            }
            if (pa4 != null)
                this.pa4.IamConnected = false;

            Thread.Sleep(250);
            SetStatusString(row_close_connection, true);

            this.btnSync.Enabled = true;
            this.btnAnnulla.Enabled = false;
            this.btnAnnulla.Hide();
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgSync;
        private DataGridViewTextBoxColumn dgv_operazione;
        private CoreLib.Class.DataGridViewProgressColumn dgv_avanzamento;
        private Button btnSync;
        private Button btnAnnulla;
        private CoreLib.Class.DataGridViewProgressColumn dataGridViewProgressColumn1;
        private Label label1;
        private Label label2;
        private TextBox txtCodiceAcc;
        private TextBox txtCodiceProg;
        private CheckBox chkFullDownload;
        private GroupBox grpCodici;
        private Button btnShowCode;
        private System.Windows.Forms.Timer timer_conn_event;
        /// <summary>
        /// Read by UploadEEprom_STEP2 to decide which user areas to read back from the central
        /// before sending.
        /// </summary>
        public CheckBox chkOverrideUserData;
        public CheckBox chkOverrideAppCode;
        private Label lblSyncType;
        public CheckBox chkDatiTouch;
        /// <summary>
        /// Cancels every asynchronous operation that has been started, then runs a progress
        /// animation on the row: 100 steps of 50 ms, about 5 seconds. After that it sends BYE, ends
        /// the connection and enables Start again.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            int row = AddRowToDataGrid(_TL("Richiesta interruzione processo..."));

            this.btnAnnulla.Hide();
            Application.DoEvents();

            if (stabilisciConnessioneAsync != null)
                this.stabilisciConnessioneAsync.AnnullaAsyncOp();
            if (this.reqCRC != null)
                this.reqCRC.AnnullaAsyncOp();
            if (this.sendD != null)
                this.sendD.AnnullaAsyncOp();
            if (this.reciveD != null)
                this.reciveD.AnnullaAsyncOp();

            for (int i = 0; i < 100; i++)
            {
                SetProgressBar(row, i);
                Application.DoEvents();
                Thread.Sleep(50);
            }

            if (pa4 != null)
            {
                pa4.SendCmdBYE();
                pa4.EndConnection();
                SetStatusString(row, true);
                this.btnSync.Enabled = true;
            }


        }

        /// <summary>
        /// quando l'utente in allinea centrale fà una modifica nella casella di testo
        /// registro la modifica
        /// </summary>
        private void txtCodiceAcc_TextChanged(object sender, EventArgs e)
        {
            // Keeps the code that SyncEEprom_STEP1 parses in step with any edit the user makes.
            str_codice_accesso = this.txtCodiceAcc.Text;
        }

        private void txtCodiceProg_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The credentials group is hidden by the designer and shown only after this button is
        /// pressed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.grpCodici.Show();
            this.btnShowCode.Hide();
        }

        /// <summary>
        /// Runs every 1000 ms. It takes at most one queued connection event per tick, so a burst of
        /// events shows up as one row per second.
        /// </summary>
        private void timer_conn_event_Tick(object sender, EventArgs e)
        {

            SetTitleOperation();
            bool found_event = false;
            // The initial value is used only when found_event is true, and in that case it has
            // been overwritten from the queue.
            IConnectable.TipoEvento t=IConnectable.TipoEvento.LINEA_OCCUPATA;
            lock (lst_eventi_conn)
            {
                if (lst_eventi_conn.Count > 0)
                {
                    found_event = true;
                    t = lst_eventi_conn[0];
                    lst_eventi_conn.RemoveAt(0);
                }
            }
            if (found_event)
            {
                int row;
                switch (t)
                {
                    case CoreLib.Connections.IConnectable.TipoEvento.COMPOSIZIONE_NUMERO_PC:
                        AddRowToDataGrid(this._TL("Composizione numero in corso...."));
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.LINEA_OCCUPATA:
                        row = AddRowToDataGrid(this._TL("Linea occupata."));
                        SetStatusString(row, false);
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.LINEA_NON_DISP:
                        row = AddRowToDataGrid(this._TL("Linea non disponibile."));
                        SetStatusString(row, false);
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.CLOSE_CONN:
                        row=AddRowToDataGrid(this._TL("Disconnessione avvenuta."));
                        
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.ERROR_CONN:
                        row = AddRowToDataGrid(this._TL("Errore durante la connessione."));
                        SetStatusString(row, false);
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.RIMPOSTATO_NUMERO_SEGRETERIA:
                        AddRowToDataGrid(this._TL("Ricomposizione numero per salto segreteria....."));
                        break;
                    case CoreLib.Connections.IConnectable.TipoEvento.STAND_BY:
                        AddRowToDataGrid(this._TL("In attesa di richiamata da centrale..."));
                        break;

                }
                

            }
        }

        /// <summary>
        /// In ONLINE mode the connection is left open, because the SPOT_READY subscriber keeps
        /// using it. In other modes a link that is still connected is dropped here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (this.currentOp != SyncOperations.ONLINE && disposing && pa4 != null && pa4.GetConnection() != null && pa4.GetConnection().IsConnected)
            {
                pa4.GetConnection().Disconnect();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the log grid with its text and progress columns, the buttons, the
        /// credential fields and the option boxes. It sets the timer interval to 1000 ms, starts
        /// chkOverrideUserData checked and chkOverrideAppCode unchecked, and hides the Cancel
        /// button and the credentials group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgSync = new System.Windows.Forms.DataGridView();
            this.dgv_operazione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_avanzamento = new CoreLib.Class.DataGridViewProgressColumn();
            this.btnSync = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.dataGridViewProgressColumn1 = new CoreLib.Class.DataGridViewProgressColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCodiceAcc = new System.Windows.Forms.TextBox();
            this.txtCodiceProg = new System.Windows.Forms.TextBox();
            this.chkFullDownload = new System.Windows.Forms.CheckBox();
            this.grpCodici = new System.Windows.Forms.GroupBox();
            this.btnShowCode = new System.Windows.Forms.Button();
            this.chkOverrideUserData = new System.Windows.Forms.CheckBox();
            this.timer_conn_event = new System.Windows.Forms.Timer(this.components);
            this.chkOverrideAppCode = new System.Windows.Forms.CheckBox();
            this.lblSyncType = new System.Windows.Forms.Label();
            this.chkDatiTouch = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgSync)).BeginInit();
            this.grpCodici.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgSync
            // 
            this.dgSync.AllowUserToAddRows = false;
            this.dgSync.AllowUserToDeleteRows = false;
            this.dgSync.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSync.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSync.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSync.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_operazione,
            this.dgv_avanzamento});
            this.dgSync.Location = new System.Drawing.Point(0, 16);
            this.dgSync.Name = "dgSync";
            this.dgSync.ReadOnly = true;
            this.dgSync.RowHeadersWidth = 5;
            this.dgSync.Size = new System.Drawing.Size(646, 380);
            this.dgSync.TabIndex = 0;
            // 
            // dgv_operazione
            // 
            this.dgv_operazione.FillWeight = 60F;
            this.dgv_operazione.HeaderText = "Operazione corrente";
            this.dgv_operazione.Name = "dgv_operazione";
            this.dgv_operazione.ReadOnly = true;
            // 
            // dgv_avanzamento
            // 
            this.dgv_avanzamento.FillWeight = 40F;
            this.dgv_avanzamento.HeaderText = "Avanzamento %";
            this.dgv_avanzamento.Name = "dgv_avanzamento";
            this.dgv_avanzamento.ReadOnly = true;
            // 
            // btnSync
            // 
            this.btnSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSync.Location = new System.Drawing.Point(537, 440);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(106, 28);
            this.btnSync.TabIndex = 8;
            this.btnSync.Tag = ":108003";
            this.btnSync.Text = "Start";
            this.btnSync.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.Location = new System.Drawing.Point(537, 402);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(106, 28);
            this.btnAnnulla.TabIndex = 9;
            this.btnAnnulla.Tag = ":108003";
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Visible = false;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // dataGridViewProgressColumn1
            // 
            this.dataGridViewProgressColumn1.FillWeight = 40F;
            this.dataGridViewProgressColumn1.HeaderText = "Avanzamento %";
            this.dataGridViewProgressColumn1.Name = "dataGridViewProgressColumn1";
            this.dataGridViewProgressColumn1.Width = 256;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Codice Servizio Accesso:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Codice Servizio Programmazione";
            this.label2.Visible = false;
            // 
            // txtCodiceAcc
            // 
            this.txtCodiceAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodiceAcc.Location = new System.Drawing.Point(183, 19);
            this.txtCodiceAcc.MaxLength = 6;
            this.txtCodiceAcc.Name = "txtCodiceAcc";
            this.txtCodiceAcc.PasswordChar = '*';
            this.txtCodiceAcc.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceAcc.TabIndex = 12;
            this.txtCodiceAcc.TextChanged += new System.EventHandler(this.txtCodiceAcc_TextChanged);
            // 
            // txtCodiceProg
            // 
            this.txtCodiceProg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCodiceProg.Location = new System.Drawing.Point(183, 42);
            this.txtCodiceProg.MaxLength = 6;
            this.txtCodiceProg.Name = "txtCodiceProg";
            this.txtCodiceProg.PasswordChar = '*';
            this.txtCodiceProg.Size = new System.Drawing.Size(100, 20);
            this.txtCodiceProg.TabIndex = 13;
            this.txtCodiceProg.Visible = false;
            this.txtCodiceProg.TextChanged += new System.EventHandler(this.txtCodiceProg_TextChanged);
            // 
            // chkFullDownload
            // 
            this.chkFullDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkFullDownload.AutoSize = true;
            this.chkFullDownload.Location = new System.Drawing.Point(318, 395);
            this.chkFullDownload.Name = "chkFullDownload";
            this.chkFullDownload.Size = new System.Drawing.Size(153, 17);
            this.chkFullDownload.TabIndex = 15;
            this.chkFullDownload.Text = "Esegui download completo";
            this.chkFullDownload.UseVisualStyleBackColor = true;
            this.chkFullDownload.Visible = false;
            // 
            // grpCodici
            // 
            this.grpCodici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpCodici.Controls.Add(this.txtCodiceAcc);
            this.grpCodici.Controls.Add(this.label1);
            this.grpCodici.Controls.Add(this.txtCodiceProg);
            this.grpCodici.Controls.Add(this.label2);
            this.grpCodici.Location = new System.Drawing.Point(0, 402);
            this.grpCodici.Name = "grpCodici";
            this.grpCodici.Size = new System.Drawing.Size(289, 66);
            this.grpCodici.TabIndex = 16;
            this.grpCodici.TabStop = false;
            this.grpCodici.Text = "Modifica credenziali";
            this.grpCodici.Visible = false;
            // 
            // btnShowCode
            // 
            this.btnShowCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowCode.Location = new System.Drawing.Point(3, 440);
            this.btnShowCode.Name = "btnShowCode";
            this.btnShowCode.Size = new System.Drawing.Size(143, 28);
            this.btnShowCode.TabIndex = 17;
            this.btnShowCode.Text = "Modifica codici...";
            this.btnShowCode.UseVisualStyleBackColor = true;
            this.btnShowCode.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkOverrideUserData
            // 
            this.chkOverrideUserData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOverrideUserData.AutoSize = true;
            this.chkOverrideUserData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOverrideUserData.Checked = true;
            this.chkOverrideUserData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverrideUserData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideUserData.Location = new System.Drawing.Point(487, 474);
            this.chkOverrideUserData.Name = "chkOverrideUserData";
            this.chkOverrideUserData.Size = new System.Drawing.Size(156, 17);
            this.chkOverrideUserData.TabIndex = 18;
            this.chkOverrideUserData.Text = "Sovrascrivi dati Utente";
            this.chkOverrideUserData.UseVisualStyleBackColor = true;
            this.chkOverrideUserData.Visible = false;
            // 
            // timer_conn_event
            // 
            this.timer_conn_event.Interval = 1000;
            this.timer_conn_event.Tick += new System.EventHandler(this.timer_conn_event_Tick);
            // 
            // chkOverrideAppCode
            // 
            this.chkOverrideAppCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOverrideAppCode.AutoSize = true;
            this.chkOverrideAppCode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOverrideAppCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideAppCode.Location = new System.Drawing.Point(248, 474);
            this.chkOverrideAppCode.Name = "chkOverrideAppCode";
            this.chkOverrideAppCode.Size = new System.Drawing.Size(193, 17);
            this.chkOverrideAppCode.TabIndex = 19;
            this.chkOverrideAppCode.Text = "Sovrascrivi dati App Manager";
            this.chkOverrideAppCode.UseVisualStyleBackColor = true;
            this.chkOverrideAppCode.Visible = false;
            // 
            // lblSyncType
            // 
            this.lblSyncType.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSyncType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncType.Location = new System.Drawing.Point(0, 0);
            this.lblSyncType.Name = "lblSyncType";
            this.lblSyncType.Size = new System.Drawing.Size(646, 13);
            this.lblSyncType.TabIndex = 20;
            this.lblSyncType.Text = "TIPO SYNC";
            this.lblSyncType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDatiTouch
            // 
            this.chkDatiTouch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDatiTouch.AutoSize = true;
            this.chkDatiTouch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDatiTouch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDatiTouch.Location = new System.Drawing.Point(3, 474);
            this.chkDatiTouch.Name = "chkDatiTouch";
            this.chkDatiTouch.Size = new System.Drawing.Size(161, 17);
            this.chkDatiTouch.TabIndex = 22;
            this.chkDatiTouch.Text = "Trasferisci CHIAVI/TAG";
            this.chkDatiTouch.UseVisualStyleBackColor = true;
            // 
            // ctrlSyncEEprom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkDatiTouch);
            this.Controls.Add(this.lblSyncType);
            this.Controls.Add(this.chkOverrideAppCode);
            this.Controls.Add(this.chkOverrideUserData);
            this.Controls.Add(this.btnShowCode);
            this.Controls.Add(this.grpCodici);
            this.Controls.Add(this.chkFullDownload);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.dgSync);
            this.Name = "ctrlSyncEEprom";
            this.Size = new System.Drawing.Size(646, 490);
            this.Load += new System.EventHandler(this.ctrlSyncEEprom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSync)).EndInit();
            this.grpCodici.ResumeLayout(false);
            this.grpCodici.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
