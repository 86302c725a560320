// The EEPROM layouts: sizes of both versions for each panel family, byte and file round trips,
// the limits each family sets, and the home automation rules of V2.
using System.IO;
using Raptor.EEprom;
using Xunit;

namespace Raptor.Tests
{
    // The limits are statics of RaptorEEprom, so these tests share the collection of the others.
    [Collection("RaptorClass")]
    public class EEpromTests
    {
        [Theory]
        [InlineData(177), InlineData(157)]
        public void Images_are_0x5800_and_0x6000_bytes(int idCentrale)
        {
            Assert.Equal(0x5800, new RaptorEEprom(idCentrale).ByteCount);
            Assert.Equal(0x6000, new RaptorEEpromV2(idCentrale).ByteCount);
        }

        [Fact]
        public void Each_family_sets_its_limits()
        {
            new RaptorEEprom(176);
            Assert.Equal(125, RaptorEEprom.MAX_ZONE);
            Assert.Equal(10, RaptorEEprom.MAX_OC);
            Assert.Equal(125, RaptorEEprom.MAX_UTENTI);
            Assert.Equal(64, RaptorEEprom.MAX_SCENARI);
            new RaptorEEprom(157);
            Assert.Equal(64, RaptorEEprom.MAX_ZONE);
            Assert.Equal(2, RaptorEEprom.MAX_OC);
            Assert.Equal(64, RaptorEEprom.MAX_UTENTI);
            Assert.Equal(64, RaptorEEprom.MAX_ATTUATORI);
        }

        static RaptorEEprom Modificata()
        {
            RaptorEEprom e = new RaptorEEprom(177);
            e.zona[5].tipo.IntValue = 3;
            e.zona[5].zona_fisica.IntValue = 0x1234;
            e.ntel[15].settore_account[7].account[2].IntValue = 0x5A;
            e.rip_sensoriR[127].IntValue = 0xA5;
            CoreLib.EEProm.BITMAP8.SetAsciiString(e.stringhe.centrale, "Casa");
            return e;
        }

        static void VerificaModifiche(RaptorEEprom e)
        {
            Assert.Equal(3, e.zona[5].tipo.IntValue);
            Assert.Equal(0x1234, e.zona[5].zona_fisica.IntValue);
            Assert.Equal(0x5A, e.ntel[15].settore_account[7].account[2].IntValue);
            Assert.Equal(0xA5, e.rip_sensoriR[127].IntValue);
            Assert.Equal("Casa", CoreLib.EEProm.BITMAP8.GetAsciiString(e.stringhe.centrale).Trim());
        }

        [Fact]
        public void Edited_values_survive_bytes_and_file()
        {
            RaptorEEprom e = Modificata();
            RaptorEEprom copia = new RaptorEEprom(177);
            copia.FromByteArray(e.ToByteArray());
            VerificaModifiche(copia);

            string file = Path.Combine(Path.GetTempPath(), "raptor_eeprom_test.eep");
            Assert.True(e.SaveToFile(file));
            RaptorEEprom letta = new RaptorEEprom(177);
            Assert.True(letta.LoadFromFile(file));
            VerificaModifiche(letta);
            File.Delete(file);
        }

        [Fact]
        public void V2_keeps_the_v1_image_after_its_prefix()
        {
            RaptorEEpromV2 v2 = new RaptorEEpromV2(177);
            v2.versione_eep_v2.major.IntValue = 2;
            v2.versione_eep.major.IntValue = 1;
            byte[] b = v2.ToByteArray();
            Assert.Equal(2, b[0]);
            Assert.Equal(1, b[0x800]);
        }

        [Fact]
        public void Dom_rules_are_saved_in_the_slots()
        {
            RaptorEEpromV2 v2 = new RaptorEEpromV2(177);
            v2._internaBSlotList[2].Add(new RaptorEEpromV2._InternalDomSlotObj() { sel = v2.getDomSelCode("Zona aperta"), oplogic = 1, obj = 4 });
            v2.SaveInternalBSlotList();

            RaptorEEpromV2 copia = new RaptorEEpromV2(177);
            Assert.Empty(copia._internaBSlotList[2]);
            copia.FromByteArray(v2.ToByteArray());
            Assert.Single(copia._internaBSlotList[2]);
            Assert.Equal("Zona aperta", copia.getDomSelString(copia._internaBSlotList[2][0].sel));
            Assert.Equal("OR", copia.getDomOpLogicString(copia._internaBSlotList[2][0].oplogic));
            Assert.Equal(4, copia._internaBSlotList[2][0].obj);
        }
    }
}
