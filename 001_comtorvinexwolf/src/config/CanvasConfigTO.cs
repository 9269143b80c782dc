/*
 * Defines the protobuf-net message for a canvas: a required id, a prefab asset id, lists of
 * environmental effect templates and faction prefabs, and string key/value extensions.
 * CanvasConfig reads the prefab and both lists from it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.config {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CanvasConfigTO")]
    public class CanvasConfigTO : global::ProtoBuf.IExtensible {
        public CanvasConfigTO() {}
        
        private string _id;
        /// <summary>
        /// Required, so it is always written. It has no initializer, so it starts null in instances
        /// built in code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id {
            get { return _id; }
            set { _id = value; }
        }
        private string _prefab = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"prefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string prefab {
            get { return _prefab; }
            set { _prefab = value; }
        }
        /// <summary>
        /// Both nested lists are readonly and start empty, so a message without entries gives empty
        /// lists, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO> _environmentalEffects = new global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO>();
        [global::ProtoBuf.ProtoMember(3, Name = @"environmentalEffects", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EnvironmentalEffectTemplateTO> environmentalEffects {
            get { return _environmentalEffects; }
        }
  
        private readonly global::System.Collections.Generic.List<FactionPrefabTO> _factionPrefab = new global::System.Collections.Generic.List<FactionPrefabTO>();
        [global::ProtoBuf.ProtoMember(4, Name = @"factionPrefab", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FactionPrefabTO> factionPrefab {
            get { return _factionPrefab; }
        }
  
        private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Extensions sit at tag 100, apart from the content tags 1 to 4, so new content fields can
        /// take the numbers in between without clashing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
            get { return _extensions; }
        }
  
        /// <summary>
        /// Holds fields with unknown tags across a read and a re-write; the store is created only
        /// when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
