/*
 * Serializable int-keyed table of ticket pets, plus the TicketPet record with its id, image id and
 * min/max ranges for rarity and hatch under tags 1 to 6. The two text fields sit between tagged
 * fields but carry no tag, so protobuf-net skips them. The six-argument constructor sets them to
 * empty strings; the parameterless one leaves them null.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class TicketPetProtocol : MetaInfo {
		
		[ProtoMember(1)]  public Dictionary<int, TicketPet> dic;
		public TicketPetProtocol()
		{
			this.dic = new Dictionary<int, TicketPet>();
		}
	
	}
	
	
	[ProtoContract]
	public class TicketPet
	{
		[ProtoMember( 1 )]  public int ticket_pet_rsc_id;
		[ProtoMember( 2 )]  public int img_id;

		public string field_name;
		public string detail;
		/// <summary>
		/// Minimum and maximum are stored as given; no code here checks that a minimum does not
		/// exceed its maximum.
		/// </summary>
		[ProtoMember( 3 )]  public int rarity_min;
		[ProtoMember( 4 )]  public int rarity_max;
		[ProtoMember( 5 )]  public int hatch_min;
		[ProtoMember( 6 )]  public int hatch_max;

		public TicketPet()
		{
		}


		public TicketPet( int param_ticket_pet_rsc_id , int param_img_id , int param_rarity_min , int param_rarity_max , int param_hatch_min , int param_hatch_max )
		{
			this.ticket_pet_rsc_id = param_ticket_pet_rsc_id;
			this.img_id            = param_img_id;
			this.field_name = String.Empty;
			this.detail     = String.Empty;
			this.rarity_min = param_rarity_min;
			this.rarity_max = param_rarity_max;
			this.hatch_min  = param_hatch_min;
			this.hatch_max  = param_hatch_max;
		}
	}

}
