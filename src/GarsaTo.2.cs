/*
 * Defines protobuf-net data records for game resource tables: equipment and jewel tickets, active
 * skills with their attack patterns, units, jewels, equipment and jewel cost rows. Each table
 * class derives from MetaInfo and holds its rows in an int-keyed Dictionary, or a List for jewel
 * costs, created empty in its constructor. Row constructors take flat int columns and skip zero
 * entries for optional skills and patterns. They copy values into plain fields and into
 * SecProtoInt or SecProtoFloat members through their Data property. Unit adds enum views over its
 * int columns and an attribute affinity comparison between two units.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	// ========================================================================
	// TicketEquipment
	// ========================================================================
	[ProtoContract]
	public class TicketEquipment
	{	// 装備チケットRSC
		/// <summary>
		/// Only the four ProtoMember fields are serialized. field_name and detail carry no
		/// ProtoMember attribute, so they are never written and keep whatever the constructor set.
		/// </summary>
		[ProtoMember(1)] public int ticket_equipment_rsc_id = 0;		// 装備チケットのID（“装備_+装備タイプ×100+qualityのみ1”）
		[ProtoMember(2)] public int img_id = 0;							// 握った時モデル（装備のみ）
		/// <summary>
		/// quality_min and quality_max are stored exactly as given; nothing here keeps min at or
		/// below max.
		/// </summary>
		[ProtoMember(3)] public int quality_min = 0;					// 入手できる装備の最小品質
		[ProtoMember(4)] public int quality_max = 0;					// 入手できる装備の最大品質
		public string field_name;										// “初期装備チケットＧＯＤ"
		public string detail;											// 装備チケットの説明文

		/// <summary>
		/// The parameterless constructor leaves field_name and detail null and every int at 0. Only
		/// the four-argument constructor sets both strings to string.Empty.
		/// </summary>
		public TicketEquipment()
		{
		}

		public TicketEquipment(int param_ticket_equipment_rsc_id,
							int param_img_id,
							int param_quality_min,
							int param_quality_max)
		{
			ticket_equipment_rsc_id = param_ticket_equipment_rsc_id;
			img_id = param_img_id;
			field_name = string.Empty;
			detail = string.Empty;
			quality_min = param_quality_min;
			quality_max = param_quality_max;
		}
	}
	// ========================================================================
	// TicketJewel Table
	// ========================================================================
	[ProtoContract]
	public class TicketJewelProtocol : MetaInfo
    {
		/// <summary>
		/// The dictionary key is chosen by whoever fills dic; this class does not tie it to
		/// ticket_jewel_rsc_id.
		/// </summary>
		[ProtoMember(1)] public Dictionary<int, TicketJewel> dic;

		public TicketJewelProtocol()
		{
			// Created here, so a table with no rows still holds an empty dictionary rather than
			// null.
			dic = new Dictionary<int, TicketJewel>();
		}
	}

	[ProtoContract]
	public class TicketJewel
	{	// 宝石チケットRSC
		/// <summary>
		/// Same layout as TicketEquipment: members 1-4 are serialized, field_name and detail are
		/// not.
		/// </summary>
		[ProtoMember(1)] public int ticket_jewel_rsc_id = 0;	// 宝石チケットのID（“かけら_+かたち1+いろ1+丸×100”）
		[ProtoMember(2)] public int img_id = 0;					// 握った時モデル（宝石のみ、1000個のモデルである）
		[ProtoMember(3)] public int quality_min = 0;			// 入手できる宝石の最小品質
		[ProtoMember(4)] public int quality_max = 0;			// 入手できる宝石の最大品質
		public string field_name;
		public string detail;									// 宝石説明文

		public TicketJewel()
		{
		}

		public TicketJewel(int param_ticket_jewel_rsc_id,
							int param_img_id,
							int param_quality_min,
							int param_quality_max)
		{
			ticket_jewel_rsc_id = param_ticket_jewel_rsc_id;
			img_id = param_img_id;
			field_name = string.Empty;
			detail = string.Empty;
			quality_min = param_quality_min;
			quality_max = param_quality_max;
		}
	}

	// ========================================================================
	// Active Skill Table
	// ========================================================================
	[ProtoContract]
	public class ActiveSkillProtocol : MetaInfo
    {	// 方針から生成し、Serializeする
		/// <summary>
		/// Rows are keyed by int; nothing here forces the key to equal the row's
		/// active_skill_rsc_id.
		/// </summary>
		[ProtoMember(1)] public Dictionary<int, ActiveSkill> dic;

		public ActiveSkillProtocol()
		{
			dic = new Dictionary<int, ActiveSkill>();
		}
	}

	[ProtoContract]
	public class ActiveSkill
	{
		[ProtoMember(1)] public int active_skill_rsc_id = 0;	// アクティブスキルのID
		[ProtoMember(2)] public int effect_rsc_id = 0;			// スキルの演出定義RSC、nullであれば、使用スキルIDをワザを変身スキFにして定義IDを使用で演出定義RSCす
		[ProtoMember(3)] public int icon_id = 0;				// スキルiconのID
		[ProtoMember(4)] public int cooltime = 0;				// クールタイム、単位は攻撃回数
		[ProtoMember(5)] public int count = 0;					// 攻撃数
		[ProtoMember(6)] public List<ActiveSkillPatternInfo> activeSkillPatternInfo;
		[ProtoMember(7)] public int buff1_rsc_id = 0;			// buff 1 rsc id
		[ProtoMember(8)] public int buff1_prob = 0;             // buff 1発生確率補正値(%) バトル中の確率= (ユニットの装備etc..で計算された確率) * (この項の値/100)

		[ProtoMember(9)] public int cooltime_default = 0;		// スキル戦闘開始時のクールタイム
		[ProtoMember(10)] public int ui_target_id = 0;          // スキルisUIで使用するターゲットタイプ (SkillEntry.TARGET_TYPE に対応)

		[ProtoMember(11)] public int init_coolval = 0;          // 初期クールタイム増分値, 戦闘開始時に cool += init_coolval;
		[ProtoMember(12)] public int buff2_rsc_id = 0;			// buff 2 rsc id
		[ProtoMember(13)] public int buff2_prob = 0;            // buff 2発生確率補正値(%)の値

		public string field_comment;							// 解説
		public string field_name;								// アクティブスキル名

		/// <summary>
		/// Each _cypher member mirrors a plain field through Data. The full constructor writes
		/// cooltime into cooltime_cypher and cooltime_default_cypher, and each buff probability
		/// into its own mirror. Plain field and mirror have separate ProtoMember numbers, so both
		/// are serialized, and changing one does not update the other in this code.
		/// </summary>
		[ProtoMember(14)] public SecProtoInt cooltime_cypher = new SecProtoInt();
		[ProtoMember(15)] public SecProtoInt buff1_prob_cypher = new SecProtoInt();
		[ProtoMember(16)] public SecProtoInt cooltime_default_cypher = new SecProtoInt();
		[ProtoMember(17)] public SecProtoInt buff2_prob_cypher = new SecProtoInt();

		/// <summary>
		/// Not a ProtoMember, so it is not serialized. Both constructors set it false; setting it
		/// true is left to other code.
		/// </summary>
		public bool bMadeByAwaken;								// (testcode)覚醒スキルによる追加スキルかどうか

		/// <summary>
		/// Leaves the pattern list empty, so MainSPI throws ArgumentOutOfRangeException until a
		/// pattern is added or deserialized.
		/// </summary>
		public ActiveSkill()
		{
			activeSkillPatternInfo = new List<ActiveSkillPatternInfo>();
			bMadeByAwaken = false;
		}

		/// <summary>
		/// Builds a skill from one flat row. The two target/pattern/value triples become up to two
		/// ActiveSkillPatternInfo entries, kept in slot order.
		/// </summary>
		public ActiveSkill(int param_active_skill_rsc_id,
							int param_effect_rsc_id,
							int param_icon_id,
							int param_cooltime,
							int param_count,
							int param_target1,
							int param_pattern1,
							int param_value1,
							int param_target2,
							int param_pattern2,
							int param_value2,
							int param_buff1_rsc_id,
							int param_buff1_prob,
							int param_ui_target_id,
							int param_init_coolval,
							int param_buff2_rsc_id,
							int param_buff2_prob)
		{
			active_skill_rsc_id = param_active_skill_rsc_id;
			effect_rsc_id = param_effect_rsc_id;
			icon_id = param_icon_id;
			// The single cooltime column feeds cooltime, cooltime_default and both of their
			// mirrors. For example, param_cooltime 3 puts 3 in all four, so a fresh skill starts
			// with equal current and starting cool times.
			cooltime = cooltime_default = param_cooltime;
			cooltime_cypher.Data = cooltime_default_cypher.Data = param_cooltime;
			count = param_count;
			activeSkillPatternInfo = new List<ActiveSkillPatternInfo>();
			// A pattern of 0 drops the whole triple, target and value included. Slot 2 is appended
			// after slot 1, so pattern1 = 0 with pattern2 = 5 yields one entry at index 0 built
			// from the second triple, and MainSPI returns that entry.
			if (param_pattern1 != 0)								// 0x0000は無効値として扱う
			{
				activeSkillPatternInfo.Add(new ActiveSkillPatternInfo(param_target1, param_pattern1, param_value1));
			}

			if (param_pattern2 != 0)								// 0x0000は無効値として扱う
			{
				activeSkillPatternInfo.Add(new ActiveSkillPatternInfo(param_target2, param_pattern2, param_value2));
			}
			buff1_rsc_id = param_buff1_rsc_id;
			buff1_prob = param_buff1_prob;
			buff1_prob_cypher.Data = param_buff1_prob;
			ui_target_id = param_ui_target_id;
			// init_coolval is stored as given; it is kept apart from cooltime_default and is not
			// added to it here.
			init_coolval = param_init_coolval;
			bMadeByAwaken = false;
			buff2_rsc_id = param_buff2_rsc_id;
			buff2_prob = param_buff2_prob;
			buff2_prob_cypher.Data = param_buff2_prob;
		}

		/// <summary>
		/// メインのSPIを取得(共通情報などはこれを介して取得)
		/// </summary>
		public ActiveSkillPatternInfo MainSPI
		{
			// Index 0 is the first triple whose pattern was non-zero. When both pattern columns
			// were 0 the list is empty and the List indexer throws ArgumentOutOfRangeException.
			get { return activeSkillPatternInfo[0]; }
		}

		/// <summary>
		/// パターンibのターゲットIDを取得する
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public int GetTargetPatterrnIDByPatternIndex(int index)
		{
			// targetがレガシーターゲットだったら、アクティブスキルの0番目と同じだとみなします
			if (activeSkillPatternInfo[index].IsLegacyTarget) return activeSkillPatternInfo[0].target;

			// Reached only for non-legacy entries; the line above substitutes entry 0's target for
			// a legacy one. With targets [2, 4000], index 1 returns 2, and so does index 0. If
			// entry 0 is itself 4000, the result is still 4000. An index outside the list throws
			// ArgumentOutOfRangeException.
			return activeSkillPatternInfo[index].target;
		}
	}

	[ProtoContract]
	public class ActiveSkillPatternInfo
	{	// No.3-2 アクティブスキルの攻撃に対しての詳細
		/// <summary>
		/// These are sentinel values compared against target. GetTargetPatterrnIDByPatternIndex
		/// resolves 4000 to the first pattern's target, and IsLegacyTargetOwner reports 4999.
		/// PREVETARGET_INDEX has no check inside this class.
		/// </summary>
		public const int	LEGACYTARGET_INDEX = 4000;
		public const int	PREVETARGET_INDEX = 4001;		// 前回ターゲット
		public const int	LEGACYTARGET_OWNER_INDEX = 4999;
		[ProtoMember(1)] public int target;					// 対象Index; 4000はレガシーターゲット
		[ProtoMember(2)] public int pattern;            // 攻撃パターンIndex
		[ProtoMember(3)] public int value;              // 固定値
		/// <summary>
		/// value and value_cypher match only when built by the three-argument constructor. The
		/// parameterless one leaves value at 0 and the mirror as newly created.
		/// </summary>
		[ProtoMember(4)] public SecProtoInt value_cypher = new SecProtoInt();

		// ランタイム用
		public int damage;
		/// <summary>
		/// damage, bCri and checkTiming have no ProtoMember and are not serialized. Both
		/// constructors reset damage and bCri, while checkTiming keeps its default of 0.
		/// </summary>
		public bool bCri;								// スキルが会心攻撃かどうか
		public int checkTiming;							// 効果判定用タイミング値(ACHECK**)

		public ActiveSkillPatternInfo()
		{
			damage = 0;
			bCri = false;
		}

		public ActiveSkillPatternInfo(int param_target,
										int param_pattern,
										int param_value)
		{
			target = param_target;
			pattern = param_pattern;
			value = param_value;
			value_cypher.Data = param_value;
			damage = 0;
			bCri = false;
		}

		public int Pattern
		{
			get	{return this.pattern;}
		}

		/// <summary>
		/// ターゲットがレガシーターゲットかどうか
		/// </summary>
		public bool IsLegacyTarget
		{
			// This is an exact match on 4000 only, so targets of 4001 or 4999 do not count as
			// legacy here.
			get {return this.target == LEGACYTARGET_INDEX;}
		}

		/// <summary>
		/// スキル発動者の候補となる対象か
		/// </summary>
		public bool IsLegacyTargetOwner
		{
			get {return this.target == LEGACYTARGET_OWNER_INDEX;}
		}
	}

	// ========================================================================
	// Unit Table
	// ========================================================================
	[ProtoContract]
	public class UnitProtocol : MetaInfo
    {
		[ProtoMember(1)] public Dictionary<int, Unit> dic;

		public UnitProtocol()
		{
			dic = new Dictionary<int, Unit>();
		}
	}

	[ProtoContract]
	public class Unit
	{	// エネミーRSC
		[ProtoMember(1)] public int unit_rsc_id = 0;			// ユニットのID
		[ProtoMember(2)] public int img_id = 0;					// ユニットの画像、1-999はヒーローのimg_idを参照、1000-999ｍemory絵を参照
		[ProtoMember(3)] public int quality = 0;				// ユニットの初期星
		[ProtoMember(4)] public int attribute = 0;				// 属性：1：火（赤）、2：水（青）、3：木（緑）、4：光（白）、5：暗（黒）
		[ProtoMember(5)] public int class_index = 0;			// 職業：1：盾（msg_class_1）、2：攻撃（msg_class_2）、3：補助（msg_class_3）
		[ProtoMember(6)] public int purpose = 0;				// ユニットの用途
		[ProtoMember(7)] public int exp_table_id = 0;			// skill_exp_table_id

		/// <summary>
		/// These hold per-level growth values. The full constructor divides each raw column by
		/// 100f, so a column value of 250 is stored as 2.5.
		/// </summary>
		[ProtoMember(8)] public SecProtoFloat atk_per_lv = new SecProtoFloat();		// 成長テーブル(この列は100倍されている点に注意)
		[ProtoMember(9)] public SecProtoFloat hp_per_lv = new SecProtoFloat();
		[ProtoMember(10)] public SecProtoFloat def_per_lv = new SecProtoFloat();

		[ProtoMember(11)] public SecProtoInt atk_lv1 = new SecProtoInt();				// 基本値
		[ProtoMember(12)] public SecProtoInt hp_lv1 = new SecProtoInt();
		[ProtoMember(13)] public SecProtoInt def_lv1 = new SecProtoInt();
		[ProtoMember(14)] public SecProtoInt speed = new SecProtoInt();                      // ユニットの移動速度
        [ProtoMember(15)] public SecProtoFloat critical = new SecProtoFloat();             // ユニットの会心率

		[ProtoMember(16)] public int normal_skill = 0;          // 通常スキルのID
		/// <summary>
		/// Both skill id lists hold only non-zero ids in column order. When built by the full
		/// constructor, each list has at most five entries.
		/// </summary>
		[ProtoMember(17)] public List<int> active_skill_id_list;	// Active ID

		[ProtoMember(18)] public List<int> awakened_skill_id_list;   // 覚醒スキルのID

		/// <summary>
		/// No constructor here creates this list, so it stays null until other code assigns it. It
		/// has no ProtoMember and is not serialized.
		/// </summary>
		public List<int> awakened_extend_skill_id_list;         // 特定のユニットが覚醒アップで得られるスキルのID保持用

		[ProtoMember(19)] public SecProtoFloat penetrate = new SecProtoFloat();            // 貫通確率
		[ProtoMember(20)] public SecProtoFloat dodge = new SecProtoFloat();                // 回避率

		[ProtoMember(21)] public SecProtoFloat heal_increase_rate = new SecProtoFloat();   // 被回復増加率
		[ProtoMember(22)] public SecProtoFloat critical_bonus = new SecProtoFloat();       // 会心威力
		[ProtoMember(23)] public SecProtoFloat hit = new SecProtoFloat();                  // 命中率

		[ProtoMember(24)] public SecProtoFloat reduce_critical = new SecProtoFloat();      // 会心回避率
		[ProtoMember(25)] public SecProtoFloat reduce_critical_bonus = new SecProtoFloat();// 会心緩和率
		[ProtoMember(26)] public SecProtoFloat attribute_res = new SecProtoFloat();        // 相性減少
		[ProtoMember(27)] public SecProtoFloat attribute_up = new SecProtoFloat();         // 相性増加

		[ProtoMember(28)] public SecProtoInt advanced_skill_type = new SecProtoInt();      // skill_type_free
		[ProtoMember(29)] public SecProtoInt advanced_skill_index = new SecProtoInt();     // skill_index_free
		[ProtoMember(30)] public SecProtoInt advanced_skill_id = new SecProtoInt();        // 発動スキル(Free)

        #region testcode
		[ProtoMember(31)] public SecProtoFloat crihit_resistance = new SecProtoFloat();    // 会心抵抗
        [ProtoMember(32)] public SecProtoFloat cdmg_reduction_rate = new SecProtoFloat();  // 会心ダメージ減少率
		#endregion

		[ProtoMember(33)] public SecProtoFloat attribute_intension = new SecProtoFloat();       // 属性強化
		[ProtoMember(34)] public SecProtoFloat healing_over_turn = new SecProtoFloat();         // ターン毎の回復率
		[ProtoMember(35)] public SecProtoFloat penetration_resistance = new SecProtoFloat();    // 貫通抵抗
		[ProtoMember(36)] public SecProtoFloat counterattack_chance = new SecProtoFloat();      // 反撃量

		[ProtoMember(37)] public SecProtoFloat debuff_resistance = new SecProtoFloat();         // デバフ率減少効果 

		[ProtoMember(38)] public int costume_rsc_id = 0;                                        // 衣装RSC id

		/// <summary>
		/// field_name, awakened_extend_skill_id_list and variable_active_skill_id_list lack
		/// ProtoMember, so none of them survives serialization.
		/// </summary>
		public string field_name;								// ユニット名

		/// <summary>
		/// Both constructors create this list empty. Within this class, only
		/// ClearVariableActiveSkill and AddVariableActiveSkill change it.
		/// </summary>
		public List<int> variable_active_skill_id_list;         // 可変スキルリスト

		// ============================
		public Unit()
		{
			// Parameterless construction creates three of the four skill lists;
			// awakened_extend_skill_id_list stays null.
			active_skill_id_list = new List<int>();
			awakened_skill_id_list = new List<int>();
			variable_active_skill_id_list = new List<int>();
		}

		/// <summary>
		/// Maps one flat table row onto the unit. Rate columns such as critical or dodge go into
		/// SecProtoFloat.Data through an implicit int-to-float conversion, so their numbers keep
		/// their scale, unlike the three per-level columns.
		/// </summary>
		public Unit(int param_unit_rsc_id,
					int param_img_id,
					int param_quality,
					int param_attribute,
					int param_class_index,
					int param_purpose,
					int param_exp_table_id,
					int param_atk_per_lv,
					int param_hp_per_lv,
					int param_def_per_lv,
					int param_atk_lv1,
					int param_hp_lv1,
					int param_def_lv1,
					int param_speed,
					int param_critical,
					int param_normal_skill,
					int param_active_skill1,
					int param_active_skill2,
					int param_active_skill3,
					int param_active_skill4,
					int param_active_skill5,
					int param_awakened_skill1,
					int param_awakened_skill2,
					int param_awakened_skill3,
					int param_awakened_skill4,
					int param_awakened_skill5,
					int param_penetrate_def,			//		貫通確率	
					int param_avoidance,				//		回避確率	
					int param_healing_amount,			//		被回復増加率
					int param_crit_damage,				//		クリティカル威力
					int param_accuracy,					//		命中率
					int param_crit_avoidance,			//		クリティカル回避
					int param_crit_def,					//		クリティカル低下
					int param_attribute_res,			//		相性減少
					int param_attribute_up,				//		相性増加
					int param_advanced_skill_type,		//      skill_type_free
					int param_advanced_skill_index,		//      skill_index_free
					int param_advanced_skill_id,		//      発動スキル(Free)
					int param_crihit_resistance,		//		会心抵抗    testcode
                    int param_cdmg_reduction_rate,      //      会心ダメージ減少率 testcode
					int param_attribute_intension,		//      属性強化
					int param_healing_over_turn,		//      ターン毎の回復率
					int param_penetration_resistance,	//      貫通抵抗
					int param_counterattack_chance,		//      反撃量
					int param_debuff_resistance,		//      デバフ率減少効果 
					int param_costume_rsc_id			//      衣装ID
		            )
		{
			unit_rsc_id = param_unit_rsc_id;
			img_id = param_img_id;
			quality = param_quality;
			attribute = param_attribute;
			class_index = param_class_index;
			purpose = param_purpose;
			exp_table_id = param_exp_table_id;

			// The f suffix forces float division: 250 / 100f gives 2.5, where integer division 250
			// / 100 would give 2.
			atk_per_lv.Data = param_atk_per_lv / 100f;// 他RSCのフォーマットに合わせ、Lv20の攻撃アップ率形式に変更	// ATK_LV20(p_atk_per_lv / 100f)
			hp_per_lv.Data = param_hp_per_lv / 100f;		// 同上	// HP_LV20(p_hp_per_lv / 100f)
			def_per_lv.Data = param_def_per_lv / 100f;	// 同上	// DEF_LV20(p_def_per_lv / 100f)

			atk_lv1.Data = param_atk_lv1;
			hp_lv1.Data = param_hp_lv1;
			def_lv1.Data = param_def_lv1;
			speed.Data = param_speed;
			critical.Data = param_critical;

			normal_skill = param_normal_skill;

			active_skill_id_list = new List<int>();
			// Zero marks an empty slot, and skipping it compacts the list. Columns (10, 0, 12, 0,
			// 0) give [10, 12], so after a gap the list index no longer matches the column number.
			// Non-zero duplicates are kept.
			if (param_active_skill1 != 0)							// 0のスキルは登録しない
			{
				active_skill_id_list.Add(param_active_skill1);
			}
			if (param_active_skill2 != 0)							// 0のスキルは登録しない
			{
				active_skill_id_list.Add(param_active_skill2);
			}
			if (param_active_skill3 != 0)							// 0のスキルは登録しない
			{
				active_skill_id_list.Add(param_active_skill3);
			}
			if (param_active_skill4 != 0)							// 0のスキルは登録しない
			{
				active_skill_id_list.Add(param_active_skill4);
			}
			if (param_active_skill5 != 0)							// 0のスキルは登録しない
			{
				active_skill_id_list.Add(param_active_skill5);
			}

			// The awakened columns are compacted the same way, zero slots dropped and order kept.
			awakened_skill_id_list = new List<int>();
			if (param_awakened_skill1 != 0)							// 0のスキルは登録しない
			{
				awakened_skill_id_list.Add(param_awakened_skill1);
			}
			if (param_awakened_skill2 != 0)							// 0のスキルは登録しない
			{
				awakened_skill_id_list.Add(param_awakened_skill2);
			}
			if (param_awakened_skill3 != 0)							// 0のスキルは登録しない
			{
				awakened_skill_id_list.Add(param_awakened_skill3);
			}
			if (param_awakened_skill4 != 0)							// 0のスキルは登録しない
			{
				awakened_skill_id_list.Add(param_awakened_skill4);
			}
			if (param_awakened_skill5 != 0)							// 0のスキルは登録しない
			{
				awakened_skill_id_list.Add(param_awakened_skill5);
			}

			// The variable skill list has no column in the row, so it always starts empty here.
			variable_active_skill_id_list = new List<int>();

			// Rate columns are stored as the raw int converted to float, with no division by 100.
			penetrate.Data = param_penetrate_def;
			dodge.Data = param_avoidance;
			heal_increase_rate.Data = param_healing_amount;
			critical_bonus.Data = param_crit_damage;
			hit.Data = param_accuracy;
			reduce_critical.Data = param_crit_avoidance;
			reduce_critical_bonus.Data = param_crit_def;
			attribute_res.Data = param_attribute_res;
			attribute_up.Data = param_attribute_up;
			advanced_skill_type.Data = param_advanced_skill_type;
			advanced_skill_index.Data = param_advanced_skill_index;
			advanced_skill_id.Data = param_advanced_skill_id;
			#region testcode
			crihit_resistance.Data = param_crihit_resistance;
            cdmg_reduction_rate.Data = param_cdmg_reduction_rate;
			#endregion
			attribute_intension.Data = param_attribute_intension;
			healing_over_turn.Data = param_healing_over_turn;
			penetration_resistance.Data = param_penetration_resistance;
			counterattack_chance.Data = param_counterattack_chance;
			debuff_resistance.Data = param_debuff_resistance;
            costume_rsc_id = param_costume_rsc_id;
		}


		// Formulaに記入していない項目なので、需要が発生次第精査すること
		public const float counter = 0.0f;									//		カウンターで使用する数値 //	Counterを参照
		public const float bonus_atk_rate = 0.0f;							//		攻撃力回復時ボーナス率 //	BonusAtkRateを参照
		public const float bonus_atk_rate_one = 0.0f;						//		ボーナスひとつあたりの増加率 //	BonusAtkRateOneを参照
		public const float activeskill_value_rate = 0.0f;					//		異常付与率の増加 //	どのような意図で記入したか精査
		public const float activeskill_cooltime_rate = 0.0f;				//		クールタイム増減 //	どのような意図で記入したか精査
		public const float reduce_weak_duration_rate = 0.0f;				//		衰弱時間に部分的にかかる割合 //	記入不要
		public const float reduce_cont_duration_rate = 0.0f;				//		継続時間に部分的にかかる割合 //	記入不要
		public const float reduce_groggy_duration_rate = 0.0f;				//		気絶時間に部分的にかかる割合 //	記入不要
		public const float reduce_whole_duration_rate = 0.0f;				//		3種すべての効果時間に部分的にかかる割合 //	記入不要
		public const float damage_block_by_hp_rate = 0.0f;					//		一撃に防げるダメージの限界値 //	記入不要。それ以外の情報を含む可能性があるので、bitなどで含まないこと
		public const float damage_reflect_rate = 0.0f;						//		攻撃を受けた時に相手にかえすダメージ //	記入不要
		public const float cure_increase_rate = 0.0f;						//		回復数値を増やす //	記入不要
		

		/// <summary>
		/// This equals the five skill columns the full constructor accepts, so a unit built from a
		/// row never holds more than five ids in either list.
		/// </summary>
		public const int active_skill_max = 5;					// スキルをたくさん増やす必要ができた場合、プログラム/サーバでDBへのセーブを行わないので留意
		public const int awakened_skill_max = 5;				// スキルをたくさん増やす必要ができた場合、プログラム/サーバでDBへのセーブを行わないので留意

		/// <summary>
		/// These name the values stored in purpose. The Purpose property casts without validation,
		/// so an unlisted int such as 42 comes back as an unnamed PurposeType value rather than
		/// NONE.
		/// </summary>
		public enum PurposeType
		{
			NONE = 0,
			HERO_NORMAL = 1,         // 通常ヒーロー
			HERO_LEGEND = 2,         // LEGENDヒーロー
			ENEMY_NORMAL = 3,        // 通常敵
			ENEMY_LEGEND = 4,        // LEGEND敵
			WORLDBOSS = 5,			// ワールドボス
			SUMMON = 6,				// 召喚獣
			ETC = 7,				// その他
			HERO_TUTORIAL = 8,		// ヒーローのTUTORIAL用
			SCARECROW = 9,			// TUTORIAL用Dummy敵
			TRANSCEND_MONSTER = 10, // [檻]通常からトランセンド生成に対して使用するモンスター
			ADVANCED_MONSTER = 11,  // [檻]ANDROID型トランセンド生成に対して使用するモンスター
			TRANSCEND_LEGEND_MONSTER = 12, // [檻]LEGEND撃破後のトランセンド生成に対して使用するモンスター
			HERO_GOD = 13,			// GODヒーロー
			ENEMY_GOD = 14,			// GOD敵
			STRENGTHEN_MONSTER = 15,// [檻]強化型チケットからトランセンド生成に対して使用するモンスター
			ENHANCE_MONSTER = 16,  // [檻]強化型素材からトランセンド生成に対して使用するモンスター
			EVOLUTION_MONSTER = 17, // [檻]進化型素材からトランセンド生成に対して使用するモンスター
			/// <summary>
			/// MAX = 18 follows the consecutive block 0-17. PET_BOSS = 100 lies beyond it, so
			/// iterating from NONE up to MAX never reaches PET_BOSS.
			/// </summary>
			MAX = 18,				// このユニットはprotoの対象外、値として使用される

			/// <summary>
			/// ペットボス
			/// </summary>
			PET_BOSS = 100,
		}

		/// <summary>
		/// The numbers match the attribute column: 1 for fire through 5 for dark, with 0 for none.
		/// </summary>
		public enum AttributeType
		{
			NONE = 0,
			FIRE = 1,
			WATER = 2,
			WOOD = 3,
			LIGHT = 4,
			DARK = 5,
		}

		public enum UnitState
		{
			NONE,
			BATTLE,
			EXPLORE,
		}

		/// <summary>
		/// GetAdvancedSkillType returns the raw int from advanced_skill_type, not this enum, so
		/// comparing against these names needs a cast.
		/// </summary>
		public enum AdvancedSkillType
        {
			NONE = 0,
			ACTIVE = 1,
			AWAKEN = 2,
        }

	    /// <summary>
	    /// クラスタイぷ
	    /// </summary>
	    public enum ClassType
	    {
	        /// <summary>
	        /// ClassType has no member for 0, so a class_index of 0 read through CLASS gives an
	        /// unnamed value.
	        /// </summary>
	        DEFENDER = 1,

	        ATTACKER = 2,

	        SUPPORTER = 3,
	    }

		public Unit.AttributeType Attribute
		{
			// This is a plain enum cast; out-of-range ints pass through unchanged instead of being
			// rejected.
			get { return (AttributeType)this.attribute; }
		}
		public Unit.PurposeType Purpose
		{
			get { return (PurposeType)this.purpose; }
		}

		public bool IsWorldBoss
		{
			get { return this.Purpose == PurposeType.WORLDBOSS; }
		}

		/// <summary>
		/// Purpose=PET_BOSS か
		/// </summary>
		public bool IsPetBoss
		{
			// PET_BOSS is 100, outside the 0-18 block, but it compares like any other value, so a
			// purpose column of 100 makes this true.
			get { return this.Purpose == PurposeType.PET_BOSS; }
		}

		/// <summary>
		/// クラスタイプの取得
		/// </summary>
		public Unit.ClassType CLASS
		{
			get { return (ClassType)this.class_index; }
		}

		/// <summary>
		/// These three getters unwrap the SecProtoInt members through Data and apply no conversion.
		/// </summary>
		public int GetAdvancedSkillType()
		{
			return this.advanced_skill_type.Data;
		}
		public int GetAdvancedSkillIndex()
        {
			return this.advanced_skill_index.Data;
        }
		public int GetAdvancedSkillId()
        {
			return this.advanced_skill_id.Data;
        }
		/// <summary>
		/// The counts reflect only the ids the lists hold, meaning non-zero columns kept by the
		/// constructor or entries deserialized.
		/// </summary>
		public int GetActiveSkillCount()
		{
			return this.active_skill_id_list.Count;
		}

		public int GetAwakenedSkillCount()
		{
			return this.awakened_skill_id_list.Count;
		}

		public int GetVariableActiveSkillCount()
		{
			return this.variable_active_skill_id_list.Count;
		}

		/// <summary>
		/// Clear and Add change the same list that GetVariableActiveSkillCount reads. Add does not
		/// check for duplicates or against active_skill_max.
		/// </summary>
		public void ClearVariableActiveSkill()
        {
			this.variable_active_skill_id_list.Clear();
        }

		public void AddVariableActiveSkill(int skill_id)
        {
			this.variable_active_skill_id_list.Add(skill_id);
        }

		// （自身の属性の取り扱いは別ロジックになるかも）
		// Source Unit の属性がTarget Unit の属性に対して有利な場合は1、不利な場合は-1、有利でも不利でもない場合は0を返します。
		// 火＞木＞水＞火 光盤＞暗盤＞光盤 の関係
		public int CompareAttribute(Unit unit_rsc)
		{
			// ret starts at 0, so any pairing not listed below returns 0. That includes NONE or an
			// out-of-range attribute on either side.
			int ret = 0;
			// Equal attributes return 0 before the switch, so FIRE against FIRE, or NONE against
			// NONE, is neutral. A null unit_rsc throws NullReferenceException here.
			if (this.Attribute == unit_rsc.Attribute)
			{
				return ret;
			}
			else
			{
				// The three elements form a cycle: WATER beats FIRE, FIRE beats WOOD and WOOD
				// beats WATER. Each winner gets 1 and each loser -1. An element against LIGHT or
				// DARK returns 0.
				switch (this.Attribute)
				{
					case AttributeType.FIRE:
					{
						switch (unit_rsc.Attribute)
						{
							case AttributeType.WATER:
								ret = -1;
								break;

							case AttributeType.WOOD:
								ret = 1;
								break;

							case AttributeType.LIGHT:
								ret = 0;
								break;

							case AttributeType.DARK:
								ret = 0;
								break;
						}
						break;
					}

					case AttributeType.WATER:
					{
						switch (unit_rsc.Attribute)
						{
							case AttributeType.FIRE:
								ret = 1;
								break;

							case AttributeType.WOOD:
								ret = -1;
								break;

							case AttributeType.LIGHT:
								ret = 0;
								break;

							case AttributeType.DARK:
								ret = 0;
								break;
						}
						break;
					}

					case AttributeType.WOOD:
					{
						switch (unit_rsc.Attribute)
						{
							case AttributeType.FIRE:
								ret = -1;
								break;

							case AttributeType.WATER:
								ret = 1;
								break;

							case AttributeType.LIGHT:
								ret = 0;
								break;

							case AttributeType.DARK:
								ret = 0;
								break;
						}
						break;
					}

					// LIGHT against DARK and DARK against LIGHT both return 1. Swapping source and
					// target therefore does not negate the result for this pair, unlike the
					// element cycle.
					case AttributeType.LIGHT:
					{
						switch (unit_rsc.Attribute)
						{
							case AttributeType.FIRE:
								ret = 0;
								break;

							case AttributeType.WATER:
								ret = 0;
								break;

							case AttributeType.WOOD:
								ret = 0;
								break;

							case AttributeType.DARK:
								ret = 1;
								break;
						}
						break;
					}

					case AttributeType.DARK:
					{
						switch (unit_rsc.Attribute)
						{
							case AttributeType.FIRE:
								ret = 0;
								break;

							case AttributeType.WATER:
								ret = 0;
								break;

							case AttributeType.WOOD:
								ret = 0;
								break;

							case AttributeType.LIGHT:
								ret = 1;
								break;
						}
						break;
					}
				}
			}
			// The result is always -1, 0 or 1.
			return ret;
		}
	}

	// ========================================================================
	// Jewel
	// ========================================================================
	[ProtoContract]
	public class JewelProtocol : MetaInfo
    {
		[ProtoMember(1)] public Dictionary<int, Jewel> dic;

		public JewelProtocol()
		{
			dic = new Dictionary<int, Jewel>();
		}
	}


	[ProtoContract]
	public class Jewel
	{
		/// <summary>
		/// SHAPE_MAX, 6, equals JEWEL_SHAPE.RAINBOW, the highest shape value.
		/// </summary>
		public const int SHAPE_MAX = 6;							// for Editor

        [ProtoMember(1)] public int jewel_rsc_id = 0;			// 宝石のID
		[ProtoMember(2)] public int img_id = 0;					// 画像ID
		[ProtoMember(3)] public int shape_type = 0;				// 宝石の形
		[ProtoMember(4)] public int color_type = 0;				// 宝石の色
		[ProtoMember(5)] public int option_type = 0;			// オプションの種類
		/// <summary>
		/// Both constructors create this list empty, and the row constructor adds no values.
		/// Entries come only from deserialization or later code.
		/// </summary>
		[ProtoMember(6)] public List<SecProtoFloat> optionValueList;	// option項羅表
		public string field_name;								// 宝石のName

		// ============================
		public Jewel()
		{
			this.optionValueList = new List<SecProtoFloat>();
		}

		// ============================
		public Jewel(int param_jewel_rsc_id,
					int param_img_id,
					int param_shape_type,
					int param_color_type,
					int param_option_type)
		{
			this.optionValueList = new List<SecProtoFloat>();
			this.jewel_rsc_id = param_jewel_rsc_id;
			this.img_id = param_img_id;
			this.shape_type = param_shape_type;
			this.color_type = param_color_type;
			this.option_type = param_option_type;
			this.field_name = string.Empty;
		}

		public enum JEWEL_SHAPE
		{
			NONE = 0x00,
			CIRCLE = 0x01,   // 円
			MARQUISE = 0x02, // 馬眼
			SQUARE = 0x03,   // 正方体
			TRIANGLE = 0x04, // 三角形
			HEART = 0x05,    // 心
			RAINBOW = 0x06,  // ALL
		}

		/// <summary>
		/// JEWEL_COLOR skips 4 and 5. Color casts color_type without checks, so those values come
		/// back as unnamed enum values.
		/// </summary>
		public enum JEWEL_COLOR
		{
			EMPTY = 0x00,    // x
			RUBY = 0x01,     // R
			SAPPHIRE = 0x02, // B
			EMERALD = 0x03,  // G
			RAINBOW = 0x06,  // *
		}
		public JEWEL_SHAPE Shape
		{
			get { return (JEWEL_SHAPE)this.shape_type; }
		}
		public JEWEL_COLOR Color
		{
			get { return (JEWEL_COLOR)this.color_type;}
		}
	}


	// ========================================================================
	// Equipment
	// ========================================================================
	[ProtoContract]
	public class EquipmentProtocol : MetaInfo
    {
		[ProtoMember(1)] public Dictionary<int, Equipment> dic;

		public EquipmentProtocol()
		{
			dic = new Dictionary<int, Equipment>();
		}
	}


	[ProtoContract]
	public class Equipment
	{
		[ProtoMember(1)] public int equipment_rsc_id = 0;				// 武器のID
		[ProtoMember(2)] public int equipment_quality = 0;				// 武器の初期QUALITY
		[ProtoMember(3)] public int equipment_rarity = 0;				// 武器のタイプ: 普通＝1、☆2＝2、☆3＝3、★＝4、☆★＝5
		[ProtoMember(4)] public int equipment_type = 0;					// 装備タイプ: 武器＝1、防具＝2、装飾品＝3
		[ProtoMember(5)] public int img_id = 0;							// 握った時モデル
		[ProtoMember(6)] public int base_type_ = 0;						// 上昇値との関係性攻撃力＝0、生命力＝1、防御力＝2
		[ProtoMember(7)] public SecProtoInt base_value = new SecProtoInt();			// 装備の基本上海洋値・ファッとQuality
		[ProtoMember(8)] public SecProtoInt base_powerup = new SecProtoInt();			// 強化１回あたりの増分値
		[ProtoMember(9)] public int jewel_socket_min = 0;               // 装備の純潔孔個数下限
		[ProtoMember(10)] public int jewel_socket_max = 0;              // 装備の純潔孔個数上限
		/// <summary>
		/// The parameterless constructor does not create this list, so it is null unless it is set
		/// afterwards.
		/// </summary>
		[ProtoMember(11)] public List<int> jewelTypeRatioList;			// 宝石のタイプの上昇値の比を表しています。
		[ProtoMember(12)] public int option_count_min = 0;              // 装備が持つオプション数の最小値
		[ProtoMember(13)] public int option_count_max = 0;				// 装備が持つオプション数の最大値
		[ProtoMember(14)] public int attribute = 0;						// 武器の属性番号（「Unit.Attribute」を使用して下さい）
		public string field_name;										// 装備の名前

		// 武器のタイプ
		public enum EQUIPMENT_TYPE
		{
			WEAPON = 1,  // 武器
			ARMOR = 2,   // 防具
			ACCESSORY = 3,   // アクセサリ or 装飾品
		}

		// 武器の種類
		public enum EQUIPMENT_RARITY
		{
			NORMAL = 1,    // 普通
			HIGH = 2,  // ★★
			RARITY = 3,    // ★★★
			LEGEND = 4, // ★★★★
			GOD = 5,		// ★★★★★
		}


		// ============================
		public Equipment()
		{
		}

		// ============================
		public Equipment(	int param_equipment_rsc_id,				// 武器のID
							int param_equipment_quality,			// 武器の初期QUALITY
							int param_equipment_rarity,				// 武器のタイプ: 普通＝1、☆2＝2、☆3＝3、★＝4、☆★＝5
							int param_equipment_type,				// 装備タイプ: 武器＝1、防具＝2、装飾品＝3
							int param_img_id,						// 握った時モデル
							int param_base_type_,					// 上昇値との関係性攻撃力＝0、生命力＝1、防御力＝2
							int param_base_value,					// 装備の基本上海洋値・ファッとQuality
							int param_base_powerup,					// 強化１回あたりの増分値
							int param_jewel_socket_min,
							int param_jewel_socket_max,				// 装備の純潔孔個数上限
							int param_option_count_min,				// 装備が持つオプション数の最小値
							int param_option_count_max,				// 装備が持つオプション数の最大値
							int param_attribute)					// 武器の属性番号（「Unit.Attribute」を使用して下さい）
		{
			// The row constructor has no column for jewel type ratios, so this list starts empty.
			this.jewelTypeRatioList = new List<int>();
			this.equipment_rsc_id = param_equipment_rsc_id;				// 武器のID
			this.equipment_quality = param_equipment_quality;			// 武器の初期QUALITY
			this.equipment_rarity = param_equipment_rarity;				// 武器のタイプ: 普通＝1、☆2＝2、☆3＝3、★＝4、☆★＝5
			this.equipment_type = param_equipment_type;					// 装備タイプ: 武器＝1、防具＝2、装飾品＝3
			this.img_id = param_img_id;									// 握った時モデル
			this.base_type_ = param_base_type_;							// 上昇値との関係性攻撃力＝0、生命力＝1、防御力＝2
			this.base_value.Data = param_base_value;					// 装備の基本上海洋値・ファッとQuality
			this.base_powerup.Data = param_base_powerup;				// 強化１回あたりの増分値
			// The min/max pairs for sockets and option counts are copied as given, with no check
			// on their order.
			this.jewel_socket_min = param_jewel_socket_min;
			this.jewel_socket_max = param_jewel_socket_max;				// 装備の純潔孔個数上限
			this.option_count_min = param_option_count_min;
			this.option_count_max = param_option_count_max;
			this.attribute = param_attribute;							// 武器の属性番号（「Unit.Attribute」を使用して下さい）
			this.field_name = string.Empty;								// 装備の名前
		}

		/// <summary>
		/// Like Unit.Attribute, this is a plain cast: values outside 1-3 come back as unnamed
		/// EQUIPMENT_TYPE values.
		/// </summary>
		public EQUIPMENT_TYPE Type
		{
			get { return (EQUIPMENT_TYPE)this.equipment_type; }
		}
		/// <summary>
		/// Rarity values outside 1-5 likewise come back unnamed rather than failing.
		/// </summary>
		public EQUIPMENT_RARITY Rarity
		{
			get { return (EQUIPMENT_RARITY)this.equipment_rarity; }
		}
	}
	[ProtoContract]
	public class JewelCostProtocol : MetaInfo
    {
		/// <summary>
		/// Cost rows sit in a List with no key. Finding the row for a quality means scanning the
		/// list, and rows sharing a current_quality are all kept.
		/// </summary>
		[ProtoMember(1)] public List<JewelCost> list;

		public JewelCostProtocol()
        {
			this.list = new List<JewelCost>();
        }
    }

	[ProtoContract]
	public class JewelCost
	{
		/// <summary>
		/// Each row pairs one quality with its two costs, and nothing here orders rows by quality
		/// or checks that they are unique.
		/// </summary>
		[ProtoMember(1)] public int current_quality = 0;			// 宝石の現QUALITY
		[ProtoMember(2)] public int powerup_cost = 0;				// 宝石強化費用(強化中の宝石のQUALITYによって変化する)
		[ProtoMember(3)] public int unmount_cost = 0;				// 宝石装備解除費用(強化中の宝石のQUALITYによって変化する)
		
		// ============================
		public JewelCost()
		{
		}

		// ============================
		public JewelCost(	int param_current_quality				// 宝石の現QUALITY
							,int param_powerup_cost					// 宝石強化費用(強化中の宝石のQUALITYによって変化する)
							,int param_unmount_cost					// 宝石装備解除費用(強化中の宝石のQUALITYによって変化する)
							)
		{
			this.current_quality = param_current_quality;
			this.powerup_cost = param_powerup_cost;
			this.unmount_cost = param_unmount_cost;
		}
	}
}
