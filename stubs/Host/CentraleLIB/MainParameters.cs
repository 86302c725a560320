// Stand-in for the host library's CoreLib.CentraleLIB.MainParameters: what the host program
// hands a panel library in Init (customer, panel, EEPROM version, language, skin, log, the
// host's title label and its configuration).
using System.Windows.Forms;
using QSoft;

namespace CoreLib.CentraleLIB
{
    public class MainParameters
    {
        public int CodiceCliente;
        public int IdCentrale;
        public int VesrsioneEEprom;
        /// <summary>The PID of the panel's programming, written back by the library.</summary>
        public string CurrentPID = "";
        public GestoreLingua GestoreLingua;
        public GestoreSkin GestoreSkin;
        public QLog GestoreLog;
        /// <summary>The host's title bar label; null when the host has none.</summary>
        public Label LblTitleBar;
        public MainXml MainXml;
        /// <summary>Folder of the host's configuration files, ending with a separator ("" = working folder).</summary>
        public string CONFIG_PATH = "";
    }
}
