/*
 * Drives one workshop slot in the troop upgrade screen through four states. The slot can be locked
 * with an unlock cost, empty and accepting a dragged troop, holding a dropped troop before the
 * upgrade starts, or counting down an upgrade with skip or claim buttons. Setup picks the first
 * state from the slot record. Afterwards, the troops model's unlock, upgrade-started and
 * upgrade-finished events move the slot between states when their index matches. Each state sets
 * the droppable flag, which controls CanAccept and the hover glow. The buttons run requirement
 * checks and enqueue commands, and the model events refresh the slot.
 */
using System;
using System.Linq;
using comms;
using UnityEngine;

public class WorkshopUpgradeSlot : BaseTroopSlot {

    [SerializeField]
    private UILabel slotStatus;

    [SerializeField]
    private Countdown slotStatusCountdown;

    [SerializeField]
    private GameObject lockedObject;

    [SerializeField]
    private GameObject emptyObject;

    [SerializeField]
    private ButtonSymbol basicButton;

    [SerializeField]
    private ButtonSymbol costButton;

    [SerializeField]
    private ResourceAmountSymbol costResource;

    [SerializeField]
    private UIWidget hoverGlower;

    /// <summary>
    /// Position in the model's upgrade slot list. Events for other indices are ignored, except the
    /// previous index, which reveals the unlock button.
    /// </summary>
    private int slotIndex;
    /// <summary>
    /// The slot counts as locked until Setup runs.
    /// </summary>
    private bool slotLocked = true;
    private bool droppable;
    private com.torvinex.wolf.config.Resource unlockCost = null;
    private bool acceptableHover;

    void Start() {
        // Removing the handlers before adding them leaves this instance with at most one
        // subscription to each event.
        this.DisconnectListeners();
        this.ConnectListeners();
        NGUITools.AddMissingComponent<UIDragDropContainer>(this.gameObject);
    }

    public void Setup(int index, com.torvinex.wolf.model.WorkshopSlotTO slot, com.torvinex.wolf.config.Resource unlockCost, bool previousUnlocked) {
        this.slotIndex = index;
        // A null record means the slot is locked. A record with no troop id means it is empty. Any
        // other record means a troop is upgrading in it.
        this.slotLocked = slot == null;
        this.unlockCost = unlockCost;
        if (this.slotLocked) {
            this.SetupSlotLocked(unlockCost, previousUnlocked);
            // Clamps close only while a troop fills the slot. Setup passes false as the second
            // argument, while the event handlers pass true.
            if (this.clampsController) {
                this.clampsController.SetClamps(false, false);
            }
        } else if (string.IsNullOrEmpty(slot.troopId)) {
            this.SetupSlotEmpty();
            if (this.clampsController) {
                this.clampsController.SetClamps(false, false);
            }
        } else {
            this.SetupTroopUpgrading(slot);
            if (this.clampsController) {
                this.clampsController.SetClamps(true, false);
            }
        }
    }

    private void ConnectListeners() {
        var playerTroopsModel = Session.Instance.Profile.Troops;
        playerTroopsModel.WorkshopSlotUnlocked += this.HandleSlotUnlocked;
        playerTroopsModel.UpgradeStarted += this.HandleUpgradeStarted;
        playerTroopsModel.UpgradeFinished += this.HandleUpgradeFinished;
    }

    private void DisconnectListeners() {
        var playerTroopsModel = Session.Instance.Profile.Troops;
        playerTroopsModel.WorkshopSlotUnlocked -= this.HandleSlotUnlocked;
        playerTroopsModel.UpgradeStarted -= this.HandleUpgradeStarted;
        playerTroopsModel.UpgradeFinished -= this.HandleUpgradeFinished;
    }

    void OnDestroy() {
        // DisconnectListeners reads the session profile, so it runs only when a profile exists.
        if (Session.HasProfile) {
            this.DisconnectListeners();
        }
    }

