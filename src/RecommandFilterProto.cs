/*
 * Maps an int key to a RecommandFilter holding a unit resource id and three one-byte filter
 * values.
 */
using System.Collections.Generic;
using ProtoBuf;
namespace GarsaTo
{
  [ProtoContract]
  public class RecommandFilterProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public Dictionary<int, RecommandFilter> dic;
    public RecommandFilterProtocol()
    {
      dic = new Dictionary<int, RecommandFilter>();
    }
  }
  
  [ProtoContract]
  public class RecommandFilter
  {
    [ProtoMember(1)]
    public int unit_rsc_id;
    [ProtoMember(2)]
    public byte filter_1;
    [ProtoMember(3)]
    public byte filter_2;
    [ProtoMember(4)]
    public byte filter_3;

    public RecommandFilter() { }
    /// <summary>
    /// Parameters are ints but are stored as bytes. In the default unchecked context the cast keeps
    /// only the low 8 bits, so 300 becomes 44 and -1 becomes 255.
    /// </summary>
    public RecommandFilter( int param_unit_rsc_id, int param_filter_1, int param_filter_2, int param_filter_3)
    {
      unit_rsc_id = param_unit_rsc_id;
      filter_1 = (byte)param_filter_1;
      filter_2 = (byte)param_filter_2;
      filter_3 = (byte)param_filter_3;
    }
  }

}
