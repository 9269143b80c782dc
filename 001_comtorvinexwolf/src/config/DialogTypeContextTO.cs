/*
 * Protobuf-net message for the dialog branch of a client context, with dialogClass at tag 1 and
 * content at tag 2, both empty by default. DialogTypeContext reads both fields and writes content
 * back here. Unknown wire tags are held in the extension object.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogTypeContextTO")]
    public class DialogTypeContextTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Both strings start empty rather than null, so a freshly created message gives empty
        /// values to the wrapper's getters.
        /// </summary>
        private string _dialogClass = ""; // assetid

        private string _content = ""; // Will be used by the client to know what content to display.

        #endregion

        #region Constructors
        public DialogTypeContextTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"dialogClass", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dialogClass
        {
            get { return _dialogClass; }
            set { _dialogClass = value; }
        }
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"content", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        #endregion
 
        #region Methods
        /// <summary>
        /// With createIfMissing false, this returns null while no unknown fields have been read.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
