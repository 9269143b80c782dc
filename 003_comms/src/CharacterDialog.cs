/*
 * Runs the troop screen: a selector picks an upgrade path, and SetTroop pushes it to the selector,
 * the tab panels and UpdateTroopStatus, which fills the portraits, XP bar, level and power labels,
 * stats grid and unlock prompts and drives the shared 3D background view. Profile upgrade events
 * only set flags, which Update consumes on the next frame to refresh the status or play a victory
 * animation. The background view is ensured in Start and destroyed in OnDestroy, next to the event
 * unsubscriptions that match Awake. Tab state lives in the buttons: the open tab's button is
 * disabled, and SetTroop reads that back to keep the same tab open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using UnityEngine;
using Object = UnityEngine.Object;

/**
 * Displays the troop menu.  Troop menu displays information about:
 *
 * - Current level
 * - XP level
 * - Techniques used and their levels.
 *
 * Also allows:
 *
 * - Troop upgrade
 * - Technique upgrade
 */
public class CharacterDialog : BaseDialog {
    [SerializeField]
    private CharacterSelectorSymbol characterSelector;

    /// <summary>
    /// Taken from the Dialog object in Start rather than serialized, so it stays null until Start
    /// runs.
    /// </summary>
    private PortraitPanelSymbol dialogPortrait;

    [SerializeField] 
    private PortraitPanelSymbol mainPortrait;

    [SerializeField]
    private ResourceAmountSymbol upgradeCost; 

    [SerializeField]
    private UILabel currentLevelNumber;
    
    [SerializeField]
    private UILabel nextLevelNumber;

    [SerializeField]
    private UILabel xpOfRequiredLabel;

    [SerializeField]
    private BarSymbol xpProgressBar;

    [SerializeField] 
    private GameObject backgroundScenePrefab;
    
    [SerializeField]
    private TroopStatusEnabler[] enablers;

    [SerializeField] 
    private UIGrid statsGrid;

    [SerializeField] 
    private TroopSwitchableStatPair statPrefab;

    [SerializeField]
    private PortraitPanelSymbol campaignPromptPortrait;

    [SerializeField]
    private PortraitPanelSymbol chestPromptPortrait;
    
    [SerializeField]
    private GameObject techniqueContainer;

    [SerializeField]
    private GameObject troopContainer;

    [SerializeField]
    private GameObject bioContainer;

    [SerializeField]
    private GameObject roosterContainer;

    [SerializeField]
    private TechniqueInfoBox techniqueInfo;

    [SerializeField]
    private BioInfoBox bioInfo;

    [SerializeField]
    private GameObject mainContainer;

    [SerializeField]
    private ButtonSymbol techniqueButton;

    [SerializeField]
    private ButtonSymbol troopButton;

    [SerializeField]
    private ButtonSymbol bioButton;

    [SerializeField]
    private UILabel powerLevel;

    /// <summary>
    /// Set by the upgrade event handlers and cleared in Update, so any number of events between
    /// frames causes a single refresh.
    /// </summary>
    private bool troopStatusInvalidated;

    private bool troopVictoryTrigger;

    private List<TroopSwitchableStatPair> statsList = new List<TroopSwitchableStatPair>();

    public override bool IsBlocking {
        get { return false; }
    }

    public static CharacterDialog Show() {
        UnityAsset the = Config.Shared.uiConfig.spaceshipDialog ?? Config.SharedBaked.uiConfig.spaceshipDialog;
        GameObject prefab = (GameObject)ResourceLoader.Instance.Load(the);
        GameObject instance = RootUI.AddDialogPrefab(prefab);
        CharacterDialog dialog = instance.GetComponent<CharacterDialog>();
        return dialog;
    }

    /// <summary>
    /// ShowMainContainer only calls SetTroop if the selector already has a path; the first real
    /// selection happens in Start.
    /// </summary>
    private void Awake() {
        ShowMainContainer();

        if (characterSelector) {
            characterSelector.TroopTapped += this.SetTroop;
        }

        if (Session.HasProfile) {
            UserProfile profile = Session.Instance.Profile;
            profile.Troops.UpgradeStarted += this.TroopUpgradeEvent;
            profile.Troops.UpgradeFinished += this.TroopUpgradeEvent;
            profile.Troops.OnTechniqueLevelUpgraded += this.TechniqueUpgradeEvent;
        }
        
        // The technique tab is the default open tab when the dialog is created.
        SetTechniqueContainerActive(techniqueButton);
    }

