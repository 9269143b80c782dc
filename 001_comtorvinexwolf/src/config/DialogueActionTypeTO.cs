namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DialogueActionTypeTO")]
    public class DialogueActionTypeTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        private string _id = ""; // assetid

        private string _prefab = ""; // Unity asset prefab for Dialog window

        /// <summary>
        /// Stores an id, not an object. The wrapper looks it up each time it is read.
        /// </summary>
        private string _opposite = ""; // Opposite DialogueActionTypeTO - e.g. if you asked something your npc will reply with dialog (DialogueActionTypeTO) asnwering your question (reply would be opposite of ask/question), another oppposite example are items - if you gifted something player the npc will respond with thanking you (opposite of gift spelled in DialogueActionTypeTO)

        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>(); // Custom game logic for this config item

        #endregion

        #region Constructors
        public DialogueActionTypeTO()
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
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"opposite", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string opposite
        {
            get { return _opposite; }
            set { _opposite = value; }
        }
        /// <summary>
        /// Tag 1000 for extensions. Adding new fields below it keeps extensions at the end.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1000, Name=@"extensions", DataFormat = ProtoBuf.DataFormat.Default)]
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