    private void HandleSlotUnlocked(int index) {
        // Events can still arrive after the Unity object is destroyed; this check keeps the
        // handler away from its widgets.
        if (!this) {
            return;
        }
        if (index == this.slotIndex) {
            this.slotLocked = false;
            this.SetupSlotEmpty();
            if (this.clampsController) {
                this.clampsController.SetClamps(false, true);
            }
        } else if (index == this.slotIndex - 1) {
            //if the previous slot was just unlocked then we can unlock this slot
            this.costButton.SetActiveIfExists(true);
            this.costResource.SetActiveIfExists(true);
        }
    }

    private void HandleUpgradeStarted(int slotIndex, com.torvinex.wolf.model.TroopLevelTO troopLevel) {
        if (this && slotIndex == this.slotIndex) {
            var playerTroopsModel = Session.Instance.Profile.Troops;
            // The slot record is read back from the model by index rather than taken from the
            // event arguments.
            this.SetupTroopUpgrading(playerTroopsModel.GetUpgradeSlots()[slotIndex]);
            if (this.clampsController) {
                this.clampsController.SetClamps(true, true);
            }
        }
    }

    private void HandleUpgradeFinished(int slotIndex, com.torvinex.wolf.model.TroopLevelTO troopLevel) {
        if (this && slotIndex == this.slotIndex) {
            this.SetupSlotEmpty();
            if (this.clampsController) {
                this.clampsController.SetClamps(false, true);
            }
        }
    }

    private void SetupSlotLocked(com.torvinex.wolf.config.Resource unlockCost, bool previousUnlocked) {
        this.slotStatusCountdown.SetActiveIfExists(false);
        this.slotStatus.Activate(Lang.Tran("workshop-slot-locked", "Locked"));
        this.emptyObject.SetActiveIfExists(false);
        this.basicButton.SetActiveIfExists(false);
        this.lockedObject.SetActiveIfExists(true);

        // The unlock button and cost show only when the previous slot is unlocked, so slots open
        // in order.
        this.costButton.SetActiveIfExists(previousUnlocked);
        this.costResource.SetActiveIfExists(previousUnlocked);
        if (unlockCost != null) {
            this.costButton.SetText(Lang.Tran("button-unlock", "Unlock"));
            this.costButton.ResetOnClick(this.HandleUnlockSlot);
            this.costResource.SetCost(unlockCost, false);
        } else {
            Logger.Error("No unlock cost for locked button!");
        }
        this.droppable = false;
        // With a null or zero cost, HandleUnlockSlot runs the requirement action and may enqueue
        // the unlock command. HandleSlotUnlocked then switches this slot to empty right away,
        // without waiting for the model event.
        if (unlockCost == null || unlockCost.amount == 0) {
            //if there is no way to unlock the slot, just unlock it!
            this.HandleUnlockSlot(null);
            this.HandleSlotUnlocked(this.slotIndex);
        }
    }

    private void SetupSlotEmpty() {
        this.slotStatusCountdown.SetActiveIfExists(false);
        this.slotStatus.Activate(Lang.Tran("workshop-slot-empty", "Unused"));
        this.lockedObject.SetActiveIfExists(false);
        this.basicButton.SetActiveIfExists(false);
        this.costButton.SetActiveIfExists(false);
        this.costResource.SetActiveIfExists(false);
        this.emptyObject.SetActiveIfExists(true);
        // The empty state is the only one in which drops are accepted.
        this.droppable = true;
    }

    private void SetupTroopUpgrading(com.torvinex.wolf.model.WorkshopSlotTO slot) {
        this.slotStatus.SetActiveIfExists(false);
        this.lockedObject.SetActiveIfExists(false);
        this.emptyObject.SetActiveIfExists(false);
        // The countdown and finish buttons come from the troop's current level record, found by
        // the troop id stored in the slot.
        var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(slot.troopId);
        this.slotStatusCountdown.SetActiveIfExists(true);
        if (this.slotStatusCountdown != null) {
            this.slotStatusCountdown.SetTargetTime(TroopUtils.GetUpgradingFinishTime(troopLevel));
        }
        if (troopLevel != null) {
            this.UpdateFinishButtons(troopLevel);
        }
        this.droppable = false;
    }

