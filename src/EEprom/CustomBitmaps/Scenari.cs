using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One step of a scenario. sel is the operation, whose high bits give the kind of object num
    /// refers to: 0x10 areas, 0x20 outputs, 0x30 zones, 0x40 phone numbers, 0x50 home automation
    /// output types (V2), 0xC0 scenarios; 0 = no operation.
    /// </summary>
    public class Scenari
    {
        public readonly BITMAP8 sel;
        public readonly BITMAP8 num;

        public readonly BITMAP8[] FLAG_OP = Flag.Val(new int[] { 0x00, 0x10, 0x11, 0x20, 0x21, 0x22, 0x30, 0x31, 0x40, 0xC0 },
                                                     "Nessuna operazione", "Inserisci settore", "Disinserisci settore", "Attiva uscita", "Disattiva uscita",
                                                     "Inverti uscita", "Escludi zona", "Includi zona", "Chiama numero telefonico", "Esegui scenario");
        public readonly BITMAP8[] FLAG_OP_ESPIRIT = Flag.Val(new int[] { 0x00, 0x10, 0x11, 0x20, 0x21, 0x30, 0x31 },
                                                             "Nessuna operazione", "Inserisci settore", "Disinserisci settore", "Attiva uscita", "Disattiva uscita",
                                                             "Escludi zona", "Includi zona");
        public readonly BITMAP8[] FLAG_OP_LC = Flag.Val(new int[] { 0x00, 0x10, 0x11, 0x20, 0x21, 0x22, 0x30, 0x31 },
                                                        "Nessuna operazione", "Inserisci settore", "Disinserisci settore", "Attiva uscita", "Disattiva uscita",
                                                        "Inverti uscita", "Escludi zona", "Includi zona");
        /// <summary>
        /// Home automation operations, offered after the others on V2.
        /// </summary>
        public readonly BITMAP8[] FLAG_OP_DOM = Flag.Val(new int[] { 0x50, 0x51 }, "Attiva uscite domotiche per tipo", "Disattiva uscite domotiche per tipo");

        public Scenari(int scenario, int passo)
        {
            string p = "scenari[" + scenario + "][" + passo + "].";
            sel = new BITMAP8(p + "sel", "");
            num = new BITMAP8(p + "num", "");
        }
    }

    /// <summary>
    /// Weekly timer: seven days of sixteen operations.
    /// </summary>
    public class Progr_orario
    {
        public readonly Giorno[] giorno = new Giorno[7];

        public Progr_orario()
        {
            for (int i = 0; i < giorno.Length; i++)
                giorno[i] = new Giorno(i);
        }

        public class Giorno
        {
            public readonly Operazione[] operazione = new Operazione[RaptorEEprom.DIM_OPERAZIONI_PO_GIORN];

            /// <summary>
            /// Values of operazione[].tipo; 0 = empty slot.
            /// </summary>
            public readonly BITMAP8[] FLAG_OPERAZIONE = Flag.Val("Nessuna", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                 "Disinserimento", "Attiva uscita", "Disattiva uscita", "Esegui scenario");
            public readonly BITMAP8[] FLAG_OPERAZIONE_LC = Flag.Val("Nessuna", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                    "Disinserimento", "Attiva uscita", "Disattiva uscita");
            public readonly BITMAP8[] FLAG_OPERAZIONE_ESPIRIT = Flag.Val("Nessuna", "Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                         "Disinserimento");

            public Giorno(int index)
            {
                for (int i = 0; i < operazione.Length; i++)
                    operazione[i] = new Operazione("progr_orario.giorno[" + index + "].operazione[" + i + "].");
            }
        }

        /// <summary>
        /// Time, kind (FLAG_OPERAZIONE) and parameter (area, output or scenario) of an operation.
        /// </summary>
        public class Operazione
        {
            public readonly BITMAP8 ora;
            public readonly BITMAP8 minuto;
            public readonly BITMAP8 tipo;
            public readonly BITMAP8 param3;

            public Operazione(string p)
            {
                ora = new BITMAP8(p + "ora", "");
                minuto = new BITMAP8(p + "minuto", "");
                tipo = new BITMAP8(p + "tipo", "");
                param3 = new BITMAP8(p + "param3", "");
            }
        }
    }

    /// <summary>
    /// A holiday period. giorno_inf 0 = empty slot; mese_inf low nibble the start month, high
    /// nibble the end month.
    /// </summary>
    public class Festivita
    {
        public readonly BITMAP8 giorno_inf;
        public readonly BITMAP8 mese_inf;
        public readonly BITMAP8 giorno_sup;
        public readonly BITMAP8 mese_sup;

        public Festivita(int index)
        {
            string p = "festivita[" + index + "].";
            giorno_inf = new BITMAP8(p + "giorno_inf", "");
            mese_inf = new BITMAP8(p + "mese_inf", "");
            giorno_sup = new BITMAP8(p + "giorno_sup", "");
            mese_sup = new BITMAP8(p + "mese_sup", "");
        }
    }
}
