using GarsaTo;
using Xunit;

namespace GarsaTo.Tests
{
    // Job 7: guild conditions, missions, mission levels and battle rank rewards.
    public class GuildTests
    {
        [Fact]
        public void GuildTablesComeBackWithTheirLookups()
        {
            var master = new DorteLix
            {
                guild_condition_info = new GuildConditionInfoProtocol(),
                guild_mission_info = new GuildMissionInfoProtocol(),
                guild_mission_level_info = new GuildMissionLevelProtocol(),
                guild_battle_rank_reward_info = new GuildBattleRankRewardProtocol(),
            };
            master.guild_condition_info.AddCondition(11, 1, 3, 2, 5);
            master.guild_mission_info.AddMission(21, 5, 100, 50, 2, 0, 1000, 2, 11, 0, 0, 0, 10, 5);
            master.guild_mission_level_info.AddMissionLevel(21, 3);
            master.guild_battle_rank_reward_info.AddReward(1, 1, 1, 1, 9, 500, 10, 100, 0);
            master.guild_battle_rank_reward_info.AddReward(1, 2, 2, 10, 9, 300, 10, 50, 0);

            DorteLix loaded = MasterData.RoundTrip(master);

            Assert.Equal(5, loaded.guild_condition_info.GetCondtionInfo(11).condition_value);
            GuildMissionInfo mission = loaded.guild_mission_info.GetMissionInfo(21);
            Assert.Equal((11, 10, 5), (mission.condition_1, mission.guild_point_amount_over, mission.guild_experience_over));
            Assert.Equal(3, loaded.guild_mission_level_info.GetMissionLevel(21));
            Assert.Equal(new[] { 500, 300 }, loaded.guild_battle_rank_reward_info.dic[1].ConvertAll(r => r.reward_qty));
        }

        [Fact]
        public void ConditionsAndMissionsKeepTheFirstRegistration()
        {
            var conditions = new GuildConditionInfoProtocol();
            conditions.AddCondition(11, 1, 3, 2, 5);
            conditions.AddCondition(11, 1, 3, 2, 99);
            var missions = new GuildMissionInfoProtocol();
            missions.AddMission(21, 5, 100, 50, 2, 0, 1000, 2, 11, 0, 0, 0, 10, 5);
            missions.AddMission(21, 9, 900, 90, 2, 0, 9000, 2, 11, 0, 0, 0, 90, 9);

            Assert.Equal(5, conditions.GetCondtionInfo(11).condition_value);
            Assert.Equal(100, missions.GetMissionInfo(21).guild_point_amount);
            Assert.Null(conditions.GetCondtionInfo(12));
            Assert.Null(missions.GetMissionInfo(22));
        }

        [Fact]
        public void MissionLevelKeepsTheLastLevelAndIsZeroWhenUnknown()
        {
            var levels = new GuildMissionLevelProtocol();
            levels.AddMissionLevel(21, 3);
            levels.AddMissionLevel(21, 4);

            Assert.Equal(4, levels.GetMissionLevel(21));
            Assert.Equal(0, levels.GetMissionLevel(22));
        }

        [Fact]
        public void RankRewardsAreAppendedPerLeague()
        {
            var rewards = new GuildBattleRankRewardProtocol();
            rewards.AddReward(1, 1, 1, 1, 9, 500, 10, 100, 0);
            rewards.AddReward(2, 1, 1, 1, 9, 800, 10, 200, 0);
            rewards.AddReward(1, 1, 1, 1, 9, 500, 10, 100, 0);

            Assert.Equal(2, rewards.dic[1].Count);
            GuildBattleRankReward second = Assert.Single(rewards.dic[2]);
            Assert.Equal((800, 10, 200), (second.reward_qty, second.bonus_type, second.reward_bonus_qty));
        }
    }
}