    public override bool CanAccept(com.torvinex.wolf.config.TroopTemplate targetTemplate) {
        // A troop is accepted only on an empty slot, and only when its next level exists and has a
        // stage.
        return this.droppable && targetTemplate != null && targetTemplate.troopStage != null;
    }

    public override bool TroopDropped(com.torvinex.wolf.config.TroopTemplate incomingTroop, bool instantly) {
        var path = incomingTroop.upgradePath;
        // The drop is checked against the next level on the same upgrade path, e.g. a level 2
        // troop is checked against level 3.
        var targetTemplate = TroopUtils.GetTroopLevel(path, incomingTroop.level + 1);
        if (this.CanAccept(targetTemplate)) {
            this.SetTroop(incomingTroop, !instantly);
            this.slotStatusCountdown.SetActiveIfExists(false);
            this.slotStatus.Activate(Lang.Tran("workshop-slot-ready", "Ready"));
            this.lockedObject.SetActiveIfExists(false);
            this.emptyObject.SetActiveIfExists(false);
            this.basicButton.SetActiveIfExists(false);
            this.costButton.SetActiveIfExists(false);
            this.costResource.SetActiveIfExists(false);
            var stage = targetTemplate.troopStage;
            // If any cost is non-zero, the cost button shows the upgrade time together with the
            // first non-zero cost. Otherwise the plain button shows the time. Either one starts
            // the upgrade.
            if (targetTemplate.costs.Count > 0 && targetTemplate.costs.Any(ConfigUtils.HasCost)) {
                this.costButton.SetActiveIfExists(true);
                this.costResource.SetActiveIfExists(true);
                this.costButton.SetText(DateUtils.CreateShortTimeSpanString(TimeSpan.FromSeconds(stage.upgradeTimeSeconds)));
                this.costButton.ResetOnClick(this.HandleStartUpgrade);
                this.costResource.SetCost(targetTemplate.costs.First(ConfigUtils.HasCost), false);
            } else {
                this.basicButton.SetActiveIfExists(true);
                this.basicButton.SetText(DateUtils.CreateShortTimeSpanString(TimeSpan.FromSeconds(stage.upgradeTimeSeconds)));
                this.basicButton.ResetOnClick(this.HandleStartUpgrade);
            }
            if (this.clampsController) {
                this.clampsController.SetClamps(true, true);
            }
            return true;
        }
        return false;
    }

    public override void SetHovering(com.torvinex.wolf.config.TroopTemplate troop) {
        // The slot glows only when it is empty and the hovered troop has an available stage
        // upgrade.
        this.acceptableHover = this.droppable && troop != null && TroopUtils.IsStageUpgradeAvailable(troop);
    }

    void Update() {
        if (this.hoverGlower) {
            var alpha = this.hoverGlower.alpha;
            if (this.acceptableHover && alpha < 1) {
                // Fades in by a quarter of the remaining gap each frame: 0 becomes 0.25, then
                // 0.4375, and snaps to 1 above 0.99.
                alpha += (1 - alpha) * 0.25f;
                if (alpha > 0.99f) {
                    alpha = 1;
                }
                this.hoverGlower.alpha = alpha;
            } else if (!this.acceptableHover && alpha > 0) {
                // Fades out by a quarter each frame: 1 becomes 0.75, then 0.5625, and snaps to 0
                // below 0.01.
                alpha -= alpha * 0.25f;
                if (alpha < 0.01f) {
                    alpha = 0;
                }
                this.hoverGlower.alpha = alpha;
            }
        }
    }

