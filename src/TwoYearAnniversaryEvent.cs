/*
 * Holds an ordered list of TwoYearAnniversaryInfo entries as protobuf field 1, created empty by
 * the constructor.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
    [ProtoContract]
    public class TwoYearAnniversaryEvent : MetaInfo
    {
        [ProtoMember(1)]
        public List<TwoYearAnniversaryInfo> list;
        public TwoYearAnniversaryEvent() : base()
        {
            list = new List<TwoYearAnniversaryInfo>();
        }

    }
}
