/*
 * Holds one set of guild battle settings rather than a table. A single instance carries a rank
 * count, league win experience values, a reward share percentage, an extra-hit reward and a
 * refresh time, each serialized under its own protobuf tag.
 */
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class GuildBattleInfoProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public int guild_battle_dispatch_reward;            // 파견보상 순위 갯수.
        [ProtoMember(2)]
        public int guild_battle_gold_league_winning_flag;   // 골드리그 혈맹전 승리 경험치.
        [ProtoMember(3)]
        public int guild_battle_silver_league_winning_flag; // 실버리그 혈맹전 승리 경험치.
        [ProtoMember(4)]
        public int guild_battle_bronze_league_winning_flag; // 브론즈리그 혈맹전 승리 경험치.
        [ProtoMember(5)]
        public int guild_battle_reward_share_info;          // 보상 분배 퍼센트 비율.

        /// <summary>
        /// Tags jump from 5 to 7. Fields are matched by tag number on the wire, not by declaration
        /// order, so existing tags must keep their numbers and a new field needs an unused tag.
        /// </summary>
        [ProtoMember(7)]
        public int guild_battle_initial_attack_point;       // 추가타 보상.
        [ProtoMember(8)]
        public int guild_battle_dispatch_refresh_time;      // 정보갱신 시간.
        [ProtoMember(9)]
        public int guild_battle_platium_league_winning_flag; // 플래티넘리그 혈맹전 승리 경험치.

        public GuildBattleInfoProtocol() { }
        /// <summary>
        /// Arguments follow field declaration order, so the platium league value is the last
        /// argument rather than sitting next to the gold, silver and bronze ones. All values are
        /// plain ints with no range checks.
        /// </summary>
        public GuildBattleInfoProtocol(int param_guild_battle_dispatch_reward,
                                        int param_guild_battle_gold_league_winning_flag,
                                        int param_guild_battle_silver_league_winning_flag,
                                        int param_guild_battle_bronze_league_winning_flag,
                                        int param_guild_battle_reward_share_info,
                                        int param_guild_battle_initial_attack_point,
                                        int param_guild_battle_dispatch_refresh_time,
                                        int param_guild_battle_platium_league_winning_flag)
        {
            guild_battle_dispatch_reward = param_guild_battle_dispatch_reward;
            guild_battle_gold_league_winning_flag = param_guild_battle_gold_league_winning_flag;
            guild_battle_silver_league_winning_flag = param_guild_battle_silver_league_winning_flag;
            guild_battle_bronze_league_winning_flag = param_guild_battle_bronze_league_winning_flag;
            guild_battle_reward_share_info = param_guild_battle_reward_share_info;
            guild_battle_initial_attack_point = param_guild_battle_initial_attack_point;
            guild_battle_dispatch_refresh_time = param_guild_battle_dispatch_refresh_time;
            guild_battle_platium_league_winning_flag = param_guild_battle_platium_league_winning_flag;
        }
    }
}
