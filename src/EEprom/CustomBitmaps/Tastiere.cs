using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One keypad: abil[0], abil[1] bit lists, abil[2] bit 0 = A600 mode, bit 1 radio keypad,
    /// bit 2 audio; settori one bit per area. led/tasti: for each of the four LEDs and buttons
    /// what it follows (FLAG_FUNZIONE) and the output or area number (255 none); quick arming
    /// bits 0-3 ON/HOME/AREA/PERI; scenari A and B and fasce 1 and 2 (255 none). The A600
    /// keypad: opz_inser (FLAG_OPZ_INSER), accens_a600 bits 0-4 ON/HOME/AREA/PERI/disarm,
    /// oc_a600 the code and emergency outputs (255 none).
    /// </summary>
    public class Tastiere
    {
        public readonly BITMAP8[] abil;
        public readonly BITMAP8 settori;
        public readonly BITMAP8[] led_tipo;
        public readonly BITMAP8[] led_num;
        public readonly BITMAP8[] tasti_tipo;
        public readonly BITMAP8[] tasti_num;
        public readonly BITMAP8 quick;
        public readonly BITMAP8[] scenari;
        public readonly BITMAP8[] fasce;
        public readonly BITMAP8 opz_inser;
        public readonly BITMAP8 accens_a600;
        public readonly BITMAP8[] oc_a600;

        public readonly BITMAP8[] FLAG_ABIL_0 = Flag.Bit("Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO", "Disinserimento",
                                                         "Tasto panico", "Tasto fuoco", "Tasto soccorso");
        public readonly BITMAP8[] FLAG_ABIL_1 = Flag.Bit("Visualizza allarmi", "Visualizza guasti", "Visualizza zone aperte", "Buzzer tempo ingresso",
                                                         "Buzzer tempo uscita", "Chime");
        public readonly BITMAP8[] FLAG_ABIL_1_CEN = Flag.Bit("Visualizza allarmi", "Visualizza guasti", "Visualizza zone aperte", "Buzzer tempo ingresso",
                                                             "Buzzer tempo uscita", "Chime", "Tastiera di centrale");
        public readonly BITMAP8[] FLAG_ABIL_1_CEN_LC = Flag.Bit("Visualizza allarmi", "Visualizza guasti", "Visualizza zone aperte", "Buzzer tempo ingresso",
                                                                "Buzzer tempo uscita");
        public readonly BITMAP8[] FLAG_OPZ_INSER = Flag.Bit("Modalità A600");
        public readonly BITMAP8[] FLAG_FUNZIONE = Flag.Val("Non usato", "Uscita", "Settore");

        public Tastiere(int index)
        {
            string p = "tastiere[" + index + "].";
            abil = BITMAP8.GetBitmap8Array(p + "abil", 3);
            settori = new BITMAP8(p + "settori", "");
            led_tipo = BITMAP8.GetBitmap8Array(p + "led_tipo", 4);
            led_num = BITMAP8.GetBitmap8Array(p + "led_num", 4);
            tasti_tipo = BITMAP8.GetBitmap8Array(p + "tasti_tipo", 4);
            tasti_num = BITMAP8.GetBitmap8Array(p + "tasti_num", 4);
            quick = new BITMAP8(p + "quick", "");
            scenari = BITMAP8.GetBitmap8Array(p + "scenari", 2);
            fasce = BITMAP8.GetBitmap8Array(p + "fasce", 2);
            opz_inser = new BITMAP8(p + "opz_inser", "");
            accens_a600 = new BITMAP8(p + "accens_a600", "");
            oc_a600 = BITMAP8.GetBitmap8Array(p + "oc_a600", 2);
        }
    }

    /// <summary>
    /// Events announced by the keypads. Its four lists also describe Ntel.eventi[0..3].
    /// </summary>
    public class Tastiere_audio
    {
        public readonly BITMAP8[] eventi = BITMAP8.GetBitmap8Array("tastiere_audio.eventi", 4);
        public readonly BITMAP8 settori = new BITMAP8("tastiere_audio.settori", "");

        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_0 = Flag.Bit("Allarme zona", "Allarme tamper", "Allarme fuoco", "Allarme panico", "Allarme coercizione",
                                                                 "Allarme tecnologico", "Allarme antimask", "Guasto sirena");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_1 = Flag.Bit("Inserimento", "Disinserimento", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                 "Mancato inserimento", "Esclusione zone", "Reset memoria");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_1_ESPRIT = Flag.Bit("Inserimento", "Disinserimento", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_2 = Flag.Bit("Mancanza rete", "Ripristino rete", "Batteria bassa", "Guasto linea telefonica", "Guasto GSM",
                                                                 "Mancata supervisione radio", "Batteria bassa radio", "Guasto fusibile");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_3 = Flag.Bit("Autotest", "Accesso installatore", "Programmazione", "Credito SIM basso", "Scadenza SIM",
                                                                 "Avviso manutenzione", "Comando uscita", "Scenario");
        public readonly BITMAP8[] FLAG_EVENTI_AUDIO_3_LC = Flag.Bit("Autotest", "Accesso installatore", "Programmazione", "Credito SIM basso", "Scadenza SIM");
    }

    /// <summary>
    /// User settings of a keypad. regolazioniUtente[0]: bit 0 key echo, bits 1-2 brightness,
    /// bit 3 contrast, bit 4 LED dimming, bits 5-6 LED lighting; [1]: bits 0-2 audio.
    /// </summary>
    public class RegolazioniTastiere
    {
        public readonly BITMAP8[] regolazioniUtente;

        public readonly BITMAP8[] FLAG_REGUTENTE_0 = Flag.Bit("Buzzer eco pressione tasti", null, null, "Riduzione contrasto", "Riduzione intensità led");
        public readonly BITMAP8[] FLAG_REGUTENTE_1 = Flag.Bit("Audio stato zone", "Audio Eventi", "Audio stato OC");

        public RegolazioniTastiere(int index)
        {
            regolazioniUtente = BITMAP8.GetBitmap8Array("regolTastUtente[" + index + "].regolazioniUtente", 2);
        }
    }

    /// <summary>
    /// One inserter: param low 2 bits the type (FLAG_PARAM_2lsb), upper bits FLAG_PARAM_MSB;
    /// accens bits 0-3 ON/HOME/AREA/PERI; oc the door outputs (255 none).
    /// </summary>
    public class Inswcpu
    {
        public readonly BITMAP8 param;
        public readonly BITMAP8 accens;
        public readonly BITMAP8 settori;
        public readonly BITMAP8[] oc;

        public readonly BITMAP8[] FLAG_PARAM_2lsb = Flag.Val("Non usato", "Inseritore", "Lettore chiavi", "Lettore di prossimità");
        public readonly BITMAP8[] FLAG_PARAM_MSB = Flag.Bit(null, null, "Buzzer", "Led di stato", "Inserimento forzato", "Disinserimento da chiave");

        public Inswcpu(int index)
        {
            string p = "inswcpu[" + index + "].";
            param = new BITMAP8(p + "param", "");
            accens = new BITMAP8(p + "accens", "");
            settori = new BITMAP8(p + "settori", "");
            oc = BITMAP8.GetBitmap8Array(p + "oc", 2);
        }
    }
}
