/*
 * Keeps costumes in an int-keyed dictionary, serialized as tag 1, using each costume's own
 * costume_rsc_id as its key.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class CostumeInfoProtocol : MetaInfo
	{
		[ProtoMember(1)]  public Dictionary<int , CostumeInfo> dic;
		
		public CostumeInfoProtocol()
		{
			this.dic = new Dictionary<int , CostumeInfo>();			
		}
		
		/// <summary>
		/// Adds or replaces by costume_rsc_id. A new key is inserted, and the indexer assignment
		/// that follows leaves the latest param_data stored whether or not the key was new. A null
		/// param_data throws when its id is read.
		/// </summary>
		public void Add( CostumeInfo param_data )
		{
			if( !this.dic.ContainsKey( param_data.costume_rsc_id ) ) {
				this.dic.Add( param_data.costume_rsc_id , param_data );
				
			}
			this.dic[ param_data.costume_rsc_id ] = param_data;
		}
	}
	
	
}
