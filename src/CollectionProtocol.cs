/*
 * Groups collection entries by an int category in a dictionary of lists serialized as tag 1.
 */
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class CollectionProtocol : MetaInfo {
		
		[ProtoMember(1)]  public Dictionary<int, List<CollectionInfoData>> dic;
		public CollectionProtocol()
		{
			this.dic = new Dictionary<int, List<CollectionInfoData>>();
		}
		

		/// <summary>
		/// Recreates dic if it is null and creates the category's list on first use, then appends.
		/// Nothing checks for duplicates, so adding the same entry twice stores it twice, in call
		/// order.
		/// </summary>
		public void Add( int param_category, CollectionInfoData param_data )
		{
			if( this.dic == null ) {
				this.dic = new Dictionary<int , List<CollectionInfoData>>();

			}
			if( !this.dic.ContainsKey( param_category ) ) {
				this.dic.Add( param_category  , new List<CollectionInfoData>() );
				
			}
			this.dic[ param_category ].Add( param_data );
		}

	}
	
}
