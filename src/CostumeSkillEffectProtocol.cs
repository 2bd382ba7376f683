/*
 * Keeps a two-level int lookup as protobuf field 1, created empty so Add can index it straight
 * away.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class CostumeSkillEffectProtocol : MetaInfo
    {
        //형식 : [의상 ID][스킬 ID][스킬 이펙트 ID]
        [ProtoMember(1)]
        public Dictionary<int, Dictionary<int, int>> dic;
        public CostumeSkillEffectProtocol() : base()
        {
            dic = new Dictionary<int, Dictionary<int, int>>();
        }

        /// <summary>
        /// Creates the inner map the first time an outer key is seen; a repeated inner key
        /// overwrites, so Add(1, 5, 9) then Add(1, 5, 12) leaves 12.
        /// </summary>
        public void Add(int param_costume_id, int param_skill_id, int param_skill_effect_id)
        {
            if (false == dic.ContainsKey(param_costume_id))
            {
                dic.Add(param_costume_id, new Dictionary<int, int>());
            }

            if (false == dic[param_costume_id].ContainsKey(param_skill_id))
            {
                dic[param_costume_id].Add(param_skill_id, param_skill_effect_id);
            }
            else
            {
                dic[param_costume_id][param_skill_id] = param_skill_effect_id;
            }
        }
    }
}
