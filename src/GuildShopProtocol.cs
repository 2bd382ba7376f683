/*
 * Defines protobuf-serializable guild shop items and a container that maps int keys to them. Each
 * GuildShop stores cost and goods as raw ints, and CostType and GoodsType cast them to
 * TWGoodsType.Type when read. The name and detail text fields are not serialized.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class GuildShop
	{
		[ProtoMember(1)]
		public int id = 0;                        //ショップID
		[ProtoMember(2)]
		public int open_guild_level = 0;          //開放に必要なギルドレベル
		[ProtoMember(3)]
		public int cost_type = 0;                //購入に必要な消費タイプ
		[ProtoMember(4)]
		public int cost_amount = 0;               //必要数
		[ProtoMember(5)]
		public int goods_type = 0;               //購入品タイプ（arcadia, goods, chip）
		[ProtoMember(6)]
		public int goods_amount = 0;              //個数
		[ProtoMember(7)]
		public int goods_rsc_id = 0;              //アイテム（ゴールドなら9990001）eg. 9990002: msdal
		[ProtoMember(8)]
		public int period_type = 0;              //交換周期（1:Once, 2:Daily. 3:demo. 4: Weekly, 5: Monthly）
		[ProtoMember(9)]
		public int purchase_limit = 0;            //購入上限（上限無しは-1）
		[ProtoMember(10)]
		public int img_id = 0;
		/// <summary>
		/// Used as a display sort key; nothing here enforces uniqueness, so equal values leave the
		/// relative order to whoever sorts.
		/// </summary>
		[ProtoMember(11)]
		public int list_index = 0;                //リストの表示順
		//参照用
		public string field_name;                 //購入品名テキスト
		public string field_detail;               //商品説明

		#region エディタ上のデータ登録用
		public GuildShop()
		{
		}

		/// <summary>
		/// エディタ上のデータ登録用
		/// </summary>
		public GuildShop(
			int param_id
			, int param_open_guild_level
			, int param_cost_type
			, int param_cost_amount
			, int param_goods_type
			, int param_goods_amount
			, int param_goods_rsc_id
			, int param_period_type
			, int param_purchase_limit
			, int param_img_id
			, int param_list_index )
		{
			id = param_id;
			open_guild_level = param_open_guild_level;
			cost_type = param_cost_type;
			cost_amount = param_cost_amount;
			goods_type = param_goods_type;
			goods_amount = param_goods_amount;
			goods_rsc_id = param_goods_rsc_id;
			period_type = param_period_type;
			purchase_limit = param_purchase_limit;
			img_id = param_img_id;
			list_index = param_list_index;

			field_name = string.Empty;
			field_detail = string.Empty;
		}

		/// <summary>
		/// 購入に必要な消費タイプ
		/// </summary>
		public TWGoodsType.Type CostType
		{
			get
			{
				// Casts without validation, so an unknown number becomes an unnamed enum value
				// rather than an error.
				return (TWGoodsType.Type)cost_type;
			}
		}

		public TWGoodsType.Type GoodsType
		{
			get
			{
				return ( TWGoodsType.Type )goods_type;
			}
		}

		#endregion
	}

	[ProtoContract]
	public class GuildShopProtocol : MetaInfo
	{
		/// <summary>
		/// Keys are chosen by whoever fills the dictionary, and nothing here ties them to
		/// GuildShop.id.
		/// </summary>
		[ProtoMember(1)]
		public Dictionary<int, GuildShop> dic;
		#region エディタ上のデータ登録用

		public GuildShopProtocol()
		{
			dic = new Dictionary<int, GuildShop>();
		}
		#endregion
	}
}
