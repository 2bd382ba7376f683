/*
 * Defines the protobuf contract for achievement records: an int-keyed table, and the Achievement
 * record whose fifteen tagged int fields form the serialized data. Two read-only properties turn
 * the raw category and type ints into the CATEGORY and PURPOSE_TYPE enums by a plain cast. Numbers
 * neither enum lists therefore come back as unnamed values instead of failing. The name and detail
 * strings carry no ProtoMember tag, so they are not serialized and neither constructor sets them.
 * The full constructor takes its arguments in an order that differs from the tag order, which
 * matters when it is called positionally.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class AchievementProtocol : MetaInfo {
		/// <summary>
		/// Achievements keyed by int; nothing here checks that a key equals the entry's
		/// achievement_id.
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int, Achievement> dic;
		
		/// <summary>
		/// Creating the dictionary here means a new instance starts empty rather than null.
		/// </summary>
		public AchievementProtocol() {
			dic = new Dictionary<int, Achievement>();
		}
	}
	
	[ProtoContract()]
	public partial class Achievement {
		/// <summary>
		/// Tags run from 1 to 15 in declaration order; reward_rsc_id is declared last with tag 15,
		/// even though the full constructor takes it tenth.
		/// </summary>
		[ProtoMember(1)]
		public int achievement_id;
		/// <summary>
		/// Raw value behind Category; only 1, 2 and 3 have names.
		/// </summary>
		[ProtoMember(2)]
		public int category;
		/// <summary>
		/// Raw value behind PurposeType, which is read from this field, not from a field called
		/// purpose; PURPOSE_TYPE names 1 through 101.
		/// </summary>
		[ProtoMember(3)]
		public int type;
		[ProtoMember(4)]
		public int initial_state;
		/// <summary>
		/// next_id and next_state are stored exactly as given; no code shown here follows next_id
		/// to another entry.
		/// </summary>
		[ProtoMember(5)]
		public int next_id;
		[ProtoMember(6)]
		public int next_state;
		/// <summary>
		/// count, point and the reward fields are plain ints copied by the full constructor; no
		/// property or check here interprets them.
		/// </summary>
		[ProtoMember(7)]
		public int count;
		[ProtoMember(8)]
		public int point;
		[ProtoMember(9)]
		public int reward_type;
		[ProtoMember(10)]
		public int reward_amount;
		[ProtoMember(11)]
		public int imgid;
		[ProtoMember(12)]
		public int show_level;
		[ProtoMember(13)]
		public int ramify_bit;
		[ProtoMember(14)]
		public int list_index;
		[ProtoMember(15)]
		public int reward_rsc_id;
		
		/// <summary>
		/// Untagged, so protobuf-net does not serialize it; both constructors leave it and
		/// achievement_detail null.
		/// </summary>
		public string achievement_name;
		public string achievement_detail;
		
		/// <summary>
		/// Needed by protobuf-net; every int starts at 0, which neither CATEGORY nor PURPOSE_TYPE
		/// names.
		/// </summary>
		public Achievement(){
		}
	
		/// <summary>
		/// Argument order differs from tag order: param_reward_rsc_id comes between
		/// param_reward_type and param_reward_amount. A positional call therefore passes reward
		/// type ninth, reward resource id tenth and reward amount eleventh, then imgid, show_level,
		/// ramify_bit and list_index.
		/// </summary>
		public Achievement(int param_achievement_id, int param_category, int param_type, int param_initial_state, int param_next_id, int param_next_state, int param_count, int param_point, int param_reward_type, int param_reward_rsc_id, int param_reward_amount, int param_imgid, int param_show_level, int param_ramify_bit, int param_list_index ){
			achievement_id = param_achievement_id;
			category = param_category;
			type = param_type;
			initial_state = param_initial_state;
			next_id = param_next_id;
			next_state = param_next_state;
			count = param_count;
			point = param_point;
			reward_type = param_reward_type;
			reward_rsc_id = param_reward_rsc_id;
			reward_amount = param_reward_amount;
			imgid = param_imgid;
			show_level = param_show_level;
			ramify_bit = param_ramify_bit;
			list_index = param_list_index;
		}
		
		/**
		 *  @brief 達成項目のカテゴリー
		 */
		public enum CATEGORY {
			/// <summary>
			/// No member is 0, so an Achievement whose category was never set returns an unnamed
			/// CATEGORY.
			/// </summary>
			DAILY  = 1,		// デイリー
			WEEKLY = 2,		// ウィークリー
			NORMAL = 3,		// ノーマル
		};

		// カテゴリーを取得
		public CATEGORY Category {
			// Unchecked cast: category 2 returns WEEKLY, while 4 returns (CATEGORY)4, which
			// matches no member.
			get { return (CATEGORY)this.category; }
		}

		/**
		 *  @brief 達成目標タイプ
		 */
		public enum PURPOSE_TYPE {
			/// <summary>
			/// Members run without gaps from 1 to 101 and none is 0; new members added after 101
			/// leave the existing numbers unchanged.
			/// </summary>
			NORMAL_AREA_CLEAR = 1,				// meta_achievement::PurposeType::normalAreaClear
			HARD_AREA_CLEAR = 2,				// meta_achievement::PurposeType::hardAreaClear
			HELL_AREA_CLEAR = 3,				// meta_achievement::PurposeType::hellAreaClear
			NORMAL_AREA_ALL_CLEAR = 4,			// meta_achievement::PurposeType::normalAreaAllClear
			HARD_AREA_ALL_CLEAR = 5,			// meta_achievement::PurposeType::hardAreaAllClear
			HELL_AREA_ALL_CLEAR = 6,			// meta_achievement::PurposeType::hellAreaAllClear
			SECRET_DUNGEON_CLEAR = 7,			// meta_achievement::PurposeType::secretDungeonClear
			EXPLORE_COMPLETE = 8,				// meta_achievement::PurposeType::exploreComplete
			TREASURE_DUNGEON_CLEAR = 9,			// meta_achievement::PurposeType::treasureDungeonClear
			CHALLENGE_WORLDBOSS = 10,			// meta_achievement::PurposeType::challengeWorldBoss
			JEWEL_DUNGEON_CLEAR = 11,			// meta_achievement::PurposeType::jewelDungeonClear
			EQUIPMENT_DUNGEON_CLEAR = 12,		// meta_achievement::PurposeType::equipmentDungeonClear
			PVP_COMPLETE = 13,					// meta_achievement::PurposeType::pvpComplete
			PVP_WIN = 14,						// meta_achievement::PurposeType::pvpWin
			PVP_LOSE = 15,						// meta_achievement::PurposeType::pvpLose
			USAGE_ENERGY = 16,					// meta_achievement::PurposeType::usageEnergy
			USAGE_BATTLE_POINT = 17,				// meta_achievement::PurposeType::usageBattlePoint
			BATTLE_WITH_FRIEND_HERO = 18,		// meta_achievement::PurposeType::battleWithFriendHero
			GOT_BONUS_MONSTER = 19,				// meta_achievement::PurposeType::gotBonusMonster
			GOT_MONSTER_AT_SECRET_DUNGEON = 20,	// meta_achievement::PurposeType::gotMonsterAtSecretDungeon
			EARNING_DROP_JEWEL_FOR_BATTLE = 21,	// meta_achievement::PurposeType::earningDropJewelForBattle
			EARNING_DROP_EQUIPMENT_FOR_BATTLE = 22,	// meta_achievement::PurposeType::earningDropEquipmentForBattle
			EARNING_4STAR_HERO = 23,				// meta_achievement::PurposeType::earning4StarHero
			EARNING_5STAR_HERO = 24,				// meta_achievement::PurposeType::earning5StarHero
			EARNING_6STAR_HERO = 25,				// meta_achievement::PurposeType::earning6tarHero
			EARNING_7STAR_HERO = 26,				// meta_achievement::PurposeType::earning7StarHero
			COLLECT_FIRE_HERO = 27,				// meta_achievement::PurposeType::collectFireHero
			COLLECT_WATER_HERO = 28,				// meta_achievement::PurposeType::collectWaterHero
			COLLECT_WOOD_HERO = 29,				// meta_achievement::PurposeType::collectWoodHero
			COLLECT_LIGHT_HERO = 30,				// meta_achievement::PurposeType::collectLightHero
			COLLECT_DARK_HERO = 31,				// meta_achievement::PurposeType::collectDarkHero
			ACHIEVE_HERO_MASTER_LEVEL = 32,		// meta_achievement::PurposeType::achieveHeroMasterLevel
			UNIT_COMBINE_COMPLETE = 33,			// meta_achievement::PurposeType::unitCombineComplete
			UNIT_POWERUP_COMPLETE = 34,			// meta_achievement::PurposeType::unitPowerupComplete
			EQUIPMENT_POWERUP_COMPLETE = 35,		// meta_achievement::PurposeType::equipmentPowerupComplete
			WEAPON_POWERUP_LEVEL5 = 36,			// meta_achievement::PurposeType::weaponPowerupLevel5
			WEAPON_POWERUP_LEVEL10 = 37,			// meta_achievement::PurposeType::weaponPowerupLevel10
			WEAPON_POWERUP_LEVEL15 = 38,			// meta_achievement::PurposeType::weaponPowerupLevel15
			ARMOR_POWERUP_LEVEL5 = 39,			// meta_achievement::PurposeType::armorPowerupLevel5
			ARMOR_POWERUP_LEVEL10 = 40,			// meta_achievement::PurposeType::armorPowerupLevel10
			ARMOR_POWERUP_LEVEL15 = 41,			// meta_achievement::PurposeType::armorPowerupLevel15
			ACCESSORY_POWERUP_LEVEL5 = 42,		// meta_achievement::PurposeType::accessoryPowerupLevel5
			ACCESSORY_POWERUP_LEVEL10 = 43,		// meta_achievement::PurposeType::accessoryPowerupLevel10
			ACCESSORY_POWERUP_LEVEL15 = 44,		// meta_achievement::PurposeType::accessoryPowerupLevel15
			RED_JEWEL_POWERUP_LEVEL4 = 45,		// meta_achievement::PurposeType::redJewelPowerupLevel4
			RED_JEWEL_POWERUP_LEVEL7 = 46,		// meta_achievement::PurposeType::redJewelPowerupLevel7
			GREEN_JEWEL_POWERUP_LEVEL4 = 47,		// meta_achievement::PurposeType::greenJewelPowerupLevel4
			GREEN_JEWEL_POWERUP_LEVEL7 = 48,		// meta_achievement::PurposeType::greenJewelPowerupLevel7
			BLUE_JEWEL_POWERUP_LEVEL4 = 49,		// meta_achievement::PurposeType::blueJewelPowerupLevel4
			BLUE_JEWEL_POWERUP_LEVEL7 = 50,		// meta_achievement::PurposeType::blueJewelPowerupLevel7
			USAGE_GOLD = 51,						// meta_achievement::PurposeType::usageGold
			UNIT_GOTCHA_BY_FRIEND = 52,			// meta_achievement::PurposeType::unitGotchaByFriend
			UNIT_GOTCHA_BY_CASH = 53,			// meta_achievement::PurposeType::unitGotchaByCash
			BUY_HERO_AT_BLACKMARKET = 54,		// meta_achievement::PurposeType::buyHeroAtBlackmarket
			BUY_EQUIPMENT_AT_BLACKMARKET = 55,	// meta_achievement::PurposeType::buyEquipmentAtBlackmarket
			BUY_JEWEL_AT_BLACKMARKET = 56,		// meta_achievement::PurposeType::buyJewelAtBlackmarket
			MAX_RELATIONSHIP_FOR_BLACKMARKET = 57,	// meta_achievement::PurposeType::maxRelationshipForBlackmarket
			CHANGE_GOODSLIST_FOR_BLACKMARKET = 58,	// meta_achievement::PurposeType::changeGoodslistForBlackmarket
			COMPLETED_DAILY_ACHIEVEMENT = 59,	// meta_achievement::PurposeType::completedDailyAchievement
			COMPLETED_WEEKLY_ACHIEVEMENT = 60,	// meta_achievement::PurposeType::completedWeeklyAchievement
			DUNGEON_CLEAR_WITH_FULLHP = 61,		// meta_achievement::PurposeType::dungeonClearWithFullHp
			ACHIEVE_ACHIEVEMNTPOINT = 62,		// meta_achievement::PurposeType::achieveAchievemntPoint
			ACHIEVE_USER_LEVEL = 63,				// meta_achievement::PurposeType::achieveUserLevel
			JEWEL_POWERUP = 64,					// meta_achievement::PurposeType::jewelPowerup
			TREASURE_DUNGEON_HARD_CLEAR = 65,	// meta_achievement::PurposeType::treasureDungeonHardClear
			GET_LEGEND_EQUIPMENT_COUNT = 66,		// meta_achievement::PurposeType::getLegendEquipmentCount
			GET_LEGEND_JEWEL_COUNT = 67,			// meta_achievement::PurposeType::getLegendJewelCount
			BELEGEND_RESET_COUNT = 68,			// meta_achievement::PurposeType::behistoryResetCount
			DEFENSE_POINT_AT_GUILDBATTLE = 69,	// meta_achievement::PurposeType::getDefensePointAtGuildbattle
			MAX_ARTIFACT_COUNT = 70,				// meta_achievement::PurposeType::getMaxArtifactCount
			EQUIPMENT_DUNGEON_FIRST_CLEAR = 71,		//meta_achievement::PurposeType::equipmentDungeonFirstClear
			JEWEL_DUNGEON_WAVE_FIRST_CLEAR = 72,		//meta_achievement::PurposeType::jewelDungeonWaveFirstClear
			WORLDBOSS_MON_WAVE_FIRST_CLEAR = 73,		//meta_achievement::PurposeType::worldBossMonWaveFirstClear
			WORLDBOSS_TUE_WAVE_FIRST_CLEAR = 74,		//meta_achievement::PurposeType::worldBossTueWaveFirstClear
			WORLDBOSS_WED_WAVE_FIRST_CELAR = 75,		//meta_achievement::PurposeType::worldBossWedWaveFirstClear
			WORLDBOSS_THU_WAVE_FIRST_CLEAR = 76,		//meta_achievement::PurposeType::worldBossThuWaveFirstClear
			WORLDBOSS_FRI_WAVE_FIRST_CLEAR = 77,		//meta_achievement::PurposeType::worldBossFriWaveFirstClear
			NORMAL_AREA_ALL_PERFECT_CLEAR = 78,	// meta_achievement::PurposeType::normalAreaAllPerfectClear
			HARD_AREA_ALL_PERFECT_CLEAR = 79,	// meta_achievement::PurposeType::hardAreaAllPerfectClear
			HELL_AREA_ALL_PERFECT_CLEAR = 80,	// meta_achievement::PurposeType::hellAreaAllPerfectClear
			PET_DUNGEON_CLEAR = 81,				// meta_achievement::PurposeType::petDungeonClear
			COLLECT_PET = 82,					// meta_achievement::PurposeType::collectPet
			COLLECT_PET_TICKET = 83,				// meta_achievement::PurposeType::collectPetTicket
			USAGE_PET_POINT = 84,				// meta_achievement::PurposeType::usagePetPoint
			ACHIEVE_PET_LEVEL_GOD = 85,			// meta_achievement::PurposeType::achievePetLevelGod
			ACHIEVE_PET_LEVEL_LEGEND = 86,		// meta_achievement::PurposeType::achievePetLevelLegend
			ACHIEVE_PET_LEVEL_RARE = 87,			// meta_achievement::PurposeType::achievePetLevelRare
			ACHIEVE_PET_LEVEL_HIGH = 88,			// meta_achievement::PurposeType::achievePetLevelHigh
			
			/// <summary>
			/// Numbering continues from 88 without a gap through 98.
			/// </summary>
			GET_REWARD_PVP_TOP_ONE = 89,			//meta_achievement::PurposeType::getArenaRewardOne
			GET_REWARD_PVP_IN_THE_TOP_TEN = 90,	//meta_achievement::PurposeType::getArenaRewardTen
			GET_REWARD_PVP_IN_THE_TOP_FIFTY = 91,	//meta_achievement::PurposeType::getArenaRewardFifty
			GET_REWARD_PVP_IN_THE_TOP_HUNDRED = 92,	//meta_achievement::PurposeType::getArenaRewardHundred
			GET_REWARD_WORLDBOSS_TOP_ONE = 93,	//meta_achievement::PurposeType::getWorldbossRewardOne
			GET_REWARD_WORLDBOSS_IN_THE_TOP_TEN = 94,	//meta_achievement::PurposeType::getWorldbossRewardTen
			GET_REWARD_WORLDBOSS_IN_THE_TOP_FIFTY = 95,	//meta_achievement::PurposeType::getWorldbossRewardFifty
			GET_REWARD_WORLDBOSS_IN_THE_TOP_HUNDRED = 96,	//meta_achievement::PurposeType::getWorldbossRewardHundred
			GET_REWARD_GUILDBATTLE_PLATINUM_MAJOR = 97,	//meta_achievement::PurposeType::getGuildbattleRewardPlatinumMajor
			GET_REWARD_GUILDBATTLE_PLATINUM_MINOR = 98,	//meta_achievement::PurposeType::getGuildbattleRewardPlatinumMinor

			SKYCASTLE_ALL_CLEAR = 99,			// meta_achievement::PurposeType::skyCastleAllClear
			USAGE_MYTHOLOGY_EQUIPMENT_FARMING = 100,	// meta_achievement::PurposeType::usageMythologyEquipmentFarming
			GET_GOD_EQUIPMENT_COUNT = 101,		// meta_achievement::PurposeType::getGodEquipment

		};

		// 達成目標タイプを取得
		public PURPOSE_TYPE PurposeType {
			// Reads the type field: type 14 returns PVP_WIN, while 0 or any value above 101
			// returns an unnamed value.
			get { return (PURPOSE_TYPE)this.type; }
		}

	}
}
