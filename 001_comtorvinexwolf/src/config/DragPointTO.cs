/*
 * Protobuf-net message acting as a tagged union over three drag point kinds, each an optional
 * sub-message at tags 1 to 3. DragPoint.CreateStub checks which one is non-null to pick the
 * runtime class.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        
    using System;

    using ProtoBuf;
    using System.ComponentModel;
    using com.torvinex.wolf.config;
    
    #endregion
    [System.Serializable()]
    [ProtoBuf.ProtoContractAttribute(Name=@"DragPointTO")]
    public class DragPointTO : IExtensible
    {
        #region Private and Protected Properties
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// All three start null, and nothing here limits the message to one set branch. When
        /// several are present, the check order in DragPoint.CreateStub decides which one is used.
        /// </summary>
        private UIHighlightDragPointTO _UIHighlightDragPoint = null;

        private WorldAbsoluteDragPointTO _WorldAbsoluteDragPoint = null;

        private WorldBuildingDragPointTO _WorldBuildingDragPoint = null;

        #endregion

        #region Constructors
        public DragPointTO()
        {
        #region Defaults
        #endregion
        }
        #endregion

        #region Properties
        /// <summary>
        /// With DefaultValue(null) and IsRequired false, an unset branch writes no tag. A set
        /// branch is written as a nested message under its tag number.
        /// </summary>
        [DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"UIHighlightDragPoint", DataFormat = ProtoBuf.DataFormat.Default)]
        public UIHighlightDragPointTO UIHighlightDragPoint
        {
            get { return _UIHighlightDragPoint; }
            set { _UIHighlightDragPoint = value; }
        }
        [DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"WorldAbsoluteDragPoint", DataFormat = ProtoBuf.DataFormat.Default)]
        public WorldAbsoluteDragPointTO WorldAbsoluteDragPoint
        {
            get { return _WorldAbsoluteDragPoint; }
            set { _WorldAbsoluteDragPoint = value; }
        }
        [DefaultValue(null)]
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"WorldBuildingDragPoint", DataFormat = ProtoBuf.DataFormat.Default)]
        public WorldBuildingDragPointTO WorldBuildingDragPoint
        {
            get { return _WorldBuildingDragPoint; }
            set { _WorldBuildingDragPoint = value; }
        }
        #endregion
 
        #region Methods
        /// <summary>
        /// Fields with tags other than 1 to 3 land in this extension object instead of being
        /// dropped, so they go back out when the message is re-serialized.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        #endregion
    }
    
}
