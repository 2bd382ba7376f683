/*
 * Defines the two protobuf-serializable records behind guild missions. A condition record holds a
 * category, type, action and limit. A mission record holds its required count, guild point and
 * experience gains, a reward, a mission type and four condition ids. Both have a parameterless
 * constructor for deserialization and a full constructor that assigns every serialized field from
 * its parameter.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class GuildMissionConditionInfo
	{
		[ProtoMember(1)]
		public int condition_id;                //条件ID
		[ProtoMember(2)]
		public int condition_category;          //カテゴリ	1.ダンジョンクリア 2.ゲーム内音 3.ゲーム外課金 4.課金外 5.単位ID
		[ProtoMember(3)]
		public int condition_type;              //種類		1.ユニット 2.Chapter 3.Stage 4.通貨 5.ショップ 6.Quest 7.特殊 8.有償
		[ProtoMember(4)]
		public int condition_action;            //アクション	1.討伐 2.クリア 3.課金額
		[ProtoMember(5)]
		public int condition_value;             //上限値

		#region エディタ上のデータ登録用
		public GuildMissionConditionInfo()
		{
		}

		public GuildMissionConditionInfo( int param_condition_id, int param_condition_category, int param_condition_type, int param_condition_action, int param_condition_value )
		{
			condition_id		= param_condition_id;
			condition_category	= param_condition_category;
			condition_type		= param_condition_type;
			condition_action	= param_condition_action;
			condition_value		= param_condition_value;
		}
		#endregion
	}


	[ProtoContract]
	public class GuildMissionInfo
	{
		[ProtoMember(1)]
		public int guild_mission_id;            //ギルドミッションID
		[ProtoMember(2)]
		public int require_count;               //条件指定回数
		[ProtoMember(3)]
		public int guild_point_amount;          //ギルドでゲット出来るギルドポイント数
		[ProtoMember(4)]
		public int guild_experience;            //ギルドExp
		[ProtoMember(5)]
		public int reward_type;                 //報酬の種類
		[ProtoMember(6)]
		public int reward_rsc_id;               //報酬リソースID
		[ProtoMember(7)]
		public int reward_amount;               //報酬量
		[ProtoMember(8)]
		public int mission_type;				//1..個人 2..ギルド
		/// <summary>
		/// These four ints are stored exactly as given, and this code neither resolves them against
		/// any table nor requires them to be nonzero.
		/// </summary>
		[ProtoMember(9)]
		public int condition_1;					//条件ID1
		[ProtoMember(10)]
		public int condition_2;					//条件ID2
		[ProtoMember(11)]
		public int condition_3;					//条件ID3
		[ProtoMember(12)]
		public int condition_4;					//条件ID4
		[ProtoMember(13)]
		public int guild_point_amount_over;     //ギルドでゲット出来るギルドポイント数(要求達成回数を超えての達成時使用)
		[ProtoMember(14)]
		public int guild_experience_over;       //ギルドExp(要求達成回数を超えての達成以降加算量)

		//参照用文言
		public string title_text;               //タイトル文言
		public string summary_text;             //内容文言

		#region エディタ上のデータ登録用
		public GuildMissionInfo()
		{
		}

		/// <summary>
		/// Parameter order matches ProtoMember tags 1 through 14, which is also the order
		/// AddMission passes them in.
		/// </summary>
		public GuildMissionInfo( int param_guild_mission_id, int param_require_count, int param_guild_point_amount, int param_guild_experience, int param_reward_type, int param_reward_rsc_id, int param_reward_amount, int param_mission_type,
		                         int param_condition_1, int param_condition_2, int param_condition_3, int param_condition_4, int param_guild_point_amount_over, int param_guild_experience_over )
		{
			guild_mission_id		= param_guild_mission_id;
			require_count			= param_require_count;
			guild_point_amount		= param_guild_point_amount;
			guild_experience		= param_guild_experience;
			reward_type				= param_reward_type;
			reward_rsc_id			= param_reward_rsc_id;
			reward_amount			= param_reward_amount;
			mission_type			= param_mission_type;
			condition_1				= param_condition_1;
			condition_2				= param_condition_2;
			condition_3				= param_condition_3;
			condition_4				= param_condition_4;
			guild_point_amount_over = param_guild_point_amount_over;
			guild_experience_over	= param_guild_experience_over;
		}
		#endregion
	}

}
