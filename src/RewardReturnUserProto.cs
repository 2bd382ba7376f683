/*
 * Keeps return-user rewards keyed by int, one RewardReturnUser per key. Each has an id, an index,
 * and a reward type, amount and resource id.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
  [ProtoContract]
  public class RewardReturnUserProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public Dictionary< int, RewardReturnUser > dic;
    public RewardReturnUserProtocol()
    {
      dic = new Dictionary <int, RewardReturnUser>();
    }
  }
  
  [ProtoContract]
  public class RewardReturnUser
  {
    [ProtoMember(1)]
    public int id;
    [ProtoMember(2)]
    public int index;
    [ProtoMember(3)]
    public int reward_type;
    [ProtoMember(4)]
    public int reward_amount;
    [ProtoMember(5)]
    public int reward_rsc_id;
    /// <summary>
    /// These flags have no ProtoMember, so they are not serialized: they are false after
    /// deserialization, and whatever is set on them is not written back out.
    /// </summary>
    public bool bGet;
    public bool isRewardable;

    public RewardReturnUser() { }
    public RewardReturnUser(int param_id, int param_index, int param_reward_type, int param_reward_amount, int param_reward_rsc_id)
    {
      id = param_id;
      index = param_index;
      reward_type = param_reward_type;
      reward_amount = param_reward_amount;
      reward_rsc_id = param_reward_rsc_id;
      bGet = false;
      isRewardable = false;
    }
  }

}
