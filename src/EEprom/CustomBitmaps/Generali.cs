using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// EEPROM layout version: major in the high byte and minor in the low byte of
    /// __VERSIONE_EEPROM (1.0 for RaptorEEprom, 2.0 for RaptorEEpromV2).
    /// </summary>
    public class Versione_eep
    {
        public readonly BITMAP8 major;
        public readonly BITMAP8 minor;

        public Versione_eep(string name)
        {
            major = new BITMAP8(name + "versione_eep.major", "");
            minor = new BITMAP8(name + "versione_eep.minor", "");
        }
    }

    /// <summary>
    /// General parameters. param[0]: bit 1 GPRS module, bit 5 programming while armed, bit 6
    /// tamper exclusion; param[1] bit 2 codes enabled by the user. The bmp_* bytes hold one bit
    /// per device that is present.
    /// </summary>
    public class Param_gen
    {
        public readonly BITMAP8 nazione = new BITMAP8("param_gen.nazione", "");
        public readonly BITMAP8 ___lingua = new BITMAP8("param_gen.lingua", "");
        public readonly BITMAP8[] param = BITMAP8.GetBitmap8Array("param_gen.param", 3);
        public readonly BITMAP8 bmp_tastiere = new BITMAP8("param_gen.bmp_tastiere", "");
        public readonly BITMAP8 bmp_satelliti = new BITMAP8("param_gen.bmp_satelliti", "");
        public readonly BITMAP8 bmp_inswcpu = new BITMAP8("param_gen.bmp_inswcpu", "");
        public readonly BITMAP8 bmp_kali = new BITMAP8("param_gen.bmp_kali", "");
        public readonly BITMAP8 bmp_sirene = new BITMAP8("param_gen.bmp_sirene", "");
        public readonly BITMAP8 bmp_sens_virt = new BITMAP8("param_gen.bmp_sens_virt", "");

        public readonly BITMAP8[] FLAG_LINGUA = Flag.Val("Italiano", "Inglese", "Francese", "Spagnolo", "Tedesco");
        public readonly BITMAP8[] FLAG_NAZIONI = Flag.Val("Italia", "Francia", "Spagna", "Belgio", "Germania", "Regno Unito");
        public readonly BITMAP8[] FLAG_PARAM_0 = Flag.Bit("Blocco tastiere su allarme", "Modulo GPRS", "Allarme mancanza rete", "Allarme batteria bassa",
                                                          "Memoria allarmi", "Programmazione con centrale accesa", "Esclusione tamper", "Modalità EN50131");
        public readonly BITMAP8[] FLAG_PARAM_0_ESPRIT = Flag.Bit("Blocco tastiere su allarme", "Modulo GPRS", "Allarme mancanza rete", "Allarme batteria bassa",
                                                                 "Memoria allarmi", "Programmazione con centrale accesa", "Esclusione tamper");
        public readonly BITMAP8[] FLAG_PARAM_1 = Flag.Bit("Ora legale automatica", "Visualizza data e ora", "Abilitazione codici da utente", "Inserimento rapido",
                                                          "Esclusione zone aperte", "Avviso zone aperte");
        public readonly BITMAP8[] FLAG_PARAM_2 = Flag.Bit("Reset memoria da utente", "Segnalazione guasti", "Luminosità tastiere ridotta", "Buzzer tastiere");
    }

    /// <summary>
    /// Tamper settings; rele_sat and sirene hold one bit per satellite relay and per siren.
    /// </summary>
    public class Param_tamper
    {
        public readonly BITMAP8 param = new BITMAP8("tamper.param", "");
        public readonly BITMAP8 rele_sat = new BITMAP8("tamper.rele_sat", "");
        public readonly BITMAP8 sirene = new BITMAP8("tamper.sirene", "");

        /// <summary>
        /// Also used for fire.param.
        /// </summary>
        public readonly BITMAP8[] FLAG_PARAM = Flag.Bit("Abilitazione", "Attiva sirene", "Attiva relè centrale", "Segnalazione telefonica", "Memoria evento");
        public readonly BITMAP8[] FLAG_PARAM_LC = Flag.Bit("Abilitazione", "Attiva sirene", null, "Segnalazione telefonica", "Memoria evento");
    }

    /// <summary>
    /// Fire settings, described by tamper.FLAG_PARAM; i_sensori is the smoke sensor current.
    /// </summary>
    public class Param_fire
    {
        public readonly BITMAP8 param = new BITMAP8("fire.param", "");
        public readonly BITMAP8 i_sensori = new BITMAP8("fire.i_sensori", "");
        public readonly BITMAP8 rele_sat = new BITMAP8("fire.rele_sat", "");
        public readonly BITMAP8 sirene = new BITMAP8("fire.sirene", "");
    }

    public class Autotest
    {
        public readonly BITMAP8 ora_primo = new BITMAP8("autotest.ora_primo", "");
        public readonly BITMAP8 minuti_primo = new BITMAP8("autotest.minuti_primo", "");
        public readonly BITMAP8 intervallo = new BITMAP8("autotest.intervallo", "");
    }

    public class Antimask
    {
        public readonly BITMAP8 rele_sat = new BITMAP8("antimask.rele_sat", "");
        public readonly BITMAP8 sirene = new BITMAP8("antimask.sirene", "");
    }

    /// <summary>
    /// Timings. Tempi(true) is the copy kept in the RaptorEEpromV2 prefix; the flag only changes
    /// the leaf names.
    /// </summary>
    public class Tempi
    {
        public readonly BITMAP8 rele_cen;
        public readonly BITMAP8[] rele_sat;
        public readonly BITMAP8 impulsi;
        public readonly BITMAP8 latenza_mess;
        public readonly BITMAP8 ritardo_mancanza_rete;
        public readonly BITMAP8 avvisoManutenzione;
        public readonly BITMAP8 tempo_sopravvivenza;
        public readonly BITMAP8 and_zone;
        public readonly BITMAP8 door;
        public readonly BITMAP8 buzzer;
        public readonly BITMAP8 sett_disbuzz_entry;
        public readonly BITMAP8 sett_disbuzz_exit;
        public readonly BITMAP8[] sirene;

        public Tempi(bool v2)
        {
            string p = v2 ? "tempi_v2." : "tempi.";
            rele_cen = new BITMAP8(p + "rele_cen", "");
            rele_sat = BITMAP8.GetBitmap8Array(p + "rele_sat", RaptorEEprom.DIM_SATELLITI);
            impulsi = new BITMAP8(p + "impulsi", "");
            latenza_mess = new BITMAP8(p + "latenza_mess", "");
            ritardo_mancanza_rete = new BITMAP8(p + "ritardo_mancanza_rete", "");
            avvisoManutenzione = new BITMAP8(p + "avvisoManutenzione", "");
            tempo_sopravvivenza = new BITMAP8(p + "tempo_sopravvivenza", "");
            and_zone = new BITMAP8(p + "and_zone", "");
            door = new BITMAP8(p + "door", "");
            buzzer = new BITMAP8(p + "buzzer", "");
            sett_disbuzz_entry = new BITMAP8(p + "sett_disbuzz_entry", "");
            sett_disbuzz_exit = new BITMAP8(p + "sett_disbuzz_exit", "");
            sirene = BITMAP8.GetBitmap8Array(p + "sirene", RaptorEEprom.DIM_SIRENE_L);
        }
    }

    /// <summary>
    /// Day and month of a daylight saving change.
    /// </summary>
    public class CambioOrario
    {
        public readonly BITMAP8 giorno;
        public readonly BITMAP8 mese;

        public CambioOrario(string name)
        {
            giorno = new BITMAP8(name + ".giorno", "");
            mese = new BITMAP8(name + ".mese", "");
        }
    }

    public class Xethernet
    {
        public readonly BITMAP8 dhcp = new BITMAP8("xethernet.dhcp", "");
    }
}
