/*
 * Serializable pet definition. It covers identity and image, rarity and purpose, a target option,
 * and a party option with separate per-level and level-1 values. It also holds two parallel lists
 * of relation skill levels and related unit ids. Both constructors create the two lists. The long
 * constructor fills each list with exactly four values, so index i of both lists comes from
 * argument slot i+1. The name and skill-detail strings are untagged and not set by either
 * constructor.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class Pet
	{
		[ProtoMember(1)] public int               pet_rsc_id;
		[ProtoMember(2)] public int               img_id;
		[ProtoMember(3)] public int               rarity;
		[ProtoMember(4)] public int               purpose;
		[ProtoMember(5)] public int               target_attribute;
		[ProtoMember(6)] public int               target_class_index;
		[ProtoMember(7)] public int               target_option_type;      
		[ProtoMember(8)]  public int               target_option_value;     
		[ProtoMember(9)]  public int               party_option_type;       
		/// <summary>
		/// party_option_per_lv and party_option_lv1 are stored as given; no code here combines them
		/// into a value for a particular level.
		/// </summary>
		[ProtoMember(10)]  public int              party_option_per_lv;     
		[ProtoMember(11)]  public int              party_option_lv1;        
		/// <summary>
		/// Index 0 holds argument _1 and index 3 holds _4. relation_unit_rsc_id is filled the same
		/// way, so the two lists line up by index.
		/// </summary>
		[ProtoMember(12)]  public List<int>        relation_skill_lv;       
		[ProtoMember(13)]  public List<int>        relation_unit_rsc_id;    

		public string              pet_name;
		public string              pet_skill_detail;
		/// <summary>
		/// Starts both lists empty rather than null.
		/// </summary>
		public Pet()
		{
			this.relation_skill_lv = new List<int>();
			this.relation_unit_rsc_id = new List<int>();
		}
		public Pet( int param_pet_rsc_id, int param_img_id, int param_rarity, int param_purpose, int param_target_attribute, int param_target_class_index, int param_target_option_type, int param_target_option_value, int param_party_option_type, int param_party_option_per_lv, int param_party_option_lv1, int param_relation_skill_lv_1, int param_relation_skill_lv_2, int param_relation_skill_lv_3, int param_relation_skill_lv_4, int param_relation_unit_rsc_id_1, int param_relation_unit_rsc_id_2, int param_relation_unit_rsc_id_3, int param_relation_unit_rsc_id_4)
		{
			this.pet_rsc_id          = param_pet_rsc_id     ;
			this.img_id              = param_img_id         ;
			this.rarity              = param_rarity         ;
			this.purpose             = param_purpose        ;
			this.target_attribute    = param_target_attribute     ;
			this.target_class_index  = param_target_class_index   ;
			this.target_option_type  = param_target_option_type   ;
			this.target_option_value = param_target_option_value  ;
			this.party_option_type   = param_party_option_type    ;
			this.party_option_per_lv = param_party_option_per_lv  ;
			this.party_option_lv1    = param_party_option_lv1     ;
			// Exactly four entries are added to each list, zeros included, so the counts never
			// depend on which slots are used.
			this.relation_skill_lv	 = new List<int>();
			this.relation_skill_lv.Add( param_relation_skill_lv_1 );
			this.relation_skill_lv.Add( param_relation_skill_lv_2 );
			this.relation_skill_lv.Add( param_relation_skill_lv_3 );
			this.relation_skill_lv.Add( param_relation_skill_lv_4 );
			this.relation_unit_rsc_id = new List<int>();
			this.relation_unit_rsc_id.Add( param_relation_unit_rsc_id_1 );
			this.relation_unit_rsc_id.Add( param_relation_unit_rsc_id_2 );
			this.relation_unit_rsc_id.Add( param_relation_unit_rsc_id_3 );
			this.relation_unit_rsc_id.Add( param_relation_unit_rsc_id_4 );
		}
	}
}
