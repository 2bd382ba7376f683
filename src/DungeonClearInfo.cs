/*
 * Protobuf-serializable reward tables map each dungeon id to a list of reward entries. Each entry
 * stores a type, amount, resource id and powerup as plain integers. Add builds the lists one entry
 * at a time and creates a dungeon's list the first time that dungeon is used.
 * GetDungeonClearReward reads a dungeon's list back.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class DungeonClearRewardItem
    {
        [ProtoMember(1)]
        public int reward_type;
        [ProtoMember(2)]
        public int reward_amount;
        [ProtoMember(3)]
        public int reward_rsc_id;
        [ProtoMember(4)]
        public int reward_powerup;

        /// <summary>
        /// Leaves all four fields at zero.
        /// </summary>
        public DungeonClearRewardItem()
        {
        }

        public DungeonClearRewardItem(int param_reward_type, int param_reward_amount, int param_reward_rsc_id, int param_reward_powerup)
        {
            reward_type = param_reward_type;
            reward_amount = param_reward_amount;
            reward_rsc_id = param_reward_rsc_id;
            reward_powerup = param_reward_powerup;

        } 
    }

    [ProtoContract]
    public class DungeonClearReward
    {
        [ProtoMember(1)]
        public List<DungeonClearRewardItem> list;

        public DungeonClearReward()
        {
            list = new List<DungeonClearRewardItem>();
        }
    }

    [ProtoContract]
    public class DungeonClearRewardProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, DungeonClearReward> tDic;

        public DungeonClearRewardProtocol()
        {
            tDic = new Dictionary<int, DungeonClearReward>();
        }

        /// <summary>
        /// Returns null instead of throwing when the dungeon id has no entries, so callers must
        /// check the result.
        /// </summary>
        public DungeonClearReward GetDungeonClearReward(int param_dungeon_id)
        {
            if (tDic.ContainsKey(param_dungeon_id))
                return tDic[param_dungeon_id];

            return null;
        }

        /// <summary>
        /// Entries keep their call order and duplicates are allowed: adding the same item twice for
        /// dungeon 5 gives key 5 a two-element list.
        /// </summary>
        public void Add(int param_dungeon_id, DungeonClearRewardItem item)
        {
            // Creating the list on first sight lets callers add entries without registering the
            // dungeon beforehand.
            if (!tDic.ContainsKey(param_dungeon_id))
                tDic.Add(param_dungeon_id, new DungeonClearReward());
            tDic[param_dungeon_id].list.Add(item);
        }

    }
}
