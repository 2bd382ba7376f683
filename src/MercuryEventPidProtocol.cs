/*
 * Stores integer redirect ids per event and per language for two platforms, in parallel
 * protobuf-serializable tables. AddEventPid updates both tables in one call and creates the event
 * entry on first use. It overwrites any earlier value for the same language, so each call adds the
 * same event and language keys to both tables.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]	
	public class MercuryEventPid
	{
		[ProtoMember(1)]
		public int eventID;
		[ProtoMember(2)]
		public Dictionary<int,int> tDic;

		#region エディタ上のデータ登録用

		public MercuryEventPid()
		{
			tDic	= new Dictionary<int, int>();
			eventID	= 0;
		}

		#endregion
	}


	[ProtoContract]
	public class MercuryEventPidProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,MercuryEventPid> tDic_ios;
		[ProtoMember(2)]
		public Dictionary<int,MercuryEventPid> tDic_android;
		#region エディタ上のデータ登録用

		public MercuryEventPidProtocol()
		{
			tDic_ios	= new Dictionary<int,MercuryEventPid>();
			tDic_android = new Dictionary<int,MercuryEventPid>();
		}

		/// <summary>
		/// Example: calls (10, 1, 100, 200) and then (10, 1, 101, 201) leave event 10 with language
		/// 1 mapped to 101 for iOS and 201 for Android.
		/// </summary>
		public void AddEventPid( int param_event_id, int param_language_id, int param_event_redirect_id_ios, int param_event_redirect_id_android )
		{
			MercuryEventPid mercury_pid_ios = null;
			if ( tDic_ios.TryGetValue(param_event_id, out mercury_pid_ios ) == false )
			{
				mercury_pid_ios = new MercuryEventPid();
				mercury_pid_ios.eventID = param_event_id;
				tDic_ios.Add( param_event_id, mercury_pid_ios);
			}
			
			// Removing first keeps Add from throwing on an existing key, so the newest call's
			// value replaces the old one.
			if ( mercury_pid_ios.tDic.ContainsKey(param_language_id) == true )
			{
				mercury_pid_ios.tDic.Remove(param_language_id);
			}
			mercury_pid_ios.tDic.Add(param_language_id, param_event_redirect_id_ios);


			MercuryEventPid mercury_pid_android = null;
			if ( tDic_android.TryGetValue(param_event_id, out mercury_pid_android ) == false )
			{
				mercury_pid_android = new MercuryEventPid();
				mercury_pid_android.eventID = param_event_id;
				tDic_android.Add( param_event_id, mercury_pid_android);
			}
			
			if ( mercury_pid_android.tDic.ContainsKey(param_language_id) == true )
			{
				mercury_pid_android.tDic.Remove(param_language_id);
			}
			mercury_pid_android.tDic.Add(param_language_id, param_event_redirect_id_android);
		}
		#endregion
	}
	
	


}
