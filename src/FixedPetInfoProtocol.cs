/*
 * Holds fixed pets keyed by their long id in tDic, tag 1, which the constructor creates empty.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class FixedPetInfoProtocol : MetaInfo
	{
		[ProtoMember(1)]  public Dictionary<long , FixedPetInfo> tDic;

		public FixedPetInfoProtocol()
		{
			this.tDic = new Dictionary<long , FixedPetInfo>();
		}

	}
}
