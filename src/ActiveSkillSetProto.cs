/*
 * Holds a table of active skill sets: ActiveSkillSetProtocol maps an int key to an ActiveSkillSet,
 * and each set carries one set resource id and two skill resource ids, all serialized with
 * protobuf-net.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
  [ProtoContract]
    public class ActiveSkillSetProtocol : MetaInfo
    {
        /// <summary>
        /// The dictionary key and the entry's active_skill_set_rsc_id are separate values, and
        /// nothing in this class checks that they match.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<int, ActiveSkillSet> dic;

        public ActiveSkillSetProtocol() => dic = new Dictionary<int, ActiveSkillSet>();
    }
    
    [ProtoContract]
    public class ActiveSkillSet
    {
        [ProtoMember(1)]
        public int active_skill_set_rsc_id;
        [ProtoMember(2)]
        public int active_skill1_rsc_id;
        [ProtoMember(3)]
        public int active_skill2_rsc_id;

        public ActiveSkillSet(){}
        
        public ActiveSkillSet(int param_active_skill_set_rsc_id, int param_active_skill1_rsc_id, int param_active_skill2_rsc_id)
        {
            active_skill_set_rsc_id = param_active_skill_set_rsc_id;
            active_skill1_rsc_id = param_active_skill1_rsc_id;
            active_skill2_rsc_id = param_active_skill2_rsc_id;
        }
    }
}
