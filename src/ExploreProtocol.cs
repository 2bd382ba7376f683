/*
 * Stores explore entries keyed by integer and counts how many are ready for their reward at a
 * given server time.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class ExploreProtocol : MetaInfo
    {
        
        [ProtoMember(1)]
        public Dictionary<int,Explore> dic;

        public ExploreProtocol(){
            dic = new Dictionary<int, Explore>();
        }
        public Dictionary<int,Explore> Dic{
            get{return dic;}
        }

        public int GetRewardCount(int serverTime){
            int count = 0;
            foreach(Explore d in dic.Values){
                if(d == null)continue;
                if(d.state == Explore.State.Reward)count++;
                // An exploring entry counts once its end time has been reached: time 500 with
                // serverTime 500 gives 0 and counts. Null entries are skipped above.
                if((d.state == Explore.State.Exploring) && (d.time - serverTime <= 0))count++;
            }
            return count;
        }
    }
}
