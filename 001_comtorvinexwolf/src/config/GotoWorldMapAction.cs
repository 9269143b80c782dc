// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Represents an action whose only own data is the stored GotoWorldMapActionTO.
    /// Populate(BaseActionTO) fills the base fields first and keeps the nested GotoWorldMapAction
    /// message when the wrapper has one; CreateStub only calls the constructor.
    /// </summary>
    public class GotoWorldMapAction : BaseAction
    {
        private GameConfig root;

        public GotoWorldMapActionTO gotoWorldMapActionTO;
        
        public GotoWorldMapAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (gotoWorldMapActionTO != null)
                Populate(_base);
        }



        public static GotoWorldMapAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new GotoWorldMapAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.GotoWorldMapAction != null)
                Populate(_base.GotoWorldMapAction);
        }

        public void Populate(GotoWorldMapActionTO gotoWorldMapActionTO)
        {
            this.gotoWorldMapActionTO = gotoWorldMapActionTO;
        }
    }
}
