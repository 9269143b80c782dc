/*
 * Declares EntityVariantTemplateTO, the protobuf-net contract for an entity variant, carried in
 * EntityTemplateTO.variants and wrapped by EntityVariantTemplate. It holds a name, a viewName and
 * three lists of string ids, and keeps unmapped wire fields in an extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntityVariantTemplateTO")]
    public class EntityVariantTemplateTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public EntityVariantTemplateTO() {
		}

        private string _name = "";
        /// <summary>
        /// Tag 1. viewName uses tag 5 although it is declared last, because the number alone
        /// identifies a field on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set {
                _name = value;
            }
        }

        /// <summary>
        /// Getter-only list that deserialization appends to in place; EntityVariantTemplate
        /// resolves these ids with GetAbilityById.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _abilities = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"abilities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilities {
            get { return _abilities; }
        }

        private readonly global::System.Collections.Generic.List<string> _abilitiesOnDestroy = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(3, Name=@"abilitiesOnDestroy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> abilitiesOnDestroy {
            get { return _abilitiesOnDestroy; }
        }

        /// <summary>
        /// Effect ids that EntityVariantTemplate resolves with GetEffectById.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _passiveEffects = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"passiveEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> passiveEffects {
            get { return _passiveEffects; }
        }

        /// <summary>
        /// The initializer and DefaultValue agree, so an unchanged viewName is not written and
        /// reads back as the initializer.
        /// </summary>
        private string _viewName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"viewName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string viewName {
            get { return _viewName; }
            set {
                _viewName = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the store for fields outside this contract, created on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
