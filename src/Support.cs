/*
 * Defines beginner-bonus reward rows as protobuf-net messages, plus their MetaInfo wrapper list.
 * Each SupportBeginnerBonus row carries serialized reward data and three local fields (bGet,
 * isRewardable, retention_time_finish). Those fields have no ProtoMember tag, so they start false
 * or 0 on every decoded row.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo {
    /// <summary>
    /// 서포트 - 세븐데이즈
    /// </summary>
    [ProtoContract] public class SupportBeginnerBonus {
        [ProtoMember(1)]
        public int  id;
        [ProtoMember(2)]
        public int  type;   //세븐 데이 미션
        [ProtoMember(3)]
        public int  index;  //미션의 배열 값
        [ProtoMember(4)]
        public int  reward_type;
        [ProtoMember(5)]
        public int  reward_amount;
        [ProtoMember(6)]
        public int  reward_rsc_id;
        [ProtoMember(7)]
        public int  provision_type;
        [ProtoMember(8)]
        public int  retention_type;
        [ProtoMember(9)]
        public int  retention_count;
        /// <summary>
        /// Local state only: the parameterized constructor sets these to false, false and 0, which
        /// matches their C# defaults, so rows built either way start in the same state.
        /// </summary>
        public bool bGet;   //획득 성공 여부
        public bool isRewardable;
        public int  retention_time_finish;
        
        public SupportBeginnerBonus() { }

        /// <summary>
        /// param_rsc_id fills reward_rsc_id; the other parameters map to same-named fields
        /// unchanged.
        /// </summary>
        public SupportBeginnerBonus(
                int param_id,
                int param_type,
                int param_index,
                int param_reward_type,
                int param_reward_amount,
                int param_rsc_id,
                int param_provision_type,
                int param_retention_type,
                int param_retention_count) {
            this.id = param_id;
            this.type = param_type;
            this.index = param_index;
            this.reward_type = param_reward_type;
            this.reward_amount = param_reward_amount;
            this.reward_rsc_id = param_rsc_id;
            this.provision_type = param_provision_type;
            this.retention_type = param_retention_type;
            this.retention_count = param_retention_count;
            this.bGet = false;
            this.isRewardable = false;
            this.retention_time_finish = 0;
        }
        
        /// <summary>
        /// type codes are read through Bonus; only 0, 1 and 2 are named, so a type of 3 or more
        /// casts to an unnamed BonusType.
        /// </summary>
        public enum BonusType {
            FirstDay    = 0,
            SecondDay   = 1,
            ThirdDay    = 2
        }

        public BonusType Bonus {
            get {
                return (BonusType)this.type;
            }
        }
        
        public ProvisionType    Provision {
            get {
                return (ProvisionType)this.provision_type;
            }
        }
        
        public RetensionType    Retension {
            get {
                return (RetensionType)this.retention_type;
            }
        }
        
        /// <summary>
        /// Same numbers as ShopItem.ProvisionType but a distinct type, so values from one cannot be
        /// assigned to the other without an int cast.
        /// </summary>
        public enum ProvisionType {
            /// <summary>
            /// 즉시 지급
            /// </summary>
            Immediately = 0,
            /// <summary>
            /// 우편함 지급
            /// </summary>
            PostBox = 1,
        }
        
        public enum RetensionType {
            /// <summary>
            /// 지급 보류 없음
            /// </summary>
            None = 0,
            /// <summary>
            /// 12시간 동안 지급 보류
            /// </summary>
            HalfDay = 1,
            /// <summary>
            /// 1일 동안 지급 보류
            /// </summary>
            Daily = 2,
            /// <summary>
            /// 1주 동안 지급 보류
            /// </summary>
            Weekly = 3,
        }
    }

    /// <summary>
    /// 서포트 - 세븐데이즈
    /// </summary>
    [ProtoContract] public class SupportBeginnerBonusProtocol : MetaInfo {
        /// <summary>
        /// Rows stay in insertion or decode order; neither Bonus nor index is used here to sort
        /// them.
        /// </summary>
        [ProtoMember(1)]
        public List<SupportBeginnerBonus>   list;
        public SupportBeginnerBonusProtocol() {
            list = new List<SupportBeginnerBonus>();
        }
    }
}
