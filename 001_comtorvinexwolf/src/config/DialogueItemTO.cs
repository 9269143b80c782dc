/*
 * Protobuf-net message pairing a dialogue string with a faction string, used to attach
 * faction-specific dialogue. Both default to empty and are left off the wire when empty.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogueItemTO")]
    public class DialogueItemTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        private string _faction = ""; // Used for adding faction specific dialogues

        private string _dialogue = "";

        #endregion

        #region Constructors
        public DialogueItemTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// Tags start at 4 here, not 1. The numbers, not field order or names, identify each field
        /// on the wire, so these must stay 4 and 5.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"faction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string faction
        {
            get { return _faction; }
            set { _faction = value; }
        }
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"dialogue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dialogue
        {
            get { return _dialogue; }
            set { _dialogue = value; }
        }
        #endregion
 
        #region Methods
        /// <summary>
        /// Tags this class does not declare, such as 1 to 3 if they appear in the data, are kept in
        /// the extension object.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
