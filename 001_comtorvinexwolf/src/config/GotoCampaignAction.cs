// WARNING: Do not modify! Generated file.

namespace com.torvinex.wolf.config
{
    /// <summary>
    /// Wraps a GotoCampaignActionTO as a config action and resolves its level id against the shared
    /// GameConfig. Populate(BaseActionTO) fills the base fields first, then stores the nested
    /// GotoCampaignAction message when the wrapper carries one. The level property looks the id up
    /// through root on every read, so it needs Populate to have stored a TO beforehand and returns
    /// null when the stored id is null.
    /// </summary>
    public class GotoCampaignAction : BaseAction
    {
        private GameConfig root;

        public GotoCampaignActionTO gotoCampaignActionTO;
        
        public GotoCampaignAction(GameConfig root, BaseActionTO _base) : base(root, _base)
        {
            this.root = root;

			if (gotoCampaignActionTO != null)
                Populate(_base);
        }


        public CampaignLevel level {
            get { return gotoCampaignActionTO.level == null ? null : root.GetCampaignLevelById(gotoCampaignActionTO.level); }
        }

        public static GotoCampaignAction CreateStub(GameConfig root, BaseActionTO _base)
        {
            return new GotoCampaignAction(root, _base);
        }

        public override void Populate(BaseActionTO _base)
        {
            base.Populate(_base);
            if (_base != null && _base.GotoCampaignAction != null)
                Populate(_base.GotoCampaignAction);
        }

        public void Populate(GotoCampaignActionTO gotoCampaignActionTO)
        {
            this.gotoCampaignActionTO = gotoCampaignActionTO;
        }
    }
}
