/*
 * Serializable timed event: a name, start and end time strings, and three values for before,
 * during and after the time window. The working value field is untagged, so it is not serialized.
 * The six-argument constructor starts it at init_value, and TimeEventProtocol.GetProcessedValue
 * overwrites it with set_value or end_value.
 */
using System;

using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract]
	public class TimeEventInfo : MetaInfo
	{
		[ProtoMember(1)]  public string  name;
		[ProtoMember(2)]  public string  start_time;
		[ProtoMember(3)]  public string  end_time;
		[ProtoMember(4)]  public int     init_value;
		[ProtoMember(5)]  public int     set_value;
		[ProtoMember(6)]  public int     end_value;

		/// <summary>
		/// After deserialization this stays 0 rather than init_value, because only the six-argument
		/// constructor copies init_value into it.
		/// </summary>
		public int       value;
		
		
		public TimeEventInfo()
		{
			this.name       = String.Empty;
			this.start_time = String.Empty;
			this.end_time = String.Empty;
			this.init_value = 0;
			this.set_value = 0;
			this.end_value = 0;
			this.value = 0;
		}
		public TimeEventInfo( string param_name, string param_start_time, string param_end_time, int param_init_value, int param_set_value, int param_end_value)
		{
			this.name       = param_name;
			this.start_time = param_start_time;
			this.end_time = param_end_time;
			this.init_value = param_init_value;
			this.set_value = param_set_value;
			this.end_value = param_end_value;
			
			this.value = this.init_value;
		}
	}
}
