// Stand-in for the host library's firmware-update parts of CoreLib.Connections:
// ProtocolloA4.GestioneFonie (sends a firmware image or voice prompts to the panel: here stored
// in the simulated panel's file), ProtocolloA4.AggiornatoreFWRadio (updates radio devices
// through the USB radio programmer stick) and WifiUpdaterUtils (device codes and types for that
// update).
// The programmer stick is a device: it is simulated like the panel (CentraleSimulata, see there)
// behind the link FrmChooseConnection.GetUsbConnection gives. It holds one firmware file (loaded by
// the maker's rt_autoCOM4G.exe, which is not here); an update sends that file to the radio device
// of the given code, and the stick keeps what it sent to each code. Error 1: it holds no file.
// Updatable type rule: a type byte of the image names a radio device unless it is 0, the "Nessuno"
// entry of the callers' name tables (no device there); every named device is offered.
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
            public const int ERRORE_FILE_ASSENTE = 1;
            public bool THREAD_ENDED = true;
            public bool FINE_THREAD;
            public int POLLING_TIME = 500;
            private readonly ProtocolloA4 pa4;

            public AggiornatoreFWRadio(ProtocolloA4 pa4, int timeout)
            {
                this.pa4 = pa4;
            }

            public void GetFileInfo(Action<string> onFile, Action<int> onError)
            {
                if (pa4.Centrale.Firmware.Length == 0) onError(ERRORE_FILE_ASSENTE);
                else onFile(pa4.Centrale.NomeFirmware);
            }

            public void AvviaAggiornamento(byte[] codiceRicevitore, byte[] codiceDispositivo, byte tipo, int numero,
                Action<string> onDone, Action<int> onProgress, Action<int> onError)
            {
                if (pa4.Centrale.Firmware.Length == 0) { onError(ERRORE_FILE_ASSENTE); return; }
                pa4.Centrale.InviaFirmwareRadio(codiceDispositivo);
                onProgress(100);
                onDone(pa4.Centrale.NomeFirmware);
            }
        }
    }

    public class WifiUpdaterUtils
    {
        public static bool isTipoDispoUpdatableWireless(int tipo)
        {
            return tipo != 0;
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
