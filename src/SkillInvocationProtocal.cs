using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    /// <summary>
    /// Protobuf contract for the skill invocation table, keyed by an int id mapped to
    /// SkillInvocation entries.
    /// </summary>
    [ProtoContract]
    public class SkillInvocationProtocal : MetaInfo
    {
        //enum DEF
	    public enum InvocationType {
		    NONE = 0,                           // 없음
		    ADDTIVE_ATK = 1,			        // 추가공격
		    POWERUP_ATK = 2,			        // 강화공격
		    FINAL_ATK = 3,                      // 최종데미지연산
		    PENETRATION_ATK = 4,			    // 관통
            PENETRATION_UP = 125,               // 관통확률 상승
            COOLTIME_INIT = 119,                // 스킬쿨타임초기화
            GLOBAL_COOLTIME_INIT = 114,         // 스킬글로벌쿨타임초기화
		    COOLTIME_REDUCE = 5,		        // 쿨타임감소
		    COOLTIME_EXTEND = 6,		        // 쿨타임연장
		    STUN_ADDTIVE_ATK = 7,               // 기절불가데미지
		    CONFUSE_ADDTIVE_ATK = 8,            // 혼란불가데미지
		    SILENCE_ADDTIVE_ATK = 9,            // 침묵불가데미지
		    SLEEP_ADDTIVE_ATK = 10,             // 수면불가데미지
		    BLEED_ADDTIVE_ATK = 11,             // 출혈불가데미지
		    POISION_ADDTIVE_ATK = 12,           // 중독불가데미지
		    BURN_ADDTIVE_ATK = 13,              // 화상불가데미지
		    FROSTBITE_ADDTIVE_ATK = 14,         // 동상불가데미지
		    WEEK_ADDTIVE_ATK = 15,              // 약화불가데미지
		    GROGGY_ADDTIVE_ATK = 16,            // 둔화불가데미지
		    DOTDMG_ADDTIVE_ATK = 17,            // 도트데미지불가데미지
		    WHOLE_ADDTIVE_ATK = 18,             // 전체공격
		    POSITIVE_ATTRIBUTE_ADDTIVE_ATK = 19, // 속성상성데미지상승
		    EVEN_TARGET_ADDTIVE_ATK = 20,       // 짝수열공격
		    EXCEPT_FOR_DEFENCE_ADDTIVE_ATK = 21, // 둘이상의 방어(무방어 제외)
		    OTHER_ROW_ADDTIVE_ATK = 22,        // 앞열공격
		    REMAINHP30_UNDER_ADDTIVE_ATK = 23,  // 체력30퍼센트이하데미지상승
		    REMAINHP70_OVER_ADDTIVE_ATK = 24,  // 체력70퍼센트이상데미지상승
		    DIE_COUNT_ATK = 25,                 // 처치공격
		    COUNTER_ATK = 26,				    // 반격
		    IMMUNE_DISPEL = 27,				    // 해제저항
		    IMMUNE_WEEK = 28,				    // 약화유예
		    IMMUNE_STUN = 29,				    // 기절유예
		    IMMUNE_CONFUSE = 30,			    // 혼란유예
		    IMMUNE_SILENCE = 31,			    // 침묵유예
		    IMMUNE_SLEEP = 32,			        // 수면유예
		    IMMUNE_BLEED = 33,			        // 출혈유예
		    IMMUNE_POISION = 34,			    // 중독유예
		    IMMUNE_BURN = 35,				    // 화상유예
		    IMMUNE_FROSTBITE = 36,			    // 동상유예            
		    IMMUNE_GROGGY = 37,			        // 둔화유예
            /// <summary>
            /// Numbered 67, out of sequence with its neighbours; keep the number as it is when
            /// moving lines.
            /// </summary>
            IMMUNE_GROGGY_AND_DOT = 67,		    // 그로기유예
		    IMMUNE_DOTDMG = 38,			        // 도트데미지유예
		    IMMUNE_DEBUFF = 39,                 // 약화유예 ( 약화 + 둔화 + 도트데미지 + 기절 )
            RESURRECTION_CAN = 40,  			// 부활대기열회복
		    RESURRECTION_TEMP = 41,			    // 임시부활
		    RESURRECTION_1 = 42,			    // 무적부활
            RESURRECTION_AND_DEBUFF = 91,       // 부활 후 디버프생성
		    BLESS_ATKED = 43,			        // 공격버프
            BLESS_ATKED_OVER_HP = 79,           // HP이상 공격버프
            BLESS_ATKED_CURE = 80,              // HP회복 후 공격버프
		    COMPLITE_BOMBTIME = 44,			    // 카운트종료
		    LIMIT_FINALDMG = 45,			    // 최종데미지범위제한
            SHARE_DMG = 46,                     // 데미지 공유
		    REFLECTION_DMG = 47,		        // 반사데미지
		    COMPLITE_DIE_COUNT = 48,		    // 처치횟수완료
		    TURN_STORE_CRITICAL_HIT = 49,	    // 턴당치명타
		    DODGE_ATK = 50, 			        // 회피
		    WEEK_DURATION_REDUCE = 51, 	        // 약화 지속시간감소
		    DOTDMG_DURATION_REDUCE = 52,	    // 도트데미지지속시간감소
		    GROGGY_DURATION_REDUCE = 53,	    // 둔화지속시간감소
		    DEBUFF_DURATION_REDUCE = 54,	    // 디버프지속시간감소
            CON_DMG_DURATION_UP = 107,          // 지속데미지 지속시간 연장
		    HEAL_FOR_DMG = 55,			        // 데미지 흡수
		    HEAL_FOR_MAXHP = 56,			    // 최대체력회복
		    HEAL_FOR_PROBABILITY = 57,		    // 확률회복
		    INCREASE_DMG_REDUCE_FOR_ATKED = 58,	// 피격시피해감소
        	HEAL_FOR_DIE = 59,			        // 처치힐
		    HEAL_FOR_DIE_AND_TARGET = 60,		// 처치타겟힐
		    ATK_FOR_DIE = 61,			        // 처치공격
            DIE_FOR_BUFFDISPEL = 63,            // 버프 해제 시 처치
		    SUMMON_FOR_DIE = 62,			    // 처치소환
            CRITICAL = 64,                      // 치명타
        	ODD_TARGET_ADDTIVE_ATK = 65,		// 홀수열공격
        	DEFENCE_ADDTIVE_ATK = 66,           // 방어상태공격
            BUFF_ADDITIVE_ATK = 68,             // 버프보유수치공격
            DEBUFF_ADDTIVE_ATK = 69,            // 디버프보유수치공격
            DEEP_SLEEP = 70,                    // 심수면
            HP_UNDER_ADDTIVE_ATK = 71,          // HP 이하 조건 공격
            ATTRIBUTE_COUNTER = 72,             // 상황상수대응공격
            BATTLE_FIRST_TURN = 73,             // 전투 시작 시 첫턴
            UNSPELL_BUFF_DEBUFF = 74,           // 주술 제한
            REMAINHP50_UNDER_ADDTIVE_ATK = 75,  // HP50% 이하 이면 공격
            REMAINHP50_OVER_ADDTIVE_ATK = 76,   // HP50% 이상 이면 공격
            DEFENCE_30_ADDTIVE_ATK = 77,        // 보유 방어 효과 3 당 공격력 증가
            DEFENCE_50_ADDTIVE_ATK = 78,        // 보유 방어 효과 5 당 공격력 증가
            REGENERATION = 81,                  // 하급 재생
            REGENERATION_SUPER = 82,            // 상급 재생
            SHIELD = 83,                        // 일반 방어막
            SHIELD_ABSOLUTE = 84,               // 파괴할 수 없는 방어막
            PUNISHMENT = 85,                    // 벌칙 효과
            IMMUNE_DMG = 86,                    // 피해 면역
            SECOND_COMING = 87,                 // 강림
            IMMUNE_BUFF = 88,                   // 버프 저항
            REDUCE_DMG_ARENA = 89,              // 투기장 공격 받는 데미지 감소
            CURE_ZERO = 90,                     // 벌칙 - HP 감소
            BUFF_DURATION_UP = 92,              // 버프 지속시간 상승
            DEBUFF_DURATION_UP = 93,            // 디버프 지속시간 상승
            BUFF_COPY = 94,                     // 버프 복사
            BUFF_DURATION_DOWN = 95,            // 버프 지속시간 감소
            ATTACK_BY_ATTRIBUTE_COUNT = 96,     // 속성 개수 당 공격력 상승
            ATTACK_ADD_DAMAGE_BY_ATTRIBUTE_COUNT = 97,  // 속성 개수 당 기본 데미지 상승
            DEBUFF_COPY_TO_SQUAD = 98,          // 보유중인 공격력 상승 디버프만큼 공격
            BUFF_COPY_BLOCK_BY_X_AFTER_BLESSING = 99,   // 수정의 축복 이후 버프 복사 무효
            DEBUFF_COPY_BLOCK_BY_DEATH_SENTENCE = 100,  // 수정의 축복 이후 디버프 복사 무효
            BLOCK_TARGET_HP_1_LESS = 101,       // 체력 1 미만 대상의 피격 무효
            BIRTH_OF_STAR = 102,                // 성탄!
            DEATH_OF_STAR = 103,                // 성멸!
            APPLY_ACCURACY_RATE = 104,          // 명중률
            MULTI_N_BY_TARGET_BUFF = 105,       // 대상의 공격력 상승 버프 N 당 N 배//대상의 방어력 상승 버프 N 당 N배
            MULTI_N_BY_TARGET_DEBUFF = 106,     // 대상의 약화 디버프 N 당 N 배
            CRITICAL_RESISTANCE = 108,          // 치명타 저항
            CRITICAL_DAMAGE_REDUCTION = 109,    // 치명타 뎀지 감소율
            DEBUFF_RESISTANCE = 110,            // 디버프 저항 확률 상승
            MINIMUM_DAMAGE = 111,               // 스킬 최소뎀지
            UNSPELL_DEBUFF_IMMUNE = 112,       // 주술 불가 또는 디버프 면역 상황에 강화공격
            MULTI_N_BY_LEVEL = 113,             // 상대 레벨데 따른 N 배
            HP_UP_BY_STATE_BLEED_BURN = 115,    // (출혈 or 화상) 상태일때 체력에 강화공격
            GROGGY_DURATION_RATE_UP = 116,      // 그로기 지속시간 증가
            FINAL_DAMAGE_ATTACK = 117,          // 최종데미지_공격
            FINAL_DAMAGE_DEFENCE = 118,         // 최종데미지_방어
            SKILL_COOLTIME_UP_IMMUNE = 121,     // 스킬 쿨타임 증가 유예
            REMAINHP_ADDTIVE_ATK = 120,         // 체력 조건 공격 데미지 추가
            BURN_DURATION_UP = 122,             // 화상 지속 증가
            DEBUFF_IMMUNE_AND_CURE = 123,       // 디버프 유예 and 체력 회복
            BUFF_IMMUNE_AND_DAMAGE = 124,       // 버프 저항 and 데미지 유예
        }

        /// <summary>
        /// Zero is the default an unset int takes, so None is what an absent value reads as.
        /// </summary>
        public enum Timing {
		    None = 0,
		    BattleDamage = 1,
		    Turn = 2,
        }

        /// <summary>
        /// Field number 1 is the wire identity; renaming the field is harmless, changing the number
        /// breaks existing data.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<int, SkillInvocation> dic;

        /// <summary>
        /// The dictionary is created here so a table with no entries still yields an empty
        /// dictionary rather than null.
        /// </summary>
        public SkillInvocationProtocal()
        {
            dic = new Dictionary<int, SkillInvocation>();
        }
    }
}
