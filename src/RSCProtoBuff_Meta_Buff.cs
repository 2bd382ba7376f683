/*
 * Defines the protobuf contract for buff records and an int-keyed table of them. Each Buff keeps
 * raw ints; its properties cast them to BUFF_TYPE or Pattern.PATTERN, or compare exception with
 * zero.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
	[ProtoContract()]
	public partial class BuffProtocol : MetaInfo {
		[ProtoMember(1)]
		public Dictionary<int, Buff> dic;
		
		public BuffProtocol() {
			dic = new Dictionary<int, Buff>();
		}
	}
	
	[ProtoContract()]
	public partial class Buff {
		[ProtoMember(1)]
		public int buff_rsc_id;
		[ProtoMember(2)]
		public int buff_type;
		[ProtoMember(3)]
		public int pattern_rsc_id;
		[ProtoMember(4)]
		public int value;
		[ProtoMember(5)]
		public int duration;
		[ProtoMember(6)]
		public int cycle;
		[ProtoMember(7)]
		public int invoke_rsc_id;
		[ProtoMember(8)]
		public int exception;

		public Buff(){
		}
	
		public Buff(int param_buff_rsc_id, int param_buff_type, int param_pattern_rsc_id, int param_value, int param_duration, int param_cycle, int param_invoke_rsc_id, int param_exception){
			buff_rsc_id = param_buff_rsc_id;
			buff_type = param_buff_type;
			pattern_rsc_id = param_pattern_rsc_id;
			value = param_value;
			duration = param_duration;
			cycle = param_cycle;
			invoke_rsc_id = param_invoke_rsc_id;
			exception = param_exception;
		}

		/*! @brief BUFF種別 */
		public enum BUFF_TYPE
		{
			/// <summary>
			/// No explicit values, so BUFF is 0 and DEBUFF is 1; buff_type 0 reads as BUFF and 2
			/// reads as an unnamed value.
			/// </summary>
			BUFF,   //!< バフ
			DEBUFF, //!< デバフ
		};
		
		// BUFF種別を取得
		public BUFF_TYPE BuffType {
			get { return (BUFF_TYPE)buff_type; }
		}
		
		// パターンIDから列挙型を取得
		public Pattern.PATTERN Pattern {
			get { return (Pattern.PATTERN)pattern_rsc_id; }
		}

		// INVOKEパターンIDから列挙型を取得.
		public Pattern.PATTERN InvokePattern {
			get { return (Pattern.PATTERN)invoke_rsc_id; }
		}
		
		public bool IsException {
			// Any nonzero value, negative ones included, counts as true.
			get { return 0 != exception; }
		}
	}
}
