/*
 * Carries one record of thirteen protobuf-serialized ints: three leading values, then two parallel
 * groups of target, pattern, value, buff id and buff probability. The positional constructor fills
 * all of them, while the parameterless one leaves each at zero for protobuf-net to fill.
 */
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class EnhancedActiveSkill
    {
        [ProtoMember(1)]
        public int active_skill_rsc_id;
        [ProtoMember(2)]
        public int skill_order;
        [ProtoMember(3)]
        public int count;
        [ProtoMember(4)]
        public int target1;
        [ProtoMember(5)]
        public int pattern1;
        [ProtoMember(6)]
        public int value1;
        [ProtoMember(7)]
        public int buff1_rsc_id;
        [ProtoMember(8)]
        public int buff1_prob;
        [ProtoMember(9)]
        public int target2;
        [ProtoMember(10)]
        public int pattern2;
        [ProtoMember(11)]
        public int value2;
        [ProtoMember(12)]
        public int buff2_rsc_id;
        [ProtoMember(13)]
        public int buff2_prob;

        /// <summary>
        /// These two strings have no ProtoMember tag, so they are left out of serialized data and
        /// come back null after a round trip.
        /// </summary>
        public string field_comment;
        public string field_summary;

        public EnhancedActiveSkill()
        {
        }

        /// <summary>
        /// Parameters list pattern before value in both groups, but the body assigns value1 before
        /// pattern1; each goes to its own field, so the order makes no difference.
        /// </summary>
        public EnhancedActiveSkill(int param_active_skill_rsc_id, int param_skill_order, int param_count
                                 , int param_target1, int param_pattern1, int param_value1, int param_buff1_rsc_id, int param_buff1_prob
                                 , int param_target2, int param_pattern2, int param_value2, int param_buff2_rsc_id, int param_buff2_prob)
        {
            active_skill_rsc_id = param_active_skill_rsc_id;
            skill_order = param_skill_order;
            count = param_count;

            target1 = param_target1;
            value1 = param_value1;
            pattern1 = param_pattern1;
            buff1_rsc_id = param_buff1_rsc_id;
            buff1_prob = param_buff1_prob;

            target2 = param_target2;
            pattern2 = param_pattern2;
            value2 = param_value2;
            buff2_rsc_id = param_buff2_rsc_id;
            buff2_prob = param_buff2_prob;
        }
    }
}
