/*
 * Extends ClientContext with campaign-map state taken from the nested CampaignMapContext message
 * of a ClientContextTO: the current and selected level ids, plus the campaign group, which is
 * looked up in root by id on each read. The overridden Populate refreshes base state first, then
 * stores the nested TO if one is present.
 */
namespace com.torvinex.wolf.config {
    public class CampaignMapContext : ClientContext {
        private GameConfig root;
        public CampaignMapContextTO campaignMapContextTO;
        public CampaignMapContext(GameConfig root, ClientContextTO _base) : base(root, _base) {
            this.root = root;
            // The field is null here unless base construction already ran the overridden Populate,
            // so this call only repeats population in that case.
            if (campaignMapContextTO != null) Populate(_base);
        }
        public string currentLevel {
            get {
                return campaignMapContextTO.currentLevel;
            }
        }
        public string selectedLevel {
            get {
                return campaignMapContextTO.selectedLevel;
            }
        }
        public CampaignGroup campaign {
            get {
                return campaignMapContextTO.campaign == null ? null : root.GetCampaignGroupById(campaignMapContextTO.campaign);
            }
        }
        public static CampaignMapContext CreateStub(GameConfig root, ClientContextTO _base) {
            return new CampaignMapContext(root, _base);
        }
        public override void Populate(ClientContextTO _base) {
            base.Populate(_base);
            // When the nested message is missing, the previously stored campaignMapContextTO is
            // kept. The getters then return earlier values, or throw on an instance that never
            // received one.
            if(_base != null && _base.CampaignMapContext != null) Populate(_base.CampaignMapContext);
        }
        public void Populate(CampaignMapContextTO campaignMapContextTO) {
            this.campaignMapContextTO = campaignMapContextTO;
        }
    }
}
