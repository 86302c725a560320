// Stand-in for the host library's firmware-update parts of CoreLib.Connections:
// ProtocolloA4.GestioneFonie (sends a firmware image or voice prompts to the panel: here stored
// in the simulated panel's file), ProtocolloA4.AggiornatoreFWRadio (updates radio devices through the USB radio
// programmer stick) and WifiUpdaterUtils (device codes and types for that update).
// The USB radio programmer stick is a device this machine does not have (FrmChooseConnection
// finds no USB link), so AggiornatoreFWRadio reports error 1 (no programmer) and no device type is
// taken as updatable over the air.
using System;

namespace CoreLib.Connections
{
    public partial class ProtocolloA4
    {
        public class GestioneFonie
        {
            public enum TipoFonia { PRINCIPALI, PRINCIPALI_A500WS4, PERSONALIZZATE, PERSONALIZZATE_A500WS4 }

            public readonly ProtocolloA4 Pa4;

            public GestioneFonie(ProtocolloA4 pa4)
            {
                Pa4 = pa4;
            }

            public void ClearAllFirmware()
            {
                Pa4.Centrale.CancellaFirmware();
            }

            public bool InviaFirmware(byte[] codice, Action<int> onProgress)
            {
                Pa4.Centrale.ScriviFirmware(codice);
                onProgress(100);
                return true;
            }

            /// <summary>Voice message numero of one kind replaces the one the panel held (the main prompts go as one set, numero 0).</summary>
            public bool InviaFonia(TipoFonia tipo, int numero, byte[] fonia, Action<int> onProgress)
            {
                Pa4.Centrale.ScriviFonia((int)tipo, numero, fonia);
                onProgress(100);
                return true;
            }
        }

        public class AggiornatoreFWRadio
        {
            public const int ERRORE_PROGRAMMATORE_ASSENTE = 1;
            public bool THREAD_ENDED = true;
            public bool FINE_THREAD;
            public int POLLING_TIME = 500;

            public AggiornatoreFWRadio(ProtocolloA4 pa4, int timeout)
            {
            }

            public void GetFileInfo(Action<string> onFile, Action<int> onError)
            {
                onError(ERRORE_PROGRAMMATORE_ASSENTE);
            }

            public void AvviaAggiornamento(byte[] codiceRicevitore, byte[] codiceDispositivo, byte tipo, int numero,
                Action<string> onDone, Action<int> onProgress, Action<int> onError)
            {
                onError(ERRORE_PROGRAMMATORE_ASSENTE);
            }
        }
    }

    public class WifiUpdaterUtils
    {
        public static bool isTipoDispoUpdatableWireless(int tipo)
        {
            return false;
        }

        public class CodeInfo
        {
            public byte[] code;
            public int numero;
            public byte tipo;

            public byte getType() { return tipo; }

            /// <summary>Three code bytes, not all 0x00 and not all 0xFF (an empty slot).</summary>
            public bool IsValidCode()
            {
                return code != null && code.Length == 3 && !(code[0] == 0 && code[1] == 0 && code[2] == 0)
                       && !(code[0] == 0xFF && code[1] == 0xFF && code[2] == 0xFF);
            }
        }
    }
}
