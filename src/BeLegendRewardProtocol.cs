/*
 * Defines protobuf-serializable reward rows and a container that maps int keys to them. Each
 * BeLegendReward carries an id, a point threshold, and the type, resource id and amount of what it
 * grants.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class BeLegendReward
	{
		[ProtoMember(1)]
		public int id = 0;
		[ProtoMember(2)]
		public int need_point = 0;
		[ProtoMember(3)]
		public int reward_type = 0;
		[ProtoMember(4)]
		public int reward_rsc_id = 0;
		[ProtoMember(5)]
		public int reward_amount = 0;

		#region エディタ上のデータ登録用
		public BeLegendReward()
		{
		}

		public BeLegendReward( int param_id, int param_need_point, int param_reward_type, int param_reward_rsc_id, int param_reward_amount )
		{
			id = param_id;
			need_point = param_need_point;
			reward_type = param_reward_type;
			reward_rsc_id = param_reward_rsc_id;
			reward_amount = param_reward_amount;
		}
		#endregion
	}

	[ProtoContract]
	public class BeLegendRewardProtocol : MetaInfo
	{
		/// <summary>
		/// Nothing here ties the key to BeLegendReward.id, so whoever fills the dictionary chooses
		/// the keys.
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int, BeLegendReward> dic;
		#region エディタ上のデータ登録用

		public BeLegendRewardProtocol()
		{
			dic = new Dictionary<int, BeLegendReward>();
		}
		#endregion
	}
}
