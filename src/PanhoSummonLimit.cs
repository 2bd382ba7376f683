/*
 * Describes a per-action usage limit. Each PanhoSummonLimit has an id, an action id that
 * ActionType maps onto ACTION_TYPE, a resource id and a limit count, plus an unserialized count
 * that starts at 0.
 */
using ProtoBuf;
 
namespace GarsaTo
{
  //판호 소환 제한 관련
  [ProtoContract]
    public class PanhoSummonLimit
    {
      /// <summary>
      /// Numbering starts at 1, so action_id 0 maps to no named member; SUMMON_TICKET_PET is 7.
      /// </summary>
      public enum ACTION_TYPE
      {
        SUMMON_AT_STORE = 1,
        SUMMON_TICKET_UNIT,
        SUMMON_TICKET_JEWEL,
        SUMMON_TICKET_EQUIPMENT,
        BLACKMARKET_REFRESH,
        EQUIPMENT_POWERUP,
        SUMMON_TICKET_PET
      };

        [ProtoMember(1)]
        public int id;
        [ProtoMember(2)]
        public int action_id;
        [ProtoMember(3)]
        public int rsc_id;
        [ProtoMember(4)]
        public int limit_count;
        public int count;

      public PanhoSummonLimit() { }
      public PanhoSummonLimit(int param_id, int param_action_id, int param_rsc_id, int param_limit_count)
      {
        id = param_id;
        action_id = param_action_id;
        rsc_id = param_rsc_id;
        limit_count = param_limit_count;
        count = 0;
      }

      public ACTION_TYPE ActionType
      {
        get { return (ACTION_TYPE)action_id; }
      }
    }
}
