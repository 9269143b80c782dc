/*
 * Exposes user-interface settings from a UIConfigTO transfer object, turning the ids it stores
 * into config objects through the GameConfig root. Scalar values and single references are read
 * from the current uIConfigTO on every property access. Each non-null id is looked up through root
 * at that moment, and a null id gives null. The lists and the nested CanvasHudConfig are instead
 * built once per Populate call and kept until the next call, which clears and refills them. The
 * constructor calls Populate only when it is given a transfer object, so an instance built with
 * null needs a later Populate before its properties are read.
 */
namespace com.torvinex.wolf.config
{
	using System.Collections.Generic;

	public class UIConfig
	{
		/// <summary>
		/// Lookup source for every id the transfer object holds. It is set only by the constructor
		/// and is used both by the per-access properties and by Populate, so it has to be the
		/// config that owns those ids.
		/// </summary>
		private GameConfig root;
		/// <summary>
		/// Current source of the scalar and single-reference properties. Because it is a public
		/// field, assigning it directly changes those properties at once but leaves the lists and
		/// canvasHudConfig as the last Populate built them. Go through Populate to keep both in
		/// step.
		/// </summary>
		public UIConfigTO uIConfigTO;
		/// <summary>
		/// Built in Populate from uIConfigTO.canvasHudConfig and replaced only when the transfer
		/// object carries one. It stays null if no Populate call ever supplied one.
		/// </summary>
		private CanvasHudConfig _canvasHudConfig;
		/// <summary>
		/// The readonly list fields keep the same List instances for the object's whole lifetime,
		/// so a caller holding a reference sees the contents change when Populate clears and
		/// refills them. These role lists hold roles resolved from ids at Populate time, in
		/// transfer-object order, with duplicates kept.
		/// </summary>
		public readonly List<AllianceRole> guildHallRoles = new List<AllianceRole>();
		public readonly List<AllianceRole> throneRoomRoles = new List<AllianceRole>();
		public readonly List<UnityAsset> kingdomLeagueIcons = new List<UnityAsset>();
		/// <summary>
		/// Holds new BaseAction objects that CreateAndPopulate makes from the transfer entries.
		/// These are not shared objects looked up by id, as the role and asset lists are.
		/// </summary>
		public readonly List<BaseAction> resumeBattleActions = new List<BaseAction>();
		public readonly List<StatRangeName> statRangeNames = new List<StatRangeName>();
		public readonly List<RewardDialogByType> rewardDialogsByType = new List<RewardDialogByType>();
		public readonly List<UnityAsset> defaultUIFonts = new List<UnityAsset>();
		/// <summary>
		/// Holds FactionPrefab objects that CreateAndPopulate creates from the transfer entries,
		/// one per entry, rebuilt on each Populate.
		/// </summary>
		public readonly List<FactionPrefab> lockedTroopMaterial = new List<FactionPrefab>();
		/// <summary>
		/// With a null transfer object nothing is populated. uIConfigTO stays null, so any property
		/// that reads it throws NullReferenceException, while the lists stay empty and
		/// canvasHudConfig stays null until Populate is called.
		/// </summary>
		public UIConfig(GameConfig root, UIConfigTO uIConfigTO)
		{
			// root is stored before Populate runs because every lookup and CreateAndPopulate call
			// inside Populate reads it.
			this.root = root;
			// The null check lets a caller build the object first and supply its data later
			// through Populate.
			if (uIConfigTO != null)
				Populate(uIConfigTO);
		}
		
		
		/// <summary>
		/// Scalar settings pass straight through from the current uIConfigTO with no cached copy.
		/// They follow any later Populate or direct assignment of the field.
		/// </summary>
		public float resourceAnimation { get { return uIConfigTO.resourceAnimation; } }
		public bool hideKeyboardInputPreview { get { return uIConfigTO.hideKeyboardInputPreview; } }
		public int suggestedQuestsPerCategory { get { return uIConfigTO.suggestedQuestsPerCategory; } }
		public float questNotificationDelay { get { return uIConfigTO.questNotificationDelay; } }
		public float speechBubbleDuration { get { return uIConfigTO.speechBubbleDuration; } }
		public int speechBubbleMax { get { return uIConfigTO.speechBubbleMax; } }
		/// <summary>
		/// Single asset references keep only an id in the transfer object and resolve it through
		/// root on every read. Nothing is cached, so two reads perform two lookups. A null id
		/// returns null without calling root; for example, an unset verifiedAllianceIcon gives null
		/// here.
		/// </summary>
		public UnityAsset verifiedAllianceIcon { get { return uIConfigTO.verifiedAllianceIcon == null ? null : root.GetUnityAssetById(uIConfigTO.verifiedAllianceIcon); } }
		/// <summary>
		/// Unlike the id-based properties, this returns the object Populate built. It does not
		/// follow a direct assignment to uIConfigTO.
		/// </summary>
		public CanvasHudConfig canvasHudConfig { get { return _canvasHudConfig;} }
		public UnityAsset floatingTooltipOverlay { get { return uIConfigTO.floatingTooltipOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.floatingTooltipOverlay); } }
		public UnityAsset harvestOverlayUI { get { return uIConfigTO.harvestOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.harvestOverlayUI); } }
		public UnityAsset harvestManaOverlayUI { get { return uIConfigTO.harvestManaOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.harvestManaOverlayUI); } }
		public UnityAsset underconstructionOverlayUI { get { return uIConfigTO.underconstructionOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.underconstructionOverlayUI); } }
		public UnityAsset allianceMapPrefab { get { return uIConfigTO.allianceMapPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.allianceMapPrefab); } }
		public UnityAsset warMapPrefab { get { return uIConfigTO.warMapPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.warMapPrefab); } }
		public UnityAsset leaderboardDialog { get { return uIConfigTO.leaderboardDialog == null ? null : root.GetUnityAssetById(uIConfigTO.leaderboardDialog); } }
		public UnityAsset singleLeaderboardDialog { get { return uIConfigTO.singleLeaderboardDialog == null ? null : root.GetUnityAssetById(uIConfigTO.singleLeaderboardDialog); } }
		public UnityAsset flagSelectorUI { get { return uIConfigTO.flagSelectorUI == null ? null : root.GetUnityAssetById(uIConfigTO.flagSelectorUI); } }
		public UnityAsset allianceInfoDialog { get { return uIConfigTO.allianceInfoDialog == null ? null : root.GetUnityAssetById(uIConfigTO.allianceInfoDialog); } }
		public UnityAsset highlightArrow { get { return uIConfigTO.highlightArrow == null ? null : root.GetUnityAssetById(uIConfigTO.highlightArrow); } }
		public UnityAsset warLeaderboard { get { return uIConfigTO.warLeaderboard == null ? null : root.GetUnityAssetById(uIConfigTO.warLeaderboard); } }
		public UnityAsset messengerPanel { get { return uIConfigTO.messengerPanel == null ? null : root.GetUnityAssetById(uIConfigTO.messengerPanel); } }
		public UnityAsset contestFinishedDialog { get { return uIConfigTO.contestFinishedDialog == null ? null : root.GetUnityAssetById(uIConfigTO.contestFinishedDialog); } }
		public UnityAsset kingdomLeagueLeaderboard { get { return uIConfigTO.kingdomLeagueLeaderboard == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLeagueLeaderboard); } }
		public UnityAsset leagueChangedDialog { get { return uIConfigTO.leagueChangedDialog == null ? null : root.GetUnityAssetById(uIConfigTO.leagueChangedDialog); } }
		public UnityAsset searchAllianceDialog { get { return uIConfigTO.searchAllianceDialog == null ? null : root.GetUnityAssetById(uIConfigTO.searchAllianceDialog); } }
		public UnityAsset chargeBuildingOverlayUI { get { return uIConfigTO.chargeBuildingOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.chargeBuildingOverlayUI); } }
		public UnityAsset blacksmithOverlay { get { return uIConfigTO.blacksmithOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.blacksmithOverlay); } }
		public UnityAsset changeNameDialog { get { return uIConfigTO.changeNameDialog == null ? null : root.GetUnityAssetById(uIConfigTO.changeNameDialog); } }
		public UnityAsset inventoryDialog { get { return uIConfigTO.inventoryDialog == null ? null : root.GetUnityAssetById(uIConfigTO.inventoryDialog); } }
		public UnityAsset troopUpgradedDialog { get { return uIConfigTO.troopUpgradedDialog == null ? null : root.GetUnityAssetById(uIConfigTO.troopUpgradedDialog); } }
		public UnityAsset blacksmithUpgradingContextImg { get { return uIConfigTO.blacksmithUpgradingContextImg == null ? null : root.GetUnityAssetById(uIConfigTO.blacksmithUpgradingContextImg); } }
		public UnityAsset reportOffenceDialog { get { return uIConfigTO.reportOffenceDialog == null ? null : root.GetUnityAssetById(uIConfigTO.reportOffenceDialog); } }
		public UnityAsset kingdomLeagueInactiveDialog { get { return uIConfigTO.kingdomLeagueInactiveDialog == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLeagueInactiveDialog); } }
		public UnityAsset kingdomLeagueWaitingDialog { get { return uIConfigTO.kingdomLeagueWaitingDialog == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLeagueWaitingDialog); } }
		public UnityAsset kingdomLeagueInprogressDialog { get { return uIConfigTO.kingdomLeagueInprogressDialog == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLeagueInprogressDialog); } }
		public UnityAsset kingdomLeaguePostDialog { get { return uIConfigTO.kingdomLeaguePostDialog == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLeaguePostDialog); } }
		public UnityAsset resumeBattleDialog { get { return uIConfigTO.resumeBattleDialog == null ? null : root.GetUnityAssetById(uIConfigTO.resumeBattleDialog); } }
		public UnityAsset diamondConfirmDialog { get { return uIConfigTO.diamondConfirmDialog == null ? null : root.GetUnityAssetById(uIConfigTO.diamondConfirmDialog); } }
		public UnityAsset alliancePortalDialog { get { return uIConfigTO.alliancePortalDialog == null ? null : root.GetUnityAssetById(uIConfigTO.alliancePortalDialog); } }
		public UnityAsset donateTroopDialog { get { return uIConfigTO.donateTroopDialog == null ? null : root.GetUnityAssetById(uIConfigTO.donateTroopDialog); } }
		public UnityAsset chatTroopRequest { get { return uIConfigTO.chatTroopRequest == null ? null : root.GetUnityAssetById(uIConfigTO.chatTroopRequest); } }
		public UnityAsset chatMessageButtonUI { get { return uIConfigTO.chatMessageButtonUI == null ? null : root.GetUnityAssetById(uIConfigTO.chatMessageButtonUI); } }
		public UnityAsset chatMessageUI { get { return uIConfigTO.chatMessageUI == null ? null : root.GetUnityAssetById(uIConfigTO.chatMessageUI); } }
		public UnityAsset newsFeedPrefab { get { return uIConfigTO.newsFeedPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.newsFeedPrefab); } }
		public UnityAsset questAvailableItem { get { return uIConfigTO.questAvailableItem == null ? null : root.GetUnityAssetById(uIConfigTO.questAvailableItem); } }
		public UnityAsset boostSelectorDialog { get { return uIConfigTO.boostSelectorDialog == null ? null : root.GetUnityAssetById(uIConfigTO.boostSelectorDialog); } }
		public UnityAsset chatRequestJoinUI { get { return uIConfigTO.chatRequestJoinUI == null ? null : root.GetUnityAssetById(uIConfigTO.chatRequestJoinUI); } }
		public UnityAsset tooltipOverlayPrefab { get { return uIConfigTO.tooltipOverlayPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.tooltipOverlayPrefab); } }
		public UnityAsset defaultTooltipPrefab { get { return uIConfigTO.defaultTooltipPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.defaultTooltipPrefab); } }
		public UnityAsset troopDetailDialogPrefab { get { return uIConfigTO.troopDetailDialogPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.troopDetailDialogPrefab); } }
		/// <summary>
		/// Uses the same null-or-lookup pattern as the asset properties, but resolves the id with
		/// GetRequirementById into a RequirementTemplate.
		/// </summary>
		public RequirementTemplate allianceButtonRequirement { get { return uIConfigTO.allianceButtonRequirement == null ? null : root.GetRequirementById(uIConfigTO.allianceButtonRequirement); } }
		public RequirementTemplate showQuestRequirement { get { return uIConfigTO.showQuestRequirement == null ? null : root.GetRequirementById(uIConfigTO.showQuestRequirement); } }
		public UnityAsset demonstrateDragPrefab { get { return uIConfigTO.demonstrateDragPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.demonstrateDragPrefab); } }
		public UnityAsset profileConflictDialog { get { return uIConfigTO.profileConflictDialog == null ? null : root.GetUnityAssetById(uIConfigTO.profileConflictDialog); } }
		public UnityAsset hubDialog { get { return uIConfigTO.hubDialog == null ? null : root.GetUnityAssetById(uIConfigTO.hubDialog); } }
		public UnityAsset settingsDialog { get { return uIConfigTO.settingsDialog == null ? null : root.GetUnityAssetById(uIConfigTO.settingsDialog); } }
		public UnityAsset profileConflictConfirmDialog { get { return uIConfigTO.profileConflictConfirmDialog == null ? null : root.GetUnityAssetById(uIConfigTO.profileConflictConfirmDialog); } }
		public UnityAsset chestDialog { get { return uIConfigTO.chestDialog == null ? null : root.GetUnityAssetById(uIConfigTO.chestDialog); } }
		public UnityAsset rewardDialog { get { return uIConfigTO.rewardDialog == null ? null : root.GetUnityAssetById(uIConfigTO.rewardDialog); } }
		public UnityAsset troopUpgradeDialogPrefab { get { return uIConfigTO.troopUpgradeDialogPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.troopUpgradeDialogPrefab); } }
		public UnityAsset defaultResourceRequirementDialog { get { return uIConfigTO.defaultResourceRequirementDialog == null ? null : root.GetUnityAssetById(uIConfigTO.defaultResourceRequirementDialog); } }
		public UnityAsset battleStoneRequirementDialog { get { return uIConfigTO.battleStoneRequirementDialog == null ? null : root.GetUnityAssetById(uIConfigTO.battleStoneRequirementDialog); } }
		public UnityAsset imageResourceRequirementDialog { get { return uIConfigTO.imageResourceRequirementDialog == null ? null : root.GetUnityAssetById(uIConfigTO.imageResourceRequirementDialog); } }
		public UnityAsset kingdomLockedDialog { get { return uIConfigTO.kingdomLockedDialog == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomLockedDialog); } }
		public UnityAsset titleScreenTexture { get { return uIConfigTO.titleScreenTexture == null ? null : root.GetUnityAssetById(uIConfigTO.titleScreenTexture); } }
		public UnityAsset allianceHubMenu { get { return uIConfigTO.allianceHubMenu == null ? null : root.GetUnityAssetById(uIConfigTO.allianceHubMenu); } }
		public UnityAsset manaTargetOverlayUI { get { return uIConfigTO.manaTargetOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.manaTargetOverlayUI); } }
		public UnityAsset notificationsDialog { get { return uIConfigTO.notificationsDialog == null ? null : root.GetUnityAssetById(uIConfigTO.notificationsDialog); } }
		public UnityAsset allianceProjectCompleteDialog { get { return uIConfigTO.allianceProjectCompleteDialog == null ? null : root.GetUnityAssetById(uIConfigTO.allianceProjectCompleteDialog); } }
		public UnityAsset upgradeOverlayUI { get { return uIConfigTO.upgradeOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.upgradeOverlayUI); } }
		public UnityAsset kingdomMapPrefab { get { return uIConfigTO.kingdomMapPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.kingdomMapPrefab); } }
		public UnityAsset statTooltipPrefab { get { return uIConfigTO.statTooltipPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.statTooltipPrefab); } }
		public UnityAsset boostAsset { get { return uIConfigTO.boostAsset == null ? null : root.GetUnityAssetById(uIConfigTO.boostAsset); } }
		public UnityAsset deployManaOverlayUI { get { return uIConfigTO.deployManaOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.deployManaOverlayUI); } }
		public UnityAsset findAllianceDialog { get { return uIConfigTO.findAllianceDialog == null ? null : root.GetUnityAssetById(uIConfigTO.findAllianceDialog); } }
		public UnityAsset selectAvatarDialog { get { return uIConfigTO.selectAvatarDialog == null ? null : root.GetUnityAssetById(uIConfigTO.selectAvatarDialog); } }
		public UnityAsset repairingOverlayUI { get { return uIConfigTO.repairingOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.repairingOverlayUI); } }
		public UnityAsset defenceResultDialog { get { return uIConfigTO.defenceResultDialog == null ? null : root.GetUnityAssetById(uIConfigTO.defenceResultDialog); } }
		public UnityAsset alliancePortalOverlay { get { return uIConfigTO.alliancePortalOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.alliancePortalOverlay); } }
		public UnityAsset faqCategoriesDialog { get { return uIConfigTO.faqCategoriesDialog == null ? null : root.GetUnityAssetById(uIConfigTO.faqCategoriesDialog); } }
		public UnityAsset faqCategoryDialog { get { return uIConfigTO.faqCategoryDialog == null ? null : root.GetUnityAssetById(uIConfigTO.faqCategoryDialog); } }
		public UnityAsset redeemPromoCodeDialog { get { return uIConfigTO.redeemPromoCodeDialog == null ? null : root.GetUnityAssetById(uIConfigTO.redeemPromoCodeDialog); } }
		public UnityAsset obstacleOverlay { get { return uIConfigTO.obstacleOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.obstacleOverlay); } }
		public UnityAsset customJapanFont { get { return uIConfigTO.customJapanFont == null ? null : root.GetUnityAssetById(uIConfigTO.customJapanFont); } }
		public UnityAsset techniqueOverlay { get { return uIConfigTO.techniqueOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.techniqueOverlay); } }
		public UnityAsset troopTargetOverlay { get { return uIConfigTO.troopTargetOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.troopTargetOverlay); } }
		public UnityAsset spaceshipDialog { get { return uIConfigTO.spaceshipDialog == null ? null : root.GetUnityAssetById(uIConfigTO.spaceshipDialog); } }
		public UnityAsset spaceshipOverlay { get { return uIConfigTO.spaceshipOverlay == null ? null : root.GetUnityAssetById(uIConfigTO.spaceshipOverlay); } }
		public UnityAsset workshopDialog { get { return uIConfigTO.workshopDialog == null ? null : root.GetUnityAssetById(uIConfigTO.workshopDialog); } }
		public UnityAsset playerLevelUpDialog { get { return uIConfigTO.playerLevelUpDialog == null ? null : root.GetUnityAssetById(uIConfigTO.playerLevelUpDialog); } }
		public UnityAsset sparkRewardDialog { get { return uIConfigTO.sparkRewardDialog == null ? null : root.GetUnityAssetById(uIConfigTO.sparkRewardDialog); } }
		public UnityAsset troopEntranceVisualiser { get { return uIConfigTO.troopEntranceVisualiser == null ? null : root.GetUnityAssetById(uIConfigTO.troopEntranceVisualiser); } }
		public UnityAsset troopTechniqueVisualiser { get { return uIConfigTO.troopTechniqueVisualiser == null ? null : root.GetUnityAssetById(uIConfigTO.troopTechniqueVisualiser); } }
		public UnityAsset troopUnockDialogPrefab { get { return uIConfigTO.troopUnockDialogPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.troopUnockDialogPrefab); } }
		public UnityAsset outpostTroopSelectorDialog { get { return uIConfigTO.outpostTroopSelectorDialog == null ? null : root.GetUnityAssetById(uIConfigTO.outpostTroopSelectorDialog); } }
		public UnityAsset threeDimensionalViewOverrideMaterial { get { return uIConfigTO.threeDimensionalViewOverrideMaterial == null ? null : root.GetUnityAssetById(uIConfigTO.threeDimensionalViewOverrideMaterial); } }
		public UnityAsset threeDimensionalViewGreyscaleMaterial { get { return uIConfigTO.threeDimensionalViewGreyscaleMaterial == null ? null : root.GetUnityAssetById(uIConfigTO.threeDimensionalViewGreyscaleMaterial); } }
		public UnityAsset variantSelectionDialog { get { return uIConfigTO.variantSelectionDialog == null ? null : root.GetUnityAssetById(uIConfigTO.variantSelectionDialog); } }
		public UnityAsset troopOutpostOverlayUI { get { return uIConfigTO.troopOutpostOverlayUI == null ? null : root.GetUnityAssetById(uIConfigTO.troopOutpostOverlayUI); } }
		public UnityAsset dispatchMissionDialog { get { return uIConfigTO.dispatchMissionDialog == null ? null : root.GetUnityAssetById(uIConfigTO.dispatchMissionDialog); } }
		public UnityAsset dispatchMissionItem { get { return uIConfigTO.dispatchMissionItem == null ? null : root.GetUnityAssetById(uIConfigTO.dispatchMissionItem); } }
		public UnityAsset selectDispatchMissionTroopsDialog { get { return uIConfigTO.selectDispatchMissionTroopsDialog == null ? null : root.GetUnityAssetById(uIConfigTO.selectDispatchMissionTroopsDialog); } }
		public UnityAsset dispatchMissionTroopXpDialog { get { return uIConfigTO.dispatchMissionTroopXpDialog == null ? null : root.GetUnityAssetById(uIConfigTO.dispatchMissionTroopXpDialog); } }
		public UnityAsset chestIcon { get { return uIConfigTO.chestIcon == null ? null : root.GetUnityAssetById(uIConfigTO.chestIcon); } }
		public UnityAsset dispatchMissionInProgressDialog { get { return uIConfigTO.dispatchMissionInProgressDialog == null ? null : root.GetUnityAssetById(uIConfigTO.dispatchMissionInProgressDialog); } }
		public UnityAsset troopXpIcon { get { return uIConfigTO.troopXpIcon == null ? null : root.GetUnityAssetById(uIConfigTO.troopXpIcon); } }
		public UnityAsset consolidatedRewardDialogPrefab { get { return uIConfigTO.consolidatedRewardDialogPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.consolidatedRewardDialogPrefab); } }
		public UnityAsset dispatchMissionCancelDialogPrefab { get { return uIConfigTO.dispatchMissionCancelDialogPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.dispatchMissionCancelDialogPrefab); } }
		public UnityAsset campaignDialog { get { return uIConfigTO.campaignDialog == null ? null : root.GetUnityAssetById(uIConfigTO.campaignDialog); } }
		public UnityAsset battleSelectDialog { get { return uIConfigTO.battleSelectDialog == null ? null : root.GetUnityAssetById(uIConfigTO.battleSelectDialog); } }
		/// <summary>
		/// Resolved through GetDialogueActionTypeById, again only when the id is non-null. An unset
		/// type yields null without a lookup.
		/// </summary>
		public DialogueActionType defaultDialogueType { get { return uIConfigTO.defaultDialogueType == null ? null : root.GetDialogueActionTypeById(uIConfigTO.defaultDialogueType); } }
		public UnityAsset upgradeTechniqueDialog { get { return uIConfigTO.upgradeTechniqueDialog == null ? null : root.GetUnityAssetById(uIConfigTO.upgradeTechniqueDialog); } }
		public UnityAsset armouryDialog { get { return uIConfigTO.armouryDialog == null ? null : root.GetUnityAssetById(uIConfigTO.armouryDialog); } }
		public UnityAsset troopUiAnimator { get { return uIConfigTO.troopUiAnimator == null ? null : root.GetUnityAssetById(uIConfigTO.troopUiAnimator); } }
		public UnityAsset speechBubblePrefab { get { return uIConfigTO.speechBubblePrefab == null ? null : root.GetUnityAssetById(uIConfigTO.speechBubblePrefab); } }
		public UnityAsset spaceBridgeReadyPrefab { get { return uIConfigTO.spaceBridgeReadyPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.spaceBridgeReadyPrefab); } }
		public UnityAsset TroopSelectViewPrefab { get { return uIConfigTO.TroopSelectViewPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.TroopSelectViewPrefab); } }
		public UnityAsset WorkshopPromptPrefab { get { return uIConfigTO.WorkshopPromptPrefab == null ? null : root.GetUnityAssetById(uIConfigTO.WorkshopPromptPrefab); } }
		/// <summary>
		/// canvasHud is an asset resolved from an id on each access. It is separate from
		/// canvasHudConfig, which is the settings object built during Populate.
		/// </summary>
		public UnityAsset canvasHud { get { return uIConfigTO.canvasHud == null ? null : root.GetUnityAssetById(uIConfigTO.canvasHud); } }
		public UnityAsset battleHud { get { return uIConfigTO.battleHud == null ? null : root.GetUnityAssetById(uIConfigTO.battleHud); } }
		public UnityAsset replayHud { get { return uIConfigTO.replayHud == null ? null : root.GetUnityAssetById(uIConfigTO.replayHud); } }
		public UnityAsset replayAttackedHud { get { return uIConfigTO.replayAttackedHud == null ? null : root.GetUnityAssetById(uIConfigTO.replayAttackedHud); } }
		public UnityAsset teamScreenBackground { get { return uIConfigTO.teamScreenBackground == null ? null : root.GetUnityAssetById(uIConfigTO.teamScreenBackground); } }
		public UnityAsset armouryBackground { get { return uIConfigTO.armouryBackground == null ? null : root.GetUnityAssetById(uIConfigTO.armouryBackground); } }
		public UnityAsset spaceBridgeBackground { get { return uIConfigTO.spaceBridgeBackground == null ? null : root.GetUnityAssetById(uIConfigTO.spaceBridgeBackground); } }
		/// <summary>
		/// Static factory that only forwards to the constructor. With a non-null transfer object
		/// the result is already populated; with null it is not.
		/// </summary>
		public static UIConfig CreateStub(GameConfig root, UIConfigTO uIConfigTO)
		{
			return new UIConfig(root, uIConfigTO);
		}
		
		/// <summary>
		/// Replaces the object's content from a transfer object, which must be non-null, as must
		/// each of its list fields, because ForEach is called on every one. Each list is cleared
		/// before it is refilled, so two calls with the same data give the same contents rather
		/// than doubled ones. For example, guildHallRoles ids [a, b], followed by a second call
		/// with [c], leaves one role.
		/// </summary>
		public void Populate(UIConfigTO uIConfigTO)
		{
			// Assigned first, so the pass-through properties reflect the new data even if a later
			// step throws. In that case, lists rebuilt before the failing step hold the new
			// contents, while lists after it keep their old ones.
			this.uIConfigTO = uIConfigTO;
			// A fresh CanvasHudConfig is made only when the transfer object has one. Otherwise
			// _canvasHudConfig keeps whatever an earlier call left in it.
			if(uIConfigTO.canvasHudConfig != null)
				_canvasHudConfig = CanvasHudConfig.CreateStub(root,uIConfigTO.canvasHudConfig);
			// Nested entries are built as new objects through CreateAndPopulate with root, one per
			// transfer entry and in the same order. Previous instances are dropped rather than
			// updated.
			this.resumeBattleActions.Clear();
			uIConfigTO.resumeBattleActions.ForEach(value => this.resumeBattleActions.Add(BaseAction.CreateAndPopulate(root, value)));
			this.statRangeNames.Clear();
			uIConfigTO.statRangeNames.ForEach(value => this.statRangeNames.Add(StatRangeName.CreateAndPopulate(root, value)));
			// Same clear-then-create pattern, producing one RewardDialogByType per transfer entry.
			// Any lookup by type among these entries depends on the order kept here.
			this.rewardDialogsByType.Clear();
			uIConfigTO.rewardDialogsByType.ForEach(value => this.rewardDialogsByType.Add(RewardDialogByType.CreateAndPopulate(root, value)));
			this.lockedTroopMaterial.Clear();
			uIConfigTO.lockedTroopMaterial.ForEach(value => this.lockedTroopMaterial.Add(FactionPrefab.CreateAndPopulate(root, value)));
			// The hud config is populated here, after the nested lists are rebuilt, using the same
			// canvasHudConfig transfer data it was created from above.
			if (_canvasHudConfig != null)
				_canvasHudConfig.Populate(uIConfigTO.canvasHudConfig);
			// Id lists are resolved once, here, through root and stored, unlike the
			// single-reference properties, which look up on every read. A later change in what
			// root returns for an id is not seen until the next Populate.
			guildHallRoles.Clear();
			uIConfigTO.guildHallRoles.ForEach(value => guildHallRoles.Add(root.GetAllianceRoleConfigById(value)));
			// Uses the same alliance-role lookup as guildHallRoles but reads its own id list. The
			// two lists are independent and may contain the same roles.
			throneRoomRoles.Clear();
			uIConfigTO.throneRoomRoles.ForEach(value => throneRoomRoles.Add(root.GetAllianceRoleConfigById(value)));
			kingdomLeagueIcons.Clear();
			// Assets are added in transfer-object order, so each position in kingdomLeagueIcons
			// matches the position of its id in uIConfigTO.kingdomLeagueIcons. An id listed twice
			// gives two entries.
			uIConfigTO.kingdomLeagueIcons.ForEach(value => kingdomLeagueIcons.Add(root.GetUnityAssetById(value)));
			defaultUIFonts.Clear();
			// defaultUIFonts is rebuilt last. As with the other id lists, each stored entry is
			// whatever GetUnityAssetById returns for that id at this moment.
			uIConfigTO.defaultUIFonts.ForEach(value => defaultUIFonts.Add(root.GetUnityAssetById(value)));
		}
	}
}
