using System;

using ProtoBuf;

namespace GarsaTo {
    /// <summary>
    /// 게임에 사용 가능한 재화(기존: RscType.cs)
    /// </summary>
    public class TWGoodsType {
        /// <summary>
        /// These numeric codes are shared with the server tables and with Shop.CurrencyType, so
        /// changing an existing value breaks data that is already stored. There are gaps in the
        /// numbering.
        /// </summary>
        public enum Type {
            NONE                    = 0,    // 해당 사항 없음
            CRYSTAL                 = 1,    // 크리스탈(3500~5500 단위로 나옴)
            GOLD                    = 2,    // 골드(스테이지 클리어나 마석 습득 시 얻을 수 있음) - 유닛 강화에 사용
            ACTION_POINT            = 3,    // (구)에너지, 프리딜러에서는 '원정'으로 대체
            BATTLE_POINT            = 4,    // (구)강화석
            FRIEND_POINT            = 5,    // 우정 포인트
            HONORS_POINT            = 6,    // (구)영광: 결투 포인트
            /// <summary>
            /// Still defined so that stored codes 7 and 8 keep their names; any use of these
            /// members raises a compiler warning.
            /// </summary>
            [Obsolete("This is an obsolete GoodsType")]
            EFARMING_POINT          = 7,    // 에테르 파밍 포인트
            [Obsolete("This is an obsolete GoodsType")]
            JFARMING_POINT          = 8,    // 주얼 파밍 포인트
            DIAMOND                 = 9,    // (구)다이아: 특이점이라는 이름으로 오픈 (확인)
            GUILD_POINT             = 10,   // 길드 포인트
            EXPERIENCE_USER         = 11,   // 계정 경험치 - 계정 레벨 업 시 필요
            EXPERIENCE_UNIT         = 12,   // 유닛 경험치 - 유닛 레벨 업 시 필요
            FARMING_POINT           = 13,   // 이계석(구: 파밍 포인트) - 장비 강화에 사용
            PET_POINT               = 14,   // 펫 강화 포인트(Point)
            CORE_QUAD               = 15,   // 에테르 코어
            CORE_PENTA              = 16,   // 주얼 코어
            CORE_HEXA               = 17,   // 레드/블루 코어
            CORE_MYTH               = 18,   // 미스릴 코어 - 장비 강화에 사용
            SLOT_EXPAND_UNIT        = 21,   // 유닛(dungeon) 슬롯 확장
            SLOT_EXPAND_EQUIPMENT   = 22,   // 장비 슬롯 확장
            PET_APPOINT             = 25,   // 펫 지정서
            PET_TICKET              = 26,   // 펫 티켓
            COSTUME_APPOINT         = 27,   // 코스튬 지정서
            COSTUME_POINT           = 28,   // 코스튬 강화 포인트
            COSTUME_TICKET          = 29,   // 코스튬 티켓
            UNIT_APPOINT            = 31,   // 유닛 지정서
            UNIT_TICKET             = 32,   // 유닛 소환권
            EQUIPMENT_APPOINT       = 33,   // 장비 지정서
            EQUIPMENT_TICKET        = 34,   // 장비 소환권
            JEWEL_APPOINT           = 35,   // 주얼 지정서
            JEWEL_TICKET            = 36,   // 주얼 소환권
            UNIT_FRAGMENT           = 37,   // 유닛 파편
            UNIT_TICKET_FRAGMENT    = 38,   // 소환권 파편
            UNIT_APPOINT_FIXED      = 40,   // 유닛 지정서(고정)
            EQUIPMENT_APPOINT_FIXED = 41,   // 장비 지정서(고정)
            JEWEL_APPOINT_FIXED     = 42,   // 주얼 지정서(고정)
            PET_APPOINT_FIXED       = 43,   // 펫 지정서(고정)
            COSTUME_APPOINT_FIXED   = 44,   // 코스튬 지정서(고정)

            // 부스터
            BOOSTER_EFARMING        = 45,   // 에테르 파밍 부스터
            BOOSTER_JFARMING        = 46,   // 코어 파밍 부스터
            BOOSTER_EXPERIENCE      = 51,   // 해당 스테이지에서 해당 부스터에 대한 타입별 증가된 수치
            BOOSTER_GOLD            = 52,   // 해당 스테이지에서 해당 부스터에 대한 타입별 증가된 수치
            PACKAGE                 = 53,   // 패키지 상품
            GACHA_VIP               = 54,   // 소환권 VIP
            GACHA_VIP_PREMIUM       = 55,   // 소환권 VIP PREMIUM
            AUTO_PLAY               = 56,   // 자동전투 구매 (새로운 그룹은 다른 타입으로서 활용하지 않는 이상 One Group One Type을 유지하도록합니다.)
			GACHA_LIGHTDARK			= 57,	// 소환권 LIGHT_DARK
			GACHA_LEGEND			= 58,	// 소환권 LEGEND
            GACHA_EVENT_LEGEND      = 59,   // 이벤트 전설장비 소환 (L Rank 소모)
            GACHA_EQUIPMENT_5_6     = 60,   // 5/6 장비 소환
            GACHA_EQUIPMENT_6_6     = 61,   // 6/6 장비 소환

            // ? 장비 파밍
            POWERUP_STONE           = 65,   // 일반 강화석.
			BLESSED_POWERUP_STONE	= 66,	// 가호 강화석.
			HATCHING_STONE			= 67,	// 부화석.

            CASH                    = 70,   // 현금

            GACHA_EVENT_PET         = 75,

            MYTHOLOGY_EQUIPMENT_FARMING = 81,

            
            // KEY_ITEM 아이템을 추가시
            UNIT                    = 90,   // 유닛 (게임 시작시 소량 지급됨)
            EQUIPMENT               = 91,   
            JEWEL                   = 92,   
            PET                     = 93,
            COSTUME                 = 94,
            FRAGMENT                = 100,  

            //업적 이벤트
            ACHIEVEMENT_POINT       = 101,   // 업적 이벤트에서 사용할
            
            ARENA_POINT                    = 102,   // 아레나 포인트
            
            /// <summary>
            /// The UI-only boosters sit at values 402 and 404, apart from the real booster codes
            /// 45, 46, 51 and 52.
            /// </summary>
            BOOSTER_EXP_UI        = 402,   // 옵션창에서만 사용하는 경험치 부스터
            BOOSTER_GOLD_UI      = 404,   // 옵션창에서만 사용하는 골드 부스터
        };
    }
}
