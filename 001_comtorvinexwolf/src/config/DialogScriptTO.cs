/*
 * Protobuf-net message holding a dialog script: an id and the dialogue text, both strings that
 * default to empty. The two fields travel on the wire as tags 1 and 2. Unknown tags read from the
 * wire are kept in the extension object, so they survive a round trip.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogScriptTO")]
    public class DialogScriptTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        private string _id = "";

        private string _dialogue = "";

        #endregion

        #region Constructors
        public DialogScriptTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// Tag numbers, not names, identify fields on the wire, so changing 1 or 2 breaks reading
        /// data already written. With DefaultValue set to empty and IsRequired false, an empty id
        /// is left out when serializing.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"dialogue", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dialogue
        {
            get { return _dialogue; }
            set { _dialogue = value; }
        }
        #endregion
 
        #region Methods
        /// <summary>
        /// protobuf-net calls this to store or fetch unknown fields. With createIfMissing false, it
        /// returns null while nothing extra has been read.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
