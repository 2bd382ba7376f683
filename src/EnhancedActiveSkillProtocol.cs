/*
 * Wraps an int-keyed map of EnhancedActiveSkill records as protobuf field 1, which starts empty
 * rather than null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class EnhancedActiveSkillProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, EnhancedActiveSkill> dic;

        public EnhancedActiveSkillProtocol() : base()
        {
            dic = new Dictionary<int, EnhancedActiveSkill>();
        }
    }
}
