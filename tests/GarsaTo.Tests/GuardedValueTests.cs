using GarsaTo;
using ProtoBuf;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 2: SecProtoInt, SecProtoFloat and SecProtoDouble give back what was written, and detect tampering.
    public class GuardedValueTests
    {
        [Fact]
        public void GuardedValuesSurviveTheMasterDataFile()
        {
            var master = new DorteLix { unit = new UnitProtocol(), init_account = new InitAccountProtocol() };
            master.unit.dic.Add(101, TestRows.Unit(101, 1, atkPerLv: 250, critical: 15));
            master.unit.dic.Add(102, TestRows.Unit(102, 1, atkPerLv: -275, critical: -3));
            master.init_account.init_unit_slot.Data = -40;

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.Equal(2.5f, loaded.unit.dic[101].atk_per_lv.Data);
            Assert.Equal(15f, loaded.unit.dic[101].critical.Data);
            Assert.Equal(-2.75f, loaded.unit.dic[102].atk_per_lv.Data);
            Assert.Equal(-3f, loaded.unit.dic[102].critical.Data);
            Assert.Equal(120, loaded.unit.dic[101].atk_lv1.Data);
            Assert.Equal(-40, loaded.init_account.init_unit_slot.Data);
        }

        [Fact]
        public void SecProtoDoubleRoundTrips()
        {
            var value = new SecProtoDouble { Data = -1.5 };
            Assert.Equal(-1.5, Serializer.DeepClone(value).Data, 12);
        }

        [Fact]
        public void AlteredDataOrChecksumThrows()
        {
            var intData = new SecProtoInt { Data = 7 };
            intData.data ^= 1;
            Assert.Throws<ProtoException>(() => intData.Data);
            var intChecksum = new SecProtoInt { Data = 7 };
            intChecksum.checksum ^= 1;
            Assert.Throws<ProtoException>(() => intChecksum.Data);

            var floatData = new SecProtoFloat { Data = 1.25f };
            floatData.data ^= 1;
            Assert.Throws<ProtoException>(() => floatData.Data);
            var floatChecksum = new SecProtoFloat { Data = 1.25f };
            floatChecksum.checksum ^= 1;
            Assert.Throws<ProtoException>(() => floatChecksum.Data);
        }
    }
}
