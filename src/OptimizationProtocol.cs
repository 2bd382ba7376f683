/*
 * Serializable pair of integer counts under tags 1 and 2. The two-argument constructor sets both;
 * the parameterless one leaves both at 0.
 */
using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class OptimizationProtocol : MetaInfo
	{
		[ProtoMember( 1 )]  public int pet_ui_clear_count;         // ペット育成UIの破棄数
		[ProtoMember( 2 )]  public int pet_popup_clear_count;      // ペットポップアップの破棄数

		public OptimizationProtocol()
		{
		}
		public OptimizationProtocol( int param_pet_ui_clear_count , int param_pet_popup_clear_count )
		{
			this.pet_ui_clear_count    = param_pet_ui_clear_count;
			this.pet_popup_clear_count = param_pet_popup_clear_count;
		}
	}
}
