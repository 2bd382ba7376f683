/*
 * Holds tower rewards as lists under an int key. Each TowerReward row belongs to a dungeon and
 * stage and carries four reward slots, the unsuffixed one and _1 to _3. Each slot is a type,
 * quantity and id triple under three consecutive tags.
 */
using System.Collections.Generic;
using ProtoBuf;
 
namespace GarsaTo
{
    [ProtoContract]
    public class TowerRewardProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, List<TowerReward>> dic;
        public TowerRewardProtocol()
        {
            dic = new Dictionary<int, List<TowerReward>>();
        }
    }

    //타워 보상 TB
    [ProtoContract]
    public class TowerReward
    {
        [ProtoMember(1)]
        public int dungeon_id;    //던전 ID
        [ProtoMember(2)]
        public int stage_id;    //스테이지 ID
        [ProtoMember(3)]
        public int reward_type;    //보상종류  
        [ProtoMember(4)]
        public int reward_qty;     //보상수량
        [ProtoMember(5)]
        public int reward_id;     //보상ID
        /// <summary>
        /// Slots are separate fields rather than a list, so a row holds at most four rewards, and a
        /// fifth slot would need three new tags, 15 to 17.
        /// </summary>
        [ProtoMember(6)]
        public int reward_type_1;    //보상종류1
        [ProtoMember(7)]
        public int reward_qty_1;     //보상수량1
        [ProtoMember(8)]
        public int reward_id_1;     //보상ID1
        [ProtoMember(9)]
        public int reward_type_2;    //보상종류2
        [ProtoMember(10)]
        public int reward_qty_2;     //보상수량2
        [ProtoMember(11)]
        public int reward_id_2;     //보상ID2
        [ProtoMember(12)]
        public int reward_type_3;    //보상종류3
        [ProtoMember(13)]
        public int reward_qty_3;     //보상수량3
        [ProtoMember(14)]
        public int reward_id_3;      //보상ID3

        public TowerReward() { }
        /// <summary>
        /// Arguments come as dungeon, then stage, then type, quantity and id for each slot,
        /// matching tags 1 to 14. For example, the third argument is reward_type and the sixth is
        /// reward_type_1.
        /// </summary>
        public TowerReward( int param_dungeon_id, int param_stage_id,
                            int param_reward_type,int param_reward_qty, int param_reward_id,
                            int param_reward_type_1,int param_reward_qty_1, int param_reward_id_1,
                            int param_reward_type_2,int param_reward_qty_2, int param_reward_id_2,
                            int param_reward_type_3,int param_reward_qty_3, int param_reward_id_3)
        {
            dungeon_id = param_dungeon_id;
            stage_id = param_stage_id;
            reward_type = param_reward_type;
            reward_qty = param_reward_qty;
            reward_id = param_reward_id;
            reward_type_1 = param_reward_type_1;
            reward_qty_1 = param_reward_qty_1;
            reward_id_1 = param_reward_id_1;
            reward_type_2 = param_reward_type_2;
            reward_qty_2 = param_reward_qty_2;
            reward_id_2 = param_reward_id_2;
            reward_type_3 = param_reward_type_3;
            reward_qty_3 = param_reward_qty_3;
            reward_id_3 = param_reward_id_3;
        }
    }
}
