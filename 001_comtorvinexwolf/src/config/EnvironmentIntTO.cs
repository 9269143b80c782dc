/*
 * Declares EnvironmentIntTO, the protobuf-net contract read by EnvironmentInt: an integer value
 * with environment, build environment, platform and group qualifiers. It matches EnvironmentBoolTO
 * tag for tag, with value typed as int instead of bool.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentIntTO")]
    public class EnvironmentIntTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public EnvironmentIntTO() {
		}

        /// <summary>
        /// The initializer equals the DefaultValue, so an unset environment is omitted on write and
        /// restored from the initializer on read.
        /// </summary>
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
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildEnv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildEnv {
            get { return _buildEnv; }
            set {
                _buildEnv = value;
            }
        }

        /// <summary>
        /// Platform is a varint-encoded enum whose initializer and attribute both default to
        /// UnknownPlatform.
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
        /// Tag 2 despite its position in the file. ZigZag keeps negative values short, so -1 takes
        /// one byte instead of the ten a plain varint would use.
        /// </summary>
        private int _value = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value {
            get { return _value; }
            set {
                _value = value;
            }
        }

        /// <summary>
        /// Supplies protobuf-net with the store for fields outside this contract.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
