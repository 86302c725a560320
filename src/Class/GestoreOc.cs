using System.Windows.Forms;

namespace Raptor.Class
{
    /// <summary>
    /// Maps output addresses to terminal positions. Centrale uses 0..7, each keypad takes 2
    /// addresses starting at 8, and each satellite takes 8 addresses starting at 32.
    /// </summary>
    public class GestoreOc
    {
        public enum PosizioniOc
        {
            NON_ASSEGNATO,
            CENTRALE,
            TASTIERA,
            SATELLITE
        }

        /// <summary>
        /// Translates a fixed label through the main program's language manager. It depends on
        /// RaptorClass.mainP being initialized.
        /// </summary>
        private static string _TL(string s)
        {
            return RaptorClass.mainP.GestoreLingua.GetStaticTranslation(s);
        }

        // INTERO A 8 BIT ASSEGNATO ALLO SCENARIO OC
        public static PosizioniOc GetPosizioneByID(int idZonaFisica)
        {
            // Negative ids mean the output has no terminal.
            if (idZonaFisica < 0)
            {
                return PosizioniOc.NON_ASSEGNATO;
            }

            if (idZonaFisica < 8)    // CENTRALE - MORSETTI DA 1 A 4 --> 0..7
            {
                return PosizioniOc.CENTRALE;
            }

            // Ids 8..23 fall to keypads only because ids below 8 were already returned above.
            if (idZonaFisica < 24)   // TASTIERA - MORSETTI DA 1 A 2 --> 8..23
            {
                return PosizioniOc.TASTIERA;
            }

            // Ids 24..31 and anything from 96 up return NON_ASSEGNATO.
            if (idZonaFisica >= 32 && idZonaFisica < 96)    // SATELLITE - MORSETTI DA 1 A 8
            {
                return PosizioniOc.SATELLITE;
            }

            return PosizioniOc.NON_ASSEGNATO;
        }

        /// <summary>
        /// funzione che restituisce l'indice da utilizzare per accedere alla centrale o
        /// alle tastiere o ai satelliti, in funzione della posizione, numero_sat e numero_morsetto
        /// </summary>
        /// <param name="pz"></param>
        /// <param name="numero_sat"></param>
        /// <param name="numero_morsetto"></param>
        public static int GetIndirizzoFisico(PosizioniOc pz, int numero_sat, int numero_morsetto)
        {
            if (numero_morsetto <= 0 || numero_morsetto > 8) // numero morsetto va obbligatoriamente specificato
            {
                return -1;
            }

            if (pz == PosizioniOc.SATELLITE && numero_sat <= 0)    // numero satellite va specificato solo con satelliti e va 
            {
                return -1;
            }

            switch (pz)
            {
                case PosizioniOc.CENTRALE:
                    return (numero_morsetto - 1);

                case PosizioniOc.TASTIERA:
                    // Equivalent to 8 + (keypad-1)*2 + (terminal-1). Only terminals 1 and 2 stay
                    // inside one keypad's slot.
                    return (7 + ((numero_sat - 1) * 2) + numero_morsetto);

                case PosizioniOc.SATELLITE:
                    // Equivalent to 32 + (satellite-1)*8 + (terminal-1).
                    return (31 + ((numero_sat - 1) * 8) + numero_morsetto);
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
        public static bool ReverseSearch(int idZOnaFisica, out PosizioniOc pz, out int numero_sat_tast, out int numero_morsetto)
        {
            // The out parameters must be assigned on every path, including the early returns.
            pz = PosizioniOc.NON_ASSEGNATO;
            numero_sat_tast = 0;
            numero_morsetto = 0;

            pz = GetPosizioneByID(idZOnaFisica);

            switch (pz)
            {
                case PosizioniOc.NON_ASSEGNATO:
                    {
                        return false;
                    }
                case PosizioniOc.CENTRALE:
                    {
                        // Centrale terminals carry no keypad or satellite number, so 0 is
                        // returned.
                        numero_sat_tast = 0;
                        numero_morsetto = idZOnaFisica + 1;
                        if (numero_morsetto > 0 && numero_morsetto <= 8)
                        {
                            return true;
                        }
                        return false;
                    }
                case PosizioniOc.TASTIERA:
                    {
                        // Example: id 11 gives (11-8)/2=1 and (11-8)%2=1, which become keypad 2,
                        // terminal 2 after the increments.
                        numero_sat_tast = ((idZOnaFisica - 8) / 2);
                        numero_morsetto = ((idZOnaFisica - 8) % 2);

                        numero_sat_tast++;
                        numero_morsetto++;

                        return true;
                    }
                case PosizioniOc.SATELLITE:
                    {
                        // Example: id 52 gives 20/8=2 and 20%8=4, which become satellite 3,
                        // terminal 5.
                        numero_sat_tast = ((idZOnaFisica - 32) / 8);
                        numero_morsetto = ((idZOnaFisica - 32) % 8);

                        numero_sat_tast++;
                        numero_morsetto++;

                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// restituisce la descrizione del morsetto in funzione del numero e del tipo di scenario (centrale - tastiera - satellite 
        /// e del tipo di morsetto )
        /// </summary>
        /// <param name="pz"></param>
        /// <param name="numero_morsetto"></param>
        /// <returns></returns>
        public static string GetDescrizioneMorsetto(PosizioniOc pz, int numero_morsetto, int tipoSat)
        {
            switch (pz)
            {
                case PosizioniOc.CENTRALE:
                    {
                        if (numero_morsetto <= 4)
                        {
                            return _TL("Morsetto BASE") + " " + numero_morsetto;
                        }
                        else
                        {
                            // Centrale terminal 6 is shown as OC 2.
                            return _TL("Morsetto OC") + " " + (numero_morsetto - 4);
                        }
                    }

                case PosizioniOc.TASTIERA:
                    {
                        return _TL("Morsetto BASE") + " " + numero_morsetto;
                    }

                case PosizioniOc.SATELLITE:
                    {
                        if (tipoSat == 13)
                        {
                            if (numero_morsetto <= 3)
                                return _TL("Morsetto BASE") + " " + numero_morsetto;

                            // Terminals beyond the ones labelled on this satellite type are shown
                            // as a dash.
                            return "-";
                        }
                        if (tipoSat == 21)
                        {
                            if (numero_morsetto <= 4)
                                return _TL("Morsetto BASE") + " " + numero_morsetto;
                            else
                                if (numero_morsetto <= 7)
                                    return _TL("Morsetto OC") + " " + (numero_morsetto - 4);
                            return "-";
                        }

                        return _TL("Morsetto OC") + " " + numero_morsetto;
                    }
                default:
                    {
                        // Unassigned or unknown positions get an untranslated generic label.
                        return "OC " + numero_morsetto;
                    }
            }

        }
    }
}
