/*
 * Carries alliance settings as a protobuf message: an alliance type and two text fields, each
 * optional on the wire with a declared default. protobuf-net reads and writes the public
 * properties by tag number. The extension object keeps any fields it does not recognise, so they
 * survive a round trip.
 */
using com.torvinex.wolf.model;
using System;
using System.ComponentModel;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdateAllianceSettings")]
    public class ReqUpdateAllianceSettings : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Starts at Open, so a message that omits tag 1 reads back as Open. Because the
        /// DefaultValue matches, an Open value is not written at all.
        /// </summary>
        private AllianceTO.AllianceType _type = com.torvinex.wolf.model.AllianceTO.AllianceType.Open;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(com.torvinex.wolf.model.AllianceTO.AllianceType.Open)]
        public com.torvinex.wolf.model.AllianceTO.AllianceType type
        {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }

        /// <summary>
        /// The empty initial value and empty DefaultValue on both strings mean an empty value is
        /// left off the wire, and a missing one reads back as empty, not null.
        /// </summary>
        private string _motd = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"motd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string motd
        {
            get {
                return _motd;
            }
            set {
                _motd = value;
            }
        }

        private string _moto = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string moto
        {
            get {
                return _moto;
            }
            set {
                _moto = value;
            }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
