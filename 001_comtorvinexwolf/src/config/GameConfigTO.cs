/*
 * Holds a whole game configuration as one protobuf-net message: many repeated lists of template
 * objects, a few optional single sub-objects and a version string, each bound to a fixed field
 * tag. Serializing writes each non-empty list element by element under its tag and skips members
 * still at their declared default, so a freshly constructed instance encodes to zero bytes.
 * Deserializing fills the pre-created lists through their getters and assigns the single members
 * through their setters. Fields whose tags match no member are kept in the extension object
 * through IExtensible, so they are written back out on the next serialize. No member validates,
 * indexes or links its content; callers read and change the lists directly.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
	/// <summary>
	/// ProtoContract marks the type for protobuf-net, and its Name only feeds generated schema
	/// text; the encoded bytes carry numeric tags, never this name. Serializable lets .NET runtime
	/// serializers process the fields as well.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GameConfigTO")]
	public class GameConfigTO : IExtensible
	{
		/// <summary>
		/// Stores fields read from a stream whose tags match no member below, so they survive a
		/// read-then-write. It stays null until such a field is read or GetExtensionObject is
		/// called with createIfMissing set to true.
		/// </summary>
		private  ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Every list member follows this pattern: created at construction, readonly and exposed
		/// without a setter, so it is never null and the same instance lasts for the object's
		/// lifetime. protobuf-net therefore fills it during deserialization by calling the getter
		/// and adding each decoded element. Deserializing into an object that already has entries
		/// appends to them rather than replacing them.
		/// </summary>
		private readonly List<BuildingTemplateTO> _buildings = new List<BuildingTemplateTO>();
		/// <summary>
		/// Tag 1 with wire type 2 (length-delimited) gives a key of (1 &lt;&lt; 3) | 2 = 10, which
		/// fits in one byte. Message elements cannot be packed, so a list of three buildings is
		/// written as three separate groups, each with its own key, length and body.
		/// </summary>
		[ProtoMember(1, DataFormat = ProtoBuf.DataFormat.Default, Name=@"buildings")]
		public List<BuildingTemplateTO> buildings
		{
			// Returns the live list, not a copy. Anything a caller adds, removes or clears is
			// exactly what the next serialize writes.
			get { return _buildings; }
		}
  
		/// <summary>
		/// Only tag 2 identifies this member on the wire, so the property can be renamed freely. If
		/// the tag were changed, data already encoded under 2 would no longer reach this list and
		/// would be kept only as unknown extension data.
		/// </summary>
		private readonly List<TroopTemplateTO> _troops = new List<TroopTemplateTO>();
		/// <summary>
		/// Tag 2 encodes as key (2 &lt;&lt; 3) | 2 = 18.
		/// </summary>
		[ProtoMember(2, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troops")]
		public List<TroopTemplateTO> troops
		{
			get { return _troops; }
		}
  
		/// <summary>
		/// Nothing here rejects duplicate entries or checks their contents. The list keeps whatever
		/// is added, in insertion order.
		/// </summary>
		private readonly List<AbilityTemplateTO> _abilities = new List<AbilityTemplateTO>();
		[ProtoMember(3, DataFormat = ProtoBuf.DataFormat.Default, Name=@"abilities")]
		public List<AbilityTemplateTO> abilities
		{
			get { return _abilities; }
		}
  
		/// <summary>
		/// Repeated fields are written and read one element at a time in list order, so the order
		/// of the projectiles is unchanged after a round trip.
		/// </summary>
		private readonly List<ProjectileTemplateTO> _projectiles = new List<ProjectileTemplateTO>();
		[ProtoMember(4, DataFormat = ProtoBuf.DataFormat.Default, Name=@"projectiles")]
		public List<ProjectileTemplateTO> projectiles
		{
			get { return _projectiles; }
		}
  
		private readonly List<EffectTemplateTO> _effects = new List<EffectTemplateTO>();
		/// <summary>
		/// Each wire occurrence of tag 5 decodes into a new EffectTemplateTO. Two identical entries
		/// in a stream therefore become two distinct objects in the list.
		/// </summary>
		[ProtoMember(5, DataFormat = ProtoBuf.DataFormat.Default, Name=@"effects")]
		public List<EffectTemplateTO> effects
		{
			get { return _effects; }
		}
  
		/// <summary>
		/// Starts as the empty string, which matches the DefaultValue below, so a config whose
		/// version was never set reads back as empty rather than null.
		/// </summary>
		private string _version = "";
		/// <summary>
		/// With IsRequired false and a matching DefaultValue, protobuf-net skips this field while
		/// it equals the empty string, and a missing tag is not an error. Tag 100 needs a two-byte
		/// key: (100 &lt;&lt; 3) | 2 = 802, written as 0xA2 0x06.
		/// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"version", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string version
		{
			get { return _version; }
			// If tag 100 occurs more than once in a stream, each occurrence goes through this
			// setter and the last one wins, as protobuf rules require for a single string field.
			set { _version = value; }
		}
		/// <summary>
		/// This and the other single sub-objects start null, and a stream without their tag leaves
		/// them null. Code that reads globals, uiConfig and the rest must therefore check for null
		/// before use.
		/// </summary>
		private GlobalsTO _globals = null;
		/// <summary>
		/// A null value writes nothing. A non-null one is written as a length-prefixed nested
		/// message under tag 101, whose key is 810, encoded as 0xAA 0x06.
		/// </summary>
		[ProtoMember(101, IsRequired = false, Name=@"globals", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GlobalsTO globals
		{
			get { return _globals; }
			// Assigning replaces the whole block at once. Setting it to null drops the block from
			// the next serialize entirely.
			set { _globals = value; }
		}
		/// <summary>
		/// The UI, battle, leaderboard, villager, feature, VFX node and bridge settings are each
		/// held as one optional object rather than a collection, so a stream carries at most one
		/// current value for each.
		/// </summary>
		private  UIConfigTO _uiConfig = null;
		[ProtoMember(102, IsRequired = false, Name=@"uiConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  UIConfigTO uiConfig
		{
			get { return _uiConfig; }
			set { _uiConfig = value; }
		}
		/// <summary>
		/// This object is separate from the pvpBattleConfig list at tag 51 and the
		/// battleDifficultyConfig list at tag 88, because each has its own tag and type. Its key is
		/// (103 &lt;&lt; 3) | 2 = 826, written as 0xBA 0x06.
		/// </summary>
		private  BattleConfigTO _battleConfig = null;
		[ProtoMember(103, IsRequired = false, Name=@"battleConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  BattleConfigTO battleConfig
		{
			get { return _battleConfig; }
			set { _battleConfig = value; }
		}
		private  LeaderboardsDashboardConfigTO _leaderboardConfig = null;
		[ProtoMember(104, IsRequired = false, Name=@"leaderboardConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  LeaderboardsDashboardConfigTO leaderboardConfig
		{
			get { return _leaderboardConfig; }
			set { _leaderboardConfig = value; }
		}
		/// <summary>
		/// Stored apart from the villagerPaths list at tag 29, so filling or clearing one never
		/// affects the other.
		/// </summary>
		private  VillagerConfigTO _villagerConfig = null;
		[ProtoMember(105, IsRequired = false, Name=@"villagerConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  VillagerConfigTO villagerConfig
		{
			get { return _villagerConfig; }
			set { _villagerConfig = value; }
		}
		private  FeatureConfigTO _feature = null;
		[ProtoMember(106, IsRequired = false, Name=@"feature", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  FeatureConfigTO feature
		{
			get { return _feature; }
			set { _feature = value; }
		}
		/// <summary>
		/// Declared among the high-numbered optional members but carries tag 9. A member's position
		/// in the class has no effect on its tag, so moving a declaration changes nothing in the
		/// encoded bytes.
		/// </summary>
		private readonly List<CampaignLevelTO> _campaignLevels = new List<CampaignLevelTO>();
		/// <summary>
		/// Tag 9 gives key (9 &lt;&lt; 3) | 2 = 74, which is still a single byte.
		/// </summary>
		[ProtoMember(9, DataFormat = ProtoBuf.DataFormat.Default, Name=@"campaignLevels")]
		public List<CampaignLevelTO> campaignLevels
		{
			get { return _campaignLevels; }
		}
  
		private  VFXNodeConfigTO _vfxNodeConfig = null;
		[ProtoMember(107, IsRequired = false, Name=@"vfxNodeConfig", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  VFXNodeConfigTO vfxNodeConfig
		{
			get { return _vfxNodeConfig; }
			set { _vfxNodeConfig = value; }
		}
		private  SpaceBridgeTemplateTO _spaceBridge = null;
		/// <summary>
		/// Tag 108 is the highest tag in the class, with key (108 &lt;&lt; 3) | 2 = 866, written as
		/// 0xE2 0x06. A new member needs a tag that no other member uses, because protobuf-net
		/// rejects a contract with duplicate field numbers.
		/// </summary>
		[ProtoMember(108, IsRequired = false, Name=@"spaceBridge", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public  SpaceBridgeTemplateTO spaceBridge
		{
			get { return _spaceBridge; }
			set { _spaceBridge = value; }
		}
		private readonly List<TroopViewTO> _troopViews = new List<TroopViewTO>();
		/// <summary>
		/// Tag 13 gives key (13 &lt;&lt; 3) | 2 = 106.
		/// </summary>
		[ProtoMember(13, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopViews")]
		public List<TroopViewTO> troopViews
		{
			get { return _troopViews; }
		}
  
		private readonly List<ScalingSpriteTO> _scalingSprites = new List<ScalingSpriteTO>();
		/// <summary>
		/// Tag 14, key 114, is the highest one-byte key in use. Of tags 1 to 15, which all get
		/// one-byte keys, the numbers 6, 8, 10, 11, 12 and 15 are taken by no member here.
		/// </summary>
		[ProtoMember(14, DataFormat = ProtoBuf.DataFormat.Default, Name=@"scalingSprites")]
		public List<ScalingSpriteTO> scalingSprites
		{
			get { return _scalingSprites; }
		}
  
		private readonly List<ShopCategoryTO> _shopCategories = new List<ShopCategoryTO>();
		/// <summary>
		/// Tag 16 is the first tag here whose key needs two bytes: (16 &lt;&lt; 3) | 2 = 130,
		/// encoded as 0x82 0x01. Every element of this list, and of the lists with higher tags,
		/// pays that extra byte per entry.
		/// </summary>
		[ProtoMember(16, DataFormat = ProtoBuf.DataFormat.Default, Name=@"shopCategories")]
		public List<ShopCategoryTO> shopCategories
		{
			get { return _shopCategories; }
		}
  
		private readonly List<ResourceBundleTO> _resourceBundles = new List<ResourceBundleTO>();
		[ProtoMember(17, DataFormat = ProtoBuf.DataFormat.Default, Name=@"resourceBundles")]
		public List<ResourceBundleTO> resourceBundles
		{
			get { return _resourceBundles; }
		}
  
		/// <summary>
		/// An empty list writes no bytes at all. After a round trip, an empty requirements list and
		/// one that was never sent cannot be told apart, and both read back as empty.
		/// </summary>
		private readonly List<RequirementTemplateTO> _requirements = new List<RequirementTemplateTO>();
		[ProtoMember(18, DataFormat = ProtoBuf.DataFormat.Default, Name=@"requirements")]
		public List<RequirementTemplateTO> requirements
		{
			get { return _requirements; }
		}
  
		private readonly List<UpgradePathTO> _upgradePaths = new List<UpgradePathTO>();
		[ProtoMember(20, DataFormat = ProtoBuf.DataFormat.Default, Name=@"upgradePaths")]
		public List<UpgradePathTO> upgradePaths
		{
			get { return _upgradePaths; }
		}
  
		private readonly List<AllianceRoleTO> _allianceRoleConfigs = new List<AllianceRoleTO>();
		[ProtoMember(22, DataFormat = ProtoBuf.DataFormat.Default, Name=@"allianceRoleConfigs")]
		public List<AllianceRoleTO> allianceRoleConfigs
		{
			get { return _allianceRoleConfigs; }
		}
  
		private readonly List<PerkTemplateTO> _perks = new List<PerkTemplateTO>();
		[ProtoMember(23, DataFormat = ProtoBuf.DataFormat.Default, Name=@"perks")]
		public List<PerkTemplateTO> perks
		{
			get { return _perks; }
		}
  
		private readonly List<AllianceProjectTemplateTO> _allianceProjects = new List<AllianceProjectTemplateTO>();
		[ProtoMember(24, DataFormat = ProtoBuf.DataFormat.Default, Name=@"allianceProjects")]
		public List<AllianceProjectTemplateTO> allianceProjects
		{
			get { return _allianceProjects; }
		}
  
		private readonly List<ContestTemplateTO> _contests = new List<ContestTemplateTO>();
		[ProtoMember(25, DataFormat = ProtoBuf.DataFormat.Default, Name=@"contests")]
		public List<ContestTemplateTO> contests
		{
			get { return _contests; }
		}
  
		private readonly List<EmblemLayerTO> _emblems = new List<EmblemLayerTO>();
		[ProtoMember(26, DataFormat = ProtoBuf.DataFormat.Default, Name=@"emblems")]
		public List<EmblemLayerTO> emblems
		{
			get { return _emblems; }
		}
  
		private readonly List<PatternLayerTO> _patterns = new List<PatternLayerTO>();
		[ProtoMember(27, DataFormat = ProtoBuf.DataFormat.Default, Name=@"patterns")]
		public List<PatternLayerTO> patterns
		{
			get { return _patterns; }
		}
  
		private readonly List<FlagColourTO> _flagColours = new List<FlagColourTO>();
		[ProtoMember(28, DataFormat = ProtoBuf.DataFormat.Default, Name=@"flagColours")]
		public List<FlagColourTO> flagColours
		{
			get { return _flagColours; }
		}
  
		private readonly List<VillagerPathNodeTO> _villagerPaths = new List<VillagerPathNodeTO>();
		[ProtoMember(29, DataFormat = ProtoBuf.DataFormat.Default, Name=@"villagerPaths")]
		public List<VillagerPathNodeTO> villagerPaths
		{
			get { return _villagerPaths; }
		}
  
		private readonly List<ActionGroupTO> _actionGroups = new List<ActionGroupTO>();
		[ProtoMember(30, DataFormat = ProtoBuf.DataFormat.Default, Name=@"actionGroups")]
		public List<ActionGroupTO> actionGroups
		{
			get { return _actionGroups; }
		}
  
		private readonly List<PlayerSwitchTO> _playerSwitches = new List<PlayerSwitchTO>();
		[ProtoMember(31, DataFormat = ProtoBuf.DataFormat.Default, Name=@"playerSwitches")]
		public List<PlayerSwitchTO> playerSwitches
		{
			get { return _playerSwitches; }
		}
  
		/// <summary>
		/// The unityAssets list (tag 32) and the unityAssetBundles list (tag 57) are independent;
		/// this class does not tie any asset entry to a bundle entry.
		/// </summary>
		private readonly List<UnityAssetTO> _unityAssets = new List<UnityAssetTO>();
		[ProtoMember(32, DataFormat = ProtoBuf.DataFormat.Default, Name=@"unityAssets")]
		public List<UnityAssetTO> unityAssets
		{
			get { return _unityAssets; }
		}
  
		/// <summary>
		/// Despite the singular name, this is a list like the others and may hold any number of
		/// templates, or none.
		/// </summary>
		private readonly List<NewsFeedTemplateTO> _newsFeedTemplate = new List<NewsFeedTemplateTO>();
		[ProtoMember(33, DataFormat = ProtoBuf.DataFormat.Default, Name=@"newsFeedTemplate")]
		public List<NewsFeedTemplateTO> newsFeedTemplate
		{
			get { return _newsFeedTemplate; }
		}
  
		private readonly List<FeedbackGroupTO> _feedbackGroups = new List<FeedbackGroupTO>();
		[ProtoMember(34, DataFormat = ProtoBuf.DataFormat.Default, Name=@"feedbackGroups")]
		public List<FeedbackGroupTO> feedbackGroups
		{
			get { return _feedbackGroups; }
		}
  
		private readonly List<FeedbackLayerTO> _feedbackLayer = new List<FeedbackLayerTO>();
		[ProtoMember(35, DataFormat = ProtoBuf.DataFormat.Default, Name=@"feedbackLayer")]
		public List<FeedbackLayerTO> feedbackLayer
		{
			get { return _feedbackLayer; }
		}
  
		private readonly List<QuestTemplateTO> _quests = new List<QuestTemplateTO>();
		[ProtoMember(36, DataFormat = ProtoBuf.DataFormat.Default, Name=@"quests")]
		public List<QuestTemplateTO> quests
		{
			get { return _quests; }
		}
  
		private readonly List<PlayerStatTO> _playerStats = new List<PlayerStatTO>();
		[ProtoMember(37, DataFormat = ProtoBuf.DataFormat.Default, Name=@"playerStats")]
		public List<PlayerStatTO> playerStats
		{
			get { return _playerStats; }
		}
  
		private readonly List<NotificationTemplateTO> _notifications = new List<NotificationTemplateTO>();
		[ProtoMember(38, DataFormat = ProtoBuf.DataFormat.Default, Name=@"notifications")]
		public List<NotificationTemplateTO> notifications
		{
			get { return _notifications; }
		}
  
		private readonly List<BattleBoostTO> _boosts = new List<BattleBoostTO>();
		[ProtoMember(39, DataFormat = ProtoBuf.DataFormat.Default, Name=@"boosts")]
		public List<BattleBoostTO> boosts
		{
			get { return _boosts; }
		}
  
		private readonly List<TooltipConfigTO> _tooltipConfigs = new List<TooltipConfigTO>();
		[ProtoMember(40, DataFormat = ProtoBuf.DataFormat.Default, Name=@"tooltipConfigs")]
		public List<TooltipConfigTO> tooltipConfigs
		{
			get { return _tooltipConfigs; }
		}
  
		private readonly List<ShopChestItemTO> _shopChests = new List<ShopChestItemTO>();
		[ProtoMember(41, DataFormat = ProtoBuf.DataFormat.Default, Name=@"shopChests")]
		public List<ShopChestItemTO> shopChests
		{
			get { return _shopChests; }
		}
  
		private readonly List<BuildingFxGroupTO> _buildingFx = new List<BuildingFxGroupTO>();
		[ProtoMember(42, DataFormat = ProtoBuf.DataFormat.Default, Name=@"buildingFx")]
		public List<BuildingFxGroupTO> buildingFx
		{
			get { return _buildingFx; }
		}
  
		private readonly List<DefensiveAbilityTemplateTO> _defensiveAbilities = new List<DefensiveAbilityTemplateTO>();
		/// <summary>
		/// Kept separate from the abilities list at tag 3. Entries in one are never read from or
		/// written into the other.
		/// </summary>
		[ProtoMember(45, DataFormat = ProtoBuf.DataFormat.Default, Name=@"defensiveAbilities")]
		public List<DefensiveAbilityTemplateTO> defensiveAbilities
		{
			get { return _defensiveAbilities; }
		}
  
		/// <summary>
		/// The purchase SKUs, bundle items, bundles, timelines and timeline steps (tags 46, 47, 49,
		/// 50 and 54) are five flat lists. This class stores them side by side and does not connect
		/// entries across them.
		/// </summary>
		private readonly List<InAppPurchaseSkuTO> _inAppPurchaseSkus = new List<InAppPurchaseSkuTO>();
		[ProtoMember(46, DataFormat = ProtoBuf.DataFormat.Default, Name=@"inAppPurchaseSkus")]
		public List<InAppPurchaseSkuTO> inAppPurchaseSkus
		{
			get { return _inAppPurchaseSkus; }
		}
  
		private readonly List<InAppPurchaseBundleItemTO> _inAppPurchaseBundleItems = new List<InAppPurchaseBundleItemTO>();
		[ProtoMember(47, DataFormat = ProtoBuf.DataFormat.Default, Name=@"inAppPurchaseBundleItems")]
		public List<InAppPurchaseBundleItemTO> inAppPurchaseBundleItems
		{
			get { return _inAppPurchaseBundleItems; }
		}
  
		private readonly List<BuildingInfoTemplateTO> _buildingInfoTemplates = new List<BuildingInfoTemplateTO>();
		[ProtoMember(48, DataFormat = ProtoBuf.DataFormat.Default, Name=@"buildingInfoTemplates")]
		public List<BuildingInfoTemplateTO> buildingInfoTemplates
		{
			get { return _buildingInfoTemplates; }
		}
  
		private readonly List<InAppPurchaseBundleTO> _inAppPurchaseBundles = new List<InAppPurchaseBundleTO>();
		[ProtoMember(49, DataFormat = ProtoBuf.DataFormat.Default, Name=@"inAppPurchaseBundles")]
		public List<InAppPurchaseBundleTO> inAppPurchaseBundles
		{
			get { return _inAppPurchaseBundles; }
		}
  
		private readonly List<InAppPurchaseTimelineTO> _inAppPurchaseBundleTimelines = new List<InAppPurchaseTimelineTO>();
		[ProtoMember(50, DataFormat = ProtoBuf.DataFormat.Default, Name=@"inAppPurchaseBundleTimelines")]
		public List<InAppPurchaseTimelineTO> inAppPurchaseBundleTimelines
		{
			get { return _inAppPurchaseBundleTimelines; }
		}
  
		/// <summary>
		/// A list, unlike the single battleConfig object at tag 103, so any number of PVP battle
		/// configs can be carried at once.
		/// </summary>
		private readonly List<PVPBattleConfigTO> _pvpBattleConfig = new List<PVPBattleConfigTO>();
		[ProtoMember(51, DataFormat = ProtoBuf.DataFormat.Default, Name=@"pvpBattleConfig")]
		public List<PVPBattleConfigTO> pvpBattleConfig
		{
			get { return _pvpBattleConfig; }
		}
  
		private readonly List<ClientChestTemplateTO> _clientChests = new List<ClientChestTemplateTO>();
		[ProtoMember(52, DataFormat = ProtoBuf.DataFormat.Default, Name=@"clientChests")]
		public List<ClientChestTemplateTO> clientChests
		{
			get { return _clientChests; }
		}
  
		private readonly List<CampaignGroupTO> _campaignGroups = new List<CampaignGroupTO>();
		[ProtoMember(53, DataFormat = ProtoBuf.DataFormat.Default, Name=@"campaignGroups")]
		public List<CampaignGroupTO> campaignGroups
		{
			get { return _campaignGroups; }
		}
  
		private readonly List<InAppPurchaseTimelineStepTO> _inAppPurchaseBundleTimelineSteps = new List<InAppPurchaseTimelineStepTO>();
		[ProtoMember(54, DataFormat = ProtoBuf.DataFormat.Default, Name=@"inAppPurchaseBundleTimelineSteps")]
		public List<InAppPurchaseTimelineStepTO> inAppPurchaseBundleTimelineSteps
		{
			get { return _inAppPurchaseBundleTimelineSteps; }
		}
  
		private readonly List<RarityTO> _rarities = new List<RarityTO>();
		[ProtoMember(55, DataFormat = ProtoBuf.DataFormat.Default, Name=@"rarities")]
		public List<RarityTO> rarities
		{
			get { return _rarities; }
		}
  
		private readonly List<UnityAssetBundleTO> _unityAssetBundles = new List<UnityAssetBundleTO>();
		[ProtoMember(57, DataFormat = ProtoBuf.DataFormat.Default, Name=@"unityAssetBundles")]
		public List<UnityAssetBundleTO> unityAssetBundles
		{
			get { return _unityAssetBundles; }
		}
  
		private readonly List<AvatarTemplateTO> _avatars = new List<AvatarTemplateTO>();
		[ProtoMember(58, DataFormat = ProtoBuf.DataFormat.Default, Name=@"avatars")]
		public List<AvatarTemplateTO> avatars
		{
			get { return _avatars; }
		}
  
		private readonly List<AlliancePortalTemplateTO> _alliancePortals = new List<AlliancePortalTemplateTO>();
		[ProtoMember(59, DataFormat = ProtoBuf.DataFormat.Default, Name=@"alliancePortals")]
		public List<AlliancePortalTemplateTO> alliancePortals
		{
			get { return _alliancePortals; }
		}
  
		private readonly List<FontConfigTO> _fonts = new List<FontConfigTO>();
		[ProtoMember(60, DataFormat = ProtoBuf.DataFormat.Default, Name=@"fonts")]
		public List<FontConfigTO> fonts
		{
			get { return _fonts; }
		}
  
		private readonly List<CanvasConfigTO> _canvases = new List<CanvasConfigTO>();
		[ProtoMember(61, DataFormat = ProtoBuf.DataFormat.Default, Name=@"canvases")]
		public List<CanvasConfigTO> canvases
		{
			get { return _canvases; }
		}
  
		private readonly List<FaqCategoryTO> _faqCategories = new List<FaqCategoryTO>();
		[ProtoMember(62, DataFormat = ProtoBuf.DataFormat.Default, Name=@"faqCategories")]
		public List<FaqCategoryTO> faqCategories
		{
			get { return _faqCategories; }
		}
  
		private readonly List<TutorialSlideTO> _tutorialSlides = new List<TutorialSlideTO>();
		[ProtoMember(63, DataFormat = ProtoBuf.DataFormat.Default, Name=@"tutorialSlides")]
		public List<TutorialSlideTO> tutorialSlides
		{
			get { return _tutorialSlides; }
		}
  
		private readonly List<AssetPoolConfigTO> _pools = new List<AssetPoolConfigTO>();
		[ProtoMember(64, DataFormat = ProtoBuf.DataFormat.Default, Name=@"pools")]
		public List<AssetPoolConfigTO> pools
		{
			get { return _pools; }
		}
  
		private readonly List<DialogTemplateTO> _dialogs = new List<DialogTemplateTO>();
		[ProtoMember(65, DataFormat = ProtoBuf.DataFormat.Default, Name=@"dialogs")]
		public List<DialogTemplateTO> dialogs
		{
			get { return _dialogs; }
		}
  
		private readonly List<FactionConfigTO> _factionConfigs = new List<FactionConfigTO>();
		[ProtoMember(66, DataFormat = ProtoBuf.DataFormat.Default, Name=@"factionConfigs")]
		public List<FactionConfigTO> factionConfigs
		{
			get { return _factionConfigs; }
		}
  
		private readonly List<PrototypeConfigTO> _prototypeConfig = new List<PrototypeConfigTO>();
		[ProtoMember(67, DataFormat = ProtoBuf.DataFormat.Default, Name=@"prototypeConfig")]
		public List<PrototypeConfigTO> prototypeConfig
		{
			get { return _prototypeConfig; }
		}
  
		private readonly List<SpellTemplateTO> _spells = new List<SpellTemplateTO>();
		/// <summary>
		/// Tag 7 has a one-byte key, (7 &lt;&lt; 3) | 2 = 58, so each spell entry costs one byte
		/// less in keys than an entry of the neighbouring tag 68 list, whose key needs two bytes.
		/// </summary>
		[ProtoMember(7, DataFormat = ProtoBuf.DataFormat.Default, Name=@"spells")]
		public List<SpellTemplateTO> spells
		{
			get { return _spells; }
		}
  
		private readonly List<TechniqueTemplateTO> _techniques = new List<TechniqueTemplateTO>();
		[ProtoMember(68, DataFormat = ProtoBuf.DataFormat.Default, Name=@"techniques")]
		public List<TechniqueTemplateTO> techniques
		{
			get { return _techniques; }
		}
  
		private readonly List<FormChangeTemplateTO> _formChanges = new List<FormChangeTemplateTO>();
		[ProtoMember(69, DataFormat = ProtoBuf.DataFormat.Default, Name=@"formChanges")]
		public List<FormChangeTemplateTO> formChanges
		{
			get { return _formChanges; }
		}
  
		/// <summary>
		/// Animations and animation groups (tags 70 and 71), and reaction animations and reaction
		/// groups (tags 82 and 83), are four independent lists. Keeping a group consistent with its
		/// animations is not enforced here.
		/// </summary>
		private readonly List<TroopAnimationTemplateTO> _troopAnimations = new List<TroopAnimationTemplateTO>();
		[ProtoMember(70, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopAnimations")]
		public List<TroopAnimationTemplateTO> troopAnimations
		{
			get { return _troopAnimations; }
		}
  
		private readonly List<TroopAnimationGroupTO> _troopAnimationGroups = new List<TroopAnimationGroupTO>();
		[ProtoMember(71, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopAnimationGroups")]
		public List<TroopAnimationGroupTO> troopAnimationGroups
		{
			get { return _troopAnimationGroups; }
		}
  
		private readonly List<ShuttleTemplateTO> _shuttleTemplates = new List<ShuttleTemplateTO>();
		[ProtoMember(72, DataFormat = ProtoBuf.DataFormat.Default, Name=@"shuttleTemplates")]
		public List<ShuttleTemplateTO> shuttleTemplates
		{
			get { return _shuttleTemplates; }
		}
  
		private readonly List<EntranceTemplateTO> _entranceTemplates = new List<EntranceTemplateTO>();
		[ProtoMember(73, DataFormat = ProtoBuf.DataFormat.Default, Name=@"entranceTemplates")]
		public List<EntranceTemplateTO> entranceTemplates
		{
			get { return _entranceTemplates; }
		}
  
		private readonly List<SpaceshipRoomTO> _spaceshipRooms = new List<SpaceshipRoomTO>();
		[ProtoMember(74, DataFormat = ProtoBuf.DataFormat.Default, Name=@"spaceshipRooms")]
		public List<SpaceshipRoomTO> spaceshipRooms
		{
			get { return _spaceshipRooms; }
		}
  
		private readonly List<TroopClassTO> _troopClasses = new List<TroopClassTO>();
		[ProtoMember(75, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopClasses")]
		public List<TroopClassTO> troopClasses
		{
			get { return _troopClasses; }
		}
  
		private readonly List<TroopUpgradeLimitTO> _troopUpgradeLimits = new List<TroopUpgradeLimitTO>();
		[ProtoMember(76, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopUpgradeLimits")]
		public List<TroopUpgradeLimitTO> troopUpgradeLimits
		{
			get { return _troopUpgradeLimits; }
		}
  
		private readonly List<PlayerLevelTO> _playerLevels = new List<PlayerLevelTO>();
		[ProtoMember(77, DataFormat = ProtoBuf.DataFormat.Default, Name=@"playerLevels")]
		public List<PlayerLevelTO> playerLevels
		{
			get { return _playerLevels; }
		}
  
		private readonly List<CanvasLayoutConfigTO> _canvasLayouts = new List<CanvasLayoutConfigTO>();
		[ProtoMember(78, DataFormat = ProtoBuf.DataFormat.Default, Name=@"canvasLayouts")]
		public List<CanvasLayoutConfigTO> canvasLayouts
		{
			get { return _canvasLayouts; }
		}
  
		private readonly List<FlightPathTemplateTO> _flightPaths = new List<FlightPathTemplateTO>();
		[ProtoMember(79, DataFormat = ProtoBuf.DataFormat.Default, Name=@"flightPaths")]
		public List<FlightPathTemplateTO> flightPaths
		{
			get { return _flightPaths; }
		}
  
		private readonly List<BuildingBaseplateTO> _buildingBaseplates = new List<BuildingBaseplateTO>();
		[ProtoMember(80, DataFormat = ProtoBuf.DataFormat.Default, Name=@"buildingBaseplates")]
		public List<BuildingBaseplateTO> buildingBaseplates
		{
			get { return _buildingBaseplates; }
		}
  
		private readonly List<VFXSetTemplateTO> _vfxSetTemplates = new List<VFXSetTemplateTO>();
		[ProtoMember(81, DataFormat = ProtoBuf.DataFormat.Default, Name=@"vfxSetTemplates")]
		public List<VFXSetTemplateTO> vfxSetTemplates
		{
			get { return _vfxSetTemplates; }
		}
  
		private readonly List<TroopReactionAnimationTO> _troopReactionAnimations = new List<TroopReactionAnimationTO>();
		[ProtoMember(82, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopReactionAnimations")]
		public List<TroopReactionAnimationTO> troopReactionAnimations
		{
			get { return _troopReactionAnimations; }
		}
  
		private readonly List<TroopReactionAnimationGroupTO> _troopReactionAnimationGroups = new List<TroopReactionAnimationGroupTO>();
		[ProtoMember(83, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopReactionAnimationGroups")]
		public List<TroopReactionAnimationGroupTO> troopReactionAnimationGroups
		{
			get { return _troopReactionAnimationGroups; }
		}
  
		private readonly List<DispatchMissionTO> _dispatchMission = new List<DispatchMissionTO>();
		/// <summary>
		/// Like newsFeedTemplate, the singular name hides a list that may hold many missions. The
		/// slots at tag 85 are a separate list with no link to these entries in this class.
		/// </summary>
		[ProtoMember(84, DataFormat = ProtoBuf.DataFormat.Default, Name=@"dispatchMission")]
		public List<DispatchMissionTO> dispatchMission
		{
			get { return _dispatchMission; }
		}
  
		private readonly List<DispatchMissionSlotTO> _dispatchMissionSlot = new List<DispatchMissionSlotTO>();
		[ProtoMember(85, DataFormat = ProtoBuf.DataFormat.Default, Name=@"dispatchMissionSlot")]
		public List<DispatchMissionSlotTO> dispatchMissionSlot
		{
			get { return _dispatchMissionSlot; }
		}
  
		private readonly List<BattleZoneTemplateTO> _battleZoneConfig = new List<BattleZoneTemplateTO>();
		[ProtoMember(86, DataFormat = ProtoBuf.DataFormat.Default, Name=@"battleZoneConfig")]
		public List<BattleZoneTemplateTO> battleZoneConfig
		{
			get { return _battleZoneConfig; }
		}
  
		private readonly List<AttachmentTemplateTO> _attachments = new List<AttachmentTemplateTO>();
		[ProtoMember(87, DataFormat = ProtoBuf.DataFormat.Default, Name=@"attachments")]
		public List<AttachmentTemplateTO> attachments
		{
			get { return _attachments; }
		}
  
		private readonly List<BattleDifficultyTemplateTO> _battleDifficultyConfig = new List<BattleDifficultyTemplateTO>();
		[ProtoMember(88, DataFormat = ProtoBuf.DataFormat.Default, Name=@"battleDifficultyConfig")]
		public List<BattleDifficultyTemplateTO> battleDifficultyConfig
		{
			get { return _battleDifficultyConfig; }
		}
  
		private readonly List<CharacterTemplateTO> _characterTemplates = new List<CharacterTemplateTO>();
		[ProtoMember(89, DataFormat = ProtoBuf.DataFormat.Default, Name=@"characterTemplates")]
		public List<CharacterTemplateTO> characterTemplates
		{
			get { return _characterTemplates; }
		}
  
		private readonly List<DialogueActionTypeTO> _dialogueActionTypes = new List<DialogueActionTypeTO>();
		[ProtoMember(90, DataFormat = ProtoBuf.DataFormat.Default, Name=@"dialogueActionTypes")]
		public List<DialogueActionTypeTO> dialogueActionTypes
		{
			get { return _dialogueActionTypes; }
		}
  
		private readonly List<TroopIdentityTemplateTO> _troopIdentities = new List<TroopIdentityTemplateTO>();
		[ProtoMember(91, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopIdentities")]
		public List<TroopIdentityTemplateTO> troopIdentities
		{
			get { return _troopIdentities; }
		}
  
		private readonly List<ResourceTemplateTO> _resourceTemplates = new List<ResourceTemplateTO>();
		[ProtoMember(92, DataFormat = ProtoBuf.DataFormat.Default, Name=@"resourceTemplates")]
		public List<ResourceTemplateTO> resourceTemplates
		{
			get { return _resourceTemplates; }
		}
  
		private readonly List<CanvasVehicleFormTemplateTO> _canvasVehicleTemplates = new List<CanvasVehicleFormTemplateTO>();
		[ProtoMember(93, DataFormat = ProtoBuf.DataFormat.Default, Name=@"canvasVehicleTemplates")]
		public List<CanvasVehicleFormTemplateTO> canvasVehicleTemplates
		{
			get { return _canvasVehicleTemplates; }
		}
  
		private readonly List<TroopPersonalityTemplateTO> _troopPersonalities = new List<TroopPersonalityTemplateTO>();
		[ProtoMember(94, DataFormat = ProtoBuf.DataFormat.Default, Name=@"troopPersonalities")]
		public List<TroopPersonalityTemplateTO> troopPersonalities
		{
			get { return _troopPersonalities; }
		}
  
		private readonly List<SpeechBubbleGroupTemplateTO> _speechBubbleGroups = new List<SpeechBubbleGroupTemplateTO>();
		[ProtoMember(95, DataFormat = ProtoBuf.DataFormat.Default, Name=@"speechBubbleGroups")]
		public List<SpeechBubbleGroupTemplateTO> speechBubbleGroups
		{
			get { return _speechBubbleGroups; }
		}
  
		private readonly List<SpeechBubbleTriggerTemplateTO> _speechBubbleTriggers = new List<SpeechBubbleTriggerTemplateTO>();
		[ProtoMember(96, DataFormat = ProtoBuf.DataFormat.Default, Name=@"speechBubbleTriggers")]
		public List<SpeechBubbleTriggerTemplateTO> speechBubbleTriggers
		{
			get { return _speechBubbleTriggers; }
		}
  
		private readonly List<BeamTemplateTO> _beamTemplates = new List<BeamTemplateTO>();
		/// <summary>
		/// Tag 97 is the highest list tag, with key (97 &lt;&lt; 3) | 2 = 778, written as 0x8A
		/// 0x06. Tags up to 2047 keep a two-byte key, and tags of 2048 and above need three bytes.
		/// </summary>
		[ProtoMember(97, DataFormat = ProtoBuf.DataFormat.Default, Name=@"beamTemplates")]
		public List<BeamTemplateTO> beamTemplates
		{
			get { return _beamTemplates; }
		}
  
		/// <summary>
		/// The explicit interface implementation keeps this method off the class's ordinary public
		/// members, so it is reached only through IExtensible. With createIfMissing false it
		/// returns the current extension object, which may be null; with true it creates one if
		/// none exists.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Passing the field by ref lets the helper store a newly created extension object back
			// into extensionObject, so later calls return that same instance.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
