/*
 * Holds the same stage data as GuildBattleStageInfo plus a position_index.
 * GuildBattleUniStageProtocol groups these rows into lists under an int key instead of one flat
 * list. Because position_index takes tag 2, each later field has a tag one higher than its
 * counterpart in GuildBattleStageInfo (stage_id is 3 here, 2 there), so data written as one type
 * does not read correctly as the other.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
  //Guild battle stage infomation
  [ProtoContract]
  public class GuildBattleUniStageInfo
  {
    [ProtoMember(1)]
    public int guild_battle_stage_index;             //Guild battle stage index
    [ProtoMember(2)]
    public int position_index;                      //Position index
    [ProtoMember(3)]
    public int stage_id;                             //Stage ID
    [ProtoMember(4)]
    public int open_condition;                       //Open condition
    [ProtoMember(5)]
    public int flag_count;                           //Flag count
    [ProtoMember(6)]
    public int defence_count;                        //Defence count
    [ProtoMember(7)]
    public int wave1_score;                          //Score
    [ProtoMember(8)]
    public int wave2_score;                          //Score
    [ProtoMember(9)]
    public int wave3_score;                          //Score

    public GuildBattleUniStageInfo() { }
    /// <summary>
    /// Arguments follow tag order 1 to 9, with position_index second.
    /// </summary>
    public GuildBattleUniStageInfo( int param_guild_battle_stage_index,
                                    int param_position_index,
                                    int param_stage_id,
                                    int param_open_condition,
                                    int param_flag_count,
                                    int param_defence_count,
                                    int param_wave1_score,
                                    int param_wave2_score,
                                    int param_wave3_score)
    {
        guild_battle_stage_index = param_guild_battle_stage_index;
        position_index           = param_position_index;
        stage_id                 = param_stage_id;
        open_condition           = param_open_condition;
        flag_count               = param_flag_count;
        defence_count            = param_defence_count;
        wave1_score              = param_wave1_score;
        wave2_score              = param_wave2_score;
        wave3_score              = param_wave3_score;
    }
  }
  
  [ProtoContract]
  public class GuildBattleUniStageProtocol : MetaInfo
  {
    /// <summary>
    /// The key's meaning is not set here. Each list may hold several rows, and nothing here checks
    /// that their stage or position indexes differ.
    /// </summary>
    [ProtoMember(1)]
    public Dictionary<int, List<GuildBattleUniStageInfo>> dic;
    public GuildBattleUniStageProtocol()
    {
      dic = new Dictionary<int, List<GuildBattleUniStageInfo>>();
    }
  }
}
