/*
 * Defines the protobuf contract for unit fragments keyed by int; only the id and the image id are
 * tagged and serialized.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class UnitFragmentProtocol : MetaInfo {
		[ProtoMember(1)]
		public Dictionary<int, UnitFragment> dic;
		
		public UnitFragmentProtocol() {
			dic = new Dictionary<int, UnitFragment>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitFragment {
		[ProtoMember(1)]
		public int unit_fragment_rsc_id;
		[ProtoMember(2)]
		public int img_id;

		public string field_name;
		public string detail;
		public int quantity;

		/// <summary>
		/// Leaves field_name and detail null, while the two-argument constructor sets them to empty
		/// strings and quantity to 0.
		/// </summary>
		public UnitFragment(){
		}
	
		public UnitFragment(int param_unit_fragment_rsc_id, int param_img_id){
			unit_fragment_rsc_id = param_unit_fragment_rsc_id;
			img_id = param_img_id;
			field_name = string.Empty;
			detail = string.Empty;
			quantity = 0;
		}
	}
}
