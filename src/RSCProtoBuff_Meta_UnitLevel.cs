/*
 * Defines protobuf contracts built from nested int lists: level rows holding total_experience
 * values, cost rows holding plain lists, and rate rows that pair a sub list with gap and rate.
 * Every constructor creates its list, so new instances start empty, not null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class UnitLevelProtocol : MetaInfo {
		[ProtoMember(1)]
		public List<UnitLevel> list;
		
		public UnitLevelProtocol() {
			list = new List<UnitLevel>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitLevel {
		[ProtoMember(1)]
		public List<int> total_experience;
		
		public UnitLevel() {
			total_experience = new List<int>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitPowerupCostProtocol : MetaInfo {
		[ProtoMember(1)]
		public List<UnitCostPowerup> unitCostPowerupList;
		
		public UnitPowerupCostProtocol() {
			unitCostPowerupList = new List<UnitCostPowerup>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitCostPowerup {
		[ProtoMember(1)]
		public List<int> list;
		
		public UnitCostPowerup() {
			list = new List<int>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitPowerupRateProtocol : MetaInfo {
		[ProtoMember(1)]
		public List<UnitPowerupRate> list;
		
		public UnitPowerupRateProtocol() {
			list = new List<UnitPowerupRate>();
		}
	}
	
	[ProtoContract()]
	public partial class UnitPowerupRate {
		[ProtoMember(1)]
		public List<int> sub;
		[ProtoMember(2)]
		public int gap;
		[ProtoMember(3)]
		public int rate;
		
		public UnitPowerupRate() {
			sub = new List<int>();
		}
	}
}
