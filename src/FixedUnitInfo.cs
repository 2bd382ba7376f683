/*
 * Protobuf-serializable preset unit definitions, stored under a 64-bit key in
 * FixedUnitInfoProtocol.tDic. Each holds a resource id, quality, breakout, lv, powerup_lv, a bless
 * value and an advanced_skill flag. The full constructor takes that flag as an int and converts it
 * to bool.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class FixedUnitInfo : MetaInfo
    {
        [ProtoMember(1)]
        public long fixed_unit_id;
        [ProtoMember(2)]
        public int unit_rsc_id;
        [ProtoMember(3)]
        public int quality;
        [ProtoMember(4)]
        public int breakout;
        [ProtoMember(5)]
        public int lv;
        [ProtoMember(6)]
        public int powerup_lv;
        /// <summary>
        /// Serialized as a protobuf bool, even though the constructor parameter that sets it is an
        /// int.
        /// </summary>
        [ProtoMember(7)]
        public bool advanced_skill;
        [ProtoMember(8)]
        public int bless;

        public FixedUnitInfo()       { 
            fixed_unit_id = 0;
            unit_rsc_id = 0;
            quality = 0;
            breakout = 0;
            lv = 0;
            powerup_lv = 0;
            advanced_skill = false;
            bless = 0;
        }

        public FixedUnitInfo(long param_fixed_unit_id, int param_unit_rsc_id, int param_quality, int param_breakout, int param_lv, int param_powerup_lv, int param_advanced_skill, int param_bless)
        {
            fixed_unit_id = param_fixed_unit_id; 
            unit_rsc_id = param_unit_rsc_id; 
            quality = param_quality; 
            breakout = param_breakout; 
            lv = param_lv; 
            powerup_lv = param_powerup_lv;
            // Any nonzero value counts as true: 1, 2 and -1 all give true, and only 0 gives false.
            advanced_skill = param_advanced_skill != 0;
            bless = param_bless; 
        }
    }

    [ProtoContract]
    public class FixedUnitInfoProtocol : MetaInfo
    {
        /// <summary>
        /// The key is separate from fixed_unit_id, and nothing here keeps the two equal.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<long, FixedUnitInfo> tDic;

        public FixedUnitInfoProtocol()
        {
            tDic = new Dictionary<long, FixedUnitInfo>();
        }
    }
}
