/*
 * Builds two protobuf-serializable lookup tables: guild mission conditions keyed by condition id,
 * and guild missions keyed by mission id. Each Add method recreates its dictionary if it is null,
 * ignores an id that is already present, and otherwise stores a new object built from the
 * arguments. Each Get method returns the stored object or null. Missions carry condition ids, but
 * nothing here checks them against the condition table.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class GuildConditionInfoProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,GuildMissionConditionInfo> tDic_condition;


		#region エディタ上のデータ登録用

		/// <summary>
		/// エディタ上のデータ登録用
		/// </summary>
		public GuildConditionInfoProtocol()
		{
			tDic_condition = new Dictionary<int, GuildMissionConditionInfo>();
		}

		public void AddCondition( int param_condition_id, int param_condition_category, int param_condition_type, int param_condition_action, int param_condition_value )
		{
			
			// The null check lets registration proceed even if tDic_condition was set to null
			// after construction.
			if ( tDic_condition == null )
			{
				tDic_condition = new Dictionary<int, GuildMissionConditionInfo>();
			}
			
			//条件のリストを構築する
			GuildMissionConditionInfo tMissionConditionInfo = new GuildMissionConditionInfo(param_condition_id, param_condition_category, param_condition_type, param_condition_action, param_condition_value);
			
			// The object is built before this duplicate check, so a duplicate id just discards it,
			// and the first registration for an id wins.
			if ( tDic_condition.ContainsKey(param_condition_id) == true )
			{
				return;
			}		
			tDic_condition.Add(param_condition_id, tMissionConditionInfo);
		}
		
		/// <summary>
		/// 該当IDの情報を取得
		/// </summary>
		public GuildMissionConditionInfo GetCondtionInfo( int condition_id )
		{
			// Unlike AddCondition, this does not recreate a null dictionary, so a null
			// tDic_condition throws here.
			if ( tDic_condition.ContainsKey(condition_id) == true )
			{
				return tDic_condition[condition_id];
			}
			else
			{
				return null;
			}
		}
		#endregion
	}




	[ProtoContract]
	public class GuildMissionInfoProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,GuildMissionInfo> tDic_mission;

		#region エディタ上のデータ登録用

		/// <summary>
		/// エディタ上のデータ登録用
		/// </summary>
		public GuildMissionInfoProtocol()
		{
			tDic_mission = new Dictionary<int, GuildMissionInfo>();
		}

		public void AddMission( int param_guild_mission_id, int param_require_count, int param_guild_point_amount, int param_guild_experience, int param_reward_type, int param_reward_rsc_id, int param_reward_amount, int param_mission_type, int param_condition_1, int param_condition_2, int param_condition_3, int param_condition_4, int param_guild_point_amount_over, int param_guild_experience_over )
		{
			if ( tDic_mission == null )
			{
				tDic_mission = new Dictionary<int, GuildMissionInfo>();
			}
			
			// The duplicate check runs before the mission is built, so a repeated id keeps the
			// first entry and allocates nothing.
			if ( tDic_mission.ContainsKey(param_guild_mission_id) == true )
			{
				return;
			}
			
			//ミッションのリストを作る
			GuildMissionInfo tMission = new GuildMissionInfo(param_guild_mission_id, param_require_count, param_guild_point_amount, param_guild_experience, param_reward_type,
								param_reward_rsc_id, param_reward_amount, param_mission_type, param_condition_1, param_condition_2, param_condition_3, param_condition_4,
								param_guild_point_amount_over, param_guild_experience_over );

			tDic_mission.Add(param_guild_mission_id, tMission);
		}
		
		
		/// <summary>
		/// 該当IDの情報を取得
		/// </summary>
		public GuildMissionInfo GetMissionInfo( int mission_id )
		{
			if ( tDic_mission.ContainsKey(mission_id) == true )
			{
				return tDic_mission[mission_id];
			}
			else
			{
				return null;
			}
		}
		#endregion
	}

}
