/*
 * Holds guild level rows as a protobuf-serialized list, each giving a level and two experience
 * values. The list keeps insertion order and enforces no uniqueness by level, so finding a level
 * means scanning it.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class GuildLevelProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public List<GuildLevel> list;

		public GuildLevelProtocol()
		{
			list = new List<GuildLevel>();
		}
	}


	[ProtoContract]
	public class GuildLevel
	{
		[ProtoMember(1)]
		public int guild_level = 0;
		[ProtoMember(2)]
		public int exp_for_next_level = 0;
		[ProtoMember(3)]
		public int exp_floor_this_level = 0;

		public GuildLevel()
		{
		}

		#region エディタ上のデータ登録用
		public GuildLevel( int param_guild_lv, int param_exp_for_next_level, int param_exp_floor_this_level )
		{
			guild_level = param_guild_lv;
			exp_for_next_level = param_exp_for_next_level;
			exp_floor_this_level = param_exp_floor_this_level;
		}
		#endregion
	}


}
