namespace GarsaTo
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// スキルエフェクト：プロトコル
	/// </summary>
	[ProtoContract]
	public class SkillEffectProtocol : MetaInfo
	{
		/// <summary>
		/// スキルエフェクトデータマップ
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int,SkillEffect> dic;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public SkillEffectProtocol()
		{
			// Created here so a loaded protocol with no records still has an empty map rather than
			// null; protobuf-net adds stored entries to this instance.
			dic = new Dictionary<int, SkillEffect>();
		}

	}


	/// <summary>
	/// スキル・エフェクトを保持する
	/// </summary>
	[ProtoContract]
	public class SkillEffect
	{
		/// <summary>
		/// 移動タイプ定義
		/// </summary>
		public enum MOVE_TYPE
		{
			/// <summary>
			/// 移動する
			/// </summary>
			MOVE = 1,
			/// <summary>
			/// 移動しない
			/// </summary>
			NO_MOVE = 2,
			/// <summary>
			/// 移動：自ゾーンゼロ列：術者
			/// </summary>
			MOVE_ZEROZONE_OUR_ROW_SAME = 3,
			/// <summary>
			/// 移動：自ゾーンゼロ列：中央
			/// </summary>
			MOVE_ZEROZONE_OUR_COL_CENTER = 4,
			/// <summary>
			/// 移動：敵ゾーンゼロ列：術者
			/// </summary>
			MOVE_ZEROZONE_OPPONENT_ROW_SAME = 5,
			/// <summary>
			/// 移動：敵ゾーンゼロ列：中央
			/// </summary>
			MOVE_ZEROZONE_OPPONENT_COL_CENTER = 6,
			/// <summary>
			/// 移動：敵体全体：中央
			/// </summary>
			MOVE_OPPONENT_CENTER = 7,
			/// <summary>
			/// 移動：敵体：中央
			/// </summary>
			MOVE_OPPONENT_COL_CENTER = 8,
			/// <summary>
			/// 移動：全体：中央
			/// </summary>
			MOVE_CENTER = 9,
			/// <summary>
			/// 移動：自ゾーンゼロ列と第2列の間
			/// </summary>
			MOVE_ZEROZONE_OUR_BETWEEN_THE_ROWS = 10,
			/// <summary>
			/// 移動：敵ゾーンゼロ列と第2列の間
			/// </summary>
			MOVE_ZEROZONE_OPPONENT_BETWEEN_THE_ROWS = 11,
		}

		/// <summary>
		/// 対象タイプ
		/// </summary>
		public enum SCOPE_TYPE
		{
			/// <summary>
			/// 範囲なし
			/// </summary>
			NO_SCOPE = 1,
			/// <summary>
			///  範囲あり
			/// </summary>
			SCOPE = 2,
		}

		/// <summary>
		/// レコードId
		/// </summary>
		[ProtoMember(1)]
		public int skill_effect_id;
		/// <summary>
		/// 移動タイプ
		/// </summary>
		[ProtoMember(2)]
		public int move_type;
		/// <summary>
		/// まとめ対象
		/// </summary>
		[ProtoMember(3)]
		public int application_type;
		/// <summary>
		/// 被弾アニメーション
		/// </summary>
		[ProtoMember(4)]
		public string animation;

		/// <summary>
		/// 攻撃待機
		/// </summary>
		[ProtoMember(5)]
		public float attack_delay;
		/// <summary>
		/// 攻撃エフェクト
		/// </summary>
		[ProtoMember(6)]
		public int attack_effect_id;

		/// <summary>
		/// ミサイル待機
		/// </summary>
		[ProtoMember(7)]
		public float bolt_delay;
		/// <summary>
		/// ミサイルエフェクト
		/// </summary>
		[ProtoMember(8)]
		public int bolt_effect_id;

		/// <summary>
		/// 攻撃者待機
		/// </summary>
		[ProtoMember(9)]
		public float main_delay;
		/// <summary>
		/// 攻撃者エフェクト
		/// </summary>
		[ProtoMember(10)]
		public int main_effect_id;

		/// <summary>
		/// 被弾待機
		/// </summary>
		[ProtoMember(11)]
		public float target_delay;
		/// <summary>
		/// 被弾エフェクト
		/// </summary>
		[ProtoMember(12)]
		public int target_effect_id;

		/// <summary>
		/// 能力タイプ
		/// </summary>
		[ProtoMember(13)]
		public int main_type;

		/// <summary>
		/// アニメーションリピート回数
		/// </summary>
		[ProtoMember(14)]
		public int ani_repeat;

		/// <summary>
		/// アニメーションタイミング
		/// </summary>
		[ProtoMember(15)]
		public int ani_timing;

		/// <summary>
		/// ボルト回数
		/// </summary>
		[ProtoMember(16)]
		public int bolt_count;

		/// <summary>
		/// ボルト操作秒数
		/// </summary>
		[ProtoMember(17)]
		public float bolt_duration;

		/// <summary>
		/// ボルト複数待機
		/// </summary>
		[ProtoMember(18)]
		public float bolt_multiple_delay;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public SkillEffect()
		{
		}

		/// <summary>
		/// スキル定義を作ります
		/// </summary>
		/// <param name="param_skill_effect_id">レコードId</param>
		/// <param name="param_move_type">移動タイプ</param>
		/// <param name="param_application_type">まとめ対象</param>
		/// <param name="param_animation">被弾アニメーション</param>
		/// <param name="param_attack_delay">攻撃待機</param>
		/// <param name="param_attack_effect_id">攻撃エフェクト</param>
		/// <param name="param_bolt_delay">ミサイル待機</param>
		/// <param name="param_bolt_effect_id">ミサイルエフェクト</param>
		/// <param name="param_main_delay">攻撃者待機</param>
		/// <param name="param_main_effect_id">攻撃者エフェクト</param>
		/// <param name="param_target_delay">被弾待機</param>
		/// <param name="param_target_effect_id">被弾エフェクト</param>
		/// <param name="param_main_type">能力タイプ</param>
		/// <param name="param_ani_repeat">アニメーションリピート回数</param>
		/// <param name="param_ani_timing">アニメーションタイミング</param>
		/// <param name="param_bolt_count">ボルト回数</param>
		/// <param name="param_bolt_duration">ボルト操作秒数</param>
		/// <param name="param_bolt_multiple_delay">ボルト複数待機</param>
		public SkillEffect(int param_skill_effect_id,
			int param_move_type,
			int param_application_type,
			string param_animation,
			float param_attack_delay,
			int param_attack_effect_id,
			float param_bolt_delay,
			int param_bolt_effect_id,
			float param_main_delay,
			int param_main_effect_id,
			float param_target_delay,
			int param_target_effect_id,
			int param_main_type,
			int param_ani_repeat,
			int param_ani_timing,
			int param_bolt_count,
			float param_bolt_duration,
			float param_bolt_multiple_delay) {

			// Each argument goes to the field of the same name. The ProtoMember numbers, not this
			// order, define the stored layout, so renumbering a field breaks data already written.
			skill_effect_id = param_skill_effect_id;
			move_type = param_move_type;
			application_type = param_application_type;
			animation = param_animation;
			attack_delay = param_attack_delay;
			attack_effect_id = param_attack_effect_id;
			bolt_delay = param_bolt_delay;
			bolt_effect_id = param_bolt_effect_id;
			main_delay = param_main_delay;
			main_effect_id = param_main_effect_id;
			target_delay = param_target_delay;
			target_effect_id = param_target_effect_id;
			main_type = param_main_type;
			ani_repeat = param_ani_repeat;
			ani_timing = param_ani_timing;
			bolt_count = param_bolt_count;
			bolt_duration = param_bolt_duration;
			bolt_multiple_delay = param_bolt_multiple_delay;
		}

		/// <summary>
		/// 移動タイプ
		/// </summary>
		public MOVE_TYPE MOVE
		{
			// A plain cast with no range check. A stored value outside 1 to 11, including the
			// default 0, yields an unnamed MOVE_TYPE, so a switch over the named members falls to
			// its default branch.
			get{ return (MOVE_TYPE)this.move_type;}
		}

		/// <summary>
		/// ボルトの有無
		/// </summary>
		public bool IsBolt
		{
			// Any nonzero bolt_effect_id, negative ones included, counts as having a bolt; only 0
			// means none.
			get{ return this.bolt_effect_id != 0;}
		}

		/// <summary>
		/// 攻撃エフェクトの有無
		/// </summary>
		public bool IsMain
		{
			// Checks main_effect_id, not attack_effect_id. 0 means no effect and any other value
			// means one.
			get{ return this.main_effect_id != 0;}
		}

		/// <summary>
		/// 対象範囲
		/// </summary>
		public SCOPE_TYPE SCOPE
		{
			// The same unchecked cast. Only 1 and 2 are named, so 0 or any other stored
			// application_type gives an unnamed SCOPE_TYPE.
			get{ return (SCOPE_TYPE)this.application_type;}
		}

		/// <summary>
		/// ジャンプ
		/// </summary>
		public int JUMP
		{
			// Returns ani_timing unchanged under another name. There is no separate value, so
			// changing ani_timing changes JUMP too.
			get{ return this.ani_timing;}
		}
	}

	/// <summary>
	/// チュートリアル：プロトコル
	/// </summary>
	[ProtoContract]
	public class TutorialProtocol : MetaInfo
	{
		/// <summary>
		/// チュートリアルデータマップ
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int,Tutorial> dic;
		
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public TutorialProtocol()
		{
			// As with the other protocols, the map is empty rather than null when nothing is
			// stored, and Dic returns this same instance.
			dic = new Dictionary<int, Tutorial>();
		}

		/// <summary>
		/// チュートリアルデータマップ
		/// </summary>
		/// <value>チュートリアルデータマップ</value>
		public Dictionary<int, Tutorial> Dic{ get { return dic; } }
	}

	/// <summary>
	/// チュートリアルを保持する
	/// </summary>
	[ProtoContract]
	public class Tutorial
	{
		/// <summary>
		/// レコードId
		/// </summary>
		[ProtoMember(1)]
		public int tutorial_id;
		/// <summary>
		/// 次のレコードID
		/// </summary>
		[ProtoMember(2)]
		public int next_id;
		/// <summary>
		/// 報酬タイプ
		/// </summary>
		[ProtoMember(3)]
		public int provision_type;
		/// <summary>
		/// 報酬ID
		/// </summary>
		[ProtoMember(4)]
		public int provision_id;
		/// <summary>
		/// 報酬数量
		/// </summary>
		[ProtoMember(5)]
		public int provision_quantity;
		/// <summary>
		/// チュートリアル発生レベル
		/// </summary>
		[ProtoMember(6)]
		public int start_level;
		/// <summary>
		/// 報酬レア
		/// </summary>
		[ProtoMember(7)]
		public int provision_quality;
		/// <summary>
		/// 報酬レベル
		/// </summary>
		[ProtoMember(8)]
		public int provision_level;
		/// <summary>
		/// パワーアップレベル
		/// </summary>
		[ProtoMember(9)]
		public int provision_powerup_level;
		[ProtoMember(10)]
		public int ramify_bit;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Tutorial()
		{
		}
		/// <summary>
		/// チュートリアル定義を作ります
		/// </summary>
		/// <param name="param_tutorial_id">レコードId</param>
		/// <param name="param_provision_type">報酬タイプ</param>
		/// <param name="param_provision_id">報酬ID</param>
		/// <param name="param_provision_quantity">報酬数量</param>
		/// <param name="param_start_level">チュートリアル発生レベル</param>
		/// <param name="param_provision_quality">報酬レア</param>
		/// <param name="param_provision_level">報酬レベル</param>
		/// <param name="param_provision_powerup_level">報酬強化レベル</param>
		public Tutorial(int param_tutorial_id,
			int param_next_id,
			int param_provision_type,
			int param_provision_id,
			int param_provision_quality,
			int param_provision_level,
			int param_provision_powerup_level,
			int param_provision_quantity,
			int param_start_level,
			int param_ramify_bit) {
			// The argument order differs from the field numbers: quality, level and powerup level
			// come before quantity and start level. Swapping two int arguments at a call site
			// compiles without error and stores the values in the wrong fields.
			tutorial_id = param_tutorial_id;
			next_id = param_next_id;
			provision_type = param_provision_type;
			provision_id = param_provision_id;
			provision_quality = param_provision_quality;
			provision_level = param_provision_level;
			provision_powerup_level = param_provision_powerup_level;
			provision_quantity = param_provision_quantity;
			start_level = param_start_level;
			ramify_bit = param_ramify_bit;
		}

		/// <summary>
		/// 報酬タイプ
		/// </summary>
		/// <value>報酬タイプ</value>
		public TWGoodsType.Type ProvisionType { get{ return (TWGoodsType.Type)provision_type; } }
	}

	/// <summary>
	/// 探索報酬アイテムのデータを保持するもの
	/// </summary>
	[ProtoContract]
	public class ExploreRewardItem
	{
		/// <summary>
		/// 報酬アイテムタイプ
		/// </summary>
		[ProtoMember(1)]
		public int reward_type;
		/// <summary>
		/// 報酬アイテム量
		/// </summary>
		[ProtoMember(2)]
		public int reward_amount;
		/// <summary>
		/// 報酬アイテムのリソースID
		/// </summary>
		[ProtoMember(3)]
		public int reward_rsc_id;
		/// <summary>
		/// 報酬の識別に使うID
		/// </summary>
		public long reward_id;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ExploreRewardItem() {}

		/// <summary>
		/// 毎に適切なコンストラクタ
		/// </summary>
		/// <param name="param_reward_type">報酬アイテムタイプ</param>
		/// <param name="param_reward_amount">報酬アイテム量</param>
		/// <param name="param_reward_rsc_id">報酬アイテムのリソースID</param>
		public ExploreRewardItem(int param_reward_type, int param_reward_amount, int param_reward_rsc_id){
			reward_type = param_reward_type;
			reward_amount = param_reward_amount;
			reward_rsc_id = param_reward_rsc_id;
			// reward_id has no ProtoMember, so it is not stored; it is 0 here and also 0 after
			// loading.
			reward_id = 0;
		}

		/// <summary>
		/// 報酬のタイプを返します
		/// </summary>
		/// <value>報酬のタイプ</value>
		public TWGoodsType.Type RewardType { get { return (TWGoodsType.Type)reward_type; } }
	}

	/// <summary>
	/// 探索データを保持するもの
	/// </summary>
	[ProtoContract]
	public class Explore
	{
		/// <summary>
		/// 探索の状態をあらわす
		/// </summary>
		public enum State {
			/// <summary>
			/// 未定義
			/// </summary>
			None = 0,
			/// <summary>
			/// ロック状態
			/// </summary>
			Locked = 1,
			/// <summary>
			/// 待機状態(ロビーにて)
			/// </summary>
			Ready_Wait = 2,
			/// <summary>
			/// ユニット編成始める
			/// </summary>
			Ready = 3,
			/// <summary>
			/// 探索待機(ロビーにて)
			/// </summary>
			Exploring_Wait = 4,
			/// <summary>
			/// 探索を始める
			/// </summary>
			Exploring = 5,
			/// <summary>
			/// 報酬待機(ロビーにて)
			/// </summary>
			Reward_Wait = 6,
			/// <summary>
			/// 報酬を受け取る
			/// </summary>
			Reward = 7,
		}

		/// <summary>
		/// 探索field_id
		/// </summary>
		[ProtoMember(1)]
		public int explore_id;

		/// <summary>
		/// 開放レベル
		/// </summary>
		[ProtoMember(2)]
		public int open_level;

		/// <summary>
		/// アクションポイント
		/// </summary>
		[ProtoMember(3)]
		public int action_point;

		/// <summary>
		/// 探索内容
		/// </summary>
		[ProtoMember(4)]
		public List<ExploreRewardItem> rewardItems;

		/// <summary>
		/// 探索推奨時間
		/// </summary>
		[ProtoMember(5)]
		public int default_time;

		/// <summary>
		/// ユニット推奨属性１
		/// </summary>
		[ProtoMember(6)]
		public int unit_1_attribute;

		/// <summary>
		/// ユニット推奨レア度１
		/// </summary>
		[ProtoMember(7)]
		public int unit_1_quality;

		/// <summary>
		/// ユニット推奨属性２
		/// </summary>
		[ProtoMember(8)]
		public int unit_2_attribute;

		/// <summary>
		/// ユニット推奨レア度２
		/// </summary>
		[ProtoMember(9)]
		public int unit_2_quality;

		/// <summary>
		/// ユニット推奨属性３
		/// </summary>
		[ProtoMember(10)]
		public int unit_3_attribute;

		/// <summary>
		/// ユニット推奨レア度３
		/// </summary>
		[ProtoMember(11)]
		public int unit_3_quality;

		//以下はcsv データには入りません

		/// <summary>
		/// ユーザーが設定した探索時間
		/// </summary>
		public int time;

		/// <summary>
		/// 探索状態を指定する
		/// </summary>
		public State state;

		/// <summary>
		/// 探索名
		/// </summary>
		public string field_name;

		/// <summary>
		/// 取得報酬
		/// </summary>
		public ExploreRewardItem getRewardItem;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Explore() {
			// state has no ProtoMember, so every loaded explore begins as None. time, field_name
			// and getRewardItem are not stored either, and start at 0, null and null.
			rewardItems = new List<ExploreRewardItem>();
			state = State.None;
		}

		/// <summary>
		/// 探索データを作る
		/// </summary>
		/// <param name="param_explore_id">探索フィールド</param>
		/// <param name="param_time">推奨探索時間</param>
		/// <param name="param_open_level">開放レベル</param>
		/// <param name="param_action_point">アクションポイント消費</param>
		/// <param name="param_unit_1attr">探索ユニット指定属性１</param>
		/// <param name="param_unit_1quality">探索ユニット指定属性１レア度</param>
		/// <param name="param_unit_2attr">探索ユニット指定属性２</param>
		/// <param name="param_unit_2quality">探索ユニット指定属性２レア度</param>
		/// <param name="param_unit_3attr">探索ユニット指定属性３</param>
		/// <param name="param_unit_3quality">探索ユニット指定属性３レア度</param>
		/// <param name="param_reward_1_type">報酬アイテムタイプ１</param>
		/// <param name="param_reward_1_amount">報酬アイテム量１</param>
		/// <param name="param_reward_1_id">報酬アイテムのリソースID１</param>
		/// <param name="param_reward_2_type">報酬アイテムタイプ２</param>
		/// <param name="param_reward_2_amount">報酬アイテム量２</param>
		/// <param name="param_reward_2_id">報酬アイテムのリソースID２</param>
		/// <param name="param_reward_3_type">報酬アイテムタイプ３</param>
		/// <param name="param_reward_3_amount">報酬アイテム量３</param>
		/// <param name="param_reward_3_id">報酬アイテムのリソースID３</param>
		public Explore(int param_explore_id,
		               int param_time,
		               int param_open_level,
		               int param_action_point,
		               int param_unit_1attr,
		               int param_unit_1quality,
		               int param_unit_2attr,
		               int param_unit_2quality,
		               int param_unit_3attr,
		               int param_unit_3quality,
		               int param_reward_1_type,
		               int param_reward_1_amount,
		               int param_reward_1_id,
		               int param_reward_2_type,
		               int param_reward_2_amount,
		               int param_reward_2_id,
		               int param_reward_3_type,
		               int param_reward_3_amount,
		               int param_reward_3_id) {

			explore_id = param_explore_id;
			// param_time fills default_time, the recommended time; the user-set time field is left
			// at 0.
			default_time = param_time;
			open_level = param_open_level;
			action_point = param_action_point;

			unit_1_attribute = param_unit_1attr;
			unit_1_quality = param_unit_1quality;
			unit_2_attribute = param_unit_2attr;
			unit_2_quality = param_unit_2quality;
			unit_3_attribute = param_unit_3attr;
			unit_3_quality = param_unit_3quality;

			// Always adds exactly three reward entries in slot order, even when a slot's type,
			// amount and id are all zero. rewardItems.Count is therefore 3 for every explore built
			// here, and unused slots show up as entries holding zeros.
			rewardItems = new List<ExploreRewardItem>();
			var reward1 = new ExploreRewardItem(param_reward_1_type, param_reward_1_amount, param_reward_1_id);
			rewardItems.Add (reward1);
			var reward2 = new ExploreRewardItem(param_reward_2_type, param_reward_2_amount, param_reward_2_id);
			rewardItems.Add (reward2);
			var reward3 = new ExploreRewardItem(param_reward_3_type, param_reward_3_amount, param_reward_3_id);
			rewardItems.Add (reward3);

			state = State.None;
		}
	}

	/// <summary>
	/// ボスレイドランク報酬定義：プロトコル
	/// </summary>
	[ProtoContract]
	public class RewardRankBossRaidProtocol : MetaInfo
	{
		/// <summary>
		/// ボスレイドランク報酬データリスト
		/// </summary>
		[ProtoMember(1)]
		public List<RewardRankBossRaid> list;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public RewardRankBossRaidProtocol()
		{
			list = new List<RewardRankBossRaid>();
		}
	}


	/// <summary>
	/// ボスレイドランク報酬定義
	/// </summary>
	[ProtoContract]
	public class RewardRankBossRaid
	{
		/// <summary>
		/// ボスレイドランク報酬のID
		/// </summary>
		[ProtoMember(1)]
		public int rsc_id;
		/// <summary>
		/// タイプ
		/// </summary>
		[ProtoMember(2)]
		public int rank_type;
		/// <summary>
		/// ランク開始
		/// </summary>
		[ProtoMember(3)]
		public int rank_start;
		/// <summary>
		/// ランク終了
		/// </summary>
		[ProtoMember(4)]
		public int rank_end;
		/// <summary>
		/// 報酬タイプ
		/// </summary>
		[ProtoMember(5)]
		public int reward_type;
		/// <summary>
		/// 報酬個数
		/// </summary>
		[ProtoMember(6)]
		public int reward_qty;
		/// <summary>
		/// アイコンID
		/// </summary>
		[ProtoMember(7)]
		public int img_id;

		/// <summary>
		/// ボーナスのID
		/// </summary>
		[ProtoMember(8)]
		public int bonus_id;
		/// <summary>
		/// ボーナスのアイコンID
		/// </summary>
		[ProtoMember(9)]
		public int bonus_img_id;
		/// <summary>
		/// ボーナスのタイプID
		/// </summary>
		[ProtoMember(10)]
		public int bonus_type;
		/// <summary>
		/// ボーナスのアイテムの個数ID
		/// </summary>
		[ProtoMember(11)]
		public int reward_bonus_qty;
		/// <summary>
		/// ボーナスのアイテムのResourceID
		/// </summary>
		[ProtoMember(12)]
		public int bonus_rsc_id;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RewardRankBossRaid()
		{
		}
		/// <summary>
		/// ボスレイドランク報酬定義を作ります
		/// </summary>
		public RewardRankBossRaid(int param_id,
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
		                          int param_bonus_rsc_id) {
			rsc_id = param_id;
			rank_type = param_type;
			rank_start = param_rank_start;
			rank_end = param_rank_end;
			reward_type = param_reward_type;
			reward_qty = param_reward_qty;
			img_id = param_img_id;
			bonus_id = param_bonus_id;
			bonus_img_id = param_bonus_img_id;
			bonus_type = param_bonus_type;
			reward_bonus_qty = param_reward_bonus_qty;
			bonus_rsc_id = param_bonus_rsc_id;
		}

		/// <summary>
		/// 報酬タイプ
		/// </summary>
		public TWGoodsType.Type RewardType
		{
			get{ return (TWGoodsType.Type)this.reward_type;}
		}
	}

	/// <summary>
	/// ボスレイド：プロトコル
	/// </summary>
	[ProtoContract]
	public class BossRaidProtocol : MetaInfo
	{
		/// <summary>
		/// ボスレイドデータリスト
		/// </summary>
		[ProtoMember(1)]
		public List<BossRaid> list;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public BossRaidProtocol()
		{
			// GetStageID reads this list without a null check. It starts empty, so a load with no
			// records makes the scan return 0.
			list = new List<BossRaid>();
		}

		/// <summary>
		/// ステージIDを取得
		/// </summary>
		/// <param name="week_id">week_id</param>
		public int GetStageID(int week_id) 
		{
			// Scans the list in order, skipping null entries. The first record whose index equals
			// week_id wins, so a duplicated week always resolves to its earlier entry.
			for (int ii = 0; ii < list.Count; ii++) {
				if(list[ii] == null) continue;
				if(list[ii].index == week_id) return list[ii].stage_id;
			}
			// Returns 0 when no record matches, including when the list is empty. Callers cannot
			// tell this apart from a record stored with stage_id 0.
			return 0;
		}
	}

	/// <summary>
	/// ボスレイドデータを保持するもの
	/// </summary>
	[ProtoContract]
	public class BossRaid
	{
		/// <summary>
		/// 週
		/// </summary>
		[ProtoMember(1)]
		public int index;

		/// <summary>
		/// ステージID
		/// </summary>
		[ProtoMember(2)]
		public int stage_id;

		/// <summary>
		/// メンバー初期配置割合
		/// </summary>
		[ProtoMember(3)]
		public int position_rate;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public BossRaid()
		{
		}

		/// <summary>
		/// ボスレイドデータを作る
		/// </summary>
		/// <param name="param_index">週</param>
		/// <param name="param_stage_id">ステージID</param>
		/// <param name="param_position_rate">メンバー初期配置割合</param>
		public BossRaid(int param_index,
		                int param_stage_id,
		                int param_position_rate) {
			index = param_index;
			stage_id = param_stage_id;
			position_rate = param_position_rate;
		}

	}

	/// <summary>
	/// 召喚データのプロトコル
	/// </summary>
	[ProtoContract]
	public class SummonProtocol : MetaInfo{
		/// <summary>
		/// 召喚のデータマップ
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int,SummonItem> tDic;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public SummonProtocol(){
			this.tDic = new Dictionary<int,SummonItem>();
		}
	}
	
	/// <summary>
	/// 召喚データ
	/// </summary>
	[ProtoContract]
	public class SummonItem{
		/// <summary>
		/// scene_rsc_id
		/// </summary>
		[ProtoMember(1)]
		public int summon_rsc_id;
		/// <summary>
		/// ユニットのID
		/// </summary>
		[ProtoMember(2)]
		public int unit_id;
		/// <summary>
		/// 召喚の時点のレベルタイプ
		/// </summary>
		[ProtoMember(3)]
		public int level_type;
		/// <summary>
		/// 召喚した時点のレベル
		/// </summary>
		[ProtoMember(4)]
		public int level_value;
		/// <summary>
		/// ユニットの召喚数
		/// </summary>
		[ProtoMember(5)]
		public int summon_number;
		/// <summary>
		/// 召喚依存ID
		/// </summary>
		[ProtoMember(6)]
		public int dependency;
		/// <summary>
		/// ボスコンテンツ用:ユニット配置タイプ
		/// </summary>
		[ProtoMember(7)]
		public int location_Type;
		/// <summary>
		/// ボスコンテンツ用: ユニットを置く位置
		/// </summary>
		[ProtoMember(8)]
		public List<int> positions;

        /// <summary>
        /// protobuf-net calls this parameterless constructor when loading, so positions starts
        /// empty and stored entries are appended to it. A record stored with no positions still
        /// comes back with an empty list rather than null.
        /// </summary>
        public SummonItem() {
            positions = new List<int>();
        }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="param_rsc_id">scene_rsc_id</param>
		/// <param name="param_unit_id">ユニットのID</param>
		/// <param name="param_lv_type">召喚の時点のレベルタイプ</param>
		/// <param name="param_lv_value">召喚した時点のレベル</param>
		/// <param name="param_number">ユニットの召喚数</param>
		/// <param name="param_dependency">召喚依存ID</param>
		/// <param name="param_location_type">ボスコンテンツ用:ユニット配置タイプ</param>
		/// <param name="param_pos1">ボスコンテンツ用: 敵陣 1 番目の位置</param>
		/// <param name="param_pos2">ボスコンテンツ用: 敵陣 2 番目の位置</param>
		/// <param name="param_pos3">ボスコンテンツ用: 敵陣 3 番目の位置</param>
		/// <param name="param_pos4">ボスコンテンツ用: 敵陣 4 番目の位置</param>
		/// <param name="param_pos5">ボスコンテンツ用: 敵陣 5 番目の位置</param>
		/// <param name="param_pos6">ボスコンテンツ用: 敵陣 6 番目の位置</param>
		/// <param name="param_pos7">ボスコンテンツ用: 敵陣 7 番目の位置</param>
		/// <param name="param_pos8">ボスコンテンツ用: 敵陣 8 番目の位置</param>
		/// <param name="param_pos9">ボスコンテンツ用: 敵陣 9 番目の位置</param>
		public SummonItem(
			int param_rsc_id,
			int param_unit_id,
			int param_lv_type,
			int param_lv_value,
			int param_number,
			int param_dependency,
			int param_location_type,
			int param_pos1,
			int param_pos2,
			int param_pos3,
			int param_pos4,
			int param_pos5,
			int param_pos6,
			int param_pos7,
			int param_pos8,
			int param_pos9
		){
			// The list is created fresh here, so this constructor always fills an empty position
			// list.
			this.positions = new List<int>();

			this.summon_rsc_id = param_rsc_id;
			this.unit_id = param_unit_id;
			this.level_type = param_lv_type;
			this.level_value = param_lv_value;
			this.summon_number = param_number;
			this.dependency = param_dependency;
			this.location_Type = param_location_type;
			// Only a value of exactly 1 marks a slot; 0, 2 or any other number leaves it out.
			// Slots are added in ascending order from 1 to 9, so the non-zero part of positions is
			// always sorted.
			if(param_pos1 == 1)
				this.positions.Add(1);
			if(param_pos2 == 1)
				this.positions.Add(2);
			if(param_pos3 == 1)
				this.positions.Add(3);
			if(param_pos4 == 1)
				this.positions.Add(4);
			if(param_pos5 == 1)
				this.positions.Add(5);
			if(param_pos6 == 1)
				this.positions.Add(6);
			if(param_pos7 == 1)
				this.positions.Add(7);
			if(param_pos8 == 1)
				this.positions.Add(8);
			if(param_pos9 == 1)
				this.positions.Add(9);
			// Pads with 0 until the list holds summon_number entries, so each summoned unit has a
			// slot even without a fixed position. Example: summon_number 3 with only pos2 and pos5
			// set gives [2, 5, 0]. Nothing is removed, so more flagged positions than
			// summon_number leaves the list longer than the count. A summon_number of zero or less
			// adds no padding.
			while(this.summon_number > this.positions.Count){
				this.positions.Add(0);
			}
		}


	}




	/// <summary>
	/// ブーストデータのプロトコル
	/// </summary>
	[ProtoContract]
	public class BoostProtocol : MetaInfo{
		/// <summary>
		/// ブーストのデータマップ
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int,BoostItem> tDic;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public BoostProtocol(){
			this.tDic = new Dictionary<int,BoostItem>();
		}
	}
	
	/// <summary>
	/// ブーストデータ
	/// </summary>
	[ProtoContract]
	public class BoostItem{

		/// <summary>
		/// ブーストのリソースID
		/// </summary>
		[ProtoMember(1)]
		public int boost_rsc_id;
		/// <summary>
		/// ブーストタイプ
		/// </summary>
		[ProtoMember(2)]
		public int boost_type;
		/// <summary>
		/// ブースト量
		/// </summary>
		[ProtoMember(3)]
		public int boost_amount;
		/// <summary>
		/// ブースト時間
		/// </summary>
		[ProtoMember(4)]
		public int boost_time;

		/// <summary>
		/// アイコン番号
		/// </summary>
		[ProtoMember(5)]
		public int img_id;

		/// <summary>
		/// デフォルトコンストラクタ
		/// データ使いう時、必要だから消さない
		/// </summary>
		public BoostItem(){
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BoostItem(
			int param_boost_rsc_id,
			int param_boost_type,
			int param_boost_amount,
			int param_boost_time,
			int param_img_id
		){
			this.boost_rsc_id = param_boost_rsc_id;
			this.boost_type = param_boost_type;
			this.boost_amount = param_boost_amount;
			this.boost_time = param_boost_time;
			this.img_id = param_img_id;
		}

	}

	
	//EffectSound
	/// <summary>
	/// スキル効果音プロトコル
	/// </summary>
	[ProtoContract]
	public class SkillEffectSoundProtocol : MetaInfo{
		/// <summary>
		///スキル効果音リスト
		/// </summary>
		[Obsolete("This is an obsolete List")]
		[ProtoMember(1)]
		public List<SkillEffectSound> tList;
		/// <summary>
		///スキル効果音のツリー
		/// </summary>
		[ProtoMember(2)]
		public Dictionary<int,List<SkillEffectSound>> tDic;

		/// <summary>
		/// コンストラクタです
		/// </summary>
		public SkillEffectSoundProtocol() {
			// tList is obsolete but is still created and still bound to field 1, so stored data
			// that uses field 1 still loads into it. Field number 1 stays taken: a new member
			// needs a different number, or such data would be read into that member instead.
			this.tList = new List<SkillEffectSound>();
			this.tDic = new Dictionary<int,List<SkillEffectSound>>();
		}
	}

	/// <summary>
	/// スキル効果音のデータ
	/// </summary>
	[ProtoContract]
	public class SkillEffectSound {

		/// <summary>
		/// スキル効果音のレコードID
		/// </summary>
		[ProtoMember(1)]
		public int skill_effect_rsc_id;
		/// <summary>
		/// 効果音タイプ
		/// </summary>
		[ProtoMember(2)]
		public string effect_type;
		/// <summary>
		/// 効果音名前
		/// </summary>
		[ProtoMember(3)]
		public string clip_rsc_name;
		/// <summary>
		/// 音量
		/// </summary>
		[ProtoMember(4)]
		public float volume;
		/// <summary>
		/// 音程
		/// </summary>
		[ProtoMember(5)]
		public float pitch;
		/// <summary>
		/// 開始タイミング
		/// </summary>
		[ProtoMember(6)]
		public float start_time;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public SkillEffectSound() { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SkillEffectSound(int param_skill_effect_rsc_id, string param_clip_rsc_type, string param_clip_rsc_name, float param_volume, float param_pitch, float param_start_time){
			// param_clip_rsc_type is stored as effect_type. The arguments follow the order of
			// field numbers 1 to 6.
			this.skill_effect_rsc_id = param_skill_effect_rsc_id;
			this.effect_type = param_clip_rsc_type;
			this.clip_rsc_name = param_clip_rsc_name;
			this.volume = param_volume;
			this.pitch = param_pitch;
			this.start_time = param_start_time;
		}

	}

	/// <summary>
	/// 絆
	/// </summary>
	[ProtoContract]
	public class Artifact
	{
		/// <summary>
		/// 絆の種類
		/// </summary>
		public enum ArtifactType
		{
			/// <summary>
			/// 未定義
			/// </summary>
			None = 0,
			/// <summary>
			/// 火属性アップ
			/// </summary>
			FireUp = 1,
			/// <summary>
			/// 水属性アップ
			/// </summary>
			WaterUp = 2,
			/// <summary>
			/// 木属性アップ
			/// </summary>
			WoodenUp = 3,
			/// <summary>
			/// 光属性アップ
			/// </summary>
			LightUp = 4,
			/// <summary>
			/// 闇属性アップ
			/// </summary>
			DarkUp = 5,
			/// <summary>
			/// HPアップ
			/// </summary>
			HpUp = 6,
			/// <summary>
			/// 次の戦闘のHPを保留アップ
			/// </summary>
			WaveHeel = 7,
			/// <summary>
			/// 経験値アップ
			/// </summary>
			ExpUp = 8,
			/// <summary>
			/// スタミナ増加
			/// </summary>
			EnergyInc = 9,
			/// <summary>
			/// 探索失敗率軽減
			/// </summary>
			EnergyReduce = 10,
			/// <summary>
			/// 戦闘失敗率軽減
			/// </summary>
			BattleReduce = 11,
			/// <summary>
			/// 探索時間短縮
			/// </summary>
			ExploreReduce = 14,
			/// <summary>
			/// 回避率UP
			/// </summary>
			DodgeRateUp = 15,
			/// <summary>
			/// 貫通率UP
			/// </summary>
			PenetRateUp = 16,
			/// <summary>
			/// ギルドバトル時の自HPUP
			/// </summary>
			HpUp_GuildBattle = 17,
			/// <summary>
			/// ギルドバトル時の敵の行動速度UP
			/// </summary>
			ATB_SpeedRateUp_GuildBattle = 18,
			/// <summary>
			/// 周回挑戦回数アップ
			/// </summary>
			RepeatBattleUp = 19,
			/// <summary>
			/// 命中率UP
			/// </summary>
			AccurancyRateUp = 20,
			/// <summary>
			/// 見せたコアの数が増える
			/// </summary>
			CoreUp = 21,
			/// <summary>
			/// ギルドミッション発生時のギルドポイントUP 
			/// </summary>
			GuildPointUp_Mission = 22,
			/// <summary>
			/// ギルドバトル敗北時のギルドポイントUP 
			/// </summary>
			GuildPointUp_Battle = 23,
			/// <summary>
			/// パワーアップ成功時のコスト抑制 
			/// </summary>
			PowerUpCostReduce = 24,
		}

		/// <summary>
		/// 絆の種類
		/// </summary>
		[ProtoMember (1)]
		public ArtifactType artifactType;

		/// <summary>
		/// レベル毎のデータを保持する
		/// </summary>
		[ProtoMember(2)]
		public Dictionary<int, LevelData> tData;

		/// <summary>
		/// A nested contract for one level's entry in tData. It has only the implicit parameterless
		/// constructor, which protobuf-net uses on load; effect and cost default to 0.
		/// </summary>
		[ProtoContract]
		public class LevelData
		{
			/// <summary>
			/// 効果
			/// </summary>
			[ProtoMember(1)]
			public int effect;
			/// <summary>
			/// 貴石の値
			/// </summary>
			[ProtoMember(2)]
			public int cost;
		}

		/// <summary>
		/// 絆カテゴリー
		/// </summary>
		public enum ArtifactCategory
		{
			/// <summary>
			/// アーティファクト
			/// </summary>
			None = 0,
			/// <summary>
			/// 戦闘
			/// </summary>
			Battle = 1,
			/// <summary>
			/// 成長
			/// </summary>
			Growth = 2,
			/// <summary>
			/// レジェンド
			/// </summary>
			Legend = 3,
		}

		/// <summary>
		/// 絆カテゴリー
		/// </summary>
		[ProtoMember (3)]
		public ArtifactCategory category;

		/// <summary>
		/// These three strings carry no ProtoMember, so serialization never writes or reads them.
		/// After a load they keep the constructor values: field_name is empty, and field_detail and
		/// field_comment are null.
		/// </summary>
		public string field_name;
		public string field_detail;
		public string field_comment;

		
		/// <summary>
		/// コンストラクタです
		/// </summary>
		public Artifact()
		{
			// tData is created here so protobuf-net adds loaded entries to an existing map. An
			// artifact with no stored levels still has an empty map rather than null.
			tData = new Dictionary<int, LevelData>();
			field_name = string.Empty;
		}

		public int GetLevelMax()
		{
			// Treats the map as levels keyed 0 to Count - 1 with no gaps; five entries keyed 0 to
			// 4 give 4. An empty map gives -1. With gaps or keys starting at 1, the result no
			// longer equals the highest key.
			return tData.Count - 1;
		}

		/// <summary>
		/// category is serialized as field 3, so a value set here is written out with the artifact.
		/// The enum's numeric value is what gets stored, so renumbering ArtifactCategory members
		/// changes how existing data reads.
		/// </summary>
		public void SetCategory(ArtifactCategory _category)
		{
			category = _category;
		}

		public ArtifactCategory GetCategory() { return category; }

		/// <summary>
		/// Uses the indexer, so a level absent from tData throws KeyNotFoundException rather than
		/// returning null.
		/// </summary>
		public LevelData GetData(int level) { return tData[level]; }
	}

	/// <summary>
	/// targetデータ用プロトコル
	/// </summary>
	[ProtoContract]
	public class TargetProtocol : MetaInfo
	{
		/// <summary>
		/// targetデータマップ
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int,Target> dic;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TargetProtocol()
		{
			dic = new Dictionary<int, Target>();
		}
	}

	/// <summary>
	/// targetデータ
	/// </summary>
	[ProtoContract]
	public class Target
	{
		/// <summary>
		/// scene_rsc_id
		/// </summary>
		[ProtoMember(1)]
		public int target_rsc_id;
		/// <summary>
		/// 最大達成数
		/// </summary>
		[ProtoMember(2)]
		public int count_max;
		/// <summary>
		/// umg_id
		/// </summary>
		[ProtoMember(3)]
		public int skilldesc_ui_id;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Target() {}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="param_target_rsc_id">リソースID</param>
		/// <param name="param_count_max">最大達成数</param>
		/// <param name="param_skilldesc_ui_id">覚醒スキルの説明ウィンドウのUIId</param>
		public Target(int param_target_rsc_id, int param_count_max, int param_skilldesc_ui_id) {
			this.target_rsc_id = param_target_rsc_id;
			this.count_max = param_count_max;
			this.skilldesc_ui_id = param_skilldesc_ui_id;
		}
	}

	/// <summary>
	/// 装備解除に必要な貴石数・経験値係数 一覧
	/// </summary>
	[ProtoContract]
	public class EquipmentUndressCostProtocal : MetaInfo
	{
		[ProtoMember(1)]
		public List<EquipmentUndressCost> list;

		public EquipmentUndressCostProtocal()
		{
			// Starts empty, so GetUndressCost returns null instead of throwing when no records
			// were loaded.
			list = new List<EquipmentUndressCost>();
		}

		public EquipmentUndressCost GetUndressCost(Equipment equipRSC)
		{
			// A record matches only when both its quality and its rarity equal the equipment's.
			// Null entries are skipped and the first match in list order is returned.
			for (int ii = 0; ii < list.Count ; ii++) {
				if(list[ii] == null) continue;
				if(list[ii].equipment_quality == equipRSC.equipment_quality 
				   && list[ii].equipment_rarity == equipRSC.equipment_rarity)
				{
					return list[ii];
				}
			}
			// Returns null when no pair matches or the list is empty, so the result must be
			// checked before reading cost or asset_type.
			return null;
		}
	}


	/// <summary>
	/// 装備解除に必要な貴石数・経験値係数
	/// </summary>
	[ProtoContract]
	public class EquipmentUndressCost
	{
		/// <summary>
		/// 装備レア度
		/// </summary>
		[ProtoMember(1)]
		public int equipment_quality;

		/// <summary>
		/// 装備レアリティ
		/// </summary>
		[ProtoMember(2)]
		public int equipment_rarity;

		/// <summary>
		/// 資産タイプ
		/// </summary>
		[ProtoMember(3)]
		public int asset_type;

		/// <summary>
		/// 解除コストの係数
		/// </summary>
		[ProtoMember(4)]
		public int cost;

		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor when loading. All
		/// four fields are 0 until the stored values are read.
		/// </summary>
		public EquipmentUndressCost() {}

		public EquipmentUndressCost(
			int param_equipment_quality,
			int param_equipment_rarity,
			int param_asset_type,
			int param_cost)
		{
			equipment_quality = param_equipment_quality;
			equipment_rarity = param_equipment_rarity;
			asset_type = param_asset_type;
			cost = param_cost;
		}
	}

	/// <summary>
	/// スキルインボケーション
	/// </summary>
	[ProtoContract]
	public class SkillInvocation
	{
		/// <summary>
		/// レコードId
		/// </summary>
		[ProtoMember(1)]
		public int invocationID;

		/// <summary>
		/// スキル発動エフェクトのアニメーションナンバー
		/// </summary>
		[ProtoMember(2)]
		public int pattern_effect_aninum;

		/// <summary>
		/// スキル発動エフェクトのテキスト表示インデックス
		/// </summary>
		[ProtoMember(3)]
		public int pattern_effect_txtnum;

		/// <summary>
		/// スキル名表示位置
		///  0.スキルのタイミング内で主体がジャンプしたタイミングで発動
		///  1.左上表示
		/// 2.右上表示
		/// </summary>
		[ProtoMember(4)]
		public int timing;
		//表示文字列に関しては自動で取る

		public string pattern_effect_txt;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public SkillInvocation() {}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SkillInvocation
			(
				int param_invocationID,
				int param_pattern_effect_aninum,
				int param_pattern_effect_textnum,
				int param_timing
			){
				// pattern_effect_txt is neither set here nor serialized, so it is null after this
				// constructor and after a load.
				invocationID = param_invocationID;
				pattern_effect_aninum = param_pattern_effect_aninum;
				pattern_effect_txtnum = param_pattern_effect_textnum;
				timing = param_timing;
		}

	}
}
