/*
 * Keys extra shop-goods data by int. Each ShopGoodsEtcInfo holds only a bless_rate, and the
 * expression-bodied constructor of ShopGoodsEtcProtocol starts the dictionary empty.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
    [ProtoContract]
    public class ShopGoodsEtcInfo
    {
        [ProtoMember(1)]
        public int bless_rate;

        public ShopGoodsEtcInfo() { }
        public ShopGoodsEtcInfo(int param_bless_rate)
        {
            bless_rate = param_bless_rate;
        }
    }

    [ProtoContract]
    public class ShopGoodsEtcProtocol : MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, ShopGoodsEtcInfo> dic;

        public ShopGoodsEtcProtocol() => dic = new Dictionary<int, ShopGoodsEtcInfo>();
    }
}
