/*
 * Holds beginner quests in an int-keyed dictionary serialized as tag 1. The constructor creates it
 * empty, so callers can add to it without a null check.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class BeginnerQuestProtocol : MetaInfo {
		
		[ProtoMember(1)]  public Dictionary<int, BeginnerQuest> dic;
		public BeginnerQuestProtocol()
		{
			this.dic = new Dictionary<int, BeginnerQuest>();
		}
	
	}
}
