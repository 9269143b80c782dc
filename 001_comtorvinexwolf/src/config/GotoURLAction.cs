// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Turns a GotoURLActionTO into a list of EnvironmentString values built against the shared
    /// GameConfig. Populate(BaseActionTO) fills the base fields first, then hands the nested
    /// GotoURLAction message, when present, to the typed Populate, which rebuilds url from it.
    /// </summary>
    public class GotoURLAction : BaseAction
    {
        private GameConfig root;

        public GotoURLActionTO gotoURLActionTO;
        
        public GotoURLAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (gotoURLActionTO != null)
                Populate(_base);
        }


        public readonly global::System.Collections.Generic.List<EnvironmentString> url = new global::System.Collections.Generic.List<EnvironmentString>();

        public static GotoURLAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new GotoURLAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.GotoURLAction != null)
                Populate(_base.GotoURLAction);
        }

        public void Populate(GotoURLActionTO gotoURLActionTO)
        {
            this.gotoURLActionTO = gotoURLActionTO;
            // Clearing first means a second Populate replaces the list instead of appending; each
            // entry becomes one EnvironmentString in the same order, so three TO entries give
            // three url items.
            url.Clear(); gotoURLActionTO.url.ForEach(value => url.Add(EnvironmentString.CreateAndPopulate(root, value)));
        }
    }
}
