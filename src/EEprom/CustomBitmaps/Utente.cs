using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One user. attributi: bit 0 master user, bits 5-6 display type (combo, not in the bit
    /// list); fasce_orarie: low nibble first time band, high nibble second.
    /// </summary>
    public class Utente
    {
        public readonly BITMAP8 settori;
        public readonly BITMAP8 attributi;
        public readonly BITMAP8 profilo;
        public readonly BITMAP8 accen_ON;
        public readonly BITMAP8 accen_OFF;
        public readonly BITMAP8 fasce_orarie;
        public readonly BITMAP8 scen_A;
        public readonly BITMAP8 scen_B;

        public readonly BITMAP8[] FLAG_ATTRIBUTI = Flag.Bit("Utente master", "Codice coercizione", "Abilita chiave", "Abilita telecomando", "Ronda",
                                                            null, null, "Abilita fasce orarie");
        public readonly BITMAP8[] FLAG_ATTRIBUTI_ESPRIT = Flag.Bit("Utente master", "Codice coercizione", "Abilita chiave", "Abilita telecomando");

        public Utente(int index)
        {
            string p = "utente[" + index + "].";
            settori = new BITMAP8(p + "settori", "");
            attributi = new BITMAP8(p + "attributi", "");
            profilo = new BITMAP8(p + "profilo", "");
            accen_ON = new BITMAP8(p + "accen_ON", "");
            accen_OFF = new BITMAP8(p + "accen_OFF", "");
            fasce_orarie = new BITMAP8(p + "fasce_orarie", "");
            scen_A = new BITMAP8(p + "scen_A", "");
            scen_B = new BITMAP8(p + "scen_B", "");
        }
    }

    /// <summary>
    /// User profile: opzioni[0..3] bit lists (opzioni[3] bits 4-5 reset memory on V2);
    /// f_tcm[k] is remote channel k: low 6 bits of byte 0 the function (FLAG_FUNZIONI).
    /// </summary>
    public class Prof_utente
    {
        public readonly BITMAP8[] opzioni;
        public readonly BITMAP8[][] f_tcm;

        public readonly BITMAP8[] FLAG_OPZIONI_0 = Flag.Bit("Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO", "Disinserimento",
                                                            "Esclusione zone", "Comando uscite", "Attiva scenari");
        public readonly BITMAP8[] FLAG_OPZIONI_0_LC = Flag.Bit("Inserimento ON", "Inserimento HOME", null, null, "Disinserimento", "Esclusione zone", "Comando uscite");
        public readonly BITMAP8[] FLAG_OPZIONI_0_ESPRIT_B = Flag.Bit("Inserimento ON", "Inserimento HOME", "Inserimento AREA", null, "Disinserimento", "Esclusione zone");
        public readonly BITMAP8[] FLAG_OPZIONI_1 = Flag.Bit("Reset memoria allarmi", "Reset guasti", "Tacitazione sirene", "Visualizza eventi", "Modifica data e ora",
                                                            "Modifica codice", "Modifica numeri telefonici", "Accesso installatore");
        public readonly BITMAP8[] FLAG_OPZIONI_2 = Flag.Bit("Telegestione", "Ascolto ambientale", "Comando da telefono", "Stato centrale da telefono",
                                                            "Blocco chiamate", "Test sirene", "Test zone", "Programmazione orario");
        public readonly BITMAP8[] FLAG_OPZIONI_2_ESPRIT = Flag.Bit("Telegestione", "Ascolto ambientale", "Comando da telefono", "Stato centrale da telefono");
        public readonly BITMAP8[] FLAG_OPZIONI_2_LC = Flag.Bit("Telegestione", null, "Comando da telefono", "Stato centrale da telefono", "Blocco chiamate");
        public readonly BITMAP8[] FLAG_OPZIONI_3 = Flag.Bit("Inserimento forzato", "Comando impulsivo", "Inserimento con zone aperte", "Disinserimento sotto coercizione",
                                                            null, null, "Accesso remoto", "Accesso XWeb");
        public readonly BITMAP8[] FLAG_OPZIONI_3_ESPRIT = Flag.Bit("Inserimento forzato", "Comando impulsivo", "Inserimento con zone aperte");
        public readonly BITMAP8[] FLAG_FUNZIONI = Flag.Val("Nessuna funzione", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                           "Disinserimento", "Panico", "Attiva uscita", "Disattiva uscita", "Scenario", "Stato centrale");
        public readonly BITMAP8[] FLAG_FUNZIONI_ESPRIT = Flag.Val("Nessuna funzione", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                  "Disinserimento", "Panico");
        public readonly BITMAP8[] FLAG_FUNZIONI_LC = Flag.Val("Nessuna funzione", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                              "Disinserimento", "Panico", "Attiva uscita", "Disattiva uscita");

        public Prof_utente(int index)
        {
            string p = "prof_utente[" + index + "].";
            opzioni = BITMAP8.GetBitmap8Array(p + "opzioni", 4);
            f_tcm = BITMAP8.GetBitmap8Matrix(p + "f_tcm", 8, 2);
        }
    }

    /// <summary>
    /// A code: digits two per byte, low nibble first, padded with 0xF, and the typed length. The
    /// leaf names end with "struct_code_cifre.[0]" / "struct_code_lungh", which the duplicate
    /// check looks for; codes that must not be checked use "struct_code_no_chk_cifre".
    /// </summary>
    public class Strutt_codice
    {
        public readonly BITMAP8[] cifre;
        public readonly BITMAP8 lungh;

        public Strutt_codice(string name, bool no_chk = false)
        {
            cifre = BITMAP8.GetBitmap8Array(name + (no_chk ? ".struct_code_no_chk_cifre" : ".struct_code_cifre"), 4);
            lungh = new BITMAP8(name + ".struct_code_lungh", "");
        }
    }

    /// <summary>
    /// User codes, one for each user (same length as RaptorEEprom.utente).
    /// </summary>
    public class Codice_utente
    {
        public readonly Strutt_codice[] utente = new Strutt_codice[RaptorEEprom.DIM_UTENTI];

        public Codice_utente()
        {
            for (int i = 0; i < utente.Length; i++)
                utente[i] = new Strutt_codice("codice_utente[" + i + "]");
        }
    }

    /// <summary>
    /// Service codes. The access code takes A-F digits and is not checked against user codes.
    /// </summary>
    public class Codici_servizio
    {
        public readonly Strutt_codice installatore1 = new Strutt_codice("codici_servizio.installatore1");
        public readonly Strutt_codice installatore2 = new Strutt_codice("codici_servizio.installatore2");
        public readonly Strutt_codice comunicazione = new Strutt_codice("codici_servizio.comunicazione");
        public readonly Strutt_codice accesso = new Strutt_codice("codici_servizio.accesso", true);
    }
}
