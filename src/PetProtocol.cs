/*
 * Holds pets keyed by resource id in a dictionary serialized as tag 1.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class PetProtocol : MetaInfo {
		
		[ProtoMember(1)]  public Dictionary<int, Pet> dic;

		public PetProtocol()
		{
			this.dic = new Dictionary<int, Pet>();
		}
		/// <summary>
		/// The first insert wins: if pet_rsc_id is already present, the call does nothing. The key
		/// comes from the argument, not from pet_info.pet_rsc_id.
		/// </summary>
		public void AddPet( int pet_rsc_id , Pet pet_info )
		{
			if( this.dic == null ) {
				this.dic = new Dictionary<int , Pet>();

			}
			if( !this.dic.ContainsKey( pet_rsc_id ) ) {
				this.dic.Add( pet_rsc_id , pet_info );

			}
		}
	}
}
