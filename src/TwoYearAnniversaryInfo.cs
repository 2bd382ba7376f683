/*
 * Describes one entry as five protobuf-serialized ints: its own id, a reward type, reward id and
 * amount, and an image id.
 */
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class TwoYearAnniversaryInfo
    {
        [ProtoMember(1)]
        public int rsc_id;
        [ProtoMember(2)]
        public int reward_type;
        [ProtoMember(3)]
        public int reward_rsc_id;
        [ProtoMember(4)]
        public int reward_amount;
        [ProtoMember(5)]
        public int img_id;

        /// <summary>
        /// Leaves all five fields at zero so that protobuf-net can fill them in.
        /// </summary>
        public TwoYearAnniversaryInfo() : base()
        {
        }

        /// <summary>
        /// Copies the arguments into fields in the same order as their ProtoMember tags.
        /// </summary>
        public TwoYearAnniversaryInfo(int param_rsc_id, int param_reward_type, int param_reward_rsc_id, int param_reward_amount, int param_img_id)
        {
            rsc_id = param_rsc_id;
            reward_type = param_reward_type;
            reward_rsc_id = param_reward_rsc_id;
            reward_amount = param_reward_amount;
            img_id = param_img_id;
        }

    }
}
