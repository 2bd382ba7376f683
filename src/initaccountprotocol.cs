/*
 * Carries three initial slot counts (unit, item, pet) as a protobuf message, each held in a
 * SecProtoInt whose Data is set by one of the two constructors.
 */
using ProtoBuf;

namespace GarsaTo
{

    /// <summary>
    /// 初始账户 数据结构
    /// </summary>
    [ProtoContract]
    public class InitAccountProtocol:MetaInfo
    {
        /// <summary>
        /// Tags 1 to 3 identify these fields on the wire, so renumbering them breaks reading
        /// previously serialized data.
        /// </summary>
        [ProtoMember(1)]
        public SecProtoInt init_unit_slot = new SecProtoInt();
        [ProtoMember(2)]
        public SecProtoInt init_item_slot = new SecProtoInt();
        [ProtoMember(3)]
        public SecProtoInt init_pet_slot = new SecProtoInt();



        /// <summary>
        /// Starts all three counts at zero.
        /// </summary>
        public InitAccountProtocol()
        {
            init_unit_slot.Data = 0;
            init_item_slot.Data = 0;
            init_pet_slot.Data = 0;
        }

        /// <summary>
        /// Arguments map in order to unit, item and pet slots.
        /// </summary>
        public InitAccountProtocol(int param_unit_slot, int param_item_slot, int param_pet_slot)
        {
            init_unit_slot.Data = param_unit_slot;
            init_item_slot.Data = param_item_slot;
            init_pet_slot.Data = param_pet_slot;
            
        }
    }
}
