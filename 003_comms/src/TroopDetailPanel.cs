/*
 * Fills the detailed view of one troop template: portrait, technique, animation, stats or unlock
 * prompts, upgrade buttons, list position, backstory and level label. SetTemplate looks up the
 * player's owned level for the troop's upgrade path and derives a state that decides each branch.
 * An unlocked troop gets its stat rows, and any other state gets prompts that point to a campaign
 * and a suggested chest. SetTemplate also subscribes to the profile's UpgradeFinished event, whose
 * handler calls SetTemplate again for the same path, so the view redraws after an upgrade.
 */
#region imports


using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using System;
using System.Collections.Generic;
using UnityEngine;
#endregion

public class TroopDetailPanel : MonoBehaviour
{
    public UILabel LevelLabel;
    public PortraitPanelSymbol Portrait;
    [SerializeField]
    TroopTechniquePanel techniquePanel;
    [SerializeField]
    TroopUIAnimation troopUIAnimation;
    public SAPooledUITable StatsTable;
    [SerializeField]
    UIGrid statsGrid;
    [SerializeField]
    TroopSwitchableStatPair statPrefab;
    public GameObject TextsContainer;
    [SerializeField]
    GameObject statsLockedContainer;
    [SerializeField]
    UIGrid statsLockedGrid;
    [SerializeField]
    PortraitPanelSymbol campaignPromptPortrait;
    [SerializeField]
    PortraitPanelSymbol chestPromptPortrait;
    [SerializeField]
    GameObject statsUnlockedContainer;

    [SerializeField]
    UILabel scrollPositionLabel;

    [SerializeField]
    UILabel backstoryLabel;

    [SerializeField]
    TroopUpgradeControl upgradeControl;

    /// <summary>
    /// This row list is passed to ContentFiller on every fill of statsGrid and persists across
    /// SetTemplate calls.
    /// </summary>
    List<TroopSwitchableStatPair> statsList = new List<TroopSwitchableStatPair>();
    List<UpgradePath> troopUpgradePaths;
    public TroopTemplate Troop { get; private set; }

    /// <summary>
    /// When false, the texts container is hidden and no stats or unlock prompts are filled.
    /// </summary>
    public bool ShowTexts = true;

