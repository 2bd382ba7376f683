/*
 * Same shape as the bless cost table: a protobuf-serializable integer list, created empty, whose
 * entries are identified only by index.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class UnitBreakOutCostCostProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<int> list;
        public UnitBreakOutCostCostProtocol()
        {
            list = new List<int>();
        }
    }
}
