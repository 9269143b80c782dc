/*
 * Builds an in-memory game configuration from one transfer object. Each top-level section and each
 * entry of each list becomes a runtime object made by its type's CreateStub. Entries are stored in
 * dictionaries keyed by their id and exposed through GetXById lookups or read-only views of the
 * dictionary values. Populate works in two passes: it first creates and stores every stub, then
 * calls Populate on each stub with its own transfer entry, so every stub is in place before any is
 * filled. Each stub receives this object, and lookups return null for a null or unknown id.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.torvinex.wolf.config {
        /// <summary>
        /// One object holds one parsed configuration. It can be built empty and filled later, and a
        /// repeat Populate call builds fresh dictionaries from the new transfer object instead of
        /// adding to the old ones.
        /// </summary>
        public class GameConfig {

        /// <summary>
        /// Set to this object in the constructor. The single sections receive it in Populate, while
        /// the collections receive this, so every stub is handed the same reference.
        /// </summary>
        GameConfig root;
        /// <summary>
        /// The transfer object given to the constructor or last passed to Populate. It stays null
        /// when the constructor receives null and Populate has not yet run.
        /// </summary>
        public GameConfigTO gameConfigTO;


        /// <summary>
        /// root is assigned before Populate runs, so the single sections created there already get
        /// a non-null root rather than the field's default.
        /// </summary>
        public GameConfig(GameConfigTO gameConfigTO) {
            root = this;
            // With a null argument nothing is built. The dictionaries stay the empty ones from
            // their initialisers, every lookup returns null, every values view is empty, and
            // Populate can still be called later.
            if (gameConfigTO != null) Populate(gameConfigTO);
        }

        //-------------------------------------------------
        // Fields
        //-------------------------------------------------
        public string version {
            // Read through the transfer object on every access instead of being copied, so it
            // needs gameConfigTO to be set. With a null transfer object this access throws
            // NullReferenceException.
            get { return gameConfigTO.version; }
        }
        
        //-------------------------------------------------
        // References
        //-------------------------------------------------
        Globals _globals;
        /// <summary>
        /// Null until a Populate call meets a transfer object whose globals section is present. The
        /// other single-section properties below follow the same rule for their own sections.
        /// </summary>
        public Globals globals {
            get { return _globals; }
        }

        UIConfig _uiConfig;
        /// <summary>
        /// Holds the stub made from the uiConfig section. It is the same object that Populate later
        /// fills, so its contents are complete only after the second pass.
        /// </summary>
        public UIConfig uiConfig {
            get { return _uiConfig; }
        }

        BattleConfig _battleConfig;
        /// <summary>
        /// Set from the battleConfig section. Like the other sections, it receives root when
        /// created and its own transfer section when populated.
        /// </summary>
        public BattleConfig battleConfig {
            get { return _battleConfig; }
        }

        LeaderboardsDashboardConfig _leaderboardConfig;
        /// <summary>
        /// Built from the transfer object's leaderboardConfig section, which is the only source for
        /// this property.
        /// </summary>
        public LeaderboardsDashboardConfig leaderboardConfig {
            get { return _leaderboardConfig; }
        }

        VillagerConfig _villagerConfig;
        /// <summary>
        /// Null when the transfer object carries no villagerConfig section on a first Populate
        /// call.
        /// </summary>
        public VillagerConfig villagerConfig {
            get { return _villagerConfig; }
        }

        FeatureConfig _feature;
        /// <summary>
        /// Created from the feature section and filled in the second pass, after every collection
        /// stub already exists.
        /// </summary>
        public FeatureConfig feature {
            get { return _feature; }
        }

        VFXNodeConfig _vfxNodeConfig;
        /// <summary>
        /// Set from the vfxNodeConfig section when that section is non-null.
        /// </summary>
        public VFXNodeConfig vfxNodeConfig {
            get { return _vfxNodeConfig; }
        }

        SpaceBridgeTemplate _spaceBridge;
        /// <summary>
        /// Filled from the spaceBridge section. It is the last single section created and the last
        /// populated.
        /// </summary>
        public SpaceBridgeTemplate spaceBridge {
            get { return _spaceBridge; }
        }
        
        //-------------------------------------------------
        // Collections
        //-------------------------------------------------
        Dictionary<string,BuildingTemplate> buildingsById = new Dictionary<string,BuildingTemplate>();
        /// <summary>
        /// A live view of the dictionary's values in no guaranteed order, not a copy. Because
        /// Populate swaps in a new dictionary, a view fetched before a later Populate call keeps
        /// showing the earlier buildings.
        /// </summary>
        public ICollection<BuildingTemplate> buildings {
            get { return buildingsById.Values; }
        }
        /// <summary>
        /// Returns the stub stored under id, or null. The null check is needed because
        /// Dictionary.TryGetValue throws ArgumentNullException on a null key, while an unknown key
        /// makes TryGetValue set value to null. Example: GetBuildingById(null) and
        /// GetBuildingById("x"), where no building entry had id "x", both return null.
        /// </summary>
        public BuildingTemplate GetBuildingById(string id) {
            BuildingTemplate value;
            if (id != null) buildingsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by each troop entry's id. If two entries share an id, the later entry's stub
        /// replaces the earlier one, so the dictionary can hold fewer stubs than the list had
        /// entries.
        /// </summary>
        Dictionary<string,TroopTemplate> troopsById = new Dictionary<string,TroopTemplate>();
        /// <summary>
        /// Reflects the dictionary current at the moment of the call. Enumerating it while Populate
        /// rebuilds on another thread is not guarded here.
        /// </summary>
        public ICollection<TroopTemplate> troops {
            get { return troopsById.Values; }
        }
        /// <summary>
        /// Null for a null id or an id with no troop entry. Otherwise it returns the single stub
        /// kept for that id, which is the one that received Populate in the second pass.
        /// </summary>
        public TroopTemplate GetTroopById(string id) {
            TroopTemplate value;
            if (id != null) troopsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Abilities are reachable here only one at a time by id, since no values view is offered
        /// for this collection.
        /// </summary>
        Dictionary<string,AbilityTemplate> abilitiesById = new Dictionary<string,AbilityTemplate>();
        public AbilityTemplate GetAbilityById(string id) {
            AbilityTemplate value;
            if (id != null) abilitiesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the transfer object's projectiles list. A lookup before any Populate call
        /// finds this empty initial dictionary and returns null.
        /// </summary>
        Dictionary<string,ProjectileTemplate> projectilesById = new Dictionary<string,ProjectileTemplate>();
        public ProjectileTemplate GetProjectileById(string id) {
            ProjectileTemplate value;
            if (id != null) projectilesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by effect entry id. Like the other dictionaries it is case-sensitive, because it
        /// uses the default string comparer.
        /// </summary>
        Dictionary<string,EffectTemplate> effectsById = new Dictionary<string,EffectTemplate>();
        public EffectTemplate GetEffectById(string id) {
            EffectTemplate value;
            if (id != null) effectsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by spell entry id. Populate creates and fills its stubs in the same two passes as
        /// every other collection.
        /// </summary>
        Dictionary<string,SpellTemplate> spellsById = new Dictionary<string,SpellTemplate>();

        /// <summary>
        /// Keyed by campaign level id. The dictionary holds exactly one stub per distinct id in the
        /// transfer list.
        /// </summary>
        Dictionary<string,CampaignLevel> campaignLevelsById = new Dictionary<string,CampaignLevel>();
        /// <summary>
        /// Enumerating this yields stubs, never the transfer entries; each stub's contents come
        /// from its own Populate call.
        /// </summary>
        public ICollection<CampaignLevel> campaignLevels {
            get { return campaignLevelsById.Values; }
        }
        /// <summary>
        /// Returns null when id is null, so callers can pass an optional id straight through
        /// without checking it first.
        /// </summary>
        public CampaignLevel GetCampaignLevelById(string id) {
            CampaignLevel value;
            if (id != null) campaignLevelsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by troop view id. Only a lookup is offered, with no enumeration of all views.
        /// </summary>
        Dictionary<string,TroopView> troopViewsById = new Dictionary<string,TroopView>();
        public TroopView GetTroopViewById(string id) {
            TroopView value;
            if (id != null) troopViewsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by scaling sprite id and rebuilt in full on each Populate call.
        /// </summary>
        Dictionary<string,ScalingSprite> scalingSpritesById = new Dictionary<string,ScalingSprite>();
        public ScalingSprite GetScalingSpriteById(string id) {
            ScalingSprite value;
            if (id != null) scalingSpritesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by shop category id. Its values view below shows the categories in dictionary
        /// order, not in the transfer list's order.
        /// </summary>
        Dictionary<string,ShopCategory> shopCategoriesById = new Dictionary<string,ShopCategory>();
        public ICollection<ShopCategory> shopCategories {
            get { return shopCategoriesById.Values; }
        }
        /// <summary>
        /// Same null-for-missing contract as every other lookup in this class, so a caller must
        /// check the result before use.
        /// </summary>
        public ShopCategory GetShopCategoryById(string id) {
            ShopCategory value;
            if (id != null) shopCategoriesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by resource bundle id, filled from the resourceBundles list.
        /// </summary>
        Dictionary<string,ResourceBundle> resourceBundlesById = new Dictionary<string,ResourceBundle>();
        public ResourceBundle GetResourceBundleById(string id) {
            ResourceBundle value;
            if (id != null) resourceBundlesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by requirement id. Each stub gets this object as its root, so it can reach every
        /// other collection held here.
        /// </summary>
        Dictionary<string,RequirementTemplate> requirementsById = new Dictionary<string,RequirementTemplate>();
        public RequirementTemplate GetRequirementById(string id) {
            RequirementTemplate value;
            if (id != null) requirementsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by upgrade path id. The values view and the lookup below both read this same
        /// dictionary.
        /// </summary>
        Dictionary<string,UpgradePath> upgradePathsById = new Dictionary<string,UpgradePath>();
        public ICollection<UpgradePath> upgradePaths {
            get { return upgradePathsById.Values; }
        }
        public UpgradePath GetUpgradePathById(string id) {
            UpgradePath value;
            if (id != null) upgradePathsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by the id of each entry in the allianceRoleConfigs list. The stored type is
        /// AllianceRole, and the accessor names keep the Config wording.
        /// </summary>
        Dictionary<string,AllianceRole> allianceRoleConfigsById = new Dictionary<string,AllianceRole>();
        public ICollection<AllianceRole> allianceRoleConfigs {
            get { return allianceRoleConfigsById.Values; }
        }
        /// <summary>
        /// Null for a null or unknown id; no exception is raised for a missing role.
        /// </summary>
        public AllianceRole GetAllianceRoleConfigById(string id) {
            AllianceRole value;
            if (id != null) allianceRoleConfigsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by perk id. A perk entry whose id repeats an earlier one leaves only the later
        /// stub in this dictionary.
        /// </summary>
        Dictionary<string,PerkTemplate> perksById = new Dictionary<string,PerkTemplate>();
        public ICollection<PerkTemplate> perks {
            get { return perksById.Values; }
        }
        public PerkTemplate GetPerkById(string id) {
            PerkTemplate value;
            if (id != null) perksById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by alliance project id and filled from the allianceProjects list.
        /// </summary>
        Dictionary<string,AllianceProjectTemplate> allianceProjectsById = new Dictionary<string,AllianceProjectTemplate>();
        public ICollection<AllianceProjectTemplate> allianceProjects {
            get { return allianceProjectsById.Values; }
        }
        public AllianceProjectTemplate GetAllianceProjectById(string id) {
            AllianceProjectTemplate value;
            if (id != null) allianceProjectsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by contest id. Both a values view and a lookup are exposed.
        /// </summary>
        Dictionary<string,ContestTemplate> contestsById = new Dictionary<string,ContestTemplate>();
        public ICollection<ContestTemplate> contests {
            get { return contestsById.Values; }
        }
        public ContestTemplate GetContestById(string id) {
            ContestTemplate value;
            if (id != null) contestsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by the ids of the transfer object's emblems list, whose stubs are EmblemLayer
        /// objects.
        /// </summary>
        Dictionary<string,EmblemLayer> emblemsById = new Dictionary<string,EmblemLayer>();
        public ICollection<EmblemLayer> emblems {
            get { return emblemsById.Values; }
        }
        public EmblemLayer GetEmblemById(string id) {
            EmblemLayer value;
            if (id != null) emblemsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by the ids of the patterns list, whose stubs are PatternLayer objects.
        /// </summary>
        Dictionary<string,PatternLayer> patternsById = new Dictionary<string,PatternLayer>();
        public ICollection<PatternLayer> patterns {
            get { return patternsById.Values; }
        }
        public PatternLayer GetPatternById(string id) {
            PatternLayer value;
            if (id != null) patternsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by flag colour id and filled from the flagColours list.
        /// </summary>
        Dictionary<string,FlagColour> flagColoursById = new Dictionary<string,FlagColour>();
        public ICollection<FlagColour> flagColours {
            get { return flagColoursById.Values; }
        }
        public FlagColour GetFlagColourById(string id) {
            FlagColour value;
            if (id != null) flagColoursById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by villager path id. The stored values are VillagerPathNode stubs, one per
        /// transfer entry id.
        /// </summary>
        Dictionary<string,VillagerPathNode> villagerPathsById = new Dictionary<string,VillagerPathNode>();
        public VillagerPathNode GetVillagerPathById(string id) {
            VillagerPathNode value;
            if (id != null) villagerPathsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by action group id; both a view of all groups and a lookup are offered.
        /// </summary>
        Dictionary<string,ActionGroup> actionGroupsById = new Dictionary<string,ActionGroup>();
        public ICollection<ActionGroup> actionGroups {
            get { return actionGroupsById.Values; }
        }
        public ActionGroup GetActionGroupById(string id) {
            ActionGroup value;
            if (id != null) actionGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by player switch id. The lookup name below, GetPlayerSwitcheById, is the only
        /// accessor for this dictionary.
        /// </summary>
        Dictionary<string,PlayerSwitch> playerSwitchesById = new Dictionary<string,PlayerSwitch>();
        public PlayerSwitch GetPlayerSwitcheById(string id) {
            PlayerSwitch value;
            if (id != null) playerSwitchesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by Unity asset id and filled from the unityAssets list.
        /// </summary>
        Dictionary<string,UnityAsset> unityAssetsById = new Dictionary<string,UnityAsset>();
        public UnityAsset GetUnityAssetById(string id) {
            UnityAsset value;
            if (id != null) unityAssetsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the transfer object's newsFeedTemplate list, which is singular in name but
        /// iterated as a list of entries.
        /// </summary>
        Dictionary<string,NewsFeedTemplate> newsFeedTemplatesById = new Dictionary<string,NewsFeedTemplate>();
        public NewsFeedTemplate GetNewsFeedTemplateById(string id) {
            NewsFeedTemplate value;
            if (id != null) newsFeedTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by feedback group id and filled from the feedbackGroups list.
        /// </summary>
        Dictionary<string,FeedbackGroup> feedbackGroupsById = new Dictionary<string,FeedbackGroup>();
        public FeedbackGroup GetFeedbackGroupById(string id) {
            FeedbackGroup value;
            if (id != null) feedbackGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the transfer object's feedbackLayer list, keyed by each entry's id.
        /// </summary>
        Dictionary<string,FeedbackLayer> feedbackLayersById = new Dictionary<string,FeedbackLayer>();
        public FeedbackLayer GetFeedbackLayerById(string id) {
            FeedbackLayer value;
            if (id != null) feedbackLayersById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by quest id; both a view of all quests and a lookup are offered.
        /// </summary>
        Dictionary<string,QuestTemplate> questsById = new Dictionary<string,QuestTemplate>();
        public ICollection<QuestTemplate> quests {
            get { return questsById.Values; }
        }
        public QuestTemplate GetQuestById(string id) {
            QuestTemplate value;
            if (id != null) questsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by player stat id. Only lookup by id is exposed.
        /// </summary>
        Dictionary<string,PlayerStat> playerStatsById = new Dictionary<string,PlayerStat>();
        public PlayerStat GetPlayerStatById(string id) {
            PlayerStat value;
            if (id != null) playerStatsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by notification id. It is exposed only as a values view, so finding one
        /// notification means scanning the view.
        /// </summary>
        Dictionary<string,NotificationTemplate> notificationsById = new Dictionary<string,NotificationTemplate>();
        public ICollection<NotificationTemplate> notifications {
            get { return notificationsById.Values; }
        }

        /// <summary>
        /// Filled from the transfer object's boosts list, one BattleBoost stub per distinct id.
        /// </summary>
        Dictionary<string,BattleBoost> boostsById = new Dictionary<string,BattleBoost>();
        public BattleBoost GetBoostById(string id) {
            BattleBoost value;
            if (id != null) boostsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by tooltip config id, filled from the tooltipConfigs list.
        /// </summary>
        Dictionary<string,TooltipConfig> tooltipConfigsById = new Dictionary<string,TooltipConfig>();
        public TooltipConfig GetTooltipConfigById(string id) {
            TooltipConfig value;
            if (id != null) tooltipConfigsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by shop chest id. The stored type is ShopChestItem.
        /// </summary>
        Dictionary<string,ShopChestItem> shopChestsById = new Dictionary<string,ShopChestItem>();
        public ICollection<ShopChestItem> shopChests {
            get { return shopChestsById.Values; }
        }
        public ShopChestItem GetShopChestById(string id) {
            ShopChestItem value;
            if (id != null) shopChestsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the transfer object's buildingFx list, each id mapped to a BuildingFxGroup
        /// stub.
        /// </summary>
        Dictionary<string,BuildingFxGroup> buildingFxsById = new Dictionary<string,BuildingFxGroup>();
        public BuildingFxGroup GetBuildingFxById(string id) {
            BuildingFxGroup value;
            if (id != null) buildingFxsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by defensive ability id; Populate creates and fills these stubs alongside all the
        /// others.
        /// </summary>
        Dictionary<string,DefensiveAbilityTemplate> defensiveAbilitiesById = new Dictionary<string,DefensiveAbilityTemplate>();

        /// <summary>
        /// Keyed by in-app purchase SKU id. Both a values view and a lookup are offered.
        /// </summary>
        Dictionary<string,InAppPurchaseSku> inAppPurchaseSkusById = new Dictionary<string,InAppPurchaseSku>();
        public ICollection<InAppPurchaseSku> inAppPurchaseSkus {
            get { return inAppPurchaseSkusById.Values; }
        }
        public InAppPurchaseSku GetInAppPurchaseSkuById(string id) {
            InAppPurchaseSku value;
            if (id != null) inAppPurchaseSkusById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by bundle item id, filled from the inAppPurchaseBundleItems list.
        /// </summary>
        Dictionary<string,InAppPurchaseBundleItem> inAppPurchaseBundleItemsById = new Dictionary<string,InAppPurchaseBundleItem>();
        public InAppPurchaseBundleItem GetInAppPurchaseBundleItemById(string id) {
            InAppPurchaseBundleItem value;
            if (id != null) inAppPurchaseBundleItemsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by building info template id. It is exposed only as a values view.
        /// </summary>
        Dictionary<string,BuildingInfoTemplate> buildingInfoTemplatesById = new Dictionary<string,BuildingInfoTemplate>();
        public ICollection<BuildingInfoTemplate> buildingInfoTemplates {
            get { return buildingInfoTemplatesById.Values; }
        }
        
        /// <summary>
        /// Keyed by in-app purchase bundle id. Only a lookup is offered.
        /// </summary>
        Dictionary<string,InAppPurchaseBundle> inAppPurchaseBundlesById = new Dictionary<string,InAppPurchaseBundle>();
        public InAppPurchaseBundle GetInAppPurchaseBundleById(string id) {
            InAppPurchaseBundle value;
            if (id != null) inAppPurchaseBundlesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the inAppPurchaseBundleTimelines list. The stored type is
        /// InAppPurchaseTimeline, while the accessor names keep Bundle in them.
        /// </summary>
        Dictionary<string,InAppPurchaseTimeline> inAppPurchaseBundleTimelinesById = new Dictionary<string,InAppPurchaseTimeline>();
        public ICollection<InAppPurchaseTimeline> inAppPurchaseBundleTimelines {
            get { return inAppPurchaseBundleTimelinesById.Values; }
        }
        public InAppPurchaseTimeline GetInAppPurchaseBundleTimelineById(string id) {
            InAppPurchaseTimeline value;
            if (id != null) inAppPurchaseBundleTimelinesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the pvpBattleConfig list. The accessor below is a values view despite its
        /// singular name, and no lookup by id exists.
        /// </summary>
        Dictionary<string,PVPBattleConfig> pvpBattleConfigsById = new Dictionary<string,PVPBattleConfig>();
        public ICollection<PVPBattleConfig> pvpBattleConfig {
            get { return pvpBattleConfigsById.Values; }
        }
        
        /// <summary>
        /// Keyed by client chest id; both a view and a lookup are exposed.
        /// </summary>
        Dictionary<string,ClientChestTemplate> clientChestsById = new Dictionary<string,ClientChestTemplate>();
        public ICollection<ClientChestTemplate> clientChests {
            get { return clientChestsById.Values; }
        }
        public ClientChestTemplate GetClientChestById(string id) {
            ClientChestTemplate value;
            if (id != null) clientChestsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by campaign group id; both a view and a lookup are exposed.
        /// </summary>
        Dictionary<string,CampaignGroup> campaignGroupsById = new Dictionary<string,CampaignGroup>();
        public ICollection<CampaignGroup> campaignGroups {
            get { return campaignGroupsById.Values; }
        }
        public CampaignGroup GetCampaignGroupById(string id) {
            CampaignGroup value;
            if (id != null) campaignGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the inAppPurchaseBundleTimelineSteps list, holding InAppPurchaseTimelineStep
        /// stubs.
        /// </summary>
        Dictionary<string,InAppPurchaseTimelineStep> inAppPurchaseBundleTimelineStepsById = new Dictionary<string,InAppPurchaseTimelineStep>();
        public InAppPurchaseTimelineStep GetInAppPurchaseBundleTimelineStepById(string id) {
            InAppPurchaseTimelineStep value;
            if (id != null) inAppPurchaseBundleTimelineStepsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by rarity id and filled from the rarities list.
        /// </summary>
        Dictionary<string,Rarity> raritiesById = new Dictionary<string,Rarity>();

        /// <summary>
        /// Keyed by Unity asset bundle id. Its values view lists every bundle that Populate
        /// created.
        /// </summary>
        Dictionary<string,UnityAssetBundle> unityAssetBundlesById = new Dictionary<string,UnityAssetBundle>();
        public ICollection<UnityAssetBundle> unityAssetBundles {
            get { return unityAssetBundlesById.Values; }
        }
        public UnityAssetBundle GetUnityAssetBundleById(string id) {
            UnityAssetBundle value;
            if (id != null) unityAssetBundlesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by avatar id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,AvatarTemplate> avatarsById = new Dictionary<string,AvatarTemplate>();
        public ICollection<AvatarTemplate> avatars {
            get { return avatarsById.Values; }
        }
        public AvatarTemplate GetAvatarById(string id) {
            AvatarTemplate value;
            if (id != null) avatarsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by alliance portal id and exposed only as a values view.
        /// </summary>
        Dictionary<string,AlliancePortalTemplate> alliancePortalsById = new Dictionary<string,AlliancePortalTemplate>();
        public ICollection<AlliancePortalTemplate> alliancePortals {
            get { return alliancePortalsById.Values; }
        }
        
        /// <summary>
        /// Keyed by font config id and exposed only as a values view.
        /// </summary>
        Dictionary<string,FontConfig> fontsById = new Dictionary<string,FontConfig>();
        public ICollection<FontConfig> fonts {
            get { return fontsById.Values; }
        }
        
        /// <summary>
        /// Filled from the canvases list. The lookup below, GetCanvaseById, is its only accessor.
        /// </summary>
        Dictionary<string,CanvasConfig> canvasesById = new Dictionary<string,CanvasConfig>();
        public CanvasConfig GetCanvaseById(string id) {
            CanvasConfig value;
            if (id != null) canvasesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by FAQ category id and exposed only as a values view.
        /// </summary>
        Dictionary<string,FaqCategory> faqCategoriesById = new Dictionary<string,FaqCategory>();
        public ICollection<FaqCategory> faqCategories {
            get { return faqCategoriesById.Values; }
        }
        
        /// <summary>
        /// Keyed by tutorial slide id; only lookup by id is exposed.
        /// </summary>
        Dictionary<string,TutorialSlide> tutorialSlidesById = new Dictionary<string,TutorialSlide>();
        public TutorialSlide GetTutorialSlideById(string id) {
            TutorialSlide value;
            if (id != null) tutorialSlidesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the transfer object's pools list, each id mapped to an AssetPoolConfig stub.
        /// </summary>
        Dictionary<string,AssetPoolConfig> poolsById = new Dictionary<string,AssetPoolConfig>();
        public AssetPoolConfig GetPoolById(string id) {
            AssetPoolConfig value;
            if (id != null) poolsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by dialog id, filled from the dialogs list.
        /// </summary>
        Dictionary<string,DialogTemplate> dialogsById = new Dictionary<string,DialogTemplate>();
        public DialogTemplate GetDialogById(string id) {
            DialogTemplate value;
            if (id != null) dialogsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by faction config id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,FactionConfig> factionConfigsById = new Dictionary<string,FactionConfig>();
        public ICollection<FactionConfig> factionConfigs {
            get { return factionConfigsById.Values; }
        }
        public FactionConfig GetFactionConfigById(string id) {
            FactionConfig value;
            if (id != null) factionConfigsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the prototypeConfig list. The values view below keeps the singular name.
        /// </summary>
        Dictionary<string,PrototypeConfig> prototypeConfigsById = new Dictionary<string,PrototypeConfig>();
        public ICollection<PrototypeConfig> prototypeConfig {
            get { return prototypeConfigsById.Values; }
        }
        public PrototypeConfig GetPrototypeConfigById(string id) {
            PrototypeConfig value;
            if (id != null) prototypeConfigsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by technique id, filled from the techniques list.
        /// </summary>
        Dictionary<string,TechniqueTemplate> techniquesById = new Dictionary<string,TechniqueTemplate>();
        public TechniqueTemplate GetTechniqueById(string id) {
            TechniqueTemplate value;
            if (id != null) techniquesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by form change id, filled from the formChanges list.
        /// </summary>
        Dictionary<string,FormChangeTemplate> formChangesById = new Dictionary<string,FormChangeTemplate>();
        public FormChangeTemplate GetFormChangeById(string id) {
            FormChangeTemplate value;
            if (id != null) formChangesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by troop animation id. Only lookup by id is exposed.
        /// </summary>
        Dictionary<string,TroopAnimationTemplate> troopAnimationsById = new Dictionary<string,TroopAnimationTemplate>();
        public TroopAnimationTemplate GetTroopAnimationById(string id) {
            TroopAnimationTemplate value;
            if (id != null) troopAnimationsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by troop animation group id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,TroopAnimationGroup> troopAnimationGroupsById = new Dictionary<string,TroopAnimationGroup>();
        public ICollection<TroopAnimationGroup> troopAnimationGroups {
            get { return troopAnimationGroupsById.Values; }
        }
        public TroopAnimationGroup GetTroopAnimationGroupById(string id) {
            TroopAnimationGroup value;
            if (id != null) troopAnimationGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by shuttle template id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,ShuttleTemplate> shuttleTemplatesById = new Dictionary<string,ShuttleTemplate>();
        public ICollection<ShuttleTemplate> shuttleTemplates {
            get { return shuttleTemplatesById.Values; }
        }
        public ShuttleTemplate GetShuttleTemplateById(string id) {
            ShuttleTemplate value;
            if (id != null) shuttleTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by entrance template id. Only lookup by id is exposed.
        /// </summary>
        Dictionary<string,EntranceTemplate> entranceTemplatesById = new Dictionary<string,EntranceTemplate>();
        public EntranceTemplate GetEntranceTemplateById(string id) {
            EntranceTemplate value;
            if (id != null) entranceTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by spaceship room id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,SpaceshipRoom> spaceshipRoomsById = new Dictionary<string,SpaceshipRoom>();
        public ICollection<SpaceshipRoom> spaceshipRooms {
            get { return spaceshipRoomsById.Values; }
        }
        public SpaceshipRoom GetSpaceshipRoomById(string id) {
            SpaceshipRoom value;
            if (id != null) spaceshipRoomsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the troopClasses list. The lookup below, GetTroopClasseById, is its only
        /// accessor.
        /// </summary>
        Dictionary<string,TroopClass> troopClassesById = new Dictionary<string,TroopClass>();
        public TroopClass GetTroopClasseById(string id) {
            TroopClass value;
            if (id != null) troopClassesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by troop upgrade limit id and exposed only as a values view.
        /// </summary>
        Dictionary<string,TroopUpgradeLimit> troopUpgradeLimitsById = new Dictionary<string,TroopUpgradeLimit>();
        public ICollection<TroopUpgradeLimit> troopUpgradeLimits {
            get { return troopUpgradeLimitsById.Values; }
        }
        
        /// <summary>
        /// Keyed by player level id and exposed only as a values view, so the view's order does not
        /// follow the transfer list.
        /// </summary>
        Dictionary<string,PlayerLevel> playerLevelsById = new Dictionary<string,PlayerLevel>();
        public ICollection<PlayerLevel> playerLevels {
            get { return playerLevelsById.Values; }
        }
        
        /// <summary>
        /// Keyed by canvas layout id; both a view and a lookup are offered.
        /// </summary>
        Dictionary<string,CanvasLayoutConfig> canvasLayoutsById = new Dictionary<string,CanvasLayoutConfig>();
        public ICollection<CanvasLayoutConfig> canvasLayouts {
            get { return canvasLayoutsById.Values; }
        }
        public CanvasLayoutConfig GetCanvasLayoutById(string id) {
            CanvasLayoutConfig value;
            if (id != null) canvasLayoutsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by flight path id, filled from the flightPaths list.
        /// </summary>
        Dictionary<string,FlightPathTemplate> flightPathsById = new Dictionary<string,FlightPathTemplate>();
        public FlightPathTemplate GetFlightPathById(string id) {
            FlightPathTemplate value;
            if (id != null) flightPathsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by building baseplate id, filled from the buildingBaseplates list.
        /// </summary>
        Dictionary<string,BuildingBaseplate> buildingBaseplatesById = new Dictionary<string,BuildingBaseplate>();
        public BuildingBaseplate GetBuildingBaseplateById(string id) {
            BuildingBaseplate value;
            if (id != null) buildingBaseplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by VFX set template id. The lookup below spells it Vfx.
        /// </summary>
        Dictionary<string,VFXSetTemplate> vfxSetTemplatesById = new Dictionary<string,VFXSetTemplate>();
        public VFXSetTemplate GetVfxSetTemplateById(string id) {
            VFXSetTemplate value;
            if (id != null) vfxSetTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by troop reaction animation id. Only lookup by id is exposed.
        /// </summary>
        Dictionary<string,TroopReactionAnimation> troopReactionAnimationsById = new Dictionary<string,TroopReactionAnimation>();
        public TroopReactionAnimation GetTroopReactionAnimationById(string id) {
            TroopReactionAnimation value;
            if (id != null) troopReactionAnimationsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by reaction animation group id. Only lookup by id is exposed.
        /// </summary>
        Dictionary<string,TroopReactionAnimationGroup> troopReactionAnimationGroupsById = new Dictionary<string,TroopReactionAnimationGroup>();
        public TroopReactionAnimationGroup GetTroopReactionAnimationGroupById(string id) {
            TroopReactionAnimationGroup value;
            if (id != null) troopReactionAnimationGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the dispatchMission list. The view below keeps the singular name but yields
        /// every mission.
        /// </summary>
        Dictionary<string,DispatchMission> dispatchMissionsById = new Dictionary<string,DispatchMission>();
        public ICollection<DispatchMission> dispatchMission {
            get { return dispatchMissionsById.Values; }
        }
        public DispatchMission GetDispatchMissionById(string id) {
            DispatchMission value;
            if (id != null) dispatchMissionsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the dispatchMissionSlot list and exposed only as a values view.
        /// </summary>
        Dictionary<string,DispatchMissionSlot> dispatchMissionSlotsById = new Dictionary<string,DispatchMissionSlot>();
        public ICollection<DispatchMissionSlot> dispatchMissionSlot {
            get { return dispatchMissionSlotsById.Values; }
        }
        
        /// <summary>
        /// Filled from the battleZoneConfig list, holding BattleZoneTemplate stubs. The lookup
        /// below keeps the Config wording.
        /// </summary>
        Dictionary<string,BattleZoneTemplate> battleZoneConfigsById = new Dictionary<string,BattleZoneTemplate>();
        public ICollection<BattleZoneTemplate> battleZoneConfig {
            get { return battleZoneConfigsById.Values; }
        }
        public BattleZoneTemplate GetBattleZoneConfigById(string id) {
            BattleZoneTemplate value;
            if (id != null) battleZoneConfigsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by attachment id, filled from the attachments list.
        /// </summary>
        Dictionary<string,AttachmentTemplate> attachmentsById = new Dictionary<string,AttachmentTemplate>();
        public AttachmentTemplate GetAttachmentById(string id) {
            AttachmentTemplate value;
            if (id != null) attachmentsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the battleDifficultyConfig list and exposed only as a values view.
        /// </summary>
        Dictionary<string,BattleDifficultyTemplate> battleDifficultyConfigsById = new Dictionary<string,BattleDifficultyTemplate>();
        public ICollection<BattleDifficultyTemplate> battleDifficultyConfig {
            get { return battleDifficultyConfigsById.Values; }
        }
        
        /// <summary>
        /// Keyed by character template id and exposed only as a values view.
        /// </summary>
        Dictionary<string,CharacterTemplate> characterTemplatesById = new Dictionary<string,CharacterTemplate>();
        public ICollection<CharacterTemplate> characterTemplates {
            get { return characterTemplatesById.Values; }
        }

        /// <summary>
        /// Keyed by dialogue action type id; only lookup by id is exposed.
        /// </summary>
        Dictionary<string,DialogueActionType> dialogueActionTypesById = new Dictionary<string,DialogueActionType>();
        public DialogueActionType GetDialogueActionTypeById(string id) {
            DialogueActionType value;
            if (id != null) dialogueActionTypesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the troopIdentities list, holding TroopIdentityTemplate stubs.
        /// </summary>
        Dictionary<string,TroopIdentityTemplate> troopIdentitiesById = new Dictionary<string,TroopIdentityTemplate>();
        public TroopIdentityTemplate GetTroopIdentityById(string id) {
            TroopIdentityTemplate value;
            if (id != null) troopIdentitiesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by resource template id and exposed only as a values view.
        /// </summary>
        Dictionary<string,ResourceTemplate> resourceTemplatesById = new Dictionary<string,ResourceTemplate>();
        public ICollection<ResourceTemplate> resourceTemplates {
            get { return resourceTemplatesById.Values; }
        }
        
        /// <summary>
        /// Filled from the canvasVehicleTemplates list, holding CanvasVehicleFormTemplate stubs.
        /// </summary>
        Dictionary<string,CanvasVehicleFormTemplate> canvasVehicleTemplatesById = new Dictionary<string,CanvasVehicleFormTemplate>();
        public CanvasVehicleFormTemplate GetCanvasVehicleTemplateById(string id) {
            CanvasVehicleFormTemplate value;
            if (id != null) canvasVehicleTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Filled from the troopPersonalities list, holding TroopPersonalityTemplate stubs.
        /// </summary>
        Dictionary<string,TroopPersonalityTemplate> troopPersonalitiesById = new Dictionary<string,TroopPersonalityTemplate>();
        public TroopPersonalityTemplate GetTroopPersonalityById(string id) {
            TroopPersonalityTemplate value;
            if (id != null) troopPersonalitiesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by speech bubble group id; only lookup by id is exposed.
        /// </summary>
        Dictionary<string,SpeechBubbleGroupTemplate> speechBubbleGroupsById = new Dictionary<string,SpeechBubbleGroupTemplate>();
        public SpeechBubbleGroupTemplate GetSpeechBubbleGroupById(string id) {
            SpeechBubbleGroupTemplate value;
            if (id != null) speechBubbleGroupsById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by speech bubble trigger id; only lookup by id is exposed.
        /// </summary>
        Dictionary<string,SpeechBubbleTriggerTemplate> speechBubbleTriggersById = new Dictionary<string,SpeechBubbleTriggerTemplate>();
        public SpeechBubbleTriggerTemplate GetSpeechBubbleTriggerById(string id) {
            SpeechBubbleTriggerTemplate value;
            if (id != null) speechBubbleTriggersById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        /// <summary>
        /// Keyed by beam template id. It is the last collection declared and the last one built and
        /// populated.
        /// </summary>
        Dictionary<string,BeamTemplate> beamTemplatesById = new Dictionary<string,BeamTemplate>();
        public BeamTemplate GetBeamTemplateById(string id) {
            BeamTemplate value;
            if (id != null) beamTemplatesById.TryGetValue(id, out value);
            else value = null;
            return value;
        }
        
        //-------------------------------------------------
        // Population
        //-------------------------------------------------
        public void Populate(GameConfigTO gameConfigTO) {
            // Stored first so that version reads the new transfer object. The parameter shadows
            // the field, which is why the assignment uses this.
            this.gameConfigTO = gameConfigTO;

            // A section gets a new stub only when it is present in the transfer object. Otherwise
            // the field keeps what it held: null on a first call, the earlier call's object on a
            // repeat call. Sections are created before the collections are rebuilt, but none is
            // populated until every collection stub exists.
            if (gameConfigTO.globals != null) _globals = Globals.CreateStub(root, gameConfigTO.globals);
            // Same pattern for uiConfig: the stub is created with root and left unfilled until the
            // second pass.
            if (gameConfigTO.uiConfig != null) _uiConfig = UIConfig.CreateStub(root, gameConfigTO.uiConfig);
            // The battleConfig section stub is made here; its contents come later from the
            // matching Populate call.
            if (gameConfigTO.battleConfig != null) _battleConfig = BattleConfig.CreateStub(root, gameConfigTO.battleConfig);
            if (gameConfigTO.leaderboardConfig != null) _leaderboardConfig = LeaderboardsDashboardConfig.CreateStub(root, gameConfigTO.leaderboardConfig);
            if (gameConfigTO.villagerConfig != null) _villagerConfig = VillagerConfig.CreateStub(root, gameConfigTO.villagerConfig);
            if (gameConfigTO.feature != null) _feature = FeatureConfig.CreateStub(root, gameConfigTO.feature);
            if (gameConfigTO.vfxNodeConfig != null) _vfxNodeConfig = VFXNodeConfig.CreateStub(root, gameConfigTO.vfxNodeConfig);
            // Last single section of the first pass; next, every collection is rebuilt from its
            // list.
            if (gameConfigTO.spaceBridge != null) _spaceBridge = SpaceBridgeTemplate.CreateStub(root, gameConfigTO.spaceBridge);
            
            // Each collection is rebuilt rather than cleared. A new dictionary is presized to the
            // list's count, then one stub per entry is stored under its id. Example: three
            // buildings with ids a, b, c give a dictionary of 3 unfilled stubs. A null list throws
            // NullReferenceException at Count, a null id throws ArgumentNullException from the
            // indexer, and a repeated id overwrites the earlier stub.
            buildingsById = new Dictionary<string,BuildingTemplate>(gameConfigTO.buildings.Count); gameConfigTO.buildings.ForEach(value => buildingsById[value.id] = BuildingTemplate.CreateStub(this, value));
            // Same as buildings, for troops. An empty troops list leaves an empty dictionary, so
            // every GetTroopById call returns null.
            troopsById = new Dictionary<string,TroopTemplate>(gameConfigTO.troops.Count); gameConfigTO.troops.ForEach(value => troopsById[value.id] = TroopTemplate.CreateStub(this, value));
            abilitiesById = new Dictionary<string,AbilityTemplate>(gameConfigTO.abilities.Count); gameConfigTO.abilities.ForEach(value => abilitiesById[value.id] = AbilityTemplate.CreateStub(this, value));
            projectilesById = new Dictionary<string,ProjectileTemplate>(gameConfigTO.projectiles.Count); gameConfigTO.projectiles.ForEach(value => projectilesById[value.id] = ProjectileTemplate.CreateStub(this, value));
            effectsById = new Dictionary<string,EffectTemplate>(gameConfigTO.effects.Count); gameConfigTO.effects.ForEach(value => effectsById[value.id] = EffectTemplate.CreateStub(this, value));
            // Spell stubs are created here even though this class looks them up by neither id nor
            // view; they are still populated in the second pass.
            spellsById = new Dictionary<string,SpellTemplate>(gameConfigTO.spells.Count); gameConfigTO.spells.ForEach(value => spellsById[value.id] = SpellTemplate.CreateStub(this, value));
            campaignLevelsById = new Dictionary<string,CampaignLevel>(gameConfigTO.campaignLevels.Count); gameConfigTO.campaignLevels.ForEach(value => campaignLevelsById[value.id] = CampaignLevel.CreateStub(this, value));
            troopViewsById = new Dictionary<string,TroopView>(gameConfigTO.troopViews.Count); gameConfigTO.troopViews.ForEach(value => troopViewsById[value.id] = TroopView.CreateStub(this, value));
            scalingSpritesById = new Dictionary<string,ScalingSprite>(gameConfigTO.scalingSprites.Count); gameConfigTO.scalingSprites.ForEach(value => scalingSpritesById[value.id] = ScalingSprite.CreateStub(this, value));
            shopCategoriesById = new Dictionary<string,ShopCategory>(gameConfigTO.shopCategories.Count); gameConfigTO.shopCategories.ForEach(value => shopCategoriesById[value.id] = ShopCategory.CreateStub(this, value));
            resourceBundlesById = new Dictionary<string,ResourceBundle>(gameConfigTO.resourceBundles.Count); gameConfigTO.resourceBundles.ForEach(value => resourceBundlesById[value.id] = ResourceBundle.CreateStub(this, value));
            requirementsById = new Dictionary<string,RequirementTemplate>(gameConfigTO.requirements.Count); gameConfigTO.requirements.ForEach(value => requirementsById[value.id] = RequirementTemplate.CreateStub(this, value));
            upgradePathsById = new Dictionary<string,UpgradePath>(gameConfigTO.upgradePaths.Count); gameConfigTO.upgradePaths.ForEach(value => upgradePathsById[value.id] = UpgradePath.CreateStub(this, value));
            allianceRoleConfigsById = new Dictionary<string,AllianceRole>(gameConfigTO.allianceRoleConfigs.Count); gameConfigTO.allianceRoleConfigs.ForEach(value => allianceRoleConfigsById[value.id] = AllianceRole.CreateStub(this, value));
            perksById = new Dictionary<string,PerkTemplate>(gameConfigTO.perks.Count); gameConfigTO.perks.ForEach(value => perksById[value.id] = PerkTemplate.CreateStub(this, value));
            // Stubs get this rather than root, which is the same object, so each collection entry
            // can reach the same shared configuration as the sections.
            allianceProjectsById = new Dictionary<string,AllianceProjectTemplate>(gameConfigTO.allianceProjects.Count); gameConfigTO.allianceProjects.ForEach(value => allianceProjectsById[value.id] = AllianceProjectTemplate.CreateStub(this, value));
            contestsById = new Dictionary<string,ContestTemplate>(gameConfigTO.contests.Count); gameConfigTO.contests.ForEach(value => contestsById[value.id] = ContestTemplate.CreateStub(this, value));
            emblemsById = new Dictionary<string,EmblemLayer>(gameConfigTO.emblems.Count); gameConfigTO.emblems.ForEach(value => emblemsById[value.id] = EmblemLayer.CreateStub(this, value));
            patternsById = new Dictionary<string,PatternLayer>(gameConfigTO.patterns.Count); gameConfigTO.patterns.ForEach(value => patternsById[value.id] = PatternLayer.CreateStub(this, value));
            flagColoursById = new Dictionary<string,FlagColour>(gameConfigTO.flagColours.Count); gameConfigTO.flagColours.ForEach(value => flagColoursById[value.id] = FlagColour.CreateStub(this, value));
            villagerPathsById = new Dictionary<string,VillagerPathNode>(gameConfigTO.villagerPaths.Count); gameConfigTO.villagerPaths.ForEach(value => villagerPathsById[value.id] = VillagerPathNode.CreateStub(this, value));
            actionGroupsById = new Dictionary<string,ActionGroup>(gameConfigTO.actionGroups.Count); gameConfigTO.actionGroups.ForEach(value => actionGroupsById[value.id] = ActionGroup.CreateStub(this, value));
            playerSwitchesById = new Dictionary<string,PlayerSwitch>(gameConfigTO.playerSwitches.Count); gameConfigTO.playerSwitches.ForEach(value => playerSwitchesById[value.id] = PlayerSwitch.CreateStub(this, value));
            unityAssetsById = new Dictionary<string,UnityAsset>(gameConfigTO.unityAssets.Count); gameConfigTO.unityAssets.ForEach(value => unityAssetsById[value.id] = UnityAsset.CreateStub(this, value));
            newsFeedTemplatesById = new Dictionary<string,NewsFeedTemplate>(gameConfigTO.newsFeedTemplate.Count); gameConfigTO.newsFeedTemplate.ForEach(value => newsFeedTemplatesById[value.id] = NewsFeedTemplate.CreateStub(this, value));
            feedbackGroupsById = new Dictionary<string,FeedbackGroup>(gameConfigTO.feedbackGroups.Count); gameConfigTO.feedbackGroups.ForEach(value => feedbackGroupsById[value.id] = FeedbackGroup.CreateStub(this, value));
            feedbackLayersById = new Dictionary<string,FeedbackLayer>(gameConfigTO.feedbackLayer.Count); gameConfigTO.feedbackLayer.ForEach(value => feedbackLayersById[value.id] = FeedbackLayer.CreateStub(this, value));
            questsById = new Dictionary<string,QuestTemplate>(gameConfigTO.quests.Count); gameConfigTO.quests.ForEach(value => questsById[value.id] = QuestTemplate.CreateStub(this, value));
            playerStatsById = new Dictionary<string,PlayerStat>(gameConfigTO.playerStats.Count); gameConfigTO.playerStats.ForEach(value => playerStatsById[value.id] = PlayerStat.CreateStub(this, value));
            // Notifications are built the same way; their only access from outside is the values
            // view.
            notificationsById = new Dictionary<string,NotificationTemplate>(gameConfigTO.notifications.Count); gameConfigTO.notifications.ForEach(value => notificationsById[value.id] = NotificationTemplate.CreateStub(this, value));
            boostsById = new Dictionary<string,BattleBoost>(gameConfigTO.boosts.Count); gameConfigTO.boosts.ForEach(value => boostsById[value.id] = BattleBoost.CreateStub(this, value));
            tooltipConfigsById = new Dictionary<string,TooltipConfig>(gameConfigTO.tooltipConfigs.Count); gameConfigTO.tooltipConfigs.ForEach(value => tooltipConfigsById[value.id] = TooltipConfig.CreateStub(this, value));
            shopChestsById = new Dictionary<string,ShopChestItem>(gameConfigTO.shopChests.Count); gameConfigTO.shopChests.ForEach(value => shopChestsById[value.id] = ShopChestItem.CreateStub(this, value));
            buildingFxsById = new Dictionary<string,BuildingFxGroup>(gameConfigTO.buildingFx.Count); gameConfigTO.buildingFx.ForEach(value => buildingFxsById[value.id] = BuildingFxGroup.CreateStub(this, value));
            // Defensive ability stubs are created here and filled in the second pass like the
            // rest.
            defensiveAbilitiesById = new Dictionary<string,DefensiveAbilityTemplate>(gameConfigTO.defensiveAbilities.Count); gameConfigTO.defensiveAbilities.ForEach(value => defensiveAbilitiesById[value.id] = DefensiveAbilityTemplate.CreateStub(this, value));
            inAppPurchaseSkusById = new Dictionary<string,InAppPurchaseSku>(gameConfigTO.inAppPurchaseSkus.Count); gameConfigTO.inAppPurchaseSkus.ForEach(value => inAppPurchaseSkusById[value.id] = InAppPurchaseSku.CreateStub(this, value));
            inAppPurchaseBundleItemsById = new Dictionary<string,InAppPurchaseBundleItem>(gameConfigTO.inAppPurchaseBundleItems.Count); gameConfigTO.inAppPurchaseBundleItems.ForEach(value => inAppPurchaseBundleItemsById[value.id] = InAppPurchaseBundleItem.CreateStub(this, value));
            buildingInfoTemplatesById = new Dictionary<string,BuildingInfoTemplate>(gameConfigTO.buildingInfoTemplates.Count); gameConfigTO.buildingInfoTemplates.ForEach(value => buildingInfoTemplatesById[value.id] = BuildingInfoTemplate.CreateStub(this, value));
            inAppPurchaseBundlesById = new Dictionary<string,InAppPurchaseBundle>(gameConfigTO.inAppPurchaseBundles.Count); gameConfigTO.inAppPurchaseBundles.ForEach(value => inAppPurchaseBundlesById[value.id] = InAppPurchaseBundle.CreateStub(this, value));
            inAppPurchaseBundleTimelinesById = new Dictionary<string,InAppPurchaseTimeline>(gameConfigTO.inAppPurchaseBundleTimelines.Count); gameConfigTO.inAppPurchaseBundleTimelines.ForEach(value => inAppPurchaseBundleTimelinesById[value.id] = InAppPurchaseTimeline.CreateStub(this, value));
            pvpBattleConfigsById = new Dictionary<string,PVPBattleConfig>(gameConfigTO.pvpBattleConfig.Count); gameConfigTO.pvpBattleConfig.ForEach(value => pvpBattleConfigsById[value.id] = PVPBattleConfig.CreateStub(this, value));
            clientChestsById = new Dictionary<string,ClientChestTemplate>(gameConfigTO.clientChests.Count); gameConfigTO.clientChests.ForEach(value => clientChestsById[value.id] = ClientChestTemplate.CreateStub(this, value));
            campaignGroupsById = new Dictionary<string,CampaignGroup>(gameConfigTO.campaignGroups.Count); gameConfigTO.campaignGroups.ForEach(value => campaignGroupsById[value.id] = CampaignGroup.CreateStub(this, value));
            inAppPurchaseBundleTimelineStepsById = new Dictionary<string,InAppPurchaseTimelineStep>(gameConfigTO.inAppPurchaseBundleTimelineSteps.Count); gameConfigTO.inAppPurchaseBundleTimelineSteps.ForEach(value => inAppPurchaseBundleTimelineStepsById[value.id] = InAppPurchaseTimelineStep.CreateStub(this, value));
            // Rarity stubs are built from the rarities list with the same overwrite-on-duplicate
            // rule as the other collections.
            raritiesById = new Dictionary<string,Rarity>(gameConfigTO.rarities.Count); gameConfigTO.rarities.ForEach(value => raritiesById[value.id] = Rarity.CreateStub(this, value));
            unityAssetBundlesById = new Dictionary<string,UnityAssetBundle>(gameConfigTO.unityAssetBundles.Count); gameConfigTO.unityAssetBundles.ForEach(value => unityAssetBundlesById[value.id] = UnityAssetBundle.CreateStub(this, value));
            avatarsById = new Dictionary<string,AvatarTemplate>(gameConfigTO.avatars.Count); gameConfigTO.avatars.ForEach(value => avatarsById[value.id] = AvatarTemplate.CreateStub(this, value));
            alliancePortalsById = new Dictionary<string,AlliancePortalTemplate>(gameConfigTO.alliancePortals.Count); gameConfigTO.alliancePortals.ForEach(value => alliancePortalsById[value.id] = AlliancePortalTemplate.CreateStub(this, value));
            fontsById = new Dictionary<string,FontConfig>(gameConfigTO.fonts.Count); gameConfigTO.fonts.ForEach(value => fontsById[value.id] = FontConfig.CreateStub(this, value));
            canvasesById = new Dictionary<string,CanvasConfig>(gameConfigTO.canvases.Count); gameConfigTO.canvases.ForEach(value => canvasesById[value.id] = CanvasConfig.CreateStub(this, value));
            faqCategoriesById = new Dictionary<string,FaqCategory>(gameConfigTO.faqCategories.Count); gameConfigTO.faqCategories.ForEach(value => faqCategoriesById[value.id] = FaqCategory.CreateStub(this, value));
            tutorialSlidesById = new Dictionary<string,TutorialSlide>(gameConfigTO.tutorialSlides.Count); gameConfigTO.tutorialSlides.ForEach(value => tutorialSlidesById[value.id] = TutorialSlide.CreateStub(this, value));
            poolsById = new Dictionary<string,AssetPoolConfig>(gameConfigTO.pools.Count); gameConfigTO.pools.ForEach(value => poolsById[value.id] = AssetPoolConfig.CreateStub(this, value));
            dialogsById = new Dictionary<string,DialogTemplate>(gameConfigTO.dialogs.Count); gameConfigTO.dialogs.ForEach(value => dialogsById[value.id] = DialogTemplate.CreateStub(this, value));
            factionConfigsById = new Dictionary<string,FactionConfig>(gameConfigTO.factionConfigs.Count); gameConfigTO.factionConfigs.ForEach(value => factionConfigsById[value.id] = FactionConfig.CreateStub(this, value));
            // Built from prototypeConfig; a duplicate id here also leaves the dictionary with
            // fewer stubs than the list has entries.
            prototypeConfigsById = new Dictionary<string,PrototypeConfig>(gameConfigTO.prototypeConfig.Count); gameConfigTO.prototypeConfig.ForEach(value => prototypeConfigsById[value.id] = PrototypeConfig.CreateStub(this, value));
            techniquesById = new Dictionary<string,TechniqueTemplate>(gameConfigTO.techniques.Count); gameConfigTO.techniques.ForEach(value => techniquesById[value.id] = TechniqueTemplate.CreateStub(this, value));
            formChangesById = new Dictionary<string,FormChangeTemplate>(gameConfigTO.formChanges.Count); gameConfigTO.formChanges.ForEach(value => formChangesById[value.id] = FormChangeTemplate.CreateStub(this, value));
            troopAnimationsById = new Dictionary<string,TroopAnimationTemplate>(gameConfigTO.troopAnimations.Count); gameConfigTO.troopAnimations.ForEach(value => troopAnimationsById[value.id] = TroopAnimationTemplate.CreateStub(this, value));
            troopAnimationGroupsById = new Dictionary<string,TroopAnimationGroup>(gameConfigTO.troopAnimationGroups.Count); gameConfigTO.troopAnimationGroups.ForEach(value => troopAnimationGroupsById[value.id] = TroopAnimationGroup.CreateStub(this, value));
            shuttleTemplatesById = new Dictionary<string,ShuttleTemplate>(gameConfigTO.shuttleTemplates.Count); gameConfigTO.shuttleTemplates.ForEach(value => shuttleTemplatesById[value.id] = ShuttleTemplate.CreateStub(this, value));
            entranceTemplatesById = new Dictionary<string,EntranceTemplate>(gameConfigTO.entranceTemplates.Count); gameConfigTO.entranceTemplates.ForEach(value => entranceTemplatesById[value.id] = EntranceTemplate.CreateStub(this, value));
            spaceshipRoomsById = new Dictionary<string,SpaceshipRoom>(gameConfigTO.spaceshipRooms.Count); gameConfigTO.spaceshipRooms.ForEach(value => spaceshipRoomsById[value.id] = SpaceshipRoom.CreateStub(this, value));
            troopClassesById = new Dictionary<string,TroopClass>(gameConfigTO.troopClasses.Count); gameConfigTO.troopClasses.ForEach(value => troopClassesById[value.id] = TroopClass.CreateStub(this, value));
            troopUpgradeLimitsById = new Dictionary<string,TroopUpgradeLimit>(gameConfigTO.troopUpgradeLimits.Count); gameConfigTO.troopUpgradeLimits.ForEach(value => troopUpgradeLimitsById[value.id] = TroopUpgradeLimit.CreateStub(this, value));
            playerLevelsById = new Dictionary<string,PlayerLevel>(gameConfigTO.playerLevels.Count); gameConfigTO.playerLevels.ForEach(value => playerLevelsById[value.id] = PlayerLevel.CreateStub(this, value));
            canvasLayoutsById = new Dictionary<string,CanvasLayoutConfig>(gameConfigTO.canvasLayouts.Count); gameConfigTO.canvasLayouts.ForEach(value => canvasLayoutsById[value.id] = CanvasLayoutConfig.CreateStub(this, value));
            flightPathsById = new Dictionary<string,FlightPathTemplate>(gameConfigTO.flightPaths.Count); gameConfigTO.flightPaths.ForEach(value => flightPathsById[value.id] = FlightPathTemplate.CreateStub(this, value));
            buildingBaseplatesById = new Dictionary<string,BuildingBaseplate>(gameConfigTO.buildingBaseplates.Count); gameConfigTO.buildingBaseplates.ForEach(value => buildingBaseplatesById[value.id] = BuildingBaseplate.CreateStub(this, value));
            vfxSetTemplatesById = new Dictionary<string,VFXSetTemplate>(gameConfigTO.vfxSetTemplates.Count); gameConfigTO.vfxSetTemplates.ForEach(value => vfxSetTemplatesById[value.id] = VFXSetTemplate.CreateStub(this, value));
            troopReactionAnimationsById = new Dictionary<string,TroopReactionAnimation>(gameConfigTO.troopReactionAnimations.Count); gameConfigTO.troopReactionAnimations.ForEach(value => troopReactionAnimationsById[value.id] = TroopReactionAnimation.CreateStub(this, value));
            troopReactionAnimationGroupsById = new Dictionary<string,TroopReactionAnimationGroup>(gameConfigTO.troopReactionAnimationGroups.Count); gameConfigTO.troopReactionAnimationGroups.ForEach(value => troopReactionAnimationGroupsById[value.id] = TroopReactionAnimationGroup.CreateStub(this, value));
            // The transfer list is named dispatchMission but holds many entries, each keyed by its
            // own id.
            dispatchMissionsById = new Dictionary<string,DispatchMission>(gameConfigTO.dispatchMission.Count); gameConfigTO.dispatchMission.ForEach(value => dispatchMissionsById[value.id] = DispatchMission.CreateStub(this, value));
            dispatchMissionSlotsById = new Dictionary<string,DispatchMissionSlot>(gameConfigTO.dispatchMissionSlot.Count); gameConfigTO.dispatchMissionSlot.ForEach(value => dispatchMissionSlotsById[value.id] = DispatchMissionSlot.CreateStub(this, value));
            battleZoneConfigsById = new Dictionary<string,BattleZoneTemplate>(gameConfigTO.battleZoneConfig.Count); gameConfigTO.battleZoneConfig.ForEach(value => battleZoneConfigsById[value.id] = BattleZoneTemplate.CreateStub(this, value));
            attachmentsById = new Dictionary<string,AttachmentTemplate>(gameConfigTO.attachments.Count); gameConfigTO.attachments.ForEach(value => attachmentsById[value.id] = AttachmentTemplate.CreateStub(this, value));
            battleDifficultyConfigsById = new Dictionary<string,BattleDifficultyTemplate>(gameConfigTO.battleDifficultyConfig.Count); gameConfigTO.battleDifficultyConfig.ForEach(value => battleDifficultyConfigsById[value.id] = BattleDifficultyTemplate.CreateStub(this, value));
            characterTemplatesById = new Dictionary<string,CharacterTemplate>(gameConfigTO.characterTemplates.Count); gameConfigTO.characterTemplates.ForEach(value => characterTemplatesById[value.id] = CharacterTemplate.CreateStub(this, value));
            dialogueActionTypesById = new Dictionary<string,DialogueActionType>(gameConfigTO.dialogueActionTypes.Count); gameConfigTO.dialogueActionTypes.ForEach(value => dialogueActionTypesById[value.id] = DialogueActionType.CreateStub(this, value));
            troopIdentitiesById = new Dictionary<string,TroopIdentityTemplate>(gameConfigTO.troopIdentities.Count); gameConfigTO.troopIdentities.ForEach(value => troopIdentitiesById[value.id] = TroopIdentityTemplate.CreateStub(this, value));
            resourceTemplatesById = new Dictionary<string,ResourceTemplate>(gameConfigTO.resourceTemplates.Count); gameConfigTO.resourceTemplates.ForEach(value => resourceTemplatesById[value.id] = ResourceTemplate.CreateStub(this, value));
            canvasVehicleTemplatesById = new Dictionary<string,CanvasVehicleFormTemplate>(gameConfigTO.canvasVehicleTemplates.Count); gameConfigTO.canvasVehicleTemplates.ForEach(value => canvasVehicleTemplatesById[value.id] = CanvasVehicleFormTemplate.CreateStub(this, value));
            troopPersonalitiesById = new Dictionary<string,TroopPersonalityTemplate>(gameConfigTO.troopPersonalities.Count); gameConfigTO.troopPersonalities.ForEach(value => troopPersonalitiesById[value.id] = TroopPersonalityTemplate.CreateStub(this, value));
            speechBubbleGroupsById = new Dictionary<string,SpeechBubbleGroupTemplate>(gameConfigTO.speechBubbleGroups.Count); gameConfigTO.speechBubbleGroups.ForEach(value => speechBubbleGroupsById[value.id] = SpeechBubbleGroupTemplate.CreateStub(this, value));
            speechBubbleTriggersById = new Dictionary<string,SpeechBubbleTriggerTemplate>(gameConfigTO.speechBubbleTriggers.Count); gameConfigTO.speechBubbleTriggers.ForEach(value => speechBubbleTriggersById[value.id] = SpeechBubbleTriggerTemplate.CreateStub(this, value));
            // Last collection of the first pass. From here on every dictionary holds all of its
            // stubs, and none has been filled yet.
            beamTemplatesById = new Dictionary<string,BeamTemplate>(gameConfigTO.beamTemplates.Count); gameConfigTO.beamTemplates.ForEach(value => beamTemplatesById[value.id] = BeamTemplate.CreateStub(this, value));

            // The second pass starts only after every stub in every collection exists. So a
            // section's Populate that resolves a reference through root can find any entry,
            // whatever order the lists were built in.
            if (_globals != null) _globals.Populate(gameConfigTO.globals);
            // UI config is filled from the same section it was created from.
            if (_uiConfig != null) _uiConfig.Populate(gameConfigTO.uiConfig);
            if (_battleConfig != null) _battleConfig.Populate(gameConfigTO.battleConfig);
            if (_leaderboardConfig != null) _leaderboardConfig.Populate(gameConfigTO.leaderboardConfig);
            if (_villagerConfig != null) _villagerConfig.Populate(gameConfigTO.villagerConfig);
            if (_feature != null) _feature.Populate(gameConfigTO.feature);
            // VFX node config is filled here, after all collection stubs are in place.
            if (_vfxNodeConfig != null) _vfxNodeConfig.Populate(gameConfigTO.vfxNodeConfig);
            // The single sections are filled in the same order they were created, before any
            // collection entry is filled.
            if (_spaceBridge != null) _spaceBridge.Populate(gameConfigTO.spaceBridge);

            // Each stub is fetched with the indexer rather than a lookup, because the first pass
            // stored every id from this same list. Duplicate example: with two buildings both
            // having id a, only the second stub was kept, and here it receives Populate twice,
            // first with the earlier entry and then with the later one.
            gameConfigTO.buildings.ForEach(value => buildingsById[value.id].Populate(value));
            // Troop stubs are filled after buildings; any building stub a troop refers to already
            // exists, though it is already filled only because buildings come first.
            gameConfigTO.troops.ForEach(value => troopsById[value.id].Populate(value));
            gameConfigTO.abilities.ForEach(value => abilitiesById[value.id].Populate(value));
            gameConfigTO.projectiles.ForEach(value => projectilesById[value.id].Populate(value));
            gameConfigTO.effects.ForEach(value => effectsById[value.id].Populate(value));
            // Spell stubs are filled here with their own entries, matched by id as in the first
            // pass.
            gameConfigTO.spells.ForEach(value => spellsById[value.id].Populate(value));
            gameConfigTO.campaignLevels.ForEach(value => campaignLevelsById[value.id].Populate(value));
            gameConfigTO.troopViews.ForEach(value => troopViewsById[value.id].Populate(value));
            gameConfigTO.scalingSprites.ForEach(value => scalingSpritesById[value.id].Populate(value));
            gameConfigTO.shopCategories.ForEach(value => shopCategoriesById[value.id].Populate(value));
            gameConfigTO.resourceBundles.ForEach(value => resourceBundlesById[value.id].Populate(value));
            gameConfigTO.requirements.ForEach(value => requirementsById[value.id].Populate(value));
            gameConfigTO.upgradePaths.ForEach(value => upgradePathsById[value.id].Populate(value));
            gameConfigTO.allianceRoleConfigs.ForEach(value => allianceRoleConfigsById[value.id].Populate(value));
            gameConfigTO.perks.ForEach(value => perksById[value.id].Populate(value));
            // Alliance projects are filled in list order, one Populate call per transfer entry.
            gameConfigTO.allianceProjects.ForEach(value => allianceProjectsById[value.id].Populate(value));
            gameConfigTO.contests.ForEach(value => contestsById[value.id].Populate(value));
            gameConfigTO.emblems.ForEach(value => emblemsById[value.id].Populate(value));
            gameConfigTO.patterns.ForEach(value => patternsById[value.id].Populate(value));
            gameConfigTO.flagColours.ForEach(value => flagColoursById[value.id].Populate(value));
            gameConfigTO.villagerPaths.ForEach(value => villagerPathsById[value.id].Populate(value));
            gameConfigTO.actionGroups.ForEach(value => actionGroupsById[value.id].Populate(value));
            gameConfigTO.playerSwitches.ForEach(value => playerSwitchesById[value.id].Populate(value));
            gameConfigTO.unityAssets.ForEach(value => unityAssetsById[value.id].Populate(value));
            gameConfigTO.newsFeedTemplate.ForEach(value => newsFeedTemplatesById[value.id].Populate(value));
            gameConfigTO.feedbackGroups.ForEach(value => feedbackGroupsById[value.id].Populate(value));
            gameConfigTO.feedbackLayer.ForEach(value => feedbackLayersById[value.id].Populate(value));
            // Quests are filled after every other collection stub already exists, in the same way
            // as earlier collections.
            gameConfigTO.quests.ForEach(value => questsById[value.id].Populate(value));
            gameConfigTO.playerStats.ForEach(value => playerStatsById[value.id].Populate(value));
            gameConfigTO.notifications.ForEach(value => notificationsById[value.id].Populate(value));
            gameConfigTO.boosts.ForEach(value => boostsById[value.id].Populate(value));
            gameConfigTO.tooltipConfigs.ForEach(value => tooltipConfigsById[value.id].Populate(value));
            gameConfigTO.shopChests.ForEach(value => shopChestsById[value.id].Populate(value));
            gameConfigTO.buildingFx.ForEach(value => buildingFxsById[value.id].Populate(value));
            // Defensive ability stubs receive their entries here.
            gameConfigTO.defensiveAbilities.ForEach(value => defensiveAbilitiesById[value.id].Populate(value));
            gameConfigTO.inAppPurchaseSkus.ForEach(value => inAppPurchaseSkusById[value.id].Populate(value));
            gameConfigTO.inAppPurchaseBundleItems.ForEach(value => inAppPurchaseBundleItemsById[value.id].Populate(value));
            gameConfigTO.buildingInfoTemplates.ForEach(value => buildingInfoTemplatesById[value.id].Populate(value));
            gameConfigTO.inAppPurchaseBundles.ForEach(value => inAppPurchaseBundlesById[value.id].Populate(value));
            gameConfigTO.inAppPurchaseBundleTimelines.ForEach(value => inAppPurchaseBundleTimelinesById[value.id].Populate(value));
            gameConfigTO.pvpBattleConfig.ForEach(value => pvpBattleConfigsById[value.id].Populate(value));
            gameConfigTO.clientChests.ForEach(value => clientChestsById[value.id].Populate(value));
            gameConfigTO.campaignGroups.ForEach(value => campaignGroupsById[value.id].Populate(value));
            gameConfigTO.inAppPurchaseBundleTimelineSteps.ForEach(value => inAppPurchaseBundleTimelineStepsById[value.id].Populate(value));
            // Rarity stubs are filled in the order of the rarities list.
            gameConfigTO.rarities.ForEach(value => raritiesById[value.id].Populate(value));
            gameConfigTO.unityAssetBundles.ForEach(value => unityAssetBundlesById[value.id].Populate(value));
            gameConfigTO.avatars.ForEach(value => avatarsById[value.id].Populate(value));
            gameConfigTO.alliancePortals.ForEach(value => alliancePortalsById[value.id].Populate(value));
            gameConfigTO.fonts.ForEach(value => fontsById[value.id].Populate(value));
            gameConfigTO.canvases.ForEach(value => canvasesById[value.id].Populate(value));
            gameConfigTO.faqCategories.ForEach(value => faqCategoriesById[value.id].Populate(value));
            gameConfigTO.tutorialSlides.ForEach(value => tutorialSlidesById[value.id].Populate(value));
            gameConfigTO.pools.ForEach(value => poolsById[value.id].Populate(value));
            gameConfigTO.dialogs.ForEach(value => dialogsById[value.id].Populate(value));
            gameConfigTO.factionConfigs.ForEach(value => factionConfigsById[value.id].Populate(value));
            // The prototypeConfig entries are handed back to the stubs created from them.
            gameConfigTO.prototypeConfig.ForEach(value => prototypeConfigsById[value.id].Populate(value));
            gameConfigTO.techniques.ForEach(value => techniquesById[value.id].Populate(value));
            gameConfigTO.formChanges.ForEach(value => formChangesById[value.id].Populate(value));
            gameConfigTO.troopAnimations.ForEach(value => troopAnimationsById[value.id].Populate(value));
            gameConfigTO.troopAnimationGroups.ForEach(value => troopAnimationGroupsById[value.id].Populate(value));
            gameConfigTO.shuttleTemplates.ForEach(value => shuttleTemplatesById[value.id].Populate(value));
            gameConfigTO.entranceTemplates.ForEach(value => entranceTemplatesById[value.id].Populate(value));
            gameConfigTO.spaceshipRooms.ForEach(value => spaceshipRoomsById[value.id].Populate(value));
            gameConfigTO.troopClasses.ForEach(value => troopClassesById[value.id].Populate(value));
            gameConfigTO.troopUpgradeLimits.ForEach(value => troopUpgradeLimitsById[value.id].Populate(value));
            gameConfigTO.playerLevels.ForEach(value => playerLevelsById[value.id].Populate(value));
            gameConfigTO.canvasLayouts.ForEach(value => canvasLayoutsById[value.id].Populate(value));
            gameConfigTO.flightPaths.ForEach(value => flightPathsById[value.id].Populate(value));
            gameConfigTO.buildingBaseplates.ForEach(value => buildingBaseplatesById[value.id].Populate(value));
            gameConfigTO.vfxSetTemplates.ForEach(value => vfxSetTemplatesById[value.id].Populate(value));
            gameConfigTO.troopReactionAnimations.ForEach(value => troopReactionAnimationsById[value.id].Populate(value));
            gameConfigTO.troopReactionAnimationGroups.ForEach(value => troopReactionAnimationGroupsById[value.id].Populate(value));
            // Every dispatch mission entry is routed to the stub stored under its id.
            gameConfigTO.dispatchMission.ForEach(value => dispatchMissionsById[value.id].Populate(value));
            gameConfigTO.dispatchMissionSlot.ForEach(value => dispatchMissionSlotsById[value.id].Populate(value));
            gameConfigTO.battleZoneConfig.ForEach(value => battleZoneConfigsById[value.id].Populate(value));
            gameConfigTO.attachments.ForEach(value => attachmentsById[value.id].Populate(value));
            gameConfigTO.battleDifficultyConfig.ForEach(value => battleDifficultyConfigsById[value.id].Populate(value));
            gameConfigTO.characterTemplates.ForEach(value => characterTemplatesById[value.id].Populate(value));
            // Dialogue action types are filled from their transfer entries.
            gameConfigTO.dialogueActionTypes.ForEach(value => dialogueActionTypesById[value.id].Populate(value));
            gameConfigTO.troopIdentities.ForEach(value => troopIdentitiesById[value.id].Populate(value));
            gameConfigTO.resourceTemplates.ForEach(value => resourceTemplatesById[value.id].Populate(value));
            gameConfigTO.canvasVehicleTemplates.ForEach(value => canvasVehicleTemplatesById[value.id].Populate(value));
            gameConfigTO.troopPersonalities.ForEach(value => troopPersonalitiesById[value.id].Populate(value));
            gameConfigTO.speechBubbleGroups.ForEach(value => speechBubbleGroupsById[value.id].Populate(value));
            gameConfigTO.speechBubbleTriggers.ForEach(value => speechBubbleTriggersById[value.id].Populate(value));
            // Last collection to be filled. When Populate returns, every section and every
            // collection stub has received its transfer entry.
            gameConfigTO.beamTemplates.ForEach(value => beamTemplatesById[value.id].Populate(value));
        }
        
    }
}