    private void UpdateFinishButtons(com.torvinex.wolf.model.TroopLevelTO troopLevel) {
        this.basicButton.SetActiveIfExists(false);
        this.costButton.SetActiveIfExists(false);
        this.costResource.SetActiveIfExists(false);

        var targetTroopTemplate = TroopUtils.GetTargetTemplate(troopLevel);
        if (targetTroopTemplate != null) {
            var targetTroopStage = targetTroopTemplate.troopStage;
            if (targetTroopStage != null) {
                var now = ServerTime.Instance.GetCurrentTime();
                var upgradeStart = DateUtils.UnixTimeStampToDateTime(troopLevel.upgradeStageStartTime);
                // Remaining time is the stage duration minus the time since the stored start. A
                // 600 s stage started 200 s ago leaves 400 s, and the value goes negative once the
                // stage is overdue.
                var remainingTime = TimeSpan.FromSeconds(targetTroopStage.upgradeTimeSeconds) - (now - upgradeStart);
                var fastFinishCost = TimeCost.GetCostForTime(remainingTime);

                // A positive premium cost shows a paid skip. A zero cost shows a free skip while
                // time remains, or claim once it has run out.
                if (fastFinishCost > 0) {
                    this.basicButton.SetActiveIfExists(false);
                    this.costButton.SetActiveIfExists(true);
                    this.costResource.SetActiveIfExists(true);
                    if (this.costButton != null) {
                        this.costButton.SetText(Lang.Tran("button-skip", "Skip"));
                        this.costButton.ResetOnClick(this.HandleSkipUpgrade);
                    }
                    if (this.costResource != null) {
                        this.costResource.Type = com.torvinex.wolf.config.ResourceType.Premium;
                        this.costResource.SetAmount(fastFinishCost, false);
                    }
                } else {
                    this.costButton.SetActiveIfExists(false);
                    this.costResource.SetActiveIfExists(false);
                    this.basicButton.SetActiveIfExists(true);
                    if (this.basicButton) {
                        if (remainingTime > TimeSpan.Zero) {
                            this.basicButton.SetText(Lang.Tran("skip-for-free"));
                            this.basicButton.ResetOnClick(this.HandleSkipUpgrade);
                        } else {
                            this.basicButton.SetText(Lang.Tran("button-claim", "Claim"));
                            this.basicButton.ResetOnClick(this.HandleFinishUpgrade);
                        }
                    }
                }
            }
        }
    }

    private void HandleUnlockSlot(ButtonSymbol obj) {
        // The unlock command is enqueued only when the requirement action reports success.
        Requirements.Act(this.unlockCost, delegate(RequirementActionResult requirementResult) {
            if (requirementResult.Success) { UnlockWorkshopSlotCommand.CreateAndEnqueue(this.slotIndex); }
        });
    }

    private void HandleStartUpgrade(ButtonSymbol obj) {
        // The template and index are copied to locals, so the callback uses the values from the
        // click even if the slot changes before the callback runs.
        var previousLevel = this.TroopTemplate;
        var slotIndex = this.slotIndex;
        var nextLevel = TroopUtils.GetNextLevel(previousLevel);
        // Requirements are checked against the next level, but the command receives the current
        // level's template.
        var predicate = Requirements.GetTroopPredicate(nextLevel, Session.Instance.Profile, true);
        predicate.Act(Requirements.CreateDefaultContext(), delegate(RequirementActionResult result) {
            if (result.Success) { comms.StartUpgradeTroopStageCommand.CreateAndEnqueue(previousLevel, slotIndex); }
        });
    }

    private void HandleSkipUpgrade(ButtonSymbol obj) {
        // Skip and claim both look up the troop's level record by the current template's id before
        // starting their command sequence.
        var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(this.TroopTemplate.id);
        PayToSkipUpgradeTroopStageCommand.StartSequence(troopLevel);
    }

    private void HandleFinishUpgrade(ButtonSymbol obj) {
        var troopLevel = Session.Instance.Profile.Troops.GetTroopLevelByTroopId(this.TroopTemplate.id);
        FinishUpgradeTroopStageCommand.StartSequence(troopLevel);
    }
}
