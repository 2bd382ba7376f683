/*
 * Defines the arena buff table: ArenaBuffProtocol maps an int key to an ArenaBuffInfo row holding
 * a day, a buff type, two constant values, and a name and description. The day and type are kept
 * as plain ints for serialization, and GetBuffType turns the stored type into the BUFF_TYPE enum.
 */
using System.Collections.Generic;
using ProtoBuf;
 
namespace GarsaTo
{
  //아레나 버프 TB
  [ProtoContract]
  public class ArenaBuffProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public Dictionary<int, ArenaBuffInfo> dic;
    public ArenaBuffProtocol()
    {
      dic = new Dictionary<int, ArenaBuffInfo>();
    }
  }
  [ProtoContract]
  public class ArenaBuffInfo
  {
    /// <summary>
    /// EVERY is 0, and MON through SUN are 1 to 7.
    /// </summary>
    public enum DAY_INDEX { EVERY = 0, MON, TUE, WED, THU, FRI, SAT, SUN }
    public enum BUFF_TYPE
    {
        REDUCE_DMG = 0,
        ATTRIBUTE_ALL,
        ATTRIBUTE_FIRE,
        ATTRIBUTE_WATER,
        ATTRIBUTE_WOOD,
        ATTRIBUTE_LIGHT,
        ATTRIBUTE_DARK,
    };

    [ProtoMember(1)]
    public int arena_buff_rsc_id;   //아레나 버프 데이타 ID
    [ProtoMember(2)]
    public int day_index;           //적용 요일
    [ProtoMember(3)]
    public int arena_buff_type;     //버프 타입
    [ProtoMember(4)]
    public int arena_buff_value1;   //버프 상수값1
    [ProtoMember(5)]
    public int arena_buff_value2;   //버프 상수값2
    [ProtoMember(6)]
    public string arena_buff_name;
    [ProtoMember(7)]
    public string arena_buff_desc;

    public ArenaBuffInfo() { }
    public ArenaBuffInfo(int param_arena_buff_rsc_id, int param_day_index, int param_arena_buff_type, int param_arena_buff_value1, int param_arena_buff_value2, string param_arena_buff_name, string param_arena_buff_desc)
    {
      arena_buff_rsc_id = param_arena_buff_rsc_id;
      day_index         = param_day_index;
      arena_buff_type   = param_arena_buff_type;
      arena_buff_value1 = param_arena_buff_value1;
      arena_buff_value2 = param_arena_buff_value2;
      arena_buff_name   = param_arena_buff_name;
      arena_buff_desc   = param_arena_buff_desc;
    }

    /// <summary>
    /// This is a plain cast with no range check: 2 gives ATTRIBUTE_FIRE, while 9 gives a BUFF_TYPE
    /// value with no named member, so a switch on the result needs a default case.
    /// </summary>
    public BUFF_TYPE GetBuffType()
    {
      
      return (BUFF_TYPE)arena_buff_type;
    }
  }
 }
