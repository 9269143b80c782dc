/*
 * Shows the armoury screen for one troop upgrade path. Start picks the path of the troop that is
 * currently upgrading, or else the selector's first path, and draws it. It then subscribes to the
 * profile's troop events so the view redraws whenever an upgrade starts or finishes or the troops
 * change, and OnDestroy removes those handlers. SetTroop is the single refresh point: it syncs the
 * selector, caches the owned template in `troop`, and fills the cost, time, weapon preview, DPS
 * bar, countdown and state enablers. The button handlers start, skip or finish an upgrade and then
 * call SetTroop again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using comms;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public class ArmouryDialog : BaseDialog {

    [SerializeField]
    CharacterSelectorSymbol characterSelector;

    [SerializeField]
    TroopStatusEnabler[] enablers;

    /// <summary>
    /// Owned template for the path on display, set by SetTroop and read by every handler; null
    /// until the first SetTroop.
    /// </summary>
    TroopTemplate troop;

    [SerializeField]
    GameObject notOtherUpgrading;

    [SerializeField]
    GameObject otherUpgrading;

    [SerializeField]
    UpgradeButton finishUpgradeButton;

    [SerializeField]
    Countdown upgradingCountdown;
    /// <summary>
    /// Finish time of the upgrade shown, or null when this troop is not upgrading;
    /// UpgradeButtonClicked uses it to choose between skipping and finishing.
    /// </summary>
    System.DateTime? upgradingFinishTime;

    [SerializeField]
    ResourceAmountSymbol upgradeCostAmount;

    [SerializeField]
    UILabel upgradeTimeLabel;

    [SerializeField]
    SAUICameraWidget weapon3dView;

    [SerializeField]
    StatBarSymbol weaponStatBar;

    [SerializeField]
    UpgradeButton upgradeButton;


    /// <summary>
    /// Every serialized reference is optional, so each hookup is guarded. The finish button goes
    /// through UpgradeButtonClicked, which decides between a paid skip and a free finish, while the
    /// upgrade button starts a new upgrade.
    /// </summary>
    void Awake()
    {
        if (characterSelector) {
            characterSelector.TroopTapped += SetTroopFromSelector;
        }
        if (finishUpgradeButton) {
            finishUpgradeButton.MultiButton.Clicked += (ButtonSymbol btn) => {
                UpgradeButtonClicked();
            };
        }
        if (upgradeButton != null) {
            upgradeButton.MultiButton.Clicked += (ButtonSymbol btn) => {
                HandleStartUpgrade();
            };
        }
    }

    /// <summary>
    /// Loads the dialog prefab from the UI config, with a fallback, and adds it through RootUI; the
    /// instance's Awake and Start then do all of the setup.
    /// </summary>
    public static void Show() {
        Logger.LogCh("UI", "ArmouryDialog.Show");
        UnityEngine.Object res = ResourceLoader.Instance.LoadWithFallback((GameConfig config) => config.uiConfig.armouryDialog);
        RootUI.AddDialogPrefab<ArmouryDialog>(res);
    }

    protected override void Start()
    {
        base.Start();

        DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Ensure(Config.Shared.uiConfig.armouryBackground);

        // Without a profile, nothing is drawn and no troop events are subscribed.
        if (Session.HasProfile) {
            PlayerTroops troops = Session.Instance.Profile.Troops;

            string upgradingTroopId = troops.GetUpgradingTroopId();
            TroopTemplate upgradingTemplate = Config.Shared.GetTroopById(upgradingTroopId);
            UpgradePath upgradePath = upgradingTemplate != null ? upgradingTemplate.upgradePath : null;
            // Falls back to the selector's first path when nothing is upgrading or the upgrading
            // id has no template; that fallback is null if the selector has no paths.
            if (upgradePath == null) {
                upgradePath = characterSelector.UpgradePaths.FirstOrDefault();
            }
            UpgradePath firstUpgradePath = upgradePath;
            SetTroop(firstUpgradePath);

            // Each subscription here is removed in OnDestroy, so the profile does not keep calling
            // into a destroyed dialog.
            troops.UpgradeStarted += HandleProfileTroopsChange;
            troops.UpgradeFinished += HandleProfileTroopsChange;
            troops.TroopsChanged += HandleProfileTroopsChange;

            troops.AutoUnlockSlots();
        }
    }

    void OnDestroy()
    {
        if (Session.HasProfile) {
            PlayerTroops troops = Session.Instance.Profile.Troops;

            troops.UpgradeStarted -= HandleProfileTroopsChange;
            troops.UpgradeFinished -= HandleProfileTroopsChange;
            troops.TroopsChanged -= HandleProfileTroopsChange;
        }
    }

    /// <summary>
    /// Redraws only when the changed level belongs to the path on display, compared by reference.
    /// The path comes from the level's template, or from its target template when the first lookup
    /// is null.
    /// </summary>
    void HandleProfileTroopsChange(int slowIndex, TroopLevelTO troopLevel)
    {
        UpgradePath upgradePath =
            (TroopUtils.GetTemplate(troopLevel) ?? TroopUtils.GetTargetTemplate(troopLevel)).upgradePath;
        if (troop != null && upgradePath == troop.upgradePath) {
            SetTroop(troop.upgradePath);
        }
    }

    /// <summary>
    /// Redraws the displayed path whatever changed, and does nothing before the first SetTroop has
    /// assigned `troop`.
    /// </summary>
    void HandleProfileTroopsChange()
    {
        if (troop != null) {
            SetTroop(troop.upgradePath);
        }
    }

    void SetTroopFromSelector(UpgradePath upgradePath)
    {
        // The selector already shows the path that was tapped, so setInSelector is false and the
        // path is not pushed back into it.
        SetTroop(upgradePath, false);
    }

    void SetTroop(UpgradePath upgradePath, bool setInSelector = true)
    {
        if (setInSelector) {
            characterSelector.SetSelectedUpgradePath(upgradePath);
        }

        if (Session.Exists) {
            PlayerTroops troops = Session.Instance.Profile.Troops;

            TroopLevelTO troopLevel = troops.GetTroopLevelByUpgradePathId(upgradePath.id);

            // `troop` is assigned here, before someoneElseIsUpgrading below compares ids against
            // it.
            this.troop = troops.GetOwnedTroopTemplate(upgradePath);

            TroopUtils.TroopState troopState = TroopUtils.GetTroopState(troopLevel);

            string upgradingTroopId = troops.GetUpgradingTroopId();
            // Example: if troop B is upgrading while troop A's path is shown, the ids differ, the
            // flag is true and the otherUpgrading panel is shown. If nothing is upgrading, the id
            // is null and the flag is false.
            bool someoneElseIsUpgrading = (upgradingTroopId != null && upgradingTroopId != troop.id);
            // Find next attachment
            if (TroopUtils.HasState(troopState, TroopUtils.TroopState.StageUpgradeAvailable)) {
                // Cost, time and preview all describe the next level. The cost label shows only
                // the first cost entry, while the upgrade button gets the full cost list and the
                // level number.
                TroopTemplate current = TroopUtils.GetTemplate(troopLevel);
                TroopTemplate next = TroopUtils.GetNextLevel(current);
                if (upgradeCostAmount)
                    upgradeCostAmount.SetCost(next.costs.FirstOrDefault(), false);
                if (upgradeTimeLabel) {
                    TimeSpan time = TimeSpan.FromSeconds(next.troopStage.upgradeTimeSeconds);
                    upgradeTimeLabel.text = DateUtils.CreateFullTimeSpanString(time);
                }
                if (upgradeButton != null) {
                    upgradeButton.SetUpgradable(next.costs, next.level);
                }
                // Only the first attachment socket is previewed, and it is instantiated only when
                // a 3D view exists and the prefab loads.
                AttachmentSocketTemplate socket = next.attachments.FirstOrDefault();
                GameObject attachmentGO = null;
                if (socket != null && socket.attachment != null) {
                    if (weapon3dView != null) {
                        UnityAsset attachmentPrefabAsset =
                            FactionUtils.Resolve(socket.attachment.factionPrefab);
                        GameObject attachmentPrefab =
                            ResourceLoader.Instance.Load<GameObject>(attachmentPrefabAsset);
                        if (attachmentPrefab != null) {
                            attachmentGO = GameObject.Instantiate(attachmentPrefab) as GameObject;
                        }
                    }
                    if (weaponStatBar) {

                        // The stat for the weapon is very specifically DPS, and it's got an
                        // icon and name which we can navigate to from the stat bar UI.
                        EntityStat weaponStatCurrent =
                            EntityStatDisplayUtils.GenerateStats(current, null).FirstOrDefault(s => s.name == EntityStatNames.DPS);
                        // The bar compares the current level's DPS with the next level's DPS and
                        // its maximum. When the current level has no DPS stat, the bar shows the
                        // next level on its own.
                        List<EntityStatWithMinMax> next2 =
                            EntityStatDisplayUtils.GenerateStatsWithMinMaxLevels(next, null, null);
                        EntityStatWithMinMax weaponStatNext2 =
                            next2.FirstOrDefault(s => s.current.name == EntityStatNames.DPS);
                        if (weaponStatNext2 != null) { // since we always have to find it, this is safter than assuming.
                            if (weaponStatCurrent != null) {
                                weaponStatBar.PopulateBarsUpgrade(weaponStatCurrent, weaponStatNext2.current, weaponStatNext2.max);
                            }
                            else {
                                weaponStatBar.Populate(weaponStatNext2.current, weaponStatNext2.max);
                            }
                        }
                    }
                }
                if (weapon3dView) {
                    // The view is hidden whenever no attachment object was created, including when
                    // the next level has no socket.
                    weapon3dView.gameObject.SetActive(attachmentGO != null);
                    if (attachmentGO) {
                        weapon3dView.Setup(attachmentGO, 1);
                    }
                }
            }
            // The finish button and the countdown both get the same cached finish time; outside an
            // upgrade it is cleared, so a finish-button click does nothing.
            if (TroopUtils.HasState(troopState, TroopUtils.TroopState.IsStageUpgrading)) {
                upgradingFinishTime = TroopUtils.GetUpgradingFinishTime(troopLevel);
                if (finishUpgradeButton) {
                    finishUpgradeButton.SetUpgrading(upgradingFinishTime.Value);
                }
                if (upgradingCountdown) {
                    upgradingCountdown.SetTargetTime(upgradingFinishTime.Value);
                }
            }
            else {
                upgradingFinishTime = null;
            }
            // Exactly one of the two panels is active, depending on whether a different troop
            // holds the upgrade.
            GameObjectUtils.SetActiveIfExists(otherUpgrading, someoneElseIsUpgrading);
            GameObjectUtils.SetActiveIfExists(notOtherUpgrading, !someoneElseIsUpgrading);
 
            if (enablers != null) {
                foreach (TroopStatusEnabler enabler in enablers) {
                    enabler.Setup(troopState);
                }
            }
            if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
                // The second argument is true when no owned template was found or its level is
                // below 1.
                DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetTroop(this.troop, !(this.troop != null && this.troop.level >= 1));
            }
        }
    }

    public override void MovedDialogToTop()
    {
        base.MovedDialogToTop();

        // Reapplies the background's left-side troop layout whenever this dialog returns to the
        // top of the stack.
        if (DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance) {
            DialogBackgroundSceneView<TroopLeftAndCentralBackgroundView>.Instance.SetupTroopLeftPosition(true);
        }
    }

    public void HandleSelectWhoeverIsUpgrading()
    {
        PlayerTroops troops = Session.Instance.Profile.Troops;
        string upgradingTroopId = troops.GetUpgradingTroopId();
        // Does nothing when no troop is upgrading.
        if (upgradingTroopId != null) {
            TroopTemplate upgradingTemplate = Config.Shared.GetTroopById(upgradingTroopId);
            SetTroop(upgradingTemplate.upgradePath);
        }
    }

    public void HandleStartUpgrade()
    {
        TroopTemplate currentLevel = this.troop;
        // The upgrade always uses slot index 0. currentLevel is captured so that the callback
        // enqueues the template that was shown at click time.
        int slotIndex = 0;
        TroopTemplate nextLevel = TroopUtils.GetNextLevel(currentLevel);
        BasePredicate requirement = Requirements.GetTroopPredicate(nextLevel, Session.Instance.Profile, true);
        // The command is enqueued only inside the callback, and only when the requirement reports
        // success; otherwise the view is not refreshed.
        requirement.Act(Requirements.CreateDefaultContext(), delegate(RequirementActionResult result) {
            if (result.Success) {
                comms.StartUpgradeTroopStageCommand.CreateAndEnqueue(currentLevel, slotIndex);
                SetTroop(this.troop.upgradePath);
            }
        });
    }

    public void HandleSkipUpgrade()
    {
        TroopLevelTO troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(this.troop.id, true, true);
        TimeSpan remainingTime = TroopUtils.GetUpgradingFinishTime(troopLevel) - ServerTime.Instance.GetCurrentTime();
        // The premium cost comes from the upgrade time still left against server time, and
        // affordability is checked against stored resources before the paid sequence starts.
        int cost = TimeCost.GetCostForTime(remainingTime);
        StoredResources res = Session.Instance.Profile.Resources;
        if (res != null && res.CanAfford(ResourceType.Premium, cost)) {
            comms.PayToSkipUpgradeTroopStageCommand.StartSequence(troopLevel);
            SetTroop(this.troop.upgradePath);
        }
        else {
            BasicDialog.Show(Lang.Tran("not-enough-premium-to-skip-armoury", "Not enough cyber coins"));
        }
    }

    public void HandleFinishUpgrade()
    {
        // Finishes the upgrade without any cost check; UpgradeButtonClicked routes here only when
        // the computed skip cost is zero or less.
        TroopLevelTO troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(this.troop.id, true, true);
        comms.FinishUpgradeTroopStageCommand.StartSequence(troopLevel);
        SetTroop(this.troop.upgradePath);
    }

    public void HandleGoToTeam()
    {
        Close();
        Session.Instance.Scenes.GoToTeamScreen();
    }

    public void TroopViewTapped()
    {
    }

    void UpgradeButtonClicked()
    {
        if (upgradingFinishTime.HasValue) {
            // Example: with 0 seconds left, a zero cost leads to a free finish, while a positive
            // cost leads to a paid skip. Nothing happens when no finish time is cached.
            TimeSpan remainingTime = upgradingFinishTime.Value.Subtract(ServerTime.Instance.GetCurrentTime());
            int cost = TimeCost.GetCostForTime(remainingTime);
            if (cost > 0) {
                HandleSkipUpgrade();
            } else {
                HandleFinishUpgrade();
            }
        }
    }
}
