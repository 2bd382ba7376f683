/*
 * Serializable reward line of a collection: goods type, amount and resource id under tags 1 to 3.
 * The parameterless constructor leaves all three at 0.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CollectionRewardData
	{
		[ProtoMember(1)] public int   reward_type;
		[ProtoMember(2)] public int   reward_amount;
		[ProtoMember(3)] public int   reward_rsc_id;

		public CollectionRewardData()
		{
		}
		public CollectionRewardData( int param_reward_type , int param_reward_amount , int param_reward_rsc_id )
		{
			this.reward_type   = param_reward_type;
			this.reward_amount = param_reward_amount;
			this.reward_rsc_id = param_reward_rsc_id;
		}
	}
}
