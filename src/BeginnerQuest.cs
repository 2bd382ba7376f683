/*
 * Defines one beginner-quest record as a protobuf-net contract. Eighteen integer fields are
 * serialized under tags 1 to 18. The two text fields carry no ProtoMember tag, so they stay out of
 * the serialized form. The long constructor copies its arguments into the fields in the same
 * order. The read-only properties cast the stored integers to the nested enums or to
 * TWGoodsType.Type without checking that the value is a defined member.
 */
using System;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class BeginnerQuest
	{
		/// <summary>
		/// Typed view of the category field. Category casts to this enum, so a stored integer
		/// outside 0 to 3 still converts but matches no named member.
		/// </summary>
		public enum CATEGORY
		{
			GuideQuest   = 0 ,
			HeroGrowing  = 1 ,
			JewelDungeon = 2 ,
			EquipmentDungeon = 3,
		}
		/// <summary>
		/// Typed view of quest_type. Within each thousand block the values rise in steps of 10, for
		/// example 2010, 2020 up to 2090. No code here ties a block to a CATEGORY value.
		/// </summary>
		public enum QUEST_TYPE
		{
			GOT_FERMATA                          = 1010,
			POWERUP_FERMATA_5STAR_PLUS5          = 1020,
			AWAKENSKILL_OPEN_FERMATA             = 1030,
			NORMAL7_1_CLEAR_WITH_FERMATA_SKILL   = 1040,
			GOT_FALCON                           = 1050,
			HARD_DUNGEON_50_CLEAR                = 1060,
			AWAKENSKILL_OPEN_FALCON              = 1070,
			ADVANCESKILL_FALCON                  = 1080,
			EVOLVE_TART_6STAR                    = 1090,
			AWAKENSKILL_OPEN_TART                = 1100,
			ADVANCESKILL_TART                    = 1110,
			HARD5_3_CLEAR_WITH_TART_SKILL        = 1120,
			HELL6_1_CLEAR_WITH_TART_SKILL        = 1130,
			HERO_GROWING_COMPLETE                = 1140,
			JEWELDUNGEON_1FLOOR_CLEAR            = 2010,
			JEWELDUNGEON_2FLOOR_CLEAR            = 2020,
			VICTOR_USE_SKILL_JEWELDUNGEON_3FLOOR = 2030,
			EQUIPMENT_3_POWERUP                  = 2040,
			JEWELDUNGEON_3FLOOR_CLEAR            = 2050,
			CREATE_5LV_JEWEL                     = 2060,
			JEWELDUNGEON_4FLOOR_CLEAR            = 2070,
			JEWELDUNGEON_6FLOOR_CLEAR            = 2080,
			JEWELDUNGEON_COMPLETE                = 2090,
			EQUIPDUNGEON_1FLOOR_CLEAR            = 3010,
			EQUIPDUNGEON_2FLOOR_CLEAR            = 3020,
			LAVAGT_USE_SKILL_EQUIPDUNGEON_3FLOOR = 3030,
			AWAKENSKILL_OPEN_LAVAGT              = 3040,
			EQUIPDUNGEON_3FLOOR_CLEAR            = 3050,
			EVOLVE_LAVAGT_5STAR                  = 3060,
			EQUIPDUNGEON_4FLOOR_CLEAR            = 3070,
			EQUIPDUNGEON_6FLOOR_CLEAR            = 3080,
			EQUIPDUNGEON_COMPLETE                = 3090,
			
		}

		/// <summary>
		/// The tag numbers are the wire identity of each field. Reordering these declarations does
		/// not change the data, but changing or reusing a tag makes data serialized with the old
		/// tag read into the wrong field or be dropped.
		/// </summary>
		[ProtoMember(1)]  public int quest_id                      ;
		[ProtoMember(2)]  public int next_id                       ;
		/// <summary>
		/// Kept as a plain int so that any value survives deserialization; read it as an enum
		/// through Category.
		/// </summary>
		[ProtoMember(3)]  public int category                      ;
		[ProtoMember(4)]  public int quest_type                    ;
		[ProtoMember(5)]  public int initial_state                 ;
		[ProtoMember(6)]  public int count                         ;
		[ProtoMember(7)]  public int img_id                        ;
		/// <summary>
		/// Rewards 1 and 2 are each a (type, id, amount) triple stored in separate fields. The type
		/// ints are exposed as TWGoodsType.Type through RewardType1 and RewardType2.
		/// </summary>
		[ProtoMember(8)]  public int reward_type_1                 ;
		[ProtoMember(9)]  public int reward_id_1                   ;
		[ProtoMember(10)]  public int reward_amount_1               ;
		[ProtoMember(11)]  public int reward_type_2                 ;
		[ProtoMember(12)]  public int reward_id_2                   ;
		[ProtoMember(13)]  public int reward_amount_2               ;
		[ProtoMember(14)]  public int condition_unit_rsc_id_1       ;
		[ProtoMember(15)]  public int condition_unit_rsc_id_2       ;
		[ProtoMember(16)]  public int condition_active_skill_rsc_id ;
		[ProtoMember(17)]  public int condition_awaken_skill_rsc_id ;
		[ProtoMember(18)]  public int condition_value               ;

		/// <summary>
		/// These have no tag, so protobuf-net neither writes nor reads them. After deserialization
		/// or either constructor they stay null until other code assigns them.
		/// </summary>
		public string quest_name;
		public string quest_detail;
		/// <summary>
		/// Leaves every field at its default value of 0 or null.
		/// </summary>
		public BeginnerQuest()
		{
		}
		/// <summary>
		/// Copies the eighteen arguments into the tagged fields, one per tag in tag order;
		/// quest_name and quest_detail are left null.
		/// </summary>
		public BeginnerQuest( int param_quest_id , int param_next_id , int param_category , int param_quest_type , int param_initial_state , int param_count , int param_img_id , int param_reward_type_1 , int param_reward_id_1 , int param_reward_amount_1 , int param_reward_type_2 , int param_reward_id_2 , int param_reward_amount_2 , int param_condition_unit_rsc_id_1 , int param_condition_unit_rsc_id_2 , int param_condition_active_skill_rsc_id , int param_condition_awaken_skill_rsc_id , int param_condition_value )
		{
			this.quest_id                      = param_quest_id                     ;
			this.next_id                       = param_next_id                      ;
			this.category                      = param_category                     ;
			this.quest_type                    = param_quest_type                   ;
			this.initial_state                 = param_initial_state                ;
			this.count                         = param_count                        ;
			this.img_id                        = param_img_id                       ;
			this.reward_type_1                 = param_reward_type_1                ;
			this.reward_id_1                   = param_reward_id_1                  ;
			this.reward_amount_1               = param_reward_amount_1              ;
			this.reward_type_2                 = param_reward_type_2                ;
			this.reward_id_2                   = param_reward_id_2                  ;
			this.reward_amount_2               = param_reward_amount_2              ;
			this.condition_unit_rsc_id_1       = param_condition_unit_rsc_id_1      ;
			this.condition_unit_rsc_id_2       = param_condition_unit_rsc_id_2      ;
			this.condition_active_skill_rsc_id = param_condition_active_skill_rsc_id;
			this.condition_awaken_skill_rsc_id = param_condition_awaken_skill_rsc_id;
			this.condition_value               = param_condition_value              ;
		}
		/// <summary>
		/// A plain cast, so an undefined stored value such as 7 yields (CATEGORY)7 rather than an
		/// exception. QuestType behaves the same way.
		/// </summary>
		public CATEGORY Category
		{
			get { return (CATEGORY)this.category; }
		}
		public QUEST_TYPE QuestType
		{
			get{ return (QUEST_TYPE)this.quest_type; }
		}


		/// <summary>
		/// Cast without validation, like Category; the meaning of each value is defined by
		/// TWGoodsType.
		/// </summary>
		public TWGoodsType.Type RewardType1
		{
			get{ return (TWGoodsType.Type)reward_type_1; }
		}
		public TWGoodsType.Type RewardType2
		{
			get{ return (TWGoodsType.Type)reward_type_2; }
		}
	}
}
