/*
 * Groups guild battle rank rewards by league. GuildBattleRankRewardProtocol maps a league number
 * to a list of GuildBattleRankReward rows. AddReward builds one row from its arguments and appends
 * it to that league's list, creating the list on first use. Unlike RewardRankGuildBattle, a row
 * here carries no id and no league; the league exists only as the dictionary key.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class GuildBattleRankRewardProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, List<GuildBattleRankReward>> dic;

        public GuildBattleRankRewardProtocol()
        {
            dic = new Dictionary<int, List<GuildBattleRankReward>>();
        }

        /// <summary>
        /// Rows are appended in call order with no duplicate check. For example, two calls with
        /// league 1 and then one with league 2 leave dic[1] holding two rows and dic[2] holding
        /// one.
        /// </summary>
        public void AddReward(int param_league, int param_rank_type, int param_rank_start, int param_rank_end,
                              int param_reward_type, int param_reward_qty, int param_bonus_type,
                              int param_reward_bonus_qty, int param_bonus_rsc_id)
        {
            // dic is public and can be set to null, so it is recreated before any lookup.
            if (dic == null)
            {
                dic = new Dictionary<int, List<GuildBattleRankReward>>();
            }

            // param_league is left out here; the remaining arguments pass through in the same
            // order.
            GuildBattleRankReward data = new GuildBattleRankReward(  param_rank_type, param_rank_start, param_rank_end, param_reward_type, param_reward_qty,
                                                                    param_bonus_type, param_reward_bonus_qty, param_bonus_rsc_id );

            if (!dic.ContainsKey(param_league))
            {
                dic.Add(param_league, new List<GuildBattleRankReward>());
            }

            if (dic.ContainsKey(param_league))
            {
                dic[param_league].Add(data);
            }
        }
    }

    //혈맹전 보상 TB
    [ProtoContract]
    public class GuildBattleRankReward
    {
        [ProtoMember(1)]
        public int rank_type; //등급 리스트
        [ProtoMember(2)]
        public int rank_start; //순위 상한선
        [ProtoMember(3)]
        public int rank_end; //순위 하한선  
        [ProtoMember(4)]
        public int reward_type; //보상종류  
        [ProtoMember(5)]
        public int reward_qty; //보상수량
        [ProtoMember(6)]
        public int bonus_type; //보너스 종류
        [ProtoMember(7)]
        public int reward_bonus_qty; //보상수량
        [ProtoMember(8)]
        public int bonus_rsc_id; //보상ID

        public GuildBattleRankReward() { }
        public GuildBattleRankReward( int param_type, int param_rank_start, int param_rank_end,
                                      int param_reward_type, int param_reward_qty, int param_bonus_type,
                                      int param_reward_bonus_qty, int param_bonus_rsc_id)
        {
            rank_type = param_type;
            rank_start = param_rank_start;
            rank_end = param_rank_end;
            reward_type = param_reward_type;
            reward_qty = param_reward_qty;
            bonus_type = param_bonus_type;
            reward_bonus_qty = param_reward_bonus_qty;
            bonus_rsc_id = param_bonus_rsc_id;
        }
    }
}
