/*
 * Protobuf-serializable push notification tables. Each push id maps to a PushMsgInfo that holds a
 * push type, a push_after value, and title/body pairs keyed by a language code string.
 * PushMsgInfoProtocol.Add must create an entry before AddMsg can fill it, because AddMsg ignores
 * unknown push ids without any signal. Both Add and AddMsg keep the first value stored for a key
 * and drop later ones.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    public class TWPushType
    {
        /// <summary>
        /// Values 0 and 1 are plain ints, and push_type is a bare int that nothing here checks
        /// against this enum.
        /// </summary>
        public enum REGISTER_TYPE : int
        {
            LIMIT_PUSH_TIME = 0x00,
            NONE_PUSH_TIME = 0x01,
        };
    }

    [ProtoContract]
    public class PushMsg : MetaInfo
    {
        [ProtoMember(1)]
        public string title;
        [ProtoMember(2)]
        public string msg;

        public PushMsg()
        {
        }

        public PushMsg(string param_title, string param_msg)
        {
            title = param_title;
            msg = param_msg;
        }
    }

    [ProtoContract]
    public class PushMsgInfo : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<string, PushMsg> tDic;
        [ProtoMember(2)]
        public int push_type;
        [ProtoMember(3)]
        public int push_after;

        public PushMsgInfo()
        {
            tDic = new Dictionary<string, PushMsg>();
        }

        /// <summary>
        /// Overwrites both values; calling it again replaces them rather than accumulating
        /// anything.
        /// </summary>
        public void Add(int param_push_type, int param_push_after)
        {
            push_type = param_push_type;
            push_after = param_push_after;
        }

        public void AddMsg(string param_lancode, string param_title, string param_msg)
        {
            // First write wins: a second AddMsg with the same language code leaves the earlier
            // title and message in place.
            if (!tDic.ContainsKey(param_lancode))
            {
                tDic.Add(param_lancode, new PushMsg(param_title, param_msg));
            }
        }

        /// <summary>
        /// Returns null for a language code with no message, so callers must handle a missing
        /// translation themselves.
        /// </summary>
        public PushMsg GetMsg(string param_lancode)
        {
            if (tDic.ContainsKey(param_lancode))
            {
                return tDic[param_lancode];
            }
            return null;
        }
    }

    [ProtoContract]
    public class PushMsgInfoProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, PushMsgInfo> tDic;

        public PushMsgInfoProtocol()
        {
            tDic = new Dictionary<int, PushMsgInfo>();
        }

        public void Add(int param_push_id, int param_push_type, int param_push_after)
        {
            // A repeated push id is ignored, so its push type and push_after keep their first
            // values.
            if (!tDic.ContainsKey(param_push_id))
            {
                PushMsgInfo item = new PushMsgInfo();
                item.Add(param_push_type, param_push_after);
                tDic.Add(param_push_id, item);
            }
        }

        public void AddMsg(int param_push_id, string param_lan_code, string param_title, string param_msg)
        {
            // Messages for a push id that was never added are dropped without error.
            if (tDic.ContainsKey(param_push_id))
            {
                tDic[param_push_id].AddMsg(param_lan_code, param_title, param_msg);
            }
        }

        public PushMsgInfo GetMsgInfo(int param_push_id)
        {
            if (tDic.ContainsKey(param_push_id))
            {
                return tDic[param_push_id];
            }
            return null;
        }
    }
}