    private void TroopUpgradeEvent(int slotIndex, TroopLevelTO troopLevel) {
        // Falls back to the target template when the current level gives none, so an upgrade in
        // progress still matches its path.
        TroopTemplate template = TroopUtils.GetTemplate(troopLevel) ?? TroopUtils.GetTargetTemplate(troopLevel);
        // Only upgrades of the currently selected path mark the status for refresh.
        if (template.upgradePath == characterSelector.UpgradePath) {
            troopStatusInvalidated = true;
        }
    }

    private void TechniqueUpgradeEvent(int slotIndex, TroopLevelTO troopLevel) {
        // Any technique upgrade plays the victory animation, whichever troop or slot it belongs
        // to.
        troopVictoryTrigger = true;
    }

    protected override void Start() {
        base.Start();

        // The background must exist before SetTroop, because UpdateTroopStatus only drives the
        // background when an instance is present.
        DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Ensure(Config.Shared.uiConfig.teamScreenBackground);
        dialogPortrait = Dialog.GetComponent<PortraitPanelSymbol>();

        if (characterSelector != null && characterSelector.UpgradePaths != null && characterSelector.UpgradePaths.Count > 0) {
            this.SetTroop(characterSelector.UpgradePaths.First());
        }
    }

    /// <summary>
    /// Runs when dialogs above this one close: the background goes back to the left layout and the
    /// current troop is re-applied.
    /// </summary>
    public override void MovedDialogToTop() {
        base.MovedDialogToTop();
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetupTroopLeftPosition(true);
        }
        
