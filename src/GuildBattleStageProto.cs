/*
 * Describes guild battle stages as a flat list. Each GuildBattleStageInfo row ties a battle stage
 * index to a stage id, an open condition, flag and defence counts, and one score per wave for
 * three waves. GuildBattleStageProtocol only stores the rows; nothing here indexes them by stage
 * index or stage id.
 */
using System.Collections.Generic;
using ProtoBuf;
 
namespace GarsaTo
{
  //Guild battle stage infomation
  [ProtoContract]
  public class GuildBattleStageInfo
  {
    /// <summary>
    /// Nothing enforces that guild_battle_stage_index is unique across rows in the list.
    /// </summary>
    [ProtoMember(1)]
    public int guild_battle_stage_index;             //Guild battle stage index
    [ProtoMember(2)]
    public int stage_id;                             //Stage ID
    [ProtoMember(3)]
    public int open_condition;                       //Open condition
    [ProtoMember(4)]
    public int flag_count;                           //Flag count
    [ProtoMember(5)]
    public int defence_count;                        //Defence count
    /// <summary>
    /// The wave scores are three fixed fields rather than a collection, so a fourth wave would need
    /// a new field and a new tag.
    /// </summary>
    [ProtoMember(6)]
    public int wave1_score;                          //Score
    [ProtoMember(7)]
    public int wave2_score;                          //Score
    [ProtoMember(8)]
    public int wave3_score;                          //Score

    public GuildBattleStageInfo() { }
    /// <summary>
    /// Arguments follow tag order 1 to 8.
    /// </summary>
    public GuildBattleStageInfo( int param_guild_battle_stage_index,
                                 int param_stage_id,
                                 int param_open_condition,
                                 int param_flag_count,
                                 int param_defence_count,
                                 int param_wave1_score,
                                 int param_wave2_score,
                                 int param_wave3_score)
    {
        guild_battle_stage_index = param_guild_battle_stage_index;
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
  public class GuildBattleStageProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public List<GuildBattleStageInfo> list;
    public GuildBattleStageProtocol()
    {
      list = new List<GuildBattleStageInfo>();
    }
  }
}
