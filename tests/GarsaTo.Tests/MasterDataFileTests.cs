using System.Collections.Generic;
using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 1: a DorteLix holding its tables is written and read back with the same rows.
    public class MasterDataFileTests
    {
        [Fact]
        public void TablesComeBackWithTheirRowsAndMissingTablesStayNull()
        {
            var master = new DorteLix();
            master.skill_effect_sound = new SkillEffectSoundProtocol();
            master.skill_effect_sound.tDic.Add(10, new List<SkillEffectSound>
            {
                new SkillEffectSound(10, "hit", "se_hit", 0.8f, 1f, 0.1f),
                new SkillEffectSound(10, "cast", "se_cast", 1f, 1.2f, 0f),
            });
            master.pet_level_up = new PetLevelUpProtocol();
            master.pet_level_up.AddPetLevelUp(3, 1, 2, 2);
            master.pet_level_up.AddPetLevelUp(3, 2, 3, 5);
            master.collection_info = new CollectionProtocol();
            master.collection_info.Add(1, new CollectionInfoData(5, 1, 2, 1, 1, 101, 0, 1, 102, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 500, 0, 0, 0, 0));
            master.fixed_unit_info = new FixedUnitInfoProtocol();
            master.fixed_unit_info.tDic.Add(9000000001L, new FixedUnitInfo(9000000001L, 101, 5, 2, 40, 3, 1, 0));
            master.push_msg_info = new PushMsgInfoProtocol();
            master.push_msg_info.Add(1, 0, 3600);
            master.push_msg_info.AddMsg(1, "en", "Stamina", "Your stamina is full");
            master.push_msg_info.AddMsg(1, "ko", "스태미나", "스태미나가 가득 찼습니다");
            master.reward_data = new RewardDataProtocol();
            var group = new RewardDataGroup(7, 1);
            group.Add(new RewardDataInfo(2, 100, 200, 0));
            group.Add(new RewardDataInfo(9, 1, 1, 0));
            master.reward_data.Add(group);
            master.time_event = new TimeEventProtocol();
            master.time_event.Add("double_exp", new TimeEventInfo("double_exp", "2026-01-01 00:00:00", "2026-02-01 00:00:00", 1, 2, 1));
            master.artifact = new ArtifactProtocol();
            master.artifact.Add(Artifact.ArtifactType.HpUp, 0, 10, 0, 2);
            master.artifact.Add(Artifact.ArtifactType.HpUp, 1, 20, 100, 2);
            master.active_skill_set = new ActiveSkillSetProtocol();
            master.active_skill_set.dic.Add(1, new ActiveSkillSet(1, 6001, 6002));
            master.active_skill_set.dic.Add(2, new ActiveSkillSet(2, 6003, 6004));

            DorteLix loaded = MasterData.RoundTrip(master);

            List<SkillEffectSound> sounds = loaded.skill_effect_sound.tDic[10];
            Assert.Equal(new[] { "se_hit", "se_cast" }, sounds.ConvertAll(s => s.clip_rsc_name));
            Assert.Equal(1.2f, sounds[1].pitch);
            Assert.Equal(new[] { 2, 5 }, loaded.pet_level_up.dic[3].ConvertAll(l => l.pet_total_quantity));
            CollectionInfoData collection = Assert.Single(loaded.collection_info.dic[1]);
            Assert.Equal(102, collection.goods_data[1].rsc_id);
            Assert.Equal(500, collection.reward_data[0].reward_amount);
            FixedUnitInfo fixedUnit = loaded.fixed_unit_info.tDic[9000000001L];
            Assert.Equal(101, fixedUnit.unit_rsc_id);
            Assert.True(fixedUnit.advanced_skill);
            PushMsgInfo push = loaded.push_msg_info.GetMsgInfo(1);
            Assert.Equal(3600, push.push_after);
            Assert.Equal("스태미나가 가득 찼습니다", push.GetMsg("ko").msg);
            RewardDataGroup loadedGroup = loaded.reward_data.GetGroup(7, 1);
            Assert.Equal(new[] { 200, 1 }, loadedGroup.tList.ConvertAll(r => r.maximum));
            Assert.Equal(TWGoodsType.Type.DIAMOND, loadedGroup.tList[1].type);
            TimeEventInfo timeEvent = loaded.time_event.dic["double_exp"];
            Assert.Equal("2026-02-01 00:00:00", timeEvent.end_time);
            Assert.Equal(2, timeEvent.set_value);
            Artifact artifact = loaded.artifact.tDic[Artifact.ArtifactType.HpUp];
            Assert.Equal(Artifact.ArtifactCategory.Growth, artifact.category);
            Assert.Equal(100, loaded.artifact.GetArtifactData(Artifact.ArtifactType.HpUp, 1).cost);
            Assert.Equal(6004, loaded.active_skill_set.dic[2].active_skill2_rsc_id);

            Assert.Null(loaded.unit);
            Assert.Null(loaded.dungeon);
        }
    }
}