        ShowMainContainer();
    }

    private void SetTroop(UpgradePath upgradePath) {
        characterSelector.SetSelectedUpgradePath(upgradePath);
        UpdateTroopStatus();
        
        if (upgradePath != null) {
            if (techniqueInfo != null) {
                techniqueInfo.SetTroop(characterSelector.UpgradePath, Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(characterSelector.UpgradePath.id), this);
            }

            if (bioInfo != null) {
                bioInfo.SetTroop(characterSelector.UpgradePath);
            }

            // The disabled button marks the open tab, so this reopens the same tab for the new
            // troop, checking troop, bio and technique in that order; if none is disabled,
            // defaultButton stays null and every tab closes.
            ButtonSymbol defaultButton = null;
            if (troopButton != null && troopButton.Enabled == false) {
                defaultButton = troopButton;
            } else if (bioButton != null && bioButton.Enabled == false) {
                defaultButton = bioButton;
            } else if (techniqueButton != null && techniqueButton.Enabled == false) {
                defaultButton = techniqueButton;
            }

            SetTechniqueContainerActive(defaultButton);
        }

        bool hasTechnique = false;
        if (upgradePath != null) {
            // Technique availability is judged from the path's level 1 template, not from the
            // owned level.
            TroopTemplate troopTemplate = TroopUtils.GetTroopLevel(upgradePath, 1);
            if (troopTemplate != null && EntityConfigUtils.GetTechnique(troopTemplate) != null) {
                hasTechnique = true;
            }
        }

        if (techniqueButton != null) {
            // If the technique tab is open but the new troop has no technique, the view switches
            // to the troop tab before the technique button is hidden.
            if (hasTechnique == false && techniqueButton.Enabled == false) {
                SetTechniqueContainerActive(troopButton);
            }

            techniqueButton.gameObject.SetActive(hasTechnique);
        }

        if (Session.HasProfile && Session.Instance.Profile.RoosterData != null && upgradePath != null) {
            // Selecting a troop records it as viewed in the rooster data.
            Session.Instance.Profile.RoosterData.SetTroopViewed(upgradePath.id, true);
        }
    }

    protected override void Update() {
        base.Update();

        if (troopStatusInvalidated) {
            // The flag is cleared before the work runs, so an event raised during the refresh is
            // picked up on the next frame.
            troopStatusInvalidated = false;
            UpdateTroopStatus();
        }

        if (troopVictoryTrigger) {
            troopVictoryTrigger = false;
            PlayVictoryAnim();
        }
    }

    private void UpdateTroopStatus() {
        UserProfile profile = Session.Instance.Profile;

        // Same fallback as the detail dialog: an unowned path shows its level 1 template.
        TroopTemplate troop = profile.Troops.GetOwnedTroopTemplate(characterSelector.UpgradePath) ?? TroopUtils.GetTroopLevel(characterSelector.UpgradePath, 1);
        TroopLevelTO troopLevel = profile.Troops.GetTroopLevelByUpgradePathId(characterSelector.UpgradePath.id);
        TroopUtils.TroopState state = TroopUtils.GetTroopState(troopLevel);
        bool isAvailable = state.HasState(TroopUtils.TroopState.Unlocked);

        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            // The 3D troop is shown locked whenever the Unlocked flag is missing.
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetTroop(troop, !isAvailable);
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetupTroopLeftPosition(false);
        }
        
        if (enablers != null) {
            foreach (TroopStatusEnabler enabler in enablers) {
                enabler.Setup(state);
            }
        }

        if (dialogPortrait) {
            dialogPortrait.SetTemplate(troop);
        }

        if (mainPortrait) {
            mainPortrait.SetTemplate(troop);
        }

        bool isUpgradeable = state.HasState(TroopUtils.TroopState.Upgradeable);
        if (isUpgradeable && upgradeCost) {
            TroopTemplate targetTroop = TroopUtils.GetNextLevel(troop);
            // Only the first cost of the next level is shown.
            upgradeCost.SetCost(targetTroop.costs.First());
        }

        if (xpProgressBar) {
            int currentXp = TroopUtils.GetEffectiveXp(troopLevel);
            // At max level there is no next level, so the cap equals the current XP and the bar
            // shows full; for example 1200 XP toward a 2000 XP level shows 1,200 of 2,000, while
            // 1500 XP at max shows 1,500 of 1,500.
            int levelUpXp = (TroopUtils.GetNextLevel(troop) != null) ? TroopUtils.GetNextLevel(troop).xpRequired : currentXp;

            if (xpOfRequiredLabel != null) {
                xpOfRequiredLabel.text = Lang.Tran("number-of-number",
                                                      new Dictionary<string, string>() {
                                                          {"Numerator", currentXp.AddCommasToNumber()},
                                                          {"Denominator", levelUpXp.AddCommasToNumber()}
                                                      }, null);
            }
            xpProgressBar.SetCap(levelUpXp);
            xpProgressBar.SetValue(currentXp, levelUpXp);
        }

        if (troop != null) {
            currentLevelNumber.Populate(Lang.Tran("level-n-short",
                                                "Level", troop.level.ToString(), "Lv [Level]"));
            TroopTemplate nextTroop = TroopUtils.GetNextLevel(troop);
            // At max level the next-level label repeats the current level.
            string nextTroopLevel = (nextTroop != null) ? nextTroop.level.ToString() : troop.level.ToString();

            nextLevelNumber.Populate(Lang.Tran("level-n-short",
                                                "Level", nextTroopLevel, "Lv [Level]"));
            powerLevel.Populate(Lang.Tran("power-n", "Power", troop.offensivePower.ToString(), "Power [Power]"));
        }

        if (statsGrid) {
            List<EntityStatWithMinMax> stats = EntityStatDisplayUtils.GenerateStatsWithMinMaxLevels(troop, EntityStatNames.GetDefaultStats(troop));

            statsGrid.gameObject.ContentFill(statPrefab, statsList, stats, (TroopSwitchableStatPair ui, EntityStatWithMinMax stat) => {
                ui.Setup(stat);
            });

            statsGrid.Reposition();
        }

        if (campaignPromptPortrait) {
            PlayerFaction faction = Session.Instance.Profile.Faction;


            FactionConfig opposingFaction = null;
            // Picks the last faction config that differs from the player's faction; with two
            // factions this is the other one, and with one it stays null and the faction text is
            // empty.
            foreach (FactionConfig config in Config.Shared.factionConfigs) {
                if (config != faction.Faction) {
                    opposingFaction = config;
                }
            }

            CampaignGroup campaignGroup = troop.upgradePath.troopUnlockCampaignGroup;
            campaignPromptPortrait.gameObject.SetActive(true);

            // Without a dedicated unlock campaign group, a generic go-to-map prompt is built from
            // the opposing faction and the troop's name, with English fallback text.
            if (campaignGroup == null) {
                string campaignName = Lang.Tran("unlock-generic-map-name",
                                                new Dictionary<string, string>() {
                                                    {"faction", opposingFaction != null ? Lang.Tran(opposingFaction.name) : string.Empty}
                                                }, "Raid the [faction]!");
                string campaignDesc = Lang.Tran("unlock-generic-map-desc",
                                                new Dictionary<string, string>() {
                                                    {"name", Lang.Tran(troop.name)},
                                                    {"faction", opposingFaction != null ? Lang.Tran(opposingFaction.name) : string.Empty}
                                                }, "Get [name] spark by raiding [faction] !");

                campaignPromptPortrait.SetTemplateDataTranslated(
                    "generic-go-to-map",
                    campaignName,
                    campaignDesc,
                    0, 0,
                    troop.portrait);
            } else {
                campaignPromptPortrait.SetTemplate(campaignGroup);
            }
        }
        
         if (chestPromptPortrait) {
             ClientChestTemplate chest = troop.upgradePath.troopUnlockSuggestedChest;
             
             // The chest prompt is shown only when the path suggests an unlock chest.
             bool isVisible = (chest != null);
             chestPromptPortrait.gameObject.SetActive(isVisible);
             if (isVisible) {
                 chestPromptPortrait.SetTemplate(chest);
             }
         }
         
        // Each status refresh of an upgradeable troop that is not on dispatch calls HandleUpgrade,
        // which checks the upgrade requirements and may enqueue the upgrade.
        if (state.HasState(TroopUtils.TroopState.Upgradeable)) {
            var ownedTroop = GetOwnedTroop();
            if(!TroopUtils.IsBusyOnDispatch(ownedTroop)) {
                this.HandleUpgrade();   
            }
        }
    }
    
    /// <summary>
    /// Works only at the home land with a profile: it closes all dialogs, highlights the workshop
    /// with a LifeLeft of 3.0 and pans the world camera to it; without a workshop it shows a
    /// message instead.
    /// </summary>
    public void HandleStageUpgrade(){
        if(!Session.Instance.Scenes.AtHomeLand(true)){
            return;
        }
        UserProfile userProfile = Session.Instance.Profile;
        if(userProfile==null){
            return;
        }
        TileEntity theWorkshop = userProfile.EntitiesOwner.Workshop;
        if (theWorkshop != null) {
            RootUI.Instance.CloseAllDialogs();
            ActionHighlightOverlay indicator = ActionHighlightOverlay.CreateForWorld(theWorkshop, Vector3.zero);
            indicator.LifeLeft = 3.0f;
            WorldView.Current.Camera.PanToPosition(theWorkshop.CenterPosition.x, theWorkshop.CenterPosition.y);
        } else {
            BasicDialog.Show(Lang.Tran("workshop-needed"));
        }
    }

    /// <summary>
    /// Returns the player's level record for the selected path; this may be null for a troop that
    /// is not owned.
    /// </summary>
    private TroopLevelTO GetOwnedTroop() {
        return Session.Instance.Profile.Troops.GetTroopLevelByUpgradePathId(characterSelector.UpgradePath.id);
    }

    public void HandleUpgrade() {
        if (characterSelector.UpgradePath == null) {
            return;
        }
        
        TroopLevelTO ownedTroop = GetOwnedTroop();
        if(!TroopUtils.IsBusyOnDispatch(ownedTroop)) {
            TroopTemplate troop = TroopUtils.GetTemplate(ownedTroop);
            TroopTemplate targetTroop = TroopUtils.GetNextLevel(troop);
            // Requirements are built for the next level's template, and Act calls back with
            // whether they were met or satisfied.
            BasePredicate upgradePredicate = Requirements.GetTroopPredicate(targetTroop, Session.Instance.Profile, true);
            Requirements.EvalResult result = Requirements.Eval(upgradePredicate);
            result.Act(delegate (RequirementActionResult actionResult) {
                if (actionResult.Success) {
                    // On success the instant upgrade command is enqueued and the selector moves to
                    // the target template's upgrade path.
                    comms.UpgradeTroopInstantCommand.CreateAndEnqueue(ownedTroop, null);
                    if (characterSelector != null && targetTroop != null) {
                        characterSelector.SetSelectedUpgradePath(targetTroop.upgradePath);
                    }
                }
            });   
        }else{
            // A troop away on a dispatch mission cannot be upgraded; the message names it instead.
            BasicDialog.Show(Lang.Tran("troop-upgrade-busy-on-dispatch",
                                       new Dictionary<string, string>() {
                                           {"name", Lang.Tran(TroopUtils.GetTemplate(ownedTroop).name)}
                                       }, "[name] is busy on a mission!"));
        }
    }

    public void HandleGetXP() {
        // The close button does nothing beyond dismissing; the battle button sends the player to
        // the world map.
        BasicDialog.Show(Lang.Tran("getxp-prompt", "Get XP by taking them into battle!"),
           new Dictionary<string, Action>() {
               {Lang.Tran("button-close", "Close"), () => { }},
               {Lang.Tran("button-battlenow", "BATTLE NOW!"), () => {Session.Instance.Scenes.GoToWorldMap(); }}
           });
    }

    public void TroopViewTapped() {
        if (characterSelector != null && characterSelector.UpgradePath != null && Session.HasProfile && Session.Instance.Profile.Troops != null) {
            TroopTemplate troop = Session.Instance.Profile.Troops.GetTemplateByUpgradePath(characterSelector.UpgradePath);
            // The detail dialog opens only for a troop the profile holds a template for, at level
            // 1 or above.
            if (troop != null && troop.level >= 1) {
                CharacterDetailDialog.Show(characterSelector.UpgradePath);
            }
        }
    }

    /// <summary>
    /// Goes to the path's unlock campaign group when it has one, otherwise to the world map.
    /// </summary>
    public void HandleGoToCampaign() {
        CampaignGroup group = characterSelector.UpgradePath.troopUnlockCampaignGroup;
        if (group != null) {
            ConfigUtils.TryGoTo(group);
        } else {
            Session.Instance.Scenes.GoToWorldMap();
        }
    }

    public void HandleTryBuyChest() {
        ClientChestTemplate chest = characterSelector.UpgradePath.troopUnlockSuggestedChest;
        
        if (chest != null) {
            // Opens the first shop category that holds any chest item; the suggested chest only
            // decides whether a category is opened at all.
            ShopCategory category = Config.Shared.shopCategories.FirstOrDefault(c => c.items.Exists(a => a.chest != null));
            if (category != null) {
                ShopDialog.ShowCategory(category);
            }
        } else {
            Logger.Error(-1, "No chest");
        }
    }

    /// <summary>
    /// Spaceship music plays while the dialog is enabled, and OnDestroy switches back to the canvas
    /// music.
    /// </summary>
    private void OnEnable() {
        Sound.SwitchMusic(Sound.Music.Spaceship);
    }

    /// <summary>
    /// Unsubscribes exactly the handlers added in Awake and destroys the shared background view
    /// this dialog ensured.
    /// </summary>
    private void OnDestroy() {
        if (characterSelector) {
            characterSelector.TroopTapped -= this.SetTroop;
        }

        if (Session.HasProfile) {
            UserProfile profile = Session.Instance.Profile;
            profile.Troops.UpgradeStarted -= this.TroopUpgradeEvent;
            profile.Troops.UpgradeFinished -= this.TroopUpgradeEvent;
            profile.Troops.OnTechniqueLevelUpgraded -= this.TechniqueUpgradeEvent;
        }

        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.DestroyInstance();       
        }

        Sound.SwitchMusic(Sound.Music.Canvas);
    }

    /// <summary>
    /// Empty override, so the base close-from-background behaviour does not run for this dialog.
    /// </summary>
    public override void CloseFromBackground() {
    }

    public void TechniqueTabClicked() {
        SetTechniqueContainerActive(techniqueButton);
    }

    public void TroopTabClicked() {
        SetTechniqueContainerActive(troopButton);
    }

    public void BioTabClicked() {
        SetTechniqueContainerActive(bioButton);
    } 

    /// <summary>
    /// The rooster container is visible whenever the technique tab is not the chosen one, including
    /// when no tab is chosen.
    /// </summary>
    private void SetTechniqueContainerActive(ButtonSymbol buttonVisible) {
        GameObjectUtils.SetActiveIfExists(roosterContainer, techniqueButton != buttonVisible);
        SetTabState(techniqueContainer, techniqueButton, techniqueButton == buttonVisible);
        SetTabState(troopContainer, troopButton, troopButton == buttonVisible);
        SetTabState(bioContainer, bioButton, bioButton == buttonVisible);
    }

    private void SetTabState(GameObject container, ButtonSymbol button, bool state) {
        if (container) {
            container.SetActive(state);
        }

        if (button) {
            // The open tab's button is disabled and shown as disabled; SetTroop relies on this to
            // find the open tab.
            if (state == false) {
                button.Enable();
                button.SetState(ButtonSymbol.ButtonState.Normal);
            } else {
                button.Disable();
                button.SetState(ButtonSymbol.ButtonState.Disabled);
            }
        }
    }

    public void ShowMainContainer() {
        if (mainContainer != null) {
            mainContainer.SetActive(true);
        }

        if (characterSelector != null && characterSelector.UpgradePath != null) {
            SetTroop(characterSelector.UpgradePath);
        }
    }

    /// <summary>
    /// Plays the victory animation on the background's 3D troop if the background and its container
    /// exist.
    /// </summary>
    private void PlayVictoryAnim() {
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            Troop3DContainer troopContainer = DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.TroopContainer;
            if (troopContainer != null) {
                troopContainer.PlayVictory();
            }
        }
    }
}
