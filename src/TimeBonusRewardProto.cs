/*
 * Lists time bonus rewards. Each TimeBonusReward row pairs an id and a bonus time with a reward
 * type, resource id and amount, and an image number. The rows are kept in a list in insertion
 * order, with no lookup here.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
    //타임 보너스 리워드 TB
    [ProtoContract]
    public class TimeBonusRewardProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<TimeBonusReward> list;
        public TimeBonusRewardProtocol()
        {
            list = new List<TimeBonusReward>();
        }
    }

    [ProtoContract]
    public class TimeBonusReward
    {
        [ProtoMember(1)]
        public int time_bonus_id;     //ID
        [ProtoMember(2)]
        public int bonus_time;        //해방 시간
        [ProtoMember(3)]
        public int reward_type;       //보상종류  
        [ProtoMember(4)]
        public int reward_rsc_id;     //보상ID
        [ProtoMember(5)]
        public int reward_amount;     //보상수량
        [ProtoMember(6)]
        public int img_id;        //이미지번호

        public TimeBonusReward() { }
        /// <summary>
        /// Argument order puts reward_rsc_id before reward_amount, matching tags 4 and 5. This is
        /// the reverse of OneYearAnniversaryEvent's constructor, so positional calls cannot be
        /// copied between the two.
        /// </summary>
        public TimeBonusReward(int param_time_bonus_id, int param_bonus_time, int param_reward_type, int param_reward_rsc_id, int param_reward_amount, int param_img_id)
        {
            time_bonus_id = param_time_bonus_id;
            bonus_time = param_bonus_time;
            reward_type = param_reward_type;
            reward_rsc_id = param_reward_rsc_id;
            reward_amount = param_reward_amount;
            img_id = param_img_id;
        }
    }
}
