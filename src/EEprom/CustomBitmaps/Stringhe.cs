using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// Name tables, DIM_CHAR_STRINGA_PERS characters per name.
    /// </summary>
    public class Stringhe
    {
        public readonly BITMAP8[][] zona = BITMAP8.GetBitmap8Matrix("stringhe.zona", RaptorEEprom.DIM_ZONE, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] oc = BITMAP8.GetBitmap8Matrix("stringhe.oc", RaptorEEprom.DIM_OC, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] scenario = BITMAP8.GetBitmap8Matrix("stringhe.scenario", RaptorEEprom.DIM_SCENARI, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] settore = BITMAP8.GetBitmap8Matrix("stringhe.settore", RaptorEEprom.DIM_SETTORI, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] tastiera = BITMAP8.GetBitmap8Matrix("stringhe.tastiera", RaptorEEprom.DIM_TASTIERE, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] prof_ut = BITMAP8.GetBitmap8Matrix("stringhe.prof_ut", RaptorEEprom.DIM_PROFILI_UTENTE, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[] centrale = BITMAP8.GetBitmap8Array("stringhe.centrale", RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] install = BITMAP8.GetBitmap8Matrix("stringhe.install", 2, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
    }

    /// <summary>
    /// Further name tables: the first DIM_STRINGHE_UTENTI_RIDOTTE users, the phone entries and
    /// the texts of the extra SIA IP receivers. The filler keeps the rest of the image up to its
    /// size of 0x5800 bytes.
    /// </summary>
    public class StringheEEP
    {
        public readonly BITMAP8[][] utente = BITMAP8.GetBitmap8Matrix("stringheEep.utente", RaptorEEprom.DIM_STRINGHE_UTENTI_RIDOTTE, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly BITMAP8[][] ntel = BITMAP8.GetBitmap8Matrix("stringheEep.ntel", RaptorEEprom.DIM_NTEL, RaptorEEprom.DIM_CHAR_STRINGA_PERS);
        public readonly ExtraSiaIp extra_sia_ip_1 = new ExtraSiaIp("stringheEep.extra_sia_ip_1");
        public readonly ExtraSiaIp extra_sia_ip_2 = new ExtraSiaIp("stringheEep.extra_sia_ip_2");
        public readonly ExtraSiaIp extra_sia_ip_3 = new ExtraSiaIp("stringheEep.extra_sia_ip_3");
        public readonly BITMAP8[] filler = BITMAP8.GetBitmap8Array("stringheEep.filler", 2303);

        /// <summary>
        /// AES password and addresses of one extra SIA IP receiver (ports in
        /// Sia_ip_receiver_extra_port).
        /// </summary>
        public class ExtraSiaIp
        {
            public readonly BITMAP8[] pwAES;
            public readonly BITMAP8[] ipA;
            public readonly BITMAP8[] ipB;

            public ExtraSiaIp(string name)
            {
                pwAES = BITMAP8.GetBitmap8Array(name + ".pwAES", 32);
                ipA = BITMAP8.GetBitmap8Array(name + ".ipA", 32);
                ipB = BITMAP8.GetBitmap8Array(name + ".ipB", 32);
            }
        }
    }
}