    public void SetTemplate(TroopTemplate troop, List<UpgradePath> troopUpgradePaths = null, int index = -1, bool hasJustUpgraded = false)
    {
        this.Troop = troop;
        this.troopUpgradePaths = troopUpgradePaths;

        // If we do a SetTemplate with a null troop then it's a MIA troop
        TroopLevelTO ownedTroop = null;
        // Without a troop or a profile, ownedTroop stays null and the state is computed from null.
        if (troop != null && Session.HasProfile)
        {
            var profileTroops = Session.Instance.Profile.Troops;
            ownedTroop = profileTroops.GetTroopLevelByUpgradePathId(troop.entityTemplateTO.upgradePath);
        }
        TroopUtils.TroopState state = TroopUtils.GetTroopState(ownedTroop);
        if (this.Portrait)
        {
            // For MissingInAction the troop's own art is not applied. Instead the portrait gets a
            // placeholder title and, when a profile exists, the player's faction.
            if (state != TroopUtils.TroopState.MissingInAction)
            {
                this.Portrait.SetTemplate(troop, false);
            }
            else
            {
                this.Portrait.Title = Lang.Tran("troop-unknown", "?????");
                if (Session.HasProfile)
                {
                    this.Portrait.SetFaction(Session.Instance.Profile.Faction.Faction);
                }
            }
        }

        if(this.techniquePanel != null)
        {
            this.techniquePanel.Setup(EntityConfigUtils.GetTechnique(troop));
        }

        if (this.troopUIAnimation != null)
        {
            // The troop counts as present unless HasState reports the combined stasis-locked,
            // on-dispatch and stage-upgrading flags, or the state equals MissingInAction.
            this.troopUIAnimation.Setup(troop, 
                isPresent: !TroopUtils.HasState(state, TroopUtils.TroopState.StasisLocked |
                    TroopUtils.TroopState.IsOnDispatch | 
                    TroopUtils.TroopState.IsStageUpgrading) &&
                 (state != TroopUtils.TroopState.MissingInAction),
                hasJustLevelledUp: hasJustUpgraded);
        }


        if (this.ShowTexts)
        {

            if (this.TextsContainer)
            {
                this.TextsContainer.SetActive(true);
            }

            if (TroopUtils.HasState(state, TroopUtils.TroopState.Unlocked))
            {
                GameObjectUtils.SetActiveIfExists(this.statsLockedContainer, false);
                GameObjectUtils.SetActiveIfExists(this.statsUnlockedContainer, true);


                if (this.statPrefab != null)
                {

                    // Stats are generated once with min and max level values and fed to whichever
                    // of StatsTable and statsGrid is assigned, and both can be filled.
                    var stats = EntityStatDisplayUtils.GenerateStatsWithMinMaxLevels(troop, EntityStatNames.GetDefaultStats(troop));


                    if (this.StatsTable != null)
                    {
                        this.StatsTable.Populate(
                            this.statPrefab,
                            stats,
                            (TroopSwitchableStatPair ui, EntityStatWithMinMax stat) => 
                            {
                                ui.Setup(stat);
                            });
                    }

                    if (this.statsGrid)
                    {
                        ContentFiller.ContentFill(
                            this.statsGrid.gameObject,
                            this.statPrefab,
                            this.statsList,
                            stats,
                            (TroopSwitchableStatPair ui, EntityStatWithMinMax stat) =>
                            {
                                ui.Setup(stat);
                            });

                        // The grid is repositioned after its rows are filled so the layout follows
                        // the new row count.
                        this.statsGrid.Reposition();
                    }
                }
            }
            else
            {
                GameObjectUtils.SetActiveIfExists(this.statsUnlockedContainer, false);
                GameObjectUtils.SetActiveIfExists(this.statsLockedContainer, true);

                // The prompts need a troop template; with a null troop they are left untouched.
                if (this.campaignPromptPortrait && troop != null)
                {
                    var playerFaction = Session.Instance.Profile.Faction;
                    FactionConfig otherFaction = null;
                    // Get only opposite fraction
                    foreach(var faction in Config.Shared.factionConfigs)
                    {
                        if (faction != playerFaction.Faction)
                        {
                            otherFaction = faction;
                        }
                    }
                    var campaignGroup = troop.upgradePath.troopUnlockCampaignGroup;
                    this.campaignPromptPortrait.gameObject.SetActive(true);
                    // Without an unlock campaign group, a generic map prompt is built from a
                    // translated title and description using the troop's portrait. Otherwise the
                    // group's own template is shown.
                    if (campaignGroup == null)
                    {
                        var panelTitle = Lang.Tran("unlock-generic-map-name", new Dictionary<string, string>() 
                            {
                                {"faction", otherFaction == null ? string.Empty : Lang.Tran(otherFaction.name)},
                            },
                            "Raid the [faction]!");
                        var panelVoice = Lang.Tran("unlock-generic-map-desc", new Dictionary<string, string>()
                            {
                                { "name", Lang.Tran(troop.name) },
                                { "faction", otherFaction == null ? string.Empty : Lang.Tran(otherFaction.name) }
                            },
                            "Get [name] spark by raiding [faction] !");

                        this.campaignPromptPortrait.SetTemplateDataTranslated("generic-go-to-map",
                            panelTitle, panelVoice, 0, 0, troop.portrait);
                    }
                    else
                    {
                        this.campaignPromptPortrait.SetTemplate(campaignGroup);
                    }
                }

                if (this.chestPromptPortrait && troop != null)
                {
                    var suggestedChest = troop.upgradePath.troopUnlockSuggestedChest;
                    var hasSuggestedChest = suggestedChest != null;
                    // The chest prompt is visible only when the upgrade path suggests a chest.
                    this.chestPromptPortrait.gameObject.SetActive(hasSuggestedChest);
                    if (hasSuggestedChest)
                    {
                        this.chestPromptPortrait.SetTemplate(suggestedChest);
                    }
                }

                if (this.statsLockedGrid != null)
                {
                    this.statsLockedGrid.Reposition();
                }
            }
        }
        else
        {
            if (this.TextsContainer)
            {
                this.TextsContainer.SetActive(false);
            }
        }

        if (troop != null)
        {
            if (this.upgradeControl)
            {
                this.upgradeControl.Setup(troop.upgradePath);
                // Upgrade buttons are shown according to HasState with the unlockable and unlocked
                // flags combined.
                this.upgradeControl.ShowButtons(TroopUtils.HasState(state, TroopUtils.TroopState.Unlockable | TroopUtils.TroopState.Unlocked));
            }

            this.SetupPosition(troop.upgradePath, troopUpgradePaths, index);
            this.SetupBackstory(troop);

            // For example, a level-3 troop whose path tops out at level 10 reads Level 3/10, with
            // commas added to large numbers.
            PopulateUtil.Populate(this.LevelLabel, Lang.Tran("level-number-of-number", new Dictionary<string, string> 
                {
                    { "Numerator", StringUtils.AddCommasToNumber(troop.level) },
                    { "Denominator", StringUtils.AddCommasToNumber(TroopUtils.GetMaxTroopLevel(troop.upgradePath).level) }
                }, "Level [Numerator]/[Denominator]"));
        }

        if (Session.HasProfile)
        {
            var profileTroops = Session.Instance.Profile.Troops;
            // Removing before adding keeps a single UpgradeFinished subscription, since
            // HandleTroopUpgraded calls SetTemplate again.
            profileTroops.UpgradeFinished -= HandleTroopUpgraded;
            profileTroops.UpgradeFinished += HandleTroopUpgraded;
        }
    }

