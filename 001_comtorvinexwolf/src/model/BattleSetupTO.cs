/*
 * Carries the troops and optional boost id chosen for a battle as a protobuf-net message. No
 * member uses tag 1, so any value under tag 1 is kept in the extension object.
 */
namespace com.torvinex.wolf.model
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleSetupTO")]
    public class BattleSetupTO : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Getter-only list that is never null. Deserialization appends each BattleTroopTO in wire
        /// order, so reusing an instance adds to its existing troops.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleTroopTO> _troops = new global::System.Collections.Generic.List<BattleTroopTO>();
        [global::ProtoBuf.ProtoMember(2, Name=@"troops", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleTroopTO> troops
        {
            get { return _troops; }
        }

        private string _selectedBattleBoostId = "";
        /// <summary>
        /// An empty string equals the DefaultValue, so having no boost selected writes nothing for
        /// tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"selectedBattleBoostId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string selectedBattleBoostId
        {
            get { return _selectedBattleBoostId; }
            set { _selectedBattleBoostId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
