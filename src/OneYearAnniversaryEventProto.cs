/*
 * Stores anniversary event rewards as lists under an int key. Each OneYearAnniversaryEvent row has
 * a type, an index, and a reward type, amount and resource id, plus two flags that are not
 * serialized.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class OneYearAnniversaryEventProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, List<OneYearAnniversaryEvent>> dic;
        public OneYearAnniversaryEventProtocol()
        {
            dic = new Dictionary<int, List<OneYearAnniversaryEvent>>();
        }
    }

    [ProtoContract]
    public class OneYearAnniversaryEvent
    {
        [ProtoMember(1)]
        public int type;
        [ProtoMember(2)]
        public int index;
        [ProtoMember(3)]
        public int reward_type;
        [ProtoMember(4)]
        public int reward_amount;
        [ProtoMember(5)]
        public int reward_rsc_id;
        /// <summary>
        /// bGet and isRewardable have no ProtoMember, so protobuf-net neither writes nor reads
        /// them. Each deserialized row starts with both false, and values set on them are lost in a
        /// serialize and deserialize round trip.
        /// </summary>
        public bool bGet;
        public bool isRewardable;

        public OneYearAnniversaryEvent() { }
        public OneYearAnniversaryEvent(int param_type, int param_index, int param_reward_type, int param_reward_amount, int param_reward_rsc_id)
        {
            type = param_type;
            index = param_index;
            reward_type = param_reward_type;
            reward_amount = param_reward_amount;
            reward_rsc_id = param_reward_rsc_id;
            bGet = false;
            isRewardable = false;
        }
    }
}
