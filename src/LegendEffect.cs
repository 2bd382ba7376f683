/*
 * Protobuf-serializable table mapping a legend effect id to a list of integer skill ids.
 * GetLegendEffect returns null for any id missing from the table.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class LegendEffect
    {
        [ProtoMember(1)]
        public int legend_effect_id;
        [ProtoMember(2)]
        public List<int> awakenSkillList;

        public LegendEffect()
        {
            // A new instance starts with an empty list, not null, so callers can add to it at
            // once.
            awakenSkillList = new List<int>();
        }
    }

    [ProtoContract]
    public class LegendEffectProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, LegendEffect> tDic;

        public LegendEffectProtocol()
        {
            tDic = new Dictionary<int, LegendEffect>();
        }

        public LegendEffect GetLegendEffect(int id)
        {
            if (tDic.ContainsKey(id))
                return tDic[id];

            return null;
        }
    }
}
