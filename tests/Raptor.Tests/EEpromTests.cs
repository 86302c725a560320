// The EEPROM layouts: sizes of both versions for each panel family, the limits each family sets,
// and the home automation rules of V2.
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
