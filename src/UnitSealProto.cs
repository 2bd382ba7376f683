/*
 * Maps an int key to a UnitSealInfo, which gives a seal's cost in crystal and in diamond, and its
 * result as a type, resource id and initial quantity.
 */
using System.Collections.Generic;
using ProtoBuf;
 
namespace GarsaTo
{
  [ProtoContract]
  public class UnitSealProtocol : MetaInfo
  {
    /// <summary>
    /// The key is the only identifier: UnitSealInfo holds no id of its own, so a row taken out of
    /// the dictionary cannot tell which key it came from.
    /// </summary>
    [ProtoMember(1)]
    public Dictionary<int, UnitSealInfo> dic;
    public UnitSealProtocol()
    {
      dic = new Dictionary<int, UnitSealInfo>();
    }
  }
  
  [ProtoContract]
  public class UnitSealInfo
  {
    [ProtoMember(1)]
    public int       seal_cost_crystal;          
    [ProtoMember(2)]
    public int       seal_cost_diamond;       
    [ProtoMember(3)]
    public int       seal_result_type;   
    [ProtoMember(4)]
    public int       seal_result_rsc_id;                
    [ProtoMember(5)]
    public int       seal_result_initial_quantity;
    
    public UnitSealInfo() { }
    /// <summary>
    /// Arguments follow tag order 1 to 5.
    /// </summary>
    public UnitSealInfo( int param_seal_cost_crystal,
                            int param_seal_cost_diamond,
                            int param_seal_result_type,
                            int param_seal_result_rsc_id,
                            int param_seal_result_initial_quantity )
    {
      seal_cost_crystal     = param_seal_cost_crystal;    
      seal_cost_diamond     = param_seal_cost_diamond;       
      seal_result_type      = param_seal_result_type;   
      seal_result_rsc_id    = param_seal_result_rsc_id;                
      seal_result_initial_quantity = param_seal_result_initial_quantity;
    }          
  }
}
