/*
 * Wraps a CampaignLevelTO and resolves it against the shared GameConfig root. Scalar properties
 * read through to the TO on each access, and the canvas is looked up in root by id on each access.
 * Triggers, loot, troop upgrade paths and the layout are built in Populate and cached. Populate
 * must have run before any TO-backed property is read; the constructor runs it for a non-null TO.
 */
namespace com.torvinex.wolf.config {
    public class CampaignLevel {
        private GameConfig root;
        public CampaignLevelTO campaignLevelTO;
        private VillageLayout _layout;
        public readonly System.Collections.Generic.List<WorldTrigger> triggers = new System.Collections.Generic.List<WorldTrigger>();
        public readonly System.Collections.Generic.List<Resource> loot = new System.Collections.Generic.List<Resource>();
        public readonly System.Collections.Generic.List<UpgradePath> troopList = new System.Collections.Generic.List<UpgradePath>();
        public CampaignLevel(GameConfig root, CampaignLevelTO campaignLevelTO) {
            this.root = root;
            // With a null TO nothing is populated and campaignLevelTO stays null, so id, name and
            // the other read-through properties throw until Populate is called.
            if (campaignLevelTO != null) Populate(campaignLevelTO);
        }
        public string id {
            get {
                return campaignLevelTO.id;
            }
        }
        public string name {
            get {
                return campaignLevelTO.name;
            }
        }
        public bool simulateBattle {
            get {
                return campaignLevelTO.simulateBattle;
            }
        }
        public bool userIsDefender {
            get {
                return campaignLevelTO.userIsDefender;
            }
        }
        public bool preRegisterViews {
            get {
                return campaignLevelTO.preRegisterViews;
            }
        }
        public VillageLayout layout {
            get {
                return _layout;
            }
        }
        public CanvasConfig canvas {
            get {
                // The TO defaults canvas to an empty string, not null, so an unset canvas still
                // reaches GetCanvaseById instead of short-circuiting to null.
                return campaignLevelTO.canvas == null ? null : root.GetCanvaseById(campaignLevelTO.canvas);
            }
        }
        public static CampaignLevel CreateStub(GameConfig root, CampaignLevelTO campaignLevelTO) {
            return new CampaignLevel(root, campaignLevelTO);
        }
        public void Populate(CampaignLevelTO campaignLevelTO) {
            this.campaignLevelTO = campaignLevelTO;
            // Each list is cleared before refilling, so a second Populate replaces its entries
            // instead of appending to them.
            triggers.Clear();
            campaignLevelTO.triggers.ForEach((WorldTriggerTO value) => triggers.Add(WorldTrigger.CreateAndPopulate(root, value)));
            // _layout is only replaced when the TO carries a layout; the object is created here
            // and populated two steps later, after the loot list is rebuilt.
            if(campaignLevelTO.layout != null) _layout = VillageLayout.CreateStub(root, campaignLevelTO.layout);
            loot.Clear();
            campaignLevelTO.loot.ForEach((ResourceTO value) => loot.Add(Resource.CreateAndPopulate(root, value)));
            if(_layout != null) _layout.Populate(campaignLevelTO.layout);
            troopList.Clear();
            // Troop ids are resolved in list order, and whatever GetUpgradePathById returns for an
            // id is stored as is.
            campaignLevelTO.troopList.ForEach((string value) => troopList.Add(root.GetUpgradePathById(value)));
        }
    }
}
