/*
 * Protocol-buffer message for an attachment template: an id, a list of faction prefab entries, a
 * list of animation alias key/value entries and a list of string extension pairs, under tags 1, 2,
 * 3 and 100. AttachmentTemplate reads the two middle lists and wraps each element. Fields this
 * contract does not declare are kept through IExtensible.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    [global::System.Serializable, ProtoContract(Name = @"AttachmentTemplateTO")]
    public class AttachmentTemplateTO : global::ProtoBuf.IExtensible
    { 
        private global::ProtoBuf.IExtension extensionObject;

        private string _id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The list properties have no setter, so protobuf-net adds decoded elements to the
        /// existing instance, after anything already in it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FactionPrefabTO> _factionPrefab = new List<FactionPrefabTO>();

        [global::ProtoBuf.ProtoMember(2, Name = @"factionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FactionPrefabTO> factionPrefab
        {
            get { return _factionPrefab; }
        }

        private readonly List<KeyValuePairTO> _animationAliases = new List<KeyValuePairTO>();
        [global::ProtoBuf.ProtoMember(3, Name=@"animationAliases", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<KeyValuePairTO> animationAliases
        {
            get { return _animationAliases; }
        }

        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Tag 100 here, where the other transfer objects shown use 1000. Changing it would stop
        /// stored extensions from being read back.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        #region IExtensible
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion

        public AttachmentTemplateTO() {}
    }
}
