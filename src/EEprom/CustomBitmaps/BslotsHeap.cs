using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// One slot of the pool of home automation rules (RaptorEEpromV2.slots): the rule block it
    /// belongs to, what it tests (sel, FLAG_SLOT_SEL; 0 = free slot), how it joins the rules
    /// before it (oplogic, FLAG_SLOT_OPLOGIC) and the object tested (obj: zone, area, module,
    /// scenario, hour &lt;&lt; 8 | minute or month &lt;&lt; 8 | day, 0xFFFF none).
    /// </summary>
    public class BslotsHeap
    {
        public readonly BITMAP8 dom;
        public readonly BITMAP8 sel;
        public readonly BITMAP8 oplogic;
        public readonly BITMAP16 obj;

        public readonly BITMAP8[] FLAG_SLOT_SEL = Flag.Val(new int[] { 1, 2, 3, 4, 8, 9, 10, 11, 12, 13, 14, 16, 17, 18, 19, 20, 21, 28, 29, 30, 32, 33, 34 },
                                                           "Zona aperta", "Zona chiusa", "Zona in allarme", "Zona esclusa",
                                                           "Settore inserito", "Settore disinserito", "Settore in allarme", "Inserimento settore", "Disinserimento settore",
                                                           "Modulo domotico acceso", "Modulo domotico spento", "Uscite del tipo attive", "Uscite del tipo non attive",
                                                           "Ora successiva a", "Ora precedente a", "Data successiva a", "Data precedente a",
                                                           "Ritardo attivazione (s)", "Ritardo disattivazione (s)", "Durata (s)",
                                                           "Accendi modulo domotico", "Spegni modulo domotico", "Esegui scenario");
        public readonly BITMAP8[] FLAG_SLOT_OPLOGIC = Flag.Val("AND", "OR", "AND NOT", "OR NOT");

        public BslotsHeap(int index)
        {
            string p = "slots[" + index + "].";
            dom = new BITMAP8(p + "dom", "");
            sel = new BITMAP8(p + "sel", "");
            oplogic = new BITMAP8(p + "oplogic", "");
            obj = new BITMAP16(p + "obj", "");
        }
    }
}
