/*
 * Base wrapper for a DragPointTO, a message with one optional sub-message per drag point kind.
 * CreateStub chooses the runtime subclass by checking UIHighlightDragPoint, WorldAbsoluteDragPoint
 * and WorldBuildingDragPoint in that order. It falls back to a plain DragPoint when none of them
 * is set.
 */
namespace com.torvinex.wolf.config {
    #region Usings
        

    using ProtoBuf;
    using com.torvinex.wolf.config;
    
    #endregion
    
    /// <summary>
      ///  EditorClass : true
    /// </summary>
    public class DragPoint
    {
        #region Fields
        private GameConfig root;
        
        public DragPointTO dragPointTO;
        #endregion

        #region Constructors
        public DragPoint(GameConfig root, DragPointTO dragPointTO) 
        {
            this.root = root;
        }

        #region Defaults
        #endregion

        public static DragPoint CreateStub(GameConfig root, DragPointTO dragPointTO)
        {
            DragPoint item = null;
            // A null TO returns null rather than an empty DragPoint.
            if (dragPointTO != null)
            {
                // The first set branch wins, because the later checks are skipped once item is no
                // longer null. If a TO had both UIHighlightDragPoint and WorldBuildingDragPoint, a
                // UIHighlightDragPoint stub is returned.
                if (item == null && dragPointTO.UIHighlightDragPoint != null)
                {
                    item = UIHighlightDragPoint.CreateStub(root, dragPointTO);
                }
                if (item == null && dragPointTO.WorldAbsoluteDragPoint != null)
                {
                    item = WorldAbsoluteDragPoint.CreateStub(root, dragPointTO);
                }
                if (item == null && dragPointTO.WorldBuildingDragPoint != null)
                {
                    item = WorldBuildingDragPoint.CreateStub(root, dragPointTO);
                }

                if (item == null)
                {
                    item = new DragPoint(root, dragPointTO);
                }
            }
            return item;
        }
        #endregion

        #region Methods
        public virtual void Populate(DragPointTO dragPointTO)
        {
            this.dragPointTO = dragPointTO;
        }
        #endregion
    }
    
}
