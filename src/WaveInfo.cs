/*
 * Protobuf-serializable wave definitions. Each WaveDetail records a wave id, stage id, wave_max
 * and wave_num plus a list of WaveUnit placements, and WaveDetailProtocol stores the details by
 * integer key. The long WaveDetail constructor takes nine flat groups of rsc_id, lv, pos and size.
 * It turns each fully filled group into a WaveUnit and skips every other group. GetWaveDetail
 * returns null for unknown keys.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class WaveUnit
    {
        [ProtoMember(1)]
        public int pos;
        [ProtoMember(2)]
        public int rsc_id;
        [ProtoMember(3)]
        public int lv;
        [ProtoMember(4)]
        public int size;

        public WaveUnit()
        {
            pos = 0;
            rsc_id = 0;
            lv = 0;
            size = 0;
        }

        /// <summary>
        /// Parameter order here is pos, rsc_id, lv, size, unlike the rsc_id, lv, pos, size order of
        /// each group in the WaveDetail constructor. Callers must match arguments by name, not by
        /// position.
        /// </summary>
        public WaveUnit(int _pos, int _rsc_id, int _lv, int _size)
        {
            pos = _pos;
            rsc_id = _rsc_id;
            lv = _lv;
            size = _size;
        }
    }

    [ProtoContract]
    public class WaveDetail
    {
        [ProtoMember(1)]
        public int wave_id;
        [ProtoMember(2)]
        public int stage_id;
        [ProtoMember(3)]
        public int wave_max;
        [ProtoMember(4)]
        public int wave_num;

        /// <summary>
        /// Holds only the groups that passed the all-nonzero check, in group order 1 to 9. When
        /// earlier groups were skipped, a unit's list index no longer equals its group number.
        /// </summary>
        [ProtoMember(5)]
        public List<WaveUnit> tUnitList;

        public WaveDetail()
        {
            wave_id = 0;
            stage_id = 0;
            wave_max = 0;
            wave_num = 0;
            tUnitList = new List<WaveUnit>();
        }

        /// <summary>
        /// Each numbered group describes one unit slot, and the slots are independent: skipping one
        /// group does not stop later groups from being added.
        /// </summary>
        public WaveDetail(int param_wave_id, int param_stage_id, int param_wave_max, int param_wave_num, 
            int param_unit_rsc_id1, int param_unit_lv1, int param_unit_pos1,  int param_unit_size1,
            int param_unit_rsc_id2, int param_unit_lv2, int param_unit_pos2,  int param_unit_size2,
            int param_unit_rsc_id3, int param_unit_lv3, int param_unit_pos3,  int param_unit_size3,
            int param_unit_rsc_id4, int param_unit_lv4, int param_unit_pos4,  int param_unit_size4,
            int param_unit_rsc_id5, int param_unit_lv5, int param_unit_pos5,  int param_unit_size5,
            int param_unit_rsc_id6, int param_unit_lv6, int param_unit_pos6,  int param_unit_size6,
            int param_unit_rsc_id7, int param_unit_lv7, int param_unit_pos7,  int param_unit_size7,
            int param_unit_rsc_id8, int param_unit_lv8, int param_unit_pos8,  int param_unit_size8,
            int param_unit_rsc_id9, int param_unit_lv9, int param_unit_pos9,  int param_unit_size9)
        {
            wave_id = param_wave_id;
            stage_id = param_stage_id;
            wave_max = param_wave_max;
            wave_num = param_wave_num;
            // Created fresh so the checks below can append to it; it ends up holding anywhere from
            // zero to nine units.
            tUnitList = new List<WaveUnit>();

            // A group is kept only if all four of its values are nonzero. For example, rsc_id
            // 1001, lv 5, pos 3 and size 1 becomes WaveUnit(3, 1001, 5, 1). The same group with
            // pos 0 is dropped entirely, so position 0 can never appear in the list.
            if (param_unit_rsc_id1 != 0 &&
                param_unit_lv1 != 0 &&
                param_unit_pos1 != 0 &&
                param_unit_size1 != 0)
            {
                // The arguments are reordered here to fit WaveUnit's pos-first constructor.
                tUnitList.Add(new WaveUnit(param_unit_pos1, param_unit_rsc_id1, param_unit_lv1, param_unit_size1));
            }

            if (param_unit_rsc_id2 != 0 &&
                param_unit_lv2 != 0 &&
                param_unit_pos2 != 0 &&
                param_unit_size2 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos2, param_unit_rsc_id2, param_unit_lv2, param_unit_size2));
            }

            if (param_unit_rsc_id3 != 0 &&
                param_unit_lv3 != 0 &&
                param_unit_pos3 != 0 &&
                param_unit_size3 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos3, param_unit_rsc_id3, param_unit_lv3, param_unit_size3));
            }

            if (param_unit_rsc_id4 != 0 &&
                param_unit_lv4 != 0 &&
                param_unit_pos4 != 0 &&
                param_unit_size4 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos4, param_unit_rsc_id4, param_unit_lv4, param_unit_size4));
            }

            if (param_unit_rsc_id5 != 0 &&
                param_unit_lv5 != 0 &&
                param_unit_pos5 != 0 &&
                param_unit_size5 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos5, param_unit_rsc_id5, param_unit_lv5, param_unit_size5));
            }

            if (param_unit_rsc_id6 != 0 &&
                param_unit_lv6 != 0 &&
                param_unit_pos6 != 0 &&
                param_unit_size6 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos6, param_unit_rsc_id6, param_unit_lv6, param_unit_size6));
            }
            // Groups 7 to 9 follow the same rule, so changing the condition means editing all nine
            // blocks the same way.
            if (param_unit_rsc_id7 != 0 &&
                param_unit_lv7 != 0 &&
                param_unit_pos7 != 0 &&
                param_unit_size7 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos7, param_unit_rsc_id7, param_unit_lv7, param_unit_size7));
            }

            if (param_unit_rsc_id8 != 0 &&
                param_unit_lv8 != 0 &&
                param_unit_pos8 != 0 &&
                param_unit_size8 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos8, param_unit_rsc_id8, param_unit_lv8, param_unit_size8));
            }

            if (param_unit_rsc_id9 != 0 &&
                param_unit_lv9 != 0 &&
                param_unit_pos9 != 0 &&
                param_unit_size9 != 0)
            {
                tUnitList.Add(new WaveUnit(param_unit_pos9, param_unit_rsc_id9, param_unit_lv9, param_unit_size9));
            }
        }
    }

    [ProtoContract]
    public class WaveDetailProtocol :  MetaInfo
    {
        [ProtoMember(1)]
        public Dictionary<int, WaveDetail> tDic;

        public WaveDetailProtocol()
        {
            tDic = new Dictionary<int, WaveDetail>();
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers must check for null
        /// before reading tUnitList.
        /// </summary>
        public WaveDetail GetWaveDetail(int id)
        {
            if (tDic.ContainsKey(id))
                return tDic[id];

            return null;
        }
    }
}
