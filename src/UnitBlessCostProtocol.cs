/*
 * Protobuf-serializable integer list, created empty. Its entries carry no key, so each one is
 * identified only by its position.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class UnitBlessCostProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<int> list;
        public UnitBlessCostProtocol()
        {
            list = new List<int>();
        }
    }
}
