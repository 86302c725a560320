/*
 * Converts between a physical zone id and its position (central, keyboard, satellite or sensor),
 * unit number and terminal number. GetPosizioneByID classifies an id by range. GetIndirizzoFisico
 * computes an id from position, unit and terminal. ReverseSearch classifies an id through
 * GetPosizioneByID, then splits it back into unit and terminal, flagging two satellite terminal
 * ranges as double zones. Every member is static, and they share only PRIMO_ADDR_SENS_RAPTOR.
 */
using System.Windows.Forms;

namespace Raptor.Class
{
    public class GestoreZone
    {
        public enum PosizioniZona
        {
            NON_ASSEGNATO,
            CENTRALE,
            TASTIERA,
            SATELLITE,
            SENSORI_RAPTOR
        }

        /// <summary>
        /// 0x120 is 288, the lowest id treated as a sensor.
        /// </summary>
        private const int PRIMO_ADDR_SENS_RAPTOR = 0x120;

        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        // INTERO A 8 BIT ASSEGNATO ALLO SCENARIO
        public static PosizioniZona GetPosizioneByID(int idZonaFisica)
        {
            if (idZonaFisica < 0)
            {
                return PosizioniZona.NON_ASSEGNATO;
            }

            // Must run before the satellite test, which matches every id of 32 or more and would
            // otherwise classify sensor ids as satellites.
            if (idZonaFisica >= PRIMO_ADDR_SENS_RAPTOR)   // SENSORI RAPTOR - MORSETTI DA 1 A 255 --> 0..254
            {
                return PosizioniZona.SENSORI_RAPTOR;
            }

            if (idZonaFisica < 8)    // CENTRALE - MORSETTI DA 1 A 8 --> 0..7
            {
                return PosizioniZona.CENTRALE;
            }

            if (idZonaFisica < 24)   // TASTIERA - MORSETTI DA 1 A 16 --> 8..23
            {
                return PosizioniZona.TASTIERA;
            }

            // Satellites therefore cover 32..287, and ids 24..31 fall through to NON_ASSEGNATO.
            if (idZonaFisica >= 32)    // SATELLITE - MORSETTI DA 1 A 36
            {
                return PosizioniZona.SATELLITE;
            }

            return PosizioniZona.NON_ASSEGNATO;
        }

        /// <summary>
        /// funzione che restituisce l'indice da utilizzare per accedere alla centrale o
        /// alle tastiere o ai satelliti, in funzione della posizione, numero_sat e numero_morsetto
        /// </summary>
        /// <param name="pz"></param>
        /// <param name="numero_sat"></param>
        /// <param name="numero_morsetto"></param>
        /// <param name="zona_doppia"></param>
        public static int GetIndirizzoFisico(PosizioniZona pz, int numero_sat, int numero_morsetto, bool zona_doppia)
        {
            // Sensor terminals skip the 1..36 range check.
            if (pz != PosizioniZona.SENSORI_RAPTOR)
            {
                if (numero_morsetto <= 0 || numero_morsetto > 36) // numero morsetto va obbligatoriamente specificato
                {
                    return -1;
                }
            }

            // numero_sat must be positive only for satellites; the central position ignores it.
            if (pz == PosizioniZona.SATELLITE && numero_sat <= 0)    // numero satellite va specificato solo con satelliti e va 
            {
                return -1;
            }

            switch (pz)
            {
                case PosizioniZona.CENTRALE:
                    return (numero_morsetto - 1);

                case PosizioniZona.TASTIERA:
                    // Two ids per keyboard: keyboard 2, terminal 1 gives 8 + 2 + 0 = 10.
                    return (8 + ((numero_sat - 1) * 2) + (numero_morsetto - 1));

                case PosizioniZona.SATELLITE:
                    // Thirty-two ids per satellite: satellite 2, terminal 5 gives 32 + 32 + 4 =
                    // 68.
                    return (32 + ((numero_sat - 1) * 32) + numero_morsetto - 1);

                case PosizioniZona.SENSORI_RAPTOR:
                    // Sensor terminal 1 maps to 288, terminal 2 to 289.
                    return (PRIMO_ADDR_SENS_RAPTOR + numero_morsetto - 1);
                default:
                    {
                        return -1;
                    }
            }
        }

        /// <summary>
        /// funzione che effettua la ricerca inversa delle informazioni (posizione - indirizzo seriale - numoro morsetto) a partire dall'id associato al morsetto
        /// </summary>
        /// <param name="idZOnaFisica"></param>
        /// <param name="pz"></param>
        /// <param name="numero_sat_tast"></param>
        /// <param name="numero_morsetto"></param>
        /// <param name="zona_doppia"></param>
        public static bool ReverseSearch(int idZOnaFisica, out PosizioniZona pz, out int numero_sat_tast, out int numero_morsetto, out bool zona_doppia)
        {
            // Out parameters must be assigned on every path, so defaults are set first and remain
            // in place on each false return.
            pz = PosizioniZona.NON_ASSEGNATO;
            numero_sat_tast = 0;
            numero_morsetto = 0;
            zona_doppia = false;

            pz = GetPosizioneByID(idZOnaFisica);

            switch (pz)
            {
                case PosizioniZona.NON_ASSEGNATO:
                    {
                        return false;
                    }
                case PosizioniZona.CENTRALE:
                    {
                        numero_sat_tast = 0;
                        // The position check already limits the id to 0..7, so numero_morsetto is
                        // 1..8 here.
                        numero_morsetto = idZOnaFisica + 1;
                        if (numero_morsetto > 0 && numero_morsetto <= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                case PosizioniZona.TASTIERA:
                    {
                        // Inverse of the keyboard formula: id 10 gives (2 / 2) + 1 = keyboard 2
                        // and (2 % 2) + 1 = terminal 1.
                        numero_sat_tast = ((idZOnaFisica - 8) / 2) + 1;
                        numero_morsetto = ((idZOnaFisica - 8) % 2) + 1;
                        zona_doppia = false;
                        return true;
                    }
                case PosizioniZona.SATELLITE:
                    {
                        // Id 68 gives 36 / 32 = 1 and 68 - 64 = 4; after the increments below,
                        // that is satellite 2, terminal 5. The terminal comes out between 1 and
                        // 32.
                        numero_sat_tast = ((idZOnaFisica - 32) / 32);
                        numero_morsetto = ((idZOnaFisica - (32 + numero_sat_tast * 32)));

                        numero_sat_tast++;
                        numero_morsetto++;

                        // Terminals 11..20 and 29..36 are double zones; id 44 gives satellite 1,
                        // terminal 13, so zona_doppia is true.
                        if (numero_morsetto > 10 && numero_morsetto < 21)
                        {
                            zona_doppia = true;
                            return true;
                        }
                        if (numero_morsetto > 28 && numero_morsetto < 37)
                        {
                            zona_doppia = true;
                            return true;
                        }
                        if (numero_morsetto > 0 && numero_morsetto < 37)
                        {
                            zona_doppia = false;
                            return true;
                        }
                        return false;
                    }
                case PosizioniZona.SENSORI_RAPTOR:
                    {
                        // GetPosizioneByID returns SENSORI_RAPTOR only for ids of 288 or more; id
                        // 288 yields terminal 1 with unit 0.
                        if (idZOnaFisica >= PRIMO_ADDR_SENS_RAPTOR)
                        {
                            numero_sat_tast = 0;
                            numero_morsetto = (idZOnaFisica - PRIMO_ADDR_SENS_RAPTOR + 1);
                            return true;
                        }
                        return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }
    }
}
