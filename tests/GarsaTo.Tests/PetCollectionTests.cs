using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 10: pets, pet eggs, level-ups, collections and costumes.
    public class PetCollectionTests
    {
        static CollectionInfoData Collection(int id, int goodsCount)
        {
            return new CollectionInfoData(id, 1, goodsCount, 1,
                1, 101, 0, 1, 102, 1, 1, 103, 2, 1, 104, 0, 1, 105, 0,
                2, 500, 0, 9, 20, 0);
        }

        [Fact]
        public void PetCollectionAndCostumeTablesComeBack()
        {
            var master = new DorteLix
            {
                pet_info = new PetProtocol(),
                pet_level_up = new PetLevelUpProtocol(),
                collection_info = new CollectionProtocol(),
                collection_unit_info = new CollectionUnitProtocol(),
                costume_info = new CostumeInfoProtocol(),
                costume_skill_effect = new CostumeSkillEffectProtocol(),
            };
            master.pet_info.AddPet(1, new Pet { pet_rsc_id = 1, rarity = 4 });
            master.pet_level_up.AddPetLevelUp(4, 1, 2, 2);
            master.collection_info.Add(2, Collection(31, 3));
            var set = new CollectionUnitData { id = 41 };
            set.AddUnit(101, 5, 0);
            set.AddReward(9, 100, 0);
            master.collection_unit_info.list.Add(set);
            master.costume_info.Add(new CostumeInfo { costume_rsc_id = 51, unit_rsc_id = 101 });
            master.costume_skill_effect.Add(51, 6001, 9101);

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.Equal(4, loaded.pet_info.dic[1].rarity);
            Assert.Equal(2, Assert.Single(loaded.pet_level_up.dic[4]).pet_quantity);
            Assert.Equal(103, Assert.Single(loaded.collection_info.dic[2]).goods_data[2].rsc_id);
            CollectionUnitData loadedSet = Assert.Single(loaded.collection_unit_info.list);
            Assert.Equal(101, Assert.Single(loadedSet.collection_unit_list).unit_rsc_id);
            Assert.Equal(100, Assert.Single(loadedSet.reward_info_list).amount);
            Assert.Equal(101, loaded.costume_info.dic[51].unit_rsc_id);
            Assert.Equal(9101, loaded.costume_skill_effect.dic[51][6001]);
        }

        [Fact]
        public void PetsAndEggsKeepTheFirstEntry()
        {
            var pets = new PetProtocol();
            pets.AddPet(1, new Pet { rarity = 4 });
            pets.AddPet(1, new Pet { rarity = 5 });
            var eggs = new PetEggProtocol();
            eggs.AddPet(1, new PetEgg(1, 3, 11, 3600));
            eggs.AddPet(1, new PetEgg(1, 5, 12, 7200));

            Assert.Equal(4, pets.dic[1].rarity);
            Assert.Equal(3600, eggs.dic[1].hatching_time);
        }

        [Fact]
        public void LevelUpsAndCollectionsGatherPerKeyInOrder()
        {
            var levels = new PetLevelUpProtocol();
            levels.AddPetLevelUp(4, 1, 2, 2);
            levels.AddPetLevelUp(5, 1, 3, 3);
            levels.AddPetLevelUp(4, 2, 3, 5);
            var collections = new CollectionProtocol();
            collections.Add(2, Collection(31, 3));
            collections.Add(2, Collection(31, 4));

            Assert.Equal(new[] { 1, 2 }, levels.dic[4].ConvertAll(l => l.powerup_level));
            Assert.Equal(new[] { 3, 4 }, collections.dic[2].ConvertAll(c => c.goods_count));
        }

        [Fact]
        public void CollectionRowFillsEveryGoodsAndRewardSlot()
        {
            CollectionInfoData row = Collection(31, 3);

            Assert.Equal(new[] { 101, 102, 103, 104, 105 }, row.goods_data.ConvertAll(g => g.rsc_id));
            Assert.Equal(new[] { 0, 1, 2, 0, 0 }, row.goods_data.ConvertAll(g => g.bless));
            Assert.Equal(new[] { 500, 20 }, row.reward_data.ConvertAll(r => r.reward_amount));
            Assert.Equal(new[] { 2, 9 }, row.reward_data.ConvertAll(r => r.reward_type));
        }

        [Fact]
        public void CostumesAndTheirSkillEffectsAreReplaced()
        {
            var costumes = new CostumeInfoProtocol();
            costumes.Add(new CostumeInfo { costume_rsc_id = 51, unit_rsc_id = 101 });
            costumes.Add(new CostumeInfo { costume_rsc_id = 51, unit_rsc_id = 102 });
            var effects = new CostumeSkillEffectProtocol();
            effects.Add(51, 6001, 9101);
            effects.Add(51, 6002, 9102);
            effects.Add(51, 6001, 9111);

            Assert.Equal(102, Assert.Single(costumes.dic).Value.unit_rsc_id);
            Assert.Equal(9111, effects.dic[51][6001]);
            Assert.Equal(9102, effects.dic[51][6002]);
        }
    }
}
