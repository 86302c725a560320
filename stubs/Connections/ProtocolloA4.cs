// Stand-in for the host library's CoreLib.Connections.ProtocolloA4 (the programming protocol
// spoken to a panel over an IConnectable) with the nested operations the plug-in uses, and
// CoreLib.Connections.ReciveStatus. It speaks to the simulated panel (CentraleSimulata) behind
// the link; every answer comes from the panel's memory.
// - The asynchronous operations (constructor with sincrona = false) start on the next tick of the
//   caller's message loop (a WinForms timer), so their callbacks run on the caller's UI thread;
//   with sincrona = true they run inside the constructor and GetSyncResult gives the result.
// - Session results (ApriConnessione_res): OK 1 and "not programmed" -6 open the session (the
//   firmware-update form reads these two values as 1 and -6); the errors are negative.
// - Addresses: 0 .. LunghezzaEEprom-1 is the EEPROM image (segments of DimensioneSegmento bytes);
//   higher addresses are the panel's user areas (see CentraleSimulata).
// - Real time (ComandoRealTime): commands RT_LOGIN, RT_SET_ZONA (zone, 1 exclude / 0 include),
//   RT_SET_OC (output, 1 on / 0 off), RT_SET_SETT (sector, state 0 ON .. 4 SPENTO) and
//   RT_MEMORY_DUMP (answers the status memory laid out as RT_OFS_*). A real-time login makes the
//   protocol real-time only: a programming sync is then refused.
// - From RT_OFS_SISTEMA the status memory is a run of RT_DIM_SISTEMA-byte records (DATI_SISTEMA):
//   byte 0 is tipo_info, byte 1 numero_periferica (the decoders read from byte 2 on). The panel's
//   own record is 0, 0; then one record for each siren, radio siren and satellite (RT_INFO_*,
//   numbered from 1, RT_NUM_PERIFERICHE of each).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CoreLib.EEProm;

namespace CoreLib.Connections
{
    public enum ReciveStatus { OK, ERRORE, ANNULLATO, RIFIUTATO }

    public partial class ProtocolloA4
    {
        public enum ApriConnessione_res
        {
            OK_117 = 1,
            ERRORE_STRATO_FISICO_118 = -1,
            ERRORE_VERSIONE_EEP_119 = -2,
            ERRORE_CRC_NON_OK_120 = -3,
            ERRORE_CODICE_ACCESSO_121 = -4,
            OK_NON_PROGRAMMATO_122 = -6
        }

        public const int RT_LOGIN = 0, RT_SET_ZONA = 1, RT_SET_OC = 2, RT_SET_SETT = 3, RT_MEMORY_DUMP = 4;
        public const int RT_NUM_ZONE = 128, RT_NUM_OC = 64, RT_NUM_SETTORI = 16, RT_DIM_SISTEMA = 12, RT_NUM_PERIFERICHE = 8;
        public const int RT_INFO_SIRENA = 1, RT_INFO_SIRENA_RADIO = 2, RT_INFO_XGSM = 3;
        public const int RT_OFS_ZONE = 0, RT_OFS_OC = RT_OFS_ZONE + RT_NUM_ZONE, RT_OFS_SETTORI = RT_OFS_OC + RT_NUM_OC,
                         RT_OFS_SISTEMA = RT_OFS_SETTORI + RT_NUM_SETTORI,
                         RT_DIM_MEMORIA = RT_OFS_SISTEMA + RT_DIM_SISTEMA * (1 + RT_INFO_XGSM * RT_NUM_PERIFERICHE);

        private readonly IConnectable conn;
        public bool NoTimeout;
        public int A4_Dest;
        public bool IamConnected;
        public bool RealTimeOnly;
        public int VersioneSwCentrale;
        public int LunghezzaEEprom;
        public int DimensioneSegmento = 256;

        public ProtocolloA4(IConnectable conn)
        {
            this.conn = conn;
        }

        public IConnectable GetConnection() { return conn; }

