/*
 * Defines guild battle rank rewards as a flat list. Each RewardRankGuildBattle row has its own
 * rsc_id, a rank type, a rank range, a main reward type and quantity, and a bonus type, quantity
 * and id. The protocol keeps the rows in list order and offers no lookup here.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
  [ProtoContract]
  public class RewardRankGuildBattleProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public List<RewardRankGuildBattle> list;
    public RewardRankGuildBattleProtocol()
    {
      list = new List<RewardRankGuildBattle>();
    }
  }

  //혈맹전 보상 TB
  [ProtoContract]
  public class RewardRankGuildBattle
  {
    [ProtoMember(1)]
    public int rsc_id;
    [ProtoMember(2)]
    public int rank_type;       //등급 리스트
    [ProtoMember(3)]
    public int rank_start;       //순위 상한선
    [ProtoMember(4)]
    public int rank_end;       //순위 하한선  
    [ProtoMember(5)]
    public int reward_type;    //보상종류  
    [ProtoMember(6)]
    public int reward_qty;     //보상수량
    [ProtoMember(7)]
    public int bonus_type;     //보너스 종류
    [ProtoMember(8)]
    public int reward_bonus_qty;     //보상수량
    [ProtoMember(9)]
    public int bonus_rsc_id;     //보상ID

    public RewardRankGuildBattle(){}
    /// <summary>
    /// param_id fills rsc_id and param_type fills rank_type; apart from those names, the argument
    /// order matches the tags 1 to 9.
    /// </summary>
    public RewardRankGuildBattle( int param_id, int param_type, int param_rank_start, int param_rank_end,
                                int param_reward_type, int param_reward_qty, int param_bonus_type, int param_reward_bonus_qty,
                                int param_bonus_rsc_id)
                                 
    {
      rsc_id = param_id;
      rank_type = param_type;
      rank_start = param_rank_start;
      rank_end = param_rank_end;
      reward_type = param_reward_type;
      reward_qty = param_reward_qty;
      bonus_type = param_bonus_type;
      reward_bonus_qty = param_reward_bonus_qty;
      bonus_rsc_id = param_bonus_rsc_id;
    }

    /// <summary>
    /// Plain cast of reward_type to TWGoodsType.Type with no range check; bonus_type gets no such
    /// accessor.
    /// </summary>
    public TWGoodsType.Type RewardType
    {
      get { return (TWGoodsType.Type)reward_type; }
    }
  }
}
