/*
 * Declares EnvironmentalEffectTemplateTO, a protobuf-net contract with an asset id, a spawn chance
 * and a list of nested contracts of its own type, so one message can carry a tree of effects.
 * EnvironmentalEffectTemplate walks this list recursively.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnvironmentalEffectTemplateTO")]
    public class EnvironmentalEffectTemplateTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public EnvironmentalEffectTemplateTO() {
		}

        private string _vfxPrefab = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vfxPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string vfxPrefab {
            get { return _vfxPrefab; }
            set {
                _vfxPrefab = value;
            }
        }

        /// <summary>
        /// ZigZag signed varint; zero matches the DefaultValue and is not written.
        /// </summary>
        private int _spawnChance = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spawnChance", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int spawnChance {
            get { return _spawnChance; }
            set {
                _spawnChance = value;
            }
        }

        /// <summary>
        /// Self-typed repeated field: each element is a full EnvironmentalEffectTemplateTO with its
        /// own sub-list, filled in place during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO> _subEnvironmentalEffects = new global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO>();
        [global::ProtoBuf.ProtoMember(3, Name=@"subEnvironmentalEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO> subEnvironmentalEffects {
            get { return _subEnvironmentalEffects; }
        }

        /// <summary>
        /// Gives protobuf-net the store for unrecognized fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
