/*
 * Serializable row of a pet power-up table: a level with two quantities under tags 1 to 3.
 * PetLevelUpProtocol stores these rows grouped by pet rarity.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class PetLevelUp
	{
		[ProtoMember(1)]  public int        powerup_level;
		[ProtoMember(2)]  public int        pet_quantity;
		[ProtoMember(3)]  public int        pet_total_quantity;

		public PetLevelUp()
		{
		}
		public PetLevelUp( int param_powerup_level, int param_pet_quantity, int param_pet_total_quantity)
		{
			this.powerup_level     = param_powerup_level    ;
			this.pet_quantity      = param_pet_quantity     ;
			this.pet_total_quantity= param_pet_total_quantity;
		}
	}
}
