// Stand-in for the host library's CoreLib.Connections.IConnectable (a link to a panel: modem,
// serial, USB, network...) and CoreLib.Connections.CloudConnection (a link through the maker's
// cloud). Here the only link is to the simulated panel (CentraleSimulata) kept in a file in the
// working folder; the link events it raises are CLOSE_CONN on disconnection. CloudConnection only
// exists for the callers' type checks: nothing offers it.
namespace CoreLib.Connections
{
    public class IConnectable
    {
        public enum TipoEvento
        {
            COMPOSIZIONE_NUMERO_PC,
            LINEA_OCCUPATA,
            LINEA_NON_DISP,
            CLOSE_CONN,
            ERROR_CONN,
            RIMPOSTATO_NUMERO_SEGRETERIA,
            STAND_BY
        }

        public delegate void OnProgress(TipoEvento t);

        /// <summary>Milliseconds; the simulated panel answers at once.</summary>
        public int ReceiveTimeout = 5000;
        private readonly string fileCentrale;
        internal CentraleSimulata Centrale;
        private OnProgress onP;

        public IConnectable(string fileCentrale)
        {
            this.fileCentrale = fileCentrale;
        }

        public bool IsConnected { get; private set; }

        public void SetEvent(OnProgress onP)
        {
            this.onP = onP;
        }

        /// <summary>Opens the link: the panel is read from its file.</summary>
        public void Connect()
        {
            Centrale = new CentraleSimulata(fileCentrale);
            IsConnected = true;
        }

        public void Disconnect()
        {
            if (!IsConnected) return;
            Centrale.ChiudiSessione();
            IsConnected = false;
            if (onP != null) onP(TipoEvento.CLOSE_CONN);
        }
    }

    public class CloudConnection : IConnectable
    {
        public CloudConnection(string fileCentrale) : base(fileCentrale) { }
    }
}
