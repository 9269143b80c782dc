/*
 * Protobuf-net message holding the ability ids to run when a disrupt effect finishes, as a
 * repeated string at tag 1.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using System.Collections.Generic;
    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DisruptEffectTO")]
    public class DisruptEffectTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created up front and readonly, so the list is never null and decoding adds ids to it.
        /// DisruptEffect reads the ids in order and looks up each one.
        /// </summary>
        private readonly List<string> _abilitiesOnFinish = new List<string>(); // List of abilityIds

        #endregion

        #region Constructors
        public DisruptEffectTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// A repeated field takes no DefaultValue; an empty list simply writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(1, Name=@"abilitiesOnFinish", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<string> abilitiesOnFinish
        {
            get { return _abilitiesOnFinish; }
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
