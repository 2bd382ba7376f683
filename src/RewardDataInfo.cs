/*
 * Models reward tables for protobuf serialization as a flat list of groups. Each RewardDataGroup
 * has a group number and an index and holds RewardDataInfo entries with a goods type, a minimum
 * and maximum, and a resource id. RewardDataProtocol finds groups by linear scan, returning either
 * all groups with a number or the one matching both number and index.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class RewardDataInfo : MetaInfo
	{
		[ProtoMember(1)]
		public TWGoodsType.Type type = 0;
		[ProtoMember(2)]
		public int minimum = 0;                      
		[ProtoMember(3)]
		public int maximum = 0;                      
		[ProtoMember(4)]
		public int rsc_id = 0;                  //資源ID	

		public RewardDataInfo()
		{
		}

		#region エディタ上のデータ登録用
		public RewardDataInfo( int param_type, int param_minimum, int param_maximum, int param_rsc_id)
		{
			type				= (TWGoodsType.Type)param_type;
			minimum             = param_minimum;
			maximum				= param_maximum;
			rsc_id				= param_rsc_id;
		}
		#endregion
	}


	[ProtoContract]
	public class RewardDataGroup : MetaInfo
	{
		[ProtoMember(1)]
		public int  group = 0;
		[ProtoMember(2)]
		public int  index = 0;
		/// <summary>
		/// Only the editor constructor creates this list, so after the parameterless constructor it
		/// is null, and Add throws until the list is set.
		/// </summary>
		[ProtoMember(3)]
		public List<RewardDataInfo> tList;

		public RewardDataGroup()
		{
		}

		#region エディタ上のデータ登録用
		public RewardDataGroup( int param_group, int param_index)
		{
			group = param_group;
			index	= param_index;
			tList = new List<RewardDataInfo>();
		}
		public void Add (RewardDataInfo param_data_info) 
		{
			tList.Add(param_data_info);
		}
		#endregion

	}


	[ProtoContract]
	public class RewardDataProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public List<RewardDataGroup> tList;
		#region エディタ上のデータ登録用
		public RewardDataProtocol()
		{
			tList = new List<RewardDataGroup>();
		}

		public void Add(RewardDataGroup param_data_group )
		{
			tList.Add(param_data_group);
		}

		/// <summary>
		/// Returns a new list, which is empty when nothing matches and never null.
		/// </summary>
		public List<RewardDataGroup> GetGroup(int group)
		{
			List<RewardDataGroup> tGroupList = new List<RewardDataGroup>();
			foreach ( RewardDataGroup data_group in tList )
			{
				if ( data_group.group == group )
				{
					tGroupList.Add(data_group);
				}
			}
			
			return tGroupList;
		}

		/// <summary>
		/// Scans the whole list without stopping early, so when several groups share a group and
		/// index the last one wins; returns null when none match.
		/// </summary>
		public RewardDataGroup GetGroup(int group, int index)
		{
			RewardDataGroup tGroup = null;
			foreach ( RewardDataGroup data_group in tList )
			{
				if ( data_group.group == group && data_group.index == index )
				{
					tGroup = data_group;
				}
			}
			
			return tGroup;
		}

		#endregion
	}

}
