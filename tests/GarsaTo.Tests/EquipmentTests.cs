using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 6: equipment extraction, legendary crafting, powerup stones and undress costs.
    public class EquipmentTests
    {
        [Fact]
        public void EquipmentTablesComeBackWithTheirLookups()
        {
            var master = new DorteLix
            {
                equipment_extraction_info = new EquipmentExtractionProtocol(),
                equipment_extraction_bonus = new EquipmentExtractionBonusProtocol(),
                equipment_create_legendary_info = new EquipmentCreateLegendaryProtocol(),
                equipment_powerup_stone = new EquipmentPowerupStoneProtocol(),
                equipment_undress_cost = new EquipmentUndressCostProtocal(),
            };
            master.equipment_extraction_info.AddItem(new EquipmentExtraction(3, 12, 40, 30, 10, 1, 2));
            master.equipment_extraction_bonus.dic.Add(1, new EquipmentExtractionBonus(15, 20, 16, 5, 0, 0));
            var legendary = new EquipmentCreateLegendary(1, 501, 77);
            legendary.AddMaterial(13, 100);
            legendary.AddMaterial(18, 3);
            master.equipment_create_legendary_info.dic.Add(1, legendary);
            master.equipment_powerup_stone.list.Add(new EquipmentPowerupStone(5, 10, 18, 4));
            master.equipment_undress_cost.list.Add(new EquipmentUndressCost(5, 2, 13, 250));

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.True(loaded.equipment_extraction_info.IsEquipmentExtraction(3, 12));
            Assert.Equal(30, loaded.equipment_extraction_info.GetEquipExtractionInfo(3, 12).pentacore_rate);
            Assert.True(loaded.equipment_extraction_bonus.IsContainType(TWGoodsType.Type.CORE_PENTA, 1));
            Assert.Equal(new[] { 13, 18 }, loaded.equipment_create_legendary_info.dic[1].material_info.ConvertAll(m => m.cost_type));
            Assert.Equal(TWGoodsType.Type.CORE_MYTH, loaded.equipment_powerup_stone.GetStoneInfo(5, 10).StoneType);
            Assert.Equal(250, loaded.equipment_undress_cost.GetUndressCost(new Equipment { equipment_quality = 5, equipment_rarity = 2 }).cost);
        }

        [Fact]
        public void ExtractionKeepsTheFirstRowPerQualityAndRarity()
        {
            var extraction = new EquipmentExtractionProtocol();
            extraction.AddItem(new EquipmentExtraction(3, 12, 40, 30, 10, 1, 2));
            extraction.AddItem(new EquipmentExtraction(3, 12, 90, 5, 5, 1, 2));
            extraction.AddItem(new EquipmentExtraction(12, 3, 70, 20, 10, 1, 2));

            Assert.Equal(40, extraction.GetEquipExtractionInfo(3, 12).quadcore_rate);
            Assert.Equal(70, extraction.GetEquipExtractionInfo(12, 3).quadcore_rate);
            Assert.False(extraction.IsEquipmentExtraction(4, 12));
            Assert.Null(extraction.GetEquipExtractionInfo(4, 12));
        }

        [Fact]
        public void BonusTypeCountsOnlyWithARateAboveZero()
        {
            var bonus = new EquipmentExtractionBonusProtocol();
            bonus.dic.Add(1, new EquipmentExtractionBonus(15, 20, 16, 0, 15, 99));

            Assert.True(bonus.IsContainType(TWGoodsType.Type.CORE_QUAD, 1));
            Assert.Equal(20, bonus.dic[1].bonus_info[15]);
            Assert.False(bonus.IsContainType(TWGoodsType.Type.CORE_PENTA, 1));
            Assert.False(bonus.IsContainType(TWGoodsType.Type.CORE_HEXA, 1));
            Assert.False(bonus.IsContainType(TWGoodsType.Type.CORE_QUAD, 2));
        }

        [Fact]
        public void MaterialsOfTheSameCostTypeAddUp()
        {
            var legendary = new EquipmentCreateLegendary(1, 501, 77);
            legendary.AddMaterial(13, 100);
            legendary.AddMaterial(18, 3);
            legendary.AddMaterial(13, 50);

            Assert.Equal(new[] { 150, 3 }, legendary.material_info.ConvertAll(m => m.cost_amount));
        }

        [Fact]
        public void StoneAndUndressLookupsNeedBothKeysToMatch()
        {
            var stones = new EquipmentPowerupStoneProtocol();
            stones.list.Add(new EquipmentPowerupStone(5, 10, 18, 4));
            Assert.Null(stones.GetStoneInfo(5, 11));
            Assert.Null(stones.GetStoneInfo(6, 10));

            var undress = new EquipmentUndressCostProtocal();
            undress.list.Add(null);
            undress.list.Add(new EquipmentUndressCost(5, 2, 13, 250));
            undress.list.Add(new EquipmentUndressCost(5, 3, 13, 400));
            Assert.Equal(400, undress.GetUndressCost(new Equipment { equipment_quality = 5, equipment_rarity = 3 }).cost);
            Assert.Null(undress.GetUndressCost(new Equipment { equipment_quality = 4, equipment_rarity = 2 }));
        }
    }
}
