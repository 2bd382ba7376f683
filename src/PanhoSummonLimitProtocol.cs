/*
 * Holds a protobuf-serialized list of attempt-limit records and finds the record for a given
 * action type, also matching the resource id except for the black-market-refresh and
 * equipment-powerup types.
 */
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// 请求条件 类
/// </summary>
namespace GarsaTo
{
    [ProtoContract]
    public class PanhoSummonLimitProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public List<PanhoSummonLimit> list;             //시도 횟수 리스트 (ShProtocol.cs에 구조체 있음)

        public PanhoSummonLimitProtocol()
        {
            // Starts with an empty list so GetLimitInfo can scan safely before data is loaded.
            list = new List<PanhoSummonLimit>();
        }


        public PanhoSummonLimit GetLimitInfo(PanhoSummonLimit.ACTION_TYPE type, int rsc_id = 0)
        {
            // Other action types need a positive rsc_id; with the default 0 they return null
            // without scanning.
            if (type != PanhoSummonLimit.ACTION_TYPE.BLACKMARKET_REFRESH &&
                type != PanhoSummonLimit.ACTION_TYPE.EQUIPMENT_POWERUP && rsc_id <= 0)
                return null;

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].action_id == (int)type)
                {
                    // The first match in list order wins, so later duplicates are never returned.
                    if (type == PanhoSummonLimit.ACTION_TYPE.BLACKMARKET_REFRESH || type == PanhoSummonLimit.ACTION_TYPE.EQUIPMENT_POWERUP)
                        return list[i];
                    else if (list[i].rsc_id == rsc_id)
                        return list[i];
                }
            }

            return null;
        }
    }
}