        public bool isConnected() { return conn != null && conn.IsConnected; }

        internal CentraleSimulata Centrale
        {
            get
            {
                if (!isConnected()) throw new InvalidOperationException("Centrale non connessa");
                return conn.Centrale;
            }
        }

        public string getErrorConnectionString(int esito)
        {
            switch ((ApriConnessione_res)esito)
            {
                case ApriConnessione_res.ERRORE_STRATO_FISICO_118: return "Errore di comunicazione con la centrale";
                case ApriConnessione_res.ERRORE_VERSIONE_EEP_119: return "Versione eeprom della centrale diversa da quella del PC";
                case ApriConnessione_res.ERRORE_CRC_NON_OK_120: return "Errore CRC nella risposta della centrale";
                case ApriConnessione_res.ERRORE_CODICE_ACCESSO_121: return "Codice di accesso errato";
                case ApriConnessione_res.OK_NON_PROGRAMMATO_122: return "Centrale senza codice di telegestione";
            }
            return "Errore sconosciuto " + esito;
        }

        /// <summary>tipo: bits 1 user data, 2 App-manager data, 4 touch/NFC keys, 8 radio sensors; areas are start address to length.</summary>
        public bool GetUserArea2(out Dictionary<int, int> aree, int tipo)
        {
            aree = null;
            try { aree = Centrale.AreeDi(tipo); }
            catch (InvalidOperationException) { return false; }
            return true;
        }

        public bool RequestGlobalCRC(out ushort crc)
        {
            crc = 0;
            try { crc = Centrale.CRC(0, LunghezzaEEprom); }
            catch (InvalidOperationException) { return false; }
            return true;
        }

        public void SendCmdBYE()
        {
            if (isConnected()) conn.Centrale.ChiudiSessione();
        }

        public void EndConnection()
        {
            if (conn != null) conn.Disconnect();
        }

        public ReciveStatus ComandoRealTime(int comando, int param1, int param2, out byte[] risposta)
        {
            risposta = null;
            if (!isConnected()) return ReciveStatus.ERRORE;
            ReciveStatus rs = conn.Centrale.Comando(comando, param1, param2, out risposta);
            if (comando == RT_LOGIN && rs == ReciveStatus.OK)
                RealTimeOnly = true;
            return rs;
        }

        public abstract class OperazioneAsync
        {
            protected readonly ProtocolloA4 pa4;
            protected bool annullata;
            private Timer timer;

            protected OperazioneAsync(ProtocolloA4 pa4)
            {
                this.pa4 = pa4;
            }

            protected void Avvia(bool sincrona)
            {
                if (sincrona)
                {
                    Esegui();
                    return;
                }
                timer = new Timer { Interval = 10 };
                timer.Tick += delegate
                {
                    timer.Stop();
                    timer.Dispose();
                    if (!annullata) Esegui();
                };
                timer.Start();
            }

            protected abstract void Esegui();

            public void AnnullaAsyncOp()
            {
                annullata = true;
            }
        }

        public class StabilisciConnessione_Async : OperazioneAsync
        {
            public delegate void OnEnded();
            public delegate void OnError(int tipoErrore);
            private readonly int idCliente, versioneEE, codiceAccesso;
            private readonly OnEnded onE;
            private readonly OnError onErr;

            /// <summary>The panel checks the access code; the programming code and the panel id (the panel's file) are not sent again.</summary>
            public StabilisciConnessione_Async(int idCliente, int idCentrale, int versioneEE, int codiceAccesso, int codiceProgrammazione,
                ProtocolloA4 pa4, int timeout, OnEnded onE, OnError onErr) : base(pa4)
            {
                this.idCliente = idCliente;
                this.versioneEE = versioneEE;
                this.codiceAccesso = codiceAccesso;
                this.onE = onE;
                this.onErr = onErr;
                Avvia(false);
            }

