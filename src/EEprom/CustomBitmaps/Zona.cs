using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One logical zone. tipo 0 is an unused zone; zona_fisica with all 16 bits set is not
    /// assigned to a terminal; accensioni bits 0-3 are ON/HOME/AREA/PERI; oc[k] 255 = no output;
    /// rele_sat and sirene hold one bit per satellite relay and per siren; conn the wiring
    /// (FLAG_CONN), codifica the alarm coding.
    /// </summary>
    public class Zona
    {
        /// <summary>
        /// Copia in FrmCopyProg skips fields whose name ends in "_fisica", so this terminal is
        /// never copied between zones. Renaming the field would make it copied.
        /// </summary>
        public readonly BITMAP16 zona_fisica;
        public readonly BITMAP8 tipo;
        public readonly BITMAP16 attributi;
        public readonly BITMAP8 attributi_hw;
        public readonly BITMAP8 accensioni;
        public readonly BITMAP8 num_impulsi;
        /// <summary>
        /// Four output slots per zone. Copia copies them one element at a time, and each keeps the
        /// 255 = no output rule.
        /// </summary>
        public readonly BITMAP8[] oc;
        public readonly BITMAP8 rele_sat;
        public readonly BITMAP8 sirene;
        public readonly BITMAP8 conn;
        public readonly BITMAP8 codifica;

        /// <summary>
        /// Bit list of attributi (bits 0 to 9).
        /// </summary>
        public readonly BITMAP16[] FLAG_OPZIONI = Opzioni("Esclusione", "Chime", "Autoesclusione", "Allarme silenzioso", "Ronda", "Attiva sirene",
                                                          "Segnalazione telefonica", "Zona doppia", "Tapparella", "Ritardo preallarme");
        /// <summary>
        /// Same ten entries, in the same bit order, as FLAG_OPZIONI.
        /// </summary>
        public readonly BITMAP16[] FLAG_OPZIONI_LC = Opzioni("Esclusione", "Chime", "Autoesclusione", "Allarme silenzioso", "Ronda", "Attiva sirene",
                                                             "Segnalazione telefonica", "Zona doppia", "Tapparella", "Ritardo preallarme");
        public readonly BITMAP16[] FLAG_OPZIONI_BELGIO = Opzioni("Esclusione", "Chime", "Autoesclusione", "Allarme silenzioso", "Ronda", "Attiva sirene",
                                                                 "Segnalazione telefonica", "Zona doppia", "Tapparella", "Ritardo preallarme");
        /// <summary>
        /// Every list whose name starts with "FLAG_" is skipped by Copia in FrmCopyProg. A new list
        /// must keep the prefix or its entries would be overwritten on a copy.
        /// </summary>
        public readonly BITMAP8[] FLAG_ATTRIBUTI_HW = Flag.Bit("Segnala Tamper", "Zona in TEST", "Disabilita sopravvivenza radio", "Attiva Switch Alarm",
                                                                "Disabilita DSQ", "OC4 come scenario", "A500 Plus stato", "A500 Plus zona");
        /// <summary>
        /// Flag.Val lists are read by value. Index 0 "Non usata" matches tipo 0 for an unused zone.
        /// </summary>
        public readonly BITMAP8[] FLAG_TIPO = Flag.Val("Non usata", "Istantanea", "Ritardata", "Percorso", "24 ore", "Fuoco", "Panico", "Tecnologica", "Chiave");
        /// <summary>
        /// The first seven values of FLAG_TIPO; "Tecnologica" and "Chiave" are left out.
        /// </summary>
        public readonly BITMAP8[] FLAG_TIPO_ESPRIT = Flag.Val("Non usata", "Istantanea", "Ritardata", "Percorso", "24 ore", "Fuoco", "Panico");
        public readonly BITMAP8[] FLAG_CONN = Flag.Val("NC", "NA", "Bilanciata", "Doppio bilanciamento");
        public readonly BITMAP8[] FLAG_PARAMETRO_SWALLAM = Flag.Val("Sensibilità bassa", "Sensibilità media", "Sensibilità alta");

        /// <summary>
        /// Every name starts with "zona[index].", for example "zona[3].tipo". ctrlTreeView splits
        /// names at the dots to build its tree, so the prefix must keep this form.
        /// </summary>
        public Zona(int index)
        {
            string p = "zona[" + index + "].";
            zona_fisica = new BITMAP16(p + "zona_fisica", "");
            tipo = new BITMAP8(p + "tipo", "");
            attributi = new BITMAP16(p + "attributi", "");
            attributi_hw = new BITMAP8(p + "attributi_hw", "");
            accensioni = new BITMAP8(p + "accensioni", "");
            num_impulsi = new BITMAP8(p + "num_impulsi", "");
            oc = BITMAP8.GetBitmap8Array(p + "oc", 4);
            rele_sat = new BITMAP8(p + "rele_sat", "");
            sirene = new BITMAP8(p + "sirene", "");
            conn = new BITMAP8(p + "conn", "");
            codifica = new BITMAP8(p + "codifica", "");
        }

        // The attributi word has 16 bits, so its list entries are 16-bit as well.
        private static BITMAP16[] Opzioni(params string[] descr)
        {
            // One entry per description. Entry i holds the value 1 << i. For example "Zona doppia"
            // (i = 7) is 0x80 and "Ritardo preallarme" (i = 9) is 0x200, which no longer fits a
            // byte. More than 16 descriptions would shift past the 16-bit word.
            BITMAP16[] r = new BITMAP16[descr.Length];
            for (int i = 0; i < descr.Length; i++)
                r[i] = (BITMAP16)(new BITMAP16("", descr[i])).FromInt(1 << i);
            return r;
        }
    }

    /// <summary>
    /// One output. It is active only when param[0..3] are all non-zero and oc_fisico is not 255.
    /// param[4]: bits 0-3 the FLAG_OC_BYTE_4 flags, bits 4-7 the icon.
    /// </summary>
    public class Oc
    {
        public readonly BITMAP8[] param;
        public readonly BITMAP8 oc_fisico;
        public readonly BITMAP8 settori;
        public readonly BITMAP8 tempo;

        public readonly BITMAP8[] FLAG_OC_BYTE_0 = Flag.Bit("Allarme", "Tamper", "Fuoco", "Panico", "Guasto", "Mancanza rete", "Batteria bassa", "Inserimento ON");
        public readonly BITMAP8[] FLAG_OC_BYTE_1 = Flag.Bit("Disinserimento", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO", "Preallarme",
                                                            "Tempo di ingresso", "Tempo di uscita", "Chime");
        public readonly BITMAP8[] FLAG_OC_BYTE_2 = Flag.Bit("Comando da utente", "Comando da telefono", "Comando da scenario", "Comando da programmatore orario",
                                                            "Memoria allarme", "Mancata comunicazione", "Autotest", "Accesso tecnico");
        public readonly BITMAP8[] FLAG_OC_BYTE_2_ESPRIT = Flag.Bit("Comando da utente", "Comando da telefono", "Comando da scenario", "Comando da programmatore orario");
        public readonly BITMAP8[] FLAG_OC_BYTE_3 = Flag.Bit("Settore 1", "Settore 2", "Settore 3", "Settore 4", "Settore 5", "Settore 6", "Settore 7", "Settore 8");
        public readonly BITMAP8[] FLAG_OC_BYTE_3_ESPRIT = Flag.Bit("Settore 1", "Settore 2", "Settore 3", "Settore 4");
        public readonly BITMAP8[] FLAG_OC_BYTE_4 = Flag.Bit("Normalmente attiva", "Lampeggiante", "Comunica stato", "Blocco");

        public Oc(int index)
        {
            string p = "oc[" + index + "].";
            param = BITMAP8.GetBitmap8Array(p + "param", 5);
            oc_fisico = new BITMAP8(p + "oc_fisico", "");
            settori = new BITMAP8(p + "settori", "");
            tempo = new BITMAP8(p + "tempo", "");
        }
    }
}
