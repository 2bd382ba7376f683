/*
 * Serializable goods entry of a collection: goods type, resource id, bless and state under tags 1
 * to 4. The three-argument constructor always starts state at 0.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CollectionData
	{
		[ProtoMember(1)] public int   goods_type;
		[ProtoMember(2)] public int   rsc_id;
		[ProtoMember(3)] public int   bless;
		[ProtoMember(4)] public int   state;
		
		public CollectionData()
		{
		}
		public CollectionData( int param_goods_type , int param_rsc_id , int param_bless )
		{
			this.goods_type = param_goods_type;
			this.rsc_id     = param_rsc_id;
			this.bless      = param_bless;
			this.state      = 0;
		}
	}
}
