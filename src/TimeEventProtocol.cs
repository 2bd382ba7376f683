/*
 * Stores timed events by name and resolves an event's current value from a Unix timestamp supplied
 * by the caller. GetProcessedValue parses the stored start and end strings. It moves the event's
 * value to set_value once the start is reached and to end_value once the end has passed, then
 * returns it. The result is written back into the stored TimeEventInfo.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;


namespace GarsaTo
{
	[ProtoContract]
	public class TimeEventProtocol : MetaInfo {
		
		[ProtoMember(1)]  public  Dictionary<string, TimeEventInfo>  dic;
		

		public TimeEventProtocol()
		{
			this.dic = new Dictionary<string, TimeEventInfo>();
		}
		
		//DateTimeをtimestampに変換
		private long StringToTimeStamp( string timeStr )
		{
			DateTime parsedTime;
			// TryParse uses the current culture. Text that parses gives whole seconds since
			// 1970-01-01, for example 1970-01-02 00:00:00 gives 86400; text that fails to parse
			// gives -1.
			if (DateTime.TryParse(timeStr, out parsedTime))
			{
				DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0);
				return Convert.ToInt64((parsedTime - unixEpoch).TotalSeconds);
			} else {
				return -1;
			}
		}

		/// <summary>
		/// Adds or replaces by name. The key is param_name, not param_data.name.
		/// </summary>
		public void Add( string param_name , TimeEventInfo param_data )
		{
			if( this.dic == null ) {
				this.dic = new Dictionary<string , TimeEventInfo>();
				
			}
			if( !this.dic.ContainsKey( param_name ) ) {
				this.dic.Add( param_name , param_data );
				
			} else {
				this.dic[ param_name ] = param_data;

			}
		}

		public int GetProcessedValue( string name , long currentTimeStamp )
		{
			// An unknown name returns -1 without touching any stored event.
			if( !this.dic.ContainsKey( name ) ) {
				return ( -1 );
				
			}
			TimeEventInfo tData = this.dic[ name ];
			long start_time = StringToTimeStamp( tData.start_time );
			long end_time   = StringToTimeStamp( tData.end_time );
			// The checks run in order, so the end check wins. With start 100, end 200 and a
			// current time of 250, value becomes set_value and then end_value; at 150 it is
			// set_value. A start or end that parses to -1 or 0 skips its check. Nothing resets
			// value, so a later call with an earlier timestamp still returns whatever an earlier
			// call stored.
			if( start_time > 0  &&  currentTimeStamp >= start_time ) {
				tData.value = tData.set_value;

			}
			if( end_time > 0  &&  currentTimeStamp > end_time ) {
				tData.value = tData.end_value;
				
			}

			return ( tData.value );
		}
	}
}
