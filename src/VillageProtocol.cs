/*
 * Serializable list of village time windows. Each VillageTimeData pairs a village id with start
 * and end strings and a priority. VillageProtocol.Add appends a new entry on every call, so one
 * village can appear several times with different windows.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class VillageTimeData
	{
		[ProtoMember(1)]  public int     village_id;
		/// <summary>
		/// start and end are kept as text; nothing here parses them.
		/// </summary>
		[ProtoMember(2)]  public string  start;
		[ProtoMember(3)]  public string  end;
		[ProtoMember(4)]  public int     priority;     // 表示優先度

		public VillageTimeData()
		{
			this.start      = String.Empty;
			this.end        = String.Empty;
			this.village_id = 0;
			this.priority    = 0;
		}
		public VillageTimeData( int _village_id , string _start, string _end , int _priority)
		{
			this.start      = _start;
			this.end        = _end;
			this.village_id = _village_id;
			this.priority   = _priority;
		}
	}


	[ProtoContract]
	public class VillageProtocol : MetaInfo {
		
		[ProtoMember( 1 )]  public List<VillageTimeData>  tList;


		public VillageProtocol()
		{
			this.tList = new List<VillageTimeData>();
		}

		/// <summary>
		/// Scans the list in order and returns true at the first non-null entry whose village_id
		/// matches; an empty list gives false.
		/// </summary>
		private bool Contains( int _village_id )
		{
			for( int i=0; i<this.tList.Count; i++ ) {
				if(  this.tList[ i ] != null  &&  this.tList[ i ].village_id == _village_id ) {
					return true;

				}
			}
			return  false;
		}

		public void Add( int _village_id, string _start, string _end , int _priority)
		{
			this.tList.Add( new VillageTimeData( _village_id , _start , _end , _priority ) );
		}
	}
}
