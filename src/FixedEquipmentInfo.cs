/*
 * Protobuf-serializable equipment definitions with preset stats, stored under a 64-bit key in
 * FixedEquipmentInfoProtocol.tDic. Each record holds a main option, two sub options, a socket
 * count with four socket slots, and two extra options, all as integer codes or values. The full
 * constructor copies its eighteen arguments one to one with no checks. The caller therefore has to
 * keep fields such as socket_count and the socket slots consistent.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace GarsaTo
{
    [ProtoContract]
    public class FixedEquipmentInfo : MetaInfo
    {
        /// <summary>
        /// Wire tags 1 to 18 follow declaration order. Renumbering a tag breaks reading data
        /// already serialized under the old numbering.
        /// </summary>
        [ProtoMember(1)]
        public long fixed_equipment_id;
        [ProtoMember(2)]
        public int equipment_rsc_id;
        [ProtoMember(3)]
        public int main_option_type;
        [ProtoMember(4)]
        public int main_option_value;
        [ProtoMember(5)]
        public int powerup_lv;
        [ProtoMember(6)]
        public int sub_option_1;
        [ProtoMember(7)]
        public int sub_option_1_value;
        [ProtoMember(8)]
        public int sub_option_2;
        [ProtoMember(9)]
        public int sub_option_2_value;
        /// <summary>
        /// This count is stored separately from socket_1 to socket_4, and nothing here limits it to
        /// four or ties it to how many slots are set.
        /// </summary>
        [ProtoMember(10)]
        public int socket_count;
        [ProtoMember(11)]
        public int socket_1;
        [ProtoMember(12)]
        public int socket_2;
        [ProtoMember(13)]
        public int socket_3;
        [ProtoMember(14)]
        public int socket_4;
        [ProtoMember(15)]
        public int extra_option_1;
        [ProtoMember(16)]
        public int extra_option_1_value;
        [ProtoMember(17)]
        public int extra_option_2;
        [ProtoMember(18)]
        public int extra_option_2_value;

        /// <summary>
        /// Sets every field to zero explicitly, which is the same state C# default initialization
        /// already gives int and long fields.
        /// </summary>
        public FixedEquipmentInfo()    {
            fixed_equipment_id = 0 ;
            equipment_rsc_id = 0 ;
            main_option_type = 0 ;
            main_option_value = 0 ;
            powerup_lv = 0 ;
            sub_option_1 = 0;
            sub_option_1_value = 0 ;
            sub_option_2 = 0 ;
            sub_option_2_value = 0 ;
            socket_count = 0 ;
            socket_1 = 0 ;
            socket_2 = 0 ;
            socket_3 = 0 ;
            socket_4 = 0 ;
            extra_option_1 = 0 ;
            extra_option_1_value = 0 ;
            extra_option_2 = 0 ;
            extra_option_2_value = 0 ;
        }

        /// <summary>
        /// Argument order matches field order and wire-tag order, so a positional mistake can be
        /// checked against the member list.
        /// </summary>
        public FixedEquipmentInfo(long param_fixed_equipment_id, int param_equipment_rsc_id, int param_main_option_type, 
        int param_main_option_value, int param_powerup_lv,
            int param_sub_option_1, int param_sub_option_1_value,
            int param_sub_option_2, int param_sub_option_2_value,
             int param_socket_count, int param_socket_1, int param_socket_2, int param_socket_3, int param_socket_4 ,
             int param_extra_option_1, int param_extra_option_1_value,
             int param_extra_option_2, int param_extra_option_2_value)
        {
            fixed_equipment_id = param_fixed_equipment_id; 
            equipment_rsc_id = param_equipment_rsc_id; 
            main_option_type = param_main_option_type; 
            main_option_value = param_main_option_value; 
            powerup_lv = param_powerup_lv;
            sub_option_1 = param_sub_option_1; 
            sub_option_1_value = param_sub_option_1_value; 
            sub_option_2 = param_sub_option_2; 
            sub_option_2_value = param_sub_option_2_value; 
            socket_count = param_socket_count; 
            socket_1 = param_socket_1; 
            socket_2 = param_socket_2; 
            socket_3 = param_socket_3; 
            socket_4 = param_socket_4; 
            extra_option_1 = param_extra_option_1; 
            extra_option_1_value = param_extra_option_1_value; 
            extra_option_2 = param_extra_option_2; 
            extra_option_2_value = param_extra_option_2_value;
        }
    }

    [ProtoContract]
    public class FixedEquipmentInfoProtocol : MetaInfo
    {
        /// <summary>
        /// The key type is long, like fixed_equipment_id, but nothing here requires the key to
        /// equal the record's own id.
        /// </summary>
        [ProtoMember(1)]
        public Dictionary<long, FixedEquipmentInfo> tDic;

        public FixedEquipmentInfoProtocol()
        {
            tDic = new Dictionary<long, FixedEquipmentInfo>();
        }
    }
}
