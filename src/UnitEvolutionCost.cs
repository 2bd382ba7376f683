/*
 * Protobuf-serializable list of cost entries, each a pair of integers, nFix and nRandom, that
 * start at zero. The entries have no key, so lookups depend on their position in the list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class UnitEvolutionCost
    {
        [ProtoMember(1)]
        public int nFix;
        [ProtoMember(2)]
        public int nRandom;

        public UnitEvolutionCost()
        {
            nFix = 0;
            nRandom = 0;
        }
    }

    [ProtoContract]
    public class UnitEvolutionCostProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<UnitEvolutionCost> list;

        public UnitEvolutionCostProtocol()
        {
            list = new List<UnitEvolutionCost>();
        }
    }
}
