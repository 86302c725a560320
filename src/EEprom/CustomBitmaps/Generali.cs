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
    /// tamper exclusion, bit 7 EN50131; param[1] bit 2 codes enabled by the user; param[2] the
    /// FLAG_PARAM_2 options. The bmp_* bytes hold one bit per device that is present (bmp_kali:
    /// PSTN, GSM, XGSM485); abb_sat one bit per satellite; cambio_ora one bit for the daylight
    /// saving mode (automatic, disabled, manual).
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
        public readonly BITMAP8 abb_sat = new BITMAP8("param_gen.abb_sat", "");
        public readonly BITMAP8 codifica = new BITMAP8("param_gen.codifica", "");
        public readonly BITMAP8 cambio_ora = new BITMAP8("param_gen.cambio_ora", "");

        public readonly BITMAP8[] FLAG_LINGUA = Flag.Val("Italiano", "Inglese", "Francese", "Spagnolo", "Tedesco");
        public readonly BITMAP8[] FLAG_NAZIONI = Flag.Val("Italia", "Francia", "Spagna", "Belgio", "Germania", "Regno Unito");
        public readonly BITMAP8[] FLAG_PARAM_0 = Flag.Bit("Blocco tastiere su allarme", "Modulo GPRS", "Allarme mancanza rete", "Allarme batteria bassa",
                                                          "Memoria allarmi", "Programmazione con centrale accesa", "Esclusione tamper");
        public readonly BITMAP8[] FLAG_PARAM_0_ESPRIT = Flag.Bit("Blocco tastiere su allarme", "Modulo GPRS", "Allarme mancanza rete", "Allarme batteria bassa",
                                                                 "Memoria allarmi", "Programmazione con centrale accesa", "Esclusione tamper");
        public readonly BITMAP8[] FLAG_PARAM_1 = Flag.Bit("Ora legale automatica", "Visualizza data e ora", "Abilitazione codici da utente", "Inserimento rapido",
                                                          "Esclusione zone aperte", "Avviso zone aperte");
        public readonly BITMAP8[] FLAG_PARAM_2 = Flag.Bit("Abilita XWEB", "Test EN solo dgt", "XGSM ==> XPSTN", "Blocca accensione se zone in sopravvivenza");
    }

    /// <summary>
    /// Tamper settings; rele_sat, sirene and sireneR hold one bit per satellite relay, per siren
    /// and per radio siren.
    /// </summary>
    public class Param_tamper
    {
        public readonly BITMAP8 param = new BITMAP8("tamper.param", "");
        public readonly BITMAP8 rele_sat = new BITMAP8("tamper.rele_sat", "");
        public readonly BITMAP8 sirene = new BITMAP8("tamper.sirene", "");
        public readonly BITMAP8 sireneR = new BITMAP8("tamper.sireneR", "");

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
        public readonly BITMAP8 sireneR = new BITMAP8("fire.sireneR", "");
    }

    public class Autotest
    {
        public readonly BITMAP8 ora_primo = new BITMAP8("autotest.ora_primo", "");
        public readonly BITMAP8 minuti_primo = new BITMAP8("autotest.minuti_primo", "");
        public readonly BITMAP8 intervallo = new BITMAP8("autotest.intervallo", "");
    }

    /// <summary>
    /// Antimask settings: param as tamper.FLAG_PARAM, bit 5 antimask 24 hours.
    /// </summary>
    public class Antimask
    {
        public readonly BITMAP8 param = new BITMAP8("antimask.param", "");
        public readonly BITMAP8 rele_sat = new BITMAP8("antimask.rele_sat", "");
        public readonly BITMAP8 sirene = new BITMAP8("antimask.sirene", "");
        public readonly BITMAP8 sireneR = new BITMAP8("antimask.sireneR", "");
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
        public readonly BITMAP8[] sireneR;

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
            sireneR = BITMAP8.GetBitmap8Array(p + "sireneR", RaptorEEprom.DIM_SIR_WL);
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

    /// <summary>
    /// X-WEB network settings: addresses one byte per dotted part, texts one character per byte,
    /// dns_provider and wifi_tipo/wifi_opz the index of their choice.
    /// </summary>
    public class Xethernet
    {
        public readonly BITMAP8 dhcp = new BITMAP8("xethernet.dhcp", "");
        public readonly BITMAP8[] ip = BITMAP8.GetBitmap8Array("xethernet.ip", 4);
        public readonly BITMAP8[] subnet = BITMAP8.GetBitmap8Array("xethernet.subnet", 4);
        public readonly BITMAP8[] gateway = BITMAP8.GetBitmap8Array("xethernet.gateway", 4);
        public readonly BITMAP8[] dns1 = BITMAP8.GetBitmap8Array("xethernet.dns1", 4);
        public readonly BITMAP8[] dns2 = BITMAP8.GetBitmap8Array("xethernet.dns2", 4);
        public readonly BITMAP8[] hostname = BITMAP8.GetBitmap8Array("xethernet.hostname", 15);
        public readonly BITMAP16 porta_socket = new BITMAP16("xethernet.porta_socket", "");
        public readonly BITMAP16 porta_web = new BITMAP16("xethernet.porta_web", "");
        public readonly BITMAP16 porta_https = new BITMAP16("xethernet.porta_https", "");
        public readonly BITMAP8 dns_provider = new BITMAP8("xethernet.dns_provider", "");
        public readonly BITMAP8[] dns_host = BITMAP8.GetBitmap8Array("xethernet.dns_host", 64);
        public readonly BITMAP8[] dns_user = BITMAP8.GetBitmap8Array("xethernet.dns_user", 32);
        public readonly BITMAP8[] dns_pass = BITMAP8.GetBitmap8Array("xethernet.dns_pass", 16);
        public readonly BITMAP8[] pw_installatore = BITMAP8.GetBitmap8Array("xethernet.pw_installatore", 16);
        public readonly BITMAP8[] pw_utente = BITMAP8.GetBitmap8Array("xethernet.pw_utente", 16);
        public readonly BITMAP8[] wifi_ssid = BITMAP8.GetBitmap8Array("xethernet.wifi_ssid", 15);
        public readonly BITMAP8[] wifi_key = BITMAP8.GetBitmap8Array("xethernet.wifi_key", 15);
        public readonly BITMAP8 wifi_tipo = new BITMAP8("xethernet.wifi_tipo", "");
        public readonly BITMAP8 wifi_opz = new BITMAP8("xethernet.wifi_opz", "");
    }
}
