/*
 * Protobuf-serializable records that pair a pack id with a list of shop items and store those
 * packs by integer key. Both constructors create their collections up front, so a new instance
 * starts with empty collections rather than null ones.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class BeginnerPack
    {
        [ProtoMember(1)]
        public int id;
        [ProtoMember(2)]
        public List<ShopItem> itemList;

        public BeginnerPack()
        {
            itemList = new List<ShopItem>();
        }
    }

    [ProtoContract]
    public class BeginnerPackProtocol : MetaInfo
    {
        [ProtoMember(1)]
	    public Dictionary<int, BeginnerPack> dic;

        public BeginnerPackProtocol()
        {
            dic = new Dictionary<int, BeginnerPack>();
        }
    }
}
