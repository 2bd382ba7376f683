/*
 * Looks up which kind of powerup stone an equipment upgrade needs, and how many. Each
 * EquipmentPowerupStone row pairs an equipment quality and a powerup level with a stone type and
 * quantity, and GetStoneInfo finds the row for a given quality and level.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
  [ProtoContract]
  public class EquipmentPowerupStoneProtocol : MetaInfo
  {
    [ProtoMember(1)]
    public List<EquipmentPowerupStone> list;
    public EquipmentPowerupStoneProtocol()
    {
      list = new List<EquipmentPowerupStone>();
    }
    /// <summary>
    /// Linear search that returns the first row where both quality and level match, or null when
    /// none does, so callers must check for null before reading the stone type or quantity.
    /// </summary>
    public EquipmentPowerupStone GetStoneInfo(int quality, int level)
    {
      for (int i = 0; i < list.Count; ++i)
      {
        if (list[i].equipment_quality == quality && list[i].powerup_level == level)
        {
          return list[i];
        }
      }
      return null;
    }
  }

  [ProtoContract]
  public class EquipmentPowerupStone
  {
    public EquipmentPowerupStone() { }
    public EquipmentPowerupStone(int param_equipment_quality, int param_powerup_level, int param_powerup_stone_type, int param_powerup_stone_quantity)
    {
      equipment_quality = param_equipment_quality;
      powerup_level = param_powerup_level;
      powerup_stone_type = param_powerup_stone_type;
      powerup_stone_quantity = param_powerup_stone_quantity;
    }

    [ProtoMember(1)]
    public int equipment_quality;
    [ProtoMember(2)]
    public int powerup_level;
    [ProtoMember(3)]
    public int powerup_stone_type;
    [ProtoMember(4)]
    public int powerup_stone_quantity;

    /// <summary>
    /// Casts the stored int to TWGoodsType.Type without checking that it names a member.
    /// </summary>
    public TWGoodsType.Type StoneType
    {
      get { return (TWGoodsType.Type)powerup_stone_type; }
    }
  }
}
