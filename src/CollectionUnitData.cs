/*
 * Serializable model of a unit collection with its reward list, plus the two element types it
 * holds. CollectionUnitData starts with empty lists and grows them through AddUnit and AddReward.
 * Each of those helpers recreates its list first if it is null, so they still work after a list
 * has been set to null. CollectionUnitInfo entries begin with state 0, and RewardInfo keeps its
 * tags in the order type, amount, rsc id.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CollectionUnitData
	{
		[ProtoMember(1)] public int                       id;
		[ProtoMember(2)] public int                       unit_count;
		[ProtoMember(3)] public List<CollectionUnitInfo>  collection_unit_list;
		[ProtoMember(4)] public int                       goods_count;
		[ProtoMember(5)] public List<RewardInfo>          reward_info_list;
		[ProtoMember(6)] public int                       index;
		[ProtoMember(7)] public int                       state;
		[ProtoMember(8)] public string                    collection_name;
		/// <summary>
		/// The event fields stay 0 after the parameterless constructor; event_start_time is not
		/// assigned there and keeps its default of 0.
		/// </summary>
		[ProtoMember(9)] public int                       event_id;
		[ProtoMember(10)] public long                     event_end_time;
		[ProtoMember(11)] public long                     event_start_time;

		public CollectionUnitData()
		{
			this.collection_unit_list = new List<CollectionUnitInfo>();
			this.reward_info_list     = new List<RewardInfo>();
			this.event_id             = 0;
			this.event_end_time       = 0;
		}

		/// <summary>
		/// Wraps the three values in a new CollectionUnitInfo and appends it. unit_count is not
		/// changed here, so callers keep it in step themselves.
		/// </summary>
		public void AddUnit( int param_unit_rsc_id , int param_quality , int param_bless )
		{
			if( this.collection_unit_list == null ) {
				this.collection_unit_list = new List<CollectionUnitInfo>();

			}
			this.collection_unit_list.Add( new CollectionUnitInfo( param_unit_rsc_id , param_quality , param_bless ) );
		}

		/// <summary>
		/// Takes its arguments in the same order as RewardInfo's constructor: goods type, amount,
		/// rsc id. goods_count is not changed here.
		/// </summary>
		public void AddReward( int param_goods_type , int param_amount , int param_rsc_id )
		{
			if( this.reward_info_list == null ) {
				this.reward_info_list = new List<RewardInfo>();

			}
			this.reward_info_list.Add( new RewardInfo( param_goods_type , param_amount , param_rsc_id ) );
		}
	}


	[ProtoContract]
	public class CollectionUnitInfo
	{
		[ProtoMember(1)] public int   unit_rsc_id;
		[ProtoMember(2)] public int   quality;
		[ProtoMember(3)] public int   bless;
		/// <summary>
		/// Set to 0 by the three-argument constructor; no code shown here changes it.
		/// </summary>
		[ProtoMember(4)] public int   state;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CollectionUnitInfo()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CollectionUnitInfo( int param_unit_rsc_id , int param_quality , int param_bless )
		{
			this.unit_rsc_id = param_unit_rsc_id;
			this.quality     = param_quality;
			this.bless       = param_bless;
			this.state       = 0;
		}
	}


	/// <summary>
	/// Has the same field layout and tag order as CollectionRewardData under different names; both
	/// constructors leave no field unset.
	/// </summary>
	[ProtoContract]
	public class RewardInfo
	{
		[ProtoMember(1)] public int   goods_type;
		[ProtoMember(2)] public int   amount;
		[ProtoMember(3)] public int   rsc_id;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RewardInfo()
		{
			this.goods_type = 0;
			this.amount     = 0;
			this.rsc_id     = 0;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RewardInfo( int param_goods_type , int param_amount , int param_rsc_id )
		{
			this.goods_type = param_goods_type;
			this.amount     = param_amount;
			this.rsc_id     = param_rsc_id;
		}
	}
}