            protected override void Esegui()
            {
                int esito;
                try
                {
                    if (!pa4.isConnected()) pa4.conn.Connect();
                    esito = pa4.Centrale.ApriSessione(idCliente, versioneEE, codiceAccesso);
                }
                catch (Exception)
                {
                    esito = (int)ApriConnessione_res.ERRORE_STRATO_FISICO_118;
                }
                if (esito == (int)ApriConnessione_res.OK_117 || esito == (int)ApriConnessione_res.OK_NON_PROGRAMMATO_122)
                {
                    pa4.VersioneSwCentrale = pa4.Centrale.VersioneFirmware;
                    pa4.LunghezzaEEprom = pa4.Centrale.EEprom.Length;
                    pa4.IamConnected = true;
                }
                if (esito == (int)ApriConnessione_res.OK_117)
                    onE?.Invoke();
                else
                    onErr?.Invoke(esito);
            }
        }

        public class RequestCRCList : OperazioneAsync
        {
            public delegate void OnProgress(int numSegRicevuti);
            public delegate void OnEnded(Dictionary<ushort, ushort> crc, ReciveStatus rs);
            public delegate void OnError(string descrizione);
            private readonly OnProgress onP;
            private readonly OnEnded onE;
            private readonly OnError onErr;

            public RequestCRCList(ProtocolloA4 pa4, int timeout, bool sincrona, OnProgress onP, OnEnded onE, OnError onErr) : base(pa4)
            {
                this.onP = onP;
                this.onE = onE;
                this.onErr = onErr;
                Avvia(sincrona);
            }

            protected override void Esegui()
            {
                Dictionary<ushort, ushort> crc = new Dictionary<ushort, ushort>();
                try
                {
                    for (int k = 0; k * pa4.DimensioneSegmento < pa4.LunghezzaEEprom; k++)
                    {
                        if (annullata) return;
                        crc.Add((ushort)k, pa4.Centrale.CRC(k * pa4.DimensioneSegmento, pa4.DimensioneSegmento));
                        onP?.Invoke(k + 1);
                    }
                }
                catch (InvalidOperationException e)
                {
                    onErr?.Invoke(e.Message);
                    return;
                }
                onE?.Invoke(crc, ReciveStatus.OK);
            }
        }

        public class ReciveData : OperazioneAsync
        {
            public delegate void OnProgress(int percentuale);
            public delegate void OnEndedBytes(Dictionary<int, byte[]> dati, ReciveStatus rs);
            public delegate void OnError(string descrizione);
            private readonly Dictionary<int, int> aree;
            private readonly OnProgress onP;
            private readonly OnEndedBytes onE;
            private readonly OnError onErr;
            private readonly Dictionary<int, byte[]> dati = new Dictionary<int, byte[]>();
            private ReciveStatus stato = ReciveStatus.ERRORE;

            /// <summary>aree: start address to length.</summary>
            public ReciveData(ProtocolloA4 pa4, int timeout, bool sincrona, Dictionary<int, int> aree,
                OnProgress onP, OnEndedBytes onE, OnError onErr) : base(pa4)
            {
                this.aree = aree;
                this.onP = onP;
                this.onE = onE;
                this.onErr = onErr;
                Avvia(sincrona);
            }

            protected override void Esegui()
            {
                int n = 0;
                try
                {
                    foreach (KeyValuePair<int, int> a in aree)
                    {
                        if (annullata)
                        {
                            stato = ReciveStatus.ANNULLATO;
                            return;
                        }
                        dati[a.Key] = pa4.Centrale.Leggi(a.Key, a.Value);
                        onP?.Invoke(100 * ++n / aree.Count);
                    }
                }
                catch (InvalidOperationException e)
                {
                    onErr?.Invoke(e.Message);
                    return;
                }
                stato = ReciveStatus.OK;
                onE?.Invoke(dati, stato);
            }

            public void GetSyncResult(out Dictionary<int, byte[]> dati, out ReciveStatus rs)
            {
                dati = this.dati;
                rs = stato;
            }
        }

