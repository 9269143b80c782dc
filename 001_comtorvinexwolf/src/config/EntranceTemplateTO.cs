/*
 * Declares EntranceTemplateTO, the protobuf-net contract behind EntranceTemplate. It holds an id,
 * a form change id, float movement values, two flags and a list of string key-value extensions.
 * Each optional member pairs an initializer with an equal DefaultValue, so defaulted values are
 * left off the wire, and unmapped fields are kept in the extension object.
 */
using ProtoBuf;
using System;
namespace com.torvinex.wolf.config {
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntranceTemplateTO")]
    public class EntranceTemplateTO : global::ProtoBuf.IExtensible {
        private global::ProtoBuf.IExtension extensionObject;
        public EntranceTemplateTO() {
		}

        /// <summary>
        /// EntranceTemplate has no property for id or extensions, so both are read from the TO
        /// itself.
        /// </summary>
        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id {
            get { return _id; }
            set {
                _id = value;
            }
        }

        /// <summary>
        /// Form change id that EntranceTemplate.changeForm passes to GetFormChangeById.
        /// </summary>
        private string _changeForm = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeForm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string changeForm {
            get { return _changeForm; }
            set {
                _changeForm = value;
            }
        }

        /// <summary>
        /// Numbering goes from 2 to 5 here; a new member needs a number that no member in this
        /// class takes.
        /// </summary>
        private float _height = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float height {
            get { return _height; }
            set {
                _height = value;
            }
        }

        private float _moveSpeed = default(float);
        /// <summary>
        /// FixedSize writes the float as four fixed bytes; zero equals the DefaultValue and is
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"moveSpeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float moveSpeed {
            get { return _moveSpeed; }
            set {
                _moveSpeed = value;
            }
        }

        private float _driftFactor = default(float);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"driftFactor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float driftFactor {
            get { return _driftFactor; }
            set {
                _driftFactor = value;
            }
        }

        /// <summary>
        /// Bools use the default varint format; false equals the DefaultValue, so it is not written
        /// and the reader's initializer supplies it.
        /// </summary>
        private bool _ignoresWalls = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ignoresWalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ignoresWalls {
            get { return _ignoresWalls; }
            set {
                _ignoresWalls = value;
            }
        }

        private bool _ignoredByDefences = default(bool);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ignoredByDefences", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ignoredByDefences {
            get { return _ignoredByDefences; }
            set {
                _ignoredByDefences = value;
            }
        }

        /// <summary>
        /// Getter-only list at tag 100 that deserialization fills in place. It is separate from the
        /// protobuf extension object used for unmapped fields.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
            get { return _extensions; }
        }

        /// <summary>
        /// Hands protobuf-net the store for unrecognized fields, allocating it only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
