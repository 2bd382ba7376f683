/*
 * Defines the protobuf contract for unit ticket fragments keyed by int, in the same shape as
 * UnitFragment; only the id and the image id are tagged for serialization.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class UnitTicketFragmentProtocol : MetaInfo {
		[ProtoMember(1)]
		public Dictionary<int, UnitTicketFragment> dic;
		
		public UnitTicketFragmentProtocol() {
			dic = new Dictionary<int, UnitTicketFragment>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitTicketFragment {
		[ProtoMember(1)]
		public int unit_ticket_fragment_rsc_id;
		[ProtoMember(2)]
		public int img_id;

		public string field_name;
		public string detail;
		public int quantity;

		/// <summary>
		/// Leaves field_name and detail null; the two-argument constructor sets them to empty
		/// strings and quantity to 0.
		/// </summary>
		public UnitTicketFragment(){
		}
	
		public UnitTicketFragment(int param_unit_ticket_fragment_rsc_id, int param_img_id){
			unit_ticket_fragment_rsc_id = param_unit_ticket_fragment_rsc_id;
			img_id = param_img_id;
			field_name = string.Empty;
			detail = string.Empty;
			quantity = 0;
		}
	}
}
