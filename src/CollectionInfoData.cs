/*
 * Describes one collection entry for protobuf-net: scalar ids and counts plus a list of goods and
 * a list of rewards. Both constructors create the two lists, so they are never null on a newly
 * constructed object. The wide constructor takes flat column values. It groups each (type, rsc id,
 * bless) run into a CollectionData and each (type, amount, rsc id) run into a
 * CollectionRewardData, then appends them in argument order.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CollectionInfoData
	{
		[ProtoMember(1)] public int                    id;
		[ProtoMember(2)] public int                    index;
		/// <summary>
		/// Stored as passed in; the constructor does not use goods_count or reward_count to size or
		/// trim goods_data and reward_data.
		/// </summary>
		[ProtoMember(3)] public int                    goods_count;
		[ProtoMember(4)] public int                    reward_count;
		[ProtoMember(5)] public List<CollectionData>   goods_data;
		[ProtoMember(6)] public List<CollectionRewardData>  reward_data;
		[ProtoMember(7)]  public string collection_name;
		
		public CollectionInfoData()
		{
			this.goods_data  = new List<CollectionData>();
			this.reward_data = new List<CollectionRewardData>();
		}
		public CollectionInfoData( int param_id , int param_index , int param_goods_count , int param_reward_count , int param_goods_type_1 , int param_goods_rsc_id_1 , int param_bless_1 , int param_goods_type_2 , int param_goods_rsc_id_2 , int param_bless_2 , int param_goods_type_3 , int param_goods_rsc_id_3 , int param_bless_3 , int param_goods_type_4 , int param_goods_rsc_id_4 , int param_bless_4 , int param_goods_type_5 , int param_goods_rsc_id_5 , int param_bless_5 , int param_reward_type_1 , int param_reward_amount_1 , int param_reward_rsc_id_1 , int param_reward_type_2 , int param_reward_amount_2 , int param_reward_rsc_id_2 )
		{
			this.id           = param_id;
			this.index        = param_index;
			this.goods_count  = param_goods_count;
			this.reward_count = param_reward_count;
			// Always receives exactly five entries, in slot order 1 to 5, even when a slot's
			// arguments are all zero.
			this.goods_data   = new List<CollectionData>();
			CollectionData tData1 = new CollectionData( param_goods_type_1 , param_goods_rsc_id_1 , param_bless_1 );
			CollectionData tData2 = new CollectionData( param_goods_type_2 , param_goods_rsc_id_2 , param_bless_2 );
			CollectionData tData3 = new CollectionData( param_goods_type_3 , param_goods_rsc_id_3 , param_bless_3 );
			CollectionData tData4 = new CollectionData( param_goods_type_4 , param_goods_rsc_id_4 , param_bless_4 );
			CollectionData tData5 = new CollectionData( param_goods_type_5, param_goods_rsc_id_5, param_bless_5);
			this.goods_data.Add(  tData1 );
			this.goods_data.Add(  tData2 );
			this.goods_data.Add(  tData3 );
			this.goods_data.Add(  tData4 );
			this.goods_data.Add(  tData5 );

			this.reward_data  = new List<CollectionRewardData>();
			// The reward triples take type, amount, then rsc id, which differs from the goods
			// order and matches CollectionRewardData's constructor. Exactly two rewards are always
			// added.
			CollectionRewardData tReward1 = new CollectionRewardData( param_reward_type_1, param_reward_amount_1, param_reward_rsc_id_1 );
			CollectionRewardData tReward2 = new CollectionRewardData( param_reward_type_2, param_reward_amount_2, param_reward_rsc_id_2 );
			this.reward_data.Add( tReward1 );
			this.reward_data.Add( tReward2 );
		}
				
	}
	
}
