/*
 * Groups content entries by user level for protobuf serialization. The protocol maps each level to
 * a UserLevelContents holding that level and a list of content and image id pairs.
 * AddLevelContents creates a level's entry on first use and then appends, so repeated calls for
 * one level build its list in call order.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class  UserLevelContentsProtocol : MetaInfo
	{
	
		[ProtoMember(1)]
		public Dictionary<int,UserLevelContents> tDic;

		#region エディタ上のデータ登録用
		public UserLevelContentsProtocol()
		{
			tDic = new Dictionary<int,UserLevelContents>();
		}

		public void AddLevelContents( int param_lv, int param_contents_id, int param_img_id )
		{
			UserLevelContents level_datas = null;
			if ( tDic.ContainsKey(param_lv) == false )
			{
				level_datas = new UserLevelContents();
				level_datas.lv = param_lv;
				tDic.Add( param_lv, level_datas);
			}
			// Reading the entry back from the dictionary makes both the new and existing cases
			// append to the stored object; duplicate pairs are appended, not merged.
			level_datas = tDic[param_lv];
			level_datas.contents.Add( new LevelContents(param_contents_id, param_img_id) );
		}

		public UserLevelContents GetUserLevelContents( int lv )
		{
			if ( tDic.ContainsKey(lv) == true )
			{
				return tDic[lv];
			}
			return null;
		}
		#endregion
	}


	[ProtoContract]	
	public class LevelContents
	{
		[ProtoMember(1)]
		public int content_id;
		[ProtoMember(2)]
		public int img_id;

		public LevelContents()
		{
			content_id	= 0;
			img_id		= 0;
		}

		#region エディタ上のデータ登録用
		public LevelContents( int param_id, int param_imd_id )
		{
			content_id = param_id;
			img_id = param_imd_id;
		}
		#endregion
	}

	[ProtoContract]	
	public class UserLevelContents
	{

		[ProtoMember(1)]
		public int lv;
		[ProtoMember(2)]
		public List <LevelContents> contents;

		#region エディタ上のデータ登録用
		public UserLevelContents()
		{
			contents = new List<LevelContents>();
		}
		#endregion
	}	


}
