/*
 * Defines protobuf contracts for resource data: a jewel-shape condition, an int-keyed table of
 * Pattern records, and the Pattern record itself, with enums that name its raw integer columns.
 * Each Pattern stores plain ints under numbered tags. Read-only properties cast those ints to enum
 * types on access without a range check, so a number no enum lists comes back as an unnamed enum
 * value instead of an error. The PATTERN enum names individual pattern ids, and Buff casts its
 * pattern_rsc_id and invoke_rsc_id to it. Fields without a ProtoMember tag are not written or read
 * by protobuf-net.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	/// <summary>
	/// Holds one jewel shape under tag 1; the enum value itself is what gets serialized.
	/// </summary>
	[ProtoContract()]
	public  class AwakeningJewelCondition
	{
		[ProtoMember(1)]
		public Jewel.JEWEL_SHAPE shape;

		/// <summary>
		/// Parameterless constructor used by protobuf-net; shape keeps the enum default, the value
		/// 0.
		/// </summary>
		public AwakeningJewelCondition(){
		}

		public AwakeningJewelCondition( int param_shape){
			// Plain cast: an int that no JEWEL_SHAPE member lists is stored as is, with no
			// exception.
			shape = (Jewel.JEWEL_SHAPE)param_shape;
		}
	}

	[ProtoContract()]
	public partial class PatternProtocol : MetaInfo {

		/// <summary>
		/// Pattern records keyed by int; nothing here checks that a key equals the entry's
		/// pattern_rsc_id.
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int, Pattern> dic;
		
		/// <summary>
		/// Creating the dictionary here means a new instance starts empty rather than null.
		/// </summary>
		public PatternProtocol() {
			dic = new Dictionary<int, Pattern>();
		}
	}

	[ProtoContract()]
	public partial class Pattern
	{
		/// <summary>
		/// Tags 1 to 10 follow declaration order; changing a tag number stops data written under
		/// the old number from reading back into this field.
		/// </summary>
		[ProtoMember(1)]
		public int pattern_rsc_id;
		/// <summary>
		/// Raw value behind PurposeType; only 0, 1 and 2 have names.
		/// </summary>
		[ProtoMember(2)]
		public int purpose;
		/// <summary>
		/// Raw value behind PatternType.
		/// </summary>
		[ProtoMember(3)]
		public int pattern_type;
		/// <summary>
		/// First effect pair; its animation number is what AfAnim reads as ACTION_FONT_ANIM.
		/// </summary>
		[ProtoMember(4)]
		public int pattern_effect1_aninum;
		[ProtoMember(5)]
		public int pattern_effect1_txtnum;
		/// <summary>
		/// Second effect pair; its animation number is what ExcuteAfAnim reads as ACTION_FONT_ANIM.
		/// </summary>
		[ProtoMember(6)]
		public int pattern_effect2_aninum;
		[ProtoMember(7)]
		public int pattern_effect2_txtnum;
		[ProtoMember(8)]
		public int pattern_se_id;
		[ProtoMember(9)]
		public int pattern_icon;
		[ProtoMember(10)]
		public int pattern_effect_id;

		/// <summary>
		/// Has no ProtoMember tag, so protobuf-net neither writes nor reads it; neither constructor
		/// assigns it, so it stays null until other code sets it.
		/// </summary>
		public string pattern_af_text;

		/// <summary>
		/// Untagged like pattern_af_text and also left null by both constructors.
		/// </summary>
		public string pattern_excute_af_text;
		
		/// <summary>
		/// Needed so protobuf-net can create instances. All ints start at 0, which PurposeType
		/// reads as COMMON and AfAnim and ExcuteAfAnim read as NONE. PatternType gets an unnamed
		/// value, because PATTERN_TYPE has no 0.
		/// </summary>
		public Pattern(){
		}
		
		/// <summary>
		/// Parameters map one to one onto the tagged fields in tag order, 1 through 10; the two
		/// text fields are not parameters and stay null.
		/// </summary>
		public Pattern(int param_pattern_rsc_id, int param_purpose, int param_pattern_type, int param_pattern_effect1_aninum, int param_pattern_effect1_txtnum, int param_pattern_effect2_aninum, int param_pattern_effect2_txtnum, int param_pattern_se_id, int param_pattern_icon, int param_pattern_effect_id)
		{
			pattern_rsc_id = param_pattern_rsc_id;
			purpose = param_purpose;
			pattern_type = param_pattern_type;
			pattern_effect1_aninum = param_pattern_effect1_aninum;
			pattern_effect1_txtnum = param_pattern_effect1_txtnum;
			pattern_effect2_aninum = param_pattern_effect2_aninum;
			pattern_effect2_txtnum = param_pattern_effect2_txtnum;
			pattern_se_id = param_pattern_se_id;
			pattern_icon = param_pattern_icon;
			pattern_effect_id = param_pattern_effect_id;

		}

		///<summary>
		///パターンの種別(パターンの種別変更前)。
		///</summary>
		public enum PURPOSE_TYPE {
			COMMON					= 0,	///<summary> 共通(使用目的不明)。 </summary>
			ACTIVITY				= 1,	///<summary> 行動。 </summary>
			CONTROL					= 2,	///<summary> 支配。 </summary>
		}

		/// <summary>
		///パターンの種別(パターンの種別変更前)の取得。
		/// </summary>
		public PURPOSE_TYPE PurposeType{
			// Unchecked cast: purpose 2 returns CONTROL, while purpose 5 returns (PURPOSE_TYPE)5,
			// which matches no member, so a switch on it needs a default branch.
			get { return (PURPOSE_TYPE)this.purpose; }
		}


		///<summary>
		///パターンの種別。
		///</summary>
		public enum PATTERN_TYPE {
			/// <summary>
			/// Values are explicit and not contiguous: 0, 21 to 29, 32, 33, 37 to 93 and anything
			/// above 99 have no member, so PatternType can return unnamed values for them.
			/// </summary>
			ATTACK  				= 1,	///<summary> 直接攻撃。 </summary>
			HEAL    				= 2,	///<summary> 回復。 </summary>
			DISPEL  				= 3,	///<summary> 排除。 </summary>
			CONSUME 				= 4,	///<summary> 消費。 </summary>
			ASSIGN  				= 5,	///<summary> 付与。 </summary>
			REVIVAL 				= 6,	///<summary> 復活。 </summary>
			BOOST   				= 7,	///<summary> 強化。 </summary>
			WEAKEN  				= 8,	///<summary> 弱体化。 </summary>
			IMMUNE  				= 9,	///<summary> 免疫。 </summary>
			REGEN   				= 10,	///<summary> 遅延回復. </summary>
			PROTECT 				= 11,	///<summary> 保護。 </summary>
			STUN    				= 12,	///<summary> スタン。 </summary>
			CONFUSE 				= 13,	///<summary> 混乱。 </summary>
			SILENCE 				= 14,	///<summary> サイレンス。 </summary>
			SLEEP					= 15,	///<summary> 睡眠。 </summary>
			BLEED    				= 16,	///<summary> 出血。 </summary>
			POISON   				= 17,	///<summary> 毒。 </summary>
			BURN     				= 18,	///<summary> 火傷。 </summary>
			FREEZE   				= 19,	///<summary> 凍結。 </summary>
			DESTRUCT 				= 20,	///<summary> 爆破。 </summary>
			SHIELD   				= 30,	///<summary> シールド。 </summary>
			INVOKE_ATTACKING 		= 31,	///<summary> 発動攻撃。 </summary>
			DIVINE_PUNISHMENT   	= 34,	///<summary> クエスト。 </summary>
			UNDEAD  				= 35,	///<summary> アンデッド。 </summary>
			SELF_RECOVERY 			= 36,	///<summary> 自己回復。 </summary>
			GROGGY   				= 94,	///<summary> 朦朧。 </summary>
			CONT_DMG 				= 95,   ///<summary> 継続ダメージ </summary>
			CONT_ALL 				= 96,	///<summary> すべてのBUFF/DEBUFF効果を継続的に発生させる </summary>
			SUMMON    				= 97,   ///<summary> 召喚しの即時効果。 </summary>
			BUFF 					= 98,	///<summary> バフ。 </summary>
			DEBUFF 					= 99,	///<summary> デバフ。 </summary>
		}

		/// <summary>
		///アクションフォント表示アニメーションの種別。
		/// </summary>
		public enum ACTION_FONT_ANIM {
			/// <summary>
			/// NONE is 0, so an animation number left at its default reads as NONE through AfAnim
			/// or ExcuteAfAnim.
			/// </summary>
			NONE            = 0,  // 未設定
			BUFF            = 1,  // バフ
			DEBUFF          = 2,  // デバフ
			SUPPORT         = 3,  // 支援魔法
			BLOCK           = 4,  // ブロック
			RECOVERY        = 5,  // 回復
			REGIST          = 6,  // 耐性
			REGIST_BUFF     = 7,  // 耐性(バフ系)
			REGIST_CURE     = 8,  // 耐性(状態異常さん?)
		}


		/// <summary>
		///パターンの種別の取得。
		/// </summary>
		public PATTERN_TYPE PatternType{
			// Cast of pattern_type: for example, 17 returns POISON and 94 returns GROGGY, while 25
			// returns an unnamed value.
			get { return (PATTERN_TYPE)this.pattern_type; }
		}

		/// <summary>
		///アクションフォント表示アニメーション種別。
		/// </summary>
		public ACTION_FONT_ANIM AfAnim{
			// Reads only pattern_effect1_aninum; no property here reads pattern_effect1_txtnum.
			get { return (ACTION_FONT_ANIM)this.pattern_effect1_aninum; }
		}

		/// <summary>
		///効果発動時のアクションフォント表示アニメーション種別。
		/// </summary>
		public ACTION_FONT_ANIM ExcuteAfAnim{
			// Counterpart of AfAnim for the second effect pair, cast from pattern_effect2_aninum
			// in the same unchecked way.
			get { return (ACTION_FONT_ANIM)this.pattern_effect2_aninum; }
		}


		/// <summary>
		/// Names specific pattern ids; Buff.Pattern and Buff.InvokePattern cast raw ids to this
		/// enum, so each number must equal the id used in the data. Because every value is
		/// explicit, declaration order has no effect. C# also accepts two names with the same
		/// number without error, and the names then become ambiguous, so check that a number is
		/// unused before adding a member.
		/// </summary>
		public enum PATTERN
		{
			/// <summary>
			/// A default-constructed Buff has pattern_rsc_id and invoke_rsc_id of 0, so both of its
			/// enum properties return NONE.
			/// </summary>
			NONE                                                        = 0,

			ATTACK_NORMAL_FOR_ENEMY_DEATH                               = 101198,

			/// <summary>
			/// These five are 1000 apart; an id between them, such as 591500, casts to an unnamed
			/// value.
			/// </summary>
			SKILL_CHANGE_1                                              = 591000,
			SKILL_CHANGE_2                                              = 592000,
			SKILL_CHANGE_3                                              = 593000,
			SKILL_CHANGE_4                                              = 594000,
			SKILL_CHANGE_5                                              = 595000,
			
			ATK_UP                                                      = 701300,	  
			ATK_UP_BY_EQUIPMENT                                         = 701301,
			ATK_UP_BY_DEFENCE                                           = 701302,
			ATK_UP_AND_DEF_DOWN                                         = 701303,
			ATK_UP_AND_SPEED_UP                                         = 701304,
			ATK_UP_BY_LOSS_HP                                           = 701305,
			
			DEF_UP_PLUS                                                 = 702200,   
			DEF_UP                                                      = 702300,	  
			DEF_UP_BY_EQUIPMENT                                         = 702301,
			DEF_UP_BY_ATTACK                                            = 702302,
			DEF_UP_AND_ATK_DOWN                                         = 702303,
			DEF_UP_BY_LOSS_HP                                           = 702304,
			
			HP_UP                                                       = 703300,	  
			HP_UP_BY_EQUIPMENT                                          = 703301,
			
			DAMAGE_REDUCE_RATE_UP                                       = 704200,	  
			DAMAGE_REDUCE_RATE_UP_BY_REMAIN_ENEMY                       = 704201,
			DAMAGE_REDUCE_RATE_UP_BY_LOSS_HP                            = 704202,
			
			ATB_SPEED_UP                                                = 705300,	 
			ATB_SPEED_UP_BY_REMAIN_HP                                   = 705301,
			ATB_SPEED_UP_BY_EQUIPMENT                                   = 705302, 
			
			CRITICAL_RATE_UP                                            = 706200,   
			CRITICAL_RATE_UP_BY_TURNCOUNT                               = 706201, 
			CRITICAL_RATE_UP_BY_FAR                                     = 706202,
			CRITICAL_RATE_UP_BY_CLOSE                                   = 706203,
			CRITICAL_NEXT_ATTACK                                        = 706204,
			CRITICAL_RATE_UP_BY_LOSS_HP                                 = 706205,
			CRITICAL_RATE_UP_AND_BONUS_RATE_UP                          = 706210,   // クリティカル率アップ(ATK+クリティカルダメージアップ) 

			CRITICAL_EVASION_RATE_UP                                    = 707200,   
			CRITICAL_EVASION_RATE_UP_AND_BONUS_REDUCTION_RATE_DOWN      = 707210,	 // クリティカル回避率アップ(ATK+クリティカルダメージ減少率ダウン) 

			CRITICAL_BONUS_RATE_UP                                      = 708200,	
			
			CRITICAL_BONUS_REDUCTION_RATE_UP                            = 709400,	

			ACCURACY_RATE_UP                                            = 710200,	
			ACCURACY_RATE_UP_BY_FAR                                     = 710201,
			ACCURACY_RATE_UP_BY_CLOSE                                   = 710202,
			
			DODGE_RATE_UP                                               = 711200,	
			DODGE_RATE_UP_BY_LOSS_HP                                    = 711201,
			
			HEAL_INCREASE_RATE_UP                                       = 712300,	

			COUNTER_RATE_UP                                             = 713200,	

			PENETRATE_RATE_UP                                           = 714200,	  

			BONUS_ATK_RATE_UP                                           = 715200,	  
			BONUS_ATK_RATE_UP_ONE                                       = 715201,	  


			FINAL_DAMAGE_ATTACK                                         = 716300,	  
			FINAL_DAMAGE_ATTACK_BY_FAR                                  = 716301,
			FINAL_DAMAGE_ATTACK_BY_CLOSE                                = 716302,
			FINAL_DAMAGE_ATTACK_BY_REMAIN_EMEMY                         = 716303,
			FINAL_DAMAGE_ATTACK_BY_CAL                                  = 716304,
			
			FINAL_DAMAGE_DEFENCE                                        = 717500,	  

			ACTIVESKILL_VALUE_RATE_UP                                   = 719300,
			ACTIVESKILL_VALUE_RATE_UP_COOLTIME_UP                       = 719310,

			CURE_INCREASE_RATE_UP                                       = 723300,	

			ATK_DEF_SPD_UP_BY_ATTRIBUTE_COUNT                           = 726301,

            /// <summary>
            /// Declared here, but its value sits next to CURE_AFTER_BLESSING further down; search
            /// by value, not by position, when looking for neighbouring ids.
            /// </summary>
            DIE_AFTER_BLESSING                                          = 750200,

			ATK_DOWN                                                    = 801500,	  
			ATK_DOWN_AND_DEF_DOWN                                       = 801501,	  
			
			DEF_DOWN_MINUS                                              = 802400,	  
			DEF_DOWN                                                    = 802500,	  

			HP_DOWN                                                     = 803500,	  

			DAMAGE_REDUCE_RATE_DOWN                                     = 804400,

			ATB_SPEED_DOWN                                              = 805500,	  
			
			CRITICAL_RATE_DOWN                                          = 806400,	  

			CRITICAL_EVASION_RATE_DOWN                                  = 807400,	  

			CRITICAL_BONUS_RATE_DOWN                                    = 808400,	  

			CRITICAL_BONUS_REDUCTION_RATE_DOWN                          = 809200,	  

			ACCURACY_RATE_DOWN                                          = 810400,	  

			DODGE_RATE_DOWN                                             = 811400,	  

			HEAL_INCREASE_RATE_DOWN                                     = 812500,	  

			COUNTER_RATE_DOWN                                           = 813400,	  

			PENETRATE_RATE_DOWN                                         = 814400,	  

			FINAL_DAMAGED_UP                                            = 817300,	  

			ACTIVESKILL_VALUE_RATE_UP_DOWN                              = 819400,
			ACTIVESKILL_VALUE_RATE_DOWN                                 = 819500,

			UNSPELL_BUFF_IMMUNE                                         = 931000,	  
			WEAKEN_IMMUNE                                               = 932000,	  
			STUN_IMMUNE                                                 = 933000,	  
			CONFUSION_IMMUNE                                            = 934000,	  
			SKILL_SEALED_IMMUNE                                         = 935000,	  
			SLEEP_IMMUNE                                                = 936000,	  
			BLEED_IMMUNE                                                = 937000,	  
			POISON_IMMUNE                                               = 938000,	  
			BURN_IMMUNE                                                 = 939000,	  
			FROSTBITE_IMMUNE                                            = 940000,	  
			GROGGY_IMMUNE                                               = 941000,	  
			CONT_DMG_IMMUNE                                             = 942000,	  

			/// <summary>
			/// Declared before 941001 and 942001 below, so the list is not sorted by value.
			/// </summary>
			WHOLE_IMMUNE                                                = 960000,

			/// <summary>
			/// Each is 1 above a member declared earlier, GROGGY_IMMUNE and CONT_DMG_IMMUNE, so
			/// neighbouring numbers do not sit on neighbouring lines.
			/// </summary>
			IMMUNE_SLEEP_AND_CONFUSION_AND_STUN                         = 941001,	  
			IMMUNE_BLEED_AND_BURN_AND_FROSTBITE                         = 942001,	  

			GROGGY_AND_CONT_DNG_IMMUNE                                  = 943000,	  
			
			REGEN                                                       = 1001100,	
			REGEN_AND_IF_DIE_HALF_REVIVE                                = 1003101,	

			BLESSING                                                    = 1100000,	
			STUN                                                        = 1200000,	
			CONFUSION                                                   = 1300000,	
			SKILL_SEALED                                                = 1400000,	
			SLEEP                                                       = 1500000,	
			BLEED                                                       = 1600000,	
			POISON                                                      = 1700000,	
			BURN                                                        = 1800000,	
			FROSTBITE                                                   = 1900000,	
			TIME_BOMB                                                   = 2000000,	 

			ACTIVESKILL_COOLTIME_RATE_UP                                = 2118200,	 
			ACTIVESKILL_COOLTIME_RATE_DOWN                              = 2218200,	 		

			WEAK_DURATION_RATE_DOWN                                     = 2232500,
			CONT_DMG_DURATION_RATE_DOWN                                 = 2241500,
			GROGGY_DURATION_RATE_UP                                     = 2142300,
			GROGGY_DURATION_RATE_DOWN                                   = 2242500,

			WHOLE_DURATION_RATE_DOWN                                    = 2260500,
			
			BUFF_DURATION_RATE_UP                                       = 2198001,	  

			DAMAGE_BLOCK_BY_HP_RATE                                     = 2317101,
			REDUCE_FINAL_DAMAGE_AND_SHARE                               = 2417200,		  

			REFLECT_FINAL_DAMAGE                                        = 2517100,		  

			HP_UP_BY_STATE_BLEED_BURN                                   = 2622100,
			DEATH_SENTENCE                                              = 2700000,		  
			IMMEDIATE_ATTACK                                            = 2870000,
			
			ADD_SKILL_BY_ATTACK                                         = 3100200,
			ADD_SKILL_BY_DEFENCE                                        = 5100200,		
			REDUCE_COOLTIME_BY_DEFENCE                                  = 5200200,		
			REVIVE_RATE_HP_BY_DIE                                       = 7203100,		
			/// <summary>
			/// A six-digit value placed among seven-digit ones; as elsewhere, position in the list
			/// carries no meaning.
			/// </summary>
			ATK_UP_BY_TARGET_DEDENCE                                    = 725300,

			CURE_AFTER_BLESSING                                         = 750201, // 祝福後治療

			REFLECT_FINAL_DAMAGE_BY_OVER_HP                             = 2524000,	
			SHIELD                                                      = 3003100,	  
			SHIELD_BY_GENERATED_SLOT                                    = 3003101,
			BLESSING_CURE                                               = 3300000,	  
			DAMAGE_PER_TURN_WITH_PROBABILITY                            = 3400000,		  
			DAMAGE_AFTER_DAMAGE_BLOCK                                   = 3500000,		  

			BUFF_IMMUNE                                                 = 3798000,	  

			/// <summary>
			/// One below BUFF_DURATION_RATE_UP, which is declared earlier; keep such close numbers
			/// distinct when adding members.
			/// </summary>
			BUFF_DURATION_UP                                            = 2198000,	  
			DEBUFF_DURATION_UP                                          = 2199000,

			REFLECT_BY_ATK                                              = 2501100,
			CURE_ZERO                                                   = 3712000,		  

			CURE_AFTER_BLOCK_TARGET_HP_1_LESS                           = 3900001,

			BIRTH_OF_STAR                                               = 751000, //巨星誕生
			DEATH_OF_STAR                                               = 852000, //巨星誕生死亡試練に変更 2015/6/29

			CRITICAL_RESISTANCE_RATE_UP                                 = 727200, // クリティカル耐性アップ
			CRITICAL_DAMAGE_REDUCTION_RATE_UP                           = 728200, // クリティカルダメージ減少率アップ
			CRITICAL_RESISTANCE_RATE_UP_AND_DAMAGE_REDUCTION_RATE_UP    = 729200, // クリティカルダメージ減率アップ(ATK+クリティカルダメージ軽減率アップ)

			MINIMUM_DAMAGE_BY_ATTACKER_ATK                              = 2953000, // 最小保障値(攻撃者攻撃力固定ダメージ)
			UNSPELL_DEBUFF_IMMUNE                                       = 3799000, // デバフ状態異常無効
			ATTACK_AFTER_DEATH                                          = 4054000, // 撃破時攻撃バフ付与
			/// <summary>
			/// The space before the comma is only layout; the value is 945000, and the next member
			/// is 945001.
			/// </summary>
			SKILL_COOLTIME_UP_IMMUNE                                    = 945000 , // スキルクールタイム増減無効
			SKILL_COOLTIME_UP_IMMUNE_AND_COOLTIME_DOWN                  = 945001 , // スキルクールタイム増減無効/スキルクールタイム短縮
			DEBUFF_IMMUNE_AND_CURE                                      = 4199000, // デバフ無効&デバフ治療
			BUFF_IMMUNE_AND_DAMAGE                                      = 4298000, // バフ無効&バフ削除でダメージ
			DEBUFF_APPLY_AND_CURE                                       = 4199001, // デバフ付与&デバフ治療
			BUFF_APPLY_AND_DAMAGE                                       = 4298001, // バフ付与&バフ削除でダメージ
			/// <summary>
			/// The last member already ends with a comma, which C# allows, so a new member can be
			/// appended after it directly.
			/// </summary>
			DAMAGE_BLOCK_UNDER_HP                                       = 2317102, // 指定HP以下でダメージブロック
		}
	}
}
