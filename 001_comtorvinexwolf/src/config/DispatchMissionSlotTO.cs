/*
 * Protobuf-net message describing a dispatch mission slot: a required id, a list of
 * DispatchMissionSlotRange values, a minimum player level and key/value extensions.
 * DispatchMissionSlot wraps it and exposes the ranges list directly.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using System.Collections.Generic;
    using ProtoBuf;
    using System.ComponentModel;
    using System.Linq;
    using com.torvinex.wolf.config;
    
    #endregion
    
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DispatchMissionSlotTO")]
    public class DispatchMissionSlotTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unlike the fields with DefaultValue, id has no initializer and stays null until it is
        /// set or read from the wire. Tag 1 is marked required.
        /// </summary>
        private string _id; // assetid

        private readonly List<DispatchMissionSlotRange> _ranges = new List<DispatchMissionSlotRange>();  // List of low, medium, high

        private int _minPlayerLevel = 0; // If not specified then it's unlocked from the get go.

        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>(); // Custom game logic for this config item

        #endregion

        #region Constructors
        public DispatchMissionSlotTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Under TwosComplement, each enum value in the list is written as a plain varint of its
        /// integer value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ranges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<DispatchMissionSlotRange> ranges
        {
            get { return _ranges; }
        }
        /// <summary>
        /// ZigZag encoding keeps small negative values short on the wire: 0 maps to 0, -1 to 1 and
        /// 1 to 2. The default 0 is left out when writing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"minPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int minPlayerLevel
        {
            get { return _minPlayerLevel; }
            set { _minPlayerLevel = value; }
        }
        /// <summary>
        /// Tag 999 keeps extensions far from the data tags 1 to 3.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(999, Name=@"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
