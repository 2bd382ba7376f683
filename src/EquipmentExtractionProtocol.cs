/*
 * Holds protobuf-serializable extraction rules and bonus tables. EquipmentExtractionProtocol
 * stores each EquipmentExtraction under a combined key built from quality and rarity, and its add,
 * check and get methods all derive that key the same way. Each rule names two bonus indexes.
 * EquipmentExtractionBonusProtocol keys EquipmentExtractionBonus entries by int index, and
 * IsContainType checks whether a bonus entry lists a goods type with a positive rate.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace GarsaTo
{
	[ProtoContract]
	public class EquipmentExtraction
	{
		[ProtoMember(1)]
		public int equipment_quality;  // 銀 金 銀玉虹 金玉虹 伝説
		[ProtoMember(2)]
		public int equipment_rarity; // 精霊
		[ProtoMember(3)]
		public int quadcore_rate;  // 金の場合の４玉の確率
		[ProtoMember(4)]
		public int pentacore_rate;	// 2.5.7玉の確率
		[ProtoMember(5)]
		public int hexacore_rate;  // 6玉の確率
		[ProtoMember(6)]
		public int bonus_index;  // Index見て下の配分値を使う
		[ProtoMember(7)]
		public int bonus_index_2;  // Index見て下の配分値を使う

		#region エディタ上のデータ登録用
		public EquipmentExtraction()
		{
		}

		public EquipmentExtraction(int param_equipment_quality, int param_equipment_rarity, int param_quadcore_rate, int param_pentacore_rate, int param_hexacore_rate, int param_bonus_index, int param_bonus_index_2 )
		{
			equipment_quality = param_equipment_quality;
			equipment_rarity  = param_equipment_rarity;
			quadcore_rate     = param_quadcore_rate;
			pentacore_rate    = param_pentacore_rate;
			hexacore_rate     = param_hexacore_rate;
			bonus_index       = param_bonus_index;
			bonus_index_2     = param_bonus_index_2;
		}
		#endregion
	}

	[ProtoContract]
	public class EquipmentExtractionProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,EquipmentExtraction> dic;
		
		#region エディタ上のデータ登録用

		public EquipmentExtractionProtocol()
		{
			dic = new Dictionary<int, EquipmentExtraction>();
		}

		/// <summary>
		/// Combines the two values into one int; for example, quality 3 and rarity 25 give 3025.
		/// Distinct pairs map to distinct keys only while rarity stays within 0 to 999, because a
		/// rarity of 1000 or more overlaps the next quality's range.
		/// </summary>
		private int GetKey( int quality, int rarity )
		{
			return quality * 1000 + rarity;
		}

		public void AddItem( EquipmentExtraction info )
		{
			// Keeps the first rule added for a key, and a later rule with the same quality and
			// rarity is silently ignored rather than replacing it.
			int key = GetKey( info.equipment_quality, info.equipment_rarity );

			if ( dic.ContainsKey( key ) == false )
			{
				dic.Add( key, info );
			}			
		}

		public bool IsEquipmentExtraction(int quality, int rarity)
		{
			int key = GetKey(quality, rarity);
			
			if ( dic.ContainsKey(key) == true )
			{
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// 該当IDの情報を取得
		/// </summary>
		public EquipmentExtraction GetEquipExtractionInfo(int quality, int rarity )
		{
			int key = GetKey(quality, rarity);

			// Returns null when no rule exists for the pair, so callers either call
			// IsEquipmentExtraction first or check the result.
			if ( dic.ContainsKey(key) == true )
			{
				return dic[key];
			}

			return null;
		}
		#endregion
	}

	[ProtoContract]
	public class EquipmentExtractionBonus
	{
		[ProtoMember(1)]
		public int bonus_index;
		[ProtoMember(2)]
		public int stone_rate;
		[ProtoMember(3)]
		public int blessed_stone_rate;
		[ProtoMember(4)]
		public Dictionary<int,int> bonus_info = null;

		#region エディタ上のデータ登録用
		public EquipmentExtractionBonus()
		{
		}
		/// <summary>
		/// Each type and rate pair is added only when its type is positive and not already present.
		/// A type of 0 marks an unused slot, and a repeated type keeps the first rate; for example,
		/// types (5, 5, 0) with rates (10, 20, 30) yield just {5: 10}.
		/// </summary>
		public EquipmentExtractionBonus( int param_bonus_type_1, int param_bonus_rate_1, int param_bonus_type_2, int param_bonus_rate_2, int param_bonus_type_3, int param_bonus_rate_3 )
		{
			if ( bonus_info == null )
			{
				bonus_info = new Dictionary<int, int>();
			}

			if ( param_bonus_type_1 > 0 && bonus_info.ContainsKey( param_bonus_type_1 ) == false )
			{
				bonus_info.Add( param_bonus_type_1, param_bonus_rate_1 );
			}		
			if ( param_bonus_type_2 > 0 && bonus_info.ContainsKey( param_bonus_type_2 ) == false )
			{
				bonus_info.Add( param_bonus_type_2, param_bonus_rate_2 );
			}		
			if ( param_bonus_type_3 > 0 && bonus_info.ContainsKey( param_bonus_type_3 ) == false )
			{
				bonus_info.Add( param_bonus_type_3, param_bonus_rate_3 );
			}		

		}
		#endregion
	}

	[ProtoContract]
	public class EquipmentExtractionBonusProtocol : MetaInfo
	{
		[ProtoMember(1)]
		public Dictionary<int,EquipmentExtractionBonus> dic;

		#region エディタ上のデータ登録用

		public EquipmentExtractionBonusProtocol()
		{
			dic = new Dictionary<int, EquipmentExtractionBonus>();
		}


		public bool IsContainType( TWGoodsType.Type type, int index )
		{
			if ( dic.ContainsKey( index ) == false )
			{
				return false;
			}

			EquipmentExtractionBonus info = dic[ index ];
			// Returns true only when the entry exists, has a bonus map, lists the type, and that
			// type's rate is above 0, so a listed rate of 0 counts as absent.
			if ( info.bonus_info != null &&
				info.bonus_info.ContainsKey( (int)type ) == true &&
				info.bonus_info[ (int)type ] > 0 )
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
