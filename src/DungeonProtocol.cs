/*
 * Holds Dungeon entries keyed by int for protobuf; the constructor makes the dictionary start
 * empty, not null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class DungeonProtocol : MetaInfo {
		[ProtoMember(1)]
		public Dictionary<int, Dungeon> dic;
		
		public DungeonProtocol() {
			dic = new Dictionary<int, Dungeon>();
		}
	}
}
