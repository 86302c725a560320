using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One phone entry (the number itself is RaptorEEprom.tel_numero). intf_prot: high nibble
    /// the interface (FLAG_INTERFACCE*), low nibble the protocol (FLAG_PROTOCOLLI); zone one bit
    /// per zone; eventi[k] described by tastiere_audio.FLAG_EVENTI_AUDIO_k.
    /// </summary>
    public class Ntel
    {
        public readonly BITMAP8 tentativi;
        public readonly BITMAP8 utente;
        public readonly BITMAP8 intf_prot;
        public readonly SettoreAccount[] settore_account = new SettoreAccount[RaptorEEprom.DIM_SETTORI];
        public readonly BITMAP8[] zone;
        public readonly BITMAP8[] eventi;

        public readonly BITMAP8[] FLAG_INTERFACCE = Flag.Val("Disabilitato", "Linea PSTN", "GSM", "PSTN e GSM", "LAN", "GPRS SIM A", "GPRS SIM B");
        public readonly BITMAP8[] FLAG_INTERFACCE_ESPRIT = Flag.Val("Disabilitato", "Linea PSTN", "GSM", "PSTN e GSM", "LAN");
        public readonly BITMAP8[] FLAG_INTERFACCE_LC = Flag.Val("Disabilitato", "Linea PSTN", "GSM", "PSTN e GSM", "LAN", "GPRS SIM A", "GPRS SIM B");
        public readonly BITMAP8[] FLAG_PROTOCOLLI = Flag.Val("Vocale", "Contact ID", "SIA", "Fast format", "SIA IP", "SIA IP cifrato", "Notifica App");

        public Ntel(int index)
        {
            string p = "ntel[" + index + "].";
            tentativi = new BITMAP8(p + "tentativi", "");
            utente = new BITMAP8(p + "utente", "");
            intf_prot = new BITMAP8(p + "intf_prot", "");
            for (int i = 0; i < settore_account.Length; i++)
                settore_account[i] = new SettoreAccount(p + "settore_account[" + i + "]");
            zone = BITMAP8.GetBitmap8Array(p + "zone", RaptorEEprom.DIM_BITMAP_ZONE);
            eventi = BITMAP8.GetBitmap8Array(p + "eventi", 4);
        }

        /// <summary>
        /// Account of one area: six hex digits. account[0] bit 0 voice message, bit 1 area
        /// number, bits 4/5 the 9th bit of the message indexes in account[1]/account[2].
        /// </summary>
        public class SettoreAccount
        {
            public readonly BITMAP8[] account;

            public SettoreAccount(string name)
            {
                account = BITMAP8.GetBitmap8Array(name + ".account", RaptorEEprom.SPAZIO_CIFRE_ACCOUNT);
            }
        }
    }

    /// <summary>
    /// Settings shared by all phone entries.
    /// </summary>
    public class ParTelGlobali
    {
        public readonly BITMAP8[] accountTelegestione = BITMAP8.GetBitmap8Array("parTelGlobali.accountTelegestione", RaptorEEprom.SPAZIO_CIFRE_ACCOUNT);
        public readonly BITMAP8 pausa_tent = new BITMAP8("parTelGlobali.pausa_tent", "");
        public readonly BITMAP8 ripetizioni = new BITMAP8("parTelGlobali.ripetizioni", "");
        public readonly BITMAP8 squilli_entr = new BITMAP8("parTelGlobali.squilli_entr", "");
        public readonly BITMAP8 opzioni = new BITMAP8("parTelGlobali.opzioni", "");
        public readonly BITMAP8 limitSMS = new BITMAP8("parTelGlobali.limitSMS", "");
        public readonly BITMAP8 opzioni1 = new BITMAP8("parTelGlobali.opzioni1", "");
        public readonly BITMAP8 opzioni2 = new BITMAP8("parTelGlobali.opzioni2", "");
        public readonly BITMAP8 squilli_xgsm485 = new BITMAP8("parTelGlobali.squilli_xgsm485", "");
        public readonly BITMAP8[] ntelTelegestione = BITMAP8.GetBitmap8Array("parTelGlobali.ntelTelegestione", RaptorEEprom.SPAZIO_CIFRE_TEL);

        public readonly BITMAP8[] FLAG_OPZIONI = Flag.Bit("Controllo linea telefonica", "Selezione a toni", "Attesa tono di linea", "Ascolto alla risposta",
                                                          "Telegestione", "Risposta a chiamate", "Chiamata ciclica", "Blocco chiamate su disinserimento");
        public readonly BITMAP8[] FLAG_OPZIONI_ESPRIT = Flag.Bit("Controllo linea telefonica", "Selezione a toni", "Attesa tono di linea", "Ascolto alla risposta",
                                                                 "Telegestione", "Risposta a chiamate");
        public readonly BITMAP8[] FLAG_OPZIONI_ESPRIT_B = Flag.Bit("Controllo linea telefonica", "Selezione a toni", "Attesa tono di linea", null,
                                                                   "Telegestione", "Risposta a chiamate");
        public readonly BITMAP8[] FLAG_OPZIONI_LC = Flag.Bit(null, null, null, "Ascolto alla risposta", "Telegestione", "Risposta a chiamate");
        /// <summary>
        /// Bits of opzioni2.
        /// </summary>
        public readonly BITMAP8[] FLAG_OPZIONI2 = Flag.Bit("Controllo credito SIM", "Aggiorna orologio da GSM", null, "Blocco chiamate", "SIM B presente",
                                                           "Tono di linea continuo", "Opzione 6");
    }

    /// <summary>
    /// Voice message of a zone: four words, each index 9 bits wide (parole[k] low 8 bits,
    /// parole_aux bit k the 9th).
    /// </summary>
    public class Vocale_zona
    {
        public readonly BITMAP8 param;
        public readonly BITMAP8[] parole;
        public readonly BITMAP8 parole_aux;

        public readonly BITMAP8[] FLAG_VOC_PARAM = Flag.Bit("Messaggio abilitato", "Aggiungi numero zona", "Aggiungi stato", "Ripeti messaggio");

        public Vocale_zona(int index)
        {
            string p = "vocale_zona[" + index + "].";
            param = new BITMAP8(p + "param", "");
            parole = BITMAP8.GetBitmap8Array(p + "parole", RaptorEEprom.NUM_VOC_PAROLE);
            parole_aux = new BITMAP8(p + "parole_aux", "");
        }
    }

    /// <summary>
    /// Voice message of an output: low 9 bits the word index, bits 14-15 options.
    /// </summary>
    public class Vocale_oc
    {
        public readonly BITMAP16 param;

        public Vocale_oc(int index)
        {
            param = new BITMAP16("vocale_oc[" + index + "].param", "");
        }
    }

    /// <summary>
    /// Fast format channels: ch_linee one byte per zone, bits 0-4 the code (FLAG_CODLINEE) and
    /// bits 5-7 the channel; the ch_* events keep their channel in bits 5-7.
    /// </summary>
    public class Fast_sia_def
    {
        public readonly BITMAP8[] ch_linee = BITMAP8.GetBitmap8Array("fast_sia_def.ch_linee", RaptorEEprom.DIM_ZONE);
        public readonly BITMAP8 ch_fire = new BITMAP8("fast_sia_def.ch_fire", "");
        public readonly BITMAP8 ch_tamper = new BITMAP8("fast_sia_def.ch_tamper", "");
        public readonly BITMAP8 ch_wd = new BITMAP8("fast_sia_def.ch_wd", "");
        public readonly BITMAP8 ch_ac = new BITMAP8("fast_sia_def.ch_ac", "");
        public readonly BITMAP8 ch_arm = new BITMAP8("fast_sia_def.ch_arm", "");

        public readonly BITMAP8[] FLAG_CODLINEE = Flag.Val("Nessun codice", "Allarme", "Allarme e ripristino", "Ripristino");
    }
}
