/*
 * Pet egg records, each with four protobuf-serialized numbers and two unserialized text fields,
 * are collected into a dictionary keyed by ID through PetEggProtocol.AddPet.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo{
	//=================================================================================
	/*
	   pet_egg.xlsx
	   PetEgg Class
	*/
	//=================================================================================
	
	[ProtoContract]
	public class PetEgg
	{
		//ID
		[ProtoMember(1)]
		public int pet_egg_rsc_id;
		//Rarity
		[ProtoMember(2)]
		public int rarity;
		//images
		[ProtoMember(3)]
		public int img_id;
		//Time
		[ProtoMember(4)]
		public int hatching_time;
		
		//알 정보
		public string egg_name;		//알 이름
		/// <summary>
		/// Neither text field has a ProtoMember tag, so both are left out of serialization.
		/// </summary>
		public string egg_detail;	//알 상세
		
		public PetEgg(){
		}

		public PetEgg(int param_pet_egg_rsc_id, int param_rarity, int param_img_id, int param_hatching_time)
		{
			pet_egg_rsc_id = param_pet_egg_rsc_id;
			rarity = param_rarity;
			img_id = param_img_id;
			hatching_time = param_hatching_time;

		}
	
	}//class PetEgg
	
	[ProtoContract]
	public class PetEggProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public System.Collections.Generic.Dictionary<int, PetEgg> dic;
			
		public PetEggProtocol()
		{
			dic = new Dictionary<int, PetEgg> ();
		}
		
		public void AddPet(int pet_egg_rsc_id, PetEgg pet_egg_info)
		{
			// Recreates the dictionary if it was set to null after construction.
			if (dic == null) {
				dic =  new Dictionary<int, PetEgg> ();
			}
			
			// On a duplicate ID the first entry stays and the new one is silently dropped; the key
			// is not checked against pet_egg_info.pet_egg_rsc_id.
			if (!dic.ContainsKey (pet_egg_rsc_id)) {
				dic.Add (pet_egg_rsc_id, pet_egg_info);
			}
		}
		
	}//PetEggProtocol
}//namespace GarsaTo
