/*
 * Requests a troop stage upgrade for one slot, with the troop id and a start time. All three
 * fields are required.
 */
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpgradeTroopStage")]
    public class ReqUpgradeTroopStage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The slot index is sent as given, and nothing here limits its range. A negative value
        /// would encode as a ten-byte varint.
        /// </summary>
        private int _slotIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotIndex
        {
            get { return _slotIndex; }
            set { _slotIndex = value; }
        }

        private string _troopId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"troopId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string troopId
        {
            get { return _troopId; }
            set { _troopId = value; }
        }

        /// <summary>
        /// Required, so a start time of 0 is still written.
        /// </summary>
        private long _startTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
