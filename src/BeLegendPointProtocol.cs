/*
 * Holds protobuf-serializable table data. Each BeLegendPoint pairs an id with a point value, and
 * BeLegendPointProtocol gathers them in a dictionary keyed by int.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class BeLegendPoint
	{
		[ProtoMember(1)]
		public int id = 0;
		[ProtoMember(2)]
		public int point = 0;

		#region エディタ上のデータ登録用
		public BeLegendPoint()
		{
		}

		public BeLegendPoint( int param_id, int param_point )
		{
			id = param_id;
			point = param_point;
		}
		#endregion
	}

	[ProtoContract]
	public class BeLegendPointProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int, BeLegendPoint> dic;
		#region エディタ上のデータ登録用

		public BeLegendPointProtocol()
		{
			// Starts empty so entries can be added directly without a null check.
			dic = new Dictionary<int, BeLegendPoint>();
		}
		#endregion
	}
}
