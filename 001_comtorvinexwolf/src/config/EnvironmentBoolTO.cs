/*
 * Declares EnvironmentBoolTO, the protobuf-net contract for a boolean value qualified by
 * environment, build environment, platform and group strings, which EnvironmentBool wraps. Every
 * member is optional with an initializer that matches its DefaultValue, and unmapped fields are
 * kept in the extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentBoolTO")]
    public class EnvironmentBoolTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public EnvironmentBoolTO() {
		}

        private string _environment = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"environment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string environment {
            get { return _environment; }
            set {
                _environment = value;
            }
        }

        private string _buildEnv = "";
        /// <summary>
        /// buildEnv is tag 3 while value, declared last, is tag 2; only the tag number identifies
        /// each field on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildEnv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildEnv {
            get { return _buildEnv; }
            set {
                _buildEnv = value;
            }
        }

        /// <summary>
        /// The enum is written as a varint. UnknownPlatform is both the initializer and the
        /// DefaultValue, so it is left off the wire and restored on read.
        /// </summary>
        private DevicePlatform _platform = DevicePlatform.UnknownPlatform;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(DevicePlatform.UnknownPlatform)]
        public DevicePlatform platform {
            get { return _platform; }
            set {
                _platform = value;
            }
        }

        private string _envGroup = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"envGroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string envGroup {
            get { return _envGroup; }
            set {
                _envGroup = value;
            }
        }

        /// <summary>
        /// false equals the DefaultValue, so a false value is not written and the reader's
        /// initializer supplies it.
        /// </summary>
        private bool _value = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool value {
            get { return _value; }
            set {
                _value = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the store for unrecognized fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
