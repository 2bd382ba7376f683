/*
 * Protobuf-serializable placement data: a stage id maps to a list of pairs, each a unit resource
 * id and a position. This code only creates the dictionary empty, so the entries come from
 * outside, and GetEnemyPosition reads one stage's list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class EnemyPosition
    {
        [ProtoMember(1)]
        public int unit_rsc_id;
        [ProtoMember(2)]
        public int position;

        public EnemyPosition()
        {
        }

        public EnemyPosition(int param_unit_rsc_id, int param_position)
        {
            unit_rsc_id = param_unit_rsc_id;
            position = param_position;
        }
    }

    [ProtoContract]
    public class EnemyPositionList
    {
        [ProtoMember(1)]
        public List<EnemyPosition> list;

        public EnemyPositionList()
        {
            list = new List<EnemyPosition>();
        }
    }

    [ProtoContract]
    public class EnemyPositionProtocol: MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, EnemyPositionList> tDic;

        public EnemyPositionProtocol()
        {
            tDic = new Dictionary<int, EnemyPositionList>();
        }

        /// <summary>
        /// Gives null for an unknown stage id instead of the KeyNotFoundException the indexer would
        /// throw.
        /// </summary>
        public EnemyPositionList GetEnemyPosition(int stage_id)
        {
            if (tDic.ContainsKey(stage_id))
                return tDic[stage_id];
            
            return null;
        }
    }
}
