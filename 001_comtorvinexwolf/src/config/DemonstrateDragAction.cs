/*
 * Adds a drag demonstration to a BaseAction. Populating builds DragPoint objects for the start and
 * finish of the DemonstrateDragActionTO, while the sprite id is resolved only when read.
 */
namespace com.torvinex.wolf.config
{
    public class DemonstrateDragAction : BaseAction
    {
        private GameConfig root;
        public DemonstrateDragActionTO demonstrateDragActionTO;
        
        public DemonstrateDragAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;
            if (demonstrateDragActionTO != null) Populate(_base);
        }
        
        private DragPoint _start; 
        public DragPoint start
        {
            get { return _start; }
        }
        private DragPoint _finish; 
        public DragPoint finish
        {
            get { return _finish; }
        }
        
        public ScalingSprite sprite
        {
            // Resolved through root on every read. Only a null id returns null without a lookup.
            get { return demonstrateDragActionTO.sprite == null ? null : root.GetScalingSpriteById(demonstrateDragActionTO.sprite); }
        }

        public static DemonstrateDragAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            DemonstrateDragAction demonstrateDragAction = new DemonstrateDragAction(root, _base);
            return demonstrateDragAction;
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            // Fills the base part first, then the drag part only when the base message carries a
            // DemonstrateDragActionTO.
            if (_base != null && _base.DemonstrateDragAction != null) Populate(_base.DemonstrateDragAction);
        }

        public void Populate(DemonstrateDragActionTO demonstrateDragActionTO)
        {
            this.demonstrateDragActionTO = demonstrateDragActionTO;
                // Both DragPoints are created before either is populated. A point missing from the
                // TO gets no DragPoint, so on a fresh object start or finish can be null.
                if(demonstrateDragActionTO.start != null) _start = DragPoint.CreateStub(root, demonstrateDragActionTO.start);
            if (demonstrateDragActionTO.finish != null) _finish = DragPoint.CreateStub(root, demonstrateDragActionTO.finish);
            if (_start != null) _start.Populate(demonstrateDragActionTO.start);
            if (_finish != null) _finish.Populate(demonstrateDragActionTO.finish);
        }
    }
}
