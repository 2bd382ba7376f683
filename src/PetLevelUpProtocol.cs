/*
 * Groups pet power-up rows by pet rarity in a dictionary of lists serialized as tag 1.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class PetLevelUpProtocol : MetaInfo {
		
		[ProtoMember(1)]  public Dictionary<int, List<PetLevelUp>> dic;
		public PetLevelUpProtocol()
		{
			this.dic = new Dictionary<int, List<PetLevelUp>>();
		}
		/// <summary>
		/// Recreates dic if it is null and creates the rarity's list on first use, then appends a
		/// new PetLevelUp. Rows keep call order and duplicates are not detected: two calls for
		/// rarity 3 and level 1 leave two rows in dic[3].
		/// </summary>
		public void AddPetLevelUp( int param_pet_rarity, int param_powerup_level, int param_pet_quantity, int param_pet_total_quantity )
		{
			if( this.dic == null ) {
				this.dic = new Dictionary<int , List<PetLevelUp>>();

			}
			if( !this.dic.ContainsKey( param_pet_rarity ) ) {
				this.dic.Add( param_pet_rarity , new List<PetLevelUp>() );

			}
			this.dic[param_pet_rarity].Add( new PetLevelUp(param_powerup_level, param_pet_quantity, param_pet_total_quantity));
		}
	}
}
