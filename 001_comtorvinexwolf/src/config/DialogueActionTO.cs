/*
 * Protobuf-net message for the dialogue branch of an action. It holds one nested DialogScriptTO at
 * tag 8, which DialogueAction turns into a DialogScript wrapper.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogueActionTO")]
    public class DialogueActionTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        private DialogScriptTO _dialogueScript = null;

        #endregion

        #region Constructors
        public DialogueActionTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null by default and marked DefaultValue(null), so an action with no script writes no tag
        /// 8. A set script is written as a length-delimited sub-message.
        /// </summary>
        [DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"dialogueScript", DataFormat = ProtoBuf.DataFormat.Default)]
        public DialogScriptTO dialogueScript
        {
            get { return _dialogueScript; }
            set { _dialogueScript = value; }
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
