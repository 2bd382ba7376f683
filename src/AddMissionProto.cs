/*
 * Declares keyed tables for guide quests and for guild mission levels. The mission table stores
 * one level per mission id, and a later AddMissionLevel call for the same id overwrites the
 * earlier level.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
	//가이드 퀘스트 정의
	[ProtoContract]
	public class GuideQuestProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int, GuideQuest> dic;

		public GuideQuestProtocol() => dic = new Dictionary<int, GuideQuest>();
	}

	//길드 미션 관련
	[ProtoContract ]
	public class GuildMissionLevelProtocol : MetaInfo
	{
		[ProtoMember (1 )]
		public Dictionary < int , int >dic ;
 
		public GuildMissionLevelProtocol()
		{
			dic = new Dictionary < int , int >();
		}
 
		public void AddMissionLevel (int param_mission_id, int param_mission_level) 
		{
			// dic is public and can be replaced with null, so it is recreated before use.
			if (dic == null) 
			{
				dic = new Dictionary < int, int >();
			}

			if (dic.ContainsKey(param_mission_id)) 
			{
				dic [param_mission_id] = param_mission_level;
			} 
			else 
			{
				dic.Add (param_mission_id, param_mission_level);
			}
    
        }
		
		/// <summary>
		/// A null dic or an unknown id yields 0, so a missing mission reads the same as one stored
		/// at level 0. For example, after AddMissionLevel(5, 3), this returns 3 for id 5 and 0 for
		/// id 6.
		/// </summary>
		public int GetMissionLevel(int param_mission_id) 
		{
            if (dic == null || !dic.ContainsKey(param_mission_id)) 
			{
				return 0;
			}

			return dic[param_mission_id];
        }
    }
}
