/*
 * Defines one protobuf-serializable guide quest row. It holds an id, the id that follows it, a
 * category and type, a required count, and a reward given as type, id and amount. Only the int
 * fields are serialized. The QuestType and RewardType properties cast type and reward_type to
 * enums on each read, and quest_name is not serialized.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class GuideQuest
	{
		/// <summary>
		/// Values are explicit and must match the stored type ints, so existing numbers must not
		/// change and new kinds need new numbers.
		/// </summary>
		public enum QUEST_TYPE
		{
			DUNGEON_1_CLEAR						= 1,	// ガイド進行・ダンジョン1をクリアする
			REWARD_BEGINNER_PACK_LEVEL3			= 2,	// ガイド進行・初心者パックを有償で購入する（reward_mission_idの初心者パック購入フラグを見る。この情報を以って「achievement: 5」、「status: 1」にする／初心者ガイドではUserBeginnerPackテーブルのfor_limited_price_countの値をチェックし、レベル3以上であれば成功）
			EQUIPMENT_POWERUP					= 3,	// ガイド進行・装備を1回強化する
			CHANGE_REPRESENT_UNIT				= 4,	// ガイド進行・中央に配置するユニットを選択する
			DUNGEON_2_CLEAR						= 5,	// ガイド進行・ダンジョン2をクリアする
			SEND_FRIEND_REQUEST					= 6,	// ガイド進行・フレンドにフレンド申請をする
			UNIT_POWERUP						= 7,	// ガイド進行・ユニットを1回強化する
			SECRET_DUNGEON_CLEAR				= 8,	// ガイド進行・エリア6までクリアする
			SUMMON_WITH_UNIT_FRAGMENT			= 9,	// ガイド進行・ユニットチケットでの召喚を行う
			DUNGEON_3_CLEAR						= 10,	// ガイド進行・ダンジョン3をクリアする
			OPEN_UNIT_SKILL_WITH_JEWEL			= 11,	// ガイド進行・保有のレベル2以上の宝玉を使用してレベル2の宝玉のアンロックを行う
			TREASURE_TOWER_10FLOOR_CLEAR		= 12,	// ガイド進行・超究極エリアをクリアする
			DUNGEON_4_CLEAR						= 13,	// ガイド進行・ダンジョン4をクリアする
			SET_PARTY_FOR_ARENA_DEFENCE			= 14,	// ガイド進行・武闘編成を保存する
			PVP_COMPLETE						= 15,	// ガイド進行・武闘大会で対戦する
			DUNGEON_5_CLEAR						= 16,	// ガイド進行・ダンジョン5をクリアする
			USAGE_GOLD_AT_BLACKMARKET			= 17,	// ガイド進行・ブラックマーケットで交換する
			GOT_LEVEL2_JEWEL_AT_JEWEL_DUNGEON	= 18,	// ガイド進行・静寂の宝玉密林で宝玉を入手する
			GOT_LEVEL4_JEWEL_AT_JEWEL_POWERUP	= 19,	// ガイド進行・宝玉を1回強化する
			DUNGEON_6_CLEAR						= 20,	// ガイド進行・ダンジョン6をクリアする
			REWARD_FOR_UNIT_MASTER				= 21,	// ガイド進行・ユニットマスター報酬を受け取る
			UNIT_EVOLUTION						= 22,	// ガイド進行・ユニットを覚醒させる
			DUNGEON_7_CLEAR						= 23,	// ガイド進行・ダンジョン7をクリアする
			GOT_LEVEL2_EQUIPMENT_AT_EQUIP_DUNGEON=24,	// ガイド進行・疾風の腕輪で、レベル2以上の装備を獲得する
			BOSSRAID_COMPLETE					= 25,	// ガイド進行・ボスレイド戦に1回参戦する
			NORMAL_AREA_PERFECT_CLEAR			= 26,	// ガイド進行・通常エリアを完全クリアする
			EVOLUTION_FOR_6STAR_UNIT			= 27,	// ガイド進行・★6ユニットを1回覚醒させる
			JOIN_GUILD							= 28,	// ガイド進行・ギルドに加入する
			UNIT_SKILL_POWERUP					= 29,	// ガイド進行・ユニット個チケットでスキルを強化する
			UNIT_TRANSCEND						= 30,	// ガイド進行・ユニットを超限界突破させる
			REWARD_ADDTIONAL_BONUS_IN_PROGRESS_1= 31,	// ガイド進行・【進行ボーナス】33%報酬を受け取る
			REWARD_ADDTIONAL_BONUS_IN_PROGRESS_2= 32,	// ガイド進行・【進行ボーナス】66%報酬を受け取る
			REWARD_ADDTIONAL_BONUS_IN_PROGRESS_MAX	= 33,	// ガイド進行・【進行ボーナス】100%報酬を受け取る
			DUNGEON_1_4_CLEAR					= 34,	// ガイド進行・星４でダンジョン１を完全攻略する
			SUMMON_AT_STORE_HOUSE				= 35,	// ガイド進行・倉庫画面にてガチャを1回引く
			DUNGEON_2_1_CLEAR					= 36,	// ガイド進行・ダンジョン2-1をクリアする
			DUNGEON_3_1_CLEAR					= 37,	// ガイド進行・ダンジョン3-1をクリアする
			DUNGEON_4_1_CLEAR					= 38,	// ガイド進行・ダンジョン4-1をクリアする
			DUNGEON_5_1_CLEAR					= 39,	// ガイド進行・ダンジョン5-1をクリアする
			DUNGEON_6_1_CLEAR					= 40,	// ガイド進行・ダンジョン6-1をクリアする
			DUNGEON_7_1_CLEAR					= 41,	// ガイド進行・ダンジョン7-1をクリアする
			GUIDE_QUEST_COMPLETE				= 42,	// ガイド進行・全てのクエストを終了する
		}

		[ProtoMember(1)]
		public int id = 0;
		[ProtoMember(2)]
		public int next_id = 0;
		[ProtoMember(3)]
		public int category = 0;
		/// <summary>
		/// Stored as a plain int and read back through QuestType, whose cast does no check, so an
		/// int outside the enum still converts.
		/// </summary>
		[ProtoMember(4)]
		public int type = 0;
		[ProtoMember(5)]
		public int initial_state = 0;
		[ProtoMember(6)]
		public int count = 0;
		[ProtoMember(7)]
		public int reward_type = 0;
		[ProtoMember(8)]
		public int reward_id = 0;
		[ProtoMember(9)]
		public int reward_amount = 0;
		[ProtoMember(10)]
		public int ramify_bit = 0;
		/// <summary>
		/// Has no ProtoMember attribute, so protobuf-net neither writes nor reads it, and it stays
		/// null unless something sets it separately.
		/// </summary>
		public string quest_name;	// クエスト名

		#region エディタ上のデータ登録用
		public GuideQuest()
		{
		}

		/// <summary>
		/// Assigns only the ten serialized fields, in the same order as their tags, and leaves
		/// quest_name unset.
		/// </summary>
		public GuideQuest( int param_id, int param_next_id, int param_category, int param_type, int param_initial_state, int param_count, int param_reward_type, int param_reward_id, int param_reward_amount, int param_ramify_bit )
		{
			id = param_id;
			next_id = param_next_id;
			category = param_category;
			type = param_type;
			initial_state = param_initial_state;
			count = param_count;
			reward_type = param_reward_type;
			reward_id = param_reward_id;
			reward_amount = param_reward_amount;
			ramify_bit = param_ramify_bit;
		}

		/// <summary>
		/// Reinterprets the raw int on every read; for example, type 5 yields DUNGEON_2_CLEAR.
		/// </summary>
		public QUEST_TYPE QuestType
		{
			get
			{
				return (QUEST_TYPE)type;
			}
		}

		/// <summary>
		/// Casts reward_type without validation, so which goods a number means depends entirely on
		/// TWGoodsType.Type.
		/// </summary>
		public TWGoodsType.Type RewardType
		{
			get
			{
				return ( TWGoodsType.Type)reward_type;
			}
		}

		#endregion
	}
}
