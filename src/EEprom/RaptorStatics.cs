namespace Raptor.EEprom
{
    /// <summary>
    /// Type codes of the home automation modules (as listed by RaptorClass.GetNomiModuliDOM and
    /// GetParametriModuliDOM).
    /// </summary>
    public static class RaptorStatics
    {
        public const int MODULO_DOM_RELE1 = 0x40;
        public const int MODULO_DOM_RELE2 = 0x41;
        public const int MODULO_DOM_TAPPARELLA = 0x42;
        public const int MODULO_DOM_V1 = 0x45;
    }
}
