/*
 * Describes one troop entry as a protobuf-net message with three optional members. Each member is
 * skipped on the wire while it holds its default ("" or 0), and a reader falls back to that same
 * default when it is absent.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleTroopTO")]
    public class BattleTroopTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _troopConfigId = "";
        /// <summary>
        /// Optional string under tag 1. An empty id is not written and reads back as "".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"troopConfigId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string troopConfigId
        {
            get { return _troopConfigId; }
            set { _troopConfigId = value; }
        }
        private string _shuttleId = "";
        /// <summary>
        /// Optional string under tag 2, with the same empty-string handling as troopConfigId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shuttleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string shuttleId
        {
            get { return _shuttleId; }
            set { _shuttleId = value; }
        }
        private int _techniqueLevel = default(int);
        /// <summary>
        /// Plain varint. Level 0 is not written, and a negative level would be sign-extended to 10
        /// bytes because TwosComplement does not use ZigZag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"techniqueLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int techniqueLevel
        {
            get { return _techniqueLevel; }
            set { _techniqueLevel = value; }
        }
        /// <summary>
        /// Hands the lazily created extension store to protobuf-net for tags this class does not
        /// declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
