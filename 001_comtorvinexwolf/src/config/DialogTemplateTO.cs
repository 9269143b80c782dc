/*
 * Protobuf-net message for a dialog template: an asset id, a prefab id and a list of key/value
 * extension pairs. DialogTemplate wraps it and resolves prefab through GameConfig. Unknown wire
 * fields are kept in the extension object.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogTemplateTO")]
    public class DialogTemplateTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        private string _id = ""; // assetid

        private string _prefab = ""; // Unity Asset to use when displaying in the UIGenericAsset

        /// <summary>
        /// Readonly and created up front, so the list is never null. protobuf-net adds decoded
        /// items to this existing list instead of replacing it.
        /// </summary>
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>(); // Custom game logic for this config item

        #endregion

        #region Constructors
        public DialogTemplateTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"prefab", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }
        /// <summary>
        /// Tag 100 sits apart from the data tags, which leaves 3 to 99 free for new fields. A
        /// repeated field takes no DefaultValue, and an empty list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(100, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        #endregion
 
        #region Methods
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
