/*
 * Describes protobuf-serializable creation recipes, and EquipmentCreateLegendaryProtocol maps int
 * keys to them. Each EquipmentCreateLegendary holds its own cost pair plus a list of material
 * costs. Materials are added through AddMaterial, which merges costs of the same type, so the list
 * keeps at most one entry per cost_type.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class EquipmentCreateMaterial
	{
		[ProtoMember(1)]
		public int cost_type = 0; //  消費物タイプ（MSDALとArcadiaは1極数値で管理）
		[ProtoMember(2)]
		public int cost_amount = 0; // 数量

		#region エディタ上のデータ登録用
		public EquipmentCreateMaterial()
		{
			cost_type = 0;
			cost_amount = 0;
		}
		#endregion
	}

	[ProtoContract]
	public class EquipmentCreateLegendary
	{
		[ProtoMember(1)]
		public int index = 0;
		[ProtoMember(2)]
		public int cost_type = 0; //  消費物タイプ（MSDALとArcadiaは1極数値で管理）
		[ProtoMember(3)]
		public int cost_amount = 0; // 数量

		[ProtoMember(4)]
		public int ticket_equipment_id = 0; // 称号装備の貰えるIndex
		[ProtoMember(5)]
		public int img_id = 0;
		/// <summary>
		/// Stays null until the first AddMaterial call, so readers must handle null when no
		/// materials were added.
		/// </summary>
		[ProtoMember(6)]
		public List<EquipmentCreateMaterial> material_info = null;

		#region エディタ上のデータ登録用
		public EquipmentCreateLegendary()
		{
		}

		/// <summary>
		/// Leaves the top-level cost_type and cost_amount at 0, because this constructor assigns
		/// neither of them.
		/// </summary>
		public EquipmentCreateLegendary( int param_index, int param_ticket_equipment_id, int param_img_id)
		{
			index = param_index;
			ticket_equipment_id = param_ticket_equipment_id;
			img_id = param_img_id;
		}

		public void AddMaterial( int param_cost_type, int param_cost_amount )
		{
			//	データ構築
			EquipmentCreateMaterial tMaterial = new EquipmentCreateMaterial();
			tMaterial.cost_type = param_cost_type;
			tMaterial.cost_amount = param_cost_amount;
			//	リスト
			if ( material_info == null )
			{
				material_info = new List<EquipmentCreateMaterial>();
			}
			//	既存のリストに同様の消費リソースが登録されているか検索する
			for ( int i = 0; i < material_info.Count; i++ )
			{
				// Merging example: adding type 3 with amount 10 and then type 3 with amount 5
				// leaves one entry with amount 15, not two entries.
				if ( material_info[i].cost_type == tMaterial.cost_type )
				{
					material_info[i].cost_amount += tMaterial.cost_amount;

					return;
				}
			}
			material_info.Add(tMaterial);
		}
		#endregion

	}


	[ProtoContract]
	public class EquipmentCreateLegendaryProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,EquipmentCreateLegendary> dic = null;
		#region エディタ上のデータ登録用

		public EquipmentCreateLegendaryProtocol()
		{
			dic = new Dictionary<int,EquipmentCreateLegendary>();
		}
		#endregion
	}

}