        public class SendData : OperazioneAsync
        {
            public delegate void OnProgress(int percentuale);
            public delegate void OnEndedBytes(Dictionary<int, int> nonConfermati, ReciveStatus rs);
            public delegate void OnError(string descrizione);
            private readonly Dictionary<int, byte[]> dati;
            private readonly OnProgress onP;
            private readonly OnEndedBytes onE;
            private readonly OnError onErr;

            /// <summary>dati: start address to bytes. The end reports the blocks the panel did not take (address to length).</summary>
            public SendData(ProtocolloA4 pa4, int timeout, bool sincrona, Dictionary<int, byte[]> dati,
                OnProgress onP, OnEndedBytes onE, OnError onErr) : base(pa4)
            {
                this.dati = dati;
                this.onP = onP;
                this.onE = onE;
                this.onErr = onErr;
                Avvia(sincrona);
            }

            protected override void Esegui()
            {
                if (!pa4.isConnected())
                {
                    onErr?.Invoke("Centrale non connessa");
                    return;
                }
                Dictionary<int, int> nonConfermati = new Dictionary<int, int>();
                int n = 0;
                foreach (KeyValuePair<int, byte[]> d in dati)
                {
                    if (annullata) return;
                    try { pa4.Centrale.Scrivi(d.Key, d.Value); }
                    catch (InvalidOperationException) { nonConfermati.Add(d.Key, d.Value.Length); }
                    onP?.Invoke(100 * ++n / dati.Count);
                }
                onE?.Invoke(nonConfermati, nonConfermati.Count == 0 ? ReciveStatus.OK : ReciveStatus.ERRORE);
            }
        }

        /// <summary>Reading the whole image in one go: the plug-in keeps a field of this type but reads by segments.</summary>
        public class ReciveEEprom
        {
        }

        /// <summary>
        /// SPOT (live) programming: the queued leaves are written to the panel at their image
        /// address, polling every POLLING_TIME ms on the creator's message loop until FINE_THREAD.
        /// After each leaf OnProgress(left, leaf); when the queue is empty OnEnded. On a failure the
        /// polling stops (THREAD_ENDED) and OnError gets the leaf, or null when the link is lost.
        /// </summary>
        public class OnLineConnections
        {
            public delegate void OnProgress(int bitmapRimanenti, BITMAP_N ultimoInviato);
            public delegate void OnEnded();
            public delegate void OnError(BITMAP_N bitmap);
            public bool FINE_THREAD;
            public bool THREAD_ENDED;
            private const int POLLING_TIME = 100;
            private readonly ProtocolloA4 pa4;
            private readonly OnProgress onP;
            private readonly OnEnded onE;
            private readonly OnError onErr;
            private readonly Queue<BITMAP_N> coda = new Queue<BITMAP_N>();
            private readonly Timer timer;

            public OnLineConnections(ProtocolloA4 pa4, OnProgress onP, OnEnded onE, OnError onErr)
            {
                this.pa4 = pa4;
                this.onP = onP;
                this.onE = onE;
                this.onErr = onErr;
                timer = new Timer { Interval = POLLING_TIME };
                timer.Tick += Polling;
                timer.Start();
            }

            public void AddToSync(BITMAP_N bitmap)
            {
                coda.Enqueue(bitmap);
            }

            private void Polling(object sender, EventArgs e)
            {
                timer.Stop();
                while (!FINE_THREAD && coda.Count > 0)
                {
                    BITMAP_N b = coda.Peek();
                    try { pa4.Centrale.Scrivi(b.Address, b.data); }
                    catch (InvalidOperationException)
                    {
                        THREAD_ENDED = true;
                        onErr?.Invoke(pa4.isConnected() ? b : null);
                        return;
                    }
                    coda.Dequeue();
                    onP?.Invoke(coda.Count, b);
                    if (coda.Count == 0) onE?.Invoke();
                }
                if (FINE_THREAD)
                    THREAD_ENDED = true;
                else
                    timer.Start();
            }
        }
    }
}
