/*
 * Holds a protobuf-serializable set of twelve integer settings. They are set together through the
 * editor constructor, or left at 0 by the parameterless one. This code only stores the values and
 * interprets none of them, so their meaning comes from whatever reads the object.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class GameDBProtocol : MetaInfo
	{
		/// <summary>
		/// Tag numbers identify fields in the serialized data, so reordering the declarations is
		/// harmless, but renumbering tags breaks previously serialized data.
		/// </summary>
		[ProtoMember(1)]
		public int manager_on = 0;
		[ProtoMember(2)]
		public int dungeon_db_tower = 0;
		[ProtoMember(3)]
		public int friend_db_list = 0;
		[ProtoMember(4)]
		public int rank_db_state = 0;
		[ProtoMember(5)]
		public int rank_db_matching_list = 0;
		[ProtoMember(6)]
		public int rank_db_matching_log_list = 0;
		[ProtoMember(7)]
		public int rank_db_rank_top = 0;
		[ProtoMember(8)]
		public int rank_db_rank_friend = 0;
		[ProtoMember(9)]
		public int boss_db_state = 0;
		[ProtoMember(10)]
		public int boss_db_rank_top = 0;
		[ProtoMember(11)]
		public int boss_db_rank_friend = 0;
		[ProtoMember(12)]
		public int event_db_fix = 0;

		#region エディタ上のデータ登録用
		public GameDBProtocol()
		{	
		}

		/// <summary>
		/// Parameters map one-to-one onto the fields in declaration order, which matches
		/// ProtoMember tags 1 to 12.
		/// </summary>
		public GameDBProtocol ( int param_manager_on, int param_dungeon_db_tower, int param_friend_db_list, int param_rank_db_state, int param_rank_db_matching_list, int param_rank_db_matching_log_list, int param_rank_db_rank_top, int param_rank_db_rank_friend, int param_boss_db_state, int param_boss_db_rank_top, int param_boss_db_rank_friend, int param_event_db_fix )
		{
			manager_on					= param_manager_on;
			dungeon_db_tower			= param_dungeon_db_tower;
			friend_db_list				= param_friend_db_list;
			rank_db_state				= param_rank_db_state;
			rank_db_matching_list		= param_rank_db_matching_list;
			rank_db_matching_log_list	= param_rank_db_matching_log_list;
			rank_db_rank_top			= param_rank_db_rank_top;
			rank_db_rank_friend			= param_rank_db_rank_friend;
			boss_db_state				= param_boss_db_state;
			boss_db_rank_top			= param_boss_db_rank_top;
			boss_db_rank_friend			= param_boss_db_rank_friend;
			event_db_fix				= param_event_db_fix;
		}

		#endregion
	}




}
