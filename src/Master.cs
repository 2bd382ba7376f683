/*
 * Defines protobuf-net table messages for equipment power-up costs, arena rank rewards,
 * friend-invite rewards and ticket units. Each Protocol class derives from MetaInfo and wraps one
 * collection of row objects. That collection is created empty in the constructor, so a decoded
 * table with no rows still has a usable list or dictionary. Row classes copy table columns
 * one-to-one in their constructors and expose integer codes as enums through read-only casts.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo 
{
    //    tw_master_equipment_powerup_cost_tb
    [ProtoContract] public class EquipmentPowerupCostProtocol : MetaInfo {
        /// <summary>
        /// One EquipmentPowerupCost per row, each holding that row's values in its own int list.
        /// </summary>
        [ProtoMember(1)]
        public List<EquipmentPowerupCost>   list;
        public EquipmentPowerupCostProtocol() {
            this.list = new List<EquipmentPowerupCost>();
        }
    }
    
    [ProtoContract] public class EquipmentPowerupCost {
        [ProtoMember(1)]
        public List<int>        list;
        public EquipmentPowerupCost() {
            list = new List<int>();
        }
    }
    
    /// <summary>
    /// 서버에서 사용하는 #_arena_rank_reward_tb  테이블
    /// </summary>
    [ProtoContract]
    public class RewardRankArenaProtocol : MetaInfo
    {
        /// <summary>
        /// Rows stay in the order they were added or decoded, so any lookup by rank has to scan
        /// them.
        /// </summary>
        [ProtoMember(1)]
        public List<RewardRankArena>    list;
        public RewardRankArenaProtocol()
        {
            this.list = new List<RewardRankArena>();
        }
    }
    
    /// <summary>
    /// One arena reward row: a primary reward (reward_type, reward_qty) plus up to two bonus
    /// grants, each described by a type, quantity and resource id.
    /// </summary>
    [ProtoContract] public class RewardRankArena {
        [ProtoMember(1)]
        public int  rsc_id;             //보상 아이디(고유 키)
        [ProtoMember(2)]
        public int  rank_type;          //보상 랭크 타입 (천/만/십만 랭커), 랭킹 외는 0
        [ProtoMember(3)]
        public int  rank_start;
        [ProtoMember(4)]
        public int  rank_end;           //순위, 시작 순위 < 끝 순위
        [ProtoMember(5)]
        public int  reward_type;        //지급 재화 타입(원정/특이점/피로도/유저 경험치/다이아/골드/캐릭터 경험치/크리스탈 불명/캐릭터(selectable_object_tb id)/오브젝트(objcect_tb id)/몬스터(monster_tb id)/장비)
        [ProtoMember(6)]
        public int  reward_qty;         //지급 재화 수량
        [ProtoMember(7)]
        public int  img_id;             //이미지 인덱스
        [ProtoMember(8)]
        public int  bonus_id;           //보너스 아이디
        [ProtoMember(9)]
        public int  bonus_img_id;       //보너스 이미지 ID
        [ProtoMember(10)]
        public int  bonus_type;         //보너스 재화(원정/특이점/피로도/유저 경험치/다이아/골드/캐릭터 경험치/크리스탈 불명/캐릭터(selectable_object_tb id)/오브젝트(objcect_tb id)/몬스터(monster_tb id)/장비)
        [ProtoMember(11)]
        public int  reward_bonus_qty;   //보너스 지급 재화 수량
        [ProtoMember(12)]
        public int  bonus_rsc_id;       //보너스 재화 아이디
        [ProtoMember(13)]
        public int  bonus_type_2;
        [ProtoMember(14)]
        public int  reward_bonus_qty_2;
        [ProtoMember(15)]
        public int  bonus_rsc_id_2;
        
        public RewardRankArena() {}

        /// <summary>
        /// param_id fills rsc_id and param_type fills rank_type; every other parameter goes to the
        /// field of the same name.
        /// </summary>
        public RewardRankArena(
            int param_id,
            int param_type,
            int param_rank_start,
            int param_rank_end,
            int param_reward_type,
            int param_reward_qty,
            int param_img_id,
            int param_bonus_id,
            int param_bonus_img_id,
            int param_bonus_type,
            int param_reward_bonus_qty,
            int param_bonus_rsc_id,
            int param_bonus_type_2,
            int param_reward_bonus_qty_2,
            int param_bonus_rsc_id_2) {
            this.rsc_id = param_id;
            this.rank_type = param_type;
            this.rank_start = param_rank_start;
            this.rank_end = param_rank_end;
            this.reward_type = param_reward_type;
            this.reward_qty = param_reward_qty;
            this.img_id = param_img_id;
            this.bonus_id = param_bonus_id;
            this.bonus_img_id = param_bonus_img_id;
            this.bonus_type = param_bonus_type;
            this.reward_bonus_qty = param_reward_bonus_qty;
            this.bonus_rsc_id = param_bonus_rsc_id;
            this.bonus_type_2 = param_bonus_type_2;
            this.reward_bonus_qty_2 = param_reward_bonus_qty_2;
            this.bonus_rsc_id_2 = param_bonus_rsc_id_2;
        }
        /// <summary>
        /// Plain cast of reward_type, so a code with no TWGoodsType.Type member, e.g. 19, yields an
        /// unnamed enum value instead of NONE.
        /// </summary>
        public TWGoodsType.Type RewardType {    // 원정/특이점/...등에서 어떤 것을 보상받는가?
            get { return (TWGoodsType.Type)this.reward_type; }
        }
    }
    
    [ProtoContract] public class RewardInviteProtocol : MetaInfo {
        [ProtoMember(1)]
        public List<RewardInvite>   list;
        public RewardInviteProtocol() {
            this.list = new List<RewardInvite>();
        }
    }
    
    [ProtoContract] public class RewardInvite {
        [ProtoMember(1)]
        public int  cnt;    // 친구 초대 몇 번 했는가?
        [ProtoMember(2)]
        public int  type;   // 보상의 종류는 무엇인가?
        [ProtoMember(3)]
        public int  qty;    // 수량
        
        public RewardInvite() {}

        /// <summary>
        /// Stores the invite count, reward type code and quantity unchanged; type stays a raw int
        /// with no enum accessor.
        /// </summary>
        public RewardInvite(int param_cnt, int param_type, int param_qty) {
            this.cnt = param_cnt;
            this.type = param_type;
            this.qty = param_qty;
        }
    }
    
    [ProtoContract] public class TicketUnitProtocol : MetaInfo {
        /// <summary>
        /// Adding a key that already exists through Add throws, while assigning through the indexer
        /// overwrites the earlier TicketUnit.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<int, TicketUnit>    dic;
        public TicketUnitProtocol() {
            dic = new Dictionary<int, TicketUnit>();
        }
    }
    
    [ProtoContract] public class TicketUnit {
        [ProtoMember(1)]
        public int  ticket_unit_rsc_id; // 이름
        [ProtoMember(2)]
        public int  img_id;             // 이미지 인덱스
        [ProtoMember(3)]
        public int  quality_min;        // 유료 등급 낮음
        [ProtoMember(4)]
        public int  quality_max;        // 무료 등급
        //ETC
        public string   field_name;
        /// <summary>
        /// field_name and detail have no ProtoMember tag, so they never travel on the wire and stay
        /// null after decoding unless set locally.
        /// </summary>
        public string   detail;
        
        public TicketUnit() {}

        /// <summary>
        /// Unlike the parameterless constructor, this one sets field_name and detail to empty
        /// strings so callers can use them without a null check.
        /// </summary>
        public TicketUnit(int param_ticket_unit_rsc_id, int param_img_id, int param_quality_min, int param_quality_max) {
            this.ticket_unit_rsc_id = param_ticket_unit_rsc_id;
            this.img_id             = param_img_id;
            this.field_name         = string.Empty;
            this.detail             = string.Empty;
            this.quality_min        = param_quality_min;
            this.quality_max        = param_quality_max;
        }
    }

    [ProtoContract] public class TicketEquipmentProtocol : MetaInfo {
        [ProtoMember(1)]
        public Dictionary<int, TicketEquipment>   dic;
        /// <summary>
        /// Starts with an empty dictionary; TicketEquipment values are stored as given.
        /// </summary>
        public TicketEquipmentProtocol() {
            dic = new Dictionary<int, TicketEquipment>();
        }
    }
}
