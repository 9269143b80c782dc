/*
 * Wraps a CampaignNodeTO and resolves it against GameConfig. Difficulty power, XP multiplier, name
 * and description read through to the TO, and the level is looked up by id on each access. Win
 * rewards and up to three dialog scripts are built in Populate and cached. Callers create nodes
 * through CreateAndPopulate.
 */
namespace com.torvinex.wolf.config {
    public class CampaignNode {
        private GameConfig root;
        public CampaignNodeTO campaignNodeTO;
        private DialogScript _startDialog;
        private DialogScript _endWinDialog;
        private DialogScript _endLoseDialog;
        public readonly System.Collections.Generic.List<BaseReward> winRewards = new System.Collections.Generic.List<BaseReward>();
        public CampaignNode(GameConfig root, CampaignNodeTO campaignNodeTO) {
            this.root = root;
            if (campaignNodeTO != null) Populate(campaignNodeTO);
        }
        public string id {
            get {
                return campaignNodeTO.id;
            }
        }
        public int difficultyPower {
            get {
                return campaignNodeTO.difficultyPower;
            }
        }
        public float troopXpMultiplier {
            get {
                return campaignNodeTO.troopXpMultiplier;
            }
        }
        public CampaignLevel campaignLevel {
            get {
                // Resolved through root on every read, not cached. An unset level is an empty
                // string, which still goes to GetCampaignLevelById.
                return campaignNodeTO.campaignLevel == null ? null : root.GetCampaignLevelById(campaignNodeTO.campaignLevel);
            }
        }
        public string name {
            get {
                return campaignNodeTO.name;
            }
        }
        public string desc {
            get {
                return campaignNodeTO.desc;
            }
        }
        public DialogScript startDialog {
            get {
                return _startDialog;
            }
        }
        public DialogScript endWinDialog {
            get {
                return _endWinDialog;
            }
        }
        public DialogScript endLoseDialog {
            get {
                return _endLoseDialog;
            }
        }
        public static CampaignNode CreateAndPopulate(GameConfig root, CampaignNodeTO campaignNodeTO) {
            CampaignNode _item = new CampaignNode(root, campaignNodeTO);
            // For a non-null TO the constructor has already populated, so Populate runs twice;
            // because winRewards is cleared and each present dialog is rebuilt, the second run
            // leaves the same state. Populate reads members of campaignNodeTO, so it must not be
            // null.
            _item.Populate(campaignNodeTO);
            return _item;
        }
        public void Populate(CampaignNodeTO campaignNodeTO) {
            this.campaignNodeTO = campaignNodeTO;
            winRewards.Clear();
            campaignNodeTO.winRewards.ForEach((BaseRewardTO value) => winRewards.Add(BaseReward.CreateAndPopulate(root, value)));
            // All three stubs are created before any of them is populated. A dialog absent from
            // the TO keeps whatever object an earlier Populate left in its field, and stays null
            // on a fresh node.
            if(campaignNodeTO.startDialog != null) _startDialog = DialogScript.CreateStub(root, campaignNodeTO.startDialog);
            if(campaignNodeTO.endWinDialog != null) _endWinDialog = DialogScript.CreateStub(root, campaignNodeTO.endWinDialog);
            if(campaignNodeTO.endLoseDialog != null) _endLoseDialog = DialogScript.CreateStub(root, campaignNodeTO.endLoseDialog);
            if(_startDialog != null) _startDialog.Populate(campaignNodeTO.startDialog);
            if(_endWinDialog != null) _endWinDialog.Populate(campaignNodeTO.endWinDialog);
            if(_endLoseDialog != null) _endLoseDialog.Populate(campaignNodeTO.endLoseDialog);
        }
    }
}
