/*
 * Protobuf-serializable preset jewel definitions, each holding a resource id, main option type and
 * value, powerup level and a legend option. They are stored under a 64-bit key in
 * FixedJewelInfoProtocol.tDic. The six-argument constructor copies its values straight into the
 * fields without validation.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class FixedJewelInfo : MetaInfo
    {
        [ProtoMember(1)]
        public long fixed_jewel_id;
        [ProtoMember(2)]
        public int jewel_rsc_id;
        [ProtoMember(3)]
        public int main_option_type;
        [ProtoMember(4)]
        public int main_option_value;
        [ProtoMember(5)]
        public int powerup_lv;
        [ProtoMember(6)]
        public int legend_option;

        /// <summary>
        /// Zeroes all six fields, the same state default initialization already gives.
        /// </summary>
        public FixedJewelInfo()    {
            fixed_jewel_id = 0;
            jewel_rsc_id = 0;
            main_option_type = 0;
            main_option_value = 0;
            powerup_lv = 0;
            legend_option = 0;   
        }

        public FixedJewelInfo(long param_fixed_jewel_id, int param_jewel_rsc_id, int param_main_option_type, 
        int param_main_option_value, int param_powerup_lv, int param_legend_option)
        {
            fixed_jewel_id = param_fixed_jewel_id; 
            jewel_rsc_id = param_jewel_rsc_id; 
            main_option_type = param_main_option_type; 
            main_option_value = param_main_option_value; 
            powerup_lv = param_powerup_lv;
            legend_option = param_legend_option;
        }
    }

    [ProtoContract]
    public class FixedJewelInfoProtocol : MetaInfo
    {
        /// <summary>
        /// Nothing here ties the dictionary key to fixed_jewel_id, so callers must keep the two
        /// aligned.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<long, FixedJewelInfo> tDic;

        public FixedJewelInfoProtocol()
        {
            tDic = new Dictionary<long, FixedJewelInfo>();
        }
    }
}
