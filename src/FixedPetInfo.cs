/*
 * Serializable fixed pet record: a long id, a pet resource id and a level under tags 1 to 3, all 0
 * after the parameterless constructor.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class FixedPetInfo
	{
		[ProtoMember(1)]  public long  fixed_pet_id;
		[ProtoMember(2)]  public int   pet_rsc_id;
		[ProtoMember(3)]  public int   lv;
		
		public FixedPetInfo()
		{
			this.fixed_pet_id = 0;
			this.pet_rsc_id   = 0;
			this.lv           = 0;

		}
		public FixedPetInfo( long param_fixed_pet_id, int param_pet_rsc_id, int param_lv )
		{
			this.fixed_pet_id = param_fixed_pet_id;
			this.pet_rsc_id   = param_pet_rsc_id;
			this.lv           = param_lv;
		}
	}
}
