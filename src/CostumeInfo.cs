/*
 * Serializable costume definition. It holds ids linking the costume to a unit and an image, goods
 * and currency id pairs for point, cash and shop-package entries, up to three stat bonuses, and
 * two trailing integers. Tags 1 to 18 cover the integers. The three text fields have no tag, so
 * protobuf-net skips them, and neither constructor sets them. The long constructor copies its
 * arguments in tag order.
 */
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CostumeInfo
	{
		[ProtoMember(1)]  public int  costume_rsc_id;
		[ProtoMember(2)]  public int  unit_rsc_id;
		[ProtoMember(3)]  public int  img_id;
		[ProtoMember(4)]  public int  open_condition;
		[ProtoMember(5)]  public int  point_goods_id;
		[ProtoMember(6)]  public int  point_currency_id;
		[ProtoMember(7)]  public int  cash_goods_id;
		[ProtoMember(8)]  public int  cash_currency_id;
		[ProtoMember(9)]  public int  shop_package_id;
		[ProtoMember(10)]  public int  package_currency_id;
		/// <summary>
		/// Three (stat type, value) pairs kept in numbered slots rather than a list, so consumers
		/// read each pair by its field names.
		/// </summary>
		[ProtoMember(11)]  public int  add_stat_type_1;
		[ProtoMember(12)]  public int  add_stat_value_1;
		[ProtoMember(13)]  public int  add_stat_type_2;
		[ProtoMember(14)]  public int  add_stat_value_2;
		[ProtoMember(15)]  public int  add_stat_type_3;
		[ProtoMember(16)]  public int  add_stat_value_3;

		/// <summary>
		/// Tags 17 and 18 follow the first sixteen; any added field needs a tag number not used
		/// here.
		/// </summary>
		[ProtoMember(17)] public int   costume_new_version;
		[ProtoMember(18)] public int   order_id;
		
		/// <summary>
		/// These have no tag and stay null unless other code assigns them.
		/// </summary>
		public string costume_name;
		public string costume_condition_name;
		public string costume_condition_detail;

		public CostumeInfo()
		{
		}

		public CostumeInfo( int param_costume_rsc_id , int param_unit_rsc_id , int param_img_id , int param_open_condition , int param_point_goods_id , int param_point_currency_id , int param_cash_goods_id , int param_cash_currency_id , int param_shop_package_id , int param_package_currency_id , int param_add_stat_type_1 , int param_add_stat_value_1 , int param_add_stat_type_2 , int param_add_stat_value_2 , int param_add_stat_type_3 , int param_add_stat_value_3, int param_costume_new_version, int param_order_id )
		{
			this.costume_rsc_id      = param_costume_rsc_id;
			this.unit_rsc_id         = param_unit_rsc_id;
			this.img_id              = param_img_id;
			this.open_condition      = param_open_condition;
			this.point_goods_id      = param_point_goods_id;
			this.point_currency_id   = param_point_currency_id;
			this.cash_goods_id       = param_cash_goods_id;
			this.cash_currency_id    = param_cash_currency_id;
			this.shop_package_id     = param_shop_package_id;
			this.package_currency_id = param_package_currency_id;
			this.add_stat_type_1     = param_add_stat_type_1;
			this.add_stat_value_1    = param_add_stat_value_1;
			this.add_stat_type_2     = param_add_stat_type_2;
			this.add_stat_value_2    = param_add_stat_value_2;
			this.add_stat_type_3     = param_add_stat_type_3;
			this.add_stat_value_3    = param_add_stat_value_3;
			this.costume_new_version = param_costume_new_version;
			this.order_id            = param_order_id;

		}
	}
}
