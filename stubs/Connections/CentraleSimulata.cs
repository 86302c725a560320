// Stand-in for the alarm panel itself (a device, not rebuilt): a simulated panel that the host's
// connection classes (IConnectable, ProtocolloA4) talk to. It holds an EEPROM image, the user
// areas (touch/NFC keys, radio sensors and radio codes, kept as blocks by start address outside
// the image), a firmware version and image, voice prompts, its access code, the customer's
// remote-management code and a real-time status memory, and keeps them in a text file in the
// working folder (one line "name=value" each, bytes as Base64) so that what was uploaded can be
// downloaded again.
// Rules of this simulation:
// - A new panel has no image yet: the first session sets its EEPROM version (image 0x5800 bytes
//   for 256, 0x6000 for 512, all zero); the first access code given (session or real-time login)
//   becomes its code.
// - Session result (ProtocolloA4.ApriConnessione_res): another access code is refused, another
//   EEPROM version is a version error, a panel without remote-management code (never written)
//   answers "not programmed"; the first write stores the session's customer code as that code.
// - Segment and global CRCs are computed from its bytes with EEProm.Crc16, like the PC's image.
// - User areas: blocks from 0x20800 (133120) on are the radio-sensor area (GetUserArea2 type 8);
//   the other blocks past the image are the touch/NFC key area (type 4). It keeps no separate
//   user (1) or App-manager (2) data: those maps are empty.
// - Status memory (ProtocolloA4.RT_*): one byte per zone (DATI_ZONA bits), per output (1 active)
//   and per sector (0 ON .. 4 SPENTO, new sectors are SPENTO), then a 12-byte system record and
//   one such record for each siren, radio siren and satellite (XGSM), marked with its type and
//   number. Commands other than reading it are refused before a real-time login. Each dump reads
//   the status again from the file: what the field changes there (tamper, batteries, fuses...)
//   shows at the next dump.
// - The USB radio programmer stick is simulated by this class too, in its own file: Firmware is
//   the file it holds (NomeFirmware its name) and FirmwareRadio what it sent to each radio device code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CoreLib.Connections
{
    public class CentraleSimulata
    {
        private const int INIZIO_AREA_SENSORI = 0x20800;

        private readonly string NomeFile;
        public int Versione;
        public int CodiceAccesso = -1;
        public int CodiceTelegestione;
        public int VersioneFirmware = 0x02004131;
        public byte[] EEprom = new byte[0];
        private SortedDictionary<int, byte[]> AreeUtente = new SortedDictionary<int, byte[]>();
        public byte[] Stato = StatoIniziale();
        public byte[] Firmware = new byte[0];
        public SortedDictionary<string, byte[]> Fonie = new SortedDictionary<string, byte[]>();
        public string NomeFirmware = "";
        public SortedDictionary<string, byte[]> FirmwareRadio = new SortedDictionary<string, byte[]>();

        private bool sessione, login;
        private int clienteSessione;

        public CentraleSimulata(string nomeFile)
        {
            NomeFile = nomeFile;
            if (!File.Exists(nomeFile)) return;
            foreach (string riga in File.ReadAllLines(nomeFile))
            {
                int p = riga.IndexOf('=');
                if (p < 0) continue;
                string k = riga.Substring(0, p), v = riga.Substring(p + 1);
                switch (k)
                {
                    case "versione": Versione = int.Parse(v); break;
                    case "codice_accesso": CodiceAccesso = int.Parse(v); break;
                    case "codice_telegestione": CodiceTelegestione = int.Parse(v); break;
                    case "firmware": VersioneFirmware = int.Parse(v); break;
                    case "eeprom": EEprom = Convert.FromBase64String(v); break;
                    case "stato": Stato = Convert.FromBase64String(v); break;
                    case "codice_firmware": Firmware = Convert.FromBase64String(v); break;
                    case "nome_firmware": NomeFirmware = v; break;
                    default:
                        if (k.StartsWith("area."))
                            AreeUtente[int.Parse(k.Substring(5))] = Convert.FromBase64String(v);
                        if (k.StartsWith("fonie."))
                            Fonie[k.Substring(6)] = Convert.FromBase64String(v);
                        if (k.StartsWith("radio."))
                            FirmwareRadio[k.Substring(6)] = Convert.FromBase64String(v);
                        break;
                }
            }
        }

        private static byte[] StatoIniziale()
        {
            byte[] s = new byte[ProtocolloA4.RT_DIM_MEMORIA];
            for (int i = 0; i < ProtocolloA4.RT_NUM_SETTORI; i++)
                s[ProtocolloA4.RT_OFS_SETTORI + i] = 4;
            for (int r = 1; r <= ProtocolloA4.RT_INFO_XGSM * ProtocolloA4.RT_NUM_PERIFERICHE; r++)
            {
                s[ProtocolloA4.RT_OFS_SISTEMA + r * ProtocolloA4.RT_DIM_SISTEMA] = (byte)((r - 1) / ProtocolloA4.RT_NUM_PERIFERICHE + 1);
                s[ProtocolloA4.RT_OFS_SISTEMA + r * ProtocolloA4.RT_DIM_SISTEMA + 1] = (byte)((r - 1) % ProtocolloA4.RT_NUM_PERIFERICHE + 1);
            }
            return s;
        }

        public void Salva()
        {
            List<string> righe = new List<string>
            {
                "versione=" + Versione,
                "codice_accesso=" + CodiceAccesso,
                "codice_telegestione=" + CodiceTelegestione,
                "firmware=" + VersioneFirmware,
                "eeprom=" + Convert.ToBase64String(EEprom),
                "stato=" + Convert.ToBase64String(Stato),
                "codice_firmware=" + Convert.ToBase64String(Firmware),
                "nome_firmware=" + NomeFirmware
            };
            foreach (KeyValuePair<int, byte[]> a in AreeUtente)
                righe.Add("area." + a.Key + "=" + Convert.ToBase64String(a.Value));
            foreach (KeyValuePair<string, byte[]> f in Fonie)
                righe.Add("fonie." + f.Key + "=" + Convert.ToBase64String(f.Value));
            foreach (KeyValuePair<string, byte[]> r in FirmwareRadio)
                righe.Add("radio." + r.Key + "=" + Convert.ToBase64String(r.Value));
            File.WriteAllLines(NomeFile, righe);
        }

        #region Sessione di programmazione
        public int ApriSessione(int cliente, int versione, int codice)
        {
            if (Versione == 0)
            {
                Versione = versione;
                EEprom = new byte[versione == 512 ? 0x6000 : 0x5800];
            }
            if (CodiceAccesso < 0)
                CodiceAccesso = codice;
            Salva();
            if (codice != CodiceAccesso)
                return (int)ProtocolloA4.ApriConnessione_res.ERRORE_CODICE_ACCESSO_121;
            if (versione != Versione)
                return (int)ProtocolloA4.ApriConnessione_res.ERRORE_VERSIONE_EEP_119;
            sessione = true;
            clienteSessione = cliente;
            return CodiceTelegestione == 0 ? (int)ProtocolloA4.ApriConnessione_res.OK_NON_PROGRAMMATO_122
                                           : (int)ProtocolloA4.ApriConnessione_res.OK_117;
        }

        public void ChiudiSessione()
        {
            sessione = login = false;
        }

        private void VerificaSessione()
        {
            if (!sessione) throw new InvalidOperationException("Sessione di programmazione non aperta");
        }

        public ushort CRC(int inizio, int lunghezza)
        {
            VerificaSessione();
            return CoreLib.EEProm.EEProm.Crc16(EEprom, inizio, Math.Min(lunghezza, EEprom.Length - inizio));
        }

        /// <summary>Start address to length of the user-area blocks of the given type bits.</summary>
        public Dictionary<int, int> AreeDi(int tipo)
        {
            VerificaSessione();
            Dictionary<int, int> r = new Dictionary<int, int>();
            foreach (KeyValuePair<int, byte[]> a in AreeUtente)
                if (((tipo & 8) != 0 && a.Key >= INIZIO_AREA_SENSORI) || ((tipo & 4) != 0 && a.Key < INIZIO_AREA_SENSORI))
                    r.Add(a.Key, a.Value.Length);
            return r;
        }

        public byte[] Leggi(int indirizzo, int lunghezza)
        {
            VerificaSessione();
            byte[] r = new byte[lunghezza];
            for (int i = 0; i < lunghezza && indirizzo + i < EEprom.Length; i++)
                r[i] = EEprom[indirizzo + i];
            foreach (KeyValuePair<int, byte[]> a in AreeUtente)
                for (int i = 0; i < a.Value.Length; i++)
                    if (a.Key + i >= indirizzo && a.Key + i < indirizzo + lunghezza)
                        r[a.Key + i - indirizzo] = a.Value[i];
            return r;
        }

        /// <summary>Bytes inside the image are written in place; a block past it replaces the user-area block at that address.</summary>
        public void Scrivi(int indirizzo, byte[] dati)
        {
            VerificaSessione();
            if (indirizzo >= EEprom.Length)
                AreeUtente[indirizzo] = (byte[])dati.Clone();
            else
                Array.Copy(dati, 0, EEprom, indirizzo, Math.Min(dati.Length, EEprom.Length - indirizzo));
            if (CodiceTelegestione == 0)
                CodiceTelegestione = clienteSessione;
            Salva();
        }

        public void CancellaFirmware()
        {
            VerificaSessione();
            Firmware = new byte[0];
            Salva();
        }

        public void ScriviFirmware(byte[] codice)
        {
            VerificaSessione();
            Firmware = Firmware.Concat(codice).ToArray();
            Salva();
        }

        public void ScriviFonia(int tipo, int numero, byte[] fonia)
        {
            VerificaSessione();
            Fonie[tipo + "." + numero] = (byte[])fonia.Clone();
            Salva();
        }
        #endregion

        /// <summary>As the radio programmer: the file it holds goes to the radio device of that code.</summary>
        public void InviaFirmwareRadio(byte[] codiceDispositivo)
        {
            FirmwareRadio[BitConverter.ToString(codiceDispositivo)] = Firmware;
            Salva();
        }

        #region Tempo reale
        public ReciveStatus Comando(int comando, int param1, int param2, out byte[] risposta)
        {
            risposta = null;
            switch (comando)
            {
                case ProtocolloA4.RT_LOGIN:
                    if (CodiceAccesso < 0)
                        CodiceAccesso = param1;
                    if (param1 != CodiceAccesso)
                        return ReciveStatus.RIFIUTATO;
                    login = true;
                    return ReciveStatus.OK;
                case ProtocolloA4.RT_MEMORY_DUMP:
                    Stato = new CentraleSimulata(NomeFile).Stato;
                    risposta = (byte[])Stato.Clone();
                    return ReciveStatus.OK;
            }
            if (!login)
                return ReciveStatus.RIFIUTATO;
            switch (comando)
            {
                case ProtocolloA4.RT_SET_ZONA:
                    if (param1 < 0 || param1 >= ProtocolloA4.RT_NUM_ZONE) return ReciveStatus.ERRORE;
                    // Only the exclusion bit (0x04) is commanded; the others come from the field.
                    Stato[ProtocolloA4.RT_OFS_ZONE + param1] = (byte)(param2 != 0 ? Stato[ProtocolloA4.RT_OFS_ZONE + param1] | 0x04
                                                                                   : Stato[ProtocolloA4.RT_OFS_ZONE + param1] & ~0x04);
                    break;
                case ProtocolloA4.RT_SET_OC:
                    if (param1 < 0 || param1 >= ProtocolloA4.RT_NUM_OC) return ReciveStatus.ERRORE;
                    Stato[ProtocolloA4.RT_OFS_OC + param1] = (byte)(param2 != 0 ? 1 : 0);
                    break;
                case ProtocolloA4.RT_SET_SETT:
                    if (param1 < 0 || param1 >= ProtocolloA4.RT_NUM_SETTORI || param2 < 0 || param2 > 4) return ReciveStatus.ERRORE;
                    Stato[ProtocolloA4.RT_OFS_SETTORI + param1] = (byte)param2;
                    break;
                default:
                    return ReciveStatus.ERRORE;
            }
            Salva();
            return ReciveStatus.OK;
        }
        #endregion
    }
}
