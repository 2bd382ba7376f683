/*
 * Wraps a protobuf-serialized list of CollectionUnitData entries, which the constructor starts out
 * empty.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{    
    [ProtoContract]
    public class CollectionUnitProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<CollectionUnitData> list;
        
        public CollectionUnitProtocol()
        {
            list = new List<CollectionUnitData>();
        }
    }
}