    public void ShowUpgradeButtons(bool show)
    {
        if(this.upgradeControl != null)
        {
            this.upgradeControl.ShowButtons(show);
        }
    }

    /// <summary>
    /// Shows the troop's 1-based place in the list, and hides the label when the list is null or
    /// empty or lacks the path.
    /// </summary>
    void SetupPosition(UpgradePath upgradePath, List<UpgradePath> troopUpgradePaths, int index)
    {
        if (this.scrollPositionLabel)
        {
            if (troopUpgradePaths != null && troopUpgradePaths.Count > 0)
            {
                // An index given by the caller is used as is, and -1 means look it up by path.
                if(index == -1)
                {
                    index = troopUpgradePaths.IndexOf(upgradePath);
                }

                bool found = (index != -1);
                GameObjectUtils.SetActiveIfExists(this.scrollPositionLabel, found);
                if(found)
                {
                    // For example, index 2 in a list of 5 paths reads 3 of 5 through the
                    // number-of-number text.
                    this.scrollPositionLabel.text = Lang.Tran("number-of-number", new Dictionary<string, string>()
                        {
                            {"Numerator", StringUtils.AddCommasToNumber(index + 1)},
                            {"Denominator", StringUtils.AddCommasToNumber(troopUpgradePaths.Count)}
                    });
                }
            }
            else
            {
                GameObjectUtils.SetActiveIfExists(this.scrollPositionLabel, false);
            }
        }
    }

    void SetupBackstory(TroopTemplate troop)
    {
        if(backstoryLabel)
        {
            var translatedBackstory = TroopUtils.GenerateTranslatedBackstory(troop);
            // A backstory that is empty or only whitespace counts as missing and gets the fallback
            // text.
            if (translatedBackstory.Trim().Length > 0)
            {
                this.backstoryLabel.text = translatedBackstory;
            }
            else
            {
                this.backstoryLabel.text = Lang.Tran("backstory-fallback", "Backstory Missing");
            }
        }
    }

    /// <summary>
    /// Removes the handler that SetTemplate added, so the profile event no longer calls into this
    /// panel.
    /// </summary>
    void OnDestroy()
    {
        if (Session.HasProfile)
        {
            var tTroops = Session.Instance.Profile.Troops;
            tTroops.UpgradeFinished -= HandleTroopUpgraded;
        }
    }

    /// <summary>
    /// Redraws when this troop's upgrade finishes, keeping the last list so the position label
    /// stays in place.
    /// </summary>
    void HandleTroopUpgraded(int slotIndex, TroopLevelTO troopLevel)
    {
        // Unity's bool check skips a destroyed panel, and a panel with no troop has nothing to
        // compare against.
        if (this && this.Troop != null)
        {
            var upgradedTroop = TroopUtils.GetTemplate(troopLevel);
            // Upgrades on other upgrade paths are ignored.
            if (upgradedTroop != null && upgradedTroop.upgradePath == this.Troop.upgradePath)
            {
                SetTemplate(upgradedTroop, this.troopUpgradePaths, -1, hasJustUpgraded: true);
            }
        }
    }
    
    /// <summary>
    /// This needs a troop already set. Without an unlock campaign group, the player goes to the
    /// world map.
    /// </summary>
    public void HandleGoToCampaign()
    {
        var campaignGroup = this.Troop.upgradePath.troopUnlockCampaignGroup;
        if(campaignGroup != null)
        {
            ConfigUtils.TryGoTo(campaignGroup);
        }
        else
        {
            Session.Instance.Scenes.GoToWorldMap();
        }
    }

    public void HandleTryBuyChest()
    {
        // Without a suggested chest nothing is bought and an error is logged.
        var chest = this.Troop.upgradePath.troopUnlockSuggestedChest;
        if(chest != null)
        {
            ConfigUtils.TryBuy(chest);
        }
        else
        {
            Logger.Error(-1, "No chest");
        }
    }
}
